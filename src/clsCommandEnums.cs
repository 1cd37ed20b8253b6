namespace Scan_Utility
{
    // Command-set enums of the "Command Sets" tab (frmMainMenu.CommandSets*.cs). The combos show the member
    // names with '_' as ' ', and the code turns a chosen name into its byte by its position in
    // Enum.GetNames, paired with the same position in Enum.GetValues. Both come back sorted by
    // value, so members with equal values sit next to each other.
    //
    // Every enum is walked as "foreach (byte ...)", so the underlying type must stay byte (int only
    // for the baud rates). Members that share a switch must keep distinct values.
    //
    // Where two names share one value (ID_TEXT, CMD_A2_TEXT), code that compares a name with
    // value.ToString() sees only one of them: the runtime keeps an ascending declaration as it is
    // and binary-searches the values, so the declaration order inside each pair below decides
    // which name that is. Keep the members ascending and do not reorder a pair, or add or remove
    // a member, without redoing that check.

    #region ID

    // Group ID byte of a command frame. frmMainMenu.CommandSetsID.cs switches on the hex names (and matches
    // the selection through ToString()), frmMainMenu.CommandSetsCMD.cs switches on the descriptive names, so
    // each group ID has both, with the same value. The order inside each pair makes the hex name
    // the one ToString() returns. _0x0C must stay the lowest value and the first name
    // (frmMainMenu.CommandSetsSend.cs opens the update file only at index 0).
    public enum ID_TEXT : byte
    {
        _0x0C = 0x0C,
        _0x0E = 0x0E,
        Ack = 0xA0,
        _0xA0 = 0xA0,
        Setting = 0xA1,
        _0xA1 = 0xA1,
        Output_Setting = 0xA2,
        _0xA2 = 0xA2,
        Readable_Settings = 0xB0,
        _0xB0 = 0xB0,
        UPCA = 0xB1,
        _0xB1 = 0xB1,
        UPCE = 0xB2,
        _0xB2 = 0xB2,
        _0xB3 = 0xB3,
        EAN8 = 0xB3,
        _0xB4 = 0xB4,
        EAN13 = 0xB4,
        _0xB5 = 0xB5,
        Code128 = 0xB5,
        _0xB6 = 0xB6,
        Code39 = 0xB6,
        _0xB7 = 0xB7,
        Code93 = 0xB7,
        Code32 = 0xB8,
        _0xB8 = 0xB8,
        Code11 = 0xB9,
        _0xB9 = 0xB9,
        Codabar = 0xBA,
        _0xBA = 0xBA,
        Plessey = 0xBB,
        _0xBB = 0xBB,
        _0xBC = 0xBC,
        MSI_Plessey = 0xBC,
        _0xBD = 0xBD,
        Interleaved_2of5 = 0xBD,
        _0xBE = 0xBE,
        IATA25 = 0xBE,
        _0xBF = 0xBF,
        Matrix_2of5 = 0xBF,
        _0xD0 = 0xD0,
        Straight_2of5 = 0xD0,
        Chinese_2of5 = 0xD1,
        _0xD1 = 0xD1,
        GS1_DataBar14 = 0xD2,
        _0xD2 = 0xD2,
        GS1DataBarExpended = 0xD3,
        _0xD3 = 0xD3,
        GS1DataBarLimited = 0xD4,
        _0xD4 = 0xD4,
        _0xD5 = 0xD5,
        US_Postnet = 0xD5,
        _0xD6 = 0xD6,
        UK_Postnet = 0xD6,
        _0xD7 = 0xD7,
        Japan_Postnet = 0xD7,
        _0xD8 = 0xD8,
        PDF417 = 0xD8,
        _0xD9 = 0xD9,
        Micro_PDF417 = 0xD9,
        Data_Matrix = 0xDA,
        _0xDA = 0xDA,
        QR_MICRO_QR = 0xDB,
        _0xDB = 0xDB,
        Micro_QR = 0xDC,
        _0xDC = 0xDC,
        Aztec = 0xDD,
        _0xDD = 0xDD,
        _0xDE = 0xDE,
        Maxicode = 0xDE
    }

    #endregion

    #region CMD of the host and communication groups (ID 0x0C, 0x0E, 0xA0 - 0xA2)

    public enum CMD_0C_TEXT : byte
    {
        Update = 0x01
    }

    public enum CMD_0E_TEXT : byte
    {
        _0x0D = 0x0D
    }

    public enum CMD_A0_TEXT : byte
    {
        Ack = 0x00,
        Scan_Control = 0x01,
        Save = 0x08
    }

    // The values follow the reply decoder (frmMainMenu.CommandSetsReply.cs), which names each byte by the data
    // list frmMainMenu.CommandSetsCMD.cs offers for the command.
    public enum CMD_A1_TEXT : byte
    {
        Factory_Default = 0x01,
        Scan_Mode = 0x02,
        Same_Code_Disable = 0x03,
        Same_Code_Delay = 0x04,
        Communication_Status = 0x05,
        Standby_Time = 0x07,
        Communication_Interface = 0x08,
        Beep_Mode = 0x0A,
        Beep_Level = 0x0C,
        Beep_Time = 0x0D,
        Beep_Frequency = 0x0E,
        RS232_Baudrate = 0x0F,
        RS232_Data_Bit = 0x10,
        RS232_Parity_Check = 0x11,
        RS232_Stop_Bit = 0x12
    }

    // Terminal_Char, FN1_NoneCtrlAlt and GS_NoneCtrlAlt are the names frmMainMenu.CommandSetsData.cs checks
    // (through ToString()); they share the value of the command frmMainMenu.CommandSetsCMD.cs lists. Each
    // pair is ordered so that ToString() returns the listed name (Terminal_Character,
    // Left_Modifier_Key, Right_Modifier_Key).
    public enum CMD_A2_TEXT : byte
    {
        Decode_Information = 0x01,
        Transmit_Code_ID = 0x02,
        Terminal_Character = 0x03,
        Terminal_Char = 0x03,
        USB_Speed = 0x04,
        Country_Code = 0x05,
        Persian_Arabic_Language_Encoding_Support = 0x06,
        Caps_Lock = 0x07,
        Num_Lock = 0x08,
        Function_Key_Emulation = 0x09,
        Control_Character_Output = 0x0A,
        Substitution_1 = 0x0B,
        Combination_1_From = 0x0C,
        Combination_1_To = 0x0D,
        Substitution_1_Enable = 0x0E,
        Combination_1_Enable = 0x0F,
        Combination_2_Enable = 0x10,
        Substitution_2 = 0x11,
        Combination_2_From = 0x12,
        Combination_2_To = 0x13,
        Substitution_2_Enable = 0x14,
        Combination_Prefix_Enable = 0x15,
        Left_Modifier_Key = 0x16,
        FN1_NoneCtrlAlt = 0x16,
        Right_Modifier_Key = 0x17,
        GS_NoneCtrlAlt = 0x17
    }

    // Same CMD byte as Persian_Arabic_Language_Encoding_Support; kept apart so the two never share
    // a switch.
    public enum CMD_A2_JAN_TEXT : byte
    {
        Janpanese_Language_Encoding_Support = 0x06
    }

    #endregion

    #region CMD of the symbology groups (ID 0xB0 - 0xDE)

    public enum CMD_READABLE_UPC_EAN_TEXT : byte
    {
        Readable_Settings = 0x01,
        Preamble_Suppress = 0x02
    }

    public enum CMD_UPCA_TEXT : byte
    {
        Readable = 0x01,
        Preamble = 0x02,
        Check_Digit = 0x03,
        Convert_EAN13 = 0x04,
        Data_Redundant = 0x05
    }

    public enum CMD_UPCE_TEXT : byte
    {
        Readable = 0x01,
        Preamble = 0x02,
        Check_Digit = 0x03,
        Convert_EAN13 = 0x04,
        Data_Redundant = 0x05
    }

    public enum CMD_EAN8_TEXT : byte
    {
        Readable = 0x01,
        Check_Digit = 0x02,
        Convert_EAN13 = 0x03,
        Data_Redundant = 0x04
    }

    public enum CMD_EAN13_TEXT : byte
    {
        Readable = 0x01,
        Preamble = 0x02,
        Check_Digit = 0x03,
        Addendum = 0x04,
        Data_Redundant = 0x05
    }

    public enum CMD_CODE128_TEXT : byte
    {
        Readable = 0x01,
        Data_Redundant = 0x02
    }

    public enum CMD_CODE39_TEXT : byte
    {
        Readable = 0x01,
        CDE32_Prefix = 0x02,
        Start_Stop_Chars = 0x03,
        Checksum = 0x04,
        Data_Redundant = 0x05
    }

    public enum CMD_CODE93_TEXT : byte
    {
        Readable = 0x01,
        Data_Redundant = 0x02
    }

    public enum CMD_CODE32_TEXT : byte
    {
        Readable = 0x01,
        CDE32_Prefix = 0x02
    }

    public enum CMD_CODE11_TEXT : byte
    {
        Readable = 0x01,
        C11_Prefix = 0x02,
        Checksum = 0x03
    }

    public enum CMD_CODABAR_TEXT : byte
    {
        Readable = 0x01,
        Checksum = 0x02,
        Start_Stop_Chars = 0x03,
        Data_Redundant = 0x04
    }

    public enum CMD_PLESSEY_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_MSI_PLESSEY_TEXT : byte
    {
        MSI_Readable = 0x01,
        MSI_Checksum = 0x02,
        MSI_Start_Stop_Chars = 0x03
    }

    public enum CMD_I25_TEXT : byte
    {
        Readable = 0x01,
        Checksum = 0x02,
        Quiet_Zone = 0x03,
        Data_Redundant = 0x04
    }

    public enum CMD_IATA25_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_M25_TEXT : byte
    {
        Readable = 0x01,
        Checksum = 0x02
    }

    public enum CMD_S25_TEXT : byte
    {
        Readable = 0x01,
        Checksum = 0x02
    }

    public enum CMD_PHA_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_RSS14_TEXT : byte
    {
        Readable = 0x01,
        Quiet_Zone_Indicator = 0x02
    }

    public enum CMD_RSSEXP_TEXT : byte
    {
        Readable = 0x01,
        Quiet_Zone_Indicator = 0x02
    }

    public enum CMD_RSSLIM_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_CCA_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_CCB_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_CCC_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_PDF417_TEXT : byte
    {
        Readable = 0x01,
        Data_Redundant = 0x02
    }

    public enum CMD_MICRO_PDF417_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_DATA_MATRIX_TEXT : byte
    {
        Readable = 0x01,
        Convert_GS1_128 = 0x02,
        Convert_GS1_128_AI = 0x03
    }

    public enum CMD_QR_MICRO_QR_TEXT : byte
    {
        QR_Readable = 0x01,
        Convert_GS1_128 = 0x02,
        QR_UTF_8 = 0x03
    }

    public enum CMD_MICRO_QR_TEXT : byte
    {
        Readable = 0x01
    }

    public enum CMD_AXTEC_TEXT : byte
    {
        Readable = 0x01,
        Convert_GS1_Aztec = 0x02
    }

    public enum CMD_MAXICODE_TEXT : byte
    {
        Readable = 0x01
    }

    #endregion

    #region CMD shared by the symbology groups

    // Names must stay unique across these three enums and every symbology CMD enum, as they
    // share one command list.
    public enum CMD_PERFIX_SUFFIX_TEXT : byte
    {
        Get_Perfix = 0x10,
        Get_Suffix = 0x11,
        Set_Perfix = 0x12,
        Set_Suffix = 0x13
    }

    // The reply decoder names truncate mode m (0..6) by the value 0x21 + m.
    public enum CMD_TRUNCATE_RETURN_TEXT : byte
    {
        Get_Truncate_Return = 0x20,
        Set_Truncate_Return = 0x21,
        Set_Truncate_Return_Length = 0x22,
        Set_Truncate_Start = 0x23,
        Set_Truncate_End = 0x24,
        Set_Truncate_Clear = 0x25,
        Set_Truncate_Sum = 0x26,
        Set_Truncate_Subtraction = 0x27
    }

    // The reply decoder names one length 0x31, two lengths 0x32, a min ~ max range 0x33 and any
    // length 0x34.
    public enum CMD_SET_LENGTHS_TEXT : byte
    {
        Get_Set_Lengths = 0x30,
        Set_1_Length = 0x31,
        Set_2_Lengths = 0x32,
        Set_Lengths_for_Discrete = 0x33,
        Get_Mode = 0x34
    }

    #endregion

    #region DATA

    // frmMainMenu.CommandSetsData.cs tries these enums in a fixed order and the first one holding the chosen
    // label supplies the byte. A label used in more than one enum ("OFF", "ON", "Disable",
    // "UTF8", "Level 1") must therefore have the same value everywhere, and "None" may only appear
    // in the enums that frmMainMenu.CommandSetsData.cs checks against the chosen command (parity, terminal character,
    // transmit code ID, none/ctrl/alt). The reply decoder (frmMainMenu.CommandSetsReply.cs) needs a name for
    // every value it accepts.

    public enum DATA_GET_TEXT : byte
    {
        Get = 0x00
    }

    public enum DATA_ENABLE_DISABLE_TEXT : byte
    {
        Disable = 0x0D,
        Enable = 0x0E
    }

    public enum DATA_0C_TEXT : byte
    {
        Disable_Factory_Default = 0x0D
    }

    public enum DATA_0D_TEXT : byte
    {
        Communication_Status = 0x01,
        Read_Version = 0x02,
        Read_Scan_Mode = 0x03,
        Read_Scan_Status = 0x04,
        Read_Decode_Result = 0x05,
        Read_Model_Name = 0x06
    }

    public enum DATA_ACK_TEXT : byte
    {
        OFF = 0x00,
        ON = 0x01
    }

    public enum DATA_SCAN_CTRL_TEXT : byte
    {
        Stop = 0x00,
        Start = 0x01
    }

    public enum DATA_SAVE_TEXT : byte
    {
        Save = 0x01
    }

    public enum DATA_FACTORY_TEXT : byte
    {
        Factory_Default = 0x0F
    }

    public enum DATA_SCAN_MODE_TEXT : byte
    {
        Trigger_Mode = 0x01,
        Auto_Scan_Mode = 0x02,
        Continue_Mode = 0x03
    }

    public enum DATA_LED_TEXT : byte
    {
        Always_Off = 0x00,
        Auto = 0x01,
        Always_On = 0x02
    }

    public enum DATA_BEEP_TIME_TEXT : byte
    {
        _50_msec = 0x00,
        _100_msec = 0x01,
        _150_msec = 0x02,
        _200_msec = 0x03
    }

    public enum DATA_BEEP_FREQ_TEXT : byte
    {
        Low = 0x00,
        Medium = 0x01,
        High = 0x02
    }

    // The values are the rates themselves, sent as three bytes big-endian.
    public enum DATA_RS232_BAUD_RATE_TEXT : int
    {
        Baud_Rate_9600 = 9600,
        Baud_Rate_19200 = 19200,
        Baud_Rate_38400 = 38400,
        Baud_Rate_57600 = 57600,
        Baud_Rate_115200 = 115200
    }

    public enum DATA_RS232_DATA_BIT_TEXT : byte
    {
        CS8 = 0x00,
        CS7 = 0x01
    }

    public enum DATA_RS232_PARITY_CHECK_TEXT : byte
    {
        None = 0x00,
        Even = 0x01,
        Odd = 0x02
    }

    public enum DATA_RS232_STOP_BIT_TEXT : byte
    {
        _1_bit = 0x00,
        _2_bit = 0x01
    }

    public enum DATA_STANDBY_TIME_TEXT : byte
    {
        Never = 0,
        _1_minute = 1,
        _3_minutes = 3,
        _5_minutes = 5,
        _10_minutes = 10,
        _15_minutes = 15,
        _20_minutes = 20,
        _25_minutes = 25,
        _30_minutes = 30
    }

    // A lowercase 'd' stands for the decimal point, and is used for nothing else.
    public enum DATA_SAME_CODE_DELAY_TEXT : byte
    {
        _500_msec = 10,
        _1_sec = 20,
        _1d5_sec = 30,
        _2_sec = 40
    }

    public enum DATA_LEVEL_TEXT : byte
    {
        Level_1 = 0x00,
        Level_2 = 0x01,
        Level_3 = 0x02,
        Level_4 = 0x03,
        Level_5 = 0x04
    }

    public enum DATA_TERMINAL_CHAR_TEXT : byte
    {
        None = 0x00,
        CRLF = 0x01,
        CR = 0x02,
        Tab = 0x03
    }

    // A lowercase 'd' stands for the decimal point, and is used for nothing else.
    public enum DATA_USB_SPEED_TEXT : byte
    {
        USB_2d0 = 0x00,
        USB_1d1 = 0x01
    }

    // Every country is sent as its list position, Alt Mode as 99.
    public enum DATA_COUNTRY_CODE_TEXT : byte
    {
        USA = 0,
        Belgium = 1,
        Britain = 2,
        Denmark = 3,
        France = 4,
        Germany = 5,
        Italy = 6,
        Norway = 7,
        Portugal = 8,
        Spain = 9,
        Sweden = 10,
        Switzerland = 11,
        Japan = 12,
        Hungary = 13,
        Czech_Republic = 14,
        Slovakia = 15,
        Romania = 16,
        Croatia = 17,
        Poland = 18,
        Finland = 19,
        United_Kingdom = 20,
        Russia = 21,
        Turkey_Q = 22,
        Brazil = 23,
        Turkey_F = 24,
        Alt_Mode = 99
    }

    public enum DATA_JANPANESE_LANGUAGE_ENCODING_SUPPORT_TEXT : byte
    {
        UTF8 = 0x00,
        Shift_JIS = 0x01
    }

    // Listed with '_' shown as '-', e.g. "ISO-8859-6".
    public enum DATA_PERSIAN_ARABIC_LANGUAGE_ENCODING_SUPPORT_TEXT : byte
    {
        UTF8 = 0x00,
        ISO_8859_6 = 0x0A,
        CP1256 = 0x14
    }

    public enum DATA_SYMBOLOGY_READABLE_TEXT : byte
    {
        Barcode_1D = 0x01,
        Barcode_2D = 0x02,
        Disable_All = 0x0D,
        Enable_All = 0x0E
    }

    public enum DATA_DATA_REDUNDANT_TEXT : byte
    {
        OFF = 0x00,
        Level_1 = 0x01,
        Level_2 = 0x02,
        Level_3 = 0x03
    }

    public enum DATA_CHECKSUM_TEXT : byte
    {
        Checksum_Disable = 0x01,
        Checksum_Send_Check_Char = 0x02,
        Checksum_Strip_Check_Char = 0x03
    }

    public enum DATA_C11_CHECKSUM_TEXT : byte
    {
        C11_Checksum_Disable = 0x01,
        One_Check_Digit = 0x02,
        Two_Check_Digits = 0x03
    }

    public enum DATA_MSI_CHECKSUM_TEXT : byte
    {
        Mod_Disable = 0x01,
        Mod_10 = 0x02,
        Mod_10_10 = 0x03,
        Mod_11_10 = 0x04
    }

    public enum DATA_I25_QUIET_ZONE_TEXT : byte
    {
        Default = 0x01,
        Reduced = 0x02
    }

    public enum DATA_QR_UTF8_TEXT : byte
    {
        Word = 0x01,
        Notepad = 0x02
    }

    public enum DATA_TRANSMIT_CODE_ID_TEXT : byte
    {
        None = 0x00,
        AIM_ID = 0x01,
        Factory_Standard = 0x02
    }

    public enum DATA_CAPS_LOCK_TEXT : byte
    {
        OFF = 0x00,
        ON = 0x01,
        Upper_Case = 0x02,
        Lower_Case = 0x03,
        Override = 0x04
    }

    public enum DATA_SETS_LENGTH_TEXT : byte
    {
        Any_Lengths = 0x00
    }

    // "Disable" is found first in DATA_ENABLE_DISABLE_TEXT, so it is sent as 0x0D either way.
    public enum DATA_TRUNCATE_RETURN_TEXT : byte
    {
        Disable = 0x0D
    }

    public enum DATA_NONE_CTRL_ALT_TEXT : byte
    {
        None = 0x00,
        Ctrl = 0x01,
        Alt = 0x04
    }

    #endregion
}
