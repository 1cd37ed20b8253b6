/*
 * Builds the main settings window for a scanner, both when a device is connected and in offline
 * mode. All settings live in the static DecoderConfig. Factory reset, config import and offline
 * mode overwrite it and then call SyncAllItem. Export first copies the controls back with
 * Setting2Config before saving. Firmware update takes two steps: browsing checks the file's magic
 * number and shows the model and version text from its header, then the update button hands the
 * path to a reused frmFWUpdate dialog that does the transfer. The form draws its own left-side
 * tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Scan_Utility.Properties;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
		#region Variable
        private System.ComponentModel.IContainer components = null;
        public string Language = "en-US";
        private frmStartMenu loginform = null;
        /// <summary>
        /// Cleared after every factory-reset prompt, whether or not the reset was confirmed.
        /// </summary>
        private bool UpdateSuccess = false;
        public bool isScanConfig = false;
        public bool isMinimum = false;
        private bool bRunSync = false;
        /// <summary>
        /// Set by getDeviceConnectMode from DecoderConfig.OUTPUT_MODE and copied into the update
        /// dialog before a firmware transfer starts.
        /// </summary>
        private bool isUSB_HID = false;
        /// <summary>
        /// When true, btUpdate_Click forces the update dialog's isUSB_HID to true whatever the real
        /// output mode is.
        /// </summary>
        private bool isSendFail = false;
        private bool isSendFailExist = false;
        public int iConnectMode = 0;//0-CDC 1-RS232
        /// <summary>
        /// Passed unchanged with the data, parity and stop bit strings to each new frmFWUpdate.
        /// </summary>
        public int iRs232BaudRate = 115200;
        public string strDataBit = "";
        public string strParityCheck = "";
        public string strStopBit = "";
        public bool bDevDiff = false;
        /// <summary>
        /// Makes getDeviceConnectMode append the model name to the title only on its first call, so
        /// repeated calls don't stack it.
        /// </summary>
        private bool firstEntry = true;
        /// <summary>
        /// Passed to the frmFWUpdate constructor along with the model name and serial settings.
        /// </summary>
        public byte iVersionCheck = 3;
        /// <summary>
        /// Holds 26 entries. Devices without the new country code format are offered only the first
        /// 20, USA through Finland; see InitialObject.
        /// </summary>
        private string[] strCountryCode = { "USA", "Belgium", "Britain", "Denmark", "France", "Germany", "Italy", "Norway",
                                            "Portugal", "Spain", "Sweden", "Switzerland", "Japan", "Hungary", "Czech Republic",
                                            "Slovakia", "Romania", "Croatia", "Poland", "Finland", "United Kingdom", "Russia", 
                                            "Turkey-Q", "Brazil", "Turkey-F", "Alt Mode"};
        /// <summary>
        /// Chooses which button takes focus before a factory reset: Apply when connected, Load
        /// Device when offline.
        /// </summary>
        private bool g_bOnline = false;
        public frmStartMenu fStartMenu = null;
        private string g_strCmb2DgvText = "";
        private bool g_bStopMoveParamObject = false;
        private bool g_bTb2DgvPrefixPreviewKeyDownEnter = false;
        private bool g_bTb2DgvSuffixPreviewKeyDownEnter = false;
        public bool g_bPressPrefixBtn = false;
        public bool g_bPressSuffixBtn = false;
        private byte[] g_iData = null;
        private bool bPALES = false;
        private bool bJLES = false;
        public bool g_bCmdDataBtnPress = false;
        private BinaryReader bfile = null;
        /// <summary>
        /// Sized to the 40-byte firmware header; btBworse_Click refuses any file shorter than that.
        /// </summary>
        private byte[] fw_header = new byte[40];
        private byte[] fw_data = new byte[1024];
        private int fw_length = 0;
        private string strShowMsg = "";
        private byte[] aryReceive = null;
        private string strUpdateCmd = "";
        /// <summary>
        /// Handshake keywords; the two host-side strings end with a carriage return.
        /// </summary>
        private string szEcho = string.Format("{0}", "Echo");
        private string szClientSync = string.Format("{0}", "DevSync");
        private string szComplete = string.Format("{0}", "Complete");
        private string szHostEnd = string.Format("{0}", "End\r");
        private string szHostSync = string.Format("{0}", "HostSync\r");
        private byte iUpdateStep = 0;
        private int iSendDataBytes = 0;
        private UpdateFileType gFileType = UpdateFileType.NONE;
        private Bitmap g_bmp = null;
        private Bitmap g_bmpSave = null;
        private LockBitmap lockbmp = null;
        private LockBitmap lockbmpSave = null;
        private PaintEventArgs paintEvent = null;
        private PaintEventArgs paintEventSave = null;
        private int iBytes = 0;
        private byte[] aryReadBuf = null;
        private bool bGetImage = false;
        private bool bGetImgforClient = false;
        private int iWidth = 0;
        private int iHeight = 0;
        private int iFrameSize = 0;
        private byte[] aryImgBuf = null;
        private int iBytesSum = 0;
        #endregion
        #region Constructor, Destructor
        /// <summary>
        /// bOnline chooses the focus target on factory reset; firstform supplies the port name used
        /// for firmware updates.
        /// </summary>
        public frmMainMenu(frmStartMenu firstform, bool bOnline)
        {
            g_bOnline = bOnline;
            loginform = firstform;

            // Reading Handle forces the window handle to exist before the designer builds the
            // controls; the value is kept in handle.
            handle = this.Handle;
            InitializeComponent();

            // These fixed positions replace the designer layout; the QR code picture is moved far
            // outside the usual visible area.
            btnApply.Location = new Point(10, 565);
            btnDiscard.Location = new Point(10, 615);
            btnLoadDevice.Location = new Point(10, 585);
            picQRCode.Location = new Point(1000, 1000);
            this.Load += new EventHandler(Form1_Load);

            frmAboutBox AboutBox = new frmAboutBox();
            // The title depends on clsUI.UIType. For any value other than 0 or 1 the designer's
            // title stays.
            if (clsUI.UIType == 0)
            this.Text = AboutBox.AssemblyProduct + " " + AboutBox.AssemblyVersion;
            else if (clsUI.UIType == 1)
                this.Text = "EZ Command " + AboutBox.AssemblyVersion;
            // The about box is created only to read the assembly product and version, so it is
            // disposed at once.
            AboutBox.Dispose();

            // Subscribes to the global keyboard hook, so key presses reach KeyboardHook_KeyDown
            // even when another control has focus.
            KeyboardHook.GlobalKeyDown += new System.Windows.Forms.KeyEventHandler(KeyboardHook_KeyDown);
        }

        /// <summary>
        /// Fills the option lists of the combo boxes from the static text tables. Item order
        /// follows the table order, so a combo index matches the position in its source array.
        /// </summary>
        private void InitialObject()
        {
            cmbStandbyTime.Items.AddRange(clsDeviceData.aryStandbyTimeText);
            cmbDelayTime.Items.AddRange(clsDeviceData.aryDelayTimeText);
            cmbContinueModeBehavior.Items.AddRange(clsDeviceData.aryContinueModeBehaviorText);
            cmbBehaviorSetting.Items.AddRange(clsDeviceData.aryBehaviorSettingText);

            // Builds "Level 1" up to "Level N". For example, a top level of 3 gives index 0 =
            // Level 1 through index 2 = Level 3; a top level of 0 leaves the list empty.
            for (int i = 1; i <= clsDeviceData.iSensibilityMainTopLevel; i++)
                cmbSensibilityMain.Items.Add("Level " + i);

            for (int i = 1; i <= clsDeviceData.iSensibilitySecondTopLevel; i++)
                cmbSensibilitySecondary.Items.Add("Level " + i);

            for (int i = 1; i <= clsDeviceData.iGainTopLevel; i++)
                cmbGain.Items.Add("Level " + i);

            // Looking the name up and indexing back yields the same string, so the model name must
            // be present in ModelNameText; IndexOf returning -1 would throw
            // IndexOutOfRangeException.
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
            {
                cmbRS232BaudRate.Items.AddRange(clsUI.BaudRateTextZ8182);
            }
            else
            {
                cmbRS232BaudRate.Items.AddRange(clsUI.BaudRateText);
            }

            if (clsDeviceData.bCountryCodeNew)
            {
                cmbCountryCode.Items.AddRange(strCountryCode);
            }
            else if (clsDeviceData.bCountryCodeNew == false)
            {
                // Older country code format: only indexes 0 to 19 are added, ending at Finland.
                for (int i = 0; i < 20; i++)
                {
                    cmbCountryCode.Items.Add(strCountryCode[i]);
                }
            }

            vReadableSymbologyTableInit();

            cmbSeparator.Items.AddRange(clsDeviceData.arySeparatorText);
            cmbDataRedundantUPCA.Items.AddRange(clsDeviceData.aryDataRedundantUPCAText);
            cmbDataRedundantEAN8.Items.AddRange(clsDeviceData.aryDataRedundantEAN8Text);
            cmbDataRedundantEAN13.Items.AddRange(clsDeviceData.aryDataRedundantEAN13Text);
            cmbDataRedundantC128.Items.AddRange(clsDeviceData.aryDataRedundantC128Text);
            cmbDataRedundantC39.Items.AddRange(clsDeviceData.aryDataRedundantC39Text);
            cmbDataRedundantC93.Items.AddRange(clsDeviceData.aryDataRedundantC93Text);
            cmbDataRedundantCBAR.Items.AddRange(clsDeviceData.aryDataRedundantCBARText);
            cmbDataRedundantI25.Items.AddRange(clsDeviceData.aryDataRedundantI25Text);
            cmbDataRedundantPDF417.Items.AddRange(clsDeviceData.aryDataRedundantPDF417Text);

            vPrefixSuffixTableInit();
            vTruncateReturnTableInit();

            // FN1 and GS each get a substitution list and a second combination list. The third
            // combination list is filled only when the device reports bCombinationChar3.
            for (int i = 0; i < clsUI.SubstitutionText.Length; i++)
                cmbFN1_1.Items.Add(clsUI.SubstitutionText[i]);
            for (int i = 0; i < clsUI.SubstitutionText.Length; i++)
                cmbGS_1.Items.Add(clsUI.SubstitutionText[i]);
            for (int i = 0; i < clsUI.CombinationText.Length; i++)
                cmbFN1_2.Items.Add(clsUI.CombinationText[i]);
            for (int i = 0; i < clsUI.CombinationText.Length; i++)
                cmbGS_2.Items.Add(clsUI.CombinationText[i]);

            if (clsDeviceData.bCombinationChar3)
            {
                for (int i = 0; i < clsUI.CombinationText.Length; i++)
                    cmbFN1_3.Items.Add(clsUI.CombinationText[i]);
                for (int i = 0; i < clsUI.CombinationText.Length; i++)
                    cmbGS_3.Items.Add(clsUI.CombinationText[i]);
            }
        }
        #endregion

        #region Public Function
        /// <summary>
        /// Called from outside the form once the device settings are known. It refreshes isUSB_HID
        /// before any firmware update reads it.
        /// </summary>
        public void getDeviceConnectMode()
        {
            isUSB_HID = (DecoderConfig.OUTPUT_MODE == (byte)clsDeviceData.OutputMode.USB_HID);

            if (firstEntry == true)
            {
                firstEntry = false;
                this.Text = this.Text + " " + clsDeviceData.strModelName;
            }
        }
        #endregion
        #region Private Function
        /// <summary>
        /// Copies the ReadableCodes bit mask into the Enable checkboxes of the readable symbology
        /// grid. Bit i drives symbology i. The last entry of BarcodeTypeText is never visited
        /// because the loop stops at Length - 2. Symbologies in the first half go to the Enable
        /// column at row i. The rest go to the Enable2 column at row i minus the index of "Matrix 2
        /// of 5". For example, a mask of 5 (binary 101) checks rows 0 and 2 of Enable and clears
        /// row 1.
        /// </summary>
        private void SetReadable()
        {
            for (int i = 0; i < clsUI.BarcodeTypeText.Length - 1; i++)
            {
                if (i < clsUI.BarcodeTypeText.Length / 2)
                    dgvReadableSymbology[Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Enable"), i].Value
                        = ((DecoderConfig.ReadableCodes & (1 << i)) > 0) ? true : false;
                else
                    dgvReadableSymbology[Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Enable2"), i - Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5")].Value
                        = ((DecoderConfig.ReadableCodes & (1 << i)) > 0) ? true : false;
            }
        }
        #endregion
        #region Control Event Handler
        /// <summary>
        /// Lays the tabs out down the left side at a fixed 75 by 120 size. Owner drawing hands
        /// their painting to TabControl1_DrawItem. The tab control starts 25 pixels down and is 50
        /// pixels shorter than the form.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            tabOutline.TabPages[0].AutoScroll = true;
            tabOutline.Location = new Point(0, 25);
            tabOutline.Width = Width;
            tabOutline.Height = Height - 50;
            tabOutline.Alignment = TabAlignment.Left;
            tabOutline.SizeMode = TabSizeMode.Fixed;
            tabOutline.ItemSize = new Size(75, 120);
            tabOutline.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabOutline.DrawItem += new DrawItemEventHandler(TabControl1_DrawItem);
            // Pressing Enter in the form triggers btnApply.
            this.AcceptButton = btnApply;
        }

        /// <summary>
        /// Paints one tab header. The selected tab gets a light gray background and bold text in
        /// the page's ForeColor. Other tabs get a floral white background and dim gray text in the
        /// page font. The selected check reads tabOutline directly, so this handler is meant only
        /// for that control. Brushes and fonts are created on each call and disposed right after
        /// drawing.
        /// </summary>
        private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl TabControl = (TabControl)sender;
            TabPage CurrentTabPage = TabControl.TabPages[e.Index];
            string CurrentTabText = CurrentTabPage.Text;
            StringFormat CurrentStringFormat = new StringFormat();
            CurrentStringFormat.LineAlignment = StringAlignment.Center;
            CurrentStringFormat.Alignment = StringAlignment.Center;
            // LineLimit keeps a partly visible last line of a long tab caption from being drawn.
            CurrentStringFormat.FormatFlags = CurrentStringFormat.FormatFlags | StringFormatFlags.LineLimit;

            Image MYimage = Resources.calverio_logo;

            if (e.Index == tabOutline.SelectedIndex)
            {
                SolidBrush CurrentBackgroundBrush = new SolidBrush(Color.LightGray);
                e.Graphics.FillRectangle(CurrentBackgroundBrush, e.Bounds);
                CurrentBackgroundBrush.Dispose();

                SolidBrush CurrentForegroundBrush = new SolidBrush(CurrentTabPage.ForeColor);
                Font CurrentBoldFont = new Font(e.Font, FontStyle.Bold);
                e.Graphics.DrawString(CurrentTabText, CurrentBoldFont, CurrentForegroundBrush, e.Bounds, CurrentStringFormat);
                CurrentForegroundBrush.Dispose();
                CurrentBoldFont.Dispose();
            }
            else
            {
                SolidBrush CurrentBackgroundBrush = new SolidBrush(Color.FloralWhite);
                e.Graphics.FillRectangle(CurrentBackgroundBrush, e.Bounds);
                CurrentBackgroundBrush.Dispose();

                SolidBrush CurrentForegroundBrush = new SolidBrush(Color.DimGray);
                e.Graphics.DrawString(CurrentTabText, CurrentTabPage.Font, CurrentForegroundBrush, e.Bounds, CurrentStringFormat);
                CurrentForegroundBrush.Dispose();
            }
        }

        private void mnItmExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation, then resets DecoderConfig to defaults and calls
        /// SyncAllItem(true). Focus moves to Apply or Load Device first, depending on online mode.
        /// </summary>
        private void mnItmFactoryRst_Click(object sender, EventArgs e)
        {
            string strMsg = English.Factory;
            string strTitle = English.Warning;

            frmCustomMessageBox FormMsg = new frmCustomMessageBox();
            if (FormMsg.Show(strMsg, strTitle, frmCustomMessageBox.CustomMessageBoxButton.YesNo, frmCustomMessageBox.CustomMessageBoxIcon.Warning))
            {
                if (g_bOnline)
                    btnApply.Focus();
                else
                    btnLoadDevice.Focus();
                DecoderConfig.SetDefault();
                SyncAllItem(true);
            }
            FormMsg.Dispose();

            UpdateSuccess = false;
        }

        private void mnItmAbout_Click(object sender, EventArgs e)
        {
            frmAboutBox AboutBox = new frmAboutBox();
            AboutBox.ShowDialog(this);
            AboutBox.Dispose();
        }

        /// <summary>
        /// Opens a firmware file read-only and reads its 40-byte header. A file whose magic number
        /// matches none of the three image types is refused with an error and nothing else changes.
        /// Otherwise the header's model and version text is shown and the update button is enabled.
        /// </summary>
        private void btBworse_Click(object sender, EventArgs e)
        {

            OpenFileDialog fileDialog1 = new OpenFileDialog();
			fileDialog1.Filter = "fw files (*.fw)|*.fw|All files (*.*)|*.*";

			if (fileDialog1.ShowDialog() == DialogResult.OK)
			{
				string strTmp = "";
				strTmp = fileDialog1.FileName;

				BinaryReader bfile = new BinaryReader(File.Open(fileDialog1.FileName, FileMode.Open, FileAccess.Read));

				if (bfile.BaseStream.CanRead == true)
				{
					// The first word of a firmware file is a magic number. It may be stored XOR-ed
					// with ENCRYPT_MAGIC_NUMBER. It is un-XOR-ed only when the result matches one
					// of the three known image types. That way a plain-stored number is still
					// recognised by the check below. A file shorter than the 40-byte header has no
					// magic number and is refused as well.
					UInt32 magic_number = (bfile.BaseStream.Length < 40) ? 0 : bfile.ReadUInt32();

					//ADD 20161214 For Check Wrong File
					if (((magic_number ^ ENCRYPT_MAGIC_NUMBER) == DECODE_IMG_MAGIC_NUMBER) ||
						((magic_number ^ ENCRYPT_MAGIC_NUMBER) == KERNEL_IMG_MAGIC_NUMBER) ||
						((magic_number ^ ENCRYPT_MAGIC_NUMBER) == MDC_FW_MAGIC_NUMBER))
					{
						magic_number = magic_number ^ ENCRYPT_MAGIC_NUMBER;
					}

					if ((magic_number != KERNEL_IMG_MAGIC_NUMBER)
						&& (magic_number != DECODE_IMG_MAGIC_NUMBER)
						&& (magic_number != MDC_FW_MAGIC_NUMBER)
						)
					{
						frmCustomMessageBox FormMsg = new frmCustomMessageBox();
						string strMsg = English.Wrongfile;
						string strTitle = English.Error;
						FormMsg.Show(strMsg, strTitle, frmCustomMessageBox.CustomMessageBoxButton.OK, frmCustomMessageBox.CustomMessageBoxIcon.Error);
						FormMsg.Dispose();

						bfile.Close();

						return;
					}

					// Skips the second 32-bit word. Bytes 8 to 23 hold the model text and bytes 24
					// to 39 the version text, so 4 + 4 + 16 + 16 = 40 bytes, the minimum length
					// checked above.
					bfile.ReadUInt32();
					tbFwUpdatePath.Text = fileDialog1.FileName;
					lblFwUpdateModel.Text = new string(bfile.ReadChars(16));
					lblFwUpdateVersion.Text = new string(bfile.ReadChars(16));
					bfile.Close();
				}
				// Enabled once a file has been picked and not refused by the magic check.
				btnFwUpdate.Enabled = true;
			}
        }

        /// <summary>
        /// Loads a config file into DecoderConfig and calls SyncAllItem(false). Cancelling the
        /// dialog changes nothing.
        /// </summary>
        private void Import()
        {
            OpenFileDialog fileDialog1 = new OpenFileDialog();
            fileDialog1.Filter = "fw files (*.config)|*.config|All files (*.*)|*.*";

            if (fileDialog1.ShowDialog() == DialogResult.OK)
            {
                DecoderConfig.LoadConfigFile(fileDialog1.FileName);
                SyncAllItem(false);
            }
        }

        /// <summary>
        /// Saves the current settings to a config file. A cancelled dialog leaves FileName empty,
        /// so nothing is written. Setting2Config must first copy the controls into DecoderConfig
        /// and return true; otherwise the settings-not-completed error is shown and no file is
        /// saved.
        /// </summary>
        private void Export()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "config files (*.config)|*.config|All files (*.*)|*.*";
            saveFileDialog1.Title = English.SaveConfigFile;
            saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName != "")
            {
                frmCustomMessageBox FormMsg = new frmCustomMessageBox();
                if (Setting2Config() == true)
                {
                    DecoderConfig.SaveConfigFile(saveFileDialog1.FileName);
                    // Reopening the saved file confirms it can be read before success is reported.
                    // FileMode.Open throws if the file is missing.
                    BinaryReader bfile = new BinaryReader(File.Open(saveFileDialog1.FileName, FileMode.Open));
                    if (bfile.BaseStream.CanRead == true)
                    {
                        string strMsg = English.SaveCompleted;
                        string strTitle = English.Completed;
                        FormMsg.Show(strMsg, strTitle, frmCustomMessageBox.CustomMessageBoxButton.OK, frmCustomMessageBox.CustomMessageBoxIcon.Information);

                    }
                    else
                    {
                        string strMsg = English.SaveFailed;
                        string strTitle = English.Fail;
                        FormMsg.Show(strMsg, strTitle, frmCustomMessageBox.CustomMessageBoxButton.OK, frmCustomMessageBox.CustomMessageBoxIcon.Error);
                    }
                    bfile.Close();
                }
                else
                {
                    string strMsg = English.SettingNotCompleted;
                    string strTitle = English.Fail;
                    FormMsg.Show(strMsg, strTitle, frmCustomMessageBox.CustomMessageBoxButton.OK, frmCustomMessageBox.CustomMessageBoxIcon.Error);
                }
                FormMsg.Dispose();
            }
        }

        private void mnItmImportConfig_Click(object sender, EventArgs e)
        {
            Import();
        }

        private void mnItmExportConfig_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Starts a firmware update with the path from the text box. The update dialog does the
        /// transfer while this form waits modally. On success, the shown firmware version takes the
        /// version read from the file header.
        /// </summary>
        private void btUpdate_Click(object sender, EventArgs e)
        {
            string strFwPath = tbFwUpdatePath.Text;

            // The file is opened again only to confirm the path stored in the text box can still
            // be read; a file moved or deleted since browsing gets the wrong-path message. It is
            // closed at once inside the branch so the update dialog can open the file itself.
            BinaryReader bfile = File.Exists(strFwPath) ? new BinaryReader(File.Open(strFwPath, FileMode.Open, FileAccess.Read)) : null;

            frmCustomMessageBox FormMsg = new frmCustomMessageBox();
            if (bfile != null && bfile.BaseStream.CanRead == true)
            {
                bfile.Close();

				// The dialog is kept in update between runs and created only when none exists yet.
				if (update == null) //ADD 20160525
					update = new frmFWUpdate(clsDeviceData.strModelName, iVersionCheck, iConnectMode, iRs232BaudRate, strDataBit, strParityCheck, strStopBit);
                //ADD 20151126 For COM Port Connection
                if (update.strPortName == loginform.g_strPortName)
                {
                    update.Close();
                    update.Dispose();
                    update = new frmFWUpdate(clsDeviceData.strModelName, iVersionCheck, iConnectMode, iRs232BaudRate, strDataBit, strParityCheck, strStopBit);
                    
                }

				// The mode and port are set before initial(); the path and flags are set before
				// StartUpdate and ShowDialog.
				update.mode = frmFWUpdate.UpdateMode.Firmware;
				update.strPortName = loginform.g_strPortName;
				update.initial();
				
				update.Text = English.FirmwareUpdate;

                System.Diagnostics.Debug.WriteLine("FileSize=" + update.FileSize);
                update.FilePath = strFwPath;

                update.isUSB_HID = isUSB_HID;
                if (this.isSendFail == true)
                    update.isUSB_HID = true; //ADD 20140629 For RS232 NO HOST RESPONCE
                update.isFirmware = true;
                update.StartUpdate();
                // TopMost is dropped while the modal update dialog is open and restored when it
                // closes.
                this.TopMost = false;
                update.ShowDialog(this);
                this.TopMost = true;
                if (update.isComplete == true)
                {
                    lblFwVersionInfo.Text = lblFwUpdateVersion.Text;

                    string strMsg = English.FwUpdateCompleted;
                    string strTitle = English.Succeeded;
                    FormMsg.Show(strMsg, strTitle, frmCustomMessageBox.CustomMessageBoxButton.OK, frmCustomMessageBox.CustomMessageBoxIcon.Information);
                }
            }
            else
            {
                string strMsg = English.WrongFilePath;
                string strTitle = English.Error;
                FormMsg.Show(strMsg, strTitle, frmCustomMessageBox.CustomMessageBoxButton.OK, frmCustomMessageBox.CustomMessageBoxIcon.Error);
            }
            FormMsg.Dispose();

            if (bfile != null)
                bfile.Close();
        }
        #endregion

        #region Offline
        /// <summary>
        /// Sets the form up for editing without a device. Settings are reset to defaults and synced
        /// to the controls. Apply and Discard give way to Load Device. Pages that need a live
        /// device are removed from the tab control by clearing their Parent.
        /// </summary>
        public void OfflineModeSettings()
        {
            DecoderConfig.SetDefault();
            SyncAllItem(false);

            btnDiscard.Visible = false;
            btnApply.Visible = false;
            btnLoadDevice.Visible = true;
            mnItmDiscard.Enabled = false;
            mnItmApply.Enabled = false;
            // When clsUI.UIType is 0 the command sets page is removed; for any other value it is
            // selected.
            if (clsUI.UIType == 0)
                tabCommandSets.Parent = null;
            else
            {
                tabOutline.SelectedIndex = tabOutline.TabPages.IndexOf(tabCommandSets);
            }
            tabSystem.Parent = null;
            tabShowImage.Parent = null;
            mnItmShowImg.Enabled = false;
            mnItmShowImg.Visible = false;
            frmAboutBox AboutBox = new frmAboutBox();
            if (clsUI.UIType == 0)
                this.Text = AboutBox.AssemblyProduct + " " + AboutBox.AssemblyVersion + " \t(" + English.OfflineMode + ")";
            else if (clsUI.UIType == 1)
                this.Text = "EZ Command " + AboutBox.AssemblyVersion + " \t(" + English.OfflineMode + ")";
            // The title is rebuilt with the offline marker, then the model name is appended.
            this.Text = this.Text + " " + clsDeviceData.strModelName;
            AboutBox.Dispose();
        }
        #endregion
        #region Common
        /// <summary>
        /// Turns one 4-character prefix or suffix into display text. Each code type owns a 5-byte
        /// slot starting at iCodeType * 5, and only its first four bytes are read. Printable bytes
        /// from space to 'Z' and 'a' to 'z' are shown as themselves, with space shown as '_'. Bytes
        /// 128 to 139 become F1 to F12, and listed control codes become key names in corner
        /// brackets. Any other byte, including 0, adds nothing. For example, bytes 65, 32, 129, 13
        /// give "A_「F2」「Enter」".
        /// </summary>
        private string GetPrefixSuffixString(int iCodeType, byte[] iPrefixSuffix)
        {
            string strTmp = "";
            for (int j = 0; j < 4; j++)
            {
                int iTmpASCII = 0;
                iTmpASCII = iPrefixSuffix[iCodeType * 5 + j];
                if (((iTmpASCII >= Convert.ToByte('a')) && (iTmpASCII <= Convert.ToByte('z')))
                    || ((iTmpASCII >= Convert.ToByte(' ')) && (iTmpASCII <= Convert.ToByte('Z'))))
                {
                    if (iTmpASCII == Convert.ToByte(' '))
                        strTmp = strTmp + '_';
                    else
                        strTmp = strTmp + Convert.ToChar(iTmpASCII);
                }
                else if ((iTmpASCII >= Convert.ToByte((char)128)) && (iTmpASCII <= Convert.ToByte((char)139)))
                {
                    // Function keys are numbered from 128: 128 - 127 = F1 and 139 - 127 = F12.
                    strTmp = strTmp + "「F" + (iTmpASCII - 127) + "」";
                }
                else if (iTmpASCII == 16)
                    strTmp = strTmp + "「" + Keys.Insert + "」";
                else if (iTmpASCII == 17)
                    strTmp = strTmp + "「" + Keys.Delete + "」";
                else if (iTmpASCII == 18)
                    strTmp = strTmp + "「" + Keys.Home + "」";
                else if (iTmpASCII == 19)
                    strTmp = strTmp + "「" + Keys.End + "」";
                else if (iTmpASCII == 20)
                    strTmp = strTmp + "「" + Keys.Up + "」";
                else if (iTmpASCII == 21)
                    strTmp = strTmp + "「" + Keys.Down + "」";
                else if (iTmpASCII == 22)
                    strTmp = strTmp + "「" + Keys.Left + "」";
                else if (iTmpASCII == 23)
                    strTmp = strTmp + "「" + Keys.Right + "」";
                else if (iTmpASCII == 9) //Tab
                    strTmp = strTmp + "「" + Keys.Tab + "」";
                else if (iTmpASCII == 8)
                    strTmp = strTmp + "「" + Keys.Back + "」";
                else if (iTmpASCII == 26) //SFIT
                    strTmp = strTmp + "「" + Keys.Shift + "」";
                else if (iTmpASCII == 27)
                    strTmp = strTmp + "「" + Keys.Escape + "」";
                else if (iTmpASCII == 28)
                    strTmp = strTmp + "「" + Keys.PageUp + "」";
                else if (iTmpASCII == 29)
                    strTmp = strTmp + "「PageDown」";
                else if (iTmpASCII == 13)
                    strTmp = strTmp + "「Enter」";
            }

            return strTmp;
        }

        /// <summary>
        /// Sets the work mode controls from DecoderConfig.WORK_MODE. Each of the two named models
        /// has its own mode numbering, and every other model uses the normal one. A mode value with
        /// no matching case leaves the controls as they were. Both name lookups require the name to
        /// be present in ModelNameText.
        /// </summary>
        private void vWorkModeUISetting()
        {
            if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")])
            {
                // For this model only the mobile phone scan checkbox reflects the mode: one mode
                // checks it and another clears it.
                switch (DecoderConfig.WORK_MODE) //ADD 20160505
                {
                    case (int)clsDeviceData.ZWorkModeZ8082.WORK_MODE_8:
                        chkMobilePhoneScanSupport.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeZ8082.WORK_MODE_9:
                        chkMobilePhoneScanSupport.Checked = false;
                        break;
                }
            }
            else if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
            {
                switch (DecoderConfig.WORK_MODE)
                {
                    case (int)clsDeviceData.ZWorkModeZ8182.WORK_MODE_1:
                        rdoPresentationMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeZ8182.WORK_MODE_2:
                        rdoContinueMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeZ8182.WORK_MODE_3:
                        rdoAutoScanMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeZ8182.WORK_MODE_5:
                        rdoMotionMode.Checked = true;
                        break;
                }
            }
            else
            {
                switch (DecoderConfig.WORK_MODE)
                {
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_0:
                        rdoTriggerMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_1:
                        rdoPresentationMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_2:
                        rdoContinueMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_8:
                        rdoAutoScanMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_9:
                        rdoHighResolutionMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_10:
                        rdoMotionMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_11:
                        rdoPhoneMode.Checked = true;
                        break;
                    case (int)clsDeviceData.ZWorkModeNormal.WORK_MODE_12:
                        rdoIdMode.Checked = true;
                        break;
                }
            }
        }
        #endregion
    }
}
