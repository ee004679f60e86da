using System;
using System.Runtime.InteropServices;

namespace U160_SDK
{
    /// <summary>
    /// Wrapper over FTDI's D2XX driver (ftd2xx.dll) and LibFT4222 (LibFT4222.dll) for an FT4222H
    /// in mode 0: interface A is the I2C/SPI master, interface B the GPIO.
    /// </summary>
    public static class jClass_FT4222
    {
        /// <summary>
        /// Handle of interface A, passed to every bus call.
        /// </summary>
        public static IntPtr ftHandle = IntPtr.Zero;
        /// <summary>
        /// Handle of interface B, used by jClass_GPIO.
        /// </summary>
        public static IntPtr ftHandle_GPIO = IntPtr.Zero;

        const UInt32 FT_OPEN_BY_DESCRIPTION = 2;

        // LibFT4222's FT4222_STATUS starts with D2XX's FT_STATUS values, so FT_OK is FT4222_OK.
        public enum FT4222_STATUS
        {
            FT4222_OK = 0,
        }

        public enum FT4222_SPIMode
        {
            SPI_IO_SINGLE = 1,
            SPI_IO_DUAL = 2,
            SPI_IO_QUAD = 4,
        }

        public enum FT4222_SPIClock
        {
            CLK_DIV_128 = 7,
        }

        public enum FT4222_SPICPOL
        {
            CLK_IDLE_LOW = 0,
        }

        public enum FT4222_SPICPHA
        {
            CLK_LEADING = 0,
        }

        [DllImport("ftd2xx.dll")]
        static extern FT4222_STATUS FT_OpenEx(string pArg1, UInt32 Flags, ref IntPtr pHandle);

        [DllImport("ftd2xx.dll")]
        static extern FT4222_STATUS FT_Close(IntPtr ftHandle);

        [DllImport("LibFT4222.dll")]
        static extern FT4222_STATUS FT4222_SetClock(IntPtr ftHandle, int clk);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_SetSuspendOut(IntPtr ftHandle, bool enable);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_SetWakeUpInterrupt(IntPtr ftHandle, bool enable);

        // gpioDir holds LibFT4222's GPIO_Dir of ports 0 to 3: GPIO_OUTPUT = 0, GPIO_INPUT = 1.
        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_GPIO_Init(IntPtr ftHandle, int[] gpioDir);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_GPIO_Write(IntPtr ftHandle, int portNum, bool bValue);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_I2CMaster_Init(IntPtr ftHandle, UInt32 kbps);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_I2CMaster_Write(IntPtr ftHandle, UInt16 deviceAddress, ref byte buffer, UInt16 bufferSize, ref UInt16 sizeTransferred);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_I2CMaster_Read(IntPtr ftHandle, UInt16 deviceAddress, ref byte buffer, UInt16 bufferSize, ref UInt16 sizeTransferred);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_SPIMaster_Init(IntPtr ftHandle, FT4222_SPIMode ioLine, FT4222_SPIClock clock, FT4222_SPICPOL cpol, FT4222_SPICPHA cpha, byte ssoMap);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_SPIMaster_SingleReadWrite(IntPtr ftHandle, ref byte readBuffer, ref byte writeBuffer, UInt16 bufferSize, ref UInt16 sizeTransferred, bool isEndTransaction);

        [DllImport("LibFT4222.dll")]
        public static extern FT4222_STATUS FT4222_SPIMaster_MultiReadWrite(IntPtr ftHandle, ref byte readBuffer, ref byte writeBuffer, byte singleWriteBytes, UInt16 multiWriteBytes, UInt16 multiReadBytes, ref UInt32 sizeOfRead);

        /// <summary>
        /// Opens interface "A" or "B" by its description. A failed open keeps the handle it had.
        /// </summary>
        public static bool DeviceOpen(string sChannel)
        {
            IntPtr handle = IntPtr.Zero;
            if (FT_OpenEx("FT4222 " + sChannel, FT_OPEN_BY_DESCRIPTION, ref handle) != FT4222_STATUS.FT4222_OK)
                return false;
            if (sChannel == "A")
                ftHandle = handle;
            else
                ftHandle_GPIO = handle;
            return true;
        }

        public static bool DeviceClose(string sChannel)
        {
            return FT_Close(sChannel == "A" ? ftHandle : ftHandle_GPIO) == FT4222_STATUS.FT4222_OK;
        }

        /// <summary>
        /// Sets the chip's system clock to 60, 24, 48 or 80 MHz.
        /// </summary>
        public static bool SetClockRate(int iMHz)
        {
            // LibFT4222's FT4222_ClockRate: SYS_CLK_60 = 0, SYS_CLK_24, SYS_CLK_48, SYS_CLK_80.
            int iClk = Array.IndexOf(new int[] { 60, 24, 48, 80 }, iMHz);
            return iClk >= 0 && FT4222_SetClock(ftHandle, iClk) == FT4222_STATUS.FT4222_OK;
        }
    }
}
