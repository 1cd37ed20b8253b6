/*
 * Loads the Z-8062 profile into the static fields of clsDeviceData, which the rest of the program
 * reads. The constructor sets UI enable flags, option lists and default configuration values.
 * Several defaults are found by looking up a label's position in one clsUI table and reading the
 * same position in another, so paired tables must stay aligned. Some lookups read arrays assigned
 * earlier in the constructor, so the order of assignments matters. Because the fields are static,
 * building this object replaces whatever profile was loaded before.
 */
#pragma warning disable 0168,0219
using System;
using System.Windows.Forms;

namespace Scan_Utility
{
    public class clsZ8062
    {
        public clsZ8062()
        {
            clsDeviceData.iConfigSize = 452;

            // Array.IndexOf returns -1 when "Z-8062" is missing from a table, and indexing with -1
            // throws IndexOutOfRangeException. When the label is present, the value read back is
            // the matching entry itself.
            clsDeviceData.strModelName = clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8062")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[Array.IndexOf(clsUI.ModelNameUpdate, "Z-8062")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[Array.IndexOf(clsUI.ModelNameDevice, "Z-8062")];

            // ========== UI OFF ==========
            // showImages
            clsDeviceData.bShowImg = false;

            // modeOperation
            clsDeviceData.bHandheldModeEn = true;               // Handheld Mode
            clsDeviceData.bHandsFreeModeEn = false;             // HandsFree Mode
            clsDeviceData.bContinueModeEn = false;              // Continue Mode
            // Of the five operation-mode flags, only Handheld and AutoScan are enabled.
            clsDeviceData.bAutoScanModeEn = true;               // AutoScan Mode
            clsDeviceData.bClientModeEn = false;                // Client Mode
            clsDeviceData.strClientMode = "Client Mode";

            // lblContinueModeBehavior
            clsDeviceData.blblContinueModeBehaviorEn = false;
            clsDeviceData.bcmbContinueModeBehaviorEn = false;

            // lblBehaviorSetting
            clsDeviceData.blblBehaviorSettingEn = false;
            clsDeviceData.bcmbBehaviorSettingEn = false;

            // lblSensibilityMain
            clsDeviceData.blblSensibilityMainEn = false;
            clsDeviceData.bcmbSensibilityMainEn = false;

            // lblPhoneMode
            clsDeviceData.bPhoneModeEn = false;

            // cmbPhoneKey
            clsDeviceData.bPhoneKeyEn = false;

            // Aim
            clsDeviceData.bAimAlwaysOffEn = false;
            clsDeviceData.bAimAlwaysOnEn = false;
            clsDeviceData.bAimAutoEn = false;

            // Illumination
            clsDeviceData.bHandheldModeIllumAlwaysOffEn = true;
            clsDeviceData.bHandheldModeIllumAlwaysOnEn = true;
            clsDeviceData.bHandheldModeIllumAutoEn = true;

            clsDeviceData.bAutoScanModeIllumAlwaysOffEn = false;
            clsDeviceData.bAutoScanModeIllumAlwaysOnEn = false;
            clsDeviceData.bAutoScanModeIllumAutoEn = false;

            // cmbStandbyTime
            clsDeviceData.aryStandbyTimeText = clsUI.StandbyTimeTextDef;
            clsDeviceData.aryStandbyTimeVal = clsUI.StandbyTimeValDef;

            // cmbDelayTime
            clsDeviceData.aryDelayTimeVal = clsUI.DelayTimeValDef;

            // cmbContinueModeBehavior
            clsDeviceData.aryContinueModeBehaviorText = new string[] { };

            // cmbBehaviorSetting
            clsDeviceData.aryBehaviorSettingText = new string[] { };

            // topLevel
            clsDeviceData.iSensibilityMainTopLevel = 0;
            clsDeviceData.iSensibilitySecondTopLevel = 0;
            clsDeviceData.iGainTopLevel = 0;

            // cmbBeepTime
            clsDeviceData.aryBeepTimeVal = clsUI.BeepTimeValZ8062;

            // applyStorage
            clsDeviceData.bCountryCodeNew = false;

            // chkUPCJANSet_1
            clsDeviceData.bJANCodeEnableEn = false;

            // chkDataRedundantC39En
            clsDeviceData.bDataRedundantC39En = false;
            clsDeviceData.bDataRedundantCBAREn = false;

            // cmbSeparator
            clsDeviceData.arySeparatorText = new string[] { };

            // cmbDataRedundant
            clsDeviceData.aryDataRedundantText = new string[] { };

            // chkTruncateReturn
            clsDeviceData.bTruncateReturnEn = false;

            // chkCapsCase
            clsDeviceData.bCapsCaseEn = false;

            // chkGS1128AIMIDEnable
            clsDeviceData.bGS1128AIMIDEnableEn = false;
            clsDeviceData.bGS12DAIMIDEnableEn = false;

            // chkCombinationChar3
            clsDeviceData.bCombinationChar3 = false;

            // chkJISEncodingEnable
            clsDeviceData.bJISEncodingEnableEn = false;

            // UI OFF Setting
            clsDeviceData.configReadableCodes = 260969085L;

            clsDeviceData.configC32TransmitAchar = 187;

            clsDeviceData.configWorkMode = 8;

            clsDeviceData.configCID = 6;
            clsDeviceData.configAiming = 2;
            // The position is found in clsUI.BeepTimeType but read from aryBeepTimeVal, so both
            // arrays must list the same durations in the same order. If they do, "50 msec" maps to
            // BeepTime50ms, which is 2500.
            clsDeviceData.configBeepDuration = clsDeviceData.aryBeepTimeVal[Array.IndexOf(clsUI.BeepTimeType, "50 msec")];

            // The text and value arrays are both taken from the clsUI defaults above, so the
            // position of "5 minutes" in one picks the matching entry in the other.
            clsDeviceData.configStandbyTime = clsDeviceData.aryStandbyTimeVal[Array.IndexOf(clsDeviceData.aryStandbyTimeText, "5 minutes")];

            // The position comes from clsUI.DelayTimeText but is used to index aryDelayTimeVal, so
            // these two tables must stay aligned.
            clsDeviceData.configDelayTime = clsDeviceData.aryDelayTimeVal[Array.IndexOf(clsUI.DelayTimeText, "500 msec")];
            clsDeviceData.configSpecialFunc = 0;
            clsDeviceData.configRsv3 = 10;
            clsDeviceData.configImgDiff = 10;
            clsDeviceData.configRsv6 = 10;

            // $ $ $
            clsDeviceData.configFNC1 = clsUI.SubstitutionValue[Array.IndexOf(clsUI.SubstitutionText, "$")];
            clsDeviceData.configGS = clsUI.SubstitutionValue[Array.IndexOf(clsUI.SubstitutionText, "$")];
            clsDeviceData.configFNC1_2 = clsUI.CombinationValue[Array.IndexOf(clsUI.CombinationText, "None")];
            clsDeviceData.configGS_2 = clsUI.CombinationValue[Array.IndexOf(clsUI.CombinationText, "None")];
            clsDeviceData.configRsv13 = 0;
            clsDeviceData.configRsv17 = 3;

            // None None None
            clsDeviceData.configFNC1_3 = clsUI.CombinationValue[Array.IndexOf(clsUI.CombinationText, "None")];
            clsDeviceData.configGS_3 = clsUI.CombinationValue[Array.IndexOf(clsUI.CombinationText, "None")];

            clsDeviceData.configDataRedundantC39 = 4;
            clsDeviceData.configDataRedundantCBAR = 4;
        }
    }

    /// <summary>
    /// Each value is 50 times the millisecond count in its name, for example 100 ms gives 5000 and
    /// 200 ms gives 10000.
    /// </summary>
    public enum BeepTimeZ8062 : int
    {
        BeepTime50ms = 2500,
        BeepTime100ms = 5000,
        BeepTime150ms = 7500,
        BeepTime200ms = 10000,
    }
}
