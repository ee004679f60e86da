/*
 * Stand-in for FTDI's D2XX driver (ftd2xx.dll) and LibFT4222 (LibFT4222.dll) with one FT4222H
 * in mode 0 plugged in: interface "FT4222 A" (I2C/SPI master) and "FT4222 B" (GPIO). It is built
 * once as libLibFT4222.so, and libftd2xx.so links to the same file, so both names share one state.
 * It exports only the functions that src/jClass_FT4222.cs imports. Each call that reaches the
 * device writes one line, values in hex, to stderr or appended to the file named by FT4222_LOG.
 * I2C slaves are 256-byte register files; SPI reads back what was written (MISO tied to MOSI).
 */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum
{
    FT4222_OK = 0,
    FT4222_INVALID_HANDLE = 1,
    FT4222_DEVICE_NOT_FOUND = 2,
    FT4222_DEVICE_NOT_OPENED = 3,
    FT4222_IS_NOT_I2C_MODE = 1004,
    FT4222_IS_NOT_SPI_SINGLE_MODE = 1005,
    FT4222_IS_NOT_SPI_MULTI_MODE = 1006,
    FT4222_GPIO_WRITE_NOT_SUPPORTED = 1015,
};

#define I2C_MASTER (-1)

static struct iface
{
    const char *desc;
    char name;
    int open;
    int clk, suspend_out, wakeup_int;
    int gpio_dir[4], gpio_val[4];
    int mode; /* 0: none, I2C_MASTER, or the SPI master's line count (1, 2 or 4) */
    unsigned kbps;
    int spi_clk, spi_cpol, spi_cpha, spi_sso;
} dev[2] = { { "FT4222 A", 'A' }, { "FT4222 B", 'B' } };

static uint8_t i2c_reg[128][256];
static uint8_t i2c_ptr[128];

/* A handle is the interface's index plus one; only an open one reaches the device. */
static struct iface *get(void *handle)
{
    uintptr_t i = (uintptr_t)handle;
    return i >= 1 && i <= 2 && dev[i - 1].open ? &dev[i - 1] : NULL;
}

/* Declares d as the interface of an open handle, else returns the invalid-handle status. */
#define DEVICE(d, handle)             \
    struct iface *d = get(handle);    \
    if (!d)                           \
        return FT4222_INVALID_HANDLE

static FILE *log_begin(struct iface *d, const char *call)
{
    const char *path = getenv("FT4222_LOG");
    FILE *f = path && *path ? fopen(path, "a") : NULL;
    if (!f)
        f = stderr;
    fprintf(f, "%s %c", call, d->name);
    return f;
}

static void log_bytes(FILE *f, const char *label, const uint8_t *b, unsigned n)
{
    fprintf(f, " %s", label);
    for (unsigned i = 0; i < n; i++)
        fprintf(f, " %02X", b[i]);
}

static void log_end(FILE *f, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputc('\n', f);
    if (f == stderr)
        fflush(f);
    else
        fclose(f);
}

unsigned FT_OpenEx(const char *desc, unsigned flags, void **handle)
{
    (void)flags; /* by description only */
    for (int i = 0; i < 2; i++)
    {
        if (strcmp(desc, dev[i].desc) != 0)
            continue;
        if (dev[i].open)
            return FT4222_DEVICE_NOT_OPENED;
        dev[i].open = 1;
        dev[i].mode = 0;
        *handle = (void *)(uintptr_t)(i + 1);
        log_end(log_begin(&dev[i], "FT_OpenEx"), " handle 0x%X", i + 1);
        return FT4222_OK;
    }
    return FT4222_DEVICE_NOT_FOUND;
}

unsigned FT_Close(void *handle)
{
    DEVICE(d, handle);
    d->open = 0;
    log_end(log_begin(d, "FT_Close"), "");
    return FT4222_OK;
}

unsigned FT4222_SetClock(void *handle, int clk)
{
    DEVICE(d, handle);
    d->clk = clk;
    log_end(log_begin(d, "FT4222_SetClock"), " SYS_CLK 0x%X", clk);
    return FT4222_OK;
}

unsigned FT4222_SetSuspendOut(void *handle, int enable)
{
    DEVICE(d, handle);
    d->suspend_out = enable;
    log_end(log_begin(d, "FT4222_SetSuspendOut"), " 0x%X", enable);
    return FT4222_OK;
}

unsigned FT4222_SetWakeUpInterrupt(void *handle, int enable)
{
    DEVICE(d, handle);
    d->wakeup_int = enable;
    log_end(log_begin(d, "FT4222_SetWakeUpInterrupt"), " 0x%X", enable);
    return FT4222_OK;
}

/* dir[i]: GPIO_OUTPUT = 0, GPIO_INPUT = 1 */
unsigned FT4222_GPIO_Init(void *handle, const int dir[4])
{
    DEVICE(d, handle);
    memcpy(d->gpio_dir, dir, sizeof d->gpio_dir);
    log_end(log_begin(d, "FT4222_GPIO_Init"), " dir 0x%X 0x%X 0x%X 0x%X", dir[0], dir[1], dir[2], dir[3]);
    return FT4222_OK;
}

unsigned FT4222_GPIO_Write(void *handle, int port, int value)
{
    DEVICE(d, handle);
    if (port < 0 || port > 3 || d->gpio_dir[port] != 0)
        return FT4222_GPIO_WRITE_NOT_SUPPORTED;
    d->gpio_val[port] = value != 0;
    log_end(log_begin(d, "FT4222_GPIO_Write"), " GPIO%d 0x%X", port, d->gpio_val[port]);
    return FT4222_OK;
}

unsigned FT4222_I2CMaster_Init(void *handle, unsigned kbps)
{
    DEVICE(d, handle);
    d->mode = I2C_MASTER;
    d->kbps = kbps;
    log_end(log_begin(d, "FT4222_I2CMaster_Init"), " kbps 0x%X", kbps);
    return FT4222_OK;
}

/* A write's first byte sets the slave's register pointer; the rest is stored from it on. */
unsigned FT4222_I2CMaster_Write(void *handle, uint16_t addr, const uint8_t *buf, uint16_t size, uint16_t *done)
{
    DEVICE(d, handle);
    if (d->mode != I2C_MASTER)
        return FT4222_IS_NOT_I2C_MODE;
    addr &= 0x7F;
    if (size > 0)
        i2c_ptr[addr] = buf[0];
    for (unsigned i = 1; i < size; i++)
        i2c_reg[addr][i2c_ptr[addr]++] = buf[i];
    *done = size;
    FILE *f = log_begin(d, "FT4222_I2CMaster_Write");
    fprintf(f, " slave 0x%X", addr);
    log_bytes(f, "write", buf, size);
    log_end(f, "");
    return FT4222_OK;
}

unsigned FT4222_I2CMaster_Read(void *handle, uint16_t addr, uint8_t *buf, uint16_t size, uint16_t *done)
{
    DEVICE(d, handle);
    if (d->mode != I2C_MASTER)
        return FT4222_IS_NOT_I2C_MODE;
    addr &= 0x7F;
    for (unsigned i = 0; i < size; i++)
        buf[i] = i2c_reg[addr][i2c_ptr[addr]++];
    *done = size;
    FILE *f = log_begin(d, "FT4222_I2CMaster_Read");
    fprintf(f, " slave 0x%X", addr);
    log_bytes(f, "read", buf, size);
    log_end(f, "");
    return FT4222_OK;
}

unsigned FT4222_SPIMaster_Init(void *handle, int io, int clk, int cpol, int cpha, uint8_t sso)
{
    DEVICE(d, handle);
    d->mode = io;
    d->spi_clk = clk;
    d->spi_cpol = cpol;
    d->spi_cpha = cpha;
    d->spi_sso = sso;
    log_end(log_begin(d, "FT4222_SPIMaster_Init"), " io 0x%X clk 0x%X cpol 0x%X cpha 0x%X sso 0x%X", io, clk, cpol, cpha, sso);
    return FT4222_OK;
}

unsigned FT4222_SPIMaster_SingleReadWrite(void *handle, uint8_t *rd, const uint8_t *wr, uint16_t size, uint16_t *done, int end)
{
    DEVICE(d, handle);
    if (d->mode != 1)
        return FT4222_IS_NOT_SPI_SINGLE_MODE;
    memmove(rd, wr, size);
    *done = size;
    FILE *f = log_begin(d, "FT4222_SPIMaster_SingleReadWrite");
    fprintf(f, " io 0x1");
    log_bytes(f, "write", wr, size);
    log_end(f, " end 0x%X", end);
    return FT4222_OK;
}

/* The bytes read are those written in the same transaction, in order, repeated as needed. */
unsigned FT4222_SPIMaster_MultiReadWrite(void *handle, uint8_t *rd, const uint8_t *wr, uint8_t single, uint16_t multi, uint16_t nread, uint32_t *done)
{
    DEVICE(d, handle);
    if (d->mode != 2 && d->mode != 4)
        return FT4222_IS_NOT_SPI_MULTI_MODE;
    FILE *f = log_begin(d, "FT4222_SPIMaster_MultiReadWrite");
    fprintf(f, " io 0x%X", d->mode);
    log_bytes(f, "single", wr, single);
    log_bytes(f, "multi", wr + single, multi);
    unsigned total = single + multi;
    for (unsigned i = 0; i < nread; i++)
        rd[i] = total ? wr[i % total] : 0;
    *done = nread;
    log_bytes(f, "read", rd, nread);
    log_end(f, "");
    return FT4222_OK;
}
