namespace Scan_Utility
{
    partial class frmMainMenu
    {
        #region Members used by the code
        // Settings of the connected (or offline) scanner; frmStartMenu creates it.
        public config DecoderConfig = null;
        // Command-frame sender of EZ Command; frmStartMenu creates it (UIType 1 only).
        public clsCommand EZCommand = null;
        // Window that sends a configuration or a firmware file; created on first use.
        private frmFWUpdate update = null;
        // This window's handle, read in the constructor before InitializeComponent.
        private System.IntPtr handle = System.IntPtr.Zero;
        // The configuration last read from or applied to the scanner (Discard goes back to it).
        private byte[] mSettingTemp = null;
        // ID and command byte of the EZ Command frame being built.
        private byte g_iID = 0;
        private byte g_iCMD = 0;
        // The two keys of the Alt+F combination seen so far.
        private string combiKey1 = "";
        private string combiKey2 = "";
        // Re-enables the Apply button a second after an Apply.
        private System.Threading.Thread thrUpdateDelay = null;
        // Key dialog of the prefix/suffix buttons; created in frmMainMenu_Load.
        private frmPrefixSuffixKeyboard frmPSKeyboard = null;
        // Set when No refuses an SC_CLOSE under Mono, whose X11 driver follows the SC_CLOSE of
        // the title-bar X (WM_DELETE_WINDOW) with a WM_CLOSE of its own; WndProc drops that one.
        private bool bCloseRefused = false;
        // The grid cells the overlay editors currently stand on.
        private System.Windows.Forms.DataGridViewTextBoxCell dgvTbFormula = null;
        private System.Windows.Forms.DataGridViewTextBoxCell dgvTbNumber1 = null;
        private System.Windows.Forms.DataGridViewTextBoxCell dgvTbNumber2 = null;
        private System.Windows.Forms.DataGridViewTextBoxCell dgvBtnPrefix = null;
        private System.Windows.Forms.DataGridViewTextBoxCell dgvBtnSuffix = null;

        // WindowsMessage
        private const int WM_USER = 0x0400;
        private const int WM_ACTIVATE = 0x0006;
        private const int WA_ACTIVE = 1;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;
        private const int WM_CLOSE = 0x0010;
        private const int WM_DEVICECHANGE = 0x0219;
        // Private messages to this window.
        private const int MSG_UPDATE_DELAY = WM_USER + 210;
        private const int MSG_COMMAND_MINIMIZED = WM_USER + 205;

        // Header magic numbers of firmware and configuration files (as in frmFWUpdate).
        private const uint KERNEL_IMG_MAGIC_NUMBER = 0x99280AAA;
        private const uint DECODE_IMG_MAGIC_NUMBER = 0x0AAA9928;
        private const uint DEV_CONFIG_MAGIC_NUMBER = 0x19771002;
        private const uint MDC_FW_MAGIC_NUMBER = 0x0ABC6688;
        private const uint ENCRYPT_MAGIC_NUMBER = 0x22183779;

        //Used to send a message to the window; forwarded to the User32 stand-in (stubs/User32.cs),
        //because Mono's User32.dll never reaches WndProc.
        private static bool SendMessage(
            System.IntPtr hWnd,    // handle to destination window
            uint Msg,       // message
            int wParam,     // first message parameter
            int lParam      // second message parameter
            ) => User32.SendMessage(hWnd, (int)Msg, wParam, lParam) != 0;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.tabOutline = new System.Windows.Forms.TabControl();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnLoadDevice = new System.Windows.Forms.Button();
            this.btnDiscard = new System.Windows.Forms.Button();
            this.picQRCode = new System.Windows.Forms.PictureBox();
            this.mnItmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmImportConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmExportConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItmExportQRCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmPrintQRCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItmFactoryRst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmApply = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmDiscard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnItmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmShowImg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmViewTopics = new System.Windows.Forms.ToolStripMenuItem();
            this.mnItmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabReadableSymbology = new System.Windows.Forms.TabPage();
            this.tabSymbology = new System.Windows.Forms.TabPage();
            this.tabDataEditing = new System.Windows.Forms.TabPage();
            this.tabShowImage = new System.Windows.Forms.TabPage();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.tabCommandSets = new System.Windows.Forms.TabPage();
            this.grpScanMode = new System.Windows.Forms.GroupBox();
            this.rdoTriggerMode = new System.Windows.Forms.RadioButton();
            this.rdoPresentationMode = new System.Windows.Forms.RadioButton();
            this.rdoContinueMode = new System.Windows.Forms.RadioButton();
            this.rdoAutoScanMode = new System.Windows.Forms.RadioButton();
            this.rdoHighResolutionMode = new System.Windows.Forms.RadioButton();
            this.rdoMotionMode = new System.Windows.Forms.RadioButton();
            this.rdoPhoneMode = new System.Windows.Forms.RadioButton();
            this.rdoIdMode = new System.Windows.Forms.RadioButton();
            this.rdoClientMode = new System.Windows.Forms.RadioButton();
            this.chkMobilePhoneScanSupport = new System.Windows.Forms.CheckBox();
            this.grpTiming = new System.Windows.Forms.GroupBox();
            this.lblStandbyTime = new System.Windows.Forms.Label();
            this.cmbStandbyTime = new System.Windows.Forms.ComboBox();
            this.lblDelayTime = new System.Windows.Forms.Label();
            this.cmbDelayTime = new System.Windows.Forms.ComboBox();
            this.lblContinueModeBehavior = new System.Windows.Forms.Label();
            this.cmbContinueModeBehavior = new System.Windows.Forms.ComboBox();
            this.grpSensitivity = new System.Windows.Forms.GroupBox();
            this.lblBehaviorSetting = new System.Windows.Forms.Label();
            this.cmbBehaviorSetting = new System.Windows.Forms.ComboBox();
            this.lblSensibilityMain = new System.Windows.Forms.Label();
            this.cmbSensibilityMain = new System.Windows.Forms.ComboBox();
            this.lblSensibilitySecondary = new System.Windows.Forms.Label();
            this.cmbSensibilitySecondary = new System.Windows.Forms.ComboBox();
            this.lblGain = new System.Windows.Forms.Label();
            this.cmbGain = new System.Windows.Forms.ComboBox();
            this.grpInterface = new System.Windows.Forms.GroupBox();
            this.rdoUSBKeyboard = new System.Windows.Forms.RadioButton();
            this.rdoUSBVCOM = new System.Windows.Forms.RadioButton();
            this.rdoRS232 = new System.Windows.Forms.RadioButton();
            this.lblNote1 = new System.Windows.Forms.Label();
            this.grpRS232 = new System.Windows.Forms.GroupBox();
            this.lblRS232BaudRate = new System.Windows.Forms.Label();
            this.cmbRS232BaudRate = new System.Windows.Forms.ComboBox();
            this.lblRS232DataBit = new System.Windows.Forms.Label();
            this.cmbRS232DataBit = new System.Windows.Forms.ComboBox();
            this.lblRS232ParityCheck = new System.Windows.Forms.Label();
            this.cmbRS232ParityCheck = new System.Windows.Forms.ComboBox();
            this.lblRS232StopBit = new System.Windows.Forms.Label();
            this.cmbRS232StopBit = new System.Windows.Forms.ComboBox();
            this.grpHeader = new System.Windows.Forms.GroupBox();
            this.rdoHeaderNone = new System.Windows.Forms.RadioButton();
            this.rdoHeaderRightCtrl = new System.Windows.Forms.RadioButton();
            this.grpAiming = new System.Windows.Forms.GroupBox();
            this.rdoAimAuto = new System.Windows.Forms.RadioButton();
            this.rdoAimAlwaysOn = new System.Windows.Forms.RadioButton();
            this.rdoAimAlwaysOff = new System.Windows.Forms.RadioButton();
            this.grpIllumination = new System.Windows.Forms.GroupBox();
            this.rdoIllumAuto = new System.Windows.Forms.RadioButton();
            this.rdoIllumAlwaysOn = new System.Windows.Forms.RadioButton();
            this.rdoIllumAlwaysOff = new System.Windows.Forms.RadioButton();
            this.grpPowerLED = new System.Windows.Forms.GroupBox();
            this.rdoPowerLEDAuto = new System.Windows.Forms.RadioButton();
            this.rdoPowerLEDAlwaysOff = new System.Windows.Forms.RadioButton();
            this.grpTerminator = new System.Windows.Forms.GroupBox();
            this.rdoTermiCharNone = new System.Windows.Forms.RadioButton();
            this.rdoTermiCharCRLF = new System.Windows.Forms.RadioButton();
            this.rdoTermiCharCR = new System.Windows.Forms.RadioButton();
            this.rdoTermiCharTab = new System.Windows.Forms.RadioButton();
            this.rdoTermiCharLF = new System.Windows.Forms.RadioButton();
            this.grpBeeper = new System.Windows.Forms.GroupBox();
            this.rdoBeeperOn = new System.Windows.Forms.RadioButton();
            this.rdoBeeperOff = new System.Windows.Forms.RadioButton();
            this.grpPowerUp = new System.Windows.Forms.GroupBox();
            this.rdoBeepPowerUpOn = new System.Windows.Forms.RadioButton();
            this.rdoBeepPowerUpOff = new System.Windows.Forms.RadioButton();
            this.grpVolume = new System.Windows.Forms.GroupBox();
            this.rdoBeepVolumeLow = new System.Windows.Forms.RadioButton();
            this.rdoBeepVolumeMedium = new System.Windows.Forms.RadioButton();
            this.rdoBeepVolumeHigh = new System.Windows.Forms.RadioButton();
            this.grpBeepLength = new System.Windows.Forms.GroupBox();
            this.rdoBeepLength10msec = new System.Windows.Forms.RadioButton();
            this.rdoBeepLength50msec = new System.Windows.Forms.RadioButton();
            this.rdoBeepLength100msec = new System.Windows.Forms.RadioButton();
            this.rdoBeepLength150msec = new System.Windows.Forms.RadioButton();
            this.rdoBeepLength200msec = new System.Windows.Forms.RadioButton();
            this.grpBeepFreq = new System.Windows.Forms.GroupBox();
            this.rdoBeepFreqLow = new System.Windows.Forms.RadioButton();
            this.rdoBeepFreqMedium = new System.Windows.Forms.RadioButton();
            this.rdoBeepFreqHigh = new System.Windows.Forms.RadioButton();
            this.grpPhoneMode = new System.Windows.Forms.GroupBox();
            this.rdoPhoneModeDisable = new System.Windows.Forms.RadioButton();
            this.rdoPhoneModeEnable = new System.Windows.Forms.RadioButton();
            this.rdoPhoneModeLEDOffEnable = new System.Windows.Forms.RadioButton();
            this.rdoPhoneModeLEDLowEnable = new System.Windows.Forms.RadioButton();
            this.grpPhoneKey = new System.Windows.Forms.GroupBox();
            this.chkPhoneKeyEnable = new System.Windows.Forms.CheckBox();
            this.grpKeyboardCountry = new System.Windows.Forms.GroupBox();
            this.lblOption2 = new System.Windows.Forms.Label();
            this.cmbCountryCode = new System.Windows.Forms.ComboBox();
            this.lblOption3 = new System.Windows.Forms.Label();
            this.cmbUsbOutputSpeed = new System.Windows.Forms.ComboBox();
            this.grpPersianArabicEncode = new System.Windows.Forms.GroupBox();
            this.rdoUTF8 = new System.Windows.Forms.RadioButton();
            this.rdoISO8859_6 = new System.Windows.Forms.RadioButton();
            this.rdoCP1256 = new System.Windows.Forms.RadioButton();
            this.lblReadableNote = new System.Windows.Forms.Label();
            this.btnReadableSymEnAll = new System.Windows.Forms.Button();
            this.btnReadableSymDefault = new System.Windows.Forms.Button();
            this.dgvReadableSymbology = new System.Windows.Forms.DataGridView();
            this.grpUPCEAN = new System.Windows.Forms.GroupBox();
            this.pnlUPCEAN_Q1 = new System.Windows.Forms.Panel();
            this.lblOption4 = new System.Windows.Forms.Label();
            this.rdoUPCEAN_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCEAN_Q1_2 = new System.Windows.Forms.RadioButton();
            this.grpUPCA = new System.Windows.Forms.GroupBox();
            this.pnlUPCA_Q1 = new System.Windows.Forms.Panel();
            this.lblOption5 = new System.Windows.Forms.Label();
            this.rdoUPCA_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCA_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlUPCA_Q2 = new System.Windows.Forms.Panel();
            this.lblOption6 = new System.Windows.Forms.Label();
            this.rdoUPCA_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCA_Q2_2 = new System.Windows.Forms.RadioButton();
            this.pnlUPCA_Q3 = new System.Windows.Forms.Panel();
            this.lblOption7 = new System.Windows.Forms.Label();
            this.rdoUPCA_Q3_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCA_Q3_2 = new System.Windows.Forms.RadioButton();
            this.pnlUPCALeadingCharacter = new System.Windows.Forms.Panel();
            this.pnlUPCA_Q4 = new System.Windows.Forms.Panel();
            this.lblOption8 = new System.Windows.Forms.Label();
            this.rdoUPCA_Q4_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCA_Q4_2 = new System.Windows.Forms.RadioButton();
            this.panelDataRedundantUPCA = new System.Windows.Forms.Panel();
            this.lblOption9 = new System.Windows.Forms.Label();
            this.cmbDataRedundantUPCA = new System.Windows.Forms.ComboBox();
            this.grpUPCE = new System.Windows.Forms.GroupBox();
            this.pnlUPCE_Q1 = new System.Windows.Forms.Panel();
            this.lblOption10 = new System.Windows.Forms.Label();
            this.rdoUPCE_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCE_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlUPCE_Q2 = new System.Windows.Forms.Panel();
            this.lblOption11 = new System.Windows.Forms.Label();
            this.rdoUPCE_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCE_Q2_2 = new System.Windows.Forms.RadioButton();
            this.pnlUPCE_Q3 = new System.Windows.Forms.Panel();
            this.lblOption12 = new System.Windows.Forms.Label();
            this.rdoUPCE_Q3_1 = new System.Windows.Forms.RadioButton();
            this.rdoUPCE_Q3_2 = new System.Windows.Forms.RadioButton();
            this.grpEAN8 = new System.Windows.Forms.GroupBox();
            this.pnlEAN8_Q1 = new System.Windows.Forms.Panel();
            this.lblOption13 = new System.Windows.Forms.Label();
            this.rdoEAN8_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoEAN8_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlEAN8_Q2 = new System.Windows.Forms.Panel();
            this.lblOption14 = new System.Windows.Forms.Label();
            this.rdoEAN8_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoEAN8_Q2_2 = new System.Windows.Forms.RadioButton();
            this.panelDataRedundantEAN8 = new System.Windows.Forms.Panel();
            this.lblOption15 = new System.Windows.Forms.Label();
            this.cmbDataRedundantEAN8 = new System.Windows.Forms.ComboBox();
            this.grpEAN13 = new System.Windows.Forms.GroupBox();
            this.pnlEAN13_Q1 = new System.Windows.Forms.Panel();
            this.lblOption16 = new System.Windows.Forms.Label();
            this.rdoEAN13_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoEAN13_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlEAN13_Q2 = new System.Windows.Forms.Panel();
            this.lblOption17 = new System.Windows.Forms.Label();
            this.rdoEAN13_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoEAN13_Q2_2 = new System.Windows.Forms.RadioButton();
            this.pnlEAN13_Q3 = new System.Windows.Forms.Panel();
            this.lblOption18 = new System.Windows.Forms.Label();
            this.rdoEAN13_Q3_1 = new System.Windows.Forms.RadioButton();
            this.rdoEAN13_Q3_2 = new System.Windows.Forms.RadioButton();
            this.panelDataRedundantEAN13 = new System.Windows.Forms.Panel();
            this.lblOption19 = new System.Windows.Forms.Label();
            this.cmbDataRedundantEAN13 = new System.Windows.Forms.ComboBox();
            this.chkJANCodeEnable = new System.Windows.Forms.CheckBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.cmbSeparator = new System.Windows.Forms.ComboBox();
            this.lblFreeChar = new System.Windows.Forms.Label();
            this.tbFreeChar = new System.Windows.Forms.TextBox();
            this.grpCode128 = new System.Windows.Forms.GroupBox();
            this.panelDataRedundantC128 = new System.Windows.Forms.Panel();
            this.lblOption20 = new System.Windows.Forms.Label();
            this.cmbDataRedundantC128 = new System.Windows.Forms.ComboBox();
            this.lblOption21 = new System.Windows.Forms.Label();
            this.cmbLengthRuleCode128 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.dudLengthMinCode128 = new System.Windows.Forms.DomainUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.dudLengthMaxCode128 = new System.Windows.Forms.DomainUpDown();
            this.labelCode128Warring = new System.Windows.Forms.Label();
            this.grpCode39 = new System.Windows.Forms.GroupBox();
            this.pnlCode39_Q1 = new System.Windows.Forms.Panel();
            this.lblOption22 = new System.Windows.Forms.Label();
            this.rdoCode39_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoCode39_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlCode39_Q2 = new System.Windows.Forms.Panel();
            this.lblOption23 = new System.Windows.Forms.Label();
            this.rdoCode39_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoCode39_Q2_2 = new System.Windows.Forms.RadioButton();
            this.pnlCode39_Q3 = new System.Windows.Forms.Panel();
            this.lblOption24 = new System.Windows.Forms.Label();
            this.rdoCode39_Q3_1 = new System.Windows.Forms.RadioButton();
            this.rdoCode39_Q3_2 = new System.Windows.Forms.RadioButton();
            this.rdoCode39_Q3_3 = new System.Windows.Forms.RadioButton();
            this.pnlC32TransAChar = new System.Windows.Forms.Panel();
            this.lblOption25 = new System.Windows.Forms.Label();
            this.rdoC32TransACharEnable = new System.Windows.Forms.RadioButton();
            this.rdoC32TransACharDisable = new System.Windows.Forms.RadioButton();
            this.panelDataRedundantC39 = new System.Windows.Forms.Panel();
            this.lblOption26 = new System.Windows.Forms.Label();
            this.cmbDataRedundantC39 = new System.Windows.Forms.ComboBox();
            this.lblOption27 = new System.Windows.Forms.Label();
            this.cmbLengthRuleCode39 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.dudLengthMinCode39 = new System.Windows.Forms.DomainUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.dudLengthMaxCode39 = new System.Windows.Forms.DomainUpDown();
            this.labelCode39Warring = new System.Windows.Forms.Label();
            this.grpCode93 = new System.Windows.Forms.GroupBox();
            this.panelDataRedundantC93 = new System.Windows.Forms.Panel();
            this.lblOption28 = new System.Windows.Forms.Label();
            this.cmbDataRedundantC93 = new System.Windows.Forms.ComboBox();
            this.lblOption29 = new System.Windows.Forms.Label();
            this.cmbLengthRuleCode93 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.dudLengthMinCode93 = new System.Windows.Forms.DomainUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.dudLengthMaxCode93 = new System.Windows.Forms.DomainUpDown();
            this.labelCode93Warring = new System.Windows.Forms.Label();
            this.grpCode11 = new System.Windows.Forms.GroupBox();
            this.pnlCode11_Q1 = new System.Windows.Forms.Panel();
            this.lblOption30 = new System.Windows.Forms.Label();
            this.rdoCode11_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoCode11_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlCode11_Q2 = new System.Windows.Forms.Panel();
            this.lblOption31 = new System.Windows.Forms.Label();
            this.rdoCode11_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoCode11_Q2_2 = new System.Windows.Forms.RadioButton();
            this.rdoCode11_Q2_3 = new System.Windows.Forms.RadioButton();
            this.lblOption32 = new System.Windows.Forms.Label();
            this.cmbLengthRuleCode11 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.dudLengthMinCode11 = new System.Windows.Forms.DomainUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.dudLengthMaxCode11 = new System.Windows.Forms.DomainUpDown();
            this.labelCode11Warring = new System.Windows.Forms.Label();
            this.grpCodabar = new System.Windows.Forms.GroupBox();
            this.pnlCodabar_Q1 = new System.Windows.Forms.Panel();
            this.lblOption33 = new System.Windows.Forms.Label();
            this.rdoCodabar_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoCodabar_Q1_2 = new System.Windows.Forms.RadioButton();
            this.rdoCodabar_Q1_3 = new System.Windows.Forms.RadioButton();
            this.pnlCodabar_Q2 = new System.Windows.Forms.Panel();
            this.lblOption34 = new System.Windows.Forms.Label();
            this.rdoCodabar_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoCodabar_Q2_2 = new System.Windows.Forms.RadioButton();
            this.panelDataRedundantCBAR = new System.Windows.Forms.Panel();
            this.lblOption35 = new System.Windows.Forms.Label();
            this.cmbDataRedundantCBAR = new System.Windows.Forms.ComboBox();
            this.lblOption36 = new System.Windows.Forms.Label();
            this.cmbLengthRuleCodabar = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.dudLengthMinCodabar = new System.Windows.Forms.DomainUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.dudLengthMaxCodabar = new System.Windows.Forms.DomainUpDown();
            this.labelCodabarWarring = new System.Windows.Forms.Label();
            this.grpMSI = new System.Windows.Forms.GroupBox();
            this.pnlMSI_Q1 = new System.Windows.Forms.Panel();
            this.lblOption37 = new System.Windows.Forms.Label();
            this.rdoMSI_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoMSI_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlMSI_Q2 = new System.Windows.Forms.Panel();
            this.lblOption38 = new System.Windows.Forms.Label();
            this.rdoMSI_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoMSI_Q2_2 = new System.Windows.Forms.RadioButton();
            this.rdoMSI_Q2_3 = new System.Windows.Forms.RadioButton();
            this.rdoMSI_Q2_4 = new System.Windows.Forms.RadioButton();
            this.lblOption39 = new System.Windows.Forms.Label();
            this.cmbLengthRuleMSI = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.dudLengthMinMSI = new System.Windows.Forms.DomainUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.dudLengthMaxMSI = new System.Windows.Forms.DomainUpDown();
            this.labelCodeMSIWarring = new System.Windows.Forms.Label();
            this.grpInterleaved2of5 = new System.Windows.Forms.GroupBox();
            this.pnlInterleaved2of5_Q1 = new System.Windows.Forms.Panel();
            this.lblOption40 = new System.Windows.Forms.Label();
            this.rdoInterleaved2of5_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoInterleaved2of5_Q1_2 = new System.Windows.Forms.RadioButton();
            this.rdoInterleaved2of5_Q1_3 = new System.Windows.Forms.RadioButton();
            this.pnlInterleaved2of5_Q2 = new System.Windows.Forms.Panel();
            this.lblOption41 = new System.Windows.Forms.Label();
            this.rdoInterleaved2of5_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoInterleaved2of5_Q2_2 = new System.Windows.Forms.RadioButton();
            this.panelDataRedundantI25 = new System.Windows.Forms.Panel();
            this.lblOption42 = new System.Windows.Forms.Label();
            this.cmbDataRedundantI25 = new System.Windows.Forms.ComboBox();
            this.lblOption43 = new System.Windows.Forms.Label();
            this.cmbLengthRuleInterleaved2of5 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.dudLengthMinInterleaved2of5 = new System.Windows.Forms.DomainUpDown();
            this.label62 = new System.Windows.Forms.Label();
            this.dudLengthMaxInterleaved2of5 = new System.Windows.Forms.DomainUpDown();
            this.labelInterleaved2of5Warring = new System.Windows.Forms.Label();
            this.grpMatrix2of5 = new System.Windows.Forms.GroupBox();
            this.panelMatrix2of5OptionalChecksum = new System.Windows.Forms.Panel();
            this.pnlMatrix2of5_Q1 = new System.Windows.Forms.Panel();
            this.lblOption44 = new System.Windows.Forms.Label();
            this.rdoMatrix2of5_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoMatrix2of5_Q1_2 = new System.Windows.Forms.RadioButton();
            this.rdoMatrix2of5_Q1_3 = new System.Windows.Forms.RadioButton();
            this.lblOption45 = new System.Windows.Forms.Label();
            this.cmbLengthRuleMatrix2of5 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.dudLengthMinMatrix2of5 = new System.Windows.Forms.DomainUpDown();
            this.label73 = new System.Windows.Forms.Label();
            this.dudLengthMaxMatrix2of5 = new System.Windows.Forms.DomainUpDown();
            this.labelMatrix2of5Warring = new System.Windows.Forms.Label();
            this.grpStraight2of5 = new System.Windows.Forms.GroupBox();
            this.panelStraight2of5OptionalChecksum = new System.Windows.Forms.Panel();
            this.pnlStraight2of5_Q1 = new System.Windows.Forms.Panel();
            this.lblOption46 = new System.Windows.Forms.Label();
            this.rdoStraight2of5_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoStraight2of5_Q1_2 = new System.Windows.Forms.RadioButton();
            this.rdoStraight2of5_Q1_3 = new System.Windows.Forms.RadioButton();
            this.grpRSS = new System.Windows.Forms.GroupBox();
            this.pnlRSS14_Q1 = new System.Windows.Forms.Panel();
            this.lblOption47 = new System.Windows.Forms.Label();
            this.rdoRSS14_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoRSS14_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlRSSExpanded_Q1 = new System.Windows.Forms.Panel();
            this.lblOption48 = new System.Windows.Forms.Label();
            this.rdoRSSExpanded_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoRSSExpanded_Q1_2 = new System.Windows.Forms.RadioButton();
            this.grpPDF417 = new System.Windows.Forms.GroupBox();
            this.panelDataRedundantPDF417 = new System.Windows.Forms.Panel();
            this.lblOption49 = new System.Windows.Forms.Label();
            this.cmbDataRedundantPDF417 = new System.Windows.Forms.ComboBox();
            this.grpDataMatrix = new System.Windows.Forms.GroupBox();
            this.pnlDataMatrix_Q1 = new System.Windows.Forms.Panel();
            this.lblOption50 = new System.Windows.Forms.Label();
            this.rdoDataMatrix_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoDataMatrix_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlDataMatrix_Q2 = new System.Windows.Forms.Panel();
            this.lblOption51 = new System.Windows.Forms.Label();
            this.rdoDataMatrix_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoDataMatrix_Q2_2 = new System.Windows.Forms.RadioButton();
            this.grpQRCode = new System.Windows.Forms.GroupBox();
            this.pnlQRCode_Q1 = new System.Windows.Forms.Panel();
            this.lblOption52 = new System.Windows.Forms.Label();
            this.rdoQRCode_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoQRCode_Q1_2 = new System.Windows.Forms.RadioButton();
            this.pnlQRCode_Q2 = new System.Windows.Forms.Panel();
            this.lblOption53 = new System.Windows.Forms.Label();
            this.rdoQRCode_Q2_1 = new System.Windows.Forms.RadioButton();
            this.rdoQRCode_Q2_2 = new System.Windows.Forms.RadioButton();
            this.grpAztec = new System.Windows.Forms.GroupBox();
            this.pnlAztec_Q1 = new System.Windows.Forms.Panel();
            this.lblOption54 = new System.Windows.Forms.Label();
            this.rdoAztec_Q1_1 = new System.Windows.Forms.RadioButton();
            this.rdoAztec_Q1_2 = new System.Windows.Forms.RadioButton();
            this.tabDataEditingSub = new System.Windows.Forms.TabControl();
            this.tabPrefixSuffix2 = new System.Windows.Forms.TabPage();
            this.tabTruncateReturn = new System.Windows.Forms.TabPage();
            this.tabKeyboardOutput = new System.Windows.Forms.TabPage();
            this.tabPrefixSuffix = new System.Windows.Forms.TabPage();
            this.lblPrefixSuffixNote = new System.Windows.Forms.Label();
            this.btn2DgvPrefix = new System.Windows.Forms.Button();
            this.btn2DgvSuffix = new System.Windows.Forms.Button();
            this.dgvPrefixSuffix2 = new System.Windows.Forms.DataGridView();
            this.lblTruncateReturnNote = new System.Windows.Forms.Label();
            this.cmb2Dgv = new System.Windows.Forms.ComboBox();
            this.nud2Dgv1 = new System.Windows.Forms.NumericUpDown();
            this.nud2Dgv2 = new System.Windows.Forms.NumericUpDown();
            this.dgvTruncateRetrun = new System.Windows.Forms.DataGridView();
            this.lblPrefixSuffixOld = new System.Windows.Forms.Label();
            this.grpAIMID = new System.Windows.Forms.GroupBox();
            this.rdoTransCodeNone = new System.Windows.Forms.RadioButton();
            this.rdoTransCodeAIM = new System.Windows.Forms.RadioButton();
            this.rdoTransCodeFactory = new System.Windows.Forms.RadioButton();
            this.chkGS1128AIMIDEnable = new System.Windows.Forms.CheckBox();
            this.chkGS12DAIMIDEnable = new System.Windows.Forms.CheckBox();
            this.grpCase = new System.Windows.Forms.GroupBox();
            this.rdoCapsLockOn = new System.Windows.Forms.RadioButton();
            this.rdoCapsLockOff = new System.Windows.Forms.RadioButton();
            this.rdoUpperCase = new System.Windows.Forms.RadioButton();
            this.rdoLowerCase = new System.Windows.Forms.RadioButton();
            this.rdoOverride = new System.Windows.Forms.RadioButton();
            this.grpFunctionKeyMapping = new System.Windows.Forms.GroupBox();
            this.rdoFunctionKeyMappingEnable = new System.Windows.Forms.RadioButton();
            this.rdoFunctionKeyMappingDisable = new System.Windows.Forms.RadioButton();
            this.grpFunctionKeyExtended = new System.Windows.Forms.GroupBox();
            this.rdoFunctionKeyExtendedEnable = new System.Windows.Forms.RadioButton();
            this.rdoFunctionKeyExtendedDisable = new System.Windows.Forms.RadioButton();
            this.grpFNC1 = new System.Windows.Forms.GroupBox();
            this.chkEnFN1 = new System.Windows.Forms.CheckBox();
            this.lblSetFN1 = new System.Windows.Forms.Label();
            this.cmbFN1_1 = new System.Windows.Forms.ComboBox();
            this.lblOption55 = new System.Windows.Forms.Label();
            this.cmbFN1_2 = new System.Windows.Forms.ComboBox();
            this.cmbFN1_3 = new System.Windows.Forms.ComboBox();
            this.pnlModifier56 = new System.Windows.Forms.Panel();
            this.lblOption57 = new System.Windows.Forms.Label();
            this.rdoFN1None = new System.Windows.Forms.RadioButton();
            this.rdoFN1Ctrl = new System.Windows.Forms.RadioButton();
            this.rdoFN1Alt = new System.Windows.Forms.RadioButton();
            this.chkEnFN1Numerickeypad = new System.Windows.Forms.CheckBox();
            this.grpGS = new System.Windows.Forms.GroupBox();
            this.chkEnGS = new System.Windows.Forms.CheckBox();
            this.lblSetGS = new System.Windows.Forms.Label();
            this.cmbGS_1 = new System.Windows.Forms.ComboBox();
            this.lblOption58 = new System.Windows.Forms.Label();
            this.cmbGS_2 = new System.Windows.Forms.ComboBox();
            this.cmbGS_3 = new System.Windows.Forms.ComboBox();
            this.pnlModifier59 = new System.Windows.Forms.Panel();
            this.lblOption60 = new System.Windows.Forms.Label();
            this.rdoGSNone = new System.Windows.Forms.RadioButton();
            this.rdoGSCtrl = new System.Windows.Forms.RadioButton();
            this.rdoGSAlt = new System.Windows.Forms.RadioButton();
            this.chkEnGSNumerickeypad = new System.Windows.Forms.CheckBox();
            this.grpJanpaneseEncoding = new System.Windows.Forms.GroupBox();
            this.chkJanpaneseEncodingEnable = new System.Windows.Forms.CheckBox();
            this.grpAUX = new System.Windows.Forms.GroupBox();
            this.chkEnAUX = new System.Windows.Forms.CheckBox();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.lblOption61 = new System.Windows.Forms.Label();
            this.lblJPOS = new System.Windows.Forms.Label();
            this.lblOption62 = new System.Windows.Forms.Label();
            this.lblUSBStatus = new System.Windows.Forms.Label();
            this.pnlShowImage = new System.Windows.Forms.Panel();
            this.picShowImage = new System.Windows.Forms.PictureBox();
            this.btnGetImage = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.chkContinueShowImage = new System.Windows.Forms.CheckBox();
            this.picSaveImage = new System.Windows.Forms.PictureBox();
            this.grpDeviceInfo = new System.Windows.Forms.GroupBox();
            this.lblOption63 = new System.Windows.Forms.Label();
            this.lblModelInfo = new System.Windows.Forms.Label();
            this.lblOption64 = new System.Windows.Forms.Label();
            this.lblFwVersionInfo = new System.Windows.Forms.Label();
            this.grpFwUpdate = new System.Windows.Forms.GroupBox();
            this.lblOption65 = new System.Windows.Forms.Label();
            this.tbFwUpdatePath = new System.Windows.Forms.TextBox();
            this.btBworse = new System.Windows.Forms.Button();
            this.lblOption66 = new System.Windows.Forms.Label();
            this.lblFwUpdateModel = new System.Windows.Forms.Label();
            this.lblOption67 = new System.Windows.Forms.Label();
            this.lblFwUpdateVersion = new System.Windows.Forms.Label();
            this.btnFwUpdate = new System.Windows.Forms.Button();
            this.grpPort = new System.Windows.Forms.GroupBox();
            this.lblOption68 = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.btnOpenClose = new System.Windows.Forms.Button();
            this.grpCommand = new System.Windows.Forms.GroupBox();
            this.lblOption69 = new System.Windows.Forms.Label();
            this.cmbID = new System.Windows.Forms.ComboBox();
            this.lblOption70 = new System.Windows.Forms.Label();
            this.cmbCMD = new System.Windows.Forms.ComboBox();
            this.lblOption71 = new System.Windows.Forms.Label();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.lblOption72 = new System.Windows.Forms.Label();
            this.nudDataNum1 = new System.Windows.Forms.NumericUpDown();
            this.nudDataNum2 = new System.Windows.Forms.NumericUpDown();
            this.lblOption73 = new System.Windows.Forms.Label();
            this.btnDataPerfixSufix = new System.Windows.Forms.Button();
            this.lblOption74 = new System.Windows.Forms.Label();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblOption75 = new System.Windows.Forms.Label();
            this.tbSendStream = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lstMsg = new System.Windows.Forms.ListBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.spShowImg = new System.IO.Ports.SerialPort(this.components);
            this.sfdEZQR = new System.Windows.Forms.SaveFileDialog();
            this.prdQRCode = new System.Windows.Forms.PrintDialog();
            this.pdcQRCode = new System.Drawing.Printing.PrintDocument();
            this.tmrDetectDgvCurrentCell = new System.Windows.Forms.Timer(this.components);
            this.mnuMain.SuspendLayout();
            this.tabOutline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).BeginInit();
            this.tabGeneral.SuspendLayout();
            this.tabReadableSymbology.SuspendLayout();
            this.tabSymbology.SuspendLayout();
            this.tabDataEditing.SuspendLayout();
            this.tabShowImage.SuspendLayout();
            this.tabSystem.SuspendLayout();
            this.tabCommandSets.SuspendLayout();
            this.grpScanMode.SuspendLayout();
            this.grpTiming.SuspendLayout();
            this.grpSensitivity.SuspendLayout();
            this.grpInterface.SuspendLayout();
            this.grpRS232.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.grpAiming.SuspendLayout();
            this.grpIllumination.SuspendLayout();
            this.grpPowerLED.SuspendLayout();
            this.grpTerminator.SuspendLayout();
            this.grpBeeper.SuspendLayout();
            this.grpPowerUp.SuspendLayout();
            this.grpVolume.SuspendLayout();
            this.grpBeepLength.SuspendLayout();
            this.grpBeepFreq.SuspendLayout();
            this.grpPhoneMode.SuspendLayout();
            this.grpPhoneKey.SuspendLayout();
            this.grpKeyboardCountry.SuspendLayout();
            this.grpPersianArabicEncode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadableSymbology)).BeginInit();
            this.grpUPCEAN.SuspendLayout();
            this.pnlUPCEAN_Q1.SuspendLayout();
            this.grpUPCA.SuspendLayout();
            this.pnlUPCA_Q1.SuspendLayout();
            this.pnlUPCA_Q2.SuspendLayout();
            this.pnlUPCA_Q3.SuspendLayout();
            this.pnlUPCALeadingCharacter.SuspendLayout();
            this.pnlUPCA_Q4.SuspendLayout();
            this.panelDataRedundantUPCA.SuspendLayout();
            this.grpUPCE.SuspendLayout();
            this.pnlUPCE_Q1.SuspendLayout();
            this.pnlUPCE_Q2.SuspendLayout();
            this.pnlUPCE_Q3.SuspendLayout();
            this.grpEAN8.SuspendLayout();
            this.pnlEAN8_Q1.SuspendLayout();
            this.pnlEAN8_Q2.SuspendLayout();
            this.panelDataRedundantEAN8.SuspendLayout();
            this.grpEAN13.SuspendLayout();
            this.pnlEAN13_Q1.SuspendLayout();
            this.pnlEAN13_Q2.SuspendLayout();
            this.pnlEAN13_Q3.SuspendLayout();
            this.panelDataRedundantEAN13.SuspendLayout();
            this.grpCode128.SuspendLayout();
            this.panelDataRedundantC128.SuspendLayout();
            this.grpCode39.SuspendLayout();
            this.pnlCode39_Q1.SuspendLayout();
            this.pnlCode39_Q2.SuspendLayout();
            this.pnlCode39_Q3.SuspendLayout();
            this.pnlC32TransAChar.SuspendLayout();
            this.panelDataRedundantC39.SuspendLayout();
            this.grpCode93.SuspendLayout();
            this.panelDataRedundantC93.SuspendLayout();
            this.grpCode11.SuspendLayout();
            this.pnlCode11_Q1.SuspendLayout();
            this.pnlCode11_Q2.SuspendLayout();
            this.grpCodabar.SuspendLayout();
            this.pnlCodabar_Q1.SuspendLayout();
            this.pnlCodabar_Q2.SuspendLayout();
            this.panelDataRedundantCBAR.SuspendLayout();
            this.grpMSI.SuspendLayout();
            this.pnlMSI_Q1.SuspendLayout();
            this.pnlMSI_Q2.SuspendLayout();
            this.grpInterleaved2of5.SuspendLayout();
            this.pnlInterleaved2of5_Q1.SuspendLayout();
            this.pnlInterleaved2of5_Q2.SuspendLayout();
            this.panelDataRedundantI25.SuspendLayout();
            this.grpMatrix2of5.SuspendLayout();
            this.panelMatrix2of5OptionalChecksum.SuspendLayout();
            this.pnlMatrix2of5_Q1.SuspendLayout();
            this.grpStraight2of5.SuspendLayout();
            this.panelStraight2of5OptionalChecksum.SuspendLayout();
            this.pnlStraight2of5_Q1.SuspendLayout();
            this.grpRSS.SuspendLayout();
            this.pnlRSS14_Q1.SuspendLayout();
            this.pnlRSSExpanded_Q1.SuspendLayout();
            this.grpPDF417.SuspendLayout();
            this.panelDataRedundantPDF417.SuspendLayout();
            this.grpDataMatrix.SuspendLayout();
            this.pnlDataMatrix_Q1.SuspendLayout();
            this.pnlDataMatrix_Q2.SuspendLayout();
            this.grpQRCode.SuspendLayout();
            this.pnlQRCode_Q1.SuspendLayout();
            this.pnlQRCode_Q2.SuspendLayout();
            this.grpAztec.SuspendLayout();
            this.pnlAztec_Q1.SuspendLayout();
            this.tabDataEditingSub.SuspendLayout();
            this.tabPrefixSuffix2.SuspendLayout();
            this.tabTruncateReturn.SuspendLayout();
            this.tabKeyboardOutput.SuspendLayout();
            this.tabPrefixSuffix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrefixSuffix2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2Dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2Dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTruncateRetrun)).BeginInit();
            this.grpAIMID.SuspendLayout();
            this.grpCase.SuspendLayout();
            this.grpFunctionKeyMapping.SuspendLayout();
            this.grpFunctionKeyExtended.SuspendLayout();
            this.grpFNC1.SuspendLayout();
            this.pnlModifier56.SuspendLayout();
            this.grpGS.SuspendLayout();
            this.pnlModifier59.SuspendLayout();
            this.grpJanpaneseEncoding.SuspendLayout();
            this.grpAUX.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.pnlShowImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShowImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSaveImage)).BeginInit();
            this.grpDeviceInfo.SuspendLayout();
            this.grpFwUpdate.SuspendLayout();
            this.grpPort.SuspendLayout();
            this.grpCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataNum2)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItmFile,
            this.mnItmShowImg,
            this.mnItmHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1024, 24);
            // 
            // tabOutline
            // 
            this.tabOutline.Controls.Add(this.tabGeneral);
            this.tabOutline.Controls.Add(this.tabReadableSymbology);
            this.tabOutline.Controls.Add(this.tabSymbology);
            this.tabOutline.Controls.Add(this.tabDataEditing);
            this.tabOutline.Controls.Add(this.tabShowImage);
            this.tabOutline.Controls.Add(this.tabSystem);
            this.tabOutline.Controls.Add(this.tabCommandSets);
            this.tabOutline.Location = new System.Drawing.Point(0, 24);
            this.tabOutline.Name = "tabOutline";
            this.tabOutline.SelectedIndex = 0;
            this.tabOutline.Size = new System.Drawing.Size(1024, 670);
            this.tabOutline.SelectedIndexChanged += new System.EventHandler(this.tabOutline_SelectedIndexChanged);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(10, 565);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 28);
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnLoadDevice
            // 
            this.btnLoadDevice.Location = new System.Drawing.Point(10, 585);
            this.btnLoadDevice.Name = "btnLoadDevice";
            this.btnLoadDevice.Size = new System.Drawing.Size(100, 28);
            this.btnLoadDevice.Text = "Load from Device";
            this.btnLoadDevice.UseVisualStyleBackColor = true;
            this.btnLoadDevice.Visible = false;
            this.btnLoadDevice.Click += new System.EventHandler(this.btnLoadDevice_Click);
            // 
            // btnDiscard
            // 
            this.btnDiscard.Location = new System.Drawing.Point(10, 615);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(100, 28);
            this.btnDiscard.Text = "Discard";
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // picQRCode
            // 
            this.picQRCode.Location = new System.Drawing.Point(1000, 1000);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(300, 300);
            this.picQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQRCode.TabStop = false;
            // 
            // mnItmFile
            // 
            this.mnItmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItmImportConfig,
            this.mnItmExportConfig,
            this.mnuSeparator1,
            this.mnItmExportQRCode,
            this.mnItmPrintQRCode,
            this.mnuSeparator2,
            this.mnItmFactoryRst,
            this.mnItmApply,
            this.mnItmDiscard,
            this.mnuSeparator3,
            this.mnItmExit});
            this.mnItmFile.Name = "mnItmFile";
            this.mnItmFile.Text = "&File";
            // 
            // mnItmImportConfig
            // 
            this.mnItmImportConfig.Name = "mnItmImportConfig";
            this.mnItmImportConfig.Text = "&Import Config File...";
            this.mnItmImportConfig.Click += new System.EventHandler(this.mnItmImportConfig_Click);
            // 
            // mnItmExportConfig
            // 
            this.mnItmExportConfig.Name = "mnItmExportConfig";
            this.mnItmExportConfig.Text = "&Export Config File...";
            this.mnItmExportConfig.Click += new System.EventHandler(this.mnItmExportConfig_Click);
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Name = "mnuSeparator1";
            // 
            // mnItmExportQRCode
            // 
            this.mnItmExportQRCode.Name = "mnItmExportQRCode";
            this.mnItmExportQRCode.Text = "Export Settings as &QR Code...";
            this.mnItmExportQRCode.Click += new System.EventHandler(this.mnItmExportQRCode_Click);
            // 
            // mnItmPrintQRCode
            // 
            this.mnItmPrintQRCode.Name = "mnItmPrintQRCode";
            this.mnItmPrintQRCode.Text = "&Print Settings QR Code...";
            this.mnItmPrintQRCode.Click += new System.EventHandler(this.mnItmPrintQRCode_Click);
            // 
            // mnuSeparator2
            // 
            this.mnuSeparator2.Name = "mnuSeparator2";
            // 
            // mnItmFactoryRst
            // 
            this.mnItmFactoryRst.Name = "mnItmFactoryRst";
            this.mnItmFactoryRst.Text = "&Load Factory Defaults";
            this.mnItmFactoryRst.Click += new System.EventHandler(this.mnItmFactoryRst_Click);
            // 
            // mnItmApply
            // 
            this.mnItmApply.Name = "mnItmApply";
            this.mnItmApply.Text = "&Apply Settings to Scanner";
            this.mnItmApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // mnItmDiscard
            // 
            this.mnItmDiscard.Name = "mnItmDiscard";
            this.mnItmDiscard.Text = "&Discard Changes";
            this.mnItmDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // mnuSeparator3
            // 
            this.mnuSeparator3.Name = "mnuSeparator3";
            // 
            // mnItmExit
            // 
            this.mnItmExit.Name = "mnItmExit";
            this.mnItmExit.Text = "E&xit";
            this.mnItmExit.Click += new System.EventHandler(this.mnItmExit_Click);
            // 
            // mnItmShowImg
            // 
            this.mnItmShowImg.Name = "mnItmShowImg";
            this.mnItmShowImg.Text = "Show &Image";
            this.mnItmShowImg.Click += new System.EventHandler(this.mnItmShowImg_Click);
            // 
            // mnItmHelp
            // 
            this.mnItmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnItmViewTopics,
            this.mnItmAbout});
            this.mnItmHelp.Name = "mnItmHelp";
            this.mnItmHelp.Text = "&Help";
            // 
            // mnItmViewTopics
            // 
            this.mnItmViewTopics.Name = "mnItmViewTopics";
            this.mnItmViewTopics.Text = "&View Help Topics";
            this.mnItmViewTopics.Click += new System.EventHandler(this.mnItmViewTopics_Click);
            // 
            // mnItmAbout
            // 
            this.mnItmAbout.Name = "mnItmAbout";
            this.mnItmAbout.Text = "&About...";
            this.mnItmAbout.Click += new System.EventHandler(this.mnItmAbout_Click);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.grpScanMode);
            this.tabGeneral.Controls.Add(this.grpTiming);
            this.tabGeneral.Controls.Add(this.grpSensitivity);
            this.tabGeneral.Controls.Add(this.grpInterface);
            this.tabGeneral.Controls.Add(this.grpRS232);
            this.tabGeneral.Controls.Add(this.grpHeader);
            this.tabGeneral.Controls.Add(this.grpAiming);
            this.tabGeneral.Controls.Add(this.grpIllumination);
            this.tabGeneral.Controls.Add(this.grpPowerLED);
            this.tabGeneral.Controls.Add(this.grpTerminator);
            this.tabGeneral.Controls.Add(this.grpBeeper);
            this.tabGeneral.Controls.Add(this.grpPowerUp);
            this.tabGeneral.Controls.Add(this.grpVolume);
            this.tabGeneral.Controls.Add(this.grpBeepLength);
            this.tabGeneral.Controls.Add(this.grpBeepFreq);
            this.tabGeneral.Controls.Add(this.grpPhoneMode);
            this.tabGeneral.Controls.Add(this.grpPhoneKey);
            this.tabGeneral.Controls.Add(this.grpKeyboardCountry);
            this.tabGeneral.Controls.Add(this.grpPersianArabicEncode);
            this.tabGeneral.Location = new System.Drawing.Point(124, 4);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(896, 662);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "Scan Mode, Interface, Beeper, Options";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tabReadableSymbology
            // 
            this.tabReadableSymbology.Controls.Add(this.lblReadableNote);
            this.tabReadableSymbology.Controls.Add(this.btnReadableSymEnAll);
            this.tabReadableSymbology.Controls.Add(this.btnReadableSymDefault);
            this.tabReadableSymbology.Controls.Add(this.dgvReadableSymbology);
            this.tabReadableSymbology.Location = new System.Drawing.Point(124, 4);
            this.tabReadableSymbology.Name = "tabReadableSymbology";
            this.tabReadableSymbology.Padding = new System.Windows.Forms.Padding(3);
            this.tabReadableSymbology.Size = new System.Drawing.Size(896, 662);
            this.tabReadableSymbology.TabIndex = 1;
            this.tabReadableSymbology.Text = "Readable Symbologies";
            this.tabReadableSymbology.UseVisualStyleBackColor = true;
            // 
            // tabSymbology
            // 
            this.tabSymbology.Controls.Add(this.grpUPCEAN);
            this.tabSymbology.Controls.Add(this.grpUPCA);
            this.tabSymbology.Controls.Add(this.grpUPCE);
            this.tabSymbology.Controls.Add(this.grpEAN8);
            this.tabSymbology.Controls.Add(this.grpEAN13);
            this.tabSymbology.Controls.Add(this.grpCode128);
            this.tabSymbology.Controls.Add(this.grpCode39);
            this.tabSymbology.Controls.Add(this.grpCode93);
            this.tabSymbology.Controls.Add(this.grpCode11);
            this.tabSymbology.Controls.Add(this.grpCodabar);
            this.tabSymbology.Controls.Add(this.grpMSI);
            this.tabSymbology.Controls.Add(this.grpInterleaved2of5);
            this.tabSymbology.Controls.Add(this.grpMatrix2of5);
            this.tabSymbology.Controls.Add(this.grpStraight2of5);
            this.tabSymbology.Controls.Add(this.grpRSS);
            this.tabSymbology.Controls.Add(this.grpPDF417);
            this.tabSymbology.Controls.Add(this.grpDataMatrix);
            this.tabSymbology.Controls.Add(this.grpQRCode);
            this.tabSymbology.Controls.Add(this.grpAztec);
            this.tabSymbology.AutoScroll = true;
            this.tabSymbology.Location = new System.Drawing.Point(124, 4);
            this.tabSymbology.Name = "tabSymbology";
            this.tabSymbology.Padding = new System.Windows.Forms.Padding(3);
            this.tabSymbology.Size = new System.Drawing.Size(896, 662);
            this.tabSymbology.TabIndex = 2;
            this.tabSymbology.Text = "Symbology Settings";
            this.tabSymbology.UseVisualStyleBackColor = true;
            // 
            // tabDataEditing
            // 
            this.tabDataEditing.Controls.Add(this.tabDataEditingSub);
            this.tabDataEditing.Location = new System.Drawing.Point(124, 4);
            this.tabDataEditing.Name = "tabDataEditing";
            this.tabDataEditing.Padding = new System.Windows.Forms.Padding(3);
            this.tabDataEditing.Size = new System.Drawing.Size(896, 662);
            this.tabDataEditing.TabIndex = 3;
            this.tabDataEditing.Text = "Data Editing, Keyboard Output";
            this.tabDataEditing.UseVisualStyleBackColor = true;
            // 
            // tabShowImage
            // 
            this.tabShowImage.Controls.Add(this.pnlShowImage);
            this.tabShowImage.Location = new System.Drawing.Point(124, 4);
            this.tabShowImage.Name = "tabShowImage";
            this.tabShowImage.Padding = new System.Windows.Forms.Padding(3);
            this.tabShowImage.Size = new System.Drawing.Size(896, 662);
            this.tabShowImage.TabIndex = 4;
            this.tabShowImage.Text = "Live Image";
            this.tabShowImage.UseVisualStyleBackColor = true;
            // 
            // tabSystem
            // 
            this.tabSystem.Controls.Add(this.grpDeviceInfo);
            this.tabSystem.Controls.Add(this.grpFwUpdate);
            this.tabSystem.Location = new System.Drawing.Point(124, 4);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystem.Size = new System.Drawing.Size(896, 662);
            this.tabSystem.TabIndex = 5;
            this.tabSystem.Text = "System Info, Firmware Update";
            this.tabSystem.UseVisualStyleBackColor = true;
            // 
            // tabCommandSets
            // 
            this.tabCommandSets.Controls.Add(this.grpPort);
            this.tabCommandSets.Controls.Add(this.grpCommand);
            this.tabCommandSets.Controls.Add(this.lblMsg);
            this.tabCommandSets.Controls.Add(this.lstMsg);
            this.tabCommandSets.Controls.Add(this.btnClear);
            this.tabCommandSets.Location = new System.Drawing.Point(124, 4);
            this.tabCommandSets.Name = "tabCommandSets";
            this.tabCommandSets.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommandSets.Size = new System.Drawing.Size(896, 662);
            this.tabCommandSets.TabIndex = 6;
            this.tabCommandSets.Text = "Command Sets";
            this.tabCommandSets.UseVisualStyleBackColor = true;
            // 
            // grpScanMode
            // 
            this.grpScanMode.Controls.Add(this.rdoTriggerMode);
            this.grpScanMode.Controls.Add(this.rdoPresentationMode);
            this.grpScanMode.Controls.Add(this.rdoContinueMode);
            this.grpScanMode.Controls.Add(this.rdoAutoScanMode);
            this.grpScanMode.Controls.Add(this.rdoHighResolutionMode);
            this.grpScanMode.Controls.Add(this.rdoMotionMode);
            this.grpScanMode.Controls.Add(this.rdoPhoneMode);
            this.grpScanMode.Controls.Add(this.rdoIdMode);
            this.grpScanMode.Controls.Add(this.rdoClientMode);
            this.grpScanMode.Controls.Add(this.chkMobilePhoneScanSupport);
            this.grpScanMode.Location = new System.Drawing.Point(6, 6);
            this.grpScanMode.Name = "grpScanMode";
            this.grpScanMode.Size = new System.Drawing.Size(286, 248);
            this.grpScanMode.TabIndex = 0;
            this.grpScanMode.TabStop = false;
            this.grpScanMode.Text = "Scan mode (how a scan is started)";
            // 
            // rdoTriggerMode
            // 
            this.rdoTriggerMode.AutoSize = true;
            this.rdoTriggerMode.Location = new System.Drawing.Point(8, 18);
            this.rdoTriggerMode.Name = "rdoTriggerMode";
            this.rdoTriggerMode.Size = new System.Drawing.Size(245, 17);
            this.rdoTriggerMode.TabIndex = 0;
            this.rdoTriggerMode.TabStop = true;
            this.rdoTriggerMode.Text = "Trigger mode (while trigger is held)";
            this.rdoTriggerMode.UseVisualStyleBackColor = true;
            this.rdoTriggerMode.CheckedChanged += new System.EventHandler(this.rdoTriggerMode_CheckedChanged);
            // 
            // rdoPresentationMode
            // 
            this.rdoPresentationMode.AutoSize = true;
            this.rdoPresentationMode.Location = new System.Drawing.Point(8, 40);
            this.rdoPresentationMode.Name = "rdoPresentationMode";
            this.rdoPresentationMode.Size = new System.Drawing.Size(270, 17);
            this.rdoPresentationMode.TabIndex = 1;
            this.rdoPresentationMode.TabStop = true;
            this.rdoPresentationMode.Text = "Presentation mode (when a code is shown)";
            this.rdoPresentationMode.UseVisualStyleBackColor = true;
            this.rdoPresentationMode.CheckedChanged += new System.EventHandler(this.rdoPresentationMode_CheckedChanged);
            // 
            // rdoContinueMode
            // 
            this.rdoContinueMode.AutoSize = true;
            this.rdoContinueMode.Location = new System.Drawing.Point(8, 62);
            this.rdoContinueMode.Name = "rdoContinueMode";
            this.rdoContinueMode.Size = new System.Drawing.Size(226, 17);
            this.rdoContinueMode.TabIndex = 2;
            this.rdoContinueMode.TabStop = true;
            this.rdoContinueMode.Text = "Continuous mode (always scanning)";
            this.rdoContinueMode.UseVisualStyleBackColor = true;
            this.rdoContinueMode.CheckedChanged += new System.EventHandler(this.rdoContinueMode_CheckedChanged);
            // 
            // rdoAutoScanMode
            // 
            this.rdoAutoScanMode.AutoSize = true;
            this.rdoAutoScanMode.Location = new System.Drawing.Point(8, 84);
            this.rdoAutoScanMode.Name = "rdoAutoScanMode";
            this.rdoAutoScanMode.Size = new System.Drawing.Size(108, 17);
            this.rdoAutoScanMode.TabIndex = 3;
            this.rdoAutoScanMode.TabStop = true;
            this.rdoAutoScanMode.Text = "Auto scan mode";
            this.rdoAutoScanMode.UseVisualStyleBackColor = true;
            this.rdoAutoScanMode.CheckedChanged += new System.EventHandler(this.rdoAutoScanMode_CheckedChanged);
            // 
            // rdoHighResolutionMode
            // 
            this.rdoHighResolutionMode.AutoSize = true;
            this.rdoHighResolutionMode.Location = new System.Drawing.Point(8, 106);
            this.rdoHighResolutionMode.Name = "rdoHighResolutionMode";
            this.rdoHighResolutionMode.Size = new System.Drawing.Size(146, 17);
            this.rdoHighResolutionMode.TabIndex = 4;
            this.rdoHighResolutionMode.TabStop = true;
            this.rdoHighResolutionMode.Text = "High resolution mode";
            this.rdoHighResolutionMode.UseVisualStyleBackColor = true;
            this.rdoHighResolutionMode.CheckedChanged += new System.EventHandler(this.rdoHighResolutionMode_CheckedChanged);
            // 
            // rdoMotionMode
            // 
            this.rdoMotionMode.AutoSize = true;
            this.rdoMotionMode.Location = new System.Drawing.Point(8, 128);
            this.rdoMotionMode.Name = "rdoMotionMode";
            this.rdoMotionMode.Size = new System.Drawing.Size(226, 17);
            this.rdoMotionMode.TabIndex = 5;
            this.rdoMotionMode.TabStop = true;
            this.rdoMotionMode.Text = "Motion mode (when motion is seen)";
            this.rdoMotionMode.UseVisualStyleBackColor = true;
            this.rdoMotionMode.CheckedChanged += new System.EventHandler(this.rdoMotionMode_CheckedChanged);
            // 
            // rdoPhoneMode
            // 
            this.rdoPhoneMode.AutoSize = true;
            this.rdoPhoneMode.Location = new System.Drawing.Point(8, 150);
            this.rdoPhoneMode.Name = "rdoPhoneMode";
            this.rdoPhoneMode.Size = new System.Drawing.Size(239, 17);
            this.rdoPhoneMode.TabIndex = 6;
            this.rdoPhoneMode.TabStop = true;
            this.rdoPhoneMode.Text = "Phone mode (codes on phone screens)";
            this.rdoPhoneMode.UseVisualStyleBackColor = true;
            this.rdoPhoneMode.CheckedChanged += new System.EventHandler(this.rdoPhoneMode_CheckedChanged);
            // 
            // rdoIdMode
            // 
            this.rdoIdMode.AutoSize = true;
            this.rdoIdMode.Location = new System.Drawing.Point(8, 172);
            this.rdoIdMode.Name = "rdoIdMode";
            this.rdoIdMode.Size = new System.Drawing.Size(195, 17);
            this.rdoIdMode.TabIndex = 7;
            this.rdoIdMode.TabStop = true;
            this.rdoIdMode.Text = "ID mode (identity documents)";
            this.rdoIdMode.UseVisualStyleBackColor = true;
            this.rdoIdMode.CheckedChanged += new System.EventHandler(this.rdoIdMode_CheckedChanged);
            // 
            // rdoClientMode
            // 
            this.rdoClientMode.AutoSize = true;
            this.rdoClientMode.Checked = true;
            this.rdoClientMode.Location = new System.Drawing.Point(8, 194);
            this.rdoClientMode.Name = "rdoClientMode";
            this.rdoClientMode.Size = new System.Drawing.Size(90, 17);
            this.rdoClientMode.TabIndex = 8;
            this.rdoClientMode.TabStop = true;
            this.rdoClientMode.Text = "Client mode";
            this.rdoClientMode.UseVisualStyleBackColor = true;
            // 
            // chkMobilePhoneScanSupport
            // 
            this.chkMobilePhoneScanSupport.AutoSize = true;
            this.chkMobilePhoneScanSupport.Location = new System.Drawing.Point(8, 219);
            this.chkMobilePhoneScanSupport.Name = "chkMobilePhoneScanSupport";
            this.chkMobilePhoneScanSupport.Size = new System.Drawing.Size(232, 17);
            this.chkMobilePhoneScanSupport.TabIndex = 9;
            this.chkMobilePhoneScanSupport.Text = "Scan codes on mobile phone screens";
            this.chkMobilePhoneScanSupport.UseVisualStyleBackColor = true;
            // 
            // grpTiming
            // 
            this.grpTiming.Controls.Add(this.lblStandbyTime);
            this.grpTiming.Controls.Add(this.cmbStandbyTime);
            this.grpTiming.Controls.Add(this.lblDelayTime);
            this.grpTiming.Controls.Add(this.cmbDelayTime);
            this.grpTiming.Controls.Add(this.lblContinueModeBehavior);
            this.grpTiming.Controls.Add(this.cmbContinueModeBehavior);
            this.grpTiming.Location = new System.Drawing.Point(6, 260);
            this.grpTiming.Name = "grpTiming";
            this.grpTiming.Size = new System.Drawing.Size(286, 116);
            this.grpTiming.TabIndex = 1;
            this.grpTiming.TabStop = false;
            this.grpTiming.Text = "Timing";
            // 
            // lblStandbyTime
            // 
            this.lblStandbyTime.Location = new System.Drawing.Point(8, 18);
            this.lblStandbyTime.Name = "lblStandbyTime";
            this.lblStandbyTime.Size = new System.Drawing.Size(166, 28);
            this.lblStandbyTime.TabIndex = 0;
            this.lblStandbyTime.Text = "Standby time (idle before sleep):";
            // 
            // cmbStandbyTime
            // 
            this.cmbStandbyTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandbyTime.FormattingEnabled = true;
            this.cmbStandbyTime.Location = new System.Drawing.Point(178, 22);
            this.cmbStandbyTime.Name = "cmbStandbyTime";
            this.cmbStandbyTime.Size = new System.Drawing.Size(100, 21);
            this.cmbStandbyTime.TabIndex = 1;
            // 
            // lblDelayTime
            // 
            this.lblDelayTime.Location = new System.Drawing.Point(8, 51);
            this.lblDelayTime.Name = "lblDelayTime";
            this.lblDelayTime.Size = new System.Drawing.Size(166, 28);
            this.lblDelayTime.TabIndex = 2;
            this.lblDelayTime.Text = "Same-code delay (before re-reading):";
            // 
            // cmbDelayTime
            // 
            this.cmbDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelayTime.FormattingEnabled = true;
            this.cmbDelayTime.Location = new System.Drawing.Point(178, 55);
            this.cmbDelayTime.Name = "cmbDelayTime";
            this.cmbDelayTime.Size = new System.Drawing.Size(100, 21);
            this.cmbDelayTime.TabIndex = 3;
            // 
            // lblContinueModeBehavior
            // 
            this.lblContinueModeBehavior.AutoSize = true;
            this.lblContinueModeBehavior.Location = new System.Drawing.Point(8, 88);
            this.lblContinueModeBehavior.Name = "lblContinueModeBehavior";
            this.lblContinueModeBehavior.Size = new System.Drawing.Size(159, 13);
            this.lblContinueModeBehavior.TabIndex = 4;
            this.lblContinueModeBehavior.Text = "Continuous mode behavior:";
            // 
            // cmbContinueModeBehavior
            // 
            this.cmbContinueModeBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContinueModeBehavior.FormattingEnabled = true;
            this.cmbContinueModeBehavior.Location = new System.Drawing.Point(178, 84);
            this.cmbContinueModeBehavior.Name = "cmbContinueModeBehavior";
            this.cmbContinueModeBehavior.Size = new System.Drawing.Size(100, 21);
            this.cmbContinueModeBehavior.TabIndex = 5;
            // 
            // grpSensitivity
            // 
            this.grpSensitivity.Controls.Add(this.lblBehaviorSetting);
            this.grpSensitivity.Controls.Add(this.cmbBehaviorSetting);
            this.grpSensitivity.Controls.Add(this.lblSensibilityMain);
            this.grpSensitivity.Controls.Add(this.cmbSensibilityMain);
            this.grpSensitivity.Controls.Add(this.lblSensibilitySecondary);
            this.grpSensitivity.Controls.Add(this.cmbSensibilitySecondary);
            this.grpSensitivity.Controls.Add(this.lblGain);
            this.grpSensitivity.Controls.Add(this.cmbGain);
            this.grpSensitivity.Location = new System.Drawing.Point(6, 382);
            this.grpSensitivity.Name = "grpSensitivity";
            this.grpSensitivity.Size = new System.Drawing.Size(286, 128);
            this.grpSensitivity.TabIndex = 2;
            this.grpSensitivity.TabStop = false;
            this.grpSensitivity.Text = "Detection sensitivity and gain";
            // 
            // lblBehaviorSetting
            // 
            this.lblBehaviorSetting.AutoSize = true;
            this.lblBehaviorSetting.Location = new System.Drawing.Point(8, 22);
            this.lblBehaviorSetting.Name = "lblBehaviorSetting";
            this.lblBehaviorSetting.Size = new System.Drawing.Size(109, 13);
            this.lblBehaviorSetting.TabIndex = 0;
            this.lblBehaviorSetting.Text = "Behavior setting:";
            // 
            // cmbBehaviorSetting
            // 
            this.cmbBehaviorSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBehaviorSetting.FormattingEnabled = true;
            this.cmbBehaviorSetting.Location = new System.Drawing.Point(138, 18);
            this.cmbBehaviorSetting.Name = "cmbBehaviorSetting";
            this.cmbBehaviorSetting.Size = new System.Drawing.Size(140, 21);
            this.cmbBehaviorSetting.TabIndex = 1;
            this.cmbBehaviorSetting.SelectedIndexChanged += new System.EventHandler(this.cmbBehaviorSetting_SelectedIndexChanged);
            // 
            // lblSensibilityMain
            // 
            this.lblSensibilityMain.AutoSize = true;
            this.lblSensibilityMain.Location = new System.Drawing.Point(8, 48);
            this.lblSensibilityMain.Name = "lblSensibilityMain";
            this.lblSensibilityMain.Size = new System.Drawing.Size(121, 13);
            this.lblSensibilityMain.TabIndex = 2;
            this.lblSensibilityMain.Text = "Sensitivity (main):";
            // 
            // cmbSensibilityMain
            // 
            this.cmbSensibilityMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensibilityMain.FormattingEnabled = true;
            this.cmbSensibilityMain.Location = new System.Drawing.Point(178, 44);
            this.cmbSensibilityMain.Name = "cmbSensibilityMain";
            this.cmbSensibilityMain.Size = new System.Drawing.Size(100, 21);
            this.cmbSensibilityMain.TabIndex = 3;
            // 
            // lblSensibilitySecondary
            // 
            this.lblSensibilitySecondary.AutoSize = true;
            this.lblSensibilitySecondary.Location = new System.Drawing.Point(8, 74);
            this.lblSensibilitySecondary.Name = "lblSensibilitySecondary";
            this.lblSensibilitySecondary.Size = new System.Drawing.Size(152, 13);
            this.lblSensibilitySecondary.TabIndex = 4;
            this.lblSensibilitySecondary.Text = "Sensitivity (secondary):";
            // 
            // cmbSensibilitySecondary
            // 
            this.cmbSensibilitySecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensibilitySecondary.FormattingEnabled = true;
            this.cmbSensibilitySecondary.Location = new System.Drawing.Point(178, 70);
            this.cmbSensibilitySecondary.Name = "cmbSensibilitySecondary";
            this.cmbSensibilitySecondary.Size = new System.Drawing.Size(100, 21);
            this.cmbSensibilitySecondary.TabIndex = 5;
            // 
            // lblGain
            // 
            this.lblGain.AutoSize = true;
            this.lblGain.Location = new System.Drawing.Point(8, 100);
            this.lblGain.Name = "lblGain";
            this.lblGain.Size = new System.Drawing.Size(35, 13);
            this.lblGain.TabIndex = 6;
            this.lblGain.Text = "Gain:";
            // 
            // cmbGain
            // 
            this.cmbGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGain.FormattingEnabled = true;
            this.cmbGain.Location = new System.Drawing.Point(178, 96);
            this.cmbGain.Name = "cmbGain";
            this.cmbGain.Size = new System.Drawing.Size(100, 21);
            this.cmbGain.TabIndex = 7;
            // 
            // grpInterface
            // 
            this.grpInterface.Controls.Add(this.rdoUSBKeyboard);
            this.grpInterface.Controls.Add(this.rdoUSBVCOM);
            this.grpInterface.Controls.Add(this.rdoRS232);
            this.grpInterface.Controls.Add(this.lblNote1);
            this.grpInterface.Location = new System.Drawing.Point(298, 6);
            this.grpInterface.Name = "grpInterface";
            this.grpInterface.Size = new System.Drawing.Size(286, 110);
            this.grpInterface.TabIndex = 3;
            this.grpInterface.TabStop = false;
            this.grpInterface.Text = "Output interface";
            // 
            // rdoUSBKeyboard
            // 
            this.rdoUSBKeyboard.AutoSize = true;
            this.rdoUSBKeyboard.Location = new System.Drawing.Point(8, 18);
            this.rdoUSBKeyboard.Name = "rdoUSBKeyboard";
            this.rdoUSBKeyboard.Size = new System.Drawing.Size(133, 17);
            this.rdoUSBKeyboard.TabIndex = 0;
            this.rdoUSBKeyboard.TabStop = true;
            this.rdoUSBKeyboard.Text = "USB keyboard (HID)";
            this.rdoUSBKeyboard.UseVisualStyleBackColor = true;
            // 
            // rdoUSBVCOM
            // 
            this.rdoUSBVCOM.AutoSize = true;
            this.rdoUSBVCOM.Location = new System.Drawing.Point(8, 40);
            this.rdoUSBVCOM.Name = "rdoUSBVCOM";
            this.rdoUSBVCOM.Size = new System.Drawing.Size(146, 17);
            this.rdoUSBVCOM.TabIndex = 1;
            this.rdoUSBVCOM.TabStop = true;
            this.rdoUSBVCOM.Text = "USB virtual COM port";
            this.rdoUSBVCOM.UseVisualStyleBackColor = true;
            // 
            // rdoRS232
            // 
            this.rdoRS232.AutoSize = true;
            this.rdoRS232.Location = new System.Drawing.Point(8, 62);
            this.rdoRS232.Name = "rdoRS232";
            this.rdoRS232.Size = new System.Drawing.Size(96, 17);
            this.rdoRS232.TabIndex = 2;
            this.rdoRS232.TabStop = true;
            this.rdoRS232.Text = "RS232 serial";
            this.rdoRS232.UseVisualStyleBackColor = true;
            this.rdoRS232.CheckedChanged += new System.EventHandler(this.rdoRS232_CheckedChanged);
            // 
            // lblNote1
            // 
            this.lblNote1.Location = new System.Drawing.Point(8, 87);
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Size = new System.Drawing.Size(270, 14);
            this.lblNote1.TabIndex = 3;
            this.lblNote1.Text = "USB and RS232 cannot be switched here.";
            // 
            // grpRS232
            // 
            this.grpRS232.Controls.Add(this.lblRS232BaudRate);
            this.grpRS232.Controls.Add(this.cmbRS232BaudRate);
            this.grpRS232.Controls.Add(this.lblRS232DataBit);
            this.grpRS232.Controls.Add(this.cmbRS232DataBit);
            this.grpRS232.Controls.Add(this.lblRS232ParityCheck);
            this.grpRS232.Controls.Add(this.cmbRS232ParityCheck);
            this.grpRS232.Controls.Add(this.lblRS232StopBit);
            this.grpRS232.Controls.Add(this.cmbRS232StopBit);
            this.grpRS232.Location = new System.Drawing.Point(298, 122);
            this.grpRS232.Name = "grpRS232";
            this.grpRS232.Size = new System.Drawing.Size(286, 128);
            this.grpRS232.TabIndex = 4;
            this.grpRS232.TabStop = false;
            this.grpRS232.Text = "RS232 settings";
            // 
            // lblRS232BaudRate
            // 
            this.lblRS232BaudRate.AutoSize = true;
            this.lblRS232BaudRate.Location = new System.Drawing.Point(8, 22);
            this.lblRS232BaudRate.Name = "lblRS232BaudRate";
            this.lblRS232BaudRate.Size = new System.Drawing.Size(66, 13);
            this.lblRS232BaudRate.TabIndex = 0;
            this.lblRS232BaudRate.Text = "Baud rate:";
            // 
            // cmbRS232BaudRate
            // 
            this.cmbRS232BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRS232BaudRate.FormattingEnabled = true;
            this.cmbRS232BaudRate.Location = new System.Drawing.Point(168, 18);
            this.cmbRS232BaudRate.Name = "cmbRS232BaudRate";
            this.cmbRS232BaudRate.Size = new System.Drawing.Size(110, 21);
            this.cmbRS232BaudRate.TabIndex = 1;
            // 
            // lblRS232DataBit
            // 
            this.lblRS232DataBit.AutoSize = true;
            this.lblRS232DataBit.Location = new System.Drawing.Point(8, 48);
            this.lblRS232DataBit.Name = "lblRS232DataBit";
            this.lblRS232DataBit.Size = new System.Drawing.Size(66, 13);
            this.lblRS232DataBit.TabIndex = 2;
            this.lblRS232DataBit.Text = "Data bits:";
            // 
            // cmbRS232DataBit
            // 
            this.cmbRS232DataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRS232DataBit.FormattingEnabled = true;
            this.cmbRS232DataBit.Items.AddRange(new object[] {
            "8 bits",
            "7 bits"});
            this.cmbRS232DataBit.Location = new System.Drawing.Point(168, 44);
            this.cmbRS232DataBit.Name = "cmbRS232DataBit";
            this.cmbRS232DataBit.Size = new System.Drawing.Size(110, 21);
            this.cmbRS232DataBit.TabIndex = 3;
            // 
            // lblRS232ParityCheck
            // 
            this.lblRS232ParityCheck.AutoSize = true;
            this.lblRS232ParityCheck.Location = new System.Drawing.Point(8, 74);
            this.lblRS232ParityCheck.Name = "lblRS232ParityCheck";
            this.lblRS232ParityCheck.Size = new System.Drawing.Size(84, 13);
            this.lblRS232ParityCheck.TabIndex = 4;
            this.lblRS232ParityCheck.Text = "Parity check:";
            // 
            // cmbRS232ParityCheck
            // 
            this.cmbRS232ParityCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRS232ParityCheck.FormattingEnabled = true;
            this.cmbRS232ParityCheck.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cmbRS232ParityCheck.Location = new System.Drawing.Point(168, 70);
            this.cmbRS232ParityCheck.Name = "cmbRS232ParityCheck";
            this.cmbRS232ParityCheck.Size = new System.Drawing.Size(110, 21);
            this.cmbRS232ParityCheck.TabIndex = 5;
            // 
            // lblRS232StopBit
            // 
            this.lblRS232StopBit.AutoSize = true;
            this.lblRS232StopBit.Location = new System.Drawing.Point(8, 100);
            this.lblRS232StopBit.Name = "lblRS232StopBit";
            this.lblRS232StopBit.Size = new System.Drawing.Size(66, 13);
            this.lblRS232StopBit.TabIndex = 6;
            this.lblRS232StopBit.Text = "Stop bits:";
            // 
            // cmbRS232StopBit
            // 
            this.cmbRS232StopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRS232StopBit.FormattingEnabled = true;
            this.cmbRS232StopBit.Items.AddRange(new object[] {
            "1 bit",
            "2 bits"});
            this.cmbRS232StopBit.Location = new System.Drawing.Point(168, 96);
            this.cmbRS232StopBit.Name = "cmbRS232StopBit";
            this.cmbRS232StopBit.Size = new System.Drawing.Size(110, 21);
            this.cmbRS232StopBit.TabIndex = 7;
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.rdoHeaderNone);
            this.grpHeader.Controls.Add(this.rdoHeaderRightCtrl);
            this.grpHeader.Location = new System.Drawing.Point(298, 256);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(286, 47);
            this.grpHeader.TabIndex = 5;
            this.grpHeader.TabStop = false;
            this.grpHeader.Text = "USB keyboard header key";
            // 
            // rdoHeaderNone
            // 
            this.rdoHeaderNone.AutoSize = true;
            this.rdoHeaderNone.Location = new System.Drawing.Point(8, 18);
            this.rdoHeaderNone.Name = "rdoHeaderNone";
            this.rdoHeaderNone.Size = new System.Drawing.Size(46, 17);
            this.rdoHeaderNone.TabIndex = 0;
            this.rdoHeaderNone.TabStop = true;
            this.rdoHeaderNone.Text = "None";
            this.rdoHeaderNone.UseVisualStyleBackColor = true;
            // 
            // rdoHeaderRightCtrl
            // 
            this.rdoHeaderRightCtrl.AutoSize = true;
            this.rdoHeaderRightCtrl.Location = new System.Drawing.Point(70, 18);
            this.rdoHeaderRightCtrl.Name = "rdoHeaderRightCtrl";
            this.rdoHeaderRightCtrl.Size = new System.Drawing.Size(84, 17);
            this.rdoHeaderRightCtrl.TabIndex = 1;
            this.rdoHeaderRightCtrl.TabStop = true;
            this.rdoHeaderRightCtrl.Text = "Right Ctrl";
            this.rdoHeaderRightCtrl.UseVisualStyleBackColor = true;
            // 
            // grpAiming
            // 
            this.grpAiming.Controls.Add(this.rdoAimAuto);
            this.grpAiming.Controls.Add(this.rdoAimAlwaysOn);
            this.grpAiming.Controls.Add(this.rdoAimAlwaysOff);
            this.grpAiming.Location = new System.Drawing.Point(298, 309);
            this.grpAiming.Name = "grpAiming";
            this.grpAiming.Size = new System.Drawing.Size(286, 47);
            this.grpAiming.TabIndex = 6;
            this.grpAiming.TabStop = false;
            this.grpAiming.Text = "Aiming light";
            // 
            // rdoAimAuto
            // 
            this.rdoAimAuto.AutoSize = true;
            this.rdoAimAuto.Location = new System.Drawing.Point(8, 18);
            this.rdoAimAuto.Name = "rdoAimAuto";
            this.rdoAimAuto.Size = new System.Drawing.Size(46, 17);
            this.rdoAimAuto.TabIndex = 0;
            this.rdoAimAuto.TabStop = true;
            this.rdoAimAuto.Text = "Auto";
            this.rdoAimAuto.UseVisualStyleBackColor = true;
            // 
            // rdoAimAlwaysOn
            // 
            this.rdoAimAlwaysOn.AutoSize = true;
            this.rdoAimAlwaysOn.Location = new System.Drawing.Point(70, 18);
            this.rdoAimAlwaysOn.Name = "rdoAimAlwaysOn";
            this.rdoAimAlwaysOn.Size = new System.Drawing.Size(77, 17);
            this.rdoAimAlwaysOn.TabIndex = 1;
            this.rdoAimAlwaysOn.TabStop = true;
            this.rdoAimAlwaysOn.Text = "Always on";
            this.rdoAimAlwaysOn.UseVisualStyleBackColor = true;
            // 
            // rdoAimAlwaysOff
            // 
            this.rdoAimAlwaysOff.AutoSize = true;
            this.rdoAimAlwaysOff.Location = new System.Drawing.Point(163, 18);
            this.rdoAimAlwaysOff.Name = "rdoAimAlwaysOff";
            this.rdoAimAlwaysOff.Size = new System.Drawing.Size(84, 17);
            this.rdoAimAlwaysOff.TabIndex = 2;
            this.rdoAimAlwaysOff.TabStop = true;
            this.rdoAimAlwaysOff.Text = "Always off";
            this.rdoAimAlwaysOff.UseVisualStyleBackColor = true;
            // 
            // grpIllumination
            // 
            this.grpIllumination.Controls.Add(this.rdoIllumAuto);
            this.grpIllumination.Controls.Add(this.rdoIllumAlwaysOn);
            this.grpIllumination.Controls.Add(this.rdoIllumAlwaysOff);
            this.grpIllumination.Location = new System.Drawing.Point(298, 362);
            this.grpIllumination.Name = "grpIllumination";
            this.grpIllumination.Size = new System.Drawing.Size(286, 47);
            this.grpIllumination.TabIndex = 7;
            this.grpIllumination.TabStop = false;
            this.grpIllumination.Text = "Illumination light";
            // 
            // rdoIllumAuto
            // 
            this.rdoIllumAuto.AutoSize = true;
            this.rdoIllumAuto.Location = new System.Drawing.Point(8, 18);
            this.rdoIllumAuto.Name = "rdoIllumAuto";
            this.rdoIllumAuto.Size = new System.Drawing.Size(46, 17);
            this.rdoIllumAuto.TabIndex = 0;
            this.rdoIllumAuto.TabStop = true;
            this.rdoIllumAuto.Text = "Auto";
            this.rdoIllumAuto.UseVisualStyleBackColor = true;
            // 
            // rdoIllumAlwaysOn
            // 
            this.rdoIllumAlwaysOn.AutoSize = true;
            this.rdoIllumAlwaysOn.Location = new System.Drawing.Point(70, 18);
            this.rdoIllumAlwaysOn.Name = "rdoIllumAlwaysOn";
            this.rdoIllumAlwaysOn.Size = new System.Drawing.Size(77, 17);
            this.rdoIllumAlwaysOn.TabIndex = 1;
            this.rdoIllumAlwaysOn.TabStop = true;
            this.rdoIllumAlwaysOn.Text = "Always on";
            this.rdoIllumAlwaysOn.UseVisualStyleBackColor = true;
            // 
            // rdoIllumAlwaysOff
            // 
            this.rdoIllumAlwaysOff.AutoSize = true;
            this.rdoIllumAlwaysOff.Location = new System.Drawing.Point(163, 18);
            this.rdoIllumAlwaysOff.Name = "rdoIllumAlwaysOff";
            this.rdoIllumAlwaysOff.Size = new System.Drawing.Size(84, 17);
            this.rdoIllumAlwaysOff.TabIndex = 2;
            this.rdoIllumAlwaysOff.TabStop = true;
            this.rdoIllumAlwaysOff.Text = "Always off";
            this.rdoIllumAlwaysOff.UseVisualStyleBackColor = true;
            // 
            // grpPowerLED
            // 
            this.grpPowerLED.Controls.Add(this.rdoPowerLEDAuto);
            this.grpPowerLED.Controls.Add(this.rdoPowerLEDAlwaysOff);
            this.grpPowerLED.Location = new System.Drawing.Point(298, 415);
            this.grpPowerLED.Name = "grpPowerLED";
            this.grpPowerLED.Size = new System.Drawing.Size(286, 47);
            this.grpPowerLED.TabIndex = 8;
            this.grpPowerLED.TabStop = false;
            this.grpPowerLED.Text = "Power LED";
            // 
            // rdoPowerLEDAuto
            // 
            this.rdoPowerLEDAuto.AutoSize = true;
            this.rdoPowerLEDAuto.Location = new System.Drawing.Point(8, 18);
            this.rdoPowerLEDAuto.Name = "rdoPowerLEDAuto";
            this.rdoPowerLEDAuto.Size = new System.Drawing.Size(46, 17);
            this.rdoPowerLEDAuto.TabIndex = 0;
            this.rdoPowerLEDAuto.TabStop = true;
            this.rdoPowerLEDAuto.Text = "Auto";
            this.rdoPowerLEDAuto.UseVisualStyleBackColor = true;
            // 
            // rdoPowerLEDAlwaysOff
            // 
            this.rdoPowerLEDAlwaysOff.AutoSize = true;
            this.rdoPowerLEDAlwaysOff.Location = new System.Drawing.Point(70, 18);
            this.rdoPowerLEDAlwaysOff.Name = "rdoPowerLEDAlwaysOff";
            this.rdoPowerLEDAlwaysOff.Size = new System.Drawing.Size(84, 17);
            this.rdoPowerLEDAlwaysOff.TabIndex = 1;
            this.rdoPowerLEDAlwaysOff.TabStop = true;
            this.rdoPowerLEDAlwaysOff.Text = "Always off";
            this.rdoPowerLEDAlwaysOff.UseVisualStyleBackColor = true;
            // 
            // grpTerminator
            // 
            this.grpTerminator.Controls.Add(this.rdoTermiCharNone);
            this.grpTerminator.Controls.Add(this.rdoTermiCharCRLF);
            this.grpTerminator.Controls.Add(this.rdoTermiCharCR);
            this.grpTerminator.Controls.Add(this.rdoTermiCharTab);
            this.grpTerminator.Controls.Add(this.rdoTermiCharLF);
            this.grpTerminator.Location = new System.Drawing.Point(298, 468);
            this.grpTerminator.Name = "grpTerminator";
            this.grpTerminator.Size = new System.Drawing.Size(286, 93);
            this.grpTerminator.TabIndex = 9;
            this.grpTerminator.TabStop = false;
            this.grpTerminator.Text = "Terminating character (sent after the data)";
            // 
            // rdoTermiCharNone
            // 
            this.rdoTermiCharNone.AutoSize = true;
            this.rdoTermiCharNone.Location = new System.Drawing.Point(8, 18);
            this.rdoTermiCharNone.Name = "rdoTermiCharNone";
            this.rdoTermiCharNone.Size = new System.Drawing.Size(46, 17);
            this.rdoTermiCharNone.TabIndex = 0;
            this.rdoTermiCharNone.TabStop = true;
            this.rdoTermiCharNone.Text = "None";
            this.rdoTermiCharNone.UseVisualStyleBackColor = true;
            // 
            // rdoTermiCharCRLF
            // 
            this.rdoTermiCharCRLF.AutoSize = true;
            this.rdoTermiCharCRLF.Location = new System.Drawing.Point(8, 40);
            this.rdoTermiCharCRLF.Name = "rdoTermiCharCRLF";
            this.rdoTermiCharCRLF.Size = new System.Drawing.Size(65, 17);
            this.rdoTermiCharCRLF.TabIndex = 1;
            this.rdoTermiCharCRLF.TabStop = true;
            this.rdoTermiCharCRLF.Text = "CR + LF";
            this.rdoTermiCharCRLF.UseVisualStyleBackColor = true;
            // 
            // rdoTermiCharCR
            // 
            this.rdoTermiCharCR.AutoSize = true;
            this.rdoTermiCharCR.Location = new System.Drawing.Point(8, 62);
            this.rdoTermiCharCR.Name = "rdoTermiCharCR";
            this.rdoTermiCharCR.Size = new System.Drawing.Size(84, 17);
            this.rdoTermiCharCR.TabIndex = 2;
            this.rdoTermiCharCR.TabStop = true;
            this.rdoTermiCharCR.Text = "CR (Enter)";
            this.rdoTermiCharCR.UseVisualStyleBackColor = true;
            // 
            // rdoTermiCharTab
            // 
            this.rdoTermiCharTab.AutoSize = true;
            this.rdoTermiCharTab.Location = new System.Drawing.Point(143, 18);
            this.rdoTermiCharTab.Name = "rdoTermiCharTab";
            this.rdoTermiCharTab.Size = new System.Drawing.Size(40, 17);
            this.rdoTermiCharTab.TabIndex = 3;
            this.rdoTermiCharTab.TabStop = true;
            this.rdoTermiCharTab.Text = "Tab";
            this.rdoTermiCharTab.UseVisualStyleBackColor = true;
            // 
            // rdoTermiCharLF
            // 
            this.rdoTermiCharLF.AutoSize = true;
            this.rdoTermiCharLF.Location = new System.Drawing.Point(143, 40);
            this.rdoTermiCharLF.Name = "rdoTermiCharLF";
            this.rdoTermiCharLF.Size = new System.Drawing.Size(34, 17);
            this.rdoTermiCharLF.TabIndex = 4;
            this.rdoTermiCharLF.TabStop = true;
            this.rdoTermiCharLF.Text = "LF";
            this.rdoTermiCharLF.UseVisualStyleBackColor = true;
            // 
            // grpBeeper
            // 
            this.grpBeeper.Controls.Add(this.rdoBeeperOn);
            this.grpBeeper.Controls.Add(this.rdoBeeperOff);
            this.grpBeeper.Location = new System.Drawing.Point(590, 6);
            this.grpBeeper.Name = "grpBeeper";
            this.grpBeeper.Size = new System.Drawing.Size(286, 47);
            this.grpBeeper.TabIndex = 10;
            this.grpBeeper.TabStop = false;
            this.grpBeeper.Text = "Beeper (good-read beep)";
            // 
            // rdoBeeperOn
            // 
            this.rdoBeeperOn.AutoSize = true;
            this.rdoBeeperOn.Location = new System.Drawing.Point(8, 18);
            this.rdoBeeperOn.Name = "rdoBeeperOn";
            this.rdoBeeperOn.Size = new System.Drawing.Size(34, 17);
            this.rdoBeeperOn.TabIndex = 0;
            this.rdoBeeperOn.TabStop = true;
            this.rdoBeeperOn.Text = "On";
            this.rdoBeeperOn.UseVisualStyleBackColor = true;
            // 
            // rdoBeeperOff
            // 
            this.rdoBeeperOff.AutoSize = true;
            this.rdoBeeperOff.Location = new System.Drawing.Point(58, 18);
            this.rdoBeeperOff.Name = "rdoBeeperOff";
            this.rdoBeeperOff.Size = new System.Drawing.Size(40, 17);
            this.rdoBeeperOff.TabIndex = 1;
            this.rdoBeeperOff.TabStop = true;
            this.rdoBeeperOff.Text = "Off";
            this.rdoBeeperOff.UseVisualStyleBackColor = true;
            // 
            // grpPowerUp
            // 
            this.grpPowerUp.Controls.Add(this.rdoBeepPowerUpOn);
            this.grpPowerUp.Controls.Add(this.rdoBeepPowerUpOff);
            this.grpPowerUp.Location = new System.Drawing.Point(590, 59);
            this.grpPowerUp.Name = "grpPowerUp";
            this.grpPowerUp.Size = new System.Drawing.Size(286, 47);
            this.grpPowerUp.TabIndex = 11;
            this.grpPowerUp.TabStop = false;
            this.grpPowerUp.Text = "Power-up beep";
            // 
            // rdoBeepPowerUpOn
            // 
            this.rdoBeepPowerUpOn.AutoSize = true;
            this.rdoBeepPowerUpOn.Location = new System.Drawing.Point(8, 18);
            this.rdoBeepPowerUpOn.Name = "rdoBeepPowerUpOn";
            this.rdoBeepPowerUpOn.Size = new System.Drawing.Size(34, 17);
            this.rdoBeepPowerUpOn.TabIndex = 0;
            this.rdoBeepPowerUpOn.TabStop = true;
            this.rdoBeepPowerUpOn.Text = "On";
            this.rdoBeepPowerUpOn.UseVisualStyleBackColor = true;
            // 
            // rdoBeepPowerUpOff
            // 
            this.rdoBeepPowerUpOff.AutoSize = true;
            this.rdoBeepPowerUpOff.Location = new System.Drawing.Point(58, 18);
            this.rdoBeepPowerUpOff.Name = "rdoBeepPowerUpOff";
            this.rdoBeepPowerUpOff.Size = new System.Drawing.Size(40, 17);
            this.rdoBeepPowerUpOff.TabIndex = 1;
            this.rdoBeepPowerUpOff.TabStop = true;
            this.rdoBeepPowerUpOff.Text = "Off";
            this.rdoBeepPowerUpOff.UseVisualStyleBackColor = true;
            // 
            // grpVolume
            // 
            this.grpVolume.Controls.Add(this.rdoBeepVolumeLow);
            this.grpVolume.Controls.Add(this.rdoBeepVolumeMedium);
            this.grpVolume.Controls.Add(this.rdoBeepVolumeHigh);
            this.grpVolume.Location = new System.Drawing.Point(590, 112);
            this.grpVolume.Name = "grpVolume";
            this.grpVolume.Size = new System.Drawing.Size(286, 47);
            this.grpVolume.TabIndex = 12;
            this.grpVolume.TabStop = false;
            this.grpVolume.Text = "Beep volume";
            // 
            // rdoBeepVolumeLow
            // 
            this.rdoBeepVolumeLow.AutoSize = true;
            this.rdoBeepVolumeLow.Location = new System.Drawing.Point(8, 18);
            this.rdoBeepVolumeLow.Name = "rdoBeepVolumeLow";
            this.rdoBeepVolumeLow.Size = new System.Drawing.Size(40, 17);
            this.rdoBeepVolumeLow.TabIndex = 0;
            this.rdoBeepVolumeLow.TabStop = true;
            this.rdoBeepVolumeLow.Text = "Low";
            this.rdoBeepVolumeLow.UseVisualStyleBackColor = true;
            // 
            // rdoBeepVolumeMedium
            // 
            this.rdoBeepVolumeMedium.AutoSize = true;
            this.rdoBeepVolumeMedium.Location = new System.Drawing.Point(64, 18);
            this.rdoBeepVolumeMedium.Name = "rdoBeepVolumeMedium";
            this.rdoBeepVolumeMedium.Size = new System.Drawing.Size(59, 17);
            this.rdoBeepVolumeMedium.TabIndex = 1;
            this.rdoBeepVolumeMedium.TabStop = true;
            this.rdoBeepVolumeMedium.Text = "Medium";
            this.rdoBeepVolumeMedium.UseVisualStyleBackColor = true;
            // 
            // rdoBeepVolumeHigh
            // 
            this.rdoBeepVolumeHigh.AutoSize = true;
            this.rdoBeepVolumeHigh.Location = new System.Drawing.Point(139, 18);
            this.rdoBeepVolumeHigh.Name = "rdoBeepVolumeHigh";
            this.rdoBeepVolumeHigh.Size = new System.Drawing.Size(46, 17);
            this.rdoBeepVolumeHigh.TabIndex = 2;
            this.rdoBeepVolumeHigh.TabStop = true;
            this.rdoBeepVolumeHigh.Text = "High";
            this.rdoBeepVolumeHigh.UseVisualStyleBackColor = true;
            // 
            // grpBeepLength
            // 
            this.grpBeepLength.Controls.Add(this.rdoBeepLength10msec);
            this.grpBeepLength.Controls.Add(this.rdoBeepLength50msec);
            this.grpBeepLength.Controls.Add(this.rdoBeepLength100msec);
            this.grpBeepLength.Controls.Add(this.rdoBeepLength150msec);
            this.grpBeepLength.Controls.Add(this.rdoBeepLength200msec);
            this.grpBeepLength.Location = new System.Drawing.Point(590, 165);
            this.grpBeepLength.Name = "grpBeepLength";
            this.grpBeepLength.Size = new System.Drawing.Size(286, 93);
            this.grpBeepLength.TabIndex = 13;
            this.grpBeepLength.TabStop = false;
            this.grpBeepLength.Text = "Beep length";
            // 
            // rdoBeepLength10msec
            // 
            this.rdoBeepLength10msec.AutoSize = true;
            this.rdoBeepLength10msec.Location = new System.Drawing.Point(8, 18);
            this.rdoBeepLength10msec.Name = "rdoBeepLength10msec";
            this.rdoBeepLength10msec.Size = new System.Drawing.Size(65, 17);
            this.rdoBeepLength10msec.TabIndex = 0;
            this.rdoBeepLength10msec.TabStop = true;
            this.rdoBeepLength10msec.Text = "10 msec";
            this.rdoBeepLength10msec.UseVisualStyleBackColor = true;
            // 
            // rdoBeepLength50msec
            // 
            this.rdoBeepLength50msec.AutoSize = true;
            this.rdoBeepLength50msec.Location = new System.Drawing.Point(8, 40);
            this.rdoBeepLength50msec.Name = "rdoBeepLength50msec";
            this.rdoBeepLength50msec.Size = new System.Drawing.Size(65, 17);
            this.rdoBeepLength50msec.TabIndex = 1;
            this.rdoBeepLength50msec.TabStop = true;
            this.rdoBeepLength50msec.Text = "50 msec";
            this.rdoBeepLength50msec.UseVisualStyleBackColor = true;
            // 
            // rdoBeepLength100msec
            // 
            this.rdoBeepLength100msec.AutoSize = true;
            this.rdoBeepLength100msec.Location = new System.Drawing.Point(8, 62);
            this.rdoBeepLength100msec.Name = "rdoBeepLength100msec";
            this.rdoBeepLength100msec.Size = new System.Drawing.Size(71, 17);
            this.rdoBeepLength100msec.TabIndex = 2;
            this.rdoBeepLength100msec.TabStop = true;
            this.rdoBeepLength100msec.Text = "100 msec";
            this.rdoBeepLength100msec.UseVisualStyleBackColor = true;
            // 
            // rdoBeepLength150msec
            // 
            this.rdoBeepLength150msec.AutoSize = true;
            this.rdoBeepLength150msec.Location = new System.Drawing.Point(143, 18);
            this.rdoBeepLength150msec.Name = "rdoBeepLength150msec";
            this.rdoBeepLength150msec.Size = new System.Drawing.Size(71, 17);
            this.rdoBeepLength150msec.TabIndex = 3;
            this.rdoBeepLength150msec.TabStop = true;
            this.rdoBeepLength150msec.Text = "150 msec";
            this.rdoBeepLength150msec.UseVisualStyleBackColor = true;
            // 
            // rdoBeepLength200msec
            // 
            this.rdoBeepLength200msec.AutoSize = true;
            this.rdoBeepLength200msec.Location = new System.Drawing.Point(143, 40);
            this.rdoBeepLength200msec.Name = "rdoBeepLength200msec";
            this.rdoBeepLength200msec.Size = new System.Drawing.Size(71, 17);
            this.rdoBeepLength200msec.TabIndex = 4;
            this.rdoBeepLength200msec.TabStop = true;
            this.rdoBeepLength200msec.Text = "200 msec";
            this.rdoBeepLength200msec.UseVisualStyleBackColor = true;
            // 
            // grpBeepFreq
            // 
            this.grpBeepFreq.Controls.Add(this.rdoBeepFreqLow);
            this.grpBeepFreq.Controls.Add(this.rdoBeepFreqMedium);
            this.grpBeepFreq.Controls.Add(this.rdoBeepFreqHigh);
            this.grpBeepFreq.Location = new System.Drawing.Point(590, 264);
            this.grpBeepFreq.Name = "grpBeepFreq";
            this.grpBeepFreq.Size = new System.Drawing.Size(286, 47);
            this.grpBeepFreq.TabIndex = 14;
            this.grpBeepFreq.TabStop = false;
            this.grpBeepFreq.Text = "Beep frequency (tone)";
            // 
            // rdoBeepFreqLow
            // 
            this.rdoBeepFreqLow.AutoSize = true;
            this.rdoBeepFreqLow.Location = new System.Drawing.Point(8, 18);
            this.rdoBeepFreqLow.Name = "rdoBeepFreqLow";
            this.rdoBeepFreqLow.Size = new System.Drawing.Size(40, 17);
            this.rdoBeepFreqLow.TabIndex = 0;
            this.rdoBeepFreqLow.TabStop = true;
            this.rdoBeepFreqLow.Text = "Low";
            this.rdoBeepFreqLow.UseVisualStyleBackColor = true;
            // 
            // rdoBeepFreqMedium
            // 
            this.rdoBeepFreqMedium.AutoSize = true;
            this.rdoBeepFreqMedium.Location = new System.Drawing.Point(64, 18);
            this.rdoBeepFreqMedium.Name = "rdoBeepFreqMedium";
            this.rdoBeepFreqMedium.Size = new System.Drawing.Size(59, 17);
            this.rdoBeepFreqMedium.TabIndex = 1;
            this.rdoBeepFreqMedium.TabStop = true;
            this.rdoBeepFreqMedium.Text = "Medium";
            this.rdoBeepFreqMedium.UseVisualStyleBackColor = true;
            // 
            // rdoBeepFreqHigh
            // 
            this.rdoBeepFreqHigh.AutoSize = true;
            this.rdoBeepFreqHigh.Location = new System.Drawing.Point(139, 18);
            this.rdoBeepFreqHigh.Name = "rdoBeepFreqHigh";
            this.rdoBeepFreqHigh.Size = new System.Drawing.Size(46, 17);
            this.rdoBeepFreqHigh.TabIndex = 2;
            this.rdoBeepFreqHigh.TabStop = true;
            this.rdoBeepFreqHigh.Text = "High";
            this.rdoBeepFreqHigh.UseVisualStyleBackColor = true;
            // 
            // grpPhoneMode
            // 
            this.grpPhoneMode.Controls.Add(this.rdoPhoneModeDisable);
            this.grpPhoneMode.Controls.Add(this.rdoPhoneModeEnable);
            this.grpPhoneMode.Controls.Add(this.rdoPhoneModeLEDOffEnable);
            this.grpPhoneMode.Controls.Add(this.rdoPhoneModeLEDLowEnable);
            this.grpPhoneMode.Location = new System.Drawing.Point(590, 317);
            this.grpPhoneMode.Name = "grpPhoneMode";
            this.grpPhoneMode.Size = new System.Drawing.Size(286, 71);
            this.grpPhoneMode.TabIndex = 15;
            this.grpPhoneMode.TabStop = false;
            this.grpPhoneMode.Text = "Phone mode (reading from screens)";
            // 
            // rdoPhoneModeDisable
            // 
            this.rdoPhoneModeDisable.AutoSize = true;
            this.rdoPhoneModeDisable.Location = new System.Drawing.Point(8, 18);
            this.rdoPhoneModeDisable.Name = "rdoPhoneModeDisable";
            this.rdoPhoneModeDisable.Size = new System.Drawing.Size(65, 17);
            this.rdoPhoneModeDisable.TabIndex = 0;
            this.rdoPhoneModeDisable.TabStop = true;
            this.rdoPhoneModeDisable.Text = "Disable";
            this.rdoPhoneModeDisable.UseVisualStyleBackColor = true;
            // 
            // rdoPhoneModeEnable
            // 
            this.rdoPhoneModeEnable.AutoSize = true;
            this.rdoPhoneModeEnable.Location = new System.Drawing.Point(8, 40);
            this.rdoPhoneModeEnable.Name = "rdoPhoneModeEnable";
            this.rdoPhoneModeEnable.Size = new System.Drawing.Size(59, 17);
            this.rdoPhoneModeEnable.TabIndex = 1;
            this.rdoPhoneModeEnable.TabStop = true;
            this.rdoPhoneModeEnable.Text = "Enable";
            this.rdoPhoneModeEnable.UseVisualStyleBackColor = true;
            // 
            // rdoPhoneModeLEDOffEnable
            // 
            this.rdoPhoneModeLEDOffEnable.AutoSize = true;
            this.rdoPhoneModeLEDOffEnable.Location = new System.Drawing.Point(143, 18);
            this.rdoPhoneModeLEDOffEnable.Name = "rdoPhoneModeLEDOffEnable";
            this.rdoPhoneModeLEDOffEnable.Size = new System.Drawing.Size(115, 17);
            this.rdoPhoneModeLEDOffEnable.TabIndex = 2;
            this.rdoPhoneModeLEDOffEnable.TabStop = true;
            this.rdoPhoneModeLEDOffEnable.Text = "Enable, LED off";
            this.rdoPhoneModeLEDOffEnable.UseVisualStyleBackColor = true;
            // 
            // rdoPhoneModeLEDLowEnable
            // 
            this.rdoPhoneModeLEDLowEnable.AutoSize = true;
            this.rdoPhoneModeLEDLowEnable.Location = new System.Drawing.Point(143, 40);
            this.rdoPhoneModeLEDLowEnable.Name = "rdoPhoneModeLEDLowEnable";
            this.rdoPhoneModeLEDLowEnable.Size = new System.Drawing.Size(115, 17);
            this.rdoPhoneModeLEDLowEnable.TabIndex = 3;
            this.rdoPhoneModeLEDLowEnable.TabStop = true;
            this.rdoPhoneModeLEDLowEnable.Text = "Enable, LED low";
            this.rdoPhoneModeLEDLowEnable.UseVisualStyleBackColor = true;
            // 
            // grpPhoneKey
            // 
            this.grpPhoneKey.Controls.Add(this.chkPhoneKeyEnable);
            this.grpPhoneKey.Location = new System.Drawing.Point(590, 394);
            this.grpPhoneKey.Name = "grpPhoneKey";
            this.grpPhoneKey.Size = new System.Drawing.Size(286, 47);
            this.grpPhoneKey.TabIndex = 16;
            this.grpPhoneKey.TabStop = false;
            this.grpPhoneKey.Text = "Phone key";
            // 
            // chkPhoneKeyEnable
            // 
            this.chkPhoneKeyEnable.AutoSize = true;
            this.chkPhoneKeyEnable.Location = new System.Drawing.Point(8, 18);
            this.chkPhoneKeyEnable.Name = "chkPhoneKeyEnable";
            this.chkPhoneKeyEnable.Size = new System.Drawing.Size(146, 17);
            this.chkPhoneKeyEnable.TabIndex = 0;
            this.chkPhoneKeyEnable.Text = "Enable the phone key";
            this.chkPhoneKeyEnable.UseVisualStyleBackColor = true;
            // 
            // grpKeyboardCountry
            // 
            this.grpKeyboardCountry.Controls.Add(this.lblOption2);
            this.grpKeyboardCountry.Controls.Add(this.cmbCountryCode);
            this.grpKeyboardCountry.Controls.Add(this.lblOption3);
            this.grpKeyboardCountry.Controls.Add(this.cmbUsbOutputSpeed);
            this.grpKeyboardCountry.Location = new System.Drawing.Point(590, 447);
            this.grpKeyboardCountry.Name = "grpKeyboardCountry";
            this.grpKeyboardCountry.Size = new System.Drawing.Size(286, 76);
            this.grpKeyboardCountry.TabIndex = 17;
            this.grpKeyboardCountry.TabStop = false;
            this.grpKeyboardCountry.Text = "Keyboard layout and USB speed";
            // 
            // lblOption2
            // 
            this.lblOption2.AutoSize = true;
            this.lblOption2.Location = new System.Drawing.Point(8, 22);
            this.lblOption2.Name = "lblOption2";
            this.lblOption2.Size = new System.Drawing.Size(109, 13);
            this.lblOption2.TabIndex = 0;
            this.lblOption2.Text = "Keyboard country:";
            // 
            // cmbCountryCode
            // 
            this.cmbCountryCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountryCode.FormattingEnabled = true;
            this.cmbCountryCode.Location = new System.Drawing.Point(148, 18);
            this.cmbCountryCode.Name = "cmbCountryCode";
            this.cmbCountryCode.Size = new System.Drawing.Size(130, 21);
            this.cmbCountryCode.TabIndex = 1;
            // 
            // lblOption3
            // 
            this.lblOption3.AutoSize = true;
            this.lblOption3.Location = new System.Drawing.Point(8, 48);
            this.lblOption3.Name = "lblOption3";
            this.lblOption3.Size = new System.Drawing.Size(109, 13);
            this.lblOption3.TabIndex = 2;
            this.lblOption3.Text = "USB output speed:";
            // 
            // cmbUsbOutputSpeed
            // 
            this.cmbUsbOutputSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsbOutputSpeed.FormattingEnabled = true;
            this.cmbUsbOutputSpeed.Items.AddRange(new object[] {
            "Level 0",
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5",
            "Level 6",
            "Level 7",
            "Level 8",
            "Level 9",
            "Level 10",
            "Level 11",
            "Level 12",
            "Level 13",
            "Level 14",
            "Level 15"});
            this.cmbUsbOutputSpeed.Location = new System.Drawing.Point(148, 44);
            this.cmbUsbOutputSpeed.Name = "cmbUsbOutputSpeed";
            this.cmbUsbOutputSpeed.Size = new System.Drawing.Size(130, 21);
            this.cmbUsbOutputSpeed.TabIndex = 3;
            // 
            // grpPersianArabicEncode
            // 
            this.grpPersianArabicEncode.Controls.Add(this.rdoUTF8);
            this.grpPersianArabicEncode.Controls.Add(this.rdoISO8859_6);
            this.grpPersianArabicEncode.Controls.Add(this.rdoCP1256);
            this.grpPersianArabicEncode.Location = new System.Drawing.Point(590, 529);
            this.grpPersianArabicEncode.Name = "grpPersianArabicEncode";
            this.grpPersianArabicEncode.Size = new System.Drawing.Size(286, 47);
            this.grpPersianArabicEncode.TabIndex = 18;
            this.grpPersianArabicEncode.TabStop = false;
            this.grpPersianArabicEncode.Text = "Persian / Arabic character set";
            // 
            // rdoUTF8
            // 
            this.rdoUTF8.AutoSize = true;
            this.rdoUTF8.Location = new System.Drawing.Point(8, 18);
            this.rdoUTF8.Name = "rdoUTF8";
            this.rdoUTF8.Size = new System.Drawing.Size(53, 17);
            this.rdoUTF8.TabIndex = 0;
            this.rdoUTF8.TabStop = true;
            this.rdoUTF8.Text = "UTF-8";
            this.rdoUTF8.UseVisualStyleBackColor = true;
            // 
            // rdoISO8859_6
            // 
            this.rdoISO8859_6.AutoSize = true;
            this.rdoISO8859_6.Location = new System.Drawing.Point(77, 18);
            this.rdoISO8859_6.Name = "rdoISO8859_6";
            this.rdoISO8859_6.Size = new System.Drawing.Size(84, 17);
            this.rdoISO8859_6.TabIndex = 1;
            this.rdoISO8859_6.TabStop = true;
            this.rdoISO8859_6.Text = "ISO 8859-6";
            this.rdoISO8859_6.UseVisualStyleBackColor = true;
            // 
            // rdoCP1256
            // 
            this.rdoCP1256.AutoSize = true;
            this.rdoCP1256.Location = new System.Drawing.Point(177, 18);
            this.rdoCP1256.Name = "rdoCP1256";
            this.rdoCP1256.Size = new System.Drawing.Size(59, 17);
            this.rdoCP1256.TabIndex = 2;
            this.rdoCP1256.TabStop = true;
            this.rdoCP1256.Text = "CP1256";
            this.rdoCP1256.UseVisualStyleBackColor = true;
            // 
            // lblReadableNote
            // 
            this.lblReadableNote.AutoSize = true;
            this.lblReadableNote.Location = new System.Drawing.Point(10, 10);
            this.lblReadableNote.Name = "lblReadableNote";
            this.lblReadableNote.Size = new System.Drawing.Size(283, 13);
            this.lblReadableNote.TabIndex = 0;
            this.lblReadableNote.Text = "Tick every symbology the scanner should read.";
            // 
            // btnReadableSymEnAll
            // 
            this.btnReadableSymEnAll.Location = new System.Drawing.Point(10, 386);
            this.btnReadableSymEnAll.Name = "btnReadableSymEnAll";
            this.btnReadableSymEnAll.Size = new System.Drawing.Size(330, 44);
            this.btnReadableSymEnAll.TabIndex = 1;
            this.btnReadableSymEnAll.Text = "Enable All";
            this.btnReadableSymEnAll.UseVisualStyleBackColor = true;
            this.btnReadableSymEnAll.Click += new System.EventHandler(this.btnReadableSymEnAll_Click);
            // 
            // btnReadableSymDefault
            // 
            this.btnReadableSymDefault.Location = new System.Drawing.Point(340, 386);
            this.btnReadableSymDefault.Name = "btnReadableSymDefault";
            this.btnReadableSymDefault.Size = new System.Drawing.Size(330, 44);
            this.btnReadableSymDefault.TabIndex = 2;
            this.btnReadableSymDefault.Text = "Default";
            this.btnReadableSymDefault.UseVisualStyleBackColor = true;
            this.btnReadableSymDefault.Click += new System.EventHandler(this.btnReadableSymDefault_Click);
            // 
            // dgvReadableSymbology
            // 
            this.dgvReadableSymbology.AllowUserToAddRows = false;
            this.dgvReadableSymbology.AllowUserToDeleteRows = false;
            this.dgvReadableSymbology.AllowUserToResizeRows = false;
            this.dgvReadableSymbology.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReadableSymbology.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReadableSymbology.Location = new System.Drawing.Point(10, 30);
            this.dgvReadableSymbology.Name = "dgvReadableSymbology";
            this.dgvReadableSymbology.RowHeadersVisible = false;
            this.dgvReadableSymbology.Size = new System.Drawing.Size(660, 402);
            this.dgvReadableSymbology.TabIndex = 3;
            // 
            // grpUPCEAN
            // 
            this.grpUPCEAN.Controls.Add(this.pnlUPCEAN_Q1);
            this.grpUPCEAN.Location = new System.Drawing.Point(6, 6);
            this.grpUPCEAN.Name = "grpUPCEAN";
            this.grpUPCEAN.Size = new System.Drawing.Size(286, 71);
            this.grpUPCEAN.TabIndex = 0;
            this.grpUPCEAN.TabStop = false;
            this.grpUPCEAN.Text = "UPC / EAN (all)";
            // 
            // pnlUPCEAN_Q1
            // 
            this.pnlUPCEAN_Q1.Controls.Add(this.lblOption4);
            this.pnlUPCEAN_Q1.Controls.Add(this.rdoUPCEAN_Q1_1);
            this.pnlUPCEAN_Q1.Controls.Add(this.rdoUPCEAN_Q1_2);
            this.pnlUPCEAN_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlUPCEAN_Q1.Name = "pnlUPCEAN_Q1";
            this.pnlUPCEAN_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCEAN_Q1.TabIndex = 0;
            // 
            // lblOption4
            // 
            this.lblOption4.AutoSize = true;
            this.lblOption4.Location = new System.Drawing.Point(0, 4);
            this.lblOption4.Name = "lblOption4";
            this.lblOption4.Size = new System.Drawing.Size(171, 13);
            this.lblOption4.TabIndex = 0;
            this.lblOption4.Text = "Add-on (supplemental) code:";
            // 
            // rdoUPCEAN_Q1_1
            // 
            this.rdoUPCEAN_Q1_1.AutoSize = true;
            this.rdoUPCEAN_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCEAN_Q1_1.Name = "rdoUPCEAN_Q1_1";
            this.rdoUPCEAN_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCEAN_Q1_1.TabIndex = 1;
            this.rdoUPCEAN_Q1_1.TabStop = true;
            this.rdoUPCEAN_Q1_1.Text = "Enable";
            this.rdoUPCEAN_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCEAN_Q1_2
            // 
            this.rdoUPCEAN_Q1_2.AutoSize = true;
            this.rdoUPCEAN_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCEAN_Q1_2.Name = "rdoUPCEAN_Q1_2";
            this.rdoUPCEAN_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCEAN_Q1_2.TabIndex = 2;
            this.rdoUPCEAN_Q1_2.TabStop = true;
            this.rdoUPCEAN_Q1_2.Text = "Disable";
            this.rdoUPCEAN_Q1_2.UseVisualStyleBackColor = true;
            // 
            // grpUPCA
            // 
            this.grpUPCA.Controls.Add(this.pnlUPCA_Q1);
            this.grpUPCA.Controls.Add(this.pnlUPCA_Q2);
            this.grpUPCA.Controls.Add(this.pnlUPCA_Q3);
            this.grpUPCA.Controls.Add(this.pnlUPCALeadingCharacter);
            this.grpUPCA.Controls.Add(this.panelDataRedundantUPCA);
            this.grpUPCA.Location = new System.Drawing.Point(6, 83);
            this.grpUPCA.Name = "grpUPCA";
            this.grpUPCA.Size = new System.Drawing.Size(286, 251);
            this.grpUPCA.TabIndex = 1;
            this.grpUPCA.TabStop = false;
            this.grpUPCA.Text = "UPC-A";
            // 
            // pnlUPCA_Q1
            // 
            this.pnlUPCA_Q1.Controls.Add(this.lblOption5);
            this.pnlUPCA_Q1.Controls.Add(this.rdoUPCA_Q1_1);
            this.pnlUPCA_Q1.Controls.Add(this.rdoUPCA_Q1_2);
            this.pnlUPCA_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlUPCA_Q1.Name = "pnlUPCA_Q1";
            this.pnlUPCA_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCA_Q1.TabIndex = 0;
            // 
            // lblOption5
            // 
            this.lblOption5.AutoSize = true;
            this.lblOption5.Location = new System.Drawing.Point(0, 4);
            this.lblOption5.Name = "lblOption5";
            this.lblOption5.Size = new System.Drawing.Size(146, 13);
            this.lblOption5.TabIndex = 0;
            this.lblOption5.Text = "Transmit system number:";
            // 
            // rdoUPCA_Q1_1
            // 
            this.rdoUPCA_Q1_1.AutoSize = true;
            this.rdoUPCA_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCA_Q1_1.Name = "rdoUPCA_Q1_1";
            this.rdoUPCA_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCA_Q1_1.TabIndex = 1;
            this.rdoUPCA_Q1_1.TabStop = true;
            this.rdoUPCA_Q1_1.Text = "Enable";
            this.rdoUPCA_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCA_Q1_2
            // 
            this.rdoUPCA_Q1_2.AutoSize = true;
            this.rdoUPCA_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCA_Q1_2.Name = "rdoUPCA_Q1_2";
            this.rdoUPCA_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCA_Q1_2.TabIndex = 2;
            this.rdoUPCA_Q1_2.TabStop = true;
            this.rdoUPCA_Q1_2.Text = "Disable";
            this.rdoUPCA_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlUPCA_Q2
            // 
            this.pnlUPCA_Q2.Controls.Add(this.lblOption6);
            this.pnlUPCA_Q2.Controls.Add(this.rdoUPCA_Q2_1);
            this.pnlUPCA_Q2.Controls.Add(this.rdoUPCA_Q2_2);
            this.pnlUPCA_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlUPCA_Q2.Name = "pnlUPCA_Q2";
            this.pnlUPCA_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCA_Q2.TabIndex = 1;
            // 
            // lblOption6
            // 
            this.lblOption6.AutoSize = true;
            this.lblOption6.Location = new System.Drawing.Point(0, 4);
            this.lblOption6.Name = "lblOption6";
            this.lblOption6.Size = new System.Drawing.Size(134, 13);
            this.lblOption6.TabIndex = 0;
            this.lblOption6.Text = "Transmit check digit:";
            // 
            // rdoUPCA_Q2_1
            // 
            this.rdoUPCA_Q2_1.AutoSize = true;
            this.rdoUPCA_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCA_Q2_1.Name = "rdoUPCA_Q2_1";
            this.rdoUPCA_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCA_Q2_1.TabIndex = 1;
            this.rdoUPCA_Q2_1.TabStop = true;
            this.rdoUPCA_Q2_1.Text = "Enable";
            this.rdoUPCA_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCA_Q2_2
            // 
            this.rdoUPCA_Q2_2.AutoSize = true;
            this.rdoUPCA_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCA_Q2_2.Name = "rdoUPCA_Q2_2";
            this.rdoUPCA_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCA_Q2_2.TabIndex = 2;
            this.rdoUPCA_Q2_2.TabStop = true;
            this.rdoUPCA_Q2_2.Text = "Disable";
            this.rdoUPCA_Q2_2.UseVisualStyleBackColor = true;
            // 
            // pnlUPCA_Q3
            // 
            this.pnlUPCA_Q3.Controls.Add(this.lblOption7);
            this.pnlUPCA_Q3.Controls.Add(this.rdoUPCA_Q3_1);
            this.pnlUPCA_Q3.Controls.Add(this.rdoUPCA_Q3_2);
            this.pnlUPCA_Q3.Location = new System.Drawing.Point(8, 112);
            this.pnlUPCA_Q3.Name = "pnlUPCA_Q3";
            this.pnlUPCA_Q3.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCA_Q3.TabIndex = 2;
            // 
            // lblOption7
            // 
            this.lblOption7.AutoSize = true;
            this.lblOption7.Location = new System.Drawing.Point(0, 4);
            this.lblOption7.Name = "lblOption7";
            this.lblOption7.Size = new System.Drawing.Size(115, 13);
            this.lblOption7.TabIndex = 0;
            this.lblOption7.Text = "Convert to EAN-13:";
            // 
            // rdoUPCA_Q3_1
            // 
            this.rdoUPCA_Q3_1.AutoSize = true;
            this.rdoUPCA_Q3_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCA_Q3_1.Name = "rdoUPCA_Q3_1";
            this.rdoUPCA_Q3_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCA_Q3_1.TabIndex = 1;
            this.rdoUPCA_Q3_1.TabStop = true;
            this.rdoUPCA_Q3_1.Text = "Enable";
            this.rdoUPCA_Q3_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCA_Q3_2
            // 
            this.rdoUPCA_Q3_2.AutoSize = true;
            this.rdoUPCA_Q3_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCA_Q3_2.Name = "rdoUPCA_Q3_2";
            this.rdoUPCA_Q3_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCA_Q3_2.TabIndex = 2;
            this.rdoUPCA_Q3_2.TabStop = true;
            this.rdoUPCA_Q3_2.Text = "Disable";
            this.rdoUPCA_Q3_2.UseVisualStyleBackColor = true;
            // 
            // pnlUPCALeadingCharacter
            // 
            this.pnlUPCALeadingCharacter.Controls.Add(this.pnlUPCA_Q4);
            this.pnlUPCALeadingCharacter.Location = new System.Drawing.Point(8, 159);
            this.pnlUPCALeadingCharacter.Name = "pnlUPCALeadingCharacter";
            this.pnlUPCALeadingCharacter.Size = new System.Drawing.Size(270, 47);
            this.pnlUPCALeadingCharacter.TabIndex = 3;
            // 
            // pnlUPCA_Q4
            // 
            this.pnlUPCA_Q4.Controls.Add(this.lblOption8);
            this.pnlUPCA_Q4.Controls.Add(this.rdoUPCA_Q4_1);
            this.pnlUPCA_Q4.Controls.Add(this.rdoUPCA_Q4_2);
            this.pnlUPCA_Q4.Location = new System.Drawing.Point(0, 0);
            this.pnlUPCA_Q4.Name = "pnlUPCA_Q4";
            this.pnlUPCA_Q4.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCA_Q4.TabIndex = 0;
            // 
            // lblOption8
            // 
            this.lblOption8.AutoSize = true;
            this.lblOption8.Location = new System.Drawing.Point(0, 4);
            this.lblOption8.Name = "lblOption8";
            this.lblOption8.Size = new System.Drawing.Size(115, 13);
            this.lblOption8.TabIndex = 0;
            this.lblOption8.Text = "Leading character:";
            // 
            // rdoUPCA_Q4_1
            // 
            this.rdoUPCA_Q4_1.AutoSize = true;
            this.rdoUPCA_Q4_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCA_Q4_1.Name = "rdoUPCA_Q4_1";
            this.rdoUPCA_Q4_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCA_Q4_1.TabIndex = 1;
            this.rdoUPCA_Q4_1.TabStop = true;
            this.rdoUPCA_Q4_1.Text = "Enable";
            this.rdoUPCA_Q4_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCA_Q4_2
            // 
            this.rdoUPCA_Q4_2.AutoSize = true;
            this.rdoUPCA_Q4_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCA_Q4_2.Name = "rdoUPCA_Q4_2";
            this.rdoUPCA_Q4_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCA_Q4_2.TabIndex = 2;
            this.rdoUPCA_Q4_2.TabStop = true;
            this.rdoUPCA_Q4_2.Text = "Disable";
            this.rdoUPCA_Q4_2.UseVisualStyleBackColor = true;
            // 
            // panelDataRedundantUPCA
            // 
            this.panelDataRedundantUPCA.Controls.Add(this.lblOption9);
            this.panelDataRedundantUPCA.Controls.Add(this.cmbDataRedundantUPCA);
            this.panelDataRedundantUPCA.Location = new System.Drawing.Point(8, 209);
            this.panelDataRedundantUPCA.Name = "panelDataRedundantUPCA";
            this.panelDataRedundantUPCA.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantUPCA.TabIndex = 4;
            // 
            // lblOption9
            // 
            this.lblOption9.Location = new System.Drawing.Point(0, 0);
            this.lblOption9.Name = "lblOption9";
            this.lblOption9.Size = new System.Drawing.Size(146, 28);
            this.lblOption9.TabIndex = 0;
            this.lblOption9.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantUPCA
            // 
            this.cmbDataRedundantUPCA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantUPCA.FormattingEnabled = true;
            this.cmbDataRedundantUPCA.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantUPCA.Name = "cmbDataRedundantUPCA";
            this.cmbDataRedundantUPCA.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantUPCA.TabIndex = 1;
            // 
            // grpUPCE
            // 
            this.grpUPCE.Controls.Add(this.pnlUPCE_Q1);
            this.grpUPCE.Controls.Add(this.pnlUPCE_Q2);
            this.grpUPCE.Controls.Add(this.pnlUPCE_Q3);
            this.grpUPCE.Location = new System.Drawing.Point(6, 340);
            this.grpUPCE.Name = "grpUPCE";
            this.grpUPCE.Size = new System.Drawing.Size(286, 165);
            this.grpUPCE.TabIndex = 2;
            this.grpUPCE.TabStop = false;
            this.grpUPCE.Text = "UPC-E";
            // 
            // pnlUPCE_Q1
            // 
            this.pnlUPCE_Q1.Controls.Add(this.lblOption10);
            this.pnlUPCE_Q1.Controls.Add(this.rdoUPCE_Q1_1);
            this.pnlUPCE_Q1.Controls.Add(this.rdoUPCE_Q1_2);
            this.pnlUPCE_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlUPCE_Q1.Name = "pnlUPCE_Q1";
            this.pnlUPCE_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCE_Q1.TabIndex = 0;
            // 
            // lblOption10
            // 
            this.lblOption10.AutoSize = true;
            this.lblOption10.Location = new System.Drawing.Point(0, 4);
            this.lblOption10.Name = "lblOption10";
            this.lblOption10.Size = new System.Drawing.Size(146, 13);
            this.lblOption10.TabIndex = 0;
            this.lblOption10.Text = "Transmit system number:";
            // 
            // rdoUPCE_Q1_1
            // 
            this.rdoUPCE_Q1_1.AutoSize = true;
            this.rdoUPCE_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCE_Q1_1.Name = "rdoUPCE_Q1_1";
            this.rdoUPCE_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCE_Q1_1.TabIndex = 1;
            this.rdoUPCE_Q1_1.TabStop = true;
            this.rdoUPCE_Q1_1.Text = "Enable";
            this.rdoUPCE_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCE_Q1_2
            // 
            this.rdoUPCE_Q1_2.AutoSize = true;
            this.rdoUPCE_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCE_Q1_2.Name = "rdoUPCE_Q1_2";
            this.rdoUPCE_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCE_Q1_2.TabIndex = 2;
            this.rdoUPCE_Q1_2.TabStop = true;
            this.rdoUPCE_Q1_2.Text = "Disable";
            this.rdoUPCE_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlUPCE_Q2
            // 
            this.pnlUPCE_Q2.Controls.Add(this.lblOption11);
            this.pnlUPCE_Q2.Controls.Add(this.rdoUPCE_Q2_1);
            this.pnlUPCE_Q2.Controls.Add(this.rdoUPCE_Q2_2);
            this.pnlUPCE_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlUPCE_Q2.Name = "pnlUPCE_Q2";
            this.pnlUPCE_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCE_Q2.TabIndex = 1;
            // 
            // lblOption11
            // 
            this.lblOption11.AutoSize = true;
            this.lblOption11.Location = new System.Drawing.Point(0, 4);
            this.lblOption11.Name = "lblOption11";
            this.lblOption11.Size = new System.Drawing.Size(134, 13);
            this.lblOption11.TabIndex = 0;
            this.lblOption11.Text = "Transmit check digit:";
            // 
            // rdoUPCE_Q2_1
            // 
            this.rdoUPCE_Q2_1.AutoSize = true;
            this.rdoUPCE_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCE_Q2_1.Name = "rdoUPCE_Q2_1";
            this.rdoUPCE_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCE_Q2_1.TabIndex = 1;
            this.rdoUPCE_Q2_1.TabStop = true;
            this.rdoUPCE_Q2_1.Text = "Enable";
            this.rdoUPCE_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCE_Q2_2
            // 
            this.rdoUPCE_Q2_2.AutoSize = true;
            this.rdoUPCE_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCE_Q2_2.Name = "rdoUPCE_Q2_2";
            this.rdoUPCE_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCE_Q2_2.TabIndex = 2;
            this.rdoUPCE_Q2_2.TabStop = true;
            this.rdoUPCE_Q2_2.Text = "Disable";
            this.rdoUPCE_Q2_2.UseVisualStyleBackColor = true;
            // 
            // pnlUPCE_Q3
            // 
            this.pnlUPCE_Q3.Controls.Add(this.lblOption12);
            this.pnlUPCE_Q3.Controls.Add(this.rdoUPCE_Q3_1);
            this.pnlUPCE_Q3.Controls.Add(this.rdoUPCE_Q3_2);
            this.pnlUPCE_Q3.Location = new System.Drawing.Point(8, 112);
            this.pnlUPCE_Q3.Name = "pnlUPCE_Q3";
            this.pnlUPCE_Q3.Size = new System.Drawing.Size(270, 44);
            this.pnlUPCE_Q3.TabIndex = 2;
            // 
            // lblOption12
            // 
            this.lblOption12.AutoSize = true;
            this.lblOption12.Location = new System.Drawing.Point(0, 4);
            this.lblOption12.Name = "lblOption12";
            this.lblOption12.Size = new System.Drawing.Size(109, 13);
            this.lblOption12.TabIndex = 0;
            this.lblOption12.Text = "Convert to UPC-A:";
            // 
            // rdoUPCE_Q3_1
            // 
            this.rdoUPCE_Q3_1.AutoSize = true;
            this.rdoUPCE_Q3_1.Location = new System.Drawing.Point(16, 22);
            this.rdoUPCE_Q3_1.Name = "rdoUPCE_Q3_1";
            this.rdoUPCE_Q3_1.Size = new System.Drawing.Size(59, 17);
            this.rdoUPCE_Q3_1.TabIndex = 1;
            this.rdoUPCE_Q3_1.TabStop = true;
            this.rdoUPCE_Q3_1.Text = "Enable";
            this.rdoUPCE_Q3_1.UseVisualStyleBackColor = true;
            // 
            // rdoUPCE_Q3_2
            // 
            this.rdoUPCE_Q3_2.AutoSize = true;
            this.rdoUPCE_Q3_2.Location = new System.Drawing.Point(87, 22);
            this.rdoUPCE_Q3_2.Name = "rdoUPCE_Q3_2";
            this.rdoUPCE_Q3_2.Size = new System.Drawing.Size(65, 17);
            this.rdoUPCE_Q3_2.TabIndex = 2;
            this.rdoUPCE_Q3_2.TabStop = true;
            this.rdoUPCE_Q3_2.Text = "Disable";
            this.rdoUPCE_Q3_2.UseVisualStyleBackColor = true;
            // 
            // grpEAN8
            // 
            this.grpEAN8.Controls.Add(this.pnlEAN8_Q1);
            this.grpEAN8.Controls.Add(this.pnlEAN8_Q2);
            this.grpEAN8.Controls.Add(this.panelDataRedundantEAN8);
            this.grpEAN8.Location = new System.Drawing.Point(6, 511);
            this.grpEAN8.Name = "grpEAN8";
            this.grpEAN8.Size = new System.Drawing.Size(286, 154);
            this.grpEAN8.TabIndex = 3;
            this.grpEAN8.TabStop = false;
            this.grpEAN8.Text = "EAN-8";
            // 
            // pnlEAN8_Q1
            // 
            this.pnlEAN8_Q1.Controls.Add(this.lblOption13);
            this.pnlEAN8_Q1.Controls.Add(this.rdoEAN8_Q1_1);
            this.pnlEAN8_Q1.Controls.Add(this.rdoEAN8_Q1_2);
            this.pnlEAN8_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlEAN8_Q1.Name = "pnlEAN8_Q1";
            this.pnlEAN8_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlEAN8_Q1.TabIndex = 0;
            // 
            // lblOption13
            // 
            this.lblOption13.AutoSize = true;
            this.lblOption13.Location = new System.Drawing.Point(0, 4);
            this.lblOption13.Name = "lblOption13";
            this.lblOption13.Size = new System.Drawing.Size(134, 13);
            this.lblOption13.TabIndex = 0;
            this.lblOption13.Text = "Transmit check digit:";
            // 
            // rdoEAN8_Q1_1
            // 
            this.rdoEAN8_Q1_1.AutoSize = true;
            this.rdoEAN8_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoEAN8_Q1_1.Name = "rdoEAN8_Q1_1";
            this.rdoEAN8_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoEAN8_Q1_1.TabIndex = 1;
            this.rdoEAN8_Q1_1.TabStop = true;
            this.rdoEAN8_Q1_1.Text = "Enable";
            this.rdoEAN8_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoEAN8_Q1_2
            // 
            this.rdoEAN8_Q1_2.AutoSize = true;
            this.rdoEAN8_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoEAN8_Q1_2.Name = "rdoEAN8_Q1_2";
            this.rdoEAN8_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoEAN8_Q1_2.TabIndex = 2;
            this.rdoEAN8_Q1_2.TabStop = true;
            this.rdoEAN8_Q1_2.Text = "Disable";
            this.rdoEAN8_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlEAN8_Q2
            // 
            this.pnlEAN8_Q2.Controls.Add(this.lblOption14);
            this.pnlEAN8_Q2.Controls.Add(this.rdoEAN8_Q2_1);
            this.pnlEAN8_Q2.Controls.Add(this.rdoEAN8_Q2_2);
            this.pnlEAN8_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlEAN8_Q2.Name = "pnlEAN8_Q2";
            this.pnlEAN8_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlEAN8_Q2.TabIndex = 1;
            // 
            // lblOption14
            // 
            this.lblOption14.AutoSize = true;
            this.lblOption14.Location = new System.Drawing.Point(0, 4);
            this.lblOption14.Name = "lblOption14";
            this.lblOption14.Size = new System.Drawing.Size(115, 13);
            this.lblOption14.TabIndex = 0;
            this.lblOption14.Text = "Convert to EAN-13:";
            // 
            // rdoEAN8_Q2_1
            // 
            this.rdoEAN8_Q2_1.AutoSize = true;
            this.rdoEAN8_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoEAN8_Q2_1.Name = "rdoEAN8_Q2_1";
            this.rdoEAN8_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoEAN8_Q2_1.TabIndex = 1;
            this.rdoEAN8_Q2_1.TabStop = true;
            this.rdoEAN8_Q2_1.Text = "Enable";
            this.rdoEAN8_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoEAN8_Q2_2
            // 
            this.rdoEAN8_Q2_2.AutoSize = true;
            this.rdoEAN8_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoEAN8_Q2_2.Name = "rdoEAN8_Q2_2";
            this.rdoEAN8_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoEAN8_Q2_2.TabIndex = 2;
            this.rdoEAN8_Q2_2.TabStop = true;
            this.rdoEAN8_Q2_2.Text = "Disable";
            this.rdoEAN8_Q2_2.UseVisualStyleBackColor = true;
            // 
            // panelDataRedundantEAN8
            // 
            this.panelDataRedundantEAN8.Controls.Add(this.lblOption15);
            this.panelDataRedundantEAN8.Controls.Add(this.cmbDataRedundantEAN8);
            this.panelDataRedundantEAN8.Location = new System.Drawing.Point(8, 112);
            this.panelDataRedundantEAN8.Name = "panelDataRedundantEAN8";
            this.panelDataRedundantEAN8.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantEAN8.TabIndex = 2;
            // 
            // lblOption15
            // 
            this.lblOption15.Location = new System.Drawing.Point(0, 0);
            this.lblOption15.Name = "lblOption15";
            this.lblOption15.Size = new System.Drawing.Size(146, 28);
            this.lblOption15.TabIndex = 0;
            this.lblOption15.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantEAN8
            // 
            this.cmbDataRedundantEAN8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantEAN8.FormattingEnabled = true;
            this.cmbDataRedundantEAN8.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantEAN8.Name = "cmbDataRedundantEAN8";
            this.cmbDataRedundantEAN8.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantEAN8.TabIndex = 1;
            // 
            // grpEAN13
            // 
            this.grpEAN13.Controls.Add(this.pnlEAN13_Q1);
            this.grpEAN13.Controls.Add(this.pnlEAN13_Q2);
            this.grpEAN13.Controls.Add(this.pnlEAN13_Q3);
            this.grpEAN13.Controls.Add(this.panelDataRedundantEAN13);
            this.grpEAN13.Controls.Add(this.chkJANCodeEnable);
            this.grpEAN13.Controls.Add(this.lblSeparator);
            this.grpEAN13.Controls.Add(this.cmbSeparator);
            this.grpEAN13.Controls.Add(this.lblFreeChar);
            this.grpEAN13.Controls.Add(this.tbFreeChar);
            this.grpEAN13.Location = new System.Drawing.Point(6, 671);
            this.grpEAN13.Name = "grpEAN13";
            this.grpEAN13.Size = new System.Drawing.Size(286, 275);
            this.grpEAN13.TabIndex = 4;
            this.grpEAN13.TabStop = false;
            this.grpEAN13.Text = "EAN-13 / JAN";
            // 
            // pnlEAN13_Q1
            // 
            this.pnlEAN13_Q1.Controls.Add(this.lblOption16);
            this.pnlEAN13_Q1.Controls.Add(this.rdoEAN13_Q1_1);
            this.pnlEAN13_Q1.Controls.Add(this.rdoEAN13_Q1_2);
            this.pnlEAN13_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlEAN13_Q1.Name = "pnlEAN13_Q1";
            this.pnlEAN13_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlEAN13_Q1.TabIndex = 0;
            // 
            // lblOption16
            // 
            this.lblOption16.AutoSize = true;
            this.lblOption16.Location = new System.Drawing.Point(0, 4);
            this.lblOption16.Name = "lblOption16";
            this.lblOption16.Size = new System.Drawing.Size(146, 13);
            this.lblOption16.TabIndex = 0;
            this.lblOption16.Text = "Transmit system number:";
            // 
            // rdoEAN13_Q1_1
            // 
            this.rdoEAN13_Q1_1.AutoSize = true;
            this.rdoEAN13_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoEAN13_Q1_1.Name = "rdoEAN13_Q1_1";
            this.rdoEAN13_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoEAN13_Q1_1.TabIndex = 1;
            this.rdoEAN13_Q1_1.TabStop = true;
            this.rdoEAN13_Q1_1.Text = "Enable";
            this.rdoEAN13_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoEAN13_Q1_2
            // 
            this.rdoEAN13_Q1_2.AutoSize = true;
            this.rdoEAN13_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoEAN13_Q1_2.Name = "rdoEAN13_Q1_2";
            this.rdoEAN13_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoEAN13_Q1_2.TabIndex = 2;
            this.rdoEAN13_Q1_2.TabStop = true;
            this.rdoEAN13_Q1_2.Text = "Disable";
            this.rdoEAN13_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlEAN13_Q2
            // 
            this.pnlEAN13_Q2.Controls.Add(this.lblOption17);
            this.pnlEAN13_Q2.Controls.Add(this.rdoEAN13_Q2_1);
            this.pnlEAN13_Q2.Controls.Add(this.rdoEAN13_Q2_2);
            this.pnlEAN13_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlEAN13_Q2.Name = "pnlEAN13_Q2";
            this.pnlEAN13_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlEAN13_Q2.TabIndex = 1;
            // 
            // lblOption17
            // 
            this.lblOption17.AutoSize = true;
            this.lblOption17.Location = new System.Drawing.Point(0, 4);
            this.lblOption17.Name = "lblOption17";
            this.lblOption17.Size = new System.Drawing.Size(134, 13);
            this.lblOption17.TabIndex = 0;
            this.lblOption17.Text = "Transmit check digit:";
            // 
            // rdoEAN13_Q2_1
            // 
            this.rdoEAN13_Q2_1.AutoSize = true;
            this.rdoEAN13_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoEAN13_Q2_1.Name = "rdoEAN13_Q2_1";
            this.rdoEAN13_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoEAN13_Q2_1.TabIndex = 1;
            this.rdoEAN13_Q2_1.TabStop = true;
            this.rdoEAN13_Q2_1.Text = "Enable";
            this.rdoEAN13_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoEAN13_Q2_2
            // 
            this.rdoEAN13_Q2_2.AutoSize = true;
            this.rdoEAN13_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoEAN13_Q2_2.Name = "rdoEAN13_Q2_2";
            this.rdoEAN13_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoEAN13_Q2_2.TabIndex = 2;
            this.rdoEAN13_Q2_2.TabStop = true;
            this.rdoEAN13_Q2_2.Text = "Disable";
            this.rdoEAN13_Q2_2.UseVisualStyleBackColor = true;
            // 
            // pnlEAN13_Q3
            // 
            this.pnlEAN13_Q3.Controls.Add(this.lblOption18);
            this.pnlEAN13_Q3.Controls.Add(this.rdoEAN13_Q3_1);
            this.pnlEAN13_Q3.Controls.Add(this.rdoEAN13_Q3_2);
            this.pnlEAN13_Q3.Location = new System.Drawing.Point(8, 112);
            this.pnlEAN13_Q3.Name = "pnlEAN13_Q3";
            this.pnlEAN13_Q3.Size = new System.Drawing.Size(270, 44);
            this.pnlEAN13_Q3.TabIndex = 2;
            // 
            // lblOption18
            // 
            this.lblOption18.AutoSize = true;
            this.lblOption18.Location = new System.Drawing.Point(0, 4);
            this.lblOption18.Name = "lblOption18";
            this.lblOption18.Size = new System.Drawing.Size(171, 13);
            this.lblOption18.TabIndex = 0;
            this.lblOption18.Text = "Add-on (addendum) required:";
            // 
            // rdoEAN13_Q3_1
            // 
            this.rdoEAN13_Q3_1.AutoSize = true;
            this.rdoEAN13_Q3_1.Location = new System.Drawing.Point(16, 22);
            this.rdoEAN13_Q3_1.Name = "rdoEAN13_Q3_1";
            this.rdoEAN13_Q3_1.Size = new System.Drawing.Size(59, 17);
            this.rdoEAN13_Q3_1.TabIndex = 1;
            this.rdoEAN13_Q3_1.TabStop = true;
            this.rdoEAN13_Q3_1.Text = "Enable";
            this.rdoEAN13_Q3_1.UseVisualStyleBackColor = true;
            // 
            // rdoEAN13_Q3_2
            // 
            this.rdoEAN13_Q3_2.AutoSize = true;
            this.rdoEAN13_Q3_2.Location = new System.Drawing.Point(87, 22);
            this.rdoEAN13_Q3_2.Name = "rdoEAN13_Q3_2";
            this.rdoEAN13_Q3_2.Size = new System.Drawing.Size(65, 17);
            this.rdoEAN13_Q3_2.TabIndex = 2;
            this.rdoEAN13_Q3_2.TabStop = true;
            this.rdoEAN13_Q3_2.Text = "Disable";
            this.rdoEAN13_Q3_2.UseVisualStyleBackColor = true;
            // 
            // panelDataRedundantEAN13
            // 
            this.panelDataRedundantEAN13.Controls.Add(this.lblOption19);
            this.panelDataRedundantEAN13.Controls.Add(this.cmbDataRedundantEAN13);
            this.panelDataRedundantEAN13.Location = new System.Drawing.Point(8, 159);
            this.panelDataRedundantEAN13.Name = "panelDataRedundantEAN13";
            this.panelDataRedundantEAN13.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantEAN13.TabIndex = 3;
            // 
            // lblOption19
            // 
            this.lblOption19.Location = new System.Drawing.Point(0, 0);
            this.lblOption19.Name = "lblOption19";
            this.lblOption19.Size = new System.Drawing.Size(146, 28);
            this.lblOption19.TabIndex = 0;
            this.lblOption19.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantEAN13
            // 
            this.cmbDataRedundantEAN13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantEAN13.FormattingEnabled = true;
            this.cmbDataRedundantEAN13.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantEAN13.Name = "cmbDataRedundantEAN13";
            this.cmbDataRedundantEAN13.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantEAN13.TabIndex = 1;
            // 
            // chkJANCodeEnable
            // 
            this.chkJANCodeEnable.AutoSize = true;
            this.chkJANCodeEnable.Location = new System.Drawing.Point(8, 195);
            this.chkJANCodeEnable.Name = "chkJANCodeEnable";
            this.chkJANCodeEnable.Size = new System.Drawing.Size(208, 17);
            this.chkJANCodeEnable.TabIndex = 4;
            this.chkJANCodeEnable.Text = "JAN code output with separator";
            this.chkJANCodeEnable.UseVisualStyleBackColor = true;
            this.chkJANCodeEnable.CheckedChanged += new System.EventHandler(this.chkJANCodeEnable_CheckedChanged);
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Location = new System.Drawing.Point(8, 222);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(66, 13);
            this.lblSeparator.TabIndex = 5;
            this.lblSeparator.Text = "Separator:";
            // 
            // cmbSeparator
            // 
            this.cmbSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeparator.FormattingEnabled = true;
            this.cmbSeparator.Location = new System.Drawing.Point(148, 218);
            this.cmbSeparator.Name = "cmbSeparator";
            this.cmbSeparator.Size = new System.Drawing.Size(130, 21);
            this.cmbSeparator.TabIndex = 6;
            this.cmbSeparator.SelectedIndexChanged += new System.EventHandler(this.cmbSeparator_SelectedIndexChanged);
            // 
            // lblFreeChar
            // 
            this.lblFreeChar.AutoSize = true;
            this.lblFreeChar.Location = new System.Drawing.Point(8, 247);
            this.lblFreeChar.Name = "lblFreeChar";
            this.lblFreeChar.Size = new System.Drawing.Size(152, 13);
            this.lblFreeChar.TabIndex = 7;
            this.lblFreeChar.Text = "Free character (1 char):";
            // 
            // tbFreeChar
            // 
            this.tbFreeChar.Location = new System.Drawing.Point(238, 244);
            this.tbFreeChar.MaxLength = 1;
            this.tbFreeChar.Name = "tbFreeChar";
            this.tbFreeChar.Size = new System.Drawing.Size(40, 20);
            this.tbFreeChar.TabIndex = 8;
            // 
            // grpCode128
            // 
            this.grpCode128.Controls.Add(this.panelDataRedundantC128);
            this.grpCode128.Controls.Add(this.lblOption21);
            this.grpCode128.Controls.Add(this.cmbLengthRuleCode128);
            this.grpCode128.Controls.Add(this.label48);
            this.grpCode128.Controls.Add(this.dudLengthMinCode128);
            this.grpCode128.Controls.Add(this.label47);
            this.grpCode128.Controls.Add(this.dudLengthMaxCode128);
            this.grpCode128.Controls.Add(this.labelCode128Warring);
            this.grpCode128.Location = new System.Drawing.Point(298, 6);
            this.grpCode128.Name = "grpCode128";
            this.grpCode128.Size = new System.Drawing.Size(286, 128);
            this.grpCode128.TabIndex = 5;
            this.grpCode128.TabStop = false;
            this.grpCode128.Text = "Code 128";
            // 
            // panelDataRedundantC128
            // 
            this.panelDataRedundantC128.Controls.Add(this.lblOption20);
            this.panelDataRedundantC128.Controls.Add(this.cmbDataRedundantC128);
            this.panelDataRedundantC128.Location = new System.Drawing.Point(8, 18);
            this.panelDataRedundantC128.Name = "panelDataRedundantC128";
            this.panelDataRedundantC128.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantC128.TabIndex = 0;
            // 
            // lblOption20
            // 
            this.lblOption20.Location = new System.Drawing.Point(0, 0);
            this.lblOption20.Name = "lblOption20";
            this.lblOption20.Size = new System.Drawing.Size(146, 28);
            this.lblOption20.TabIndex = 0;
            this.lblOption20.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantC128
            // 
            this.cmbDataRedundantC128.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantC128.FormattingEnabled = true;
            this.cmbDataRedundantC128.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantC128.Name = "cmbDataRedundantC128";
            this.cmbDataRedundantC128.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantC128.TabIndex = 1;
            // 
            // lblOption21
            // 
            this.lblOption21.AutoSize = true;
            this.lblOption21.Location = new System.Drawing.Point(8, 58);
            this.lblOption21.Name = "lblOption21";
            this.lblOption21.Size = new System.Drawing.Size(78, 13);
            this.lblOption21.TabIndex = 1;
            this.lblOption21.Text = "Length rule:";
            // 
            // cmbLengthRuleCode128
            // 
            this.cmbLengthRuleCode128.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleCode128.FormattingEnabled = true;
            this.cmbLengthRuleCode128.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleCode128.Location = new System.Drawing.Point(118, 54);
            this.cmbLengthRuleCode128.Name = "cmbLengthRuleCode128";
            this.cmbLengthRuleCode128.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleCode128.TabIndex = 2;
            this.cmbLengthRuleCode128.SelectedIndexChanged += new System.EventHandler(this.Code128LengthRuleIndexChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 84);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "";
            // 
            // dudLengthMinCode128
            // 
            this.dudLengthMinCode128.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinCode128.Location = new System.Drawing.Point(52, 81);
            this.dudLengthMinCode128.Name = "dudLengthMinCode128";
            this.dudLengthMinCode128.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinCode128.TabIndex = 4;
            this.dudLengthMinCode128.TextChanged += new System.EventHandler(this.LengthMinCode128changed);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(118, 84);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 13);
            this.label47.TabIndex = 5;
            this.label47.Text = "";
            // 
            // dudLengthMaxCode128
            // 
            this.dudLengthMaxCode128.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxCode128.Location = new System.Drawing.Point(162, 81);
            this.dudLengthMaxCode128.Name = "dudLengthMaxCode128";
            this.dudLengthMaxCode128.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxCode128.TabIndex = 6;
            this.dudLengthMaxCode128.TextChanged += new System.EventHandler(this.LengthMaxCode128changed);
            // 
            // labelCode128Warring
            // 
            this.labelCode128Warring.ForeColor = System.Drawing.Color.Red;
            this.labelCode128Warring.Location = new System.Drawing.Point(8, 105);
            this.labelCode128Warring.Name = "labelCode128Warring";
            this.labelCode128Warring.Size = new System.Drawing.Size(270, 13);
            this.labelCode128Warring.TabIndex = 7;
            // 
            // grpCode39
            // 
            this.grpCode39.Controls.Add(this.pnlCode39_Q1);
            this.grpCode39.Controls.Add(this.pnlCode39_Q2);
            this.grpCode39.Controls.Add(this.pnlCode39_Q3);
            this.grpCode39.Controls.Add(this.pnlC32TransAChar);
            this.grpCode39.Controls.Add(this.panelDataRedundantC39);
            this.grpCode39.Controls.Add(this.lblOption27);
            this.grpCode39.Controls.Add(this.cmbLengthRuleCode39);
            this.grpCode39.Controls.Add(this.label52);
            this.grpCode39.Controls.Add(this.dudLengthMinCode39);
            this.grpCode39.Controls.Add(this.label51);
            this.grpCode39.Controls.Add(this.dudLengthMaxCode39);
            this.grpCode39.Controls.Add(this.labelCode39Warring);
            this.grpCode39.Location = new System.Drawing.Point(298, 140);
            this.grpCode39.Name = "grpCode39";
            this.grpCode39.Size = new System.Drawing.Size(286, 338);
            this.grpCode39.TabIndex = 6;
            this.grpCode39.TabStop = false;
            this.grpCode39.Text = "Code 39";
            // 
            // pnlCode39_Q1
            // 
            this.pnlCode39_Q1.Controls.Add(this.lblOption22);
            this.pnlCode39_Q1.Controls.Add(this.rdoCode39_Q1_1);
            this.pnlCode39_Q1.Controls.Add(this.rdoCode39_Q1_2);
            this.pnlCode39_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlCode39_Q1.Name = "pnlCode39_Q1";
            this.pnlCode39_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlCode39_Q1.TabIndex = 0;
            // 
            // lblOption22
            // 
            this.lblOption22.AutoSize = true;
            this.lblOption22.Location = new System.Drawing.Point(0, 4);
            this.lblOption22.Name = "lblOption22";
            this.lblOption22.Size = new System.Drawing.Size(171, 13);
            this.lblOption22.TabIndex = 0;
            this.lblOption22.Text = "Code 32 (Italian pharmacy):";
            // 
            // rdoCode39_Q1_1
            // 
            this.rdoCode39_Q1_1.AutoSize = true;
            this.rdoCode39_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoCode39_Q1_1.Name = "rdoCode39_Q1_1";
            this.rdoCode39_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoCode39_Q1_1.TabIndex = 1;
            this.rdoCode39_Q1_1.TabStop = true;
            this.rdoCode39_Q1_1.Text = "Enable";
            this.rdoCode39_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoCode39_Q1_2
            // 
            this.rdoCode39_Q1_2.AutoSize = true;
            this.rdoCode39_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoCode39_Q1_2.Name = "rdoCode39_Q1_2";
            this.rdoCode39_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoCode39_Q1_2.TabIndex = 2;
            this.rdoCode39_Q1_2.TabStop = true;
            this.rdoCode39_Q1_2.Text = "Disable";
            this.rdoCode39_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlCode39_Q2
            // 
            this.pnlCode39_Q2.Controls.Add(this.lblOption23);
            this.pnlCode39_Q2.Controls.Add(this.rdoCode39_Q2_1);
            this.pnlCode39_Q2.Controls.Add(this.rdoCode39_Q2_2);
            this.pnlCode39_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlCode39_Q2.Name = "pnlCode39_Q2";
            this.pnlCode39_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlCode39_Q2.TabIndex = 1;
            // 
            // lblOption23
            // 
            this.lblOption23.AutoSize = true;
            this.lblOption23.Location = new System.Drawing.Point(0, 4);
            this.lblOption23.Name = "lblOption23";
            this.lblOption23.Size = new System.Drawing.Size(196, 13);
            this.lblOption23.TabIndex = 0;
            this.lblOption23.Text = "Transmit start/stop characters:";
            // 
            // rdoCode39_Q2_1
            // 
            this.rdoCode39_Q2_1.AutoSize = true;
            this.rdoCode39_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoCode39_Q2_1.Name = "rdoCode39_Q2_1";
            this.rdoCode39_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoCode39_Q2_1.TabIndex = 1;
            this.rdoCode39_Q2_1.TabStop = true;
            this.rdoCode39_Q2_1.Text = "Enable";
            this.rdoCode39_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoCode39_Q2_2
            // 
            this.rdoCode39_Q2_2.AutoSize = true;
            this.rdoCode39_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoCode39_Q2_2.Name = "rdoCode39_Q2_2";
            this.rdoCode39_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoCode39_Q2_2.TabIndex = 2;
            this.rdoCode39_Q2_2.TabStop = true;
            this.rdoCode39_Q2_2.Text = "Disable";
            this.rdoCode39_Q2_2.UseVisualStyleBackColor = true;
            // 
            // pnlCode39_Q3
            // 
            this.pnlCode39_Q3.Controls.Add(this.lblOption24);
            this.pnlCode39_Q3.Controls.Add(this.rdoCode39_Q3_1);
            this.pnlCode39_Q3.Controls.Add(this.rdoCode39_Q3_2);
            this.pnlCode39_Q3.Controls.Add(this.rdoCode39_Q3_3);
            this.pnlCode39_Q3.Location = new System.Drawing.Point(8, 112);
            this.pnlCode39_Q3.Name = "pnlCode39_Q3";
            this.pnlCode39_Q3.Size = new System.Drawing.Size(270, 66);
            this.pnlCode39_Q3.TabIndex = 2;
            // 
            // lblOption24
            // 
            this.lblOption24.AutoSize = true;
            this.lblOption24.Location = new System.Drawing.Point(0, 4);
            this.lblOption24.Name = "lblOption24";
            this.lblOption24.Size = new System.Drawing.Size(78, 13);
            this.lblOption24.TabIndex = 0;
            this.lblOption24.Text = "Check digit:";
            // 
            // rdoCode39_Q3_1
            // 
            this.rdoCode39_Q3_1.AutoSize = true;
            this.rdoCode39_Q3_1.Location = new System.Drawing.Point(16, 22);
            this.rdoCode39_Q3_1.Name = "rdoCode39_Q3_1";
            this.rdoCode39_Q3_1.Size = new System.Drawing.Size(121, 17);
            this.rdoCode39_Q3_1.TabIndex = 1;
            this.rdoCode39_Q3_1.TabStop = true;
            this.rdoCode39_Q3_1.Text = "Verify, transmit";
            this.rdoCode39_Q3_1.UseVisualStyleBackColor = true;
            // 
            // rdoCode39_Q3_2
            // 
            this.rdoCode39_Q3_2.AutoSize = true;
            this.rdoCode39_Q3_2.Location = new System.Drawing.Point(149, 22);
            this.rdoCode39_Q3_2.Name = "rdoCode39_Q3_2";
            this.rdoCode39_Q3_2.Size = new System.Drawing.Size(102, 17);
            this.rdoCode39_Q3_2.TabIndex = 2;
            this.rdoCode39_Q3_2.TabStop = true;
            this.rdoCode39_Q3_2.Text = "Verify, strip";
            this.rdoCode39_Q3_2.UseVisualStyleBackColor = true;
            // 
            // rdoCode39_Q3_3
            // 
            this.rdoCode39_Q3_3.AutoSize = true;
            this.rdoCode39_Q3_3.Location = new System.Drawing.Point(16, 44);
            this.rdoCode39_Q3_3.Name = "rdoCode39_Q3_3";
            this.rdoCode39_Q3_3.Size = new System.Drawing.Size(102, 17);
            this.rdoCode39_Q3_3.TabIndex = 3;
            this.rdoCode39_Q3_3.TabStop = true;
            this.rdoCode39_Q3_3.Text = "Do not verify";
            this.rdoCode39_Q3_3.UseVisualStyleBackColor = true;
            // 
            // pnlC32TransAChar
            // 
            this.pnlC32TransAChar.Controls.Add(this.lblOption25);
            this.pnlC32TransAChar.Controls.Add(this.rdoC32TransACharEnable);
            this.pnlC32TransAChar.Controls.Add(this.rdoC32TransACharDisable);
            this.pnlC32TransAChar.Location = new System.Drawing.Point(8, 181);
            this.pnlC32TransAChar.Name = "pnlC32TransAChar";
            this.pnlC32TransAChar.Size = new System.Drawing.Size(270, 44);
            this.pnlC32TransAChar.TabIndex = 3;
            // 
            // lblOption25
            // 
            this.lblOption25.AutoSize = true;
            this.lblOption25.Location = new System.Drawing.Point(0, 4);
            this.lblOption25.Name = "lblOption25";
            this.lblOption25.Size = new System.Drawing.Size(190, 13);
            this.lblOption25.TabIndex = 0;
            this.lblOption25.Text = "Code 32: transmit leading 'A':";
            // 
            // rdoC32TransACharEnable
            // 
            this.rdoC32TransACharEnable.AutoSize = true;
            this.rdoC32TransACharEnable.Location = new System.Drawing.Point(16, 22);
            this.rdoC32TransACharEnable.Name = "rdoC32TransACharEnable";
            this.rdoC32TransACharEnable.Size = new System.Drawing.Size(59, 17);
            this.rdoC32TransACharEnable.TabIndex = 1;
            this.rdoC32TransACharEnable.TabStop = true;
            this.rdoC32TransACharEnable.Text = "Enable";
            this.rdoC32TransACharEnable.UseVisualStyleBackColor = true;
            // 
            // rdoC32TransACharDisable
            // 
            this.rdoC32TransACharDisable.AutoSize = true;
            this.rdoC32TransACharDisable.Location = new System.Drawing.Point(87, 22);
            this.rdoC32TransACharDisable.Name = "rdoC32TransACharDisable";
            this.rdoC32TransACharDisable.Size = new System.Drawing.Size(65, 17);
            this.rdoC32TransACharDisable.TabIndex = 2;
            this.rdoC32TransACharDisable.TabStop = true;
            this.rdoC32TransACharDisable.Text = "Disable";
            this.rdoC32TransACharDisable.UseVisualStyleBackColor = true;
            // 
            // panelDataRedundantC39
            // 
            this.panelDataRedundantC39.Controls.Add(this.lblOption26);
            this.panelDataRedundantC39.Controls.Add(this.cmbDataRedundantC39);
            this.panelDataRedundantC39.Location = new System.Drawing.Point(8, 228);
            this.panelDataRedundantC39.Name = "panelDataRedundantC39";
            this.panelDataRedundantC39.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantC39.TabIndex = 4;
            // 
            // lblOption26
            // 
            this.lblOption26.Location = new System.Drawing.Point(0, 0);
            this.lblOption26.Name = "lblOption26";
            this.lblOption26.Size = new System.Drawing.Size(146, 28);
            this.lblOption26.TabIndex = 0;
            this.lblOption26.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantC39
            // 
            this.cmbDataRedundantC39.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantC39.FormattingEnabled = true;
            this.cmbDataRedundantC39.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantC39.Name = "cmbDataRedundantC39";
            this.cmbDataRedundantC39.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantC39.TabIndex = 1;
            // 
            // lblOption27
            // 
            this.lblOption27.AutoSize = true;
            this.lblOption27.Location = new System.Drawing.Point(8, 268);
            this.lblOption27.Name = "lblOption27";
            this.lblOption27.Size = new System.Drawing.Size(78, 13);
            this.lblOption27.TabIndex = 5;
            this.lblOption27.Text = "Length rule:";
            // 
            // cmbLengthRuleCode39
            // 
            this.cmbLengthRuleCode39.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleCode39.FormattingEnabled = true;
            this.cmbLengthRuleCode39.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleCode39.Location = new System.Drawing.Point(118, 264);
            this.cmbLengthRuleCode39.Name = "cmbLengthRuleCode39";
            this.cmbLengthRuleCode39.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleCode39.TabIndex = 6;
            this.cmbLengthRuleCode39.SelectedIndexChanged += new System.EventHandler(this.Code39LengthRuleIndexChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(8, 294);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(40, 13);
            this.label52.TabIndex = 7;
            this.label52.Text = "";
            // 
            // dudLengthMinCode39
            // 
            this.dudLengthMinCode39.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinCode39.Location = new System.Drawing.Point(52, 291);
            this.dudLengthMinCode39.Name = "dudLengthMinCode39";
            this.dudLengthMinCode39.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinCode39.TabIndex = 8;
            this.dudLengthMinCode39.TextChanged += new System.EventHandler(this.LengthMinCode39changed);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(118, 294);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(40, 13);
            this.label51.TabIndex = 9;
            this.label51.Text = "";
            // 
            // dudLengthMaxCode39
            // 
            this.dudLengthMaxCode39.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxCode39.Location = new System.Drawing.Point(162, 291);
            this.dudLengthMaxCode39.Name = "dudLengthMaxCode39";
            this.dudLengthMaxCode39.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxCode39.TabIndex = 10;
            this.dudLengthMaxCode39.TextChanged += new System.EventHandler(this.LengthMaxCode39changed);
            // 
            // labelCode39Warring
            // 
            this.labelCode39Warring.ForeColor = System.Drawing.Color.Red;
            this.labelCode39Warring.Location = new System.Drawing.Point(8, 315);
            this.labelCode39Warring.Name = "labelCode39Warring";
            this.labelCode39Warring.Size = new System.Drawing.Size(270, 13);
            this.labelCode39Warring.TabIndex = 11;
            // 
            // grpCode93
            // 
            this.grpCode93.Controls.Add(this.panelDataRedundantC93);
            this.grpCode93.Controls.Add(this.lblOption29);
            this.grpCode93.Controls.Add(this.cmbLengthRuleCode93);
            this.grpCode93.Controls.Add(this.label57);
            this.grpCode93.Controls.Add(this.dudLengthMinCode93);
            this.grpCode93.Controls.Add(this.label56);
            this.grpCode93.Controls.Add(this.dudLengthMaxCode93);
            this.grpCode93.Controls.Add(this.labelCode93Warring);
            this.grpCode93.Location = new System.Drawing.Point(298, 484);
            this.grpCode93.Name = "grpCode93";
            this.grpCode93.Size = new System.Drawing.Size(286, 128);
            this.grpCode93.TabIndex = 7;
            this.grpCode93.TabStop = false;
            this.grpCode93.Text = "Code 93";
            // 
            // panelDataRedundantC93
            // 
            this.panelDataRedundantC93.Controls.Add(this.lblOption28);
            this.panelDataRedundantC93.Controls.Add(this.cmbDataRedundantC93);
            this.panelDataRedundantC93.Location = new System.Drawing.Point(8, 18);
            this.panelDataRedundantC93.Name = "panelDataRedundantC93";
            this.panelDataRedundantC93.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantC93.TabIndex = 0;
            // 
            // lblOption28
            // 
            this.lblOption28.Location = new System.Drawing.Point(0, 0);
            this.lblOption28.Name = "lblOption28";
            this.lblOption28.Size = new System.Drawing.Size(146, 28);
            this.lblOption28.TabIndex = 0;
            this.lblOption28.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantC93
            // 
            this.cmbDataRedundantC93.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantC93.FormattingEnabled = true;
            this.cmbDataRedundantC93.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantC93.Name = "cmbDataRedundantC93";
            this.cmbDataRedundantC93.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantC93.TabIndex = 1;
            // 
            // lblOption29
            // 
            this.lblOption29.AutoSize = true;
            this.lblOption29.Location = new System.Drawing.Point(8, 58);
            this.lblOption29.Name = "lblOption29";
            this.lblOption29.Size = new System.Drawing.Size(78, 13);
            this.lblOption29.TabIndex = 1;
            this.lblOption29.Text = "Length rule:";
            // 
            // cmbLengthRuleCode93
            // 
            this.cmbLengthRuleCode93.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleCode93.FormattingEnabled = true;
            this.cmbLengthRuleCode93.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleCode93.Location = new System.Drawing.Point(118, 54);
            this.cmbLengthRuleCode93.Name = "cmbLengthRuleCode93";
            this.cmbLengthRuleCode93.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleCode93.TabIndex = 2;
            this.cmbLengthRuleCode93.SelectedIndexChanged += new System.EventHandler(this.Code93LengthRuleIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 84);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(40, 13);
            this.label57.TabIndex = 3;
            this.label57.Text = "";
            // 
            // dudLengthMinCode93
            // 
            this.dudLengthMinCode93.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinCode93.Location = new System.Drawing.Point(52, 81);
            this.dudLengthMinCode93.Name = "dudLengthMinCode93";
            this.dudLengthMinCode93.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinCode93.TabIndex = 4;
            this.dudLengthMinCode93.TextChanged += new System.EventHandler(this.LengthMinCode93changed);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(118, 84);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 5;
            this.label56.Text = "";
            // 
            // dudLengthMaxCode93
            // 
            this.dudLengthMaxCode93.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxCode93.Location = new System.Drawing.Point(162, 81);
            this.dudLengthMaxCode93.Name = "dudLengthMaxCode93";
            this.dudLengthMaxCode93.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxCode93.TabIndex = 6;
            this.dudLengthMaxCode93.TextChanged += new System.EventHandler(this.LengthMaxCode93changed);
            // 
            // labelCode93Warring
            // 
            this.labelCode93Warring.ForeColor = System.Drawing.Color.Red;
            this.labelCode93Warring.Location = new System.Drawing.Point(8, 105);
            this.labelCode93Warring.Name = "labelCode93Warring";
            this.labelCode93Warring.Size = new System.Drawing.Size(270, 13);
            this.labelCode93Warring.TabIndex = 7;
            // 
            // grpCode11
            // 
            this.grpCode11.Controls.Add(this.pnlCode11_Q1);
            this.grpCode11.Controls.Add(this.pnlCode11_Q2);
            this.grpCode11.Controls.Add(this.lblOption32);
            this.grpCode11.Controls.Add(this.cmbLengthRuleCode11);
            this.grpCode11.Controls.Add(this.label68);
            this.grpCode11.Controls.Add(this.dudLengthMinCode11);
            this.grpCode11.Controls.Add(this.label67);
            this.grpCode11.Controls.Add(this.dudLengthMaxCode11);
            this.grpCode11.Controls.Add(this.labelCode11Warring);
            this.grpCode11.Location = new System.Drawing.Point(298, 618);
            this.grpCode11.Name = "grpCode11";
            this.grpCode11.Size = new System.Drawing.Size(286, 166);
            this.grpCode11.TabIndex = 8;
            this.grpCode11.TabStop = false;
            this.grpCode11.Text = "Code 11";
            // 
            // pnlCode11_Q1
            // 
            this.pnlCode11_Q1.Controls.Add(this.lblOption30);
            this.pnlCode11_Q1.Controls.Add(this.rdoCode11_Q1_1);
            this.pnlCode11_Q1.Controls.Add(this.rdoCode11_Q1_2);
            this.pnlCode11_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlCode11_Q1.Name = "pnlCode11_Q1";
            this.pnlCode11_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlCode11_Q1.TabIndex = 0;
            // 
            // lblOption30
            // 
            this.lblOption30.AutoSize = true;
            this.lblOption30.Location = new System.Drawing.Point(0, 4);
            this.lblOption30.Name = "lblOption30";
            this.lblOption30.Size = new System.Drawing.Size(159, 13);
            this.lblOption30.TabIndex = 0;
            this.lblOption30.Text = "Check digit verification:";
            // 
            // rdoCode11_Q1_1
            // 
            this.rdoCode11_Q1_1.AutoSize = true;
            this.rdoCode11_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoCode11_Q1_1.Name = "rdoCode11_Q1_1";
            this.rdoCode11_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoCode11_Q1_1.TabIndex = 1;
            this.rdoCode11_Q1_1.TabStop = true;
            this.rdoCode11_Q1_1.Text = "Enable";
            this.rdoCode11_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoCode11_Q1_2
            // 
            this.rdoCode11_Q1_2.AutoSize = true;
            this.rdoCode11_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoCode11_Q1_2.Name = "rdoCode11_Q1_2";
            this.rdoCode11_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoCode11_Q1_2.TabIndex = 2;
            this.rdoCode11_Q1_2.TabStop = true;
            this.rdoCode11_Q1_2.Text = "Disable";
            this.rdoCode11_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlCode11_Q2
            // 
            this.pnlCode11_Q2.Controls.Add(this.lblOption31);
            this.pnlCode11_Q2.Controls.Add(this.rdoCode11_Q2_1);
            this.pnlCode11_Q2.Controls.Add(this.rdoCode11_Q2_2);
            this.pnlCode11_Q2.Controls.Add(this.rdoCode11_Q2_3);
            this.pnlCode11_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlCode11_Q2.Name = "pnlCode11_Q2";
            this.pnlCode11_Q2.Size = new System.Drawing.Size(270, 24);
            this.pnlCode11_Q2.TabIndex = 1;
            // 
            // lblOption31
            // 
            this.lblOption31.AutoSize = true;
            this.lblOption31.Location = new System.Drawing.Point(0, 4);
            this.lblOption31.Name = "lblOption31";
            this.lblOption31.Size = new System.Drawing.Size(84, 13);
            this.lblOption31.TabIndex = 0;
            this.lblOption31.Text = "Check digits:";
            // 
            // rdoCode11_Q2_1
            // 
            this.rdoCode11_Q2_1.AutoSize = true;
            this.rdoCode11_Q2_1.Location = new System.Drawing.Point(100, 2);
            this.rdoCode11_Q2_1.Name = "rdoCode11_Q2_1";
            this.rdoCode11_Q2_1.Size = new System.Drawing.Size(40, 17);
            this.rdoCode11_Q2_1.TabIndex = 1;
            this.rdoCode11_Q2_1.TabStop = true;
            this.rdoCode11_Q2_1.Text = "One";
            this.rdoCode11_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoCode11_Q2_2
            // 
            this.rdoCode11_Q2_2.AutoSize = true;
            this.rdoCode11_Q2_2.Location = new System.Drawing.Point(152, 2);
            this.rdoCode11_Q2_2.Name = "rdoCode11_Q2_2";
            this.rdoCode11_Q2_2.Size = new System.Drawing.Size(40, 17);
            this.rdoCode11_Q2_2.TabIndex = 2;
            this.rdoCode11_Q2_2.TabStop = true;
            this.rdoCode11_Q2_2.Text = "Two";
            this.rdoCode11_Q2_2.UseVisualStyleBackColor = true;
            // 
            // rdoCode11_Q2_3
            // 
            this.rdoCode11_Q2_3.AutoSize = true;
            this.rdoCode11_Q2_3.Location = new System.Drawing.Point(204, 2);
            this.rdoCode11_Q2_3.Name = "rdoCode11_Q2_3";
            this.rdoCode11_Q2_3.Size = new System.Drawing.Size(46, 17);
            this.rdoCode11_Q2_3.TabIndex = 3;
            this.rdoCode11_Q2_3.TabStop = true;
            this.rdoCode11_Q2_3.Text = "None";
            this.rdoCode11_Q2_3.UseVisualStyleBackColor = true;
            // 
            // lblOption32
            // 
            this.lblOption32.AutoSize = true;
            this.lblOption32.Location = new System.Drawing.Point(8, 96);
            this.lblOption32.Name = "lblOption32";
            this.lblOption32.Size = new System.Drawing.Size(78, 13);
            this.lblOption32.TabIndex = 2;
            this.lblOption32.Text = "Length rule:";
            // 
            // cmbLengthRuleCode11
            // 
            this.cmbLengthRuleCode11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleCode11.FormattingEnabled = true;
            this.cmbLengthRuleCode11.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleCode11.Location = new System.Drawing.Point(118, 92);
            this.cmbLengthRuleCode11.Name = "cmbLengthRuleCode11";
            this.cmbLengthRuleCode11.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleCode11.TabIndex = 3;
            this.cmbLengthRuleCode11.SelectedIndexChanged += new System.EventHandler(this.Code11LengthRuleIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 122);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(40, 13);
            this.label68.TabIndex = 4;
            this.label68.Text = "";
            // 
            // dudLengthMinCode11
            // 
            this.dudLengthMinCode11.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinCode11.Location = new System.Drawing.Point(52, 119);
            this.dudLengthMinCode11.Name = "dudLengthMinCode11";
            this.dudLengthMinCode11.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinCode11.TabIndex = 5;
            this.dudLengthMinCode11.TextChanged += new System.EventHandler(this.LengthMinCode11changed);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(118, 122);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(40, 13);
            this.label67.TabIndex = 6;
            this.label67.Text = "";
            // 
            // dudLengthMaxCode11
            // 
            this.dudLengthMaxCode11.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxCode11.Location = new System.Drawing.Point(162, 119);
            this.dudLengthMaxCode11.Name = "dudLengthMaxCode11";
            this.dudLengthMaxCode11.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxCode11.TabIndex = 7;
            this.dudLengthMaxCode11.TextChanged += new System.EventHandler(this.LengthMaxCode11changed);
            // 
            // labelCode11Warring
            // 
            this.labelCode11Warring.ForeColor = System.Drawing.Color.Red;
            this.labelCode11Warring.Location = new System.Drawing.Point(8, 143);
            this.labelCode11Warring.Name = "labelCode11Warring";
            this.labelCode11Warring.Size = new System.Drawing.Size(270, 13);
            this.labelCode11Warring.TabIndex = 8;
            // 
            // grpCodabar
            // 
            this.grpCodabar.Controls.Add(this.pnlCodabar_Q1);
            this.grpCodabar.Controls.Add(this.pnlCodabar_Q2);
            this.grpCodabar.Controls.Add(this.panelDataRedundantCBAR);
            this.grpCodabar.Controls.Add(this.lblOption36);
            this.grpCodabar.Controls.Add(this.cmbLengthRuleCodabar);
            this.grpCodabar.Controls.Add(this.label60);
            this.grpCodabar.Controls.Add(this.dudLengthMinCodabar);
            this.grpCodabar.Controls.Add(this.label59);
            this.grpCodabar.Controls.Add(this.dudLengthMaxCodabar);
            this.grpCodabar.Controls.Add(this.labelCodabarWarring);
            this.grpCodabar.Location = new System.Drawing.Point(590, 6);
            this.grpCodabar.Name = "grpCodabar";
            this.grpCodabar.Size = new System.Drawing.Size(286, 244);
            this.grpCodabar.TabIndex = 9;
            this.grpCodabar.TabStop = false;
            this.grpCodabar.Text = "Codabar";
            // 
            // pnlCodabar_Q1
            // 
            this.pnlCodabar_Q1.Controls.Add(this.lblOption33);
            this.pnlCodabar_Q1.Controls.Add(this.rdoCodabar_Q1_1);
            this.pnlCodabar_Q1.Controls.Add(this.rdoCodabar_Q1_2);
            this.pnlCodabar_Q1.Controls.Add(this.rdoCodabar_Q1_3);
            this.pnlCodabar_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlCodabar_Q1.Name = "pnlCodabar_Q1";
            this.pnlCodabar_Q1.Size = new System.Drawing.Size(270, 66);
            this.pnlCodabar_Q1.TabIndex = 0;
            // 
            // lblOption33
            // 
            this.lblOption33.AutoSize = true;
            this.lblOption33.Location = new System.Drawing.Point(0, 4);
            this.lblOption33.Name = "lblOption33";
            this.lblOption33.Size = new System.Drawing.Size(78, 13);
            this.lblOption33.TabIndex = 0;
            this.lblOption33.Text = "Check digit:";
            // 
            // rdoCodabar_Q1_1
            // 
            this.rdoCodabar_Q1_1.AutoSize = true;
            this.rdoCodabar_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoCodabar_Q1_1.Name = "rdoCodabar_Q1_1";
            this.rdoCodabar_Q1_1.Size = new System.Drawing.Size(121, 17);
            this.rdoCodabar_Q1_1.TabIndex = 1;
            this.rdoCodabar_Q1_1.TabStop = true;
            this.rdoCodabar_Q1_1.Text = "Verify, transmit";
            this.rdoCodabar_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoCodabar_Q1_2
            // 
            this.rdoCodabar_Q1_2.AutoSize = true;
            this.rdoCodabar_Q1_2.Location = new System.Drawing.Point(149, 22);
            this.rdoCodabar_Q1_2.Name = "rdoCodabar_Q1_2";
            this.rdoCodabar_Q1_2.Size = new System.Drawing.Size(102, 17);
            this.rdoCodabar_Q1_2.TabIndex = 2;
            this.rdoCodabar_Q1_2.TabStop = true;
            this.rdoCodabar_Q1_2.Text = "Verify, strip";
            this.rdoCodabar_Q1_2.UseVisualStyleBackColor = true;
            // 
            // rdoCodabar_Q1_3
            // 
            this.rdoCodabar_Q1_3.AutoSize = true;
            this.rdoCodabar_Q1_3.Location = new System.Drawing.Point(16, 44);
            this.rdoCodabar_Q1_3.Name = "rdoCodabar_Q1_3";
            this.rdoCodabar_Q1_3.Size = new System.Drawing.Size(102, 17);
            this.rdoCodabar_Q1_3.TabIndex = 3;
            this.rdoCodabar_Q1_3.TabStop = true;
            this.rdoCodabar_Q1_3.Text = "Do not verify";
            this.rdoCodabar_Q1_3.UseVisualStyleBackColor = true;
            // 
            // pnlCodabar_Q2
            // 
            this.pnlCodabar_Q2.Controls.Add(this.lblOption34);
            this.pnlCodabar_Q2.Controls.Add(this.rdoCodabar_Q2_1);
            this.pnlCodabar_Q2.Controls.Add(this.rdoCodabar_Q2_2);
            this.pnlCodabar_Q2.Location = new System.Drawing.Point(8, 87);
            this.pnlCodabar_Q2.Name = "pnlCodabar_Q2";
            this.pnlCodabar_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlCodabar_Q2.TabIndex = 1;
            // 
            // lblOption34
            // 
            this.lblOption34.AutoSize = true;
            this.lblOption34.Location = new System.Drawing.Point(0, 4);
            this.lblOption34.Name = "lblOption34";
            this.lblOption34.Size = new System.Drawing.Size(196, 13);
            this.lblOption34.TabIndex = 0;
            this.lblOption34.Text = "Transmit start/stop characters:";
            // 
            // rdoCodabar_Q2_1
            // 
            this.rdoCodabar_Q2_1.AutoSize = true;
            this.rdoCodabar_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoCodabar_Q2_1.Name = "rdoCodabar_Q2_1";
            this.rdoCodabar_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoCodabar_Q2_1.TabIndex = 1;
            this.rdoCodabar_Q2_1.TabStop = true;
            this.rdoCodabar_Q2_1.Text = "Enable";
            this.rdoCodabar_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoCodabar_Q2_2
            // 
            this.rdoCodabar_Q2_2.AutoSize = true;
            this.rdoCodabar_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoCodabar_Q2_2.Name = "rdoCodabar_Q2_2";
            this.rdoCodabar_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoCodabar_Q2_2.TabIndex = 2;
            this.rdoCodabar_Q2_2.TabStop = true;
            this.rdoCodabar_Q2_2.Text = "Disable";
            this.rdoCodabar_Q2_2.UseVisualStyleBackColor = true;
            // 
            // panelDataRedundantCBAR
            // 
            this.panelDataRedundantCBAR.Controls.Add(this.lblOption35);
            this.panelDataRedundantCBAR.Controls.Add(this.cmbDataRedundantCBAR);
            this.panelDataRedundantCBAR.Location = new System.Drawing.Point(8, 134);
            this.panelDataRedundantCBAR.Name = "panelDataRedundantCBAR";
            this.panelDataRedundantCBAR.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantCBAR.TabIndex = 2;
            // 
            // lblOption35
            // 
            this.lblOption35.Location = new System.Drawing.Point(0, 0);
            this.lblOption35.Name = "lblOption35";
            this.lblOption35.Size = new System.Drawing.Size(146, 28);
            this.lblOption35.TabIndex = 0;
            this.lblOption35.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantCBAR
            // 
            this.cmbDataRedundantCBAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantCBAR.FormattingEnabled = true;
            this.cmbDataRedundantCBAR.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantCBAR.Name = "cmbDataRedundantCBAR";
            this.cmbDataRedundantCBAR.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantCBAR.TabIndex = 1;
            // 
            // lblOption36
            // 
            this.lblOption36.AutoSize = true;
            this.lblOption36.Location = new System.Drawing.Point(8, 174);
            this.lblOption36.Name = "lblOption36";
            this.lblOption36.Size = new System.Drawing.Size(78, 13);
            this.lblOption36.TabIndex = 3;
            this.lblOption36.Text = "Length rule:";
            // 
            // cmbLengthRuleCodabar
            // 
            this.cmbLengthRuleCodabar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleCodabar.FormattingEnabled = true;
            this.cmbLengthRuleCodabar.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleCodabar.Location = new System.Drawing.Point(118, 170);
            this.cmbLengthRuleCodabar.Name = "cmbLengthRuleCodabar";
            this.cmbLengthRuleCodabar.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleCodabar.TabIndex = 4;
            this.cmbLengthRuleCodabar.SelectedIndexChanged += new System.EventHandler(this.CodabarLengthRuleIndexChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(8, 200);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(40, 13);
            this.label60.TabIndex = 5;
            this.label60.Text = "";
            // 
            // dudLengthMinCodabar
            // 
            this.dudLengthMinCodabar.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinCodabar.Location = new System.Drawing.Point(52, 197);
            this.dudLengthMinCodabar.Name = "dudLengthMinCodabar";
            this.dudLengthMinCodabar.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinCodabar.TabIndex = 6;
            this.dudLengthMinCodabar.TextChanged += new System.EventHandler(this.LengthMinCodabarchanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(118, 200);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(40, 13);
            this.label59.TabIndex = 7;
            this.label59.Text = "";
            // 
            // dudLengthMaxCodabar
            // 
            this.dudLengthMaxCodabar.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxCodabar.Location = new System.Drawing.Point(162, 197);
            this.dudLengthMaxCodabar.Name = "dudLengthMaxCodabar";
            this.dudLengthMaxCodabar.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxCodabar.TabIndex = 8;
            this.dudLengthMaxCodabar.TextChanged += new System.EventHandler(this.LengthMaxCodabarchanged);
            // 
            // labelCodabarWarring
            // 
            this.labelCodabarWarring.ForeColor = System.Drawing.Color.Red;
            this.labelCodabarWarring.Location = new System.Drawing.Point(8, 221);
            this.labelCodabarWarring.Name = "labelCodabarWarring";
            this.labelCodabarWarring.Size = new System.Drawing.Size(270, 13);
            this.labelCodabarWarring.TabIndex = 9;
            // 
            // grpMSI
            // 
            this.grpMSI.Controls.Add(this.pnlMSI_Q1);
            this.grpMSI.Controls.Add(this.pnlMSI_Q2);
            this.grpMSI.Controls.Add(this.lblOption39);
            this.grpMSI.Controls.Add(this.cmbLengthRuleMSI);
            this.grpMSI.Controls.Add(this.label70);
            this.grpMSI.Controls.Add(this.dudLengthMinMSI);
            this.grpMSI.Controls.Add(this.label71);
            this.grpMSI.Controls.Add(this.dudLengthMaxMSI);
            this.grpMSI.Controls.Add(this.labelCodeMSIWarring);
            this.grpMSI.Location = new System.Drawing.Point(590, 256);
            this.grpMSI.Name = "grpMSI";
            this.grpMSI.Size = new System.Drawing.Size(286, 208);
            this.grpMSI.TabIndex = 10;
            this.grpMSI.TabStop = false;
            this.grpMSI.Text = "MSI";
            // 
            // pnlMSI_Q1
            // 
            this.pnlMSI_Q1.Controls.Add(this.lblOption37);
            this.pnlMSI_Q1.Controls.Add(this.rdoMSI_Q1_1);
            this.pnlMSI_Q1.Controls.Add(this.rdoMSI_Q1_2);
            this.pnlMSI_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlMSI_Q1.Name = "pnlMSI_Q1";
            this.pnlMSI_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlMSI_Q1.TabIndex = 0;
            // 
            // lblOption37
            // 
            this.lblOption37.AutoSize = true;
            this.lblOption37.Location = new System.Drawing.Point(0, 4);
            this.lblOption37.Name = "lblOption37";
            this.lblOption37.Size = new System.Drawing.Size(134, 13);
            this.lblOption37.TabIndex = 0;
            this.lblOption37.Text = "Transmit check digit:";
            // 
            // rdoMSI_Q1_1
            // 
            this.rdoMSI_Q1_1.AutoSize = true;
            this.rdoMSI_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoMSI_Q1_1.Name = "rdoMSI_Q1_1";
            this.rdoMSI_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoMSI_Q1_1.TabIndex = 1;
            this.rdoMSI_Q1_1.TabStop = true;
            this.rdoMSI_Q1_1.Text = "Enable";
            this.rdoMSI_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoMSI_Q1_2
            // 
            this.rdoMSI_Q1_2.AutoSize = true;
            this.rdoMSI_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoMSI_Q1_2.Name = "rdoMSI_Q1_2";
            this.rdoMSI_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoMSI_Q1_2.TabIndex = 2;
            this.rdoMSI_Q1_2.TabStop = true;
            this.rdoMSI_Q1_2.Text = "Disable";
            this.rdoMSI_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlMSI_Q2
            // 
            this.pnlMSI_Q2.Controls.Add(this.lblOption38);
            this.pnlMSI_Q2.Controls.Add(this.rdoMSI_Q2_1);
            this.pnlMSI_Q2.Controls.Add(this.rdoMSI_Q2_2);
            this.pnlMSI_Q2.Controls.Add(this.rdoMSI_Q2_3);
            this.pnlMSI_Q2.Controls.Add(this.rdoMSI_Q2_4);
            this.pnlMSI_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlMSI_Q2.Name = "pnlMSI_Q2";
            this.pnlMSI_Q2.Size = new System.Drawing.Size(270, 66);
            this.pnlMSI_Q2.TabIndex = 1;
            // 
            // lblOption38
            // 
            this.lblOption38.AutoSize = true;
            this.lblOption38.Location = new System.Drawing.Point(0, 4);
            this.lblOption38.Name = "lblOption38";
            this.lblOption38.Size = new System.Drawing.Size(78, 13);
            this.lblOption38.TabIndex = 0;
            this.lblOption38.Text = "Check digit:";
            // 
            // rdoMSI_Q2_1
            // 
            this.rdoMSI_Q2_1.AutoSize = true;
            this.rdoMSI_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoMSI_Q2_1.Name = "rdoMSI_Q2_1";
            this.rdoMSI_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoMSI_Q2_1.TabIndex = 1;
            this.rdoMSI_Q2_1.TabStop = true;
            this.rdoMSI_Q2_1.Text = "Mod 10";
            this.rdoMSI_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoMSI_Q2_2
            // 
            this.rdoMSI_Q2_2.AutoSize = true;
            this.rdoMSI_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoMSI_Q2_2.Name = "rdoMSI_Q2_2";
            this.rdoMSI_Q2_2.Size = new System.Drawing.Size(77, 17);
            this.rdoMSI_Q2_2.TabIndex = 2;
            this.rdoMSI_Q2_2.TabStop = true;
            this.rdoMSI_Q2_2.Text = "Mod 10/10";
            this.rdoMSI_Q2_2.UseVisualStyleBackColor = true;
            // 
            // rdoMSI_Q2_3
            // 
            this.rdoMSI_Q2_3.AutoSize = true;
            this.rdoMSI_Q2_3.Location = new System.Drawing.Point(176, 22);
            this.rdoMSI_Q2_3.Name = "rdoMSI_Q2_3";
            this.rdoMSI_Q2_3.Size = new System.Drawing.Size(77, 17);
            this.rdoMSI_Q2_3.TabIndex = 3;
            this.rdoMSI_Q2_3.TabStop = true;
            this.rdoMSI_Q2_3.Text = "Mod 11/10";
            this.rdoMSI_Q2_3.UseVisualStyleBackColor = true;
            // 
            // rdoMSI_Q2_4
            // 
            this.rdoMSI_Q2_4.AutoSize = true;
            this.rdoMSI_Q2_4.Location = new System.Drawing.Point(16, 44);
            this.rdoMSI_Q2_4.Name = "rdoMSI_Q2_4";
            this.rdoMSI_Q2_4.Size = new System.Drawing.Size(102, 17);
            this.rdoMSI_Q2_4.TabIndex = 4;
            this.rdoMSI_Q2_4.TabStop = true;
            this.rdoMSI_Q2_4.Text = "Do not verify";
            this.rdoMSI_Q2_4.UseVisualStyleBackColor = true;
            // 
            // lblOption39
            // 
            this.lblOption39.AutoSize = true;
            this.lblOption39.Location = new System.Drawing.Point(8, 138);
            this.lblOption39.Name = "lblOption39";
            this.lblOption39.Size = new System.Drawing.Size(78, 13);
            this.lblOption39.TabIndex = 2;
            this.lblOption39.Text = "Length rule:";
            // 
            // cmbLengthRuleMSI
            // 
            this.cmbLengthRuleMSI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleMSI.FormattingEnabled = true;
            this.cmbLengthRuleMSI.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleMSI.Location = new System.Drawing.Point(118, 134);
            this.cmbLengthRuleMSI.Name = "cmbLengthRuleMSI";
            this.cmbLengthRuleMSI.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleMSI.TabIndex = 3;
            this.cmbLengthRuleMSI.SelectedIndexChanged += new System.EventHandler(this.MSILengthRuleIndexChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(8, 164);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(40, 13);
            this.label70.TabIndex = 4;
            this.label70.Text = "";
            // 
            // dudLengthMinMSI
            // 
            this.dudLengthMinMSI.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinMSI.Location = new System.Drawing.Point(52, 161);
            this.dudLengthMinMSI.Name = "dudLengthMinMSI";
            this.dudLengthMinMSI.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinMSI.TabIndex = 5;
            this.dudLengthMinMSI.TextChanged += new System.EventHandler(this.LengthMinMSIchanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(118, 164);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(40, 13);
            this.label71.TabIndex = 6;
            this.label71.Text = "";
            // 
            // dudLengthMaxMSI
            // 
            this.dudLengthMaxMSI.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxMSI.Location = new System.Drawing.Point(162, 161);
            this.dudLengthMaxMSI.Name = "dudLengthMaxMSI";
            this.dudLengthMaxMSI.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxMSI.TabIndex = 7;
            this.dudLengthMaxMSI.TextChanged += new System.EventHandler(this.LengthMaxMSIchanged);
            // 
            // labelCodeMSIWarring
            // 
            this.labelCodeMSIWarring.ForeColor = System.Drawing.Color.Red;
            this.labelCodeMSIWarring.Location = new System.Drawing.Point(8, 185);
            this.labelCodeMSIWarring.Name = "labelCodeMSIWarring";
            this.labelCodeMSIWarring.Size = new System.Drawing.Size(270, 13);
            this.labelCodeMSIWarring.TabIndex = 8;
            // 
            // grpInterleaved2of5
            // 
            this.grpInterleaved2of5.Controls.Add(this.pnlInterleaved2of5_Q1);
            this.grpInterleaved2of5.Controls.Add(this.pnlInterleaved2of5_Q2);
            this.grpInterleaved2of5.Controls.Add(this.panelDataRedundantI25);
            this.grpInterleaved2of5.Controls.Add(this.lblOption43);
            this.grpInterleaved2of5.Controls.Add(this.cmbLengthRuleInterleaved2of5);
            this.grpInterleaved2of5.Controls.Add(this.label63);
            this.grpInterleaved2of5.Controls.Add(this.dudLengthMinInterleaved2of5);
            this.grpInterleaved2of5.Controls.Add(this.label62);
            this.grpInterleaved2of5.Controls.Add(this.dudLengthMaxInterleaved2of5);
            this.grpInterleaved2of5.Controls.Add(this.labelInterleaved2of5Warring);
            this.grpInterleaved2of5.Location = new System.Drawing.Point(590, 470);
            this.grpInterleaved2of5.Name = "grpInterleaved2of5";
            this.grpInterleaved2of5.Size = new System.Drawing.Size(286, 224);
            this.grpInterleaved2of5.TabIndex = 11;
            this.grpInterleaved2of5.TabStop = false;
            this.grpInterleaved2of5.Text = "Interleaved 2 of 5";
            // 
            // pnlInterleaved2of5_Q1
            // 
            this.pnlInterleaved2of5_Q1.Controls.Add(this.lblOption40);
            this.pnlInterleaved2of5_Q1.Controls.Add(this.rdoInterleaved2of5_Q1_1);
            this.pnlInterleaved2of5_Q1.Controls.Add(this.rdoInterleaved2of5_Q1_2);
            this.pnlInterleaved2of5_Q1.Controls.Add(this.rdoInterleaved2of5_Q1_3);
            this.pnlInterleaved2of5_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlInterleaved2of5_Q1.Name = "pnlInterleaved2of5_Q1";
            this.pnlInterleaved2of5_Q1.Size = new System.Drawing.Size(270, 66);
            this.pnlInterleaved2of5_Q1.TabIndex = 0;
            // 
            // lblOption40
            // 
            this.lblOption40.AutoSize = true;
            this.lblOption40.Location = new System.Drawing.Point(0, 4);
            this.lblOption40.Name = "lblOption40";
            this.lblOption40.Size = new System.Drawing.Size(78, 13);
            this.lblOption40.TabIndex = 0;
            this.lblOption40.Text = "Check digit:";
            // 
            // rdoInterleaved2of5_Q1_1
            // 
            this.rdoInterleaved2of5_Q1_1.AutoSize = true;
            this.rdoInterleaved2of5_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoInterleaved2of5_Q1_1.Name = "rdoInterleaved2of5_Q1_1";
            this.rdoInterleaved2of5_Q1_1.Size = new System.Drawing.Size(121, 17);
            this.rdoInterleaved2of5_Q1_1.TabIndex = 1;
            this.rdoInterleaved2of5_Q1_1.TabStop = true;
            this.rdoInterleaved2of5_Q1_1.Text = "Verify, transmit";
            this.rdoInterleaved2of5_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoInterleaved2of5_Q1_2
            // 
            this.rdoInterleaved2of5_Q1_2.AutoSize = true;
            this.rdoInterleaved2of5_Q1_2.Location = new System.Drawing.Point(149, 22);
            this.rdoInterleaved2of5_Q1_2.Name = "rdoInterleaved2of5_Q1_2";
            this.rdoInterleaved2of5_Q1_2.Size = new System.Drawing.Size(102, 17);
            this.rdoInterleaved2of5_Q1_2.TabIndex = 2;
            this.rdoInterleaved2of5_Q1_2.TabStop = true;
            this.rdoInterleaved2of5_Q1_2.Text = "Verify, strip";
            this.rdoInterleaved2of5_Q1_2.UseVisualStyleBackColor = true;
            // 
            // rdoInterleaved2of5_Q1_3
            // 
            this.rdoInterleaved2of5_Q1_3.AutoSize = true;
            this.rdoInterleaved2of5_Q1_3.Location = new System.Drawing.Point(16, 44);
            this.rdoInterleaved2of5_Q1_3.Name = "rdoInterleaved2of5_Q1_3";
            this.rdoInterleaved2of5_Q1_3.Size = new System.Drawing.Size(102, 17);
            this.rdoInterleaved2of5_Q1_3.TabIndex = 3;
            this.rdoInterleaved2of5_Q1_3.TabStop = true;
            this.rdoInterleaved2of5_Q1_3.Text = "Do not verify";
            this.rdoInterleaved2of5_Q1_3.UseVisualStyleBackColor = true;
            // 
            // pnlInterleaved2of5_Q2
            // 
            this.pnlInterleaved2of5_Q2.Controls.Add(this.lblOption41);
            this.pnlInterleaved2of5_Q2.Controls.Add(this.rdoInterleaved2of5_Q2_1);
            this.pnlInterleaved2of5_Q2.Controls.Add(this.rdoInterleaved2of5_Q2_2);
            this.pnlInterleaved2of5_Q2.Location = new System.Drawing.Point(8, 87);
            this.pnlInterleaved2of5_Q2.Name = "pnlInterleaved2of5_Q2";
            this.pnlInterleaved2of5_Q2.Size = new System.Drawing.Size(270, 24);
            this.pnlInterleaved2of5_Q2.TabIndex = 1;
            // 
            // lblOption41
            // 
            this.lblOption41.AutoSize = true;
            this.lblOption41.Location = new System.Drawing.Point(0, 4);
            this.lblOption41.Name = "lblOption41";
            this.lblOption41.Size = new System.Drawing.Size(72, 13);
            this.lblOption41.TabIndex = 0;
            this.lblOption41.Text = "Quiet zone:";
            // 
            // rdoInterleaved2of5_Q2_1
            // 
            this.rdoInterleaved2of5_Q2_1.AutoSize = true;
            this.rdoInterleaved2of5_Q2_1.Location = new System.Drawing.Point(100, 2);
            this.rdoInterleaved2of5_Q2_1.Name = "rdoInterleaved2of5_Q2_1";
            this.rdoInterleaved2of5_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoInterleaved2of5_Q2_1.TabIndex = 1;
            this.rdoInterleaved2of5_Q2_1.TabStop = true;
            this.rdoInterleaved2of5_Q2_1.Text = "Normal";
            this.rdoInterleaved2of5_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoInterleaved2of5_Q2_2
            // 
            this.rdoInterleaved2of5_Q2_2.AutoSize = true;
            this.rdoInterleaved2of5_Q2_2.Location = new System.Drawing.Point(171, 2);
            this.rdoInterleaved2of5_Q2_2.Name = "rdoInterleaved2of5_Q2_2";
            this.rdoInterleaved2of5_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoInterleaved2of5_Q2_2.TabIndex = 2;
            this.rdoInterleaved2of5_Q2_2.TabStop = true;
            this.rdoInterleaved2of5_Q2_2.Text = "Reduced";
            this.rdoInterleaved2of5_Q2_2.UseVisualStyleBackColor = true;
            // 
            // panelDataRedundantI25
            // 
            this.panelDataRedundantI25.Controls.Add(this.lblOption42);
            this.panelDataRedundantI25.Controls.Add(this.cmbDataRedundantI25);
            this.panelDataRedundantI25.Location = new System.Drawing.Point(8, 114);
            this.panelDataRedundantI25.Name = "panelDataRedundantI25";
            this.panelDataRedundantI25.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantI25.TabIndex = 2;
            // 
            // lblOption42
            // 
            this.lblOption42.Location = new System.Drawing.Point(0, 0);
            this.lblOption42.Name = "lblOption42";
            this.lblOption42.Size = new System.Drawing.Size(146, 28);
            this.lblOption42.TabIndex = 0;
            this.lblOption42.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantI25
            // 
            this.cmbDataRedundantI25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantI25.FormattingEnabled = true;
            this.cmbDataRedundantI25.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantI25.Name = "cmbDataRedundantI25";
            this.cmbDataRedundantI25.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantI25.TabIndex = 1;
            // 
            // lblOption43
            // 
            this.lblOption43.AutoSize = true;
            this.lblOption43.Location = new System.Drawing.Point(8, 154);
            this.lblOption43.Name = "lblOption43";
            this.lblOption43.Size = new System.Drawing.Size(78, 13);
            this.lblOption43.TabIndex = 3;
            this.lblOption43.Text = "Length rule:";
            // 
            // cmbLengthRuleInterleaved2of5
            // 
            this.cmbLengthRuleInterleaved2of5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleInterleaved2of5.FormattingEnabled = true;
            this.cmbLengthRuleInterleaved2of5.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleInterleaved2of5.Location = new System.Drawing.Point(118, 150);
            this.cmbLengthRuleInterleaved2of5.Name = "cmbLengthRuleInterleaved2of5";
            this.cmbLengthRuleInterleaved2of5.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleInterleaved2of5.TabIndex = 4;
            this.cmbLengthRuleInterleaved2of5.SelectedIndexChanged += new System.EventHandler(this.Interleaved2of5LengthRuleIndexChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 180);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(40, 13);
            this.label63.TabIndex = 5;
            this.label63.Text = "";
            // 
            // dudLengthMinInterleaved2of5
            // 
            this.dudLengthMinInterleaved2of5.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinInterleaved2of5.Location = new System.Drawing.Point(52, 177);
            this.dudLengthMinInterleaved2of5.Name = "dudLengthMinInterleaved2of5";
            this.dudLengthMinInterleaved2of5.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinInterleaved2of5.TabIndex = 6;
            this.dudLengthMinInterleaved2of5.TextChanged += new System.EventHandler(this.LengthMinInterleaved2of5changed);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(118, 180);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(40, 13);
            this.label62.TabIndex = 7;
            this.label62.Text = "";
            // 
            // dudLengthMaxInterleaved2of5
            // 
            this.dudLengthMaxInterleaved2of5.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxInterleaved2of5.Location = new System.Drawing.Point(162, 177);
            this.dudLengthMaxInterleaved2of5.Name = "dudLengthMaxInterleaved2of5";
            this.dudLengthMaxInterleaved2of5.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxInterleaved2of5.TabIndex = 8;
            this.dudLengthMaxInterleaved2of5.TextChanged += new System.EventHandler(this.LengthMaxInterleaved2of5changed);
            // 
            // labelInterleaved2of5Warring
            // 
            this.labelInterleaved2of5Warring.ForeColor = System.Drawing.Color.Red;
            this.labelInterleaved2of5Warring.Location = new System.Drawing.Point(8, 201);
            this.labelInterleaved2of5Warring.Name = "labelInterleaved2of5Warring";
            this.labelInterleaved2of5Warring.Size = new System.Drawing.Size(270, 13);
            this.labelInterleaved2of5Warring.TabIndex = 9;
            // 
            // grpMatrix2of5
            // 
            this.grpMatrix2of5.Controls.Add(this.panelMatrix2of5OptionalChecksum);
            this.grpMatrix2of5.Controls.Add(this.lblOption45);
            this.grpMatrix2of5.Controls.Add(this.cmbLengthRuleMatrix2of5);
            this.grpMatrix2of5.Controls.Add(this.label74);
            this.grpMatrix2of5.Controls.Add(this.dudLengthMinMatrix2of5);
            this.grpMatrix2of5.Controls.Add(this.label73);
            this.grpMatrix2of5.Controls.Add(this.dudLengthMaxMatrix2of5);
            this.grpMatrix2of5.Controls.Add(this.labelMatrix2of5Warring);
            this.grpMatrix2of5.Location = new System.Drawing.Point(590, 700);
            this.grpMatrix2of5.Name = "grpMatrix2of5";
            this.grpMatrix2of5.Size = new System.Drawing.Size(286, 164);
            this.grpMatrix2of5.TabIndex = 12;
            this.grpMatrix2of5.TabStop = false;
            this.grpMatrix2of5.Text = "Matrix 2 of 5";
            // 
            // panelMatrix2of5OptionalChecksum
            // 
            this.panelMatrix2of5OptionalChecksum.Controls.Add(this.pnlMatrix2of5_Q1);
            this.panelMatrix2of5OptionalChecksum.Location = new System.Drawing.Point(8, 18);
            this.panelMatrix2of5OptionalChecksum.Name = "panelMatrix2of5OptionalChecksum";
            this.panelMatrix2of5OptionalChecksum.Size = new System.Drawing.Size(270, 69);
            this.panelMatrix2of5OptionalChecksum.TabIndex = 0;
            // 
            // pnlMatrix2of5_Q1
            // 
            this.pnlMatrix2of5_Q1.Controls.Add(this.lblOption44);
            this.pnlMatrix2of5_Q1.Controls.Add(this.rdoMatrix2of5_Q1_1);
            this.pnlMatrix2of5_Q1.Controls.Add(this.rdoMatrix2of5_Q1_2);
            this.pnlMatrix2of5_Q1.Controls.Add(this.rdoMatrix2of5_Q1_3);
            this.pnlMatrix2of5_Q1.Location = new System.Drawing.Point(0, 0);
            this.pnlMatrix2of5_Q1.Name = "pnlMatrix2of5_Q1";
            this.pnlMatrix2of5_Q1.Size = new System.Drawing.Size(270, 66);
            this.pnlMatrix2of5_Q1.TabIndex = 0;
            // 
            // lblOption44
            // 
            this.lblOption44.AutoSize = true;
            this.lblOption44.Location = new System.Drawing.Point(0, 4);
            this.lblOption44.Name = "lblOption44";
            this.lblOption44.Size = new System.Drawing.Size(78, 13);
            this.lblOption44.TabIndex = 0;
            this.lblOption44.Text = "Check digit:";
            // 
            // rdoMatrix2of5_Q1_1
            // 
            this.rdoMatrix2of5_Q1_1.AutoSize = true;
            this.rdoMatrix2of5_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoMatrix2of5_Q1_1.Name = "rdoMatrix2of5_Q1_1";
            this.rdoMatrix2of5_Q1_1.Size = new System.Drawing.Size(121, 17);
            this.rdoMatrix2of5_Q1_1.TabIndex = 1;
            this.rdoMatrix2of5_Q1_1.TabStop = true;
            this.rdoMatrix2of5_Q1_1.Text = "Verify, transmit";
            this.rdoMatrix2of5_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoMatrix2of5_Q1_2
            // 
            this.rdoMatrix2of5_Q1_2.AutoSize = true;
            this.rdoMatrix2of5_Q1_2.Location = new System.Drawing.Point(149, 22);
            this.rdoMatrix2of5_Q1_2.Name = "rdoMatrix2of5_Q1_2";
            this.rdoMatrix2of5_Q1_2.Size = new System.Drawing.Size(102, 17);
            this.rdoMatrix2of5_Q1_2.TabIndex = 2;
            this.rdoMatrix2of5_Q1_2.TabStop = true;
            this.rdoMatrix2of5_Q1_2.Text = "Verify, strip";
            this.rdoMatrix2of5_Q1_2.UseVisualStyleBackColor = true;
            // 
            // rdoMatrix2of5_Q1_3
            // 
            this.rdoMatrix2of5_Q1_3.AutoSize = true;
            this.rdoMatrix2of5_Q1_3.Location = new System.Drawing.Point(16, 44);
            this.rdoMatrix2of5_Q1_3.Name = "rdoMatrix2of5_Q1_3";
            this.rdoMatrix2of5_Q1_3.Size = new System.Drawing.Size(102, 17);
            this.rdoMatrix2of5_Q1_3.TabIndex = 3;
            this.rdoMatrix2of5_Q1_3.TabStop = true;
            this.rdoMatrix2of5_Q1_3.Text = "Do not verify";
            this.rdoMatrix2of5_Q1_3.UseVisualStyleBackColor = true;
            // 
            // lblOption45
            // 
            this.lblOption45.AutoSize = true;
            this.lblOption45.Location = new System.Drawing.Point(8, 94);
            this.lblOption45.Name = "lblOption45";
            this.lblOption45.Size = new System.Drawing.Size(78, 13);
            this.lblOption45.TabIndex = 1;
            this.lblOption45.Text = "Length rule:";
            // 
            // cmbLengthRuleMatrix2of5
            // 
            this.cmbLengthRuleMatrix2of5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthRuleMatrix2of5.FormattingEnabled = true;
            this.cmbLengthRuleMatrix2of5.Items.AddRange(new object[] {
            "One minimum length",
            "Two fixed lengths",
            "Length range (min - max)",
            "Any length"});
            this.cmbLengthRuleMatrix2of5.Location = new System.Drawing.Point(118, 90);
            this.cmbLengthRuleMatrix2of5.Name = "cmbLengthRuleMatrix2of5";
            this.cmbLengthRuleMatrix2of5.Size = new System.Drawing.Size(160, 21);
            this.cmbLengthRuleMatrix2of5.TabIndex = 2;
            this.cmbLengthRuleMatrix2of5.SelectedIndexChanged += new System.EventHandler(this.Matrix2of5LengthRuleIndexChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(8, 120);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(40, 13);
            this.label74.TabIndex = 3;
            this.label74.Text = "";
            // 
            // dudLengthMinMatrix2of5
            // 
            this.dudLengthMinMatrix2of5.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMinMatrix2of5.Location = new System.Drawing.Point(52, 117);
            this.dudLengthMinMatrix2of5.Name = "dudLengthMinMatrix2of5";
            this.dudLengthMinMatrix2of5.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMinMatrix2of5.TabIndex = 4;
            this.dudLengthMinMatrix2of5.TextChanged += new System.EventHandler(this.LengthMinMatrix2of5changed);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(118, 120);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(40, 13);
            this.label73.TabIndex = 5;
            this.label73.Text = "";
            // 
            // dudLengthMaxMatrix2of5
            // 
            this.dudLengthMaxMatrix2of5.Items.AddRange(new object[] {
            "99", "98", "97", "96", "95", "94", "93", "92", "91", "90",
            "89", "88", "87", "86", "85", "84", "83", "82", "81", "80",
            "79", "78", "77", "76", "75", "74", "73", "72", "71", "70",
            "69", "68", "67", "66", "65", "64", "63", "62", "61", "60",
            "59", "58", "57", "56", "55", "54", "53", "52", "51", "50",
            "49", "48", "47", "46", "45", "44", "43", "42", "41", "40",
            "39", "38", "37", "36", "35", "34", "33", "32", "31", "30",
            "29", "28", "27", "26", "25", "24", "23", "22", "21", "20",
            "19", "18", "17", "16", "15", "14", "13", "12", "11", "10",
            "9", "8", "7", "6", "5", "4", "3", "2", "1", "0"});
            this.dudLengthMaxMatrix2of5.Location = new System.Drawing.Point(162, 117);
            this.dudLengthMaxMatrix2of5.Name = "dudLengthMaxMatrix2of5";
            this.dudLengthMaxMatrix2of5.Size = new System.Drawing.Size(50, 20);
            this.dudLengthMaxMatrix2of5.TabIndex = 6;
            this.dudLengthMaxMatrix2of5.TextChanged += new System.EventHandler(this.LengthMaxMatrix2of5changed);
            // 
            // labelMatrix2of5Warring
            // 
            this.labelMatrix2of5Warring.ForeColor = System.Drawing.Color.Red;
            this.labelMatrix2of5Warring.Location = new System.Drawing.Point(8, 141);
            this.labelMatrix2of5Warring.Name = "labelMatrix2of5Warring";
            this.labelMatrix2of5Warring.Size = new System.Drawing.Size(270, 13);
            this.labelMatrix2of5Warring.TabIndex = 7;
            // 
            // grpStraight2of5
            // 
            this.grpStraight2of5.Controls.Add(this.panelStraight2of5OptionalChecksum);
            this.grpStraight2of5.Location = new System.Drawing.Point(298, 790);
            this.grpStraight2of5.Name = "grpStraight2of5";
            this.grpStraight2of5.Size = new System.Drawing.Size(286, 96);
            this.grpStraight2of5.TabIndex = 13;
            this.grpStraight2of5.TabStop = false;
            this.grpStraight2of5.Text = "Straight 2 of 5";
            // 
            // panelStraight2of5OptionalChecksum
            // 
            this.panelStraight2of5OptionalChecksum.Controls.Add(this.pnlStraight2of5_Q1);
            this.panelStraight2of5OptionalChecksum.Location = new System.Drawing.Point(8, 18);
            this.panelStraight2of5OptionalChecksum.Name = "panelStraight2of5OptionalChecksum";
            this.panelStraight2of5OptionalChecksum.Size = new System.Drawing.Size(270, 69);
            this.panelStraight2of5OptionalChecksum.TabIndex = 0;
            // 
            // pnlStraight2of5_Q1
            // 
            this.pnlStraight2of5_Q1.Controls.Add(this.lblOption46);
            this.pnlStraight2of5_Q1.Controls.Add(this.rdoStraight2of5_Q1_1);
            this.pnlStraight2of5_Q1.Controls.Add(this.rdoStraight2of5_Q1_2);
            this.pnlStraight2of5_Q1.Controls.Add(this.rdoStraight2of5_Q1_3);
            this.pnlStraight2of5_Q1.Location = new System.Drawing.Point(0, 0);
            this.pnlStraight2of5_Q1.Name = "pnlStraight2of5_Q1";
            this.pnlStraight2of5_Q1.Size = new System.Drawing.Size(270, 66);
            this.pnlStraight2of5_Q1.TabIndex = 0;
            // 
            // lblOption46
            // 
            this.lblOption46.AutoSize = true;
            this.lblOption46.Location = new System.Drawing.Point(0, 4);
            this.lblOption46.Name = "lblOption46";
            this.lblOption46.Size = new System.Drawing.Size(78, 13);
            this.lblOption46.TabIndex = 0;
            this.lblOption46.Text = "Check digit:";
            // 
            // rdoStraight2of5_Q1_1
            // 
            this.rdoStraight2of5_Q1_1.AutoSize = true;
            this.rdoStraight2of5_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoStraight2of5_Q1_1.Name = "rdoStraight2of5_Q1_1";
            this.rdoStraight2of5_Q1_1.Size = new System.Drawing.Size(121, 17);
            this.rdoStraight2of5_Q1_1.TabIndex = 1;
            this.rdoStraight2of5_Q1_1.TabStop = true;
            this.rdoStraight2of5_Q1_1.Text = "Verify, transmit";
            this.rdoStraight2of5_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoStraight2of5_Q1_2
            // 
            this.rdoStraight2of5_Q1_2.AutoSize = true;
            this.rdoStraight2of5_Q1_2.Location = new System.Drawing.Point(149, 22);
            this.rdoStraight2of5_Q1_2.Name = "rdoStraight2of5_Q1_2";
            this.rdoStraight2of5_Q1_2.Size = new System.Drawing.Size(102, 17);
            this.rdoStraight2of5_Q1_2.TabIndex = 2;
            this.rdoStraight2of5_Q1_2.TabStop = true;
            this.rdoStraight2of5_Q1_2.Text = "Verify, strip";
            this.rdoStraight2of5_Q1_2.UseVisualStyleBackColor = true;
            // 
            // rdoStraight2of5_Q1_3
            // 
            this.rdoStraight2of5_Q1_3.AutoSize = true;
            this.rdoStraight2of5_Q1_3.Location = new System.Drawing.Point(16, 44);
            this.rdoStraight2of5_Q1_3.Name = "rdoStraight2of5_Q1_3";
            this.rdoStraight2of5_Q1_3.Size = new System.Drawing.Size(102, 17);
            this.rdoStraight2of5_Q1_3.TabIndex = 3;
            this.rdoStraight2of5_Q1_3.TabStop = true;
            this.rdoStraight2of5_Q1_3.Text = "Do not verify";
            this.rdoStraight2of5_Q1_3.UseVisualStyleBackColor = true;
            // 
            // grpRSS
            // 
            this.grpRSS.Controls.Add(this.pnlRSS14_Q1);
            this.grpRSS.Controls.Add(this.pnlRSSExpanded_Q1);
            this.grpRSS.Location = new System.Drawing.Point(590, 870);
            this.grpRSS.Name = "grpRSS";
            this.grpRSS.Size = new System.Drawing.Size(286, 118);
            this.grpRSS.TabIndex = 14;
            this.grpRSS.TabStop = false;
            this.grpRSS.Text = "GS1 DataBar (RSS)";
            // 
            // pnlRSS14_Q1
            // 
            this.pnlRSS14_Q1.Controls.Add(this.lblOption47);
            this.pnlRSS14_Q1.Controls.Add(this.rdoRSS14_Q1_1);
            this.pnlRSS14_Q1.Controls.Add(this.rdoRSS14_Q1_2);
            this.pnlRSS14_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlRSS14_Q1.Name = "pnlRSS14_Q1";
            this.pnlRSS14_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlRSS14_Q1.TabIndex = 0;
            // 
            // lblOption47
            // 
            this.lblOption47.AutoSize = true;
            this.lblOption47.Location = new System.Drawing.Point(0, 4);
            this.lblOption47.Name = "lblOption47";
            this.lblOption47.Size = new System.Drawing.Size(177, 13);
            this.lblOption47.TabIndex = 0;
            this.lblOption47.Text = "RSS-14 stacked / quiet zone:";
            // 
            // rdoRSS14_Q1_1
            // 
            this.rdoRSS14_Q1_1.AutoSize = true;
            this.rdoRSS14_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoRSS14_Q1_1.Name = "rdoRSS14_Q1_1";
            this.rdoRSS14_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoRSS14_Q1_1.TabIndex = 1;
            this.rdoRSS14_Q1_1.TabStop = true;
            this.rdoRSS14_Q1_1.Text = "Enable";
            this.rdoRSS14_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoRSS14_Q1_2
            // 
            this.rdoRSS14_Q1_2.AutoSize = true;
            this.rdoRSS14_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoRSS14_Q1_2.Name = "rdoRSS14_Q1_2";
            this.rdoRSS14_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoRSS14_Q1_2.TabIndex = 2;
            this.rdoRSS14_Q1_2.TabStop = true;
            this.rdoRSS14_Q1_2.Text = "Disable";
            this.rdoRSS14_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlRSSExpanded_Q1
            // 
            this.pnlRSSExpanded_Q1.Controls.Add(this.lblOption48);
            this.pnlRSSExpanded_Q1.Controls.Add(this.rdoRSSExpanded_Q1_1);
            this.pnlRSSExpanded_Q1.Controls.Add(this.rdoRSSExpanded_Q1_2);
            this.pnlRSSExpanded_Q1.Location = new System.Drawing.Point(8, 65);
            this.pnlRSSExpanded_Q1.Name = "pnlRSSExpanded_Q1";
            this.pnlRSSExpanded_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlRSSExpanded_Q1.TabIndex = 1;
            // 
            // lblOption48
            // 
            this.lblOption48.AutoSize = true;
            this.lblOption48.Location = new System.Drawing.Point(0, 4);
            this.lblOption48.Name = "lblOption48";
            this.lblOption48.Size = new System.Drawing.Size(214, 13);
            this.lblOption48.TabIndex = 0;
            this.lblOption48.Text = "RSS Expanded stacked / quiet zone:";
            // 
            // rdoRSSExpanded_Q1_1
            // 
            this.rdoRSSExpanded_Q1_1.AutoSize = true;
            this.rdoRSSExpanded_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoRSSExpanded_Q1_1.Name = "rdoRSSExpanded_Q1_1";
            this.rdoRSSExpanded_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoRSSExpanded_Q1_1.TabIndex = 1;
            this.rdoRSSExpanded_Q1_1.TabStop = true;
            this.rdoRSSExpanded_Q1_1.Text = "Enable";
            this.rdoRSSExpanded_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoRSSExpanded_Q1_2
            // 
            this.rdoRSSExpanded_Q1_2.AutoSize = true;
            this.rdoRSSExpanded_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoRSSExpanded_Q1_2.Name = "rdoRSSExpanded_Q1_2";
            this.rdoRSSExpanded_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoRSSExpanded_Q1_2.TabIndex = 2;
            this.rdoRSSExpanded_Q1_2.TabStop = true;
            this.rdoRSSExpanded_Q1_2.Text = "Disable";
            this.rdoRSSExpanded_Q1_2.UseVisualStyleBackColor = true;
            // 
            // grpPDF417
            // 
            this.grpPDF417.Controls.Add(this.panelDataRedundantPDF417);
            this.grpPDF417.Location = new System.Drawing.Point(298, 892);
            this.grpPDF417.Name = "grpPDF417";
            this.grpPDF417.Size = new System.Drawing.Size(286, 60);
            this.grpPDF417.TabIndex = 15;
            this.grpPDF417.TabStop = false;
            this.grpPDF417.Text = "PDF417";
            // 
            // panelDataRedundantPDF417
            // 
            this.panelDataRedundantPDF417.Controls.Add(this.lblOption49);
            this.panelDataRedundantPDF417.Controls.Add(this.cmbDataRedundantPDF417);
            this.panelDataRedundantPDF417.Location = new System.Drawing.Point(8, 18);
            this.panelDataRedundantPDF417.Name = "panelDataRedundantPDF417";
            this.panelDataRedundantPDF417.Size = new System.Drawing.Size(270, 33);
            this.panelDataRedundantPDF417.TabIndex = 0;
            // 
            // lblOption49
            // 
            this.lblOption49.Location = new System.Drawing.Point(0, 0);
            this.lblOption49.Name = "lblOption49";
            this.lblOption49.Size = new System.Drawing.Size(146, 28);
            this.lblOption49.TabIndex = 0;
            this.lblOption49.Text = "Redundancy (extra reads to confirm):";
            // 
            // cmbDataRedundantPDF417
            // 
            this.cmbDataRedundantPDF417.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataRedundantPDF417.FormattingEnabled = true;
            this.cmbDataRedundantPDF417.Location = new System.Drawing.Point(150, 4);
            this.cmbDataRedundantPDF417.Name = "cmbDataRedundantPDF417";
            this.cmbDataRedundantPDF417.Size = new System.Drawing.Size(120, 21);
            this.cmbDataRedundantPDF417.TabIndex = 1;
            // 
            // grpDataMatrix
            // 
            this.grpDataMatrix.Controls.Add(this.pnlDataMatrix_Q1);
            this.grpDataMatrix.Controls.Add(this.pnlDataMatrix_Q2);
            this.grpDataMatrix.Location = new System.Drawing.Point(6, 952);
            this.grpDataMatrix.Name = "grpDataMatrix";
            this.grpDataMatrix.Size = new System.Drawing.Size(286, 118);
            this.grpDataMatrix.TabIndex = 16;
            this.grpDataMatrix.TabStop = false;
            this.grpDataMatrix.Text = "Data Matrix";
            // 
            // pnlDataMatrix_Q1
            // 
            this.pnlDataMatrix_Q1.Controls.Add(this.lblOption50);
            this.pnlDataMatrix_Q1.Controls.Add(this.rdoDataMatrix_Q1_1);
            this.pnlDataMatrix_Q1.Controls.Add(this.rdoDataMatrix_Q1_2);
            this.pnlDataMatrix_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlDataMatrix_Q1.Name = "pnlDataMatrix_Q1";
            this.pnlDataMatrix_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlDataMatrix_Q1.TabIndex = 0;
            // 
            // lblOption50
            // 
            this.lblOption50.AutoSize = true;
            this.lblOption50.Location = new System.Drawing.Point(0, 4);
            this.lblOption50.Name = "lblOption50";
            this.lblOption50.Size = new System.Drawing.Size(146, 13);
            this.lblOption50.TabIndex = 0;
            this.lblOption50.Text = "Convert GS1 to GS1-128:";
            // 
            // rdoDataMatrix_Q1_1
            // 
            this.rdoDataMatrix_Q1_1.AutoSize = true;
            this.rdoDataMatrix_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoDataMatrix_Q1_1.Name = "rdoDataMatrix_Q1_1";
            this.rdoDataMatrix_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoDataMatrix_Q1_1.TabIndex = 1;
            this.rdoDataMatrix_Q1_1.TabStop = true;
            this.rdoDataMatrix_Q1_1.Text = "Enable";
            this.rdoDataMatrix_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoDataMatrix_Q1_2
            // 
            this.rdoDataMatrix_Q1_2.AutoSize = true;
            this.rdoDataMatrix_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoDataMatrix_Q1_2.Name = "rdoDataMatrix_Q1_2";
            this.rdoDataMatrix_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoDataMatrix_Q1_2.TabIndex = 2;
            this.rdoDataMatrix_Q1_2.TabStop = true;
            this.rdoDataMatrix_Q1_2.Text = "Disable";
            this.rdoDataMatrix_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlDataMatrix_Q2
            // 
            this.pnlDataMatrix_Q2.Controls.Add(this.lblOption51);
            this.pnlDataMatrix_Q2.Controls.Add(this.rdoDataMatrix_Q2_1);
            this.pnlDataMatrix_Q2.Controls.Add(this.rdoDataMatrix_Q2_2);
            this.pnlDataMatrix_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlDataMatrix_Q2.Name = "pnlDataMatrix_Q2";
            this.pnlDataMatrix_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlDataMatrix_Q2.TabIndex = 1;
            // 
            // lblOption51
            // 
            this.lblOption51.AutoSize = true;
            this.lblOption51.Location = new System.Drawing.Point(0, 4);
            this.lblOption51.Name = "lblOption51";
            this.lblOption51.Size = new System.Drawing.Size(159, 13);
            this.lblOption51.TabIndex = 0;
            this.lblOption51.Text = "GS1-128 with AI brackets:";
            // 
            // rdoDataMatrix_Q2_1
            // 
            this.rdoDataMatrix_Q2_1.AutoSize = true;
            this.rdoDataMatrix_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoDataMatrix_Q2_1.Name = "rdoDataMatrix_Q2_1";
            this.rdoDataMatrix_Q2_1.Size = new System.Drawing.Size(59, 17);
            this.rdoDataMatrix_Q2_1.TabIndex = 1;
            this.rdoDataMatrix_Q2_1.TabStop = true;
            this.rdoDataMatrix_Q2_1.Text = "Enable";
            this.rdoDataMatrix_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoDataMatrix_Q2_2
            // 
            this.rdoDataMatrix_Q2_2.AutoSize = true;
            this.rdoDataMatrix_Q2_2.Location = new System.Drawing.Point(87, 22);
            this.rdoDataMatrix_Q2_2.Name = "rdoDataMatrix_Q2_2";
            this.rdoDataMatrix_Q2_2.Size = new System.Drawing.Size(65, 17);
            this.rdoDataMatrix_Q2_2.TabIndex = 2;
            this.rdoDataMatrix_Q2_2.TabStop = true;
            this.rdoDataMatrix_Q2_2.Text = "Disable";
            this.rdoDataMatrix_Q2_2.UseVisualStyleBackColor = true;
            // 
            // grpQRCode
            // 
            this.grpQRCode.Controls.Add(this.pnlQRCode_Q1);
            this.grpQRCode.Controls.Add(this.pnlQRCode_Q2);
            this.grpQRCode.Location = new System.Drawing.Point(298, 958);
            this.grpQRCode.Name = "grpQRCode";
            this.grpQRCode.Size = new System.Drawing.Size(286, 118);
            this.grpQRCode.TabIndex = 17;
            this.grpQRCode.TabStop = false;
            this.grpQRCode.Text = "QR Code";
            // 
            // pnlQRCode_Q1
            // 
            this.pnlQRCode_Q1.Controls.Add(this.lblOption52);
            this.pnlQRCode_Q1.Controls.Add(this.rdoQRCode_Q1_1);
            this.pnlQRCode_Q1.Controls.Add(this.rdoQRCode_Q1_2);
            this.pnlQRCode_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlQRCode_Q1.Name = "pnlQRCode_Q1";
            this.pnlQRCode_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlQRCode_Q1.TabIndex = 0;
            // 
            // lblOption52
            // 
            this.lblOption52.AutoSize = true;
            this.lblOption52.Location = new System.Drawing.Point(0, 4);
            this.lblOption52.Name = "lblOption52";
            this.lblOption52.Size = new System.Drawing.Size(146, 13);
            this.lblOption52.TabIndex = 0;
            this.lblOption52.Text = "Convert GS1 to GS1-128:";
            // 
            // rdoQRCode_Q1_1
            // 
            this.rdoQRCode_Q1_1.AutoSize = true;
            this.rdoQRCode_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoQRCode_Q1_1.Name = "rdoQRCode_Q1_1";
            this.rdoQRCode_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoQRCode_Q1_1.TabIndex = 1;
            this.rdoQRCode_Q1_1.TabStop = true;
            this.rdoQRCode_Q1_1.Text = "Enable";
            this.rdoQRCode_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoQRCode_Q1_2
            // 
            this.rdoQRCode_Q1_2.AutoSize = true;
            this.rdoQRCode_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoQRCode_Q1_2.Name = "rdoQRCode_Q1_2";
            this.rdoQRCode_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoQRCode_Q1_2.TabIndex = 2;
            this.rdoQRCode_Q1_2.TabStop = true;
            this.rdoQRCode_Q1_2.Text = "Disable";
            this.rdoQRCode_Q1_2.UseVisualStyleBackColor = true;
            // 
            // pnlQRCode_Q2
            // 
            this.pnlQRCode_Q2.Controls.Add(this.lblOption53);
            this.pnlQRCode_Q2.Controls.Add(this.rdoQRCode_Q2_1);
            this.pnlQRCode_Q2.Controls.Add(this.rdoQRCode_Q2_2);
            this.pnlQRCode_Q2.Location = new System.Drawing.Point(8, 65);
            this.pnlQRCode_Q2.Name = "pnlQRCode_Q2";
            this.pnlQRCode_Q2.Size = new System.Drawing.Size(270, 44);
            this.pnlQRCode_Q2.TabIndex = 1;
            // 
            // lblOption53
            // 
            this.lblOption53.AutoSize = true;
            this.lblOption53.Location = new System.Drawing.Point(0, 4);
            this.lblOption53.Name = "lblOption53";
            this.lblOption53.Size = new System.Drawing.Size(84, 13);
            this.lblOption53.TabIndex = 0;
            this.lblOption53.Text = "UTF-8 output:";
            // 
            // rdoQRCode_Q2_1
            // 
            this.rdoQRCode_Q2_1.AutoSize = true;
            this.rdoQRCode_Q2_1.Location = new System.Drawing.Point(16, 22);
            this.rdoQRCode_Q2_1.Name = "rdoQRCode_Q2_1";
            this.rdoQRCode_Q2_1.Size = new System.Drawing.Size(65, 17);
            this.rdoQRCode_Q2_1.TabIndex = 1;
            this.rdoQRCode_Q2_1.TabStop = true;
            this.rdoQRCode_Q2_1.Text = "Disable";
            this.rdoQRCode_Q2_1.UseVisualStyleBackColor = true;
            // 
            // rdoQRCode_Q2_2
            // 
            this.rdoQRCode_Q2_2.AutoSize = true;
            this.rdoQRCode_Q2_2.Location = new System.Drawing.Point(93, 22);
            this.rdoQRCode_Q2_2.Name = "rdoQRCode_Q2_2";
            this.rdoQRCode_Q2_2.Size = new System.Drawing.Size(59, 17);
            this.rdoQRCode_Q2_2.TabIndex = 2;
            this.rdoQRCode_Q2_2.TabStop = true;
            this.rdoQRCode_Q2_2.Text = "Enable";
            this.rdoQRCode_Q2_2.UseVisualStyleBackColor = true;
            // 
            // grpAztec
            // 
            this.grpAztec.Controls.Add(this.pnlAztec_Q1);
            this.grpAztec.Location = new System.Drawing.Point(590, 994);
            this.grpAztec.Name = "grpAztec";
            this.grpAztec.Size = new System.Drawing.Size(286, 71);
            this.grpAztec.TabIndex = 18;
            this.grpAztec.TabStop = false;
            this.grpAztec.Text = "Aztec";
            // 
            // pnlAztec_Q1
            // 
            this.pnlAztec_Q1.Controls.Add(this.lblOption54);
            this.pnlAztec_Q1.Controls.Add(this.rdoAztec_Q1_1);
            this.pnlAztec_Q1.Controls.Add(this.rdoAztec_Q1_2);
            this.pnlAztec_Q1.Location = new System.Drawing.Point(8, 18);
            this.pnlAztec_Q1.Name = "pnlAztec_Q1";
            this.pnlAztec_Q1.Size = new System.Drawing.Size(270, 44);
            this.pnlAztec_Q1.TabIndex = 0;
            // 
            // lblOption54
            // 
            this.lblOption54.AutoSize = true;
            this.lblOption54.Location = new System.Drawing.Point(0, 4);
            this.lblOption54.Name = "lblOption54";
            this.lblOption54.Size = new System.Drawing.Size(146, 13);
            this.lblOption54.TabIndex = 0;
            this.lblOption54.Text = "Convert GS1 to GS1-128:";
            // 
            // rdoAztec_Q1_1
            // 
            this.rdoAztec_Q1_1.AutoSize = true;
            this.rdoAztec_Q1_1.Location = new System.Drawing.Point(16, 22);
            this.rdoAztec_Q1_1.Name = "rdoAztec_Q1_1";
            this.rdoAztec_Q1_1.Size = new System.Drawing.Size(59, 17);
            this.rdoAztec_Q1_1.TabIndex = 1;
            this.rdoAztec_Q1_1.TabStop = true;
            this.rdoAztec_Q1_1.Text = "Enable";
            this.rdoAztec_Q1_1.UseVisualStyleBackColor = true;
            // 
            // rdoAztec_Q1_2
            // 
            this.rdoAztec_Q1_2.AutoSize = true;
            this.rdoAztec_Q1_2.Location = new System.Drawing.Point(87, 22);
            this.rdoAztec_Q1_2.Name = "rdoAztec_Q1_2";
            this.rdoAztec_Q1_2.Size = new System.Drawing.Size(65, 17);
            this.rdoAztec_Q1_2.TabIndex = 2;
            this.rdoAztec_Q1_2.TabStop = true;
            this.rdoAztec_Q1_2.Text = "Disable";
            this.rdoAztec_Q1_2.UseVisualStyleBackColor = true;
            // 
            // tabDataEditingSub
            // 
            this.tabDataEditingSub.Controls.Add(this.tabPrefixSuffix2);
            this.tabDataEditingSub.Controls.Add(this.tabTruncateReturn);
            this.tabDataEditingSub.Controls.Add(this.tabKeyboardOutput);
            this.tabDataEditingSub.Controls.Add(this.tabPrefixSuffix);
            this.tabDataEditingSub.Location = new System.Drawing.Point(6, 6);
            this.tabDataEditingSub.Name = "tabDataEditingSub";
            this.tabDataEditingSub.SelectedIndex = 0;
            this.tabDataEditingSub.Size = new System.Drawing.Size(884, 648);
            this.tabDataEditingSub.TabIndex = 0;
            this.tabDataEditingSub.SelectedIndexChanged += new System.EventHandler(this.tabDataEditingSub_SelectedIndexChanged);
            // 
            // tabPrefixSuffix2
            // 
            this.tabPrefixSuffix2.Controls.Add(this.lblPrefixSuffixNote);
            this.tabPrefixSuffix2.Controls.Add(this.btn2DgvPrefix);
            this.tabPrefixSuffix2.Controls.Add(this.btn2DgvSuffix);
            this.tabPrefixSuffix2.Controls.Add(this.dgvPrefixSuffix2);
            this.tabPrefixSuffix2.Location = new System.Drawing.Point(4, 22);
            this.tabPrefixSuffix2.Name = "tabPrefixSuffix2";
            this.tabPrefixSuffix2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrefixSuffix2.Size = new System.Drawing.Size(876, 622);
            this.tabPrefixSuffix2.TabIndex = 0;
            this.tabPrefixSuffix2.Text = "Prefix / Suffix";
            this.tabPrefixSuffix2.UseVisualStyleBackColor = true;
            // 
            // tabTruncateReturn
            // 
            this.tabTruncateReturn.Controls.Add(this.lblTruncateReturnNote);
            this.tabTruncateReturn.Controls.Add(this.cmb2Dgv);
            this.tabTruncateReturn.Controls.Add(this.nud2Dgv1);
            this.tabTruncateReturn.Controls.Add(this.nud2Dgv2);
            this.tabTruncateReturn.Controls.Add(this.dgvTruncateRetrun);
            this.tabTruncateReturn.Location = new System.Drawing.Point(4, 22);
            this.tabTruncateReturn.Name = "tabTruncateReturn";
            this.tabTruncateReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tabTruncateReturn.Size = new System.Drawing.Size(876, 622);
            this.tabTruncateReturn.TabIndex = 1;
            this.tabTruncateReturn.Text = "Truncate / Return";
            this.tabTruncateReturn.UseVisualStyleBackColor = true;
            // 
            // tabKeyboardOutput
            // 
            this.tabKeyboardOutput.Controls.Add(this.grpAIMID);
            this.tabKeyboardOutput.Controls.Add(this.grpCase);
            this.tabKeyboardOutput.Controls.Add(this.grpFunctionKeyMapping);
            this.tabKeyboardOutput.Controls.Add(this.grpFunctionKeyExtended);
            this.tabKeyboardOutput.Controls.Add(this.grpFNC1);
            this.tabKeyboardOutput.Controls.Add(this.grpGS);
            this.tabKeyboardOutput.Controls.Add(this.grpJanpaneseEncoding);
            this.tabKeyboardOutput.Controls.Add(this.grpAUX);
            this.tabKeyboardOutput.Controls.Add(this.grpStatus);
            this.tabKeyboardOutput.Location = new System.Drawing.Point(4, 22);
            this.tabKeyboardOutput.Name = "tabKeyboardOutput";
            this.tabKeyboardOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabKeyboardOutput.Size = new System.Drawing.Size(876, 622);
            this.tabKeyboardOutput.TabIndex = 2;
            this.tabKeyboardOutput.Text = "Keyboard Output (AIM ID, FNC1, GS, Case)";
            this.tabKeyboardOutput.UseVisualStyleBackColor = true;
            // 
            // tabPrefixSuffix
            // 
            this.tabPrefixSuffix.Controls.Add(this.lblPrefixSuffixOld);
            this.tabPrefixSuffix.Location = new System.Drawing.Point(4, 22);
            this.tabPrefixSuffix.Name = "tabPrefixSuffix";
            this.tabPrefixSuffix.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrefixSuffix.Size = new System.Drawing.Size(876, 622);
            this.tabPrefixSuffix.TabIndex = 3;
            this.tabPrefixSuffix.Text = "Prefix / Suffix (old)";
            this.tabPrefixSuffix.UseVisualStyleBackColor = true;
            // 
            // lblPrefixSuffixNote
            // 
            this.lblPrefixSuffixNote.AutoSize = true;
            this.lblPrefixSuffixNote.Location = new System.Drawing.Point(6, 8);
            this.lblPrefixSuffixNote.Name = "lblPrefixSuffixNote";
            this.lblPrefixSuffixNote.Size = new System.Drawing.Size(729, 13);
            this.lblPrefixSuffixNote.TabIndex = 0;
            this.lblPrefixSuffixNote.Text = "Select a symbology row, then click its Prefix or Suffix cell to type up to 4 characters sent before / after the data.";
            // 
            // btn2DgvPrefix
            // 
            this.btn2DgvPrefix.Location = new System.Drawing.Point(200, 60);
            this.btn2DgvPrefix.Name = "btn2DgvPrefix";
            this.btn2DgvPrefix.Size = new System.Drawing.Size(100, 30);
            this.btn2DgvPrefix.TabIndex = 1;
            this.btn2DgvPrefix.Text = "";
            this.btn2DgvPrefix.UseVisualStyleBackColor = true;
            this.btn2DgvPrefix.Visible = false;
            this.btn2DgvPrefix.TextChanged += new System.EventHandler(this.btn2DgvPrefixSuffix_TextChanged);
            this.btn2DgvPrefix.Click += new System.EventHandler(this.btn2DgvPrefixSuffix_Click);
            this.btn2DgvPrefix.Enter += new System.EventHandler(this.btn2DgvPrefixSuffix_Enter);
            this.btn2DgvPrefix.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn2DgvPrefixSuffix_KeyDown);
            this.btn2DgvPrefix.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn2DgvPrefixSuffix_PreviewKeyDown);
            this.btn2DgvPrefix.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.btn2DgvPrefixSuffix_MouseWheel);
            // 
            // btn2DgvSuffix
            // 
            this.btn2DgvSuffix.Location = new System.Drawing.Point(300, 60);
            this.btn2DgvSuffix.Name = "btn2DgvSuffix";
            this.btn2DgvSuffix.Size = new System.Drawing.Size(100, 30);
            this.btn2DgvSuffix.TabIndex = 2;
            this.btn2DgvSuffix.Text = "";
            this.btn2DgvSuffix.UseVisualStyleBackColor = true;
            this.btn2DgvSuffix.Visible = false;
            this.btn2DgvSuffix.TextChanged += new System.EventHandler(this.btn2DgvPrefixSuffix_TextChanged);
            this.btn2DgvSuffix.Click += new System.EventHandler(this.btn2DgvPrefixSuffix_Click);
            this.btn2DgvSuffix.Enter += new System.EventHandler(this.btn2DgvPrefixSuffix_Enter);
            this.btn2DgvSuffix.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn2DgvPrefixSuffix_KeyDown);
            this.btn2DgvSuffix.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn2DgvPrefixSuffix_PreviewKeyDown);
            this.btn2DgvSuffix.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.btn2DgvPrefixSuffix_MouseWheel);
            // 
            // dgvPrefixSuffix2
            // 
            this.dgvPrefixSuffix2.AllowUserToAddRows = false;
            this.dgvPrefixSuffix2.AllowUserToDeleteRows = false;
            this.dgvPrefixSuffix2.AllowUserToResizeRows = false;
            this.dgvPrefixSuffix2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPrefixSuffix2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrefixSuffix2.Location = new System.Drawing.Point(6, 28);
            this.dgvPrefixSuffix2.MultiSelect = false;
            this.dgvPrefixSuffix2.Name = "dgvPrefixSuffix2";
            this.dgvPrefixSuffix2.RowHeadersVisible = false;
            this.dgvPrefixSuffix2.Size = new System.Drawing.Size(640, 584);
            this.dgvPrefixSuffix2.TabIndex = 3;
            this.dgvPrefixSuffix2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvPrefixSuffix_Scroll);
            this.dgvPrefixSuffix2.Click += new System.EventHandler(this.dgvPrefixSuffix_Click);
            this.dgvPrefixSuffix2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPrefixSuffix_KeyDown);
            // 
            // lblTruncateReturnNote
            // 
            this.lblTruncateReturnNote.AutoSize = true;
            this.lblTruncateReturnNote.Location = new System.Drawing.Point(6, 8);
            this.lblTruncateReturnNote.Name = "lblTruncateReturnNote";
            this.lblTruncateReturnNote.Size = new System.Drawing.Size(630, 13);
            this.lblTruncateReturnNote.TabIndex = 0;
            this.lblTruncateReturnNote.Text = "Select a symbology row, then choose a formula and the two numbers (characters to return or truncate).";
            // 
            // cmb2Dgv
            // 
            this.cmb2Dgv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2Dgv.FormattingEnabled = true;
            this.cmb2Dgv.Location = new System.Drawing.Point(200, 60);
            this.cmb2Dgv.Name = "cmb2Dgv";
            this.cmb2Dgv.Size = new System.Drawing.Size(150, 21);
            this.cmb2Dgv.TabIndex = 1;
            this.cmb2Dgv.Visible = false;
            this.cmb2Dgv.SelectedIndexChanged += new System.EventHandler(this.cmb2Dgv_SelectedIndexChanged);
            this.cmb2Dgv.DropDownClosed += new System.EventHandler(this.cmb2Dgv_DropDownClosed);
            this.cmb2Dgv.DropDown += new System.EventHandler(this.cmb2Dgv_DropDown);
            // 
            // nud2Dgv1
            // 
            this.nud2Dgv1.Location = new System.Drawing.Point(360, 60);
            this.nud2Dgv1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud2Dgv1.Name = "nud2Dgv1";
            this.nud2Dgv1.Size = new System.Drawing.Size(90, 20);
            this.nud2Dgv1.TabIndex = 2;
            this.nud2Dgv1.Visible = false;
            this.nud2Dgv1.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // nud2Dgv2
            // 
            this.nud2Dgv2.Location = new System.Drawing.Point(460, 60);
            this.nud2Dgv2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud2Dgv2.Name = "nud2Dgv2";
            this.nud2Dgv2.Size = new System.Drawing.Size(90, 20);
            this.nud2Dgv2.TabIndex = 3;
            this.nud2Dgv2.Visible = false;
            this.nud2Dgv2.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // dgvTruncateRetrun
            // 
            this.dgvTruncateRetrun.AllowUserToAddRows = false;
            this.dgvTruncateRetrun.AllowUserToDeleteRows = false;
            this.dgvTruncateRetrun.AllowUserToResizeRows = false;
            this.dgvTruncateRetrun.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTruncateRetrun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTruncateRetrun.Location = new System.Drawing.Point(6, 28);
            this.dgvTruncateRetrun.MultiSelect = false;
            this.dgvTruncateRetrun.Name = "dgvTruncateRetrun";
            this.dgvTruncateRetrun.RowHeadersVisible = false;
            this.dgvTruncateRetrun.Size = new System.Drawing.Size(640, 584);
            this.dgvTruncateRetrun.TabIndex = 4;
            this.dgvTruncateRetrun.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvPrefixSuffix_Scroll);
            this.dgvTruncateRetrun.Click += new System.EventHandler(this.dgvPrefixSuffix_Click);
            this.dgvTruncateRetrun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPrefixSuffix_KeyDown);
            // 
            // lblPrefixSuffixOld
            // 
            this.lblPrefixSuffixOld.AutoSize = true;
            this.lblPrefixSuffixOld.Location = new System.Drawing.Point(6, 8);
            this.lblPrefixSuffixOld.Name = "lblPrefixSuffixOld";
            this.lblPrefixSuffixOld.Size = new System.Drawing.Size(233, 13);
            this.lblPrefixSuffixOld.TabIndex = 0;
            this.lblPrefixSuffixOld.Text = "Replaced by the Prefix / Suffix page.";
            // 
            // grpAIMID
            // 
            this.grpAIMID.Controls.Add(this.rdoTransCodeNone);
            this.grpAIMID.Controls.Add(this.rdoTransCodeAIM);
            this.grpAIMID.Controls.Add(this.rdoTransCodeFactory);
            this.grpAIMID.Controls.Add(this.chkGS1128AIMIDEnable);
            this.grpAIMID.Controls.Add(this.chkGS12DAIMIDEnable);
            this.grpAIMID.Location = new System.Drawing.Point(6, 6);
            this.grpAIMID.Name = "grpAIMID";
            this.grpAIMID.Size = new System.Drawing.Size(280, 139);
            this.grpAIMID.TabIndex = 0;
            this.grpAIMID.TabStop = false;
            this.grpAIMID.Text = "Code ID sent before the data";
            // 
            // rdoTransCodeNone
            // 
            this.rdoTransCodeNone.AutoSize = true;
            this.rdoTransCodeNone.Location = new System.Drawing.Point(8, 18);
            this.rdoTransCodeNone.Name = "rdoTransCodeNone";
            this.rdoTransCodeNone.Size = new System.Drawing.Size(46, 17);
            this.rdoTransCodeNone.TabIndex = 0;
            this.rdoTransCodeNone.TabStop = true;
            this.rdoTransCodeNone.Text = "None";
            this.rdoTransCodeNone.UseVisualStyleBackColor = true;
            // 
            // rdoTransCodeAIM
            // 
            this.rdoTransCodeAIM.AutoSize = true;
            this.rdoTransCodeAIM.Location = new System.Drawing.Point(8, 40);
            this.rdoTransCodeAIM.Name = "rdoTransCodeAIM";
            this.rdoTransCodeAIM.Size = new System.Drawing.Size(90, 17);
            this.rdoTransCodeAIM.TabIndex = 1;
            this.rdoTransCodeAIM.TabStop = true;
            this.rdoTransCodeAIM.Text = "AIM code ID";
            this.rdoTransCodeAIM.UseVisualStyleBackColor = true;
            // 
            // rdoTransCodeFactory
            // 
            this.rdoTransCodeFactory.AutoSize = true;
            this.rdoTransCodeFactory.Location = new System.Drawing.Point(8, 62);
            this.rdoTransCodeFactory.Name = "rdoTransCodeFactory";
            this.rdoTransCodeFactory.Size = new System.Drawing.Size(115, 17);
            this.rdoTransCodeFactory.TabIndex = 2;
            this.rdoTransCodeFactory.TabStop = true;
            this.rdoTransCodeFactory.Text = "Factory code ID";
            this.rdoTransCodeFactory.UseVisualStyleBackColor = true;
            // 
            // chkGS1128AIMIDEnable
            // 
            this.chkGS1128AIMIDEnable.AutoSize = true;
            this.chkGS1128AIMIDEnable.Location = new System.Drawing.Point(8, 87);
            this.chkGS1128AIMIDEnable.Name = "chkGS1128AIMIDEnable";
            this.chkGS1128AIMIDEnable.Size = new System.Drawing.Size(170, 17);
            this.chkGS1128AIMIDEnable.TabIndex = 3;
            this.chkGS1128AIMIDEnable.Text = "GS1-128: send AIM ID ]C1";
            this.chkGS1128AIMIDEnable.UseVisualStyleBackColor = true;
            // 
            // chkGS12DAIMIDEnable
            // 
            this.chkGS12DAIMIDEnable.AutoSize = true;
            this.chkGS12DAIMIDEnable.Location = new System.Drawing.Point(8, 110);
            this.chkGS12DAIMIDEnable.Name = "chkGS12DAIMIDEnable";
            this.chkGS12DAIMIDEnable.Size = new System.Drawing.Size(177, 17);
            this.chkGS12DAIMIDEnable.TabIndex = 4;
            this.chkGS12DAIMIDEnable.Text = "GS1 2D codes: send AIM ID";
            this.chkGS12DAIMIDEnable.UseVisualStyleBackColor = true;
            // 
            // grpCase
            // 
            this.grpCase.Controls.Add(this.rdoCapsLockOn);
            this.grpCase.Controls.Add(this.rdoCapsLockOff);
            this.grpCase.Controls.Add(this.rdoUpperCase);
            this.grpCase.Controls.Add(this.rdoLowerCase);
            this.grpCase.Controls.Add(this.rdoOverride);
            this.grpCase.Location = new System.Drawing.Point(6, 151);
            this.grpCase.Name = "grpCase";
            this.grpCase.Size = new System.Drawing.Size(280, 137);
            this.grpCase.TabIndex = 1;
            this.grpCase.TabStop = false;
            this.grpCase.Text = "Letter case / Caps Lock";
            // 
            // rdoCapsLockOn
            // 
            this.rdoCapsLockOn.AutoSize = true;
            this.rdoCapsLockOn.Location = new System.Drawing.Point(8, 18);
            this.rdoCapsLockOn.Name = "rdoCapsLockOn";
            this.rdoCapsLockOn.Size = new System.Drawing.Size(96, 17);
            this.rdoCapsLockOn.TabIndex = 0;
            this.rdoCapsLockOn.TabStop = true;
            this.rdoCapsLockOn.Text = "Caps Lock on";
            this.rdoCapsLockOn.UseVisualStyleBackColor = true;
            // 
            // rdoCapsLockOff
            // 
            this.rdoCapsLockOff.AutoSize = true;
            this.rdoCapsLockOff.Location = new System.Drawing.Point(8, 40);
            this.rdoCapsLockOff.Name = "rdoCapsLockOff";
            this.rdoCapsLockOff.Size = new System.Drawing.Size(102, 17);
            this.rdoCapsLockOff.TabIndex = 1;
            this.rdoCapsLockOff.TabStop = true;
            this.rdoCapsLockOff.Text = "Caps Lock off";
            this.rdoCapsLockOff.UseVisualStyleBackColor = true;
            // 
            // rdoUpperCase
            // 
            this.rdoUpperCase.AutoSize = true;
            this.rdoUpperCase.Location = new System.Drawing.Point(8, 62);
            this.rdoUpperCase.Name = "rdoUpperCase";
            this.rdoUpperCase.Size = new System.Drawing.Size(152, 17);
            this.rdoUpperCase.TabIndex = 2;
            this.rdoUpperCase.TabStop = true;
            this.rdoUpperCase.Text = "Convert to upper case";
            this.rdoUpperCase.UseVisualStyleBackColor = true;
            // 
            // rdoLowerCase
            // 
            this.rdoLowerCase.AutoSize = true;
            this.rdoLowerCase.Location = new System.Drawing.Point(8, 84);
            this.rdoLowerCase.Name = "rdoLowerCase";
            this.rdoLowerCase.Size = new System.Drawing.Size(152, 17);
            this.rdoLowerCase.TabIndex = 3;
            this.rdoLowerCase.TabStop = true;
            this.rdoLowerCase.Text = "Convert to lower case";
            this.rdoLowerCase.UseVisualStyleBackColor = true;
            // 
            // rdoOverride
            // 
            this.rdoOverride.AutoSize = true;
            this.rdoOverride.Location = new System.Drawing.Point(8, 106);
            this.rdoOverride.Name = "rdoOverride";
            this.rdoOverride.Size = new System.Drawing.Size(208, 17);
            this.rdoOverride.TabIndex = 4;
            this.rdoOverride.TabStop = true;
            this.rdoOverride.Text = "Override Caps Lock (keep case)";
            this.rdoOverride.UseVisualStyleBackColor = true;
            // 
            // grpFunctionKeyMapping
            // 
            this.grpFunctionKeyMapping.Controls.Add(this.rdoFunctionKeyMappingEnable);
            this.grpFunctionKeyMapping.Controls.Add(this.rdoFunctionKeyMappingDisable);
            this.grpFunctionKeyMapping.Location = new System.Drawing.Point(6, 294);
            this.grpFunctionKeyMapping.Name = "grpFunctionKeyMapping";
            this.grpFunctionKeyMapping.Size = new System.Drawing.Size(280, 47);
            this.grpFunctionKeyMapping.TabIndex = 2;
            this.grpFunctionKeyMapping.TabStop = false;
            this.grpFunctionKeyMapping.Text = "Function key mapping (control chars as keys)";
            // 
            // rdoFunctionKeyMappingEnable
            // 
            this.rdoFunctionKeyMappingEnable.AutoSize = true;
            this.rdoFunctionKeyMappingEnable.Location = new System.Drawing.Point(8, 18);
            this.rdoFunctionKeyMappingEnable.Name = "rdoFunctionKeyMappingEnable";
            this.rdoFunctionKeyMappingEnable.Size = new System.Drawing.Size(59, 17);
            this.rdoFunctionKeyMappingEnable.TabIndex = 0;
            this.rdoFunctionKeyMappingEnable.TabStop = true;
            this.rdoFunctionKeyMappingEnable.Text = "Enable";
            this.rdoFunctionKeyMappingEnable.UseVisualStyleBackColor = true;
            // 
            // rdoFunctionKeyMappingDisable
            // 
            this.rdoFunctionKeyMappingDisable.AutoSize = true;
            this.rdoFunctionKeyMappingDisable.Location = new System.Drawing.Point(83, 18);
            this.rdoFunctionKeyMappingDisable.Name = "rdoFunctionKeyMappingDisable";
            this.rdoFunctionKeyMappingDisable.Size = new System.Drawing.Size(65, 17);
            this.rdoFunctionKeyMappingDisable.TabIndex = 1;
            this.rdoFunctionKeyMappingDisable.TabStop = true;
            this.rdoFunctionKeyMappingDisable.Text = "Disable";
            this.rdoFunctionKeyMappingDisable.UseVisualStyleBackColor = true;
            // 
            // grpFunctionKeyExtended
            // 
            this.grpFunctionKeyExtended.Controls.Add(this.rdoFunctionKeyExtendedEnable);
            this.grpFunctionKeyExtended.Controls.Add(this.rdoFunctionKeyExtendedDisable);
            this.grpFunctionKeyExtended.Location = new System.Drawing.Point(6, 347);
            this.grpFunctionKeyExtended.Name = "grpFunctionKeyExtended";
            this.grpFunctionKeyExtended.Size = new System.Drawing.Size(280, 47);
            this.grpFunctionKeyExtended.TabIndex = 3;
            this.grpFunctionKeyExtended.TabStop = false;
            this.grpFunctionKeyExtended.Text = "Extended function keys";
            // 
            // rdoFunctionKeyExtendedEnable
            // 
            this.rdoFunctionKeyExtendedEnable.AutoSize = true;
            this.rdoFunctionKeyExtendedEnable.Location = new System.Drawing.Point(8, 18);
            this.rdoFunctionKeyExtendedEnable.Name = "rdoFunctionKeyExtendedEnable";
            this.rdoFunctionKeyExtendedEnable.Size = new System.Drawing.Size(59, 17);
            this.rdoFunctionKeyExtendedEnable.TabIndex = 0;
            this.rdoFunctionKeyExtendedEnable.TabStop = true;
            this.rdoFunctionKeyExtendedEnable.Text = "Enable";
            this.rdoFunctionKeyExtendedEnable.UseVisualStyleBackColor = true;
            // 
            // rdoFunctionKeyExtendedDisable
            // 
            this.rdoFunctionKeyExtendedDisable.AutoSize = true;
            this.rdoFunctionKeyExtendedDisable.Location = new System.Drawing.Point(83, 18);
            this.rdoFunctionKeyExtendedDisable.Name = "rdoFunctionKeyExtendedDisable";
            this.rdoFunctionKeyExtendedDisable.Size = new System.Drawing.Size(65, 17);
            this.rdoFunctionKeyExtendedDisable.TabIndex = 1;
            this.rdoFunctionKeyExtendedDisable.TabStop = true;
            this.rdoFunctionKeyExtendedDisable.Text = "Disable";
            this.rdoFunctionKeyExtendedDisable.UseVisualStyleBackColor = true;
            // 
            // grpFNC1
            // 
            this.grpFNC1.Controls.Add(this.chkEnFN1);
            this.grpFNC1.Controls.Add(this.lblSetFN1);
            this.grpFNC1.Controls.Add(this.cmbFN1_1);
            this.grpFNC1.Controls.Add(this.lblOption55);
            this.grpFNC1.Controls.Add(this.cmbFN1_2);
            this.grpFNC1.Controls.Add(this.cmbFN1_3);
            this.grpFNC1.Controls.Add(this.pnlModifier56);
            this.grpFNC1.Controls.Add(this.chkEnFN1Numerickeypad);
            this.grpFNC1.Location = new System.Drawing.Point(294, 6);
            this.grpFNC1.Name = "grpFNC1";
            this.grpFNC1.Size = new System.Drawing.Size(300, 151);
            this.grpFNC1.TabIndex = 4;
            this.grpFNC1.TabStop = false;
            this.grpFNC1.Text = "FNC1 substitution";
            // 
            // chkEnFN1
            // 
            this.chkEnFN1.AutoSize = true;
            this.chkEnFN1.Location = new System.Drawing.Point(8, 18);
            this.chkEnFN1.Name = "chkEnFN1";
            this.chkEnFN1.Size = new System.Drawing.Size(251, 17);
            this.chkEnFN1.TabIndex = 0;
            this.chkEnFN1.Text = "Replace the FNC1 character with keys:";
            this.chkEnFN1.UseVisualStyleBackColor = true;
            this.chkEnFN1.CheckedChanged += new System.EventHandler(this.chkEnFN1_CheckedChanged);
            // 
            // lblSetFN1
            // 
            this.lblSetFN1.AutoSize = true;
            this.lblSetFN1.Location = new System.Drawing.Point(8, 45);
            this.lblSetFN1.Name = "lblSetFN1";
            this.lblSetFN1.Size = new System.Drawing.Size(28, 13);
            this.lblSetFN1.TabIndex = 1;
            this.lblSetFN1.Text = "Key:";
            // 
            // cmbFN1_1
            // 
            this.cmbFN1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFN1_1.FormattingEnabled = true;
            this.cmbFN1_1.Location = new System.Drawing.Point(58, 42);
            this.cmbFN1_1.Name = "cmbFN1_1";
            this.cmbFN1_1.Size = new System.Drawing.Size(234, 21);
            this.cmbFN1_1.TabIndex = 2;
            this.cmbFN1_1.SelectedIndexChanged += new System.EventHandler(this.cbFN1_SelectedIndexChanged);
            // 
            // lblOption55
            // 
            this.lblOption55.AutoSize = true;
            this.lblOption55.Location = new System.Drawing.Point(8, 72);
            this.lblOption55.Name = "lblOption55";
            this.lblOption55.Size = new System.Drawing.Size(90, 13);
            this.lblOption55.TabIndex = 3;
            this.lblOption55.Text = "Combined with:";
            // 
            // cmbFN1_2
            // 
            this.cmbFN1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFN1_2.FormattingEnabled = true;
            this.cmbFN1_2.Location = new System.Drawing.Point(108, 69);
            this.cmbFN1_2.Name = "cmbFN1_2";
            this.cmbFN1_2.Size = new System.Drawing.Size(90, 21);
            this.cmbFN1_2.TabIndex = 4;
            // 
            // cmbFN1_3
            // 
            this.cmbFN1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFN1_3.FormattingEnabled = true;
            this.cmbFN1_3.Location = new System.Drawing.Point(202, 69);
            this.cmbFN1_3.Name = "cmbFN1_3";
            this.cmbFN1_3.Size = new System.Drawing.Size(90, 21);
            this.cmbFN1_3.TabIndex = 5;
            // 
            // pnlModifier56
            // 
            this.pnlModifier56.Controls.Add(this.lblOption57);
            this.pnlModifier56.Controls.Add(this.rdoFN1None);
            this.pnlModifier56.Controls.Add(this.rdoFN1Ctrl);
            this.pnlModifier56.Controls.Add(this.rdoFN1Alt);
            this.pnlModifier56.Location = new System.Drawing.Point(8, 96);
            this.pnlModifier56.Name = "pnlModifier56";
            this.pnlModifier56.Size = new System.Drawing.Size(284, 22);
            this.pnlModifier56.TabIndex = 6;
            // 
            // lblOption57
            // 
            this.lblOption57.AutoSize = true;
            this.lblOption57.Location = new System.Drawing.Point(0, 4);
            this.lblOption57.Name = "lblOption57";
            this.lblOption57.Size = new System.Drawing.Size(59, 13);
            this.lblOption57.TabIndex = 0;
            this.lblOption57.Text = "Modifier:";
            // 
            // rdoFN1None
            // 
            this.rdoFN1None.AutoSize = true;
            this.rdoFN1None.Location = new System.Drawing.Point(70, 2);
            this.rdoFN1None.Name = "rdoFN1None";
            this.rdoFN1None.Size = new System.Drawing.Size(46, 17);
            this.rdoFN1None.TabIndex = 1;
            this.rdoFN1None.TabStop = true;
            this.rdoFN1None.Text = "None";
            this.rdoFN1None.UseVisualStyleBackColor = true;
            // 
            // rdoFN1Ctrl
            // 
            this.rdoFN1Ctrl.AutoSize = true;
            this.rdoFN1Ctrl.Location = new System.Drawing.Point(130, 2);
            this.rdoFN1Ctrl.Name = "rdoFN1Ctrl";
            this.rdoFN1Ctrl.Size = new System.Drawing.Size(46, 17);
            this.rdoFN1Ctrl.TabIndex = 2;
            this.rdoFN1Ctrl.TabStop = true;
            this.rdoFN1Ctrl.Text = "Ctrl";
            this.rdoFN1Ctrl.UseVisualStyleBackColor = true;
            // 
            // rdoFN1Alt
            // 
            this.rdoFN1Alt.AutoSize = true;
            this.rdoFN1Alt.Location = new System.Drawing.Point(185, 2);
            this.rdoFN1Alt.Name = "rdoFN1Alt";
            this.rdoFN1Alt.Size = new System.Drawing.Size(40, 17);
            this.rdoFN1Alt.TabIndex = 3;
            this.rdoFN1Alt.TabStop = true;
            this.rdoFN1Alt.Text = "Alt";
            this.rdoFN1Alt.UseVisualStyleBackColor = true;
            this.rdoFN1Alt.CheckedChanged += new System.EventHandler(this.rbFN1_alt_CheckedChanged);
            // 
            // chkEnFN1Numerickeypad
            // 
            this.chkEnFN1Numerickeypad.AutoSize = true;
            this.chkEnFN1Numerickeypad.Location = new System.Drawing.Point(8, 122);
            this.chkEnFN1Numerickeypad.Name = "chkEnFN1Numerickeypad";
            this.chkEnFN1Numerickeypad.Size = new System.Drawing.Size(214, 17);
            this.chkEnFN1Numerickeypad.TabIndex = 7;
            this.chkEnFN1Numerickeypad.Text = "Alt codes on the numeric keypad";
            this.chkEnFN1Numerickeypad.UseVisualStyleBackColor = true;
            // 
            // grpGS
            // 
            this.grpGS.Controls.Add(this.chkEnGS);
            this.grpGS.Controls.Add(this.lblSetGS);
            this.grpGS.Controls.Add(this.cmbGS_1);
            this.grpGS.Controls.Add(this.lblOption58);
            this.grpGS.Controls.Add(this.cmbGS_2);
            this.grpGS.Controls.Add(this.cmbGS_3);
            this.grpGS.Controls.Add(this.pnlModifier59);
            this.grpGS.Controls.Add(this.chkEnGSNumerickeypad);
            this.grpGS.Location = new System.Drawing.Point(294, 163);
            this.grpGS.Name = "grpGS";
            this.grpGS.Size = new System.Drawing.Size(300, 151);
            this.grpGS.TabIndex = 5;
            this.grpGS.TabStop = false;
            this.grpGS.Text = "GS (group separator) substitution";
            // 
            // chkEnGS
            // 
            this.chkEnGS.AutoSize = true;
            this.chkEnGS.Location = new System.Drawing.Point(8, 18);
            this.chkEnGS.Name = "chkEnGS";
            this.chkEnGS.Size = new System.Drawing.Size(239, 17);
            this.chkEnGS.TabIndex = 0;
            this.chkEnGS.Text = "Replace the GS character with keys:";
            this.chkEnGS.UseVisualStyleBackColor = true;
            this.chkEnGS.CheckedChanged += new System.EventHandler(this.chkEnGS_CheckedChanged);
            // 
            // lblSetGS
            // 
            this.lblSetGS.AutoSize = true;
            this.lblSetGS.Location = new System.Drawing.Point(8, 45);
            this.lblSetGS.Name = "lblSetGS";
            this.lblSetGS.Size = new System.Drawing.Size(28, 13);
            this.lblSetGS.TabIndex = 1;
            this.lblSetGS.Text = "Key:";
            // 
            // cmbGS_1
            // 
            this.cmbGS_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGS_1.FormattingEnabled = true;
            this.cmbGS_1.Location = new System.Drawing.Point(58, 42);
            this.cmbGS_1.Name = "cmbGS_1";
            this.cmbGS_1.Size = new System.Drawing.Size(234, 21);
            this.cmbGS_1.TabIndex = 2;
            this.cmbGS_1.SelectedIndexChanged += new System.EventHandler(this.cbGS_SelectedIndexChanged);
            // 
            // lblOption58
            // 
            this.lblOption58.AutoSize = true;
            this.lblOption58.Location = new System.Drawing.Point(8, 72);
            this.lblOption58.Name = "lblOption58";
            this.lblOption58.Size = new System.Drawing.Size(90, 13);
            this.lblOption58.TabIndex = 3;
            this.lblOption58.Text = "Combined with:";
            // 
            // cmbGS_2
            // 
            this.cmbGS_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGS_2.FormattingEnabled = true;
            this.cmbGS_2.Location = new System.Drawing.Point(108, 69);
            this.cmbGS_2.Name = "cmbGS_2";
            this.cmbGS_2.Size = new System.Drawing.Size(90, 21);
            this.cmbGS_2.TabIndex = 4;
            // 
            // cmbGS_3
            // 
            this.cmbGS_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGS_3.FormattingEnabled = true;
            this.cmbGS_3.Location = new System.Drawing.Point(202, 69);
            this.cmbGS_3.Name = "cmbGS_3";
            this.cmbGS_3.Size = new System.Drawing.Size(90, 21);
            this.cmbGS_3.TabIndex = 5;
            // 
            // pnlModifier59
            // 
            this.pnlModifier59.Controls.Add(this.lblOption60);
            this.pnlModifier59.Controls.Add(this.rdoGSNone);
            this.pnlModifier59.Controls.Add(this.rdoGSCtrl);
            this.pnlModifier59.Controls.Add(this.rdoGSAlt);
            this.pnlModifier59.Location = new System.Drawing.Point(8, 96);
            this.pnlModifier59.Name = "pnlModifier59";
            this.pnlModifier59.Size = new System.Drawing.Size(284, 22);
            this.pnlModifier59.TabIndex = 6;
            // 
            // lblOption60
            // 
            this.lblOption60.AutoSize = true;
            this.lblOption60.Location = new System.Drawing.Point(0, 4);
            this.lblOption60.Name = "lblOption60";
            this.lblOption60.Size = new System.Drawing.Size(59, 13);
            this.lblOption60.TabIndex = 0;
            this.lblOption60.Text = "Modifier:";
            // 
            // rdoGSNone
            // 
            this.rdoGSNone.AutoSize = true;
            this.rdoGSNone.Location = new System.Drawing.Point(70, 2);
            this.rdoGSNone.Name = "rdoGSNone";
            this.rdoGSNone.Size = new System.Drawing.Size(46, 17);
            this.rdoGSNone.TabIndex = 1;
            this.rdoGSNone.TabStop = true;
            this.rdoGSNone.Text = "None";
            this.rdoGSNone.UseVisualStyleBackColor = true;
            // 
            // rdoGSCtrl
            // 
            this.rdoGSCtrl.AutoSize = true;
            this.rdoGSCtrl.Location = new System.Drawing.Point(130, 2);
            this.rdoGSCtrl.Name = "rdoGSCtrl";
            this.rdoGSCtrl.Size = new System.Drawing.Size(46, 17);
            this.rdoGSCtrl.TabIndex = 2;
            this.rdoGSCtrl.TabStop = true;
            this.rdoGSCtrl.Text = "Ctrl";
            this.rdoGSCtrl.UseVisualStyleBackColor = true;
            // 
            // rdoGSAlt
            // 
            this.rdoGSAlt.AutoSize = true;
            this.rdoGSAlt.Location = new System.Drawing.Point(185, 2);
            this.rdoGSAlt.Name = "rdoGSAlt";
            this.rdoGSAlt.Size = new System.Drawing.Size(40, 17);
            this.rdoGSAlt.TabIndex = 3;
            this.rdoGSAlt.TabStop = true;
            this.rdoGSAlt.Text = "Alt";
            this.rdoGSAlt.UseVisualStyleBackColor = true;
            this.rdoGSAlt.CheckedChanged += new System.EventHandler(this.rbGS_alt_CheckedChanged);
            // 
            // chkEnGSNumerickeypad
            // 
            this.chkEnGSNumerickeypad.AutoSize = true;
            this.chkEnGSNumerickeypad.Location = new System.Drawing.Point(8, 122);
            this.chkEnGSNumerickeypad.Name = "chkEnGSNumerickeypad";
            this.chkEnGSNumerickeypad.Size = new System.Drawing.Size(214, 17);
            this.chkEnGSNumerickeypad.TabIndex = 7;
            this.chkEnGSNumerickeypad.Text = "Alt codes on the numeric keypad";
            this.chkEnGSNumerickeypad.UseVisualStyleBackColor = true;
            // 
            // grpJanpaneseEncoding
            // 
            this.grpJanpaneseEncoding.Controls.Add(this.chkJanpaneseEncodingEnable);
            this.grpJanpaneseEncoding.Location = new System.Drawing.Point(602, 6);
            this.grpJanpaneseEncoding.Name = "grpJanpaneseEncoding";
            this.grpJanpaneseEncoding.Size = new System.Drawing.Size(270, 47);
            this.grpJanpaneseEncoding.TabIndex = 6;
            this.grpJanpaneseEncoding.TabStop = false;
            this.grpJanpaneseEncoding.Text = "Japanese character encoding";
            // 
            // chkJanpaneseEncodingEnable
            // 
            this.chkJanpaneseEncodingEnable.AutoSize = true;
            this.chkJanpaneseEncodingEnable.Location = new System.Drawing.Point(8, 18);
            this.chkJanpaneseEncodingEnable.Name = "chkJanpaneseEncodingEnable";
            this.chkJanpaneseEncodingEnable.Size = new System.Drawing.Size(170, 17);
            this.chkJanpaneseEncodingEnable.TabIndex = 0;
            this.chkJanpaneseEncodingEnable.Text = "Enable Japanese encoding";
            this.chkJanpaneseEncodingEnable.UseVisualStyleBackColor = true;
            // 
            // grpAUX
            // 
            this.grpAUX.Controls.Add(this.chkEnAUX);
            this.grpAUX.Location = new System.Drawing.Point(602, 59);
            this.grpAUX.Name = "grpAUX";
            this.grpAUX.Size = new System.Drawing.Size(270, 47);
            this.grpAUX.TabIndex = 7;
            this.grpAUX.TabStop = false;
            this.grpAUX.Text = "AUX key";
            // 
            // chkEnAUX
            // 
            this.chkEnAUX.AutoSize = true;
            this.chkEnAUX.Location = new System.Drawing.Point(8, 18);
            this.chkEnAUX.Name = "chkEnAUX";
            this.chkEnAUX.Size = new System.Drawing.Size(133, 17);
            this.chkEnAUX.TabIndex = 0;
            this.chkEnAUX.Text = "Enable the AUX key";
            this.chkEnAUX.UseVisualStyleBackColor = true;
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.lblOption61);
            this.grpStatus.Controls.Add(this.lblJPOS);
            this.grpStatus.Controls.Add(this.lblOption62);
            this.grpStatus.Controls.Add(this.lblUSBStatus);
            this.grpStatus.Location = new System.Drawing.Point(602, 112);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Size = new System.Drawing.Size(270, 66);
            this.grpStatus.TabIndex = 8;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "Device status (read only)";
            // 
            // lblOption61
            // 
            this.lblOption61.AutoSize = true;
            this.lblOption61.Location = new System.Drawing.Point(8, 18);
            this.lblOption61.Name = "lblOption61";
            this.lblOption61.Size = new System.Drawing.Size(84, 13);
            this.lblOption61.TabIndex = 0;
            this.lblOption61.Text = "JPOS support:";
            // 
            // lblJPOS
            // 
            this.lblJPOS.AutoSize = true;
            this.lblJPOS.Location = new System.Drawing.Point(118, 18);
            this.lblJPOS.Name = "lblJPOS";
            this.lblJPOS.Size = new System.Drawing.Size(4, 13);
            this.lblJPOS.TabIndex = 1;
            this.lblJPOS.Text = "";
            // 
            // lblOption62
            // 
            this.lblOption62.AutoSize = true;
            this.lblOption62.Location = new System.Drawing.Point(8, 39);
            this.lblOption62.Name = "lblOption62";
            this.lblOption62.Size = new System.Drawing.Size(66, 13);
            this.lblOption62.TabIndex = 2;
            this.lblOption62.Text = "USB speed:";
            // 
            // lblUSBStatus
            // 
            this.lblUSBStatus.AutoSize = true;
            this.lblUSBStatus.Location = new System.Drawing.Point(118, 39);
            this.lblUSBStatus.Name = "lblUSBStatus";
            this.lblUSBStatus.Size = new System.Drawing.Size(4, 13);
            this.lblUSBStatus.TabIndex = 3;
            this.lblUSBStatus.Text = "";
            // 
            // pnlShowImage
            // 
            this.pnlShowImage.Controls.Add(this.picShowImage);
            this.pnlShowImage.Controls.Add(this.btnGetImage);
            this.pnlShowImage.Controls.Add(this.btnSaveImage);
            this.pnlShowImage.Controls.Add(this.chkContinueShowImage);
            this.pnlShowImage.Controls.Add(this.picSaveImage);
            this.pnlShowImage.AutoScroll = true;
            this.pnlShowImage.Location = new System.Drawing.Point(6, 6);
            this.pnlShowImage.Name = "pnlShowImage";
            this.pnlShowImage.Size = new System.Drawing.Size(884, 648);
            this.pnlShowImage.TabIndex = 0;
            // 
            // picShowImage
            // 
            this.picShowImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picShowImage.Location = new System.Drawing.Point(6, 6);
            this.picShowImage.Name = "picShowImage";
            this.picShowImage.Size = new System.Drawing.Size(640, 480);
            this.picShowImage.TabIndex = 0;
            this.picShowImage.TabStop = false;
            // 
            // btnGetImage
            // 
            this.btnGetImage.Location = new System.Drawing.Point(655, 6);
            this.btnGetImage.Name = "btnGetImage";
            this.btnGetImage.Size = new System.Drawing.Size(110, 28);
            this.btnGetImage.TabIndex = 1;
            this.btnGetImage.Text = "Get Image";
            this.btnGetImage.UseVisualStyleBackColor = true;
            this.btnGetImage.Click += new System.EventHandler(this.btnGetImage_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Enabled = false;
            this.btnSaveImage.Location = new System.Drawing.Point(655, 40);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(110, 28);
            this.btnSaveImage.TabIndex = 2;
            this.btnSaveImage.Text = "Save Image...";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // chkContinueShowImage
            // 
            this.chkContinueShowImage.AutoSize = true;
            this.chkContinueShowImage.Location = new System.Drawing.Point(655, 80);
            this.chkContinueShowImage.Name = "chkContinueShowImage";
            this.chkContinueShowImage.Size = new System.Drawing.Size(164, 17);
            this.chkContinueShowImage.TabIndex = 3;
            this.chkContinueShowImage.Text = "Get images continuously";
            this.chkContinueShowImage.UseVisualStyleBackColor = true;
            // 
            // picSaveImage
            // 
            this.picSaveImage.Location = new System.Drawing.Point(655, 110);
            this.picSaveImage.Name = "picSaveImage";
            this.picSaveImage.Size = new System.Drawing.Size(10, 10);
            this.picSaveImage.TabIndex = 4;
            this.picSaveImage.TabStop = false;
            this.picSaveImage.Visible = false;
            // 
            // grpDeviceInfo
            // 
            this.grpDeviceInfo.Controls.Add(this.lblOption63);
            this.grpDeviceInfo.Controls.Add(this.lblModelInfo);
            this.grpDeviceInfo.Controls.Add(this.lblOption64);
            this.grpDeviceInfo.Controls.Add(this.lblFwVersionInfo);
            this.grpDeviceInfo.Location = new System.Drawing.Point(6, 6);
            this.grpDeviceInfo.Name = "grpDeviceInfo";
            this.grpDeviceInfo.Size = new System.Drawing.Size(560, 66);
            this.grpDeviceInfo.TabIndex = 0;
            this.grpDeviceInfo.TabStop = false;
            this.grpDeviceInfo.Text = "Connected scanner";
            // 
            // lblOption63
            // 
            this.lblOption63.AutoSize = true;
            this.lblOption63.Location = new System.Drawing.Point(8, 18);
            this.lblOption63.Name = "lblOption63";
            this.lblOption63.Size = new System.Drawing.Size(41, 13);
            this.lblOption63.TabIndex = 0;
            this.lblOption63.Text = "Model:";
            // 
            // lblModelInfo
            // 
            this.lblModelInfo.AutoSize = true;
            this.lblModelInfo.Location = new System.Drawing.Point(148, 18);
            this.lblModelInfo.Name = "lblModelInfo";
            this.lblModelInfo.Size = new System.Drawing.Size(4, 13);
            this.lblModelInfo.TabIndex = 1;
            this.lblModelInfo.Text = "";
            // 
            // lblOption64
            // 
            this.lblOption64.AutoSize = true;
            this.lblOption64.Location = new System.Drawing.Point(8, 39);
            this.lblOption64.Name = "lblOption64";
            this.lblOption64.Size = new System.Drawing.Size(109, 13);
            this.lblOption64.TabIndex = 2;
            this.lblOption64.Text = "Firmware version:";
            // 
            // lblFwVersionInfo
            // 
            this.lblFwVersionInfo.AutoSize = true;
            this.lblFwVersionInfo.Location = new System.Drawing.Point(148, 39);
            this.lblFwVersionInfo.Name = "lblFwVersionInfo";
            this.lblFwVersionInfo.Size = new System.Drawing.Size(4, 13);
            this.lblFwVersionInfo.TabIndex = 3;
            this.lblFwVersionInfo.Text = "";
            // 
            // grpFwUpdate
            // 
            this.grpFwUpdate.Controls.Add(this.lblOption65);
            this.grpFwUpdate.Controls.Add(this.tbFwUpdatePath);
            this.grpFwUpdate.Controls.Add(this.btBworse);
            this.grpFwUpdate.Controls.Add(this.lblOption66);
            this.grpFwUpdate.Controls.Add(this.lblFwUpdateModel);
            this.grpFwUpdate.Controls.Add(this.lblOption67);
            this.grpFwUpdate.Controls.Add(this.lblFwUpdateVersion);
            this.grpFwUpdate.Controls.Add(this.btnFwUpdate);
            this.grpFwUpdate.Location = new System.Drawing.Point(6, 78);
            this.grpFwUpdate.Name = "grpFwUpdate";
            this.grpFwUpdate.Size = new System.Drawing.Size(560, 126);
            this.grpFwUpdate.TabIndex = 1;
            this.grpFwUpdate.TabStop = false;
            this.grpFwUpdate.Text = "Firmware update";
            // 
            // lblOption65
            // 
            this.lblOption65.AutoSize = true;
            this.lblOption65.Location = new System.Drawing.Point(8, 22);
            this.lblOption65.Name = "lblOption65";
            this.lblOption65.Size = new System.Drawing.Size(128, 13);
            this.lblOption65.TabIndex = 0;
            this.lblOption65.Text = "Firmware file (.fw):";
            // 
            // tbFwUpdatePath
            // 
            this.tbFwUpdatePath.Location = new System.Drawing.Point(128, 18);
            this.tbFwUpdatePath.Name = "tbFwUpdatePath";
            this.tbFwUpdatePath.ReadOnly = true;
            this.tbFwUpdatePath.Size = new System.Drawing.Size(324, 20);
            this.tbFwUpdatePath.TabIndex = 1;
            // 
            // btBworse
            // 
            this.btBworse.Location = new System.Drawing.Point(458, 16);
            this.btBworse.Name = "btBworse";
            this.btBworse.Size = new System.Drawing.Size(94, 25);
            this.btBworse.TabIndex = 2;
            this.btBworse.Text = "Browse...";
            this.btBworse.UseVisualStyleBackColor = true;
            this.btBworse.Click += new System.EventHandler(this.btBworse_Click);
            // 
            // lblOption66
            // 
            this.lblOption66.AutoSize = true;
            this.lblOption66.Location = new System.Drawing.Point(8, 45);
            this.lblOption66.Name = "lblOption66";
            this.lblOption66.Size = new System.Drawing.Size(90, 13);
            this.lblOption66.TabIndex = 3;
            this.lblOption66.Text = "Model in file:";
            // 
            // lblFwUpdateModel
            // 
            this.lblFwUpdateModel.AutoSize = true;
            this.lblFwUpdateModel.Location = new System.Drawing.Point(148, 45);
            this.lblFwUpdateModel.Name = "lblFwUpdateModel";
            this.lblFwUpdateModel.Size = new System.Drawing.Size(4, 13);
            this.lblFwUpdateModel.TabIndex = 4;
            this.lblFwUpdateModel.Text = "";
            // 
            // lblOption67
            // 
            this.lblOption67.AutoSize = true;
            this.lblOption67.Location = new System.Drawing.Point(8, 66);
            this.lblOption67.Name = "lblOption67";
            this.lblOption67.Size = new System.Drawing.Size(103, 13);
            this.lblOption67.TabIndex = 5;
            this.lblOption67.Text = "Version in file:";
            // 
            // lblFwUpdateVersion
            // 
            this.lblFwUpdateVersion.AutoSize = true;
            this.lblFwUpdateVersion.Location = new System.Drawing.Point(148, 66);
            this.lblFwUpdateVersion.Name = "lblFwUpdateVersion";
            this.lblFwUpdateVersion.Size = new System.Drawing.Size(4, 13);
            this.lblFwUpdateVersion.TabIndex = 6;
            this.lblFwUpdateVersion.Text = "";
            // 
            // btnFwUpdate
            // 
            this.btnFwUpdate.Enabled = false;
            this.btnFwUpdate.Location = new System.Drawing.Point(8, 87);
            this.btnFwUpdate.Name = "btnFwUpdate";
            this.btnFwUpdate.Size = new System.Drawing.Size(150, 28);
            this.btnFwUpdate.TabIndex = 7;
            this.btnFwUpdate.Text = "Update Firmware";
            this.btnFwUpdate.UseVisualStyleBackColor = true;
            this.btnFwUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // grpPort
            // 
            this.grpPort.Controls.Add(this.lblOption68);
            this.grpPort.Controls.Add(this.cmbComPort);
            this.grpPort.Controls.Add(this.btnOpenClose);
            this.grpPort.Location = new System.Drawing.Point(6, 6);
            this.grpPort.Name = "grpPort";
            this.grpPort.Size = new System.Drawing.Size(420, 51);
            this.grpPort.TabIndex = 0;
            this.grpPort.TabStop = false;
            this.grpPort.Text = "Port";
            // 
            // lblOption68
            // 
            this.lblOption68.AutoSize = true;
            this.lblOption68.Location = new System.Drawing.Point(8, 22);
            this.lblOption68.Name = "lblOption68";
            this.lblOption68.Size = new System.Drawing.Size(59, 13);
            this.lblOption68.TabIndex = 0;
            this.lblOption68.Text = "COM port:";
            // 
            // cmbComPort
            // 
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(88, 18);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(150, 21);
            this.cmbComPort.TabIndex = 1;
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.Location = new System.Drawing.Point(248, 17);
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Size = new System.Drawing.Size(90, 25);
            this.btnOpenClose.TabIndex = 2;
            this.btnOpenClose.Text = "Open";
            this.btnOpenClose.UseVisualStyleBackColor = true;
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // grpCommand
            // 
            this.grpCommand.Controls.Add(this.lblOption69);
            this.grpCommand.Controls.Add(this.cmbID);
            this.grpCommand.Controls.Add(this.lblOption70);
            this.grpCommand.Controls.Add(this.cmbCMD);
            this.grpCommand.Controls.Add(this.lblOption71);
            this.grpCommand.Controls.Add(this.cmbData);
            this.grpCommand.Controls.Add(this.lblOption72);
            this.grpCommand.Controls.Add(this.nudDataNum1);
            this.grpCommand.Controls.Add(this.nudDataNum2);
            this.grpCommand.Controls.Add(this.lblOption73);
            this.grpCommand.Controls.Add(this.btnDataPerfixSufix);
            this.grpCommand.Controls.Add(this.lblOption74);
            this.grpCommand.Controls.Add(this.tbFileName);
            this.grpCommand.Controls.Add(this.btnBrowse);
            this.grpCommand.Controls.Add(this.lblOption75);
            this.grpCommand.Controls.Add(this.tbSendStream);
            this.grpCommand.Controls.Add(this.btnSend);
            this.grpCommand.Location = new System.Drawing.Point(6, 63);
            this.grpCommand.Name = "grpCommand";
            this.grpCommand.Size = new System.Drawing.Size(420, 245);
            this.grpCommand.TabIndex = 1;
            this.grpCommand.TabStop = false;
            this.grpCommand.Text = "Command";
            // 
            // lblOption69
            // 
            this.lblOption69.AutoSize = true;
            this.lblOption69.Location = new System.Drawing.Point(8, 22);
            this.lblOption69.Name = "lblOption69";
            this.lblOption69.Size = new System.Drawing.Size(22, 13);
            this.lblOption69.TabIndex = 0;
            this.lblOption69.Text = "ID:";
            // 
            // cmbID
            // 
            this.cmbID.FormattingEnabled = true;
            this.cmbID.Location = new System.Drawing.Point(112, 18);
            this.cmbID.Name = "cmbID";
            this.cmbID.Size = new System.Drawing.Size(300, 21);
            this.cmbID.TabIndex = 1;
            this.cmbID.SelectedIndexChanged += new System.EventHandler(this.cmbID_SelectedIndexChanged);
            // 
            // lblOption70
            // 
            this.lblOption70.AutoSize = true;
            this.lblOption70.Location = new System.Drawing.Point(8, 48);
            this.lblOption70.Name = "lblOption70";
            this.lblOption70.Size = new System.Drawing.Size(53, 13);
            this.lblOption70.TabIndex = 2;
            this.lblOption70.Text = "Command:";
            // 
            // cmbCMD
            // 
            this.cmbCMD.FormattingEnabled = true;
            this.cmbCMD.Location = new System.Drawing.Point(112, 44);
            this.cmbCMD.Name = "cmbCMD";
            this.cmbCMD.Size = new System.Drawing.Size(300, 21);
            this.cmbCMD.TabIndex = 3;
            this.cmbCMD.SelectedIndexChanged += new System.EventHandler(this.cmbCMD_SelectedIndexChanged);
            // 
            // lblOption71
            // 
            this.lblOption71.AutoSize = true;
            this.lblOption71.Location = new System.Drawing.Point(8, 74);
            this.lblOption71.Name = "lblOption71";
            this.lblOption71.Size = new System.Drawing.Size(35, 13);
            this.lblOption71.TabIndex = 4;
            this.lblOption71.Text = "Data:";
            // 
            // cmbData
            // 
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Location = new System.Drawing.Point(112, 70);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(300, 21);
            this.cmbData.TabIndex = 5;
            this.cmbData.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // lblOption72
            // 
            this.lblOption72.AutoSize = true;
            this.lblOption72.Location = new System.Drawing.Point(8, 100);
            this.lblOption72.Name = "lblOption72";
            this.lblOption72.Size = new System.Drawing.Size(53, 13);
            this.lblOption72.TabIndex = 6;
            this.lblOption72.Text = "Numbers:";
            // 
            // nudDataNum1
            // 
            this.nudDataNum1.Enabled = false;
            this.nudDataNum1.Location = new System.Drawing.Point(112, 96);
            this.nudDataNum1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDataNum1.Name = "nudDataNum1";
            this.nudDataNum1.Size = new System.Drawing.Size(70, 20);
            this.nudDataNum1.TabIndex = 7;
            this.nudDataNum1.ValueChanged += new System.EventHandler(this.nudDataNum1_ValueChanged);
            // 
            // nudDataNum2
            // 
            this.nudDataNum2.Enabled = false;
            this.nudDataNum2.Location = new System.Drawing.Point(192, 96);
            this.nudDataNum2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDataNum2.Name = "nudDataNum2";
            this.nudDataNum2.Size = new System.Drawing.Size(70, 20);
            this.nudDataNum2.TabIndex = 8;
            this.nudDataNum2.ValueChanged += new System.EventHandler(this.nudDataNum2_ValueChanged);
            // 
            // lblOption73
            // 
            this.lblOption73.AutoSize = true;
            this.lblOption73.Location = new System.Drawing.Point(8, 128);
            this.lblOption73.Name = "lblOption73";
            this.lblOption73.Size = new System.Drawing.Size(121, 13);
            this.lblOption73.TabIndex = 9;
            this.lblOption73.Text = "Prefix/suffix data:";
            // 
            // btnDataPerfixSufix
            // 
            this.btnDataPerfixSufix.Enabled = false;
            this.btnDataPerfixSufix.Location = new System.Drawing.Point(112, 122);
            this.btnDataPerfixSufix.Name = "btnDataPerfixSufix";
            this.btnDataPerfixSufix.Size = new System.Drawing.Size(300, 25);
            this.btnDataPerfixSufix.TabIndex = 10;
            this.btnDataPerfixSufix.Text = "";
            this.btnDataPerfixSufix.UseVisualStyleBackColor = true;
            this.btnDataPerfixSufix.Click += new System.EventHandler(this.btnDataPerfixSufix_Click);
            // 
            // lblOption74
            // 
            this.lblOption74.AutoSize = true;
            this.lblOption74.Location = new System.Drawing.Point(8, 156);
            this.lblOption74.Name = "lblOption74";
            this.lblOption74.Size = new System.Drawing.Size(90, 13);
            this.lblOption74.TabIndex = 11;
            this.lblOption74.Text = "File (Update):";
            // 
            // tbFileName
            // 
            this.tbFileName.Enabled = false;
            this.tbFileName.Location = new System.Drawing.Point(112, 152);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(210, 20);
            this.tbFileName.TabIndex = 12;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new System.Drawing.Point(328, 150);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(84, 25);
            this.btnBrowse.TabIndex = 13;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblOption75
            // 
            this.lblOption75.AutoSize = true;
            this.lblOption75.Location = new System.Drawing.Point(8, 184);
            this.lblOption75.Name = "lblOption75";
            this.lblOption75.Size = new System.Drawing.Size(90, 13);
            this.lblOption75.TabIndex = 14;
            this.lblOption75.Text = "Frame to send:";
            // 
            // tbSendStream
            // 
            this.tbSendStream.Location = new System.Drawing.Point(112, 180);
            this.tbSendStream.Name = "tbSendStream";
            this.tbSendStream.ReadOnly = true;
            this.tbSendStream.Size = new System.Drawing.Size(300, 20);
            this.tbSendStream.TabIndex = 15;
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Location = new System.Drawing.Point(312, 206);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(100, 28);
            this.btnSend.TabIndex = 16;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(436, 8);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(202, 13);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "Replies from the scanner:";
            // 
            // lstMsg
            // 
            this.lstMsg.FormattingEnabled = true;
            this.lstMsg.HorizontalScrollbar = true;
            this.lstMsg.Location = new System.Drawing.Point(436, 26);
            this.lstMsg.Name = "lstMsg";
            this.lstMsg.Size = new System.Drawing.Size(450, 580);
            this.lstMsg.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(786, 614);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 28);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // spShowImg
            // 
            // 
            // sfdEZQR
            // 
            // 
            // prdQRCode
            // 
            this.prdQRCode.UseEXDialog = true;
            // 
            // pdcQRCode
            // 
            this.pdcQRCode.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdcQRCode_PrintPage);
            // 
            // tmrDetectDgvCurrentCell
            // 
            this.tmrDetectDgvCurrentCell.Tick += new System.EventHandler(this.tmrDetectDgvCurrentCell_Tick);
            // 
            // frmMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 694);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnLoadDevice);
            this.Controls.Add(this.btnDiscard);
            this.Controls.Add(this.picQRCode);
            this.Controls.Add(this.tabOutline);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "frmMainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMainMenu";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMainMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudDataNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataNum1)).EndInit();
            this.grpCommand.ResumeLayout(false);
            this.grpCommand.PerformLayout();
            this.grpPort.ResumeLayout(false);
            this.grpPort.PerformLayout();
            this.grpFwUpdate.ResumeLayout(false);
            this.grpFwUpdate.PerformLayout();
            this.grpDeviceInfo.ResumeLayout(false);
            this.grpDeviceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSaveImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowImage)).EndInit();
            this.pnlShowImage.ResumeLayout(false);
            this.pnlShowImage.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            this.grpAUX.ResumeLayout(false);
            this.grpAUX.PerformLayout();
            this.grpJanpaneseEncoding.ResumeLayout(false);
            this.grpJanpaneseEncoding.PerformLayout();
            this.pnlModifier59.ResumeLayout(false);
            this.pnlModifier59.PerformLayout();
            this.grpGS.ResumeLayout(false);
            this.grpGS.PerformLayout();
            this.pnlModifier56.ResumeLayout(false);
            this.pnlModifier56.PerformLayout();
            this.grpFNC1.ResumeLayout(false);
            this.grpFNC1.PerformLayout();
            this.grpFunctionKeyExtended.ResumeLayout(false);
            this.grpFunctionKeyExtended.PerformLayout();
            this.grpFunctionKeyMapping.ResumeLayout(false);
            this.grpFunctionKeyMapping.PerformLayout();
            this.grpCase.ResumeLayout(false);
            this.grpCase.PerformLayout();
            this.grpAIMID.ResumeLayout(false);
            this.grpAIMID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTruncateRetrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2Dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2Dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrefixSuffix2)).EndInit();
            this.tabPrefixSuffix.ResumeLayout(false);
            this.tabPrefixSuffix.PerformLayout();
            this.tabKeyboardOutput.ResumeLayout(false);
            this.tabKeyboardOutput.PerformLayout();
            this.tabTruncateReturn.ResumeLayout(false);
            this.tabTruncateReturn.PerformLayout();
            this.tabPrefixSuffix2.ResumeLayout(false);
            this.tabPrefixSuffix2.PerformLayout();
            this.tabDataEditingSub.ResumeLayout(false);
            this.pnlAztec_Q1.ResumeLayout(false);
            this.pnlAztec_Q1.PerformLayout();
            this.grpAztec.ResumeLayout(false);
            this.grpAztec.PerformLayout();
            this.pnlQRCode_Q2.ResumeLayout(false);
            this.pnlQRCode_Q2.PerformLayout();
            this.pnlQRCode_Q1.ResumeLayout(false);
            this.pnlQRCode_Q1.PerformLayout();
            this.grpQRCode.ResumeLayout(false);
            this.grpQRCode.PerformLayout();
            this.pnlDataMatrix_Q2.ResumeLayout(false);
            this.pnlDataMatrix_Q2.PerformLayout();
            this.pnlDataMatrix_Q1.ResumeLayout(false);
            this.pnlDataMatrix_Q1.PerformLayout();
            this.grpDataMatrix.ResumeLayout(false);
            this.grpDataMatrix.PerformLayout();
            this.panelDataRedundantPDF417.ResumeLayout(false);
            this.panelDataRedundantPDF417.PerformLayout();
            this.grpPDF417.ResumeLayout(false);
            this.grpPDF417.PerformLayout();
            this.pnlRSSExpanded_Q1.ResumeLayout(false);
            this.pnlRSSExpanded_Q1.PerformLayout();
            this.pnlRSS14_Q1.ResumeLayout(false);
            this.pnlRSS14_Q1.PerformLayout();
            this.grpRSS.ResumeLayout(false);
            this.grpRSS.PerformLayout();
            this.pnlStraight2of5_Q1.ResumeLayout(false);
            this.pnlStraight2of5_Q1.PerformLayout();
            this.panelStraight2of5OptionalChecksum.ResumeLayout(false);
            this.panelStraight2of5OptionalChecksum.PerformLayout();
            this.grpStraight2of5.ResumeLayout(false);
            this.grpStraight2of5.PerformLayout();
            this.pnlMatrix2of5_Q1.ResumeLayout(false);
            this.pnlMatrix2of5_Q1.PerformLayout();
            this.panelMatrix2of5OptionalChecksum.ResumeLayout(false);
            this.panelMatrix2of5OptionalChecksum.PerformLayout();
            this.grpMatrix2of5.ResumeLayout(false);
            this.grpMatrix2of5.PerformLayout();
            this.panelDataRedundantI25.ResumeLayout(false);
            this.panelDataRedundantI25.PerformLayout();
            this.pnlInterleaved2of5_Q2.ResumeLayout(false);
            this.pnlInterleaved2of5_Q2.PerformLayout();
            this.pnlInterleaved2of5_Q1.ResumeLayout(false);
            this.pnlInterleaved2of5_Q1.PerformLayout();
            this.grpInterleaved2of5.ResumeLayout(false);
            this.grpInterleaved2of5.PerformLayout();
            this.pnlMSI_Q2.ResumeLayout(false);
            this.pnlMSI_Q2.PerformLayout();
            this.pnlMSI_Q1.ResumeLayout(false);
            this.pnlMSI_Q1.PerformLayout();
            this.grpMSI.ResumeLayout(false);
            this.grpMSI.PerformLayout();
            this.panelDataRedundantCBAR.ResumeLayout(false);
            this.panelDataRedundantCBAR.PerformLayout();
            this.pnlCodabar_Q2.ResumeLayout(false);
            this.pnlCodabar_Q2.PerformLayout();
            this.pnlCodabar_Q1.ResumeLayout(false);
            this.pnlCodabar_Q1.PerformLayout();
            this.grpCodabar.ResumeLayout(false);
            this.grpCodabar.PerformLayout();
            this.pnlCode11_Q2.ResumeLayout(false);
            this.pnlCode11_Q2.PerformLayout();
            this.pnlCode11_Q1.ResumeLayout(false);
            this.pnlCode11_Q1.PerformLayout();
            this.grpCode11.ResumeLayout(false);
            this.grpCode11.PerformLayout();
            this.panelDataRedundantC93.ResumeLayout(false);
            this.panelDataRedundantC93.PerformLayout();
            this.grpCode93.ResumeLayout(false);
            this.grpCode93.PerformLayout();
            this.panelDataRedundantC39.ResumeLayout(false);
            this.panelDataRedundantC39.PerformLayout();
            this.pnlC32TransAChar.ResumeLayout(false);
            this.pnlC32TransAChar.PerformLayout();
            this.pnlCode39_Q3.ResumeLayout(false);
            this.pnlCode39_Q3.PerformLayout();
            this.pnlCode39_Q2.ResumeLayout(false);
            this.pnlCode39_Q2.PerformLayout();
            this.pnlCode39_Q1.ResumeLayout(false);
            this.pnlCode39_Q1.PerformLayout();
            this.grpCode39.ResumeLayout(false);
            this.grpCode39.PerformLayout();
            this.panelDataRedundantC128.ResumeLayout(false);
            this.panelDataRedundantC128.PerformLayout();
            this.grpCode128.ResumeLayout(false);
            this.grpCode128.PerformLayout();
            this.panelDataRedundantEAN13.ResumeLayout(false);
            this.panelDataRedundantEAN13.PerformLayout();
            this.pnlEAN13_Q3.ResumeLayout(false);
            this.pnlEAN13_Q3.PerformLayout();
            this.pnlEAN13_Q2.ResumeLayout(false);
            this.pnlEAN13_Q2.PerformLayout();
            this.pnlEAN13_Q1.ResumeLayout(false);
            this.pnlEAN13_Q1.PerformLayout();
            this.grpEAN13.ResumeLayout(false);
            this.grpEAN13.PerformLayout();
            this.panelDataRedundantEAN8.ResumeLayout(false);
            this.panelDataRedundantEAN8.PerformLayout();
            this.pnlEAN8_Q2.ResumeLayout(false);
            this.pnlEAN8_Q2.PerformLayout();
            this.pnlEAN8_Q1.ResumeLayout(false);
            this.pnlEAN8_Q1.PerformLayout();
            this.grpEAN8.ResumeLayout(false);
            this.grpEAN8.PerformLayout();
            this.pnlUPCE_Q3.ResumeLayout(false);
            this.pnlUPCE_Q3.PerformLayout();
            this.pnlUPCE_Q2.ResumeLayout(false);
            this.pnlUPCE_Q2.PerformLayout();
            this.pnlUPCE_Q1.ResumeLayout(false);
            this.pnlUPCE_Q1.PerformLayout();
            this.grpUPCE.ResumeLayout(false);
            this.grpUPCE.PerformLayout();
            this.panelDataRedundantUPCA.ResumeLayout(false);
            this.panelDataRedundantUPCA.PerformLayout();
            this.pnlUPCA_Q4.ResumeLayout(false);
            this.pnlUPCA_Q4.PerformLayout();
            this.pnlUPCALeadingCharacter.ResumeLayout(false);
            this.pnlUPCALeadingCharacter.PerformLayout();
            this.pnlUPCA_Q3.ResumeLayout(false);
            this.pnlUPCA_Q3.PerformLayout();
            this.pnlUPCA_Q2.ResumeLayout(false);
            this.pnlUPCA_Q2.PerformLayout();
            this.pnlUPCA_Q1.ResumeLayout(false);
            this.pnlUPCA_Q1.PerformLayout();
            this.grpUPCA.ResumeLayout(false);
            this.grpUPCA.PerformLayout();
            this.pnlUPCEAN_Q1.ResumeLayout(false);
            this.pnlUPCEAN_Q1.PerformLayout();
            this.grpUPCEAN.ResumeLayout(false);
            this.grpUPCEAN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadableSymbology)).EndInit();
            this.grpPersianArabicEncode.ResumeLayout(false);
            this.grpPersianArabicEncode.PerformLayout();
            this.grpKeyboardCountry.ResumeLayout(false);
            this.grpKeyboardCountry.PerformLayout();
            this.grpPhoneKey.ResumeLayout(false);
            this.grpPhoneKey.PerformLayout();
            this.grpPhoneMode.ResumeLayout(false);
            this.grpPhoneMode.PerformLayout();
            this.grpBeepFreq.ResumeLayout(false);
            this.grpBeepFreq.PerformLayout();
            this.grpBeepLength.ResumeLayout(false);
            this.grpBeepLength.PerformLayout();
            this.grpVolume.ResumeLayout(false);
            this.grpVolume.PerformLayout();
            this.grpPowerUp.ResumeLayout(false);
            this.grpPowerUp.PerformLayout();
            this.grpBeeper.ResumeLayout(false);
            this.grpBeeper.PerformLayout();
            this.grpTerminator.ResumeLayout(false);
            this.grpTerminator.PerformLayout();
            this.grpPowerLED.ResumeLayout(false);
            this.grpPowerLED.PerformLayout();
            this.grpIllumination.ResumeLayout(false);
            this.grpIllumination.PerformLayout();
            this.grpAiming.ResumeLayout(false);
            this.grpAiming.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpRS232.ResumeLayout(false);
            this.grpRS232.PerformLayout();
            this.grpInterface.ResumeLayout(false);
            this.grpInterface.PerformLayout();
            this.grpSensitivity.ResumeLayout(false);
            this.grpSensitivity.PerformLayout();
            this.grpTiming.ResumeLayout(false);
            this.grpTiming.PerformLayout();
            this.grpScanMode.ResumeLayout(false);
            this.grpScanMode.PerformLayout();
            this.tabCommandSets.ResumeLayout(false);
            this.tabCommandSets.PerformLayout();
            this.tabSystem.ResumeLayout(false);
            this.tabSystem.PerformLayout();
            this.tabShowImage.ResumeLayout(false);
            this.tabShowImage.PerformLayout();
            this.tabDataEditing.ResumeLayout(false);
            this.tabDataEditing.PerformLayout();
            this.tabSymbology.ResumeLayout(false);
            this.tabSymbology.PerformLayout();
            this.tabReadableSymbology.ResumeLayout(false);
            this.tabReadableSymbology.PerformLayout();
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).EndInit();
            this.tabOutline.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        internal System.Windows.Forms.TabControl tabOutline;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnLoadDevice;
        private System.Windows.Forms.Button btnDiscard;
        private System.Windows.Forms.PictureBox picQRCode;
        private System.Windows.Forms.ToolStripMenuItem mnItmFile;
        private System.Windows.Forms.ToolStripMenuItem mnItmImportConfig;
        private System.Windows.Forms.ToolStripMenuItem mnItmExportConfig;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnItmExportQRCode;
        private System.Windows.Forms.ToolStripMenuItem mnItmPrintQRCode;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnItmFactoryRst;
        private System.Windows.Forms.ToolStripMenuItem mnItmApply;
        private System.Windows.Forms.ToolStripMenuItem mnItmDiscard;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnItmExit;
        internal System.Windows.Forms.ToolStripMenuItem mnItmShowImg;
        private System.Windows.Forms.ToolStripMenuItem mnItmHelp;
        private System.Windows.Forms.ToolStripMenuItem mnItmViewTopics;
        private System.Windows.Forms.ToolStripMenuItem mnItmAbout;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabReadableSymbology;
        private System.Windows.Forms.TabPage tabSymbology;
        private System.Windows.Forms.TabPage tabDataEditing;
        internal System.Windows.Forms.TabPage tabShowImage;
        private System.Windows.Forms.TabPage tabSystem;
        private System.Windows.Forms.TabPage tabCommandSets;
        private System.Windows.Forms.GroupBox grpScanMode;
        private System.Windows.Forms.RadioButton rdoTriggerMode;
        private System.Windows.Forms.RadioButton rdoPresentationMode;
        private System.Windows.Forms.RadioButton rdoContinueMode;
        private System.Windows.Forms.RadioButton rdoAutoScanMode;
        private System.Windows.Forms.RadioButton rdoHighResolutionMode;
        private System.Windows.Forms.RadioButton rdoMotionMode;
        private System.Windows.Forms.RadioButton rdoPhoneMode;
        private System.Windows.Forms.RadioButton rdoIdMode;
        private System.Windows.Forms.RadioButton rdoClientMode;
        private System.Windows.Forms.CheckBox chkMobilePhoneScanSupport;
        private System.Windows.Forms.GroupBox grpTiming;
        private System.Windows.Forms.Label lblStandbyTime;
        private System.Windows.Forms.ComboBox cmbStandbyTime;
        private System.Windows.Forms.Label lblDelayTime;
        private System.Windows.Forms.ComboBox cmbDelayTime;
        private System.Windows.Forms.Label lblContinueModeBehavior;
        private System.Windows.Forms.ComboBox cmbContinueModeBehavior;
        private System.Windows.Forms.GroupBox grpSensitivity;
        private System.Windows.Forms.Label lblBehaviorSetting;
        private System.Windows.Forms.ComboBox cmbBehaviorSetting;
        private System.Windows.Forms.Label lblSensibilityMain;
        private System.Windows.Forms.ComboBox cmbSensibilityMain;
        private System.Windows.Forms.Label lblSensibilitySecondary;
        private System.Windows.Forms.ComboBox cmbSensibilitySecondary;
        private System.Windows.Forms.Label lblGain;
        private System.Windows.Forms.ComboBox cmbGain;
        private System.Windows.Forms.GroupBox grpInterface;
        private System.Windows.Forms.RadioButton rdoUSBKeyboard;
        private System.Windows.Forms.RadioButton rdoUSBVCOM;
        private System.Windows.Forms.RadioButton rdoRS232;
        private System.Windows.Forms.Label lblNote1;
        private System.Windows.Forms.GroupBox grpRS232;
        private System.Windows.Forms.Label lblRS232BaudRate;
        private System.Windows.Forms.ComboBox cmbRS232BaudRate;
        private System.Windows.Forms.Label lblRS232DataBit;
        private System.Windows.Forms.ComboBox cmbRS232DataBit;
        private System.Windows.Forms.Label lblRS232ParityCheck;
        private System.Windows.Forms.ComboBox cmbRS232ParityCheck;
        private System.Windows.Forms.Label lblRS232StopBit;
        private System.Windows.Forms.ComboBox cmbRS232StopBit;
        private System.Windows.Forms.GroupBox grpHeader;
        private System.Windows.Forms.RadioButton rdoHeaderNone;
        private System.Windows.Forms.RadioButton rdoHeaderRightCtrl;
        private System.Windows.Forms.GroupBox grpAiming;
        private System.Windows.Forms.RadioButton rdoAimAuto;
        private System.Windows.Forms.RadioButton rdoAimAlwaysOn;
        private System.Windows.Forms.RadioButton rdoAimAlwaysOff;
        private System.Windows.Forms.GroupBox grpIllumination;
        private System.Windows.Forms.RadioButton rdoIllumAuto;
        private System.Windows.Forms.RadioButton rdoIllumAlwaysOn;
        private System.Windows.Forms.RadioButton rdoIllumAlwaysOff;
        private System.Windows.Forms.GroupBox grpPowerLED;
        private System.Windows.Forms.RadioButton rdoPowerLEDAuto;
        private System.Windows.Forms.RadioButton rdoPowerLEDAlwaysOff;
        private System.Windows.Forms.GroupBox grpTerminator;
        private System.Windows.Forms.RadioButton rdoTermiCharNone;
        private System.Windows.Forms.RadioButton rdoTermiCharCRLF;
        private System.Windows.Forms.RadioButton rdoTermiCharCR;
        private System.Windows.Forms.RadioButton rdoTermiCharTab;
        private System.Windows.Forms.RadioButton rdoTermiCharLF;
        private System.Windows.Forms.GroupBox grpBeeper;
        private System.Windows.Forms.RadioButton rdoBeeperOn;
        private System.Windows.Forms.RadioButton rdoBeeperOff;
        private System.Windows.Forms.GroupBox grpPowerUp;
        private System.Windows.Forms.RadioButton rdoBeepPowerUpOn;
        private System.Windows.Forms.RadioButton rdoBeepPowerUpOff;
        private System.Windows.Forms.GroupBox grpVolume;
        private System.Windows.Forms.RadioButton rdoBeepVolumeLow;
        private System.Windows.Forms.RadioButton rdoBeepVolumeMedium;
        private System.Windows.Forms.RadioButton rdoBeepVolumeHigh;
        private System.Windows.Forms.GroupBox grpBeepLength;
        private System.Windows.Forms.RadioButton rdoBeepLength10msec;
        private System.Windows.Forms.RadioButton rdoBeepLength50msec;
        private System.Windows.Forms.RadioButton rdoBeepLength100msec;
        private System.Windows.Forms.RadioButton rdoBeepLength150msec;
        private System.Windows.Forms.RadioButton rdoBeepLength200msec;
        private System.Windows.Forms.GroupBox grpBeepFreq;
        private System.Windows.Forms.RadioButton rdoBeepFreqLow;
        private System.Windows.Forms.RadioButton rdoBeepFreqMedium;
        private System.Windows.Forms.RadioButton rdoBeepFreqHigh;
        private System.Windows.Forms.GroupBox grpPhoneMode;
        private System.Windows.Forms.RadioButton rdoPhoneModeDisable;
        private System.Windows.Forms.RadioButton rdoPhoneModeEnable;
        private System.Windows.Forms.RadioButton rdoPhoneModeLEDOffEnable;
        private System.Windows.Forms.RadioButton rdoPhoneModeLEDLowEnable;
        private System.Windows.Forms.GroupBox grpPhoneKey;
        private System.Windows.Forms.CheckBox chkPhoneKeyEnable;
        private System.Windows.Forms.GroupBox grpKeyboardCountry;
        private System.Windows.Forms.Label lblOption2;
        private System.Windows.Forms.ComboBox cmbCountryCode;
        private System.Windows.Forms.Label lblOption3;
        private System.Windows.Forms.ComboBox cmbUsbOutputSpeed;
        private System.Windows.Forms.GroupBox grpPersianArabicEncode;
        private System.Windows.Forms.RadioButton rdoUTF8;
        private System.Windows.Forms.RadioButton rdoISO8859_6;
        private System.Windows.Forms.RadioButton rdoCP1256;
        private System.Windows.Forms.Label lblReadableNote;
        private System.Windows.Forms.Button btnReadableSymEnAll;
        private System.Windows.Forms.Button btnReadableSymDefault;
        private System.Windows.Forms.DataGridView dgvReadableSymbology;
        private System.Windows.Forms.GroupBox grpUPCEAN;
        private System.Windows.Forms.Panel pnlUPCEAN_Q1;
        private System.Windows.Forms.Label lblOption4;
        private System.Windows.Forms.RadioButton rdoUPCEAN_Q1_1;
        private System.Windows.Forms.RadioButton rdoUPCEAN_Q1_2;
        private System.Windows.Forms.GroupBox grpUPCA;
        private System.Windows.Forms.Panel pnlUPCA_Q1;
        private System.Windows.Forms.Label lblOption5;
        private System.Windows.Forms.RadioButton rdoUPCA_Q1_1;
        private System.Windows.Forms.RadioButton rdoUPCA_Q1_2;
        private System.Windows.Forms.Panel pnlUPCA_Q2;
        private System.Windows.Forms.Label lblOption6;
        private System.Windows.Forms.RadioButton rdoUPCA_Q2_1;
        private System.Windows.Forms.RadioButton rdoUPCA_Q2_2;
        private System.Windows.Forms.Panel pnlUPCA_Q3;
        private System.Windows.Forms.Label lblOption7;
        private System.Windows.Forms.RadioButton rdoUPCA_Q3_1;
        private System.Windows.Forms.RadioButton rdoUPCA_Q3_2;
        private System.Windows.Forms.Panel pnlUPCALeadingCharacter;
        private System.Windows.Forms.Panel pnlUPCA_Q4;
        private System.Windows.Forms.Label lblOption8;
        private System.Windows.Forms.RadioButton rdoUPCA_Q4_1;
        private System.Windows.Forms.RadioButton rdoUPCA_Q4_2;
        private System.Windows.Forms.Panel panelDataRedundantUPCA;
        private System.Windows.Forms.Label lblOption9;
        private System.Windows.Forms.ComboBox cmbDataRedundantUPCA;
        private System.Windows.Forms.GroupBox grpUPCE;
        private System.Windows.Forms.Panel pnlUPCE_Q1;
        private System.Windows.Forms.Label lblOption10;
        private System.Windows.Forms.RadioButton rdoUPCE_Q1_1;
        private System.Windows.Forms.RadioButton rdoUPCE_Q1_2;
        private System.Windows.Forms.Panel pnlUPCE_Q2;
        private System.Windows.Forms.Label lblOption11;
        private System.Windows.Forms.RadioButton rdoUPCE_Q2_1;
        private System.Windows.Forms.RadioButton rdoUPCE_Q2_2;
        private System.Windows.Forms.Panel pnlUPCE_Q3;
        private System.Windows.Forms.Label lblOption12;
        private System.Windows.Forms.RadioButton rdoUPCE_Q3_1;
        private System.Windows.Forms.RadioButton rdoUPCE_Q3_2;
        private System.Windows.Forms.GroupBox grpEAN8;
        private System.Windows.Forms.Panel pnlEAN8_Q1;
        private System.Windows.Forms.Label lblOption13;
        private System.Windows.Forms.RadioButton rdoEAN8_Q1_1;
        private System.Windows.Forms.RadioButton rdoEAN8_Q1_2;
        private System.Windows.Forms.Panel pnlEAN8_Q2;
        private System.Windows.Forms.Label lblOption14;
        private System.Windows.Forms.RadioButton rdoEAN8_Q2_1;
        private System.Windows.Forms.RadioButton rdoEAN8_Q2_2;
        private System.Windows.Forms.Panel panelDataRedundantEAN8;
        private System.Windows.Forms.Label lblOption15;
        private System.Windows.Forms.ComboBox cmbDataRedundantEAN8;
        private System.Windows.Forms.GroupBox grpEAN13;
        private System.Windows.Forms.Panel pnlEAN13_Q1;
        private System.Windows.Forms.Label lblOption16;
        private System.Windows.Forms.RadioButton rdoEAN13_Q1_1;
        private System.Windows.Forms.RadioButton rdoEAN13_Q1_2;
        private System.Windows.Forms.Panel pnlEAN13_Q2;
        private System.Windows.Forms.Label lblOption17;
        private System.Windows.Forms.RadioButton rdoEAN13_Q2_1;
        private System.Windows.Forms.RadioButton rdoEAN13_Q2_2;
        private System.Windows.Forms.Panel pnlEAN13_Q3;
        private System.Windows.Forms.Label lblOption18;
        private System.Windows.Forms.RadioButton rdoEAN13_Q3_1;
        private System.Windows.Forms.RadioButton rdoEAN13_Q3_2;
        private System.Windows.Forms.Panel panelDataRedundantEAN13;
        private System.Windows.Forms.Label lblOption19;
        private System.Windows.Forms.ComboBox cmbDataRedundantEAN13;
        private System.Windows.Forms.CheckBox chkJANCodeEnable;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.ComboBox cmbSeparator;
        private System.Windows.Forms.Label lblFreeChar;
        private System.Windows.Forms.TextBox tbFreeChar;
        private System.Windows.Forms.GroupBox grpCode128;
        private System.Windows.Forms.Panel panelDataRedundantC128;
        private System.Windows.Forms.Label lblOption20;
        private System.Windows.Forms.ComboBox cmbDataRedundantC128;
        private System.Windows.Forms.Label lblOption21;
        private System.Windows.Forms.ComboBox cmbLengthRuleCode128;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.DomainUpDown dudLengthMinCode128;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DomainUpDown dudLengthMaxCode128;
        private System.Windows.Forms.Label labelCode128Warring;
        private System.Windows.Forms.GroupBox grpCode39;
        private System.Windows.Forms.Panel pnlCode39_Q1;
        private System.Windows.Forms.Label lblOption22;
        private System.Windows.Forms.RadioButton rdoCode39_Q1_1;
        private System.Windows.Forms.RadioButton rdoCode39_Q1_2;
        private System.Windows.Forms.Panel pnlCode39_Q2;
        private System.Windows.Forms.Label lblOption23;
        private System.Windows.Forms.RadioButton rdoCode39_Q2_1;
        private System.Windows.Forms.RadioButton rdoCode39_Q2_2;
        private System.Windows.Forms.Panel pnlCode39_Q3;
        private System.Windows.Forms.Label lblOption24;
        private System.Windows.Forms.RadioButton rdoCode39_Q3_1;
        private System.Windows.Forms.RadioButton rdoCode39_Q3_2;
        private System.Windows.Forms.RadioButton rdoCode39_Q3_3;
        private System.Windows.Forms.Panel pnlC32TransAChar;
        private System.Windows.Forms.Label lblOption25;
        private System.Windows.Forms.RadioButton rdoC32TransACharEnable;
        private System.Windows.Forms.RadioButton rdoC32TransACharDisable;
        private System.Windows.Forms.Panel panelDataRedundantC39;
        private System.Windows.Forms.Label lblOption26;
        private System.Windows.Forms.ComboBox cmbDataRedundantC39;
        private System.Windows.Forms.Label lblOption27;
        private System.Windows.Forms.ComboBox cmbLengthRuleCode39;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.DomainUpDown dudLengthMinCode39;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.DomainUpDown dudLengthMaxCode39;
        private System.Windows.Forms.Label labelCode39Warring;
        private System.Windows.Forms.GroupBox grpCode93;
        private System.Windows.Forms.Panel panelDataRedundantC93;
        private System.Windows.Forms.Label lblOption28;
        private System.Windows.Forms.ComboBox cmbDataRedundantC93;
        private System.Windows.Forms.Label lblOption29;
        private System.Windows.Forms.ComboBox cmbLengthRuleCode93;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.DomainUpDown dudLengthMinCode93;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.DomainUpDown dudLengthMaxCode93;
        private System.Windows.Forms.Label labelCode93Warring;
        private System.Windows.Forms.GroupBox grpCode11;
        private System.Windows.Forms.Panel pnlCode11_Q1;
        private System.Windows.Forms.Label lblOption30;
        private System.Windows.Forms.RadioButton rdoCode11_Q1_1;
        private System.Windows.Forms.RadioButton rdoCode11_Q1_2;
        private System.Windows.Forms.Panel pnlCode11_Q2;
        private System.Windows.Forms.Label lblOption31;
        private System.Windows.Forms.RadioButton rdoCode11_Q2_1;
        private System.Windows.Forms.RadioButton rdoCode11_Q2_2;
        private System.Windows.Forms.RadioButton rdoCode11_Q2_3;
        private System.Windows.Forms.Label lblOption32;
        private System.Windows.Forms.ComboBox cmbLengthRuleCode11;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.DomainUpDown dudLengthMinCode11;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.DomainUpDown dudLengthMaxCode11;
        private System.Windows.Forms.Label labelCode11Warring;
        private System.Windows.Forms.GroupBox grpCodabar;
        private System.Windows.Forms.Panel pnlCodabar_Q1;
        private System.Windows.Forms.Label lblOption33;
        private System.Windows.Forms.RadioButton rdoCodabar_Q1_1;
        private System.Windows.Forms.RadioButton rdoCodabar_Q1_2;
        private System.Windows.Forms.RadioButton rdoCodabar_Q1_3;
        private System.Windows.Forms.Panel pnlCodabar_Q2;
        private System.Windows.Forms.Label lblOption34;
        private System.Windows.Forms.RadioButton rdoCodabar_Q2_1;
        private System.Windows.Forms.RadioButton rdoCodabar_Q2_2;
        private System.Windows.Forms.Panel panelDataRedundantCBAR;
        private System.Windows.Forms.Label lblOption35;
        private System.Windows.Forms.ComboBox cmbDataRedundantCBAR;
        private System.Windows.Forms.Label lblOption36;
        private System.Windows.Forms.ComboBox cmbLengthRuleCodabar;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.DomainUpDown dudLengthMinCodabar;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.DomainUpDown dudLengthMaxCodabar;
        private System.Windows.Forms.Label labelCodabarWarring;
        private System.Windows.Forms.GroupBox grpMSI;
        private System.Windows.Forms.Panel pnlMSI_Q1;
        private System.Windows.Forms.Label lblOption37;
        private System.Windows.Forms.RadioButton rdoMSI_Q1_1;
        private System.Windows.Forms.RadioButton rdoMSI_Q1_2;
        private System.Windows.Forms.Panel pnlMSI_Q2;
        private System.Windows.Forms.Label lblOption38;
        private System.Windows.Forms.RadioButton rdoMSI_Q2_1;
        private System.Windows.Forms.RadioButton rdoMSI_Q2_2;
        private System.Windows.Forms.RadioButton rdoMSI_Q2_3;
        private System.Windows.Forms.RadioButton rdoMSI_Q2_4;
        private System.Windows.Forms.Label lblOption39;
        private System.Windows.Forms.ComboBox cmbLengthRuleMSI;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.DomainUpDown dudLengthMinMSI;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.DomainUpDown dudLengthMaxMSI;
        private System.Windows.Forms.Label labelCodeMSIWarring;
        private System.Windows.Forms.GroupBox grpInterleaved2of5;
        private System.Windows.Forms.Panel pnlInterleaved2of5_Q1;
        private System.Windows.Forms.Label lblOption40;
        private System.Windows.Forms.RadioButton rdoInterleaved2of5_Q1_1;
        private System.Windows.Forms.RadioButton rdoInterleaved2of5_Q1_2;
        private System.Windows.Forms.RadioButton rdoInterleaved2of5_Q1_3;
        private System.Windows.Forms.Panel pnlInterleaved2of5_Q2;
        private System.Windows.Forms.Label lblOption41;
        private System.Windows.Forms.RadioButton rdoInterleaved2of5_Q2_1;
        private System.Windows.Forms.RadioButton rdoInterleaved2of5_Q2_2;
        private System.Windows.Forms.Panel panelDataRedundantI25;
        private System.Windows.Forms.Label lblOption42;
        private System.Windows.Forms.ComboBox cmbDataRedundantI25;
        private System.Windows.Forms.Label lblOption43;
        private System.Windows.Forms.ComboBox cmbLengthRuleInterleaved2of5;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.DomainUpDown dudLengthMinInterleaved2of5;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.DomainUpDown dudLengthMaxInterleaved2of5;
        private System.Windows.Forms.Label labelInterleaved2of5Warring;
        private System.Windows.Forms.GroupBox grpMatrix2of5;
        private System.Windows.Forms.Panel panelMatrix2of5OptionalChecksum;
        private System.Windows.Forms.Panel pnlMatrix2of5_Q1;
        private System.Windows.Forms.Label lblOption44;
        private System.Windows.Forms.RadioButton rdoMatrix2of5_Q1_1;
        private System.Windows.Forms.RadioButton rdoMatrix2of5_Q1_2;
        private System.Windows.Forms.RadioButton rdoMatrix2of5_Q1_3;
        private System.Windows.Forms.Label lblOption45;
        private System.Windows.Forms.ComboBox cmbLengthRuleMatrix2of5;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.DomainUpDown dudLengthMinMatrix2of5;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.DomainUpDown dudLengthMaxMatrix2of5;
        private System.Windows.Forms.Label labelMatrix2of5Warring;
        private System.Windows.Forms.GroupBox grpStraight2of5;
        private System.Windows.Forms.Panel panelStraight2of5OptionalChecksum;
        private System.Windows.Forms.Panel pnlStraight2of5_Q1;
        private System.Windows.Forms.Label lblOption46;
        private System.Windows.Forms.RadioButton rdoStraight2of5_Q1_1;
        private System.Windows.Forms.RadioButton rdoStraight2of5_Q1_2;
        private System.Windows.Forms.RadioButton rdoStraight2of5_Q1_3;
        private System.Windows.Forms.GroupBox grpRSS;
        private System.Windows.Forms.Panel pnlRSS14_Q1;
        private System.Windows.Forms.Label lblOption47;
        private System.Windows.Forms.RadioButton rdoRSS14_Q1_1;
        private System.Windows.Forms.RadioButton rdoRSS14_Q1_2;
        private System.Windows.Forms.Panel pnlRSSExpanded_Q1;
        private System.Windows.Forms.Label lblOption48;
        private System.Windows.Forms.RadioButton rdoRSSExpanded_Q1_1;
        private System.Windows.Forms.RadioButton rdoRSSExpanded_Q1_2;
        private System.Windows.Forms.GroupBox grpPDF417;
        private System.Windows.Forms.Panel panelDataRedundantPDF417;
        private System.Windows.Forms.Label lblOption49;
        private System.Windows.Forms.ComboBox cmbDataRedundantPDF417;
        private System.Windows.Forms.GroupBox grpDataMatrix;
        private System.Windows.Forms.Panel pnlDataMatrix_Q1;
        private System.Windows.Forms.Label lblOption50;
        private System.Windows.Forms.RadioButton rdoDataMatrix_Q1_1;
        private System.Windows.Forms.RadioButton rdoDataMatrix_Q1_2;
        private System.Windows.Forms.Panel pnlDataMatrix_Q2;
        private System.Windows.Forms.Label lblOption51;
        private System.Windows.Forms.RadioButton rdoDataMatrix_Q2_1;
        private System.Windows.Forms.RadioButton rdoDataMatrix_Q2_2;
        private System.Windows.Forms.GroupBox grpQRCode;
        private System.Windows.Forms.Panel pnlQRCode_Q1;
        private System.Windows.Forms.Label lblOption52;
        private System.Windows.Forms.RadioButton rdoQRCode_Q1_1;
        private System.Windows.Forms.RadioButton rdoQRCode_Q1_2;
        private System.Windows.Forms.Panel pnlQRCode_Q2;
        private System.Windows.Forms.Label lblOption53;
        private System.Windows.Forms.RadioButton rdoQRCode_Q2_1;
        private System.Windows.Forms.RadioButton rdoQRCode_Q2_2;
        private System.Windows.Forms.GroupBox grpAztec;
        private System.Windows.Forms.Panel pnlAztec_Q1;
        private System.Windows.Forms.Label lblOption54;
        private System.Windows.Forms.RadioButton rdoAztec_Q1_1;
        private System.Windows.Forms.RadioButton rdoAztec_Q1_2;
        private System.Windows.Forms.TabControl tabDataEditingSub;
        private System.Windows.Forms.TabPage tabPrefixSuffix2;
        private System.Windows.Forms.TabPage tabTruncateReturn;
        private System.Windows.Forms.TabPage tabKeyboardOutput;
        private System.Windows.Forms.TabPage tabPrefixSuffix;
        private System.Windows.Forms.Label lblPrefixSuffixNote;
        internal System.Windows.Forms.Button btn2DgvPrefix;
        internal System.Windows.Forms.Button btn2DgvSuffix;
        private System.Windows.Forms.DataGridView dgvPrefixSuffix2;
        private System.Windows.Forms.Label lblTruncateReturnNote;
        private System.Windows.Forms.ComboBox cmb2Dgv;
        private System.Windows.Forms.NumericUpDown nud2Dgv1;
        private System.Windows.Forms.NumericUpDown nud2Dgv2;
        private System.Windows.Forms.DataGridView dgvTruncateRetrun;
        private System.Windows.Forms.Label lblPrefixSuffixOld;
        private System.Windows.Forms.GroupBox grpAIMID;
        private System.Windows.Forms.RadioButton rdoTransCodeNone;
        private System.Windows.Forms.RadioButton rdoTransCodeAIM;
        private System.Windows.Forms.RadioButton rdoTransCodeFactory;
        private System.Windows.Forms.CheckBox chkGS1128AIMIDEnable;
        private System.Windows.Forms.CheckBox chkGS12DAIMIDEnable;
        private System.Windows.Forms.GroupBox grpCase;
        private System.Windows.Forms.RadioButton rdoCapsLockOn;
        private System.Windows.Forms.RadioButton rdoCapsLockOff;
        private System.Windows.Forms.RadioButton rdoUpperCase;
        private System.Windows.Forms.RadioButton rdoLowerCase;
        private System.Windows.Forms.RadioButton rdoOverride;
        private System.Windows.Forms.GroupBox grpFunctionKeyMapping;
        private System.Windows.Forms.RadioButton rdoFunctionKeyMappingEnable;
        private System.Windows.Forms.RadioButton rdoFunctionKeyMappingDisable;
        private System.Windows.Forms.GroupBox grpFunctionKeyExtended;
        private System.Windows.Forms.RadioButton rdoFunctionKeyExtendedEnable;
        private System.Windows.Forms.RadioButton rdoFunctionKeyExtendedDisable;
        private System.Windows.Forms.GroupBox grpFNC1;
        private System.Windows.Forms.CheckBox chkEnFN1;
        private System.Windows.Forms.Label lblSetFN1;
        private System.Windows.Forms.ComboBox cmbFN1_1;
        private System.Windows.Forms.Label lblOption55;
        private System.Windows.Forms.ComboBox cmbFN1_2;
        private System.Windows.Forms.ComboBox cmbFN1_3;
        private System.Windows.Forms.Panel pnlModifier56;
        private System.Windows.Forms.Label lblOption57;
        private System.Windows.Forms.RadioButton rdoFN1None;
        private System.Windows.Forms.RadioButton rdoFN1Ctrl;
        private System.Windows.Forms.RadioButton rdoFN1Alt;
        private System.Windows.Forms.CheckBox chkEnFN1Numerickeypad;
        private System.Windows.Forms.GroupBox grpGS;
        private System.Windows.Forms.CheckBox chkEnGS;
        private System.Windows.Forms.Label lblSetGS;
        private System.Windows.Forms.ComboBox cmbGS_1;
        private System.Windows.Forms.Label lblOption58;
        private System.Windows.Forms.ComboBox cmbGS_2;
        private System.Windows.Forms.ComboBox cmbGS_3;
        private System.Windows.Forms.Panel pnlModifier59;
        private System.Windows.Forms.Label lblOption60;
        private System.Windows.Forms.RadioButton rdoGSNone;
        private System.Windows.Forms.RadioButton rdoGSCtrl;
        private System.Windows.Forms.RadioButton rdoGSAlt;
        private System.Windows.Forms.CheckBox chkEnGSNumerickeypad;
        private System.Windows.Forms.GroupBox grpJanpaneseEncoding;
        private System.Windows.Forms.CheckBox chkJanpaneseEncodingEnable;
        private System.Windows.Forms.GroupBox grpAUX;
        private System.Windows.Forms.CheckBox chkEnAUX;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.Label lblOption61;
        private System.Windows.Forms.Label lblJPOS;
        private System.Windows.Forms.Label lblOption62;
        private System.Windows.Forms.Label lblUSBStatus;
        private System.Windows.Forms.Panel pnlShowImage;
        private System.Windows.Forms.PictureBox picShowImage;
        private System.Windows.Forms.Button btnGetImage;
        private System.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.CheckBox chkContinueShowImage;
        private System.Windows.Forms.PictureBox picSaveImage;
        private System.Windows.Forms.GroupBox grpDeviceInfo;
        private System.Windows.Forms.Label lblOption63;
        private System.Windows.Forms.Label lblModelInfo;
        private System.Windows.Forms.Label lblOption64;
        private System.Windows.Forms.Label lblFwVersionInfo;
        private System.Windows.Forms.GroupBox grpFwUpdate;
        private System.Windows.Forms.Label lblOption65;
        private System.Windows.Forms.TextBox tbFwUpdatePath;
        private System.Windows.Forms.Button btBworse;
        private System.Windows.Forms.Label lblOption66;
        private System.Windows.Forms.Label lblFwUpdateModel;
        private System.Windows.Forms.Label lblOption67;
        private System.Windows.Forms.Label lblFwUpdateVersion;
        private System.Windows.Forms.Button btnFwUpdate;
        private System.Windows.Forms.GroupBox grpPort;
        private System.Windows.Forms.Label lblOption68;
        internal System.Windows.Forms.ComboBox cmbComPort;
        internal System.Windows.Forms.Button btnOpenClose;
        private System.Windows.Forms.GroupBox grpCommand;
        private System.Windows.Forms.Label lblOption69;
        private System.Windows.Forms.ComboBox cmbID;
        private System.Windows.Forms.Label lblOption70;
        private System.Windows.Forms.ComboBox cmbCMD;
        private System.Windows.Forms.Label lblOption71;
        private System.Windows.Forms.ComboBox cmbData;
        private System.Windows.Forms.Label lblOption72;
        private System.Windows.Forms.NumericUpDown nudDataNum1;
        private System.Windows.Forms.NumericUpDown nudDataNum2;
        private System.Windows.Forms.Label lblOption73;
        internal System.Windows.Forms.Button btnDataPerfixSufix;
        private System.Windows.Forms.Label lblOption74;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblOption75;
        private System.Windows.Forms.TextBox tbSendStream;
        internal System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ListBox lstMsg;
        private System.Windows.Forms.Button btnClear;
        private System.IO.Ports.SerialPort spShowImg;
        private System.Windows.Forms.SaveFileDialog sfdEZQR;
        private System.Windows.Forms.PrintDialog prdQRCode;
        private System.Drawing.Printing.PrintDocument pdcQRCode;
        private System.Windows.Forms.Timer tmrDetectDgvCurrentCell;
    }
}
