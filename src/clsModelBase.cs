/*
 * Loads per-model scanner settings into the static fields of clsDeviceData, so the rest of the
 * program reads capabilities and default config values from one shared place. Each class does all
 * its work in its constructor and keeps no instance state. The classes form a chain, clsZ8072P
 * then clsZ8072U, clsZ8082 and clsZ8182. C# runs the base constructor before the derived body, so
 * building a clsZ8182 applies all four bodies in that order, and each later body overwrites only
 * what differs. Any field a derived body leaves alone keeps its ancestor's value.
 */
using System.Windows.Forms;
using Scan_Utility;
using System;

namespace Scan_Utility
{
    /// <summary>
    /// Base of the chain: it writes the full set of fields that the derived models later adjust, so
    /// each of them starts from complete values.
    /// </summary>
    public class clsZ8072P
    {
        public clsZ8072P()
        {
            // This config size holds only for this model; clsZ8072U and the models after it
            // replace it with 576.
            clsDeviceData.iConfigSize = 551;

            // The lookup indexes a table with IndexOf of a literal, which returns the table's own
            // entry equal to that literal. If the label is absent, IndexOf returns -1 and the
            // indexer throws IndexOutOfRangeException, so each of the three name tables must
            // contain these exact strings. The update table uses "Z8072+" rather than the display
            // form.
            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8072 Plus")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z8072+")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z-8072 Plus")];

            clsDeviceData.bMenuShowImg = false;

            clsDeviceData.bTabShowImage = true;

            // These feature switches are read elsewhere, and each derived model flips only the
            // ones that differ from here.
            clsDeviceData.bMobilePhoneScanSupportEn = false;
            clsDeviceData.bTriggerModeEn = false;
            clsDeviceData.bPresentationModeEn =true;
            clsDeviceData.bContinueModeEn = true;
            clsDeviceData.bAutoScanModeEn = false;
            clsDeviceData.bHighResolutionModeEn = false;
            clsDeviceData.bMotionModeEn = false;
            clsDeviceData.bPhoneModeEn = false;
            clsDeviceData.bIdModeEn = false;
            clsDeviceData.bClientModeEn = false;
            clsDeviceData.strClientMode = "Client Mode";
            clsDeviceData.bContinueModeBehaviorEn = true; 
            clsDeviceData.bBehaviorSettingEn = false;
            clsDeviceData.bAutoScanModeStandbyTimeEn = false;
            // Sensibility is on only for presentation, continue and auto-scan, while every Gain
            // and Illum flag stays off, which agrees with iGainTopLevel being 0 below.
            clsDeviceData.bPresentationModeSensibilityMainEn = true;
            clsDeviceData.bPresentationModeGainEn = false;
            clsDeviceData.bContinueModeSensibilityMainEn = true;
            clsDeviceData.bContinueModeGainEn = false; 
            clsDeviceData.bAutoScanModeSensibilityMainEn = true;
            clsDeviceData.bAutoScanModeGainEn = false;
            clsDeviceData.bBeepLength10msecEn = false;
            clsDeviceData.bBeepFreqMediumEn = true;
            clsDeviceData.bBeepPowerUpEn = false;
            clsDeviceData.bBeepVolumeEn = false;
            clsDeviceData.bHeaderEn = false;
            clsDeviceData.bZ8072PhoneModeEn = true;
            clsDeviceData.bZ8072PhoneKeyEn = true;
            clsDeviceData.bAimAlwaysOffEn = true;
            clsDeviceData.bAimAlwaysOnEn = false;
            clsDeviceData.bAimAutoEn = true;
            clsDeviceData.bTermiCharLfEn = false;
            clsDeviceData.bPresentationModeIllumAlwaysOffEn = false;
            clsDeviceData.bPresentationModeIllumAlwaysOnEn = false;
            clsDeviceData.bPresentationModeIllumAutoEn = false;
            clsDeviceData.bContinueModeIllumAlwaysOffEn = false;
            clsDeviceData.bContinueModeIllumAlwaysOnEn = false;
            clsDeviceData.bContinueModeIllumAutoEn = false;
            clsDeviceData.bAutoScanModeIllumAlwaysOffEn = false;
            clsDeviceData.bAutoScanModeIllumAlwaysOnEn = false;
            clsDeviceData.bAutoScanModeIllumAutoEn = false;
            clsDeviceData.bTriggerModeSensibilityMainEn = false;
            clsDeviceData.bTriggerModeGainEn = false;
            clsDeviceData.bTriggerModeIllumAlwaysOffEn = false;
            clsDeviceData.bTriggerModeIllumAlwaysOnEn = false;
            clsDeviceData.bTriggerModeIllumAutoEn = false;
            clsDeviceData.bHighResolutionModeSensibilityMainEn = false;
            clsDeviceData.bHighResolutionModeGainEn = false;
            clsDeviceData.bHighResolutionModeIllumAlwaysOffEn = false;
            clsDeviceData.bHighResolutionModeIllumAlwaysOnEn = false;
            clsDeviceData.bHighResolutionModeIllumAutoEn = false;
            clsDeviceData.bMotionModeSensibilityMainEn = false;
            clsDeviceData.bMotionModeGainEn = false;
            clsDeviceData.bMotionModeIllumAlwaysOffEn = false;
            clsDeviceData.bMotionModeIllumAlwaysOnEn = false;
            clsDeviceData.bMotionModeIllumAutoEn = false;
            clsDeviceData.bPhoneModeSensibilityMainEn = false;
            clsDeviceData.bPhoneModeGainEn = false;
            clsDeviceData.bPhoneModeIllumAlwaysOffEn = false;
            clsDeviceData.bPhoneModeIllumAlwaysOnEn = false;
            clsDeviceData.bPhoneModeIllumAutoEn = false;
            clsDeviceData.bUSBOutputSpeedEn = false;
            clsDeviceData.bPersianArabicEncodingEn = false;
            clsDeviceData.bAuxEn = false;

            // Empty arrays rather than null, so code that loops over them or reads Length sees
            // zero entries.
            clsDeviceData.aryStandbyTimeText = new string[] { };
            clsDeviceData.aryStandbyTimeVal = new byte[] { };

            // The delay labels and values are parallel arrays: configDelayTime later takes an
            // index from the label array and reads the value at that same index.
            clsDeviceData.aryDelayTimeText = clsUI.DelayTimeText;
            clsDeviceData.aryDelayTimeVal = clsUI.DelayTimeValDef;

            clsDeviceData.aryContinueModeBehaviorText = clsUI.ContinueModeBehaviorText;
            clsDeviceData.aryBehaviorSettingText = new string[] { };

            // These are upper bounds for the level settings. Second sensibility and gain are 0
            // here; clsZ8082 raises main sensibility to 10 and gain to 5.
            clsDeviceData.iSensibilityMainTopLevel = 5;
            clsDeviceData.iSensibilitySecondTopLevel = 0;
            clsDeviceData.iGainTopLevel = 0;

            // Later models swap these beep tables. configBeepDuration and configBeepFreq hold the
            // element read at lookup time, so they must be recomputed whenever a table changes.
            clsDeviceData.aryBeepTimeVal = clsUI.BeepTimeValDef;
            clsDeviceData.aryBeepFreqVal = clsUI.BeepFreqValDef;

            clsDeviceData.bCountryCodeNew = true;
            clsDeviceData.bJANCodeEnableEn = true;
            clsDeviceData.bDataRedundantUPCAEn = true;
            clsDeviceData.bDataRedundantEAN8En = true;
            clsDeviceData.bDataRedundantEAN13En = true;
            clsDeviceData.bDataRedundantC128En = true;
            clsDeviceData.bDataRedundantC39En = true;
            clsDeviceData.bDataRedundantC93En = true;
            clsDeviceData.bDataRedundantCBAREn = true;
            clsDeviceData.bDataRedundantI25En = true;
            clsDeviceData.bDataRedundantPDF417En = true;
            clsDeviceData.bUPCALeadingCharacterEn = true;

            // All nine redundancy label fields are given the one clsUI.DataRedundantText array.
            // Assignment copies only the reference, so a change to an element of one shows in all
            // of them.
            clsDeviceData.arySeparatorText = clsUI.SeparatorText;
            clsDeviceData.aryDataRedundantUPCAText = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantEAN8Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantEAN13Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantC128Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantC39Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantC93Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantCBARText = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantI25Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantPDF417Text = clsUI.DataRedundantText;

            clsDeviceData.bMatrix2of5OptionalChecksumEn = false;
            clsDeviceData.bStaight2of5OptionalChecksumEn = false;
            clsDeviceData.bJanpaneseEncodingEnableEn = true;
            clsDeviceData.bTruncateReturnEn = true;
            clsDeviceData.bCapsCaseEn = true;
            clsDeviceData.bFuncKeyExtEn = false;
            clsDeviceData.bGS1128AIMIDEnableEn = true;
            clsDeviceData.bGS12DAIMIDEnableEn = true;
            clsDeviceData.bCombinationChar3 = true;

            clsDeviceData.configReadableCodes = 260969085L;
            clsDeviceData.configC32TransmitAchar = 0;
            clsDeviceData.configUsbUnicode = 1;
            // Work mode 1 here; clsZ8082 switches it to 8 and clsZ8182 restores 1.
            clsDeviceData.configWorkMode = 1;
            clsDeviceData.configCID = 2;
            clsDeviceData.configAiming = 2;
            clsDeviceData.configBeepOn = 1;
            // The index comes from clsUI.BeepTimeType but is applied to aryBeepTimeVal, so the two
            // arrays must list beep times in the same order. Here "50 msec" picks its entry from
            // the default table.
            clsDeviceData.configBeepDuration = clsDeviceData.aryBeepTimeVal[System.Array.IndexOf(clsUI.BeepTimeType, "50 msec")];
            // The "Medium" entry follows the same rule: its index in BeepFreqType must line up
            // with aryBeepFreqVal.
            clsDeviceData.configBeepFreq = clsDeviceData.aryBeepFreqVal[System.Array.IndexOf(clsUI.BeepFreqType, "Medium")];
            // The index is taken from clsUI.DelayTimeText, which is the same array as
            // aryDelayTimeText here, and is used to read aryDelayTimeVal.
            clsDeviceData.configDelayTime = clsDeviceData.aryDelayTimeVal[System.Array.IndexOf(clsUI.DelayTimeText, "1 sec")];
            // No standby times are offered (the tables above are empty), and no image size.
            clsDeviceData.configStandbyTime = 0;
            clsDeviceData.configImageSize = 0;
            clsDeviceData.configDataRedundantEAN13 = 1;
            clsDeviceData.configSpecialFunc = 12;
            clsDeviceData.configRsv3 = 10;
            clsDeviceData.configImgDiff = 3;
            clsDeviceData.configRsv6 = 10;
            // OR with 256 sets bit 8 (0x100) on top of the substitution value found for "[", and
            // the cast narrows the result to ushort. For example, a table value of 0x41 becomes
            // 0x141.
            clsDeviceData.configFNC1 = (ushort)(clsUI.SubstitutionValue[System.Array.IndexOf(clsUI.SubstitutionText, "[")] | 256);
            // GS receives exactly the same value as FNC1.
            clsDeviceData.configGS =   (ushort)(clsUI.SubstitutionValue[System.Array.IndexOf(clsUI.SubstitutionText, "[")] | 256);
            // The second and third FNC1 and GS slots all take the "None" combination value.
            clsDeviceData.configFNC1_2 = clsUI.CombinationValue[System.Array.IndexOf(clsUI.CombinationText, "None")];
            clsDeviceData.configGS_2 = clsUI.CombinationValue[System.Array.IndexOf(clsUI.CombinationText, "None")];
            clsDeviceData.configRsv13 = 0;
            clsDeviceData.configRsv17 = 3;
            clsDeviceData.configFNC1_3 = clsUI.CombinationValue[System.Array.IndexOf(clsUI.CombinationText, "None")];
            clsDeviceData.configGS_3 = clsUI.CombinationValue[System.Array.IndexOf(clsUI.CombinationText, "None")];
            clsDeviceData.configDataRedundantC39 = 1;
            clsDeviceData.configDataRedundantCBAR = 1;
            clsDeviceData.configDataRedundantPDF417_C93_CheckSumS25_M25_2222 = 0;
            clsDeviceData.configDataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112 = 0;
            clsDeviceData.configDataRedundantEAN8_UPCE_22 = 0;
        }

    }
    /// <summary>
    /// Runs every clsZ8072P step first, then changes the size, the names and a few flags.
    /// Auto-scan, all three aim options, the LF terminator, Persian/Arabic encoding, the optional 2
    /// of 5 checksums and function key extension become available.
    /// </summary>
    public class clsZ8072U : clsZ8072P
    {
        public clsZ8072U()
        {
            // This 576 stays in place for every model derived from this one.
            clsDeviceData.iConfigSize = 576;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8072 Ultra")];
            // Unlike the Plus model, the update-table entry here has the same form as the display
            // name.
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z-8072 Ultra")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z-8072 Ultra")];

            // Auto-scan is enabled, but its standby time stays off, and the standby tables are
            // still the empty ones from the base.
            clsDeviceData.bAutoScanModeEn = true;     
            clsDeviceData.bAutoScanModeStandbyTimeEn = false; 
            clsDeviceData.bAimAlwaysOffEn = true;            
            clsDeviceData.bAimAlwaysOnEn = true;               
            clsDeviceData.bAimAutoEn = true;                    
            clsDeviceData.bTermiCharLfEn = true;                
            clsDeviceData.bPersianArabicEncodingEn = true;      
            clsDeviceData.bMatrix2of5OptionalChecksumEn = true; 
            clsDeviceData.bStaight2of5OptionalChecksumEn = true;
            clsDeviceData.bFuncKeyExtEn = true;
        }
    }
    /// <summary>
    /// Runs both 8072 bodies first. It then turns off presentation, continue, auto-scan and the aim
    /// options, and turns on phone scanning, behavior settings, standby time, header and aux. It
    /// also replaces the standby, delay, behavior and beep tables.
    /// </summary>
    public class clsZ8082 : clsZ8072U
    {
        public clsZ8082()
        {
            // Writes 576 again, the same value clsZ8072U already set.
            clsDeviceData.iConfigSize = 576;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8082")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z8082")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z8082")];

            clsDeviceData.bMobilePhoneScanSupportEn = true;
            clsDeviceData.bAutoScanModeEn = false;
            clsDeviceData.bPresentationModeEn =false;
            clsDeviceData.bContinueModeEn = false;
            clsDeviceData.bBehaviorSettingEn = true;
            clsDeviceData.bAutoScanModeStandbyTimeEn = true;
            clsDeviceData.bBeepFreqMediumEn = false;
            clsDeviceData.bHeaderEn = true;
            clsDeviceData.bZ8072PhoneModeEn = false;
            clsDeviceData.bZ8072PhoneKeyEn = false;
            clsDeviceData.bAimAlwaysOffEn = false;
            clsDeviceData.bAimAlwaysOnEn = false;
            clsDeviceData.bAimAutoEn = false;
            clsDeviceData.bTermiCharLfEn = false;     
            clsDeviceData.bPersianArabicEncodingEn = false;
            clsDeviceData.bAuxEn = true;

            // Standby labels and values must be parallel: configStandbyTime below reads the value
            // at the index of "15 sec" in this label array.
            clsDeviceData.aryStandbyTimeText = clsUI.StandbyTimeTextSec;
            clsDeviceData.aryStandbyTimeVal = clsUI.StandbyTimeValSec;

            // Because the delay table is swapped, configDelayTime is recomputed below; the base
            // value came from the default table.
            clsDeviceData.aryDelayTimeText = clsUI.DelayTimeTextZ8082;
            clsDeviceData.aryDelayTimeVal = clsUI.DelayTimeValZ8082;

            // With continue mode off, the continue-behavior list is emptied, and the behavior list
            // comes from the Z8082 table instead.
            clsDeviceData.aryContinueModeBehaviorText = new string[] { };
            clsDeviceData.aryBehaviorSettingText = clsUI.BehaviorSettingTextZ8082;

            // iSensibilitySecondTopLevel is not touched and stays 0 from the base.
            clsDeviceData.iSensibilityMainTopLevel = 10;
            clsDeviceData.iGainTopLevel = 5;

            clsDeviceData.aryBeepTimeVal = clsUI.BeepTimeValZ8082;
            clsDeviceData.aryBeepFreqVal = clsUI.BeepFreqValZ8082;

            // These rewrite the same true flags and table references the base set; the only change
            // in this block is UPCA leading character, which becomes false.
            clsDeviceData.bDataRedundantUPCAEn = true;
            clsDeviceData.bDataRedundantEAN8En = true;
            clsDeviceData.bDataRedundantEAN13En = true;
            clsDeviceData.bDataRedundantC128En = true;
            clsDeviceData.bDataRedundantC39En = true;
            clsDeviceData.bDataRedundantC93En = true;
            clsDeviceData.bDataRedundantCBAREn = true;
            clsDeviceData.bDataRedundantI25En = true;
            clsDeviceData.bDataRedundantPDF417En = true;
            clsDeviceData.bUPCALeadingCharacterEn = false;

            clsDeviceData.aryDataRedundantUPCAText = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantEAN8Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantEAN13Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantC128Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantC39Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantC93Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantCBARText = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantI25Text = clsUI.DataRedundantText;
            clsDeviceData.aryDataRedundantPDF417Text = clsUI.DataRedundantText;

            clsDeviceData.bMatrix2of5OptionalChecksumEn = false;
            clsDeviceData.bStaight2of5OptionalChecksumEn = false;
            clsDeviceData.bFuncKeyExtEn = false;

            clsDeviceData.configWorkMode = 8;
            // Recomputed against the Z8082 beep table. Frequency is now "Low", still indexed by
            // the shared BeepFreqType labels.
            clsDeviceData.configBeepDuration = clsDeviceData.aryBeepTimeVal[System.Array.IndexOf(clsUI.BeepTimeType, "50 msec")];
            clsDeviceData.configBeepFreq = clsDeviceData.aryBeepFreqVal[System.Array.IndexOf(clsUI.BeepFreqType, "Low")];
            // The index comes from the label array just assigned, so "15 sec" must appear in
            // StandbyTimeTextSec or the -1 index throws.
            clsDeviceData.configStandbyTime = clsDeviceData.aryStandbyTimeVal[System.Array.IndexOf(clsDeviceData.aryStandbyTimeText, "15 sec")];
            // DelayTimeTextZ8082 is the array now held in aryDelayTimeText, so the index lines up
            // with aryDelayTimeVal.
            clsDeviceData.configDelayTime = clsDeviceData.aryDelayTimeVal[System.Array.IndexOf(clsUI.DelayTimeTextZ8082, "500 msec")];
            clsDeviceData.configImgDiff = 4;
            clsDeviceData.configRsv6 = 2;
            clsDeviceData.configRsv17 = 0;

            clsDeviceData.configDataRedundantPDF417_C93_CheckSumS25_M25_2222 = 0;
            clsDeviceData.configDataRedundantUPCA_I25_5Addendum_2Addendum_C128_22112 = 0;
            clsDeviceData.configDataRedundantEAN8_UPCE_22 = 0;
        }
    }
    /// <summary>
    /// Runs all three earlier bodies first. It then restores presentation, continue and auto-scan,
    /// adds motion mode, and uses the default standby tables and the Z8182 beep tables. The Z8082
    /// delay tables, behavior flags and configDelayTime from the "500 msec" lookup are kept.
    /// </summary>
    public class clsZ8182 : clsZ8082
    {
        public clsZ8182()
        {
            clsDeviceData.iConfigSize = 576;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-8182")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z-8182")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z-8182")];

            clsDeviceData.bMobilePhoneScanSupportEn = false;
            clsDeviceData.bPresentationModeEn = true;
            clsDeviceData.bContinueModeEn = true;
            clsDeviceData.bAutoScanModeEn = true;
            clsDeviceData.bMotionModeEn = true;
            // Continue and auto-scan lose sensibility, while presentation gets both sensibility
            // and gain.
            clsDeviceData.bContinueModeSensibilityMainEn = false;
            clsDeviceData.bAutoScanModeSensibilityMainEn = false;
            clsDeviceData.bAutoScanModeStandbyTimeEn = true;
            clsDeviceData.bBeepLength10msecEn = true;
            clsDeviceData.bBeepFreqMediumEn = true;
            clsDeviceData.bBeepPowerUpEn = true;
            clsDeviceData.bBeepVolumeEn = true;
            // Phone mode comes back on, but bZ8072PhoneKeyEn stays false as clsZ8082 left it.
            clsDeviceData.bZ8072PhoneModeEn = true;
            clsDeviceData.bUSBOutputSpeedEn = true;
            clsDeviceData.bPersianArabicEncodingEn = true;
            clsDeviceData.bContinueModeBehaviorEn = false; 
            clsDeviceData.bPresentationModeSensibilityMainEn = true;
            clsDeviceData.bPresentationModeGainEn = true;
            clsDeviceData.bAuxEn = false;

            // Back to the default standby tables; configStandbyTime is recomputed below because
            // the inherited value came from the seconds table.
            clsDeviceData.aryStandbyTimeText = clsUI.StandbyTimeTextDef;
            clsDeviceData.aryStandbyTimeVal = clsUI.StandbyTimeValDef;

            clsDeviceData.aryBehaviorSettingText = clsUI.BehaviorSettingTextZ8182;

            clsDeviceData.aryBeepTimeVal = clsUI.BeepTimeValZ8182;
            clsDeviceData.aryBeepFreqVal = clsUI.BeepFreqValZ8182;

            clsDeviceData.bUPCALeadingCharacterEn = true;
            clsDeviceData.bFuncKeyExtEn = true;

            clsDeviceData.configUsbUnicode = 9;
            // Restores the base work mode after clsZ8082 set it to 8.
            clsDeviceData.configWorkMode = 1;
            clsDeviceData.configBeepOn = 11;
            // Both are recomputed because aryBeepTimeVal and aryBeepFreqVal now point to the Z8182
            // tables. The 8082 step had picked "Low" from its own table.
            clsDeviceData.configBeepDuration = clsDeviceData.aryBeepTimeVal[System.Array.IndexOf(clsUI.BeepTimeType, "50 msec")];
            clsDeviceData.configBeepFreq = clsDeviceData.aryBeepFreqVal[System.Array.IndexOf(clsUI.BeepFreqType, "Medium")];
            // "5 minutes" is looked up in StandbyTimeTextDef, the label array assigned above.
            clsDeviceData.configStandbyTime = clsDeviceData.aryStandbyTimeVal[System.Array.IndexOf(clsDeviceData.aryStandbyTimeText, "5 minutes")];
            clsDeviceData.configRsv17 = 1;
        }
    }
}
