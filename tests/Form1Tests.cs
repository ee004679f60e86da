/*
 * Drives the form only through its controls. Each test builds a fresh Form1 and temp log file,
 * points FT4222_LOG at that file, clicks buttons by control name, and compares the log text or
 * status label with expected strings. Equal is used where the whole log is known, Contains or
 * EndsWith where only part matters.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The adapter stand-in is one device for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace U160_SDK.Tests
{
    /// <summary>
    /// Clicks Form1's buttons with the adapter stand-in of stubs/ loaded, and reads what reached
    /// the adapter from the stand-in's log.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly string sLog = Path.GetTempFileName();
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Set before the form is shown or clicked, so each test's adapter calls land in its
            // own file; xUnit builds a new instance per test.
            Environment.SetEnvironmentVariable("FT4222_LOG", sLog);
            form.Show();
        }

        public void Dispose()
        {
            // Runs even when a test never opened the adapter, so every test ends with a close.
            Click("button_CloseAdapter");
            form.Dispose();
            File.Delete(sLog);
        }

        Control Find(string sName)
        {
            // Searches nested containers too; an unknown name throws IndexOutOfRangeException.
            return form.Controls.Find(sName, true)[0];
        }

        void Click(string sName)
        {
            ((Button)Find(sName)).PerformClick();
        }

        string Status()
        {
            return Find("label_AdapterStatus").Text;
        }

        string Log()
        {
            // GetTempFileName creates the file empty, so no adapter traffic reads as "".
            return File.ReadAllText(sLog);
        }

        [Fact]
        public void Start_ShowsTheFormWithTheGridHidden()
        {
            Assert.True(form.Visible);
            Assert.False(Find("c1FlexGrid1").Visible);
        }

        [Fact]
        public void OpenAndClose_ReachBothInterfaces_AndAFailedOpenClosesBoth()
        {
            Click("button_OpenAdapter");
            Assert.Equal("Adapter status: Open success !", Status());
            // SYS_CLK 0x0 is index 0 of SetClockRate's table, 60 MHz; dir 0x1 on all four ports is
            // jClass_GPIO's default of all inputs.
            Assert.Equal("FT_OpenEx A handle 0x1\nFT_OpenEx B handle 0x2\nFT4222_SetClock A SYS_CLK 0x0\n"
                + "FT4222_SetSuspendOut B 0x0\nFT4222_SetWakeUpInterrupt B 0x0\nFT4222_GPIO_Init B dir 0x1 0x1 0x1 0x1\n", Log());

            // A repeated open reports failure, and the next click must succeed again.
            Click("button_OpenAdapter");
            Assert.Equal("Adapter status: Open failed !", Status());
            Click("button_OpenAdapter");
            Assert.Equal("Adapter status: Open success !", Status());

            Click("button_CloseAdapter");
            Assert.Equal("Adapter status: Is closed !", Status());
            Assert.EndsWith("FT_Close A\nFT_Close B\n", Log());
        }

        [Fact]
        public void SetVIO_DrivesGPIO3High_AndSendsTheCodeFor3V()
        {
            Click("button_OpenAdapter");
            Click("button_Config_SetVIO");
            // kbps 0x64 is 100 kbps.
            Assert.Contains("FT4222_GPIO_Write B GPIO3 0x1\nFT4222_I2CMaster_Init A kbps 0x64\n"
                + "FT4222_I2CMaster_Write A slave 0x61 write 60 D1 73\n", Log());
        }

        [Fact]
        public void SetI2CPullup_WritesBothExpanderRegisters()
        {
            Click("button_OpenAdapter");
            Click("button_Config_SetI2CPullup");
            Assert.Contains("FT4222_GPIO_Write B GPIO3 0x1\nFT4222_I2CMaster_Init A kbps 0x64\n"
                + "FT4222_I2CMaster_Write A slave 0x20 write 03 FF\nFT4222_I2CMaster_Write A slave 0x20 write 07 DD\n", Log());
        }

        [Fact]
        public void I2CWriteThenRead_ReadsTheBytesBack()
        {
            Click("button_OpenAdapter");
            Click("button_I2C_Write");
            Click("button_I2C_Read");
            Assert.Contains("FT4222_GPIO_Write B GPIO3 0x0\nFT4222_I2CMaster_Init A kbps 0x64\n"
                + "FT4222_I2CMaster_Write A slave 0x51 write 20\nFT4222_I2CMaster_Read A slave 0x51 read A1 92\n", Log());
        }

        [Fact]
        public void I2CButtons_BeforeOpen_PutNothingOnTheBus()
        {
            Click("button_Config_SetVIO");
            Click("button_Config_SetI2CPullup");
            Click("button_I2C_Write");
            Click("button_I2C_Read");
            Assert.Equal("", Log());
        }

        [Theory]
        [InlineData("button_SPI_SingleReadWrite", "Init A io 0x1 clk 0x7 cpol 0x0 cpha 0x0 sso 0x1\nFT4222_SPIMaster_SingleReadWrite A io 0x1 write 12 34 end 0x1\n")]
        [InlineData("button_DSPI_MultiReadWrite", "Init A io 0x2 clk 0x7 cpol 0x0 cpha 0x0 sso 0x1\nFT4222_SPIMaster_MultiReadWrite A io 0x2 single 12 multi 34 56 read 12 34 56\n")]
        [InlineData("button_QSPI_MultiReadWrite", "Init A io 0x4 clk 0x7 cpol 0x0 cpha 0x0 sso 0x1\nFT4222_SPIMaster_MultiReadWrite A io 0x4 single 12 multi 34 56 read 12 34 56\n")]
        public void SPIButtons_TransferInTheirMode(string sButton, string sExpected)
        {
            Click("button_OpenAdapter");
            Click(sButton);
            // io 0x1, 0x2 and 0x4 are FT4222_SPIMode's single, dual and quad; clk 0x7 is
            // CLK_DIV_128.
            Assert.EndsWith("FT4222_SPIMaster_" + sExpected, Log());
        }

        [Fact]
        public void ShopPicture_HandsTheShopAddressToXdgOpen()
        {
            string sDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string sPath = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(sDir);
            // Writing a .tmp file then renaming it makes the .arg file appear only when complete,
            // so the poll below never reads it half written.
            File.WriteAllText(Path.Combine(sDir, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.arg\"\n");
            Process.Start("chmod", "+x " + Path.Combine(sDir, "xdg-open")).WaitForExit();
            // Prepended with a colon separator, so this script is found first on a Unix PATH.
            Environment.SetEnvironmentVariable("PATH", sDir + ":" + sPath);
            try
            {
                // PictureBox has no public PerformClick, so the protected OnClick is invoked by
                // reflection.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Find("pictureBox_Readme_Taobao"), new object[] { EventArgs.Empty });
                string sArg = Path.Combine(sDir, "xdg-open.arg");
                // xdg-open runs as its own process, so the test polls up to 100 times at 100 ms,
                // about 10 seconds.
                for (int i = 0; i < 100 && !File.Exists(sArg); i++)
                    Thread.Sleep(100);
                Assert.Equal("https://shop.example/\n", File.ReadAllText(sArg));
            }
            finally
            {
                // Restored in finally so a failed assertion leaves PATH as it was.
                Environment.SetEnvironmentVariable("PATH", sPath);
                Directory.Delete(sDir, true);
            }
        }
    }
}
