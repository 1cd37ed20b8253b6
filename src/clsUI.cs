namespace Scan_Utility
{
    /// <summary>
    /// Static option tables shared by every model. The code finds entries with Array.IndexOf on
    /// the exact text, so a text that is looked up must stay spelled as it is here.
    /// </summary>
    public static class clsUI
    {
        #region UI type and region
        /// <summary>
        /// 0 = EZ Utility (all models), 1 = EZ Command (Z-5652 Ultra only). The build sets it:
        /// dotnet build -p:UIType=1 defines EZCOMMAND.
        /// </summary>
#if EZCOMMAND
        public static int UIType = 1;
#else
        public static int UIType = 0;
#endif

        public static class UIsetting
        {
            /// <summary>The UI type that decodes the work mode into the scan-mode radios.</summary>
            public const int All = 0;
        }

        public static int UIModel = nUIModel.Inside;

        public static class nUIModel
        {
            public const int Inside = 0;
            public const int Euro = 1;
            public const int APAC = 2;
        }
        #endregion

        #region Model names
        /// <summary>The model drop-down list; the order is that of clsModelFactory.</summary>
        public static string[] ModelNameText = new string[] { "Z-3272", "Z-3272 Plus", "Z-5652", "Z-5652 Plus", "Z-5652 Ultra",
                                                              "Z-8072 Plus", "Z-8072 Ultra", "Z-8082", "Z-8182" };
        /// <summary>Model name of the firmware file header and of the config update header (at most 16 bytes).</summary>
        public static string[] ModelNameUpdate = new string[] { "Z3272", "Z3272+", "Z5652", "Z5652+", "Z-5652 Ultra",
                                                                "Z8072+", "Z-8072 Ultra", "Z8082", "Z-8182" };
        /// <summary>Model name the device reports in config bytes 0..15.</summary>
        public static string[] ModelNameDevice = new string[] { "Z3272", "Z-3272 Plus", "Z5652", "Z-5652 Plus", "Z-5652 Ultra",
                                                                "Z-8072 Plus", "Z-8072 Ultra", "Z8082", "Z-8182" };
        #endregion

        #region Connect mode
        /// <summary>[0] is the start selection.</summary>
#if EZCOMMAND
        public static string[] aryStrConnectMode = new string[] { "USB VCOM" };
#else
        public static string[] aryStrConnectMode = new string[] { "USB", "RS232" };
#endif
        #endregion

        #region Symbology grids
        /// <summary>
        /// [0] is the "all" row; [1..30] are the 30 config slots, slot k at index k + 1, and
        /// ReadableCodes bit i belongs to [i + 1]. "Matrix 2 of 5" must stay at Length / 2.
        /// </summary>
        public static string[] BarcodeTypeText = new string[] { "All Symbologies",
            "UPC-A", "UPC-E", "EAN-8", "EAN-13", "Code 128", "Code 39", "Code 93", "Code 32", "Code 11", "Codabar",
            "Plessey", "MSI", "Interleaved 2 of 5", "IATA 2 of 5", "Matrix 2 of 5", "Straight 2 of 5", "Pharmacode", "GS1 DataBar-14", "GS1 DataBar Expanded", "GS1 DataBar Limited",
            "Composite CC-A", "Composite CC-B", "Composite CC-C", "PDF417", "MicroPDF417", "Data Matrix", "QR Code", "Micro QR", "Aztec", "MaxiCode" };

        /// <summary>Column names of the readable grid: text, check box, text, check box.</summary>
        public static string[] ReadableSymbologyColTableName = new string[] { "Type", "Enable", "Type2", "Enable2" };
        public static string[] ReadableSymbologyColTableHeaderText = new string[] { "Type", "Enable", "Type", "Enable" };

        /// <summary>"Type" must be column 0: the rows are added with the type text only.</summary>
        public static string[] PrefixSuffixColTableHeaderText = new string[] { "Type", "Prefix", "Suffix" };
        public static string[] TruncateRetrunColTableHeaderText = new string[] { "Type", "Formula", "Number1", "Number2" };

        /// <summary>Index = formula code of the device.</summary>
        public static string[] FormulaText = new string[] { "Disable (Default)", "Return leftmost", "Truncate leftmost",
                                                            "Return rightmost", "Truncate rightmost", "Return middle", "Truncate middle" };
        #endregion

        #region FN1 / GS substitution and combination
        /// <summary>
        /// Entries 0..38 take a Ctrl (0x100) or Alt (0x400) modifier that the UI adds to the value;
        /// entries from 39 on are special keys without modifier. SubstitutionValue is parallel.
        /// </summary>
        public static string[] SubstitutionText = new string[] {
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
            "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
            "@", "[", "\\", "]", "^", "_", "-", "=", ";", "'", ",", ".", "/",
            "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12",
            "Enter", "Tab", "Esc" };
        /// <summary>Low byte = character; bit 9 (0x200) marks a key code.</summary>
        public static ushort[] SubstitutionValue = new ushort[] {
            0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C, 0x4D,
            0x4E, 0x4F, 0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5A,
            0x40, 0x5B, 0x5C, 0x5D, 0x5E, 0x5F, 0x2D, 0x3D, 0x3B, 0x27, 0x2C, 0x2E, 0x2F,
            0x270, 0x271, 0x272, 0x273, 0x274, 0x275, 0x276, 0x277, 0x278, 0x279, 0x27A, 0x27B,
            0x20D, 0x209, 0x21B };

        /// <summary>"None" is the factory default of the second and third character.</summary>
        public static string[] CombinationText = new string[] { "None",
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
            "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "Space", "Enter", "Tab" };
        public static ushort[] CombinationValue = new ushort[] { 0x00,
            0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C, 0x4D,
            0x4E, 0x4F, 0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5A,
            0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39,
            0x20, 0x20D, 0x209 };
        #endregion

        #region Symbology options
        /// <summary>Index = data redundancy level (2-bit fields).</summary>
        public static string[] DataRedundantText = new string[] { "OFF", "Level 1", "Level 2", "Level 3" };
        /// <summary>Index = JAN separator code; index 4 is the free character.</summary>
        public static string[] SeparatorText = new string[] { "None", "Space", "-", "/", "Free character" };
        #endregion

        #region Scan behaviour
        /// <summary>Index = exposure type.</summary>
        public static string[] ContinueModeBehaviorText = new string[] { "Normal", "High speed" };
        /// <summary>Index = RSV17: 0 default, 1 sensitivity, 2 gain.</summary>
        public static string[] BehaviorSettingTextZ8082 = new string[] { "Default", "Sensitivity", "Gain" };
        public static string[] BehaviorSettingTextZ8182 = new string[] { "Default", "Sensitivity", "Gain" };
        #endregion

        #region Beeper
        /// <summary>Labels only; each BeepTimeVal table is parallel to it.</summary>
        public static string[] BeepTimeType = new string[] { "10 msec", "50 msec", "100 msec", "150 msec", "200 msec" };
        public static int[] BeepTimeValDef = new int[] { 10, 50, 100, 150, 200 };
        public static int[] BeepTimeValZ8082 = new int[] { 10, 50, 100, 150, 200 };
        public static int[] BeepTimeValZ8182 = new int[] { 10, 50, 100, 150, 200 };

        /// <summary>Labels only; each BeepFreqVal table is parallel to it.</summary>
        public static string[] BeepFreqType = new string[] { "Low", "Medium", "High" };
        public static int[] BeepFreqValDef = new int[] { 2000, 2700, 4000 };
        public static int[] BeepFreqValZ8082 = new int[] { 1500, 2700, 4000 };
        public static int[] BeepFreqValZ8182 = new int[] { 2000, 2700, 4160 };
        #endregion

        #region RS232
        /// <summary>The baud rate is stored as a number, so each entry is its decimal text.</summary>
        public static string[] BaudRateText = new string[] { "9600", "19200", "38400", "57600", "115200", "230400" };
        /// <summary>Must stay an order-preserving prefix of BaudRateText (the combo index is used on that list).</summary>
        public static string[] BaudRateTextZ8182 = new string[] { "9600", "19200", "38400", "57600", "115200" };
        #endregion

        #region Timing
        /// <summary>Same-code delay in 50 ms units; DelayTimeValDef is parallel.</summary>
        public static string[] DelayTimeText = new string[] { "500 msec", "1 sec", "1.5 sec", "2 sec" };
        public static short[] DelayTimeValDef = new short[] { 10, 20, 30, 40 };
        /// <summary>Same-code delay in ms; DelayTimeValZ8082 is parallel.</summary>
        public static string[] DelayTimeTextZ8082 = new string[] { "100 msec", "200 msec", "300 msec", "500 msec", "1 sec", "2 sec", "3 sec", "4 sec", "5 sec" };
        public static short[] DelayTimeValZ8082 = new short[] { 100, 200, 300, 500, 1000, 2000, 3000, 4000, 5000 };

        /// <summary>Standby time in minutes; StandbyTimeValDef is parallel.</summary>
        public static string[] StandbyTimeTextDef = new string[] { "Never", "1 minute", "3 minutes", "5 minutes", "10 minutes", "15 minutes", "20 minutes", "25 minutes", "30 minutes" };
        public static byte[] StandbyTimeValDef = new byte[] { 0, 1, 3, 5, 10, 15, 20, 25, 30 };
        /// <summary>Standby time in seconds; StandbyTimeValSec is parallel.</summary>
        public static string[] StandbyTimeTextSec = new string[] { "Never", "1 sec", "2 sec", "3 sec", "5 sec", "7 sec", "10 sec", "15 sec" };
        public static byte[] StandbyTimeValSec = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        #endregion
    }
}
