/*
 * Holds the Simplified Chinese message and caption texts as compile-time constants, one per
 * message shown by the start window, the main window, the update window and the message box
 * titles. Each constant has a twin of the same name in TW, so a caller that picks a class by
 * language reads the same member from either one.
 */
namespace Scan_Utility
{
    /// <summary>
    /// Simplified Chinese texts, used when Language is "zh-CN".
    /// </summary>
    public static class CN
    {
        #region Start window
        /// <summary>
        /// Being const, each text is copied into every place that uses it when that code is
        /// compiled, so changing a text here takes effect only after its users are rebuilt.
        /// </summary>
        public const string ReadyToConnectDevice = "准备连接设备。";
        public const string PleaseComfirmTheQRCodeHasBeenScanned = "请确认已扫描此条码。";
        #endregion

        #region Main window
        public const string SettingNotCompleted = "设置尚未完成，请检查后再试一次。";
        public const string SettingHasBeenChenged = "设置已更改但尚未应用。";
        public const string CurrentSettingsWillBeAbandoned = "当前的设置将被放弃。";
        public const string DoYouRealWantToLeave = "确定要离开吗？";
        public const string SendFailMSG = "设置发送到设备失败。";
        public const string PortOpenFailMSG = "无法打开设备的 COM 端口。";
        public const string Disconnect = "已断开连接";
        public const string DisconnectMSG = "已断开连接！请扫描此条码以重新加载设置。";
        #endregion

        #region Update window
        public const string Apply = "应用";
        #endregion

        #region Message box titles
        /// <summary>
        /// The two captions below serve as message box titles that go with the texts above.
        /// </summary>
        public const string Error = "错误";
        public const string Warning = "警告";
        #endregion
    }
}
