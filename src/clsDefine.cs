namespace Scan_Utility
{
    public static class clsDefine
    {
        /// <summary>How the device is connected (frmStartMenu.g_iConnectMode); 0 = no device.</summary>
        public enum CONNECT_MODE
        {
            RS232 = 1,
            USB_VCOM = 2,
            USB_HID = 3
        }
    }

    public static class clsDefine_File
    {
        /// <summary>
        /// Bit positions of the feature flags that frmStartMenu.iGetVersionCheck derives from the
        /// firmware version (used as 1 &lt;&lt; (int)X).
        /// </summary>
        public enum MAIN_UTILITY_FUN
        {
            DecodeFun = 0,
            BaudRate = 1,
            ShowImg = 2,
            ImagingMode = 3
        }
    }
}
