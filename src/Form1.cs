/*
 * Windows Forms sample that opens a two-interface FT4222 adapter and runs fixed test transfers
 * from button clicks. Opening and closing go through jClass_FT4222 for interfaces "A" and "B", and
 * every transfer after that uses the shared static jClass_FT4222.ftHandle, so the other buttons
 * assume an open succeeded first. The config buttons and the I2C buttons both drive GPIO index 3
 * through jc_GPIO and then reinitialize the I2C master. They set that pin to opposite levels, so
 * the last handler clicked decides its state. The SPI buttons reinitialize the same handle as an
 * SPI master and leave the pin as they find it.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace U160_SDK
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the GPIO state used by every handler; GPIO23_Init is called on it only after a
        /// successful open.
        /// </summary>
        jClass_GPIO jc_GPIO = new jClass_GPIO();        
        /// <summary>
        /// Seven-bit I2C address used for both writes in IOExp_I2C_PulUp_Set.
        /// </summary>
        UInt16 iSlaveAdd_IOExt = 0x20;
        public Form1()
        {
            InitializeComponent();
        }

        private void button_OpenAdapter_Click(object sender, EventArgs e)
        {
            DeviceOpen();
        }

        /// <summary>
        /// All three calls run even if an earlier one fails, because each result is stored
        /// separately rather than short-circuited. GPIO setup happens only when both interfaces
        /// opened and the clock rate was set. On any failure both interfaces are closed again, so a
        /// half-open adapter is not left behind; the close results are not checked.
        /// </summary>
        void DeviceOpen()
        {
            bool bok_FT4222A = false, bok_FT4222B=false, bok_Rate=false;

            bok_FT4222A = jClass_FT4222.DeviceOpen("A");
            bok_FT4222B = jClass_FT4222.DeviceOpen("B");
            bok_Rate = jClass_FT4222.SetClockRate(60);

            if(bok_FT4222A && bok_FT4222B && bok_Rate)
            {
                jc_GPIO.GPIO23_Init();
                label_AdapterStatus.Text = "Adapter status: Open success !";                
            }
            else
            {
                label_AdapterStatus.Text = "Adapter status: Open failed !";
                bool bok_A, bok_B;
                bok_A = jClass_FT4222.DeviceClose("A");
                bok_B = jClass_FT4222.DeviceClose("B");
            }
        }

        /// <summary>
        /// Both interfaces are closed and the label reports closed whatever the close calls return.
        /// </summary>
        void DeviceClose()
        {
            bool bok_FT4222A, bok_FT4222B;

            bok_FT4222A = jClass_FT4222.DeviceClose("A");
            bok_FT4222B = jClass_FT4222.DeviceClose("B");

            label_AdapterStatus.Text = "Adapter status: Is closed !";
        }

        private void button_CloseAdapter_Click(object sender, EventArgs e)
        {
            DeviceClose();
        }

        /// <summary>
        /// Drives GPIO index 3 high before starting the I2C master at 100 kbps; I2C_Init does the
        /// same with the pin low.
        /// </summary>
        void Config_Init()
        {           
            jc_GPIO.IOx_Index_SetOut(3);
            jc_GPIO.IOx_Index_SetValue(3, 1);
            jClass_FT4222.FT4222_I2CMaster_Init(jClass_FT4222.ftHandle, 100);
        }

        /// <summary>
        /// Maps VIO linearly so that 1.65 gives 0 and 3.3 gives 0xFFFF; values outside that range
        /// do not fit the UInt16 code. Example: VIO 3.0 gives (6.0 - 3.3) / 3.3 = 0.8182, times
        /// 65535 is 53619.5, truncated to 53619 = 0xD173.
        /// </summary>
        bool Config_Set_VIO(double VIO)
        {
            Config_Init();
            UInt16 iValue = (UInt16)(((2.0 * VIO - 3.3) / 3.3) * 0xFFFF);
            return Config_Set_VIO_2(iValue);
        }

        /// <summary>
        /// Sends one three-byte I2C write to address 0x61: 0x60, then the code high byte first. For
        /// 0xD173 that is 0x60, 0xD1, 0x73.
        /// </summary>
        bool Config_Set_VIO_2(UInt16 iValue)
        {
            UInt16 BytesWritten = 0;
            byte[] Output = new byte[3];
            Output[0] = 0x60;
            Output[1] = (byte)(iValue >> 8);
            Output[2] = (byte)(iValue & 0xFF);

            if (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_I2CMaster_Write(jClass_FT4222.ftHandle, 0x61, ref Output[0], 3, ref BytesWritten))
                return true;
            else
                return false;
        }

        private void button_Config_SetVIO_Click(object sender, EventArgs e)
        {
            Config_Set_VIO(3.0);
        }

        /// <summary>
        /// Two I2C writes to iSlaveAdd_IOExt: first byte pair 0x03, 0xFF, then 0x07 followed by
        /// PullUp. The second write is attempted only if the first returned FT4222_OK, and false
        /// comes back from whichever write fails.
        /// </summary>
        bool IOExp_I2C_PulUp_Set(byte PullUp)
        {
            Config_Init();

            UInt16 BytesWritten = 0;
            byte[] Output = new byte[2];

            Output[0] = 0x03;
            Output[1] = 0xFF;
            bool bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_I2CMaster_Write(jClass_FT4222.ftHandle, iSlaveAdd_IOExt, ref Output[0], (UInt16)Output.Length, ref BytesWritten));
            if (!bok)
                return false;
            else
            {
                Output[0] = 0x07;
                Output[1] = PullUp;
                bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_I2CMaster_Write(jClass_FT4222.ftHandle, iSlaveAdd_IOExt, ref Output[0], (UInt16)Output.Length, ref BytesWritten));
                if (!bok)
                    return false;
                else
                    return true;
            }
        }
        private void button_Config_SetI2CPullup_Click(object sender, EventArgs e)
        {
            // The pattern 0xDD becomes the data byte of the second write.
            IOExp_I2C_PulUp_Set(0xDD);
        }

        /// <summary>
        /// Same sequence as Config_Init but with GPIO index 3 low, so the I2C test buttons run with
        /// the opposite pin level.
        /// </summary>
        void I2C_Init()
        {
            jc_GPIO.IOx_Index_SetOut(3);
            jc_GPIO.IOx_Index_SetValue(3, 0);
            jClass_FT4222.FT4222_I2CMaster_Init(jClass_FT4222.ftHandle, 100);
        }

        /// <summary>
        /// Sends the single byte 0x20 to slave 0x51 in one transaction, then reads two bytes in a
        /// separate transaction. The read is attempted even when the write fails. The bytes read
        /// stay in the local buffer, and BytesWritten is reused for the read count.
        /// </summary>
        private void button_I2C_Read_Click(object sender, EventArgs e)
        {
            I2C_Init();

            UInt16 slaveAdd= 0x51;
            UInt16 BytesWritten = 0;
            Byte[] Output = new Byte[1];
            Output[0] = 0x20;

            bool bok;
            bool bRet;
            UInt16 wlen_Temp;
            byte[] pData_Temp;

            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_I2CMaster_Write(jClass_FT4222.ftHandle, slaveAdd, ref Output[0], (UInt16)Output.Length, ref BytesWritten));
            if (!bok)
                bRet = false;
            else
                bRet = true;



            //读取数据长度2Byte
            wlen_Temp = 2;
            pData_Temp = new byte[wlen_Temp];

            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_I2CMaster_Read(jClass_FT4222.ftHandle, slaveAdd, ref pData_Temp[0], wlen_Temp, ref BytesWritten));
            if (!bok)
                bRet = false;
            else
                bRet = true;
        }

        /// <summary>
        /// One three-byte write to slave 0x51. Its leading 0x20 is the same byte the read handler
        /// sends before reading.
        /// </summary>
        private void button_I2C_Write_Click(object sender, EventArgs e)
        {
            I2C_Init();

            UInt16 BytesWritten = 0;
            UInt16 slaveAdr = 0x51;
            Byte[] Output = new Byte[3];
            Output[0] = 0x20;
            Output[1] = 0xA1;
            Output[2] = 0x92;

            bool bok;
            bool bRet;
            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_I2CMaster_Write(jClass_FT4222.ftHandle, slaveAdr, ref Output[0], 3, ref BytesWritten));
            if (!bok)
                bRet = false;
            else
                bRet = true;


        }

        /// <summary>
        /// Sets up single-line SPI with the clock divided by 128, idle-low clock and leading-edge
        /// sampling, passing 1 as the last argument. The transfer is still attempted if the init
        /// fails.
        /// </summary>
        private void button_SPI_SingleReadWrite_Click(object sender, EventArgs e)
        {
            bool bok;
            bool bRet;
            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_SPIMaster_Init(jClass_FT4222.ftHandle,
                            jClass_FT4222.FT4222_SPIMode.SPI_IO_SINGLE,
                            jClass_FT4222.FT4222_SPIClock.CLK_DIV_128,
                            jClass_FT4222.FT4222_SPICPOL.CLK_IDLE_LOW,
                            jClass_FT4222.FT4222_SPICPHA.CLK_LEADING,
                            1));
            if (!bok)
                bRet = false;
            else
                bRet = true;


            // wlen is filled in by the call with the transferred length, and the two received
            // bytes land in pData_Input at the same time 0x12, 0x34 are sent.
            UInt16 wlen = 0;
            bool end = true;//最后1bit标记是否结束
            byte[] pData_Input = new byte[2];
            byte[] pData = new byte[2];
            pData[0] = 0x12;
            pData[1] = 0x34;
            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_SPIMaster_SingleReadWrite(jClass_FT4222.ftHandle,
                                ref pData_Input[0],
                                ref pData[0],
                                (UInt16)pData.Length,
                                ref wlen,//正式读/写数据长度，写2字节，wlen = 2，读两字节wlen=2，
                                end
                                ));
            if (!bok)
                bRet = false;
            else
                bRet = true;
        }

        /// <summary>
        /// The grid is created by the designer but hidden as soon as the form loads.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            c1FlexGrid1.Visible = false;
        }

        /// <summary>
        /// If the default handler cannot open the address, the catch retries through xdg-open; a
        /// failure there is not caught.
        /// </summary>
        private void pictureBox_Readme_Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://shop.example/");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono 6.8 can't start a URL on its own; xdg-open hands it to the browser.
                Process.Start("xdg-open", "https://shop.example/");
            }
        }

        /// <summary>
        /// Same SPI setup as the single-line test but in quad mode; the transfer runs regardless of
        /// the init result.
        /// </summary>
        private void button_QSPI_MultiReadWrite_Click(object sender, EventArgs e)
        {
            bool bok;
            bool bRet;
            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_SPIMaster_Init(jClass_FT4222.ftHandle,
                            jClass_FT4222.FT4222_SPIMode.SPI_IO_QUAD,
                            jClass_FT4222.FT4222_SPIClock.CLK_DIV_128,
                            jClass_FT4222.FT4222_SPICPOL.CLK_IDLE_LOW,
                            jClass_FT4222.FT4222_SPICPHA.CLK_LEADING,
                            1));
            if (!bok)
                bRet = false;
            else
                bRet = true;


            byte[] pData_Input = new byte[3];
            byte[] pData = new byte[3];
            pData[0] = 0x12;
            pData[1] = 0x34;
            pData[2] = 0x56;
            // Receives how many bytes were read by the multi transfer.
            UInt32 data_length = 0;

            //FT4222_SPIMaster_MultiReadWrite 函数，用于以1线读，4线写模式进行通信，即QSPI模式
            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_SPIMaster_MultiReadWrite(jClass_FT4222.ftHandle,
                                                ref pData_Input[0],
                                                ref pData[0],
                                                1,
                                                2,
                                                3,
                                                ref data_length));
            if (!bok)
                bRet = false;
            else
                bRet = true;
        }

        /// <summary>
        /// Identical to the quad handler except for SPI_IO_DUAL, so the buffer layout and counts
        /// below follow the same split.
        /// </summary>
        private void button_DSPI_MultiReadWrite_Click(object sender, EventArgs e)
        {
            bool bok;
            bool bRet;
            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_SPIMaster_Init(jClass_FT4222.ftHandle,
                            jClass_FT4222.FT4222_SPIMode.SPI_IO_DUAL,
                            jClass_FT4222.FT4222_SPIClock.CLK_DIV_128,
                            jClass_FT4222.FT4222_SPICPOL.CLK_IDLE_LOW,
                            jClass_FT4222.FT4222_SPICPHA.CLK_LEADING,
                            1));
            if (!bok)
                bRet = false;
            else
                bRet = true;

            // With counts 1, 2, 3 the call sends 0x12 on one line, then 0x34 and 0x56 in
            // multi-line mode, and reads three bytes into pData_Input; buffers shorter than these
            // counts would overrun.
            byte[] pData_Input = new byte[3];
            byte[] pData = new byte[3];
            pData[0] = 0x12;
            pData[1] = 0x34;
            pData[2] = 0x56;
            UInt32 data_length = 0;

            //FT4222_SPIMaster_MultiReadWrite 函数，用于以2线读，2线写模式进行通信，即DSPI模式
            bok = (jClass_FT4222.FT4222_STATUS.FT4222_OK == jClass_FT4222.FT4222_SPIMaster_MultiReadWrite(jClass_FT4222.ftHandle,
                                                ref pData_Input[0],
                                                ref pData[0],
                                                1,
                                                2,
                                                3,
                                                ref data_length));
            if (!bok)
                bRet = false;
            else
                bRet = true;
        }


    }
}
