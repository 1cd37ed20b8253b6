namespace Scan_Utility
{
    /// <summary>
    /// English texts of the messages, titles and labels. Language is "en-US" unless changed, so
    /// these are the texts shown.
    /// </summary>
    public static class English
    {
        #region Start window
        // lblStep of the start window (EZ Utility): how to connect the scanner.
        public const string MainMenuStep3 = "Step 1. Please connect your device with a USB cable to get started.\r\nStep 2. Please scan this barcode to enter setting mode.";
        // lblStep of the start window (EZ Command): pick the port and press Connect.
        public const string MainMenuStep4 = "Step 1. Please connect your device with a USB cable to get started.\r\nStep 2. Please select its COM port and press Connect.";
        public const string SkipThisStep = "Click here to skip this step.(Offline mode)";
        public const string ReadyToConnectDevice = "Ready to connect to the device.";
        public const string PleaseComfirmTheQRCodeHasBeenScanned = "Please confirm that the barcode has been scanned.";
        public const string COMPortUnavalible = "COM Port Unavailable";
        public const string COMPortUnavalibleMSG = "The COM port is in use. Please close the other application that uses it and try again.";
        // Progress label while the configuration is read and while the main window is built.
        public const string DataReceive = "Receiving data...";
        public const string FormIsBuilding = "Building the settings window...";
        #endregion

        #region Main window
        // Title suffix of the main window when no scanner is connected.
        public const string OfflineMode = "Offline Mode";
        public const string Factory = "All settings will be set to the factory defaults.\nDo you want to continue?";
        public const string SettingNotCompleted = "The settings are not complete. Please check them and try again.";
        public const string SettingHasBeenChanged = "The settings have been changed but not applied.";
        public const string CurrentSettingsWillBeAbandoned = "The current settings will be abandoned.";
        public const string DoYouRealWantToLeave = "Do you really want to leave?";
        public const string SendFailMSG = "Failed to send the settings to the device.";
        public const string PortOpenFailMSG = "Failed to open the COM port of the device.";
        // frmScanConfig title and text after the scanner was reset.
        public const string Disconnect = "Disconnected";
        public const string DisconnectMSG = "Disconnected! Please scan this barcode to reload configs.";
        public const string SaveConfigFile = "Save Config File";
        public const string SaveCompleted = "The config file has been saved.";
        public const string SaveFailed = "Failed to save the config file.";
        public const string Wrongfile = "This is not a firmware file.";
        public const string WrongFilePath = "The file cannot be found. Please check the file path.";
        public const string FwUpdateCompleted = "The firmware update is completed.";
        #endregion

        #region Update window
        // Title of the update window when it sends the settings (Apply) or a firmware file.
        public const string Apply = "Apply";
        public const string FirmwareUpdate = "Firmware Update";
        public const string FWUpdateLabel = "Please scan this barcode to enter setting mode and start the update.";
        public const string ConnecttingToDevice = "Connecting to the device...";
        public const string PleaseWait = "Please wait.";
        // Progress text: SendBytes + n + "KB\n" + FileSize + m + "KB".
        public const string SendBytes = "Sent: ";
        public const string FileSize = "File size: ";
        public const string SendCompleted = "Sending is completed. Updating...";
        public const string SendFail = "Sending failed.";
        public const string UpdateCompleted = "The update is completed.";
        #endregion

        #region Message box titles
        public const string Error = "Error";
        public const string Warning = "Warning";
        public const string Completed = "Completed";
        public const string Succeeded = "Succeeded";
        public const string Fail = "Fail";
        #endregion
    }
}
