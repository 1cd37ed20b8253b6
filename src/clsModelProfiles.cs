namespace Scan_Utility
{
    /// <summary>
    /// Profile for the Z-3272 and the root of the Z-3272/Z-5652 chain. It starts from the full
    /// Z-8072 Plus profile, so every member that profile writes is set, and then sets its names
    /// and the members the Z-8072 chain leaves unset.
    /// </summary>
    public class clsZ3272 : clsZ8072P
    {
        public clsZ3272()
        {
            clsDeviceData.iConfigSize = 551;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-3272")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z3272")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z3272")];

            // These four modes follow the other modes of the Z-8072 Plus: main sensitivity only.
            clsDeviceData.bTriggerModeSensibilityMainEn = true;
            clsDeviceData.bHighResolutionModeSensibilityMainEn = true;
            clsDeviceData.bMotionModeSensibilityMainEn = true;
            clsDeviceData.bPhoneModeSensibilityMainEn = true;
        }
    }
    /// <summary>
    /// The Z-3272 Plus keeps the Z-3272 options.
    /// </summary>
    public class clsZ3272P : clsZ3272
    {
        public clsZ3272P()
        {
            clsDeviceData.iConfigSize = 551;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-3272 Plus")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z3272+")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z-3272 Plus")];
        }
    }
    /// <summary>
    /// The Z-5652 keeps the Z-3272 options.
    /// </summary>
    public class clsZ5652 : clsZ3272P
    {
        public clsZ5652()
        {
            clsDeviceData.iConfigSize = 551;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-5652")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z5652")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z5652")];
        }
    }
    /// <summary>
    /// The Z-5652 Plus adds the behavior setting, which switches between no tuning, main and
    /// secondary sensitivity, and gain (cmbBehaviorSetting_SelectedIndexChanged).
    /// </summary>
    public class clsZ5652P : clsZ5652
    {
        public clsZ5652P()
        {
            clsDeviceData.iConfigSize = 551;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z5652+")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z-5652 Plus")];

            clsDeviceData.bBehaviorSettingEn = true;
            // Three entries: the behavior handler tells indexes 0, 1 and 2 apart.
            clsDeviceData.aryBehaviorSettingText = clsUI.BehaviorSettingTextZ8082;

            // The only model with a secondary sensitivity.
            clsDeviceData.iSensibilityMainTopLevel = 5;
            clsDeviceData.iSensibilitySecondTopLevel = 5;
            clsDeviceData.iGainTopLevel = 5;

            // The level defaults are combo indexes, so they must stay below the top levels above.
            clsDeviceData.configRsv3 = 2;
            clsDeviceData.configRsv6 = 2;
            clsDeviceData.configRsv17 = 0;
        }
    }
    /// <summary>
    /// The Z-5652 Ultra, the only model of EZ Command. It has the trigger, continue, auto scan,
    /// high resolution, motion, phone and ID modes (the modes Setting2Config gives an image size
    /// for), but no behavior setting.
    /// </summary>
    public class clsZ5652U : clsZ5652P
    {
        public clsZ5652U()
        {
            // The image size byte sits at offset 458, so the block must be longer than 458.
            clsDeviceData.iConfigSize = 576;

            clsDeviceData.strModelName = clsUI.ModelNameText[System.Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra")];
            clsDeviceData.strModelNameUpdate = clsUI.ModelNameUpdate[System.Array.IndexOf(clsUI.ModelNameUpdate, "Z-5652 Ultra")];
            clsDeviceData.strModelNameDevice = clsUI.ModelNameDevice[System.Array.IndexOf(clsUI.ModelNameDevice, "Z-5652 Ultra")];

            clsDeviceData.bTriggerModeEn = true;
            clsDeviceData.bPresentationModeEn = false;
            clsDeviceData.bContinueModeEn = true;
            clsDeviceData.bAutoScanModeEn = true;
            clsDeviceData.bHighResolutionModeEn = true;
            clsDeviceData.bMotionModeEn = true;
            clsDeviceData.bPhoneModeEn = true;
            // The ID mode also needs the ImagingMode bit, which newer firmware gives.
            clsDeviceData.bIdModeEn = true;
            clsDeviceData.bAutoScanModeStandbyTimeEn = true;

            clsDeviceData.bBehaviorSettingEn = false;
            clsDeviceData.aryBehaviorSettingText = new string[] { };
            clsDeviceData.iSensibilitySecondTopLevel = 0;

            clsDeviceData.bTriggerModeGainEn = true;
            clsDeviceData.bContinueModeGainEn = true;
            clsDeviceData.bAutoScanModeGainEn = true;
            clsDeviceData.bHighResolutionModeGainEn = true;
            clsDeviceData.bMotionModeGainEn = true;
            clsDeviceData.bPhoneModeGainEn = true;

            // The standby tables must be assigned before configStandbyTime is taken from them.
            clsDeviceData.aryStandbyTimeText = clsUI.StandbyTimeTextDef;
            clsDeviceData.aryStandbyTimeVal = clsUI.StandbyTimeValDef;

            // Trigger mode, which takes image size 3 in Setting2Config.
            clsDeviceData.configWorkMode = 0;
            clsDeviceData.configImageSize = 3;
            clsDeviceData.configStandbyTime = clsDeviceData.aryStandbyTimeVal[System.Array.IndexOf(clsDeviceData.aryStandbyTimeText, "5 minutes")];
        }
    }
}
