/*
 * Holds the profile of the currently chosen scanner model as public static fields with no methods,
 * so every field is global state shared across the whole process. Until a model profile writes
 * them, bools read false, numbers read 0, and strings and arrays read null. Readers therefore
 * depend on the profile being filled before they run, and a second fill overwrites the first field
 * by field. The nested enums give names to raw WORK_MODE and OUTPUT_MODE bytes.
 */
namespace Scan_Utility
{
    /// <summary>
    /// Profile of the chosen model. The model classes (clsModelBase.cs, clsModelProfiles.cs) fill
    /// it through clsModelFactory; the forms and config read it.
    /// </summary>
    public static class clsDeviceData
    {
        #region Codes
        /// <summary>OUTPUT_MODE code of the USB keyboard (HID) interface (0 = RS232, 2 = USB VCOM).</summary>
        public enum OutputMode : byte { USB_HID = 1 }

        /// <summary>WORK_MODE codes of the Z-8082: 8 with mobile-phone scan support, 9 without.</summary>
        public enum ZWorkModeZ8082 : byte { WORK_MODE_8 = 8, WORK_MODE_9 = 9 }

        /// <summary>WORK_MODE codes of the Z-8182: Presentation 1, Continue 2, Auto scan 3, Motion 5.</summary>
        public enum ZWorkModeZ8182 : byte { WORK_MODE_1 = 1, WORK_MODE_2 = 2, WORK_MODE_3 = 3, WORK_MODE_5 = 5 }

        /// <summary>
        /// WORK_MODE codes of the other models: Trigger 0, Presentation 1, Continue 2, Auto scan 8,
        /// High resolution 9, Motion 10, Phone 11, ID 12.
        /// </summary>
        public enum ZWorkModeNormal : byte
        {
            /// <summary>
            /// The same numbers recur across the three work-mode enums: 8 and 9 also belong to
            /// ZWorkModeZ8082, and 1 and 2 to ZWorkModeZ8182. A raw WORK_MODE byte therefore maps
            /// to a single member only once the enum of the model in use is chosen.
            /// </summary>
            WORK_MODE_0 = 0, WORK_MODE_1 = 1, WORK_MODE_2 = 2, WORK_MODE_8 = 8,
            /// <summary>
            /// No member covers 3 to 7. Casting such a byte to this enum still succeeds and yields
            /// an unnamed value, and Enum.IsDefined returns false for it.
            /// </summary>
            WORK_MODE_9 = 9, WORK_MODE_10 = 10, WORK_MODE_11 = 11, WORK_MODE_12 = 12
        }
        #endregion

        #region Model
        /// <summary>Length of the device configuration block.</summary>
        public static int iConfigSize;
        /// <summary>
        /// The three model name strings are null until assigned. Comparing one with == then gives
        /// false, but calling a method on it throws NullReferenceException.
        /// </summary>
        public static string strModelName;
        public static string strModelNameUpdate;
        public static string strModelNameDevice;
        #endregion

        #region Image
        /// <summary>
        /// Both image flags start false, like every bool in this class, so a model profile must set
        /// to true each one it needs.
        /// </summary>
        public static bool bMenuShowImg;
        public static bool bTabShowImage;
        #endregion

        #region Scan modes
        /// <summary>
        /// Each scan mode has a flag of its own. Nothing in this class ties them together, so any
        /// number of modes, none included, can be enabled at the same time.
        /// </summary>
        public static bool bMobilePhoneScanSupportEn;
        public static bool bTriggerModeEn;
        public static bool bPresentationModeEn;
        public static bool bContinueModeEn;
        public static bool bAutoScanModeEn;
        public static bool bHighResolutionModeEn;
        public static bool bMotionModeEn;
        public static bool bPhoneModeEn;
        public static bool bIdModeEn;
        public static bool bClientModeEn;
        /// <summary>
        /// strClientMode is the only string among the mode fields and stays null until the profile
        /// sets it, unlike the bools next to it, which read false.
        /// </summary>
        public static string strClientMode;
        public static bool bContinueModeBehaviorEn;
        public static bool bBehaviorSettingEn;
        public static bool bAutoScanModeStandbyTimeEn;
        #endregion

        #region Per-mode sensitivity, gain and illumination (the ID mode uses the Phone flags)
        /// <summary>
        /// Every mode repeats this set of five flags: main sensitivity, gain, and three separate
        /// illumination flags. Because the illumination choices are separate bools, they can be on
        /// together or all off.
        /// </summary>
        public static bool bTriggerModeSensibilityMainEn;
        public static bool bTriggerModeGainEn;
        public static bool bTriggerModeIllumAlwaysOffEn;
        public static bool bTriggerModeIllumAlwaysOnEn;
        public static bool bTriggerModeIllumAutoEn;

        public static bool bPresentationModeSensibilityMainEn;
        public static bool bPresentationModeGainEn;
        public static bool bPresentationModeIllumAlwaysOffEn;
        public static bool bPresentationModeIllumAlwaysOnEn;
        public static bool bPresentationModeIllumAutoEn;

        public static bool bContinueModeSensibilityMainEn;
        public static bool bContinueModeGainEn;
        public static bool bContinueModeIllumAlwaysOffEn;
        public static bool bContinueModeIllumAlwaysOnEn;
        public static bool bContinueModeIllumAutoEn;

        public static bool bAutoScanModeSensibilityMainEn;
        public static bool bAutoScanModeGainEn;
        public static bool bAutoScanModeIllumAlwaysOffEn;
        public static bool bAutoScanModeIllumAlwaysOnEn;
        public static bool bAutoScanModeIllumAutoEn;

        public static bool bHighResolutionModeSensibilityMainEn;
        public static bool bHighResolutionModeGainEn;
        public static bool bHighResolutionModeIllumAlwaysOffEn;
        public static bool bHighResolutionModeIllumAlwaysOnEn;
        public static bool bHighResolutionModeIllumAutoEn;

        public static bool bMotionModeSensibilityMainEn;
        public static bool bMotionModeGainEn;
        public static bool bMotionModeIllumAlwaysOffEn;
        public static bool bMotionModeIllumAlwaysOnEn;
        public static bool bMotionModeIllumAutoEn;

        public static bool bPhoneModeSensibilityMainEn;
        public static bool bPhoneModeGainEn;
        public static bool bPhoneModeIllumAlwaysOffEn;
        public static bool bPhoneModeIllumAlwaysOnEn;
        public static bool bPhoneModeIllumAutoEn;
        #endregion

        #region Option flags
        /// <summary>
        /// The option flags are independent bools that start false. Each is read by name, and none
        /// changes another within this class.
        /// </summary>
        public static bool bBeepLength10msecEn;
        public static bool bBeepFreqMediumEn;
        public static bool bBeepPowerUpEn;
        public static bool bBeepVolumeEn;
        public static bool bHeaderEn;
        public static bool bZ8072PhoneModeEn;
        public static bool bZ8072PhoneKeyEn;
        /// <summary>
        /// Aim always off, always on and auto are three separate flags, not one value, so this
        /// class by itself allows more than one of them to be true.
        /// </summary>
        public static bool bAimAlwaysOffEn;
        public static bool bAimAlwaysOnEn;
        public static bool bAimAutoEn;
        public static bool bTermiCharLfEn;
        public static bool bUSBOutputSpeedEn;
        public static bool bPersianArabicEncodingEn;
        public static bool bAuxEn;
        public static bool bCountryCodeNew;
        public static bool bJANCodeEnableEn;
        /// <summary>
        /// There is one data redundant flag per symbology, each named to match a text array below,
        /// such as bDataRedundantEAN13En with aryDataRedundantEAN13Text.
        /// </summary>
        public static bool bDataRedundantUPCAEn;
        public static bool bDataRedundantEAN8En;
        public static bool bDataRedundantEAN13En;
        public static bool bDataRedundantC128En;
        public static bool bDataRedundantC39En;
        public static bool bDataRedundantC93En;
        public static bool bDataRedundantCBAREn;
        public static bool bDataRedundantI25En;
        public static bool bDataRedundantPDF417En;
        public static bool bUPCALeadingCharacterEn;
        public static bool bMatrix2of5OptionalChecksumEn;
        public static bool bStaight2of5OptionalChecksumEn;
        public static bool bJanpaneseEncodingEnableEn;
        public static bool bTruncateReturnEn;
        public static bool bCapsCaseEn;
        public static bool bFuncKeyExtEn;
        public static bool bGS1128AIMIDEnableEn;
        public static bool bGS12DAIMIDEnableEn;
        public static bool bCombinationChar3;
        #endregion

        #region Option tables (references to clsUI tables)
        /// <summary>
        /// Array fields are null until assigned, so reading Length or an element before the profile
        /// fills them throws NullReferenceException.
        /// </summary>
        public static string[] aryStandbyTimeText;
        /// <summary>
        /// Standby values are bytes, 0 to 255, and delay values are shorts. These match the types
        /// of configStandbyTime and configDelayTime in the defaults below.
        /// </summary>
        public static byte[] aryStandbyTimeVal;
        public static string[] aryDelayTimeText;
        public static short[] aryDelayTimeVal;
        public static string[] aryContinueModeBehaviorText;
        public static string[] aryBehaviorSettingText;
        /// <summary>
        /// The three top levels are plain ints and read 0 until a profile sets them.
        /// </summary>
        public static int iSensibilityMainTopLevel;
        public static int iSensibilitySecondTopLevel;
        public static int iGainTopLevel;
        /// <summary>Parallel to clsUI.BeepTimeType.</summary>
        public static int[] aryBeepTimeVal;
        /// <summary>Parallel to clsUI.BeepFreqType.</summary>
        public static int[] aryBeepFreqVal;
        public static string[] arySeparatorText;
        public static string[] aryDataRedundantUPCAText;
        public static string[] aryDataRedundantEAN8Text;
        public static string[] aryDataRedundantEAN13Text;
        public static string[] aryDataRedundantC128Text;
        public static string[] aryDataRedundantC39Text;
        public static string[] aryDataRedundantC93Text;
        public static string[] aryDataRedundantCBARText;
        public static string[] aryDataRedundantI25Text;
        public static string[] aryDataRedundantPDF417Text;
        #endregion

        #region Factory defaults (read by config.SetDefault)
        /// <summary>
        /// configReadableCodes is the only long among the defaults; the others are byte, short,
        /// ushort or int. A value stored into one of these fields must fit its range, because an
        /// unchecked narrowing cast drops the high bits: 300 cast to byte becomes 44.
        /// </summary>
        public static long configReadableCodes;
        public static byte configC32TransmitAchar;
        public static byte configUsbUnicode;
        public static byte configWorkMode;
        public static byte configCID;
        public static byte configAiming;
        public static byte configBeepOn;
        public static int configBeepDuration;
        public static int configBeepFreq;
        public static byte configStandbyTime;
        public static short configDelayTime;
        public static byte configDataRedundantEAN13;
        public static byte configSpecialFunc;
        /// <summary>
        /// The Rsv defaults are ordinary bytes that start at 0, like the rest of this block.
        /// </summary>
        public static byte configRsv3;
        public static byte configImgDiff;
        public static byte configRsv6;
        /// <summary>
        /// FNC1 and GS come as three pairs of ushort fields, one pair for each numeric suffix, each
        /// field holding 0 to 65535.
        /// </summary>
        public static ushort configFNC1;
        public static ushort configGS;
        public static ushort configFNC1_2;
        public static ushort configGS_2;
        public static byte configRsv13;
        public static byte configRsv17;
        public static ushort configFNC1_3;
        public static ushort configGS_3;
        public static byte configDataRedundantC39;
        public static byte configDataRedundantCBAR;
        public static byte configImageSize;
        /// <summary>
        /// Each of these three fields is a single byte, even though its name lists several
        /// symbologies.
        /// </summary>
        public static byte configDataRedundantPDF417_C93_CheckSumS25_M25_2222;
        public static byte configDataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112;
        public static byte configDataRedundantEAN8_UPCE_22;
        #endregion
    }
}
