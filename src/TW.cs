/*
 * Holds the Traditional Chinese message and caption texts as compile-time constants, grouped by
 * the window that shows them, with member names identical to those in CN. A caller choosing a
 * language can therefore switch between the two classes without changing which member it reads.
 */
namespace Scan_Utility
{
    /// <summary>
    /// Traditional Chinese texts, used when Language is "zh-TW".
    /// </summary>
    public static class TW
    {
        #region Start window
        /// <summary>
        /// Every name here must also exist in CN, and the reverse, because code that chooses by
        /// language reads the same member name from either class.
        /// </summary>
        public const string ReadyToConnectDevice = "準備連接裝置。";
        public const string PleaseComfirmTheQRCodeHasBeenScanned = "請確認已掃描此條碼。";
        #endregion

        #region Main window
        public const string SettingNotCompleted = "設定尚未完成，請檢查後再試一次。";
        public const string SettingHasBeenChenged = "設定已變更但尚未套用。";
        public const string CurrentSettingsWillBeAbandoned = "目前的設定將被放棄。";
        public const string DoYouRealWantToLeave = "確定要離開嗎？";
        public const string SendFailMSG = "設定傳送到裝置失敗。";
        public const string PortOpenFailMSG = "無法開啟裝置的 COM 埠。";
        public const string Disconnect = "已中斷連線";
        public const string DisconnectMSG = "已中斷連線！請掃描此條碼以重新載入設定。";
        #endregion

        #region Update window
        public const string Apply = "套用";
        #endregion

        #region Message box titles
        /// <summary>
        /// These two captions head message boxes, next to the main window texts above.
        /// </summary>
        public const string Error = "錯誤";
        public const string Warning = "警告";
        #endregion
    }
}
