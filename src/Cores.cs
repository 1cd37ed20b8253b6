namespace InfinityScanUtility.Cores
{
    // Register codes of the device configuration, as SyncAllItem (frmMainMenu.SyncAllItem.cs) reads them
    // and Setting2Config (frmMainMenu.Setting2Config.cs) writes them.

    /// <summary>OUTPUT_MODE.</summary>
    public enum Hostmode : byte
    {
        RS232 = 0,
        USBKBW = 1,
        USBVCOM = 2
    }

    /// <summary>AIMING, ILLUMINATION and POWER_LED.</summary>
    public enum AMRcovery : byte
    {
        Auto = 0,
        AlwaysOn = 1,
        AlwaysOff = 2
    }

    /// <summary>TERM_CHAR.</summary>
    public enum TerminationCharacterSelect : byte
    {
        None = 0,
        CR_LF = 1,
        CR = 2,
        Tab = 3,
        LF = 4
    }

    /// <summary>PHONE_MODE_ENABLE.</summary>
    public enum PhoneModeEnable : byte
    {
        Disable = 0,
        Enable = 1,
        LEDOffEnable = 2,
        LEDLowEnable = 3
    }

    /// <summary>PHONE_KEY_ENABLE (0 = disabled).</summary>
    public enum PhoneKeyEnable : byte
    {
        Enable = 1
    }

    /// <summary>USB_KEYMAP: the country codes are 0..24, Alt mode is 0x63.</summary>
    public enum USBKeyboardInputMode : byte
    {
        AltNumpadMode = 0x63
    }

    /// <summary>Persian/Arabic encoding in RSV14.</summary>
    public enum CharacterSet : byte
    {
        UTF8 = 0x00,
        ISO = 0x0A,
        CP = 0x14
    }

    /// <summary>On-bit (bit 0) of UPC_EAN_ADDON, C32_TRANSMIT_A_CHAR, RSV14, RSV18 and RSV19.</summary>
    public enum DecoderFunction : byte
    {
        Indentification = 1
    }

    /// <summary>Bit masks of SPECIAL_FUNC.</summary>
    public enum RegisterBit2 : byte
    {
        JPOS_SUPPORT = 0x01,
        ENABLE_AUX = 0x02,
        ENABLE_FNC1 = 0x04,
        ENABLE_GS = 0x08,
        ENABLE_FNC1_KEYPAD = 0x10,
        ENABLE_GS_KEYPAD = 0x20
    }

    /// <summary>Bit mask of the packed USB byte (offset 362): set = USB 1.1 full speed.</summary>
    public enum RegisterBit3 : byte
    {
        USB_SPEED = 0x04
    }
}
