namespace U160_SDK
{
    /// <summary>
    /// GPIO0 to GPIO3 of the FT4222H, on interface B.
    /// </summary>
    public class jClass_GPIO
    {
        // LibFT4222's GPIO_Dir of each port: GPIO_OUTPUT = 0, GPIO_INPUT = 1.
        int[] iDir = { 1, 1, 1, 1 };

        /// <summary>
        /// Frees GPIO2 (suspend out) and GPIO3 (wake-up interrupt) for use as GPIO and
        /// initialises the four ports.
        /// </summary>
        public void GPIO23_Init()
        {
            jClass_FT4222.FT4222_SetSuspendOut(jClass_FT4222.ftHandle_GPIO, false);
            jClass_FT4222.FT4222_SetWakeUpInterrupt(jClass_FT4222.ftHandle_GPIO, false);
            jClass_FT4222.FT4222_GPIO_Init(jClass_FT4222.ftHandle_GPIO, iDir);
        }

        public void IOx_Index_SetOut(int iIndex)
        {
            iDir[iIndex] = 0;
            jClass_FT4222.FT4222_GPIO_Init(jClass_FT4222.ftHandle_GPIO, iDir);
        }

        public void IOx_Index_SetValue(int iIndex, int iValue)
        {
            jClass_FT4222.FT4222_GPIO_Write(jClass_FT4222.ftHandle_GPIO, iIndex, iValue != 0);
        }
    }
}
