/*
 * Start window that finds a connected scanner device, over a USB virtual COM port or a
 * user-configured RS232 link, receives its configuration block over a serial port, and then hands
 * that data to the main menu window; it can also open the main menu offline with no device. Device
 * changes and the connect-mode combo box both lead to a private MSG_CONNECT message. The WndProc
 * branch for that message counts matching entries under the registry's driver service Enum keys,
 * resolves a port name and calls vStartRevData. vStartRevData opens spt1 and starts the SendFW
 * worker thread, which runs the sync handshake, reads the whole block and passes goMainMenu2fun
 * back to the UI thread with BeginInvoke. The worker and the UI thread share spt1, isSendFW and
 * aryConfigFirstByte, and isSendFW both starts and stops the worker loops. In UIType 1 the user
 * picks a COM port and presses Connect, and the version and model name are queried through
 * clsCommand instead of read from a received block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using System.Resources;
using Scan_Utility.Properties;

namespace Scan_Utility
{
    /// <summary>
    /// After the handoff this window is hidden and shows the main menu modally with itself as
    /// owner. When the main menu closes, the window is torn down.
    /// </summary>
    public class frmStartMenu : Form
    {
        #region Variables
        #region const
        /// <summary>
        /// Win32 system-command message and its close command; WndProc intercepts this pair to stop
        /// the worker and release the port when the window is closed.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;

        /// <summary>
        /// Device-change notification and its event codes; only DBT_DEVNODES_CHANGED triggers a
        /// reconnect, and the other two are only logged.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVNODES_CHANGED = 0x7;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        private const int WM_USER = 0x0400;
        /// <summary>
        /// Private progress message: wParam becomes the progress bar step, and lParam picks the
        /// status text (1 for data receive, 2 for form building).
        /// </summary>
        private const int MSG_PROGESS = WM_USER + 500;
        /// <summary>
        /// Private connect message: wParam selects WP_CONNECT_USB or WP_CONNECT_RS232; the handler
        /// acts on it only while bFirstEntry is still true.
        /// </summary>
        private const int MSG_CONNECT = WM_USER + 501;

        private const int WP_CONNECT_USB = 0x0;
        private const int WP_CONNECT_RS232 = 0x1;

        /// <summary>
        /// Number of digits in a firmware version; both the input box length limit and the
        /// Substring that extracts the version number use it.
        /// </summary>
        private const byte constFwVerDigitNum = 6;

        /// <summary>
        /// Firmware version thresholds compared numerically in iGetVersionCheck; a higher version
        /// unlocks more feature bits, and constZ5652uIdModeVer applies only to one model entry.
        /// </summary>
        private const int constRS232SettingVer = 180821;
        private const int constRS232BaudRateDefault9600Ver = 190613;
        private const int constShowImageVer = 200205;
        private const int constZ5652uIdModeVer = 200207;
        #endregion

        #region Enum
        /// <summary>
        /// Reason codes that SendFW stores in iErrorStatus and that vConnectError turns into a
        /// message.
        /// </summary>
        private enum ErrorStatus
        {
            ReadDataError = 1,
            ReadDataNotEnough = 2
        }
        #endregion

        #region Structure
        /// <summary>
        /// Registry lookup target: strSubKey names a driver service Enum key, and the two paths
        /// hold the same 21-character USB ID prefix in upper and lower case, because a registry
        /// entry may use either spelling.
        /// </summary>
        private struct KEY
        {
            public string strSubKey;
            public string strIDPathU;  // USB Vid 24EA Pid 0197
            public string strIDPathL;  // USB Vid 24ea Pid 0197
        }
        #endregion

        #region Controls
        private System.Windows.Forms.Label lblStep;
        private System.IO.Ports.SerialPort spt1;
        private System.Windows.Forms.PictureBox picConnectBarcode;
        private System.Windows.Forms.Label lblSkip;
        private System.Windows.Forms.ProgressBar pgbConnectStatus;
        private System.Windows.Forms.Label lblConnectStatus;
        private System.Windows.Forms.Label lblUserMsg;
        private System.Windows.Forms.ComboBox cmbConnectMode;
        private System.Windows.Forms.Label lblConnectMode;
        private System.Windows.Forms.Label lblModelType;
        private System.Windows.Forms.ComboBox cmbCOM;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.PictureBox picConnectBarcodeZ8082;
        #endregion

        #region private
        private System.ComponentModel.IContainer components = null;
        //Window Handle
        IntPtr mHandle;

        /// <summary>
        /// Reason for the last failed read, set by SendFW before vConnectError runs.
        /// </summary>
        int iErrorStatus = 0;
        /// <summary>
        /// Handshake strings used by SendFW: the device sends DevSync, the host answers with
        /// HostSync followed by a carriage return, and Echo is sent after the block has been read.
        /// </summary>
        public string szClientSync = String.Format("{0}", "DevSync");
        public string szHostSync = String.Format("{0}", "HostSync\r");
        public string szEcho = String.Format("{0}", "Echo");
        /// <summary>
        /// Selects the status texts in vStartRevData and is passed on to the main menu.
        /// </summary>
        string Language = "en-US";

        /// <summary>
        /// Worker thread running SendFW; vStartRevData replaces it, and it is stopped before the
        /// main menu opens or a new connect starts.
        /// </summary>
        Thread ThreadReceive = null;

        /// <summary>
        /// Received configuration block. Bytes 0-15 hold the model name and bytes 16-31 the version
        /// text, and goMainMenu2fun reads both from these offsets.
        /// </summary>
        byte[] aryConfigFirstByte;

        /// <summary>
        /// Shared with the worker thread. It is set when the port is open and SendFW should run,
        /// and cleared to end SendFW's loops: on window close, on a new connect attempt, or after
        /// the block has been read.
        /// </summary>
        bool isSendFW = false;

        int g_iConnectMode = 0;  //0: None   1: RS232   2: USB Vcom   3: USB Hid

        /// <summary>
        /// Cleared by SendFW once a block has been received; after that MSG_CONNECT is ignored, so
        /// device changes cannot restart the connect.
        /// </summary>
        bool bFirstEntry = true;

        /// <summary>
        /// Measures the 5 second limit SendFW allows for the full block to arrive; bConnectTimeout
        /// carries the timeout out of the wait loop.
        /// </summary>
        Stopwatch swConnectTimeout = new Stopwatch();
        bool bConnectTimeout = false;

        /// <summary>
        /// RS232 parameters as chosen in RS232_SelectBox. They are kept between dialogs so the next
        /// dialog opens with them, and goMainMenu2fun passes them to the main menu in RS232 mode.
        /// </summary>
        string strPortName = "";
        string strBaudRate = "";
        string strDataBit = "";
        string strParityCheck = "";
        string strStopBit = "";

        /// <summary>
        /// Count of device-node change notifications; it is only written to the debug log.
        /// </summary>
        int g_iChangeCnt = 0;
        /// <summary>
        /// One-shot flag set by vRS232Setting: the next GetSerialPortName call in RS232 mode
        /// returns spt1.PortName instead of searching the registry, and then clears the flag.
        /// </summary>
        bool bPortNameSelected = false;

        /// <summary>
        /// Throttles the message boxes in WndProc. A message is shown only when this watch is not
        /// running, and the watch is reset once 3 seconds have passed, so a burst of device events
        /// within about 3 seconds shows one message.
        /// </summary>
        Stopwatch swMsgShowDelay = new Stopwatch();

        /// <summary>
        /// Registry targets for the HID, USB virtual COM and USB-to-serial adapter entries;
        /// vKeyInit fills them in before any lookup.
        /// </summary>
        KEY g_keyHidUsb = new KEY();
        KEY g_keyUsbVCom = new KEY();
        KEY g_keyRS232Com = new KEY();

        /// <summary>
        /// Used only for its AssemblyProduct and AssemblyVersion values in the title bar.
        /// </summary>
        frmAboutBox about;
        #endregion
        #endregion

        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. cmbCOM and btnConnect start hidden until the constructor shows
        /// them for UIType 1, and the two barcode pictures show the same image at different sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartMenu));
            this.lblStep = new System.Windows.Forms.Label();
            this.spt1 = new System.IO.Ports.SerialPort(this.components);
            this.picConnectBarcode = new System.Windows.Forms.PictureBox();
            this.lblSkip = new System.Windows.Forms.Label();
            this.pgbConnectStatus = new System.Windows.Forms.ProgressBar();
            this.lblConnectStatus = new System.Windows.Forms.Label();
            this.lblUserMsg = new System.Windows.Forms.Label();
            this.cmbConnectMode = new System.Windows.Forms.ComboBox();
            this.lblConnectMode = new System.Windows.Forms.Label();
            this.lblModelType = new System.Windows.Forms.Label();
            this.cmbCOM = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.picConnectBarcodeZ8082 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectBarcodeZ8082)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStep
            // 
            this.lblStep.BackColor = System.Drawing.Color.Transparent;
            this.lblStep.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep.Location = new System.Drawing.Point(30, 22);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(479, 50);
            this.lblStep.TabIndex = 0;
            this.lblStep.Text = "Step 1. Please connect your device with a USB cable to get started.\r\nStep 2. Plea" +
    "se scan this barcode to enter setting mode.";
            // 
            // picConnectBarcode
            // 
            this.picConnectBarcode.BackColor = System.Drawing.SystemColors.Control;
            this.picConnectBarcode.BackgroundImage = global::Scan_Utility.Properties.Resources.SendConfig;
            this.picConnectBarcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picConnectBarcode.Location = new System.Drawing.Point(198, 90);
            this.picConnectBarcode.Name = "picConnectBarcode";
            this.picConnectBarcode.Size = new System.Drawing.Size(144, 144);
            this.picConnectBarcode.TabIndex = 1;
            this.picConnectBarcode.TabStop = false;
            // 
            // lblSkip
            // 
            this.lblSkip.BackColor = System.Drawing.Color.Transparent;
            this.lblSkip.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkip.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSkip.Location = new System.Drawing.Point(211, 326);
            this.lblSkip.Name = "lblSkip";
            this.lblSkip.Size = new System.Drawing.Size(298, 20);
            this.lblSkip.TabIndex = 0;
            this.lblSkip.Text = "Click here to skip this step.(Offline mode)";
            this.lblSkip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSkip.MouseLeave += new System.EventHandler(this.lblSkip_mouse_leave);
            this.lblSkip.Click += new System.EventHandler(this.lblSkip_Click);
            this.lblSkip.MouseHover += new System.EventHandler(this.lblSkip_mouse_hover);
            // 
            // pgbConnectStatus
            // 
            this.pgbConnectStatus.Location = new System.Drawing.Point(145, 248);
            this.pgbConnectStatus.Name = "pgbConnectStatus";
            this.pgbConnectStatus.Size = new System.Drawing.Size(260, 23);
            this.pgbConnectStatus.Step = 50;
            this.pgbConnectStatus.TabIndex = 3;
            // 
            // lblConnectStatus
            // 
            this.lblConnectStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectStatus.Location = new System.Drawing.Point(145, 274);
            this.lblConnectStatus.Name = "lblConnectStatus";
            this.lblConnectStatus.Size = new System.Drawing.Size(260, 26);
            this.lblConnectStatus.TabIndex = 0;
            this.lblConnectStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUserMsg
            // 
            this.lblUserMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblUserMsg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserMsg.Location = new System.Drawing.Point(33, 300);
            this.lblUserMsg.Name = "lblUserMsg";
            this.lblUserMsg.Size = new System.Drawing.Size(476, 26);
            this.lblUserMsg.TabIndex = 0;
            this.lblUserMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbConnectMode
            // 
            this.cmbConnectMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnectMode.Font = new System.Drawing.Font("Arial", 12F);
            this.cmbConnectMode.FormattingEnabled = true;
            this.cmbConnectMode.Location = new System.Drawing.Point(198, 58);
            this.cmbConnectMode.Name = "cmbConnectMode";
            this.cmbConnectMode.Size = new System.Drawing.Size(144, 26);
            this.cmbConnectMode.TabIndex = 9;
            this.cmbConnectMode.SelectedIndexChanged += new System.EventHandler(this.cmbConnectMode_SelectedIndexChanged);
            // 
            // lblConnectMode
            // 
            this.lblConnectMode.AutoSize = true;
            this.lblConnectMode.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectMode.Font = new System.Drawing.Font("Arial", 12F);
            this.lblConnectMode.Location = new System.Drawing.Point(78, 61);
            this.lblConnectMode.Name = "lblConnectMode";
            this.lblConnectMode.Size = new System.Drawing.Size(114, 18);
            this.lblConnectMode.TabIndex = 10;
            this.lblConnectMode.Text = "Connect Mode:";
            // 
            // lblModelType
            // 
            this.lblModelType.BackColor = System.Drawing.Color.Transparent;
            this.lblModelType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelType.ForeColor = System.Drawing.Color.Green;
            this.lblModelType.Location = new System.Drawing.Point(30, 326);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(180, 20);
            this.lblModelType.TabIndex = 0;
            this.lblModelType.Text = "Choose model type.";
            this.lblModelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModelType.MouseLeave += new System.EventHandler(this.lblModelType_MouseLeave);
            this.lblModelType.Click += new System.EventHandler(this.lblModelType_Click);
            this.lblModelType.MouseHover += new System.EventHandler(this.lblModelType_MouseHover);
            // 
            // cmbCOM
            // 
            this.cmbCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCOM.Font = new System.Drawing.Font("Arial", 12F);
            this.cmbCOM.FormattingEnabled = true;
            this.cmbCOM.Location = new System.Drawing.Point(348, 58);
            this.cmbCOM.Name = "cmbCOM";
            this.cmbCOM.Size = new System.Drawing.Size(144, 26);
            this.cmbCOM.TabIndex = 9;
            this.cmbCOM.Visible = false;
            // 
            // btnConnect
            // 
            this.btnConnect.BackColor = System.Drawing.Color.FloralWhite;
            this.btnConnect.Font = new System.Drawing.Font("Arial", 12F);
            this.btnConnect.Location = new System.Drawing.Point(198, 128);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(144, 73);
            this.btnConnect.TabIndex = 11;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Visible = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // picConnectBarcodeZ8082
            // 
            this.picConnectBarcodeZ8082.BackColor = System.Drawing.SystemColors.Control;
            this.picConnectBarcodeZ8082.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picConnectBarcodeZ8082.Image = global::Scan_Utility.Properties.Resources.SendConfig;
            this.picConnectBarcodeZ8082.Location = new System.Drawing.Point(219, 113);
            this.picConnectBarcodeZ8082.Name = "picConnectBarcodeZ8082";
            this.picConnectBarcodeZ8082.Size = new System.Drawing.Size(100, 100);
            this.picConnectBarcodeZ8082.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picConnectBarcodeZ8082.TabIndex = 12;
            this.picConnectBarcodeZ8082.TabStop = false;
            // 
            // frmStartMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundImage = global::Scan_Utility.Properties.Resources.backgroundImage2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(544, 367);
            this.Controls.Add(this.picConnectBarcodeZ8082);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.lblConnectMode);
            this.Controls.Add(this.cmbCOM);
            this.Controls.Add(this.cmbConnectMode);
            this.Controls.Add(this.pgbConnectStatus);
            this.Controls.Add(this.picConnectBarcode);
            this.Controls.Add(this.lblModelType);
            this.Controls.Add(this.lblSkip);
            this.Controls.Add(this.lblUserMsg);
            this.Controls.Add(this.lblConnectStatus);
            this.Controls.Add(this.lblStep);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmStartMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EZ Utility";
            this.Load += new System.EventHandler(this.frmStartMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picConnectBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectBarcodeZ8082)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Function Declare
        //Used to send a message to the window
        // Forwarded to the User32 stand-in (stubs/User32.cs): Mono's User32.dll never reaches WndProc.
        public static bool SendMessage(
            IntPtr hwnd,	//Window Handle
            int wMsg,		//Specifies the message to be sent.
            int wParam,		//Specifies additional message-specific information
            int lParam		//Specifies additional message-specific information
     ) => User32.SendMessage(hwnd, wMsg, wParam, lParam) != 0;
        #endregion

        #region Function
        /// <summary>
        /// Fills the three KEY targets. Each ID path is exactly 21 characters long, which matches
        /// the Remove(21) prefix comparison in bGetName and FindDevice.
        /// </summary>
        private void vKeyInit()
        {
            g_keyHidUsb.strSubKey = "SYSTEM\\CurrentControlSet\\Services\\HidUsb\\Enum";
            g_keyHidUsb.strIDPathU = "USB\\VID_24EA&PID_0197";  // USB Vid 24EA Pid 0197
            g_keyHidUsb.strIDPathL = "USB\\Vid_24ea&Pid_0197";  // USB Vid 24ea Pid 0197
            g_keyUsbVCom.strSubKey = "SYSTEM\\CurrentControlSet\\Services\\usbser\\Enum";
            g_keyUsbVCom.strIDPathU = "USB\\VID_24EA&PID_0187";  // USB Vid 24EA Pid 0187
            g_keyUsbVCom.strIDPathL = "USB\\Vid_24ea&Pid_0187";  // USB Vid 24ea Pid 0187
            g_keyRS232Com.strSubKey = "SYSTEM\\CurrentControlSet\\services\\Ser2pl\\Enum";
            g_keyRS232Com.strIDPathU = "USB\\VID_067B&PID_2303";  // USB Vid 067B Pid 2303
            g_keyRS232Com.strIDPathL = "USB\\Vid_067b&Pid_2303";  // USB Vid 067b Pid 2303
        }

        /// <summary>
        /// Display an input box/Get value from input box
        /// </summary>
        /// <param name="title">Title of input box</param>
        /// <param name="promptText">Message in input box</param>
        /// <param name="value">Value to be returned</param>
        /// <returns>Dialog result(OK/cancel)</returns>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form    form = new Form();
            Label   label = new Label();
            TextBox textBox = new TextBox();
            Button  buttonOk = new Button();
            Button  buttonCancel = new Button();

            //FirmwareVerInputCheck
            textBox.MaxLength = constFwVerDigitNum;
            // textBox_KeyPress drops every key except digits, backspace and Enter, so typed input
            // is at most six digits.
            textBox.KeyPress += new KeyPressEventHandler(textBox_KeyPress);

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Widens the dialog to fit the auto-sized label, with a minimum of 300: a label ending
            // at x 250 gives max(300, 260) = 300, and one ending at 420 gives 430.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // The text is copied back whatever the result, so callers check for OK before using
            // it.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }
        
        /// <summary>
        /// Prevent other character input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key. 0x08 is backspace and 0x0D is Enter; both are
            // kept so the text can be edited and confirmed.
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || ((e.KeyChar == 0x08)) ||
                ((e.KeyChar == 0x0D)))
                e.Handled = false;
            else e.Handled = true;
        }
        
        // Add for model name selection 2020/01/07
        /// <summary>
        /// Display an input box/Get value from input box
        /// </summary>
        /// <param name="title">Title of input box</param>
        /// <param name="promptText">Message in input box</param>
        /// <param name="value">Value to be returned</param>
        /// <returns>Dialog result(OK/cancel)</returns>
        public static DialogResult Model_SelectBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            ComboBox comboBox = new ComboBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            
            // Offers every model name; Array.IndexOf finds the default entry for the UI type by
            // its exact text.
            comboBox.Items.AddRange(clsUI.ModelNameText);
            if (clsUI.UIType == 0)
                comboBox.Text = clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-3272")];
            else if (clsUI.UIType == 1)
                comboBox.Text = clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra")];

            form.Text = title;
            label.Text = promptText;
            // The caller's current value is applied after the default, so reopening the box starts
            // from the previous choice when that choice names a list entry.
            comboBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            // The dialog is shrunk by 132 pixels: the combo box becomes 240 wide, the buttons move
            // left by the same amount, and the client width becomes 264.
            int my = 132;  // my : move x
            label.SetBounds(9, 20, 372, 13);
            comboBox.SetBounds(12, 36, 372 - my, 20);
            buttonOk.SetBounds(228 - my, 72, 75, 23);
            buttonCancel.SetBounds(309 - my, 72, 75, 23);

            label.AutoSize = true;
            comboBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396 - my, 107);
            form.Controls.AddRange(new Control[] { label, comboBox, buttonOk, buttonCancel });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            DialogResult dialogResult = form.ShowDialog();
            // Unlike InputBox, the value is written back only on OK, so Cancel keeps the caller's
            // model name.
            if (dialogResult == DialogResult.OK)
                value = comboBox.Text;
            form.Dispose();
            return dialogResult;
        }

        // RS232 Setting 20180821
        public static DialogResult RS232_SelectBox(string title, string promptText, byte iVer, ref string portName, ref string baudRate, ref string dataBit, ref string parityCheck, ref string stopBit)
        {
            Form form = new Form();
            Label label = new Label();
            ComboBox cbPortName = new ComboBox();
            ComboBox cbBaudRate = new ComboBox();
            ComboBox cbDataBit = new ComboBox();
            ComboBox cbParityCheck = new ComboBox();
            ComboBox cbStopBit = new ComboBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            cbPortName.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDataBit.DropDownStyle = ComboBoxStyle.DropDownList;
            cbParityCheck.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStopBit.DropDownStyle = ComboBoxStyle.DropDownList;

            // iVer is a feature mask from iGetVersionCheck. When the BaudRate bit is set, only the
            // port box stays enabled, and the line settings keep the values filled in below.
            if ((iVer & (1 << (int)clsDefine_File.MAIN_UTILITY_FUN.BaudRate)) == (1 << (int)clsDefine_File.MAIN_UTILITY_FUN.BaudRate))
            {
                cbBaudRate.Enabled = false;
                cbDataBit.Enabled = false;
                cbParityCheck.Enabled = false;
                cbStopBit.Enabled = false;
            }

            // Lists every serial port name the system reports. With an empty list the port text
            // stays empty, and vRS232Setting then treats OK like Cancel.
            string[] ports = SerialPort.GetPortNames();

            cbPortName.Items.AddRange(ports);
            cbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            cbDataBit.Items.AddRange(new object[] {
            "CS8",
            "CS7"});
            cbParityCheck.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            cbStopBit.Items.AddRange(new object[] {
            "1 bit",
            "2 bit"});

            // Defaults are set first, and the caller's values from the previous dialog are then
            // applied over them.
            if (ports.Length >= 1) cbPortName.Text = ports[0];
            cbBaudRate.Text = "115200";
            cbDataBit.Text = "CS8";
            cbParityCheck.Text = "None";
            cbStopBit.Text = "1 bit";

            form.Text = title;
            label.Text = promptText;

            cbPortName.Text = portName;
            cbBaudRate.Text = baudRate;
            cbDataBit.Text = dataBit;
            cbParityCheck.Text = parityCheck;
            cbStopBit.Text = stopBit;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            int tb = 5;
            int th = 20;
            // Row pitch is tb + th = 25 pixels, and ty = 100 is the height of the four extra rows.
            // The boxes sit at y 36, 61, 86, 111 and 136, the buttons at y 172, and the client
            // area is 264 by 207.
            int ty = (tb + th) * 4;
            int my = 132;  // my : move x
            label.SetBounds(9, 20, 372, 13);
            cbPortName.SetBounds(12, 36, 372 - my, 20);
            cbBaudRate.SetBounds(12, 36 + (tb + th), 372 - my, 20);
            cbDataBit.SetBounds(12, 36 + (tb + th)*2, 372 - my, 20);
            cbParityCheck.SetBounds(12, 36 + (tb + th) * 3, 372 - my, 20);
            cbStopBit.SetBounds(12, 36 + (tb + th) * 4, 372 - my, 20);
            buttonOk.SetBounds(228 - my, 72 + ty, 75, 23);
            buttonCancel.SetBounds(309 - my, 72 + ty, 75, 23);

            label.AutoSize = true;
            cbPortName.Anchor |= AnchorStyles.Right;
            cbBaudRate.Anchor |= AnchorStyles.Right;
            cbDataBit.Anchor |= AnchorStyles.Right;
            cbParityCheck.Anchor |= AnchorStyles.Right;
            cbStopBit.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396 - my, 107 + ty);
            form.Controls.AddRange(new Control[] { label, cbPortName, cbBaudRate, cbDataBit, cbParityCheck, cbStopBit, buttonOk, buttonCancel });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // All five choices are copied back even on Cancel; vRS232Setting uses them only after
            // OK.
            portName = cbPortName.Text;
            baudRate = cbBaudRate.Text;
            dataBit = cbDataBit.Text;
            parityCheck = cbParityCheck.Text;
            stopBit = cbStopBit.Text;
            form.Dispose();
            return dialogResult;
        }
        #endregion

        #region Loading Form
        public frmStartMenu()
        {
            InitializeComponent();

            // The KEY targets must be filled before any device lookup in WndProc.
            vKeyInit();

            lblStep.BackColor = Color.Transparent;
            lblSkip.BackColor = Color.Transparent;
            lblConnectStatus.BackColor = Color.Transparent;
            lblUserMsg.BackColor = Color.Transparent;

            // UIType 1 uses a manual port choice with the Connect button, while UIType 0 connects
            // automatically when a device appears.
            if (clsUI.UIType == 0)
            {
                cmbCOM.Visible = false;
                btnConnect.Visible = false;
            }
            else if (clsUI.UIType == 1)
            {
                cmbCOM.Visible = true;
                btnConnect.Visible = true;
            }

            // Forces the handle to be created and keeps its value for the SendFW worker, which
            // sends progress messages through it instead of reading Handle from another thread.
            mHandle = this.Handle;

            LanguageSetting();

            about = new frmAboutBox();
            about.Dispose();
        }

        /// <summary>
        /// Main menu built by goMainMenu2fun or by the offline entry points. It stays null until
        /// then, which WndProc checks before touching it.
        /// </summary>
        frmMainMenu main;

        /// <summary>
        /// Variable shared with another thread
        /// </summary>
        public string g_strPortName;

        /// <summary>
        /// Give value to variable
        /// </summary>
        private void LanguageSetting()
        {
            // Picks the step text for the UI type from the English resource class.
            if (clsUI.UIType == 0)
                lblStep.Text = English.MainMenuStep3 + "\r\n";
            else if (clsUI.UIType == 1)
                lblStep.Text = English.MainMenuStep4 + "\r\n";

            lblSkip.Text = English.SkipThisStep;
        }

        /// <summary>
        /// Save config and enter main menu
        /// </summary>
        private void goMainMenu2fun()
        {
            {
                main = new frmMainMenu(this,true);
                main.fStartMenu = this;

                // Visibility of the image menu item and tab comes from clsDeviceData flags; the
                // version check further down can also remove the tab.
                main.mnItmShowImg.Visible = clsDeviceData.bMenuShowImg;
                if (!clsDeviceData.bTabShowImage)
                    main.tabShowImage.Parent = null;

                byte[] aryFwVer = new byte[16];
                int iFwVer = 0;
                string strModelName = "";

                // UIType 0 takes the model and version from the block SendFW received, so
                // aryConfigFirstByte must already hold that block.
                if (clsUI.UIType == 0)
                {
                    Array.Copy(aryConfigFirstByte, 16, aryFwVer, 0, 16);
                    // The six characters after a two-character prefix form the number: if the
                    // version field starts with two prefix characters followed by 190613, iFwVer
                    // is 190613. Non-digit characters in that range make Convert.ToInt32 throw.
                    iFwVer = Convert.ToInt32(Encoding.Default.GetString(aryFwVer).Substring(2, constFwVerDigitNum));  // Ver 150314->150314
                    // The model name is the first 16 bytes as ASCII; any trailing bytes in that
                    // range stay part of the string, which affects the name comparison below.
                    strModelName = Encoding.ASCII.GetString(aryConfigFirstByte, 0, 16);
                }
                else if (clsUI.UIType == 1)
                {
                    // UIType 1 has no received block. It asks the device through clsCommand on
                    // spt1, which btnConnect_Click opened, and builds a zeroed buffer of
                    // iConfigSize bytes laid out like a received block.
                    main.EZCommand = new clsCommand(spt1, pgbConnectStatus);
                    aryConfigFirstByte = new byte[clsDeviceData.iConfigSize];

                    byte[] bytVerNum = null;
                    bytVerNum = main.EZCommand.aryGetVersion();
                    if (bytVerNum != null)
                    {
                        iFwVer = Convert.ToInt32(Encoding.Default.GetString(bytVerNum).Substring(2, constFwVerDigitNum));
                        // The version bytes go to offset 16, following the block layout.
                        Array.Copy(bytVerNum, 0, aryConfigFirstByte, 16, bytVerNum.Length);
                    }
                    else
                    {
                        // Application.Exit does not stop this method, so it returns here and the
                        // main menu is not built without a version.
                        MessageBox.Show("Get version fail");
                        Application.Exit();
                        return;
                    }

                    byte[] bytModelName = null;
                    bytModelName = main.EZCommand.aryGetModelName();
                    if (bytModelName != null)
                    {
                        strModelName = Encoding.ASCII.GetString(bytModelName, 0, bytModelName.Length);
                        // The name bytes go to offset 0, following the block layout.
                        Array.Copy(bytModelName, 0, aryConfigFirstByte, 0, bytModelName.Length);
                    }
                    else
                    {
                        // A failed name query shows the same message and takes the same exit path
                        // as a failed version query.
                        MessageBox.Show("Get version fail");
                        Application.Exit();
                        return;
                    }                    

                    // From here on, the main menu handles incoming data on the same port.
                    main.EZCommand.spt.DataReceived += new SerialDataReceivedEventHandler(main.DataReceived);
                }

                // Must run before config is constructed below, because config takes iVersionCheck;
                // the 0x04 bit decides whether the image tab stays.
                main.iVersionCheck = iGetVersionCheck(iFwVer);
                if (!((main.iVersionCheck & 0x04) == 0x04))
                    main.tabShowImage.Parent = null;

                // Flags a mismatch between the model name from the device and
                // clsDeviceData.strModelNameDevice; any difference counts, including trailing
                // bytes.
                if (string.Compare(strModelName, clsDeviceData.strModelNameDevice) != 0)
                    main.bDevDiff = true;

                // Line settings are handed over only in RS232 mode, where strBaudRate holds a
                // number chosen in RS232_SelectBox.
                if (g_iConnectMode == (int)clsDefine.CONNECT_MODE.RS232)
                {
                    main.iRs232BaudRate = Convert.ToInt32(strBaudRate);
                    main.strDataBit = strDataBit;
                    main.strParityCheck = strParityCheck; 
                    main.strStopBit = strStopBit;
                }

                main.iConnectMode = g_iConnectMode;
                main.Language = this.Language;
                main.DecoderConfig = new config(main.iConnectMode, main.iVersionCheck);
                // Loads the received or queried bytes into the main menu's configuration.
                main.SetArray2Config(aryConfigFirstByte);

                main.getDeviceConnectMode();

                if (ThreadReceive != null) ThreadReceive.Abort();


                // UIType 0 closes the port here, though SendFW has already closed it on the normal
                // path. UIType 1 keeps the port open because EZCommand and the DataReceived
                // handler use it.
                if (clsUI.UIType == 0)
                {
                    if (spt1.IsOpen) spt1.Close();
                }

                // Shows the main menu modally with this window as owner. Control returns here only
                // after the main menu closes, and the handle is then destroyed.
                this.Hide();
                main.ShowDialog(this);
                main.Dispose();
                this.DestroyHandle();
                // Mono: Application.Exit/Restart in the main window ends only its loop, and disposes this one.
                if (this.IsDisposed) Environment.Exit(0);
            }
        }

        /// <summary>
        /// Save config and enter Offline main menu
        /// </summary>
        private void goOfflineMainMenu2fun()
        {
            {
                // Offline entry without a firmware version; iVersionCheck is not assigned here.
                main = new frmMainMenu(this, false);
                main.fStartMenu = this;

                if (clsUI.UIType == 1)
                {
                    // UIType 1 still gets a command object on spt1, but sending is disabled
                    // because no device is connected.
                    main.EZCommand = new clsCommand(spt1, pgbConnectStatus);
                    main.btnSend.Enabled = false;
                }

                vRunMainMenu();
            }
        }

        /// <summary>
        /// Save config and enter Offline main menu
        /// </summary>
        /// <param name="iFwVer">Firmware version</param>
        private void goOfflineMainMenu2fun( int iFwVer)
        {
            {
                // Offline entry with a typed firmware version, which sets the feature mask the
                // same way a connected device's version would.
                main = new frmMainMenu(this, false);
                main.fStartMenu = this;
                main.iVersionCheck = iGetVersionCheck(iFwVer);

                vRunMainMenu();
            }
        }

        /// <summary>
        /// Confirm the firmware version from 150314->150314
        /// </summary>
        /// <param name="fwVer"></param>
        /// <returns>The function number supported correspond to the firmware version</returns> 
        private byte iGetVersionCheck(int fwVer)
        {
            byte iCheckVer = 0;   // default set 0 (disable all)

            // Thresholds are tried from the highest down, so each version gets the fullest mask it
            // qualifies for: 200205 or later gets DecodeFun, BaudRate and ShowImg, 190613 or later
            // gets DecodeFun and BaudRate, 180821 or later only DecodeFun, and anything lower gets
            // 0. Example: 195000 fails the first test and passes the second.
            if (fwVer >= constShowImageVer)   // bit: 111, Show picture capability
                iCheckVer = (byte)(1 << (int)clsDefine_File.MAIN_UTILITY_FUN.DecodeFun
                | 1 << (int)clsDefine_File.MAIN_UTILITY_FUN.BaudRate | 1 << (int)clsDefine_File.MAIN_UTILITY_FUN.ShowImg);
            else if (fwVer >= constRS232BaudRateDefault9600Ver)    // bit: 011, Code id settings, BaudRate default 9600 and allows to view picture
                iCheckVer = (byte)(1 << (int)clsDefine_File.MAIN_UTILITY_FUN.DecodeFun
                | 1 << (int)clsDefine_File.MAIN_UTILITY_FUN.BaudRate);
            else if (fwVer >= constRS232SettingVer)  // bit: 001, Code id settings only
                iCheckVer = (byte)(1 << (int)clsDefine_File.MAIN_UTILITY_FUN.DecodeFun);
            else                                          // bit: 000, All disables
                iCheckVer = 0;

            // Special case for Z-5652 ultra
            if (strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra")])
            {
                // For that one model, version 200207 or later adds the ImagingMode bit on top of
                // the mask above. The check reads the strModelName field, so the model must be
                // chosen before this runs.
                if (fwVer >= constZ5652uIdModeVer)    // bit: 1100 + 011, support ID mode set
                    iCheckVer = (byte)(1 << (int)clsDefine_File.MAIN_UTILITY_FUN.ImagingMode
                        | iCheckVer);
            }
            
            return iCheckVer;
        }

        /// <summary>
        /// Common tail of both offline entries: builds the decoder config from whatever
        /// iConnectMode and iVersionCheck main holds, prepares the offline UI, then hides this
        /// window and runs the main menu modally.
        /// </summary>
        private void vRunMainMenu()
        {
            main.Language = this.Language;
            {
                main.DecoderConfig = new config(main.iConnectMode, main.iVersionCheck);
                main.preSetUI();
                main.OfflineModeSettings();
            }

            // Releases the receive thread and the port, so the offline menu starts with nothing
            // pending on spt1.
            if (ThreadReceive != null) ThreadReceive.Abort();
            if (spt1.IsOpen) spt1.Close();
            this.Hide();
            main.ShowDialog(this);
            main.Dispose();
            this.DestroyHandle();
            // Mono: Application.Exit/Restart in the main window ends only its loop, and disposes this one.
            if (this.IsDisposed) Environment.Exit(0);
        }
        #endregion

        #region Connect to Serial Port Device
        // RS232 Setting 20180821

        #region Delegate
        /// <summary>
        /// Delegate an event that handles connect status when starting the connection.
        /// </summary>
        private delegate void goConnectError();
        /// <summary>
        /// Delegate an event that Enter main menu
        /// </summary>
        private delegate void goMainMenu2();
        #endregion

        /// <summary>
        /// Runs on the UI thread through BeginInvoke from SendFW. After the message the whole
        /// application restarts, so a failed read starts over in a fresh process.
        /// </summary>
        private void vConnectError()
        {
            if (iErrorStatus == (int)ErrorStatus.ReadDataError)
            {
                MessageBox.Show("Device connect timeout !");
            }

            else if (iErrorStatus == (int)ErrorStatus.ReadDataNotEnough)
            {
                MessageBox.Show("Please check data mount of the device config !");
            }

            Application.Restart();
        }

        /// <summary>
        /// Start load mode setting.
        /// </summary>
        public void SendFW()
        {
            string strGetData = "";

            // Twenty polls of 10 ms give about 200 ms per attempt to see DevSync, after which the
            // outer loop waits 500 ms and tries again.
            byte iTimeout = 20;

            Debug.WriteLine("Start SendFW");

            while (isSendFW)
            {
                // Compares only the first 5 characters of the latest ReadExisting result with
                // DevSync. Each read replaces strGetData, so the prefix must begin a single read.
                while ((string.Compare( strGetData,0, szClientSync,0,5) != 0) && iTimeout != 0)
                {
                    if (isSendFW)
                        strGetData = spt1.ReadExisting();
                    Thread.Sleep(10);
                    iTimeout--;
                }

                // A nonzero count means DevSync was seen before the polls ran out.
                if (iTimeout != 0)
                {

                    // Repeats HostSync every 500 ms until the device answers with any byte; this
                    // loop has no timeout, and it ends (as does this reader) once isSendFW is
                    // cleared, e.g. when the window closes the port.
                    while (isSendFW && spt1.BytesToRead == 0)
                    {
                        spt1.Write(this.szHostSync);
                        Debug.WriteLine("serialPort1.Write(szHostSync)");
                        Thread.Sleep(500);
                    }
                    if (!isSendFW)
                        break;

                    Debug.WriteLine("g_iChangeCnt = " + g_iChangeCnt);

                    swConnectTimeout.Start();
                    // Busy-waits for at least iConfigSize bytes; after 5 seconds it records
                    // ReadDataNotEnough and leaves with bConnectTimeout set.
                    while (spt1.BytesToRead < clsDeviceData.iConfigSize)
                    {
                        if (swConnectTimeout.Elapsed.TotalSeconds >= 5)
                        {
                            iErrorStatus = (int)ErrorStatus.ReadDataNotEnough;
                            bConnectTimeout = true;
                            break;
                        }
                    }
                    Debug.WriteLine("swConnectTimeout.Elapsed.TotalSeconds = " + swConnectTimeout.Elapsed.TotalSeconds);
                    swConnectTimeout.Stop();
                    swConnectTimeout.Reset();

                    // The error is reported on the UI thread, which restarts the application, and
                    // this worker returns at once.
                    if (bConnectTimeout)
                    {
                        bConnectTimeout = false;
                        this.BeginInvoke(new goConnectError(vConnectError));
                        return;
                    }

                    Debug.WriteLine("serialPort1.BytesToRead = " + spt1.BytesToRead);
                    Debug.WriteLine("clsDeviceData.iConfigSize = " + clsDeviceData.iConfigSize);
                    // The buffer takes every byte waiting at this moment, which can be more than
                    // the expected size, and iConfigSize is updated to the actual length for later
                    // users.
                    aryConfigFirstByte = new byte[spt1.BytesToRead];
                    clsDeviceData.iConfigSize = aryConfigFirstByte.Length;
                    for (int i = 0; i < aryConfigFirstByte.Length; i++)
                    {
                        if (i == 7)  //id mode can't skip
                            if (string.Compare(Encoding.UTF8.GetString(aryConfigFirstByte), "DevSync") == 0)
                                i = 0;


                        // Every tenth byte sends a progress step of 60 with status code 1. The
                        // bar's default Maximum of 100 caps the value, so it shows 60 after the
                        // first step and 100 from the second on.
                        if (i % 10 == 0)
                            SendMessage(mHandle, MSG_PROGESS, 60, 1);
                        // At byte 449 the bar is forced to full (on the UI thread, which owns it)
                        // and the label switches to "form is building".
                        if (i == 449)
                        {
                            this.Invoke(new MethodInvoker(delegate { pgbConnectStatus.Value = 100; }));
                            SendMessage(mHandle, MSG_PROGESS, 80,2);
                        }                       

                      aryConfigFirstByte[i] = (byte)spt1.ReadByte();                       
                    }
                    Debug.WriteLine("Read" + aryConfigFirstByte.Length + "bytes!");
                    
                    // Echo confirms receipt. The port is then closed and disposed, because in
                    // UIType 0 goMainMenu2fun reads only the buffered block.
                    spt1.Write(this.szEcho);
                    spt1.Close();
                    spt1.Dispose();
                    // From now on MSG_CONNECT is ignored, so further device changes cannot restart
                    // the connect.
                    bFirstEntry = false;

                    Thread.Sleep(500);
                    
                    // Opens the main menu on the UI thread; clearing isSendFW afterwards ends this
                    // loop.
                    this.BeginInvoke(new goMainMenu2(goMainMenu2fun));
                    isSendFW = false;
                }
                // Reset for the next attempt after DevSync was missed.
                iTimeout = 20;
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Reads the Enum entry named num and keeps it only if its first 21 characters match either
        /// ID spelling; it then reads PortName from that device's Device Parameters key. The entry
        /// must be longer than 21 characters, so a bare ID without an instance part never matches.
        /// </summary>
        private bool bGetName(string strSubKey, string strIDPathU, string strIDPathL, ref string strGetName, int num)
        {
            RegistryKey RegDevice = Registry.LocalMachine.OpenSubKey(strSubKey);
            string subkey = "";
            if (RegDevice != null)
            {
                subkey = Convert.ToString(RegDevice.GetValue(num.ToString()));
                if (subkey.Length > 21)
                {
                    if ((subkey.Remove(21) == strIDPathU) || (subkey.Remove(21) == strIDPathL))
                    {
                        string reg_path = @"SYSTEM\CurrentControlSet\Enum\" + subkey + @"\Device Parameters";
                        RegistryKey RegDevice2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(reg_path);
                        strGetName = Convert.ToString(RegDevice2.GetValue("PortName"));
                        RegDevice2.Close();
                        RegDevice.Close();
                        return true;
                    }
                }
                RegDevice.Close();
            }
            else Debug.WriteLine("RegDevice = null");

            return false;
        }

        /// <summary>
        /// Get USB ports for num(if device connect mode is RS232, just find True for g_iConnectMode)
        /// </summary>
        /// <param name="strPortName">USB ports</param>
        /// <param name="deviceNum">Ports number</param>
        /// <returns></returns>
        public bool GetSerialPortName(ref string strPortName,int deviceNum)
        {
            // Resolves a port name for the current g_iConnectMode at Enum index deviceNum; HID has
            // no COM port, so that mode returns false.
            if (g_iConnectMode == (int)clsDefine.CONNECT_MODE.USB_HID)
            {
                #region Hid
                return false;
                #endregion
            }
            else if (g_iConnectMode == (int)clsDefine.CONNECT_MODE.USB_VCOM)
            {
                return bGetName(g_keyUsbVCom.strSubKey, g_keyUsbVCom.strIDPathU, g_keyUsbVCom.strIDPathL, ref strPortName,deviceNum);
            }
            else if (g_iConnectMode == (int)clsDefine.CONNECT_MODE.RS232)
            {
                // A port chosen in the RS232 dialog is used once; later calls search the adapter's
                // registry entries again.
                if (bPortNameSelected)
                {
                    bPortNameSelected = false;
                    strPortName = spt1.PortName;
                    return true;
                }
                else
                {
                    return bGetName(g_keyRS232Com.strSubKey, g_keyRS232Com.strIDPathU, g_keyRS232Com.strIDPathL, ref strPortName, deviceNum);
                }
            }
            return false;
            
        }

        /// <summary>
        /// Same lookup as the overload above, fixed to the first Enum entry, named 0.
        /// </summary>
        private bool bGetName(string strSubKey, string strIDPathU, string strIDPathL, ref string strGetName)
        {
            RegistryKey RegDevice = Registry.LocalMachine.OpenSubKey(strSubKey);
            string subkey = "";
            if (RegDevice != null)
            {
                subkey = Convert.ToString(RegDevice.GetValue("0"));
                if (subkey.Length > 21)
                {
                    if ((subkey.Remove(21) == strIDPathU) || (subkey.Remove(21) == strIDPathL))
                    {
                        string reg_path = @"SYSTEM\CurrentControlSet\Enum\" + subkey + @"\Device Parameters";
                        RegistryKey RegDevice2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(reg_path);
                        strGetName = Convert.ToString(RegDevice2.GetValue("PortName"));
                        RegDevice2.Close();
                        RegDevice.Close();
                        return true;
                    }
                }
                RegDevice.Close();
            }
            else Debug.WriteLine("RegDevice = null");

            return false;
        }

        /// <summary>
        /// Get USB ports
        /// </summary>
        /// <param name="strPortName">USB ports</param>
        /// <returns></returns>
        public bool GetSerialPortName( ref string strPortName)
        {
            // Single-device form used by vStartRevData and the one-device case in WndProc; it
            // looks only at Enum entry 0.
            if (g_iConnectMode == (int)clsDefine.CONNECT_MODE.USB_HID)
            {
                #region Hid
                return false;
                #endregion
            }
            else if (g_iConnectMode == (int)clsDefine.CONNECT_MODE.USB_VCOM)
            {
                return bGetName(g_keyUsbVCom.strSubKey, g_keyUsbVCom.strIDPathU, g_keyUsbVCom.strIDPathL, ref strPortName);
            }
            else if (g_iConnectMode == (int)clsDefine.CONNECT_MODE.RS232)
            {
                if (bPortNameSelected)
                {
                    bPortNameSelected = false;
                    strPortName = spt1.PortName;
                    return true;
                }
                else
                {
                    return bGetName(g_keyRS232Com.strSubKey, g_keyRS232Com.strIDPathU, g_keyRS232Com.strIDPathL, ref strPortName);
                }
            }
            return false;
        }

        /// <summary>
        /// Get USB Descriptions and return the device number
        /// </summary>
        /// <param name="strSubKey">Unique Identifier</param>
        /// <param name="strIDPathU">Vender ID is upper case</param>
        /// <param name="strIDPathL">Vender ID is lower case</param>
        /// <param name="iDeviceNum">Get Device Number</param>
        /// <returns>Find target True or False</returns>
        public bool FindDevice(string strSubKey, string strIDPathU, string strIDPathL, ref int iDeviceNum)
        {
            // Counts matches over entries 0 to Count-1 of the Enum key. iDeviceNum is reset only
            // when the key exists, so callers start it at 0.
            bool bFindDevice = false;
            // 分開判斷VCom 和 HID
            /*
             * USB VID_24EA + PID_0187
             * USB VID_24EA + PID_0197
             */

            RegistryKey RegDevice = Registry.LocalMachine.OpenSubKey(strSubKey);
            if (RegDevice != null)
            {
                // The service's Enum key lists its device instances as values named 0, 1, 2 and so
                // on, with their number in Count.
                int iMaxLength = (int)RegDevice.GetValue("Count");
                iDeviceNum = 0;

                for (int i = 0; i < iMaxLength; i++)
                {                    
                    string regSubKey = Convert.ToString(RegDevice.GetValue(i.ToString()));
                    if (regSubKey.Length > 21)
                    {
                        if ((regSubKey.Remove(21) == strIDPathU) || (regSubKey.Remove(21) == strIDPathL))
                        {
                            iDeviceNum++;
                        }
                    }
                }

                // UIType 0 accepts exactly one matching device, and UIType 1 accepts any number.
                // The count is returned either way, so WndProc can still detect several devices:
                // two VCOM entries return false under UIType 0 with iDeviceNum set to 2.
                if (clsUI.UIType == 0)
                {
                    if (iDeviceNum == 1)
                        bFindDevice = true;
                }
                else if (clsUI.UIType == 1)
                {
                    if (iDeviceNum > 0)
                        bFindDevice = true;
                }
                RegDevice.Close();
            }


            return bFindDevice;
        }

        /// <summary>
        /// Opens spt1 on the device's port and starts SendFW. It does nothing while isSendFW is
        /// set, and it clears isSendFW when no port name is found.
        /// </summary>
        private void vStartRevData()
        {
            if (GetSerialPortName(ref g_strPortName))
            {                
                if (isSendFW)
                {                    
                    System.Diagnostics.Debug.WriteLine("Others USB device!!!");
                }
                else
                {
                    Debug.WriteLine("Success ->" + g_strPortName + " - " + spt1.IsOpen);
                    spt1.PortName = g_strPortName;
                    // Both handshake lines are turned off before the port is opened.
                    spt1.RtsEnable = false; ;  //RTS:Request to Send 
                    spt1.DtrEnable = false;  //DTR:Request Data Terminal Ready

                    pgbConnectStatus.Visible = true;
                    lblConnectStatus.Visible = true;
                    
                    // Status texts follow Language, and any value other than the two listed uses
                    // the English resources.
                    if (Language == "zh-TW")
                    {
                        lblConnectStatus.Text = TW.ReadyToConnectDevice;
                        lblUserMsg.Text = TW.PleaseComfirmTheQRCodeHasBeenScanned;
                    }
                    else if (Language == "zh-CN")
                    {
                        lblConnectStatus.Text = CN.ReadyToConnectDevice;
                        lblUserMsg.Text = CN.PleaseComfirmTheQRCodeHasBeenScanned;
                    }
                    else
                    {
                        lblConnectStatus.Text = English.ReadyToConnectDevice;
                        lblUserMsg.Text = English.PleaseComfirmTheQRCodeHasBeenScanned;
                    }
                    System.Diagnostics.Debug.WriteLine("serialPort1.Open()");
                    bool _ErrorDetected = true;

                    #region Try 10 times
                    // itc-- > 0 is tested after each failed try, so Open is attempted up to 11
                    // times, 200 ms apart, about 2 seconds in all.
                    int itc = 10;
                    do
                    {
                        try
                        {
                            spt1.Open();
                            _ErrorDetected = false;
                            Debug.WriteLine("Success ->" + g_strPortName + " - " + spt1.IsOpen);
                        }
                        catch (Exception ex)
                        {
                            Thread.Sleep(200);
                            ex.ToString();
                        }
                        if (_ErrorDetected == false)
                            break;
                    } while (itc-- > 0);
                    #endregion

                    // Every attempt failed; isSendFW stays false, so the next MSG_CONNECT can try
                    // again.
                    if (_ErrorDetected)
                    {
                        isSendFW = false;
                        #region COM port already in use, need to close other application to release.
                        MessageBox.Show(this, English.COMPortUnavalibleMSG, English.COMPortUnavalible, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        #endregion
                    }
                    else
                    {
                        // Set before the thread starts, because SendFW's loops run only while it
                        // is true.
                        isSendFW = true;
                        #region Launch a thread to receive data.
                        // Any previous worker is stopped and dropped, and a new Thread is created
                        // because a thread object cannot be started twice.
                        if (ThreadReceive != null)
                        {
                            ThreadReceive.Abort();  //It is recommended that developers should avoid using this method or making assumptions about their program's state when the thread is aborted. Using Thread.Abort to kill non-current threads is rarely required and can be very dangerous, leaving the application in an unknown state.
                            ThreadReceive = null;
                        }

                        if (ThreadReceive == null)  
                        {
                            ThreadReceive = new Thread(new ThreadStart(SendFW));
                            
                        }
                        ThreadReceive.Start();
                        #endregion
                    }                    
                }
            }
            else
            {
                Debug.WriteLine("No COM port - " + isSendFW);
                if (isSendFW)
                {
                    isSendFW = false;
                }
            }
        }

        /// <summary>
        /// Asks for the RS232 parameters, applies them to spt1, and starts the connect. Cancelling,
        /// or OK with no port to choose, switches the mode box back to "USB", which raises
        /// SelectedIndexChanged and starts a USB connect.
        /// </summary>
        private void vRS232Setting(int iVersion)
        {
            // iVersion is the typed firmware version; it is turned into the feature mask that
            // decides which line settings the dialog allows.
            if (RS232_SelectBox("RS232 Setting", "Please select the RS232 parameter:", iGetVersionCheck(iVersion),
                                ref strPortName, ref strBaudRate, ref strDataBit, ref strParityCheck, ref strStopBit) == DialogResult.OK
                && this.strPortName != "")
            {
                bPortNameSelected = true;
                TopMost = true;
                spt1.PortName = this.strPortName;
                spt1.BaudRate = Convert.ToInt32(this.strBaudRate);
                // Texts other than the listed ones leave the port's current setting unchanged.
                switch (this.strDataBit)
                {
                    case "CS8":
                        spt1.DataBits = 8;
                        break;
                    case "CS7":
                        spt1.DataBits = 7;
                        break;
                }
                switch (this.strParityCheck)
                {
                    case "None":
                        spt1.Parity = Parity.None;
                        break;
                    case "Even":
                        spt1.Parity = Parity.Even;
                        break;
                    case "Odd":
                        spt1.Parity = Parity.Odd;
                        break;
                }
                switch (this.strStopBit)
                {
                    case "1 bit":
                        spt1.StopBits = StopBits.One;
                        break;
                    case "2 bit":
                        spt1.StopBits = StopBits.Two;
                        break;
                }

                // In RS232 mode, GetSerialPortName returns the chosen port through
                // bPortNameSelected.
                g_iConnectMode = (int)clsDefine.CONNECT_MODE.RS232;

                System.Diagnostics.Debug.WriteLine("DBT_DEVNODES_CHANGED - COM");
                // Cleared so that vStartRevData opens the port instead of skipping the connect as
                // already running.
                isSendFW = false;
                vStartRevData();
            }
            else
            {
                cmbConnectMode.Text = "USB";
            }
        }
        #endregion

        #region WndProc
        protected override void WndProc(ref Message m)
        {
            // On the close command the worker loops are told to stop, the handle is destroyed and
            // the port is closed; this message is not passed on to base.WndProc.
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE) //check if  the close buttum was pressed
            {
                System.Diagnostics.Debug.WriteLine("MainMenu: SC_CLOSE");
                isSendFW = false;
                this.DestroyHandle();

                if (spt1.IsOpen) spt1.Close();
            }
            else
            {
                // Sent by SendFW through mHandle: shows the wait cursor, takes the step from
                // wParam and the status text from lParam, clears the user message and advances the
                // bar.
                if (m.Msg == MSG_PROGESS)  //WP_SEND_CMD
                {
                    this.UseWaitCursor = true;
                    this.Cursor = Cursors.WaitCursor;

                    pgbConnectStatus.Step = m.WParam.ToInt32(); 

                    if (m.LParam.ToInt32() == 1)
                        lblConnectStatus.Text = English.DataReceive;
                    if (m.LParam.ToInt32() == 2)
                        lblConnectStatus.Text = English.FormIsBuilding;
                    
                    lblUserMsg.Text = "";
                    pgbConnectStatus.PerformStep();

                }

                if (m.Msg == MSG_CONNECT)   //wParam:connect type, lParam: for change mode
                {
                    switch (m.WParam.ToInt32())
                    {
                        case WP_CONNECT_USB:
                            // Ignored once a block has been received.
                            if (!bFirstEntry)
                                break;

                            #region Try to release the resource first.
                            // Stops any worker and closes the port, so the search starts with the
                            // port released.
                            if (ThreadReceive != null) ThreadReceive.Abort();
                            try
                            {
                                if (spt1.IsOpen) spt1.Close();
                            }
                            catch
                            {
                                MessageBox.Show("The Device is Disconnected");

                                // Used only when closing the port throws; main is set only after
                                // the main menu has been built, so on the start screen only the
                                // message shows.
                                if (main != null)
                                {
                                    main.EZCommand.spt.DataReceived -= new SerialDataReceivedEventHandler(main.DataReceived);
                                    main.btnOpenClose.Text = "Open";
                                    main.btnSend.Enabled = false;
                                    main.cmbComPort.Enabled = true;
                                }
                            }
                            #endregion

                            int iHidCount = 0;   // 用來計算 USB VID_24EA PID_0197 有幾個
                            int iVcomCount = 0;  // 用來計算 USB VID_24EA PID_0187 有幾個
                            int iDeviceCount = 0;

                            #region Find USB Hid device
                            // Both searches run, and when both find a device the VCOM result comes
                            // last and wins. The barcode picture's back color changes only when
                            // the mode changes: red for HID, blue for VCOM, black for none.
                            if (FindDevice(g_keyHidUsb.strSubKey, g_keyHidUsb.strIDPathU, g_keyHidUsb.strIDPathL, ref iHidCount))
                            {
                                if (g_iConnectMode != (int)clsDefine.CONNECT_MODE.USB_HID)
                                {
                                    picConnectBarcode.BackColor = Color.Red;
                                }
                                g_iConnectMode = (int)clsDefine.CONNECT_MODE.USB_HID;
                                Debug.WriteLine("DBT_DEVNODES_CHANGED - HID");
                            }
                            #endregion

                            #region Find USB Virtual COM device
                            if (FindDevice(g_keyUsbVCom.strSubKey, g_keyUsbVCom.strIDPathU, g_keyUsbVCom.strIDPathL, ref iVcomCount))
                            {
                                if (g_iConnectMode != (int)clsDefine.CONNECT_MODE.USB_VCOM)
                                {
                                    picConnectBarcode.BackColor = Color.Blue;
                                }
                                g_iConnectMode = (int)clsDefine.CONNECT_MODE.USB_VCOM;
                                Debug.WriteLine("DBT_DEVNODES_CHANGED - VCOM");
                            }
                            #endregion

                            // The counts come from FindDevice even when it returned false, so
                            // several devices are caught here. Example: one HID entry and one VCOM
                            // entry give iDeviceCount 2 and take the several-devices branch.
                            iDeviceCount = iHidCount + iVcomCount;
                            if (iDeviceCount == 0) //No any USB device
                            {
                                // In UIType 1 the port list is cleared only when a mode was active
                                // before.
                                if (g_iConnectMode != 0)
                                {
                                    picConnectBarcode.BackColor = Color.Black;
                                    if (clsUI.UIType == 1)
                                        cmbCOM.Items.Clear();
                                }
                                    
                                g_iConnectMode = 0;
                                Debug.WriteLine("DBT_DEVNODES_CHANGED - None");
                            }
                            else if (iDeviceCount == 1)  //Only one USB device
                            {
                                isSendFW = false;
                                
                                // UIType 0 starts the connect at once. UIType 1 only offers the
                                // port in cmbCOM and waits for btnConnect, and it closes the
                                // window when the single device is HID.
                                if (clsUI.UIType == 0)
                                    vStartRevData();
                                else if (clsUI.UIType == 1)
                                {
                                    if (iVcomCount > 0)
                                    {
                                        if (GetSerialPortName(ref g_strPortName))
                                        {
                                            cmbCOM.Items.Clear();
                                            cmbCOM.Items.Add(g_strPortName);
                                            cmbCOM.Text = g_strPortName;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please use VCOM interface, thanks!");
                                        Close();
                                    }
                                }

                                iDeviceCount = 0;
                                iHidCount = 0;
                                iVcomCount = 0;
                            }
                            else if (iDeviceCount > 1)
                            {
                                isSendFW = false;

                                if (clsUI.UIType == 0)
                                {
                                    TopMost = false;

                                    // Shows the several-devices message at most once per throttle
                                    // window; TopMost is dropped while it shows so the box is not
                                    // hidden behind this window.
                                    if (swMsgShowDelay.Elapsed.TotalSeconds >= 3)
                                    {
                                        swMsgShowDelay.Stop();
                                        swMsgShowDelay.Reset();
                                    }

                                    if (!swMsgShowDelay.IsRunning)
                                    {
                                        swMsgShowDelay.Start();
                                        MessageBox.Show("Please use one USB device to connect host !");
                                    }

                                    TopMost = true;
                                }
                                else if (clsUI.UIType == 1)
                                {
                                    if (iVcomCount > 0)
                                    {
                                        cmbCOM.Items.Clear();
                                        // Passes index i as the registry value name over every
                                        // Enum entry (other devices' entries can come first), so
                                        // the port list follows the Enum entry order.
                                        RegistryKey RegEnum = Registry.LocalMachine.OpenSubKey(g_keyUsbVCom.strSubKey);
                                        // Number of Enum entries, used as the upper bound of the
                                        // index loop.
                                        int iEnumCount = (int)RegEnum.GetValue("Count");
                                        RegEnum.Close();
                                        for (int i = 0; i < iEnumCount; i++)
                                        {
                                            if (GetSerialPortName(ref g_strPortName, i))
                                            {
                                                cmbCOM.Items.Add(g_strPortName);
                                            }
                                        }
                                        // Selects the first port found.
                                        cmbCOM.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please use VCOM interface, thanks!");
                                        Close();
                                    }
                                }

                                iDeviceCount = 0;
                                iHidCount = 0;
                                iVcomCount = 0;
                            }
                            break;
                        case WP_CONNECT_RS232:
                            if (!bFirstEntry)
                                break;

                            #region Try to release the resource first.
                            if (ThreadReceive != null) ThreadReceive.Abort();
                            if (spt1.IsOpen) spt1.Close();
                            #endregion

                            {
                                // RS232 setup runs only before a block has been received, and the
                                // 3 second throttle keeps a burst of events from opening several
                                // dialogs.
                                if (swMsgShowDelay.Elapsed.TotalSeconds >= 3)
                                {
                                    swMsgShowDelay.Stop();
                                    swMsgShowDelay.Reset();
                                }

                                if (!swMsgShowDelay.IsRunning)
                                {
                                    swMsgShowDelay.Start();
                                    TopMost = false;
                                    // Repeats until a six-digit version is entered or the box is
                                    // cancelled; cancelling leaves the mode box on RS232 with no
                                    // connect started.
                                    while(true)
                                    {
                                        string getFwVersion = constRS232BaudRateDefault9600Ver.ToString();
                                        TopMost = false;
                                        if (InputBox(strModelName + " Firmware Version",
                                                     "Please enter the firmware version. ex:" + constRS232SettingVer.ToString()
                                                     + " or " + constRS232BaudRateDefault9600Ver.ToString(), ref getFwVersion) == DialogResult.OK)
                                        {
                                            if (getFwVersion.Length == constFwVerDigitNum)
                                            {
                                                vRS232Setting(Convert.ToInt32(getFwVersion));
                                                break;
                                            }
                                            else
                                                MessageBox.Show("Please enter 6 digits !");
                                        }
                                        else break;
                                    }
                                }
                            }
                            break;
                    }
                }

                // Only node changes reconnect, following the mode box: USB or RS232 in UIType 0,
                // and only USB VCOM in UIType 1.
                if (m.Msg == WM_DEVICECHANGE)
                {
                    switch (m.WParam.ToInt32())
                    {
                        case DBT_DEVNODES_CHANGED:
                            if (clsUI.UIType == 0)
                            {
                                if (cmbConnectMode.Text == "USB")
                                    SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
                                else if (cmbConnectMode.Text == "RS232")
                                    SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_RS232, 0);
                            }
                            else if (clsUI.UIType == 1)
                            {
                                if (cmbConnectMode.Text == "USB VCOM")
                                    SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
                            }
                            g_iChangeCnt++;
                            System.Diagnostics.Debug.WriteLine("g_iChangeCnt = " + g_iChangeCnt);
                            break;
                        case (DBT_DEVICEARRIVAL):
                            System.Diagnostics.Debug.WriteLine("DBT_DEVICEARRIVAL");
                            break;
                        case (DBT_DEVICEREMOVECOMPLETE):
                            System.Diagnostics.Debug.WriteLine("DBT_DEVICEREMOVECOMPLETE");
                            break;
                    }
                }

                // Every message except the close command reaches the base handler.
                base.WndProc(ref m);
            }
        }
        #endregion

       

        private void frmStartMenu_Load(object sender, EventArgs e)
        {
            // Closes when another process with the same name is already running.
            if (Process.GetProcessesByName("EZ Utility").Length > 1)
            {
                Close();
                return;
            }
            
              // Selecting the first mode raises SelectedIndexChanged, which already sends
              // MSG_CONNECT before a model is chosen.
              cmbConnectMode.Items.AddRange(clsUI.aryStrConnectMode);
              cmbConnectMode.Text = clsUI.aryStrConnectMode[0];

              TopMost = false;
              // The model choice decides the model object from clsModelFactory, which barcode
              // picture shows, and the title; cancelling closes the window.
              if (Model_SelectBox("Model Type", "Please select the model name:", ref strModelName) == DialogResult.OK)
              {
                  TopMost = true;
                  clsModelFactory.vCreateModel(strModelName);
                  
                  if (clsUI.UIType == 0)
                  {
                      if (strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")])
                      {
                          picConnectBarcode.Visible = false;
                          picConnectBarcodeZ8082.Visible = true;
                      }
                      else
                      {
                          picConnectBarcode.Visible = true;
                          picConnectBarcodeZ8082.Visible = false;
                      }
                      this.Text = about.AssemblyProduct + " " + about.AssemblyVersion + " " + strModelName;
                      // First USB connect attempt once the model is known.
                      if (cmbConnectMode.Text == "USB")
                          SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
                  }
                  else if (clsUI.UIType == 1)
                  {
                      picConnectBarcode.Visible = false;
                      picConnectBarcodeZ8082.Visible = false;
                      this.Text = "EZ Command " + about.AssemblyVersion + " " + strModelName;
                      if (cmbConnectMode.Text == "USB VCOM")
                          SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
                  }
              }
              else
              {
                  if (ThreadReceive != null) ThreadReceive.Abort();
                  Close();
              }
        }

        private void lblSkip_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

          #region Offline mode bypass RS232 limit FW >= 180821
          
          // For four model entries the firmware version is asked first, so the offline feature
          // mask matches that firmware. Other models, and UIType 1, go offline without a version.
          if (clsUI.UIType == 0)
          {
              if (strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")] || strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Ultra")]
                  || strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8072 Plus")] || strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")]) // Add for Z3272/Z5652 New Home Page 2020/01/07
              {
                  // Loops until six digits are entered; Cancel leaves the start window open.
                  while (true)
                  {
                      string getFwVersion = constRS232BaudRateDefault9600Ver.ToString();
                      TopMost = false;
                      if (InputBox(strModelName + " Firmware Version",
                                   "Please enter the firmware version. ex:" + constRS232SettingVer.ToString()
                                   + " or " + constRS232BaudRateDefault9600Ver.ToString(), ref getFwVersion) == DialogResult.OK)
                      {
                          TopMost = true;
                          if (getFwVersion.Length == constFwVerDigitNum)
                          {
                              goOfflineMainMenu2fun(Convert.ToInt32(getFwVersion));
                              break;
                          }
                          else
                              MessageBox.Show("Please enter 6 digits !");
                      }
                      else break;
                  }
              }
              else
              {
                  goOfflineMainMenu2fun();
              }
          }
          else if (clsUI.UIType == 1)
              goOfflineMainMenu2fun();

          #endregion
        }

        /// <summary>
        /// Hover styling only; the label acts as a link to offline mode.
        /// </summary>
        private void lblSkip_mouse_hover(object sender, EventArgs e)
        {
        lblSkip.ForeColor = Color.Red;
        this.Cursor = Cursors.Hand;
         
        }

        private void lblSkip_mouse_leave(object sender, EventArgs e)
        {
	        lblSkip.ForeColor = Color.RoyalBlue;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Mode changes lead to the same MSG_CONNECT handler as device events; a mode text not
        /// listed here starts nothing.
        /// </summary>
        private void cmbConnectMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clsUI.UIType == 0)
            {
                if (cmbConnectMode.Text == "USB")
                    SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
                else if (cmbConnectMode.Text == "RS232")
                    SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_RS232, 0);
            }
            else if (clsUI.UIType == 1)
            {
                if (cmbConnectMode.Text == "USB VCOM")
                    SendMessage(this.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
            }
        }

        // Add for model name selection 2020/01/07
        /// <summary>
        /// Model name selected by the user
        /// </summary>
        private string strModelName = "";
        /// <summary>
        /// Lets the user change the model later. On OK the barcode picture, title and model object
        /// are updated as in frmStartMenu_Load, and TopMost is restored either way.
        /// </summary>
        private void lblModelType_Click(object sender, EventArgs e)
        {            
            TopMost = false;
            if (Model_SelectBox("Model Type", "Please select the model name:", ref strModelName) == DialogResult.OK)
            {
                if (clsUI.UIType == 0)
                {
                    if (strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")])
                    {
                        picConnectBarcode.Visible = false;
                        picConnectBarcodeZ8082.Visible = true;
                    }
                    else
                    {
                        picConnectBarcode.Visible = true;
                        picConnectBarcodeZ8082.Visible = false;
                    }
                    this.Text = about.AssemblyProduct + " " + about.AssemblyVersion + " " + strModelName;
                }
                else if (clsUI.UIType == 1)
                    this.Text = "EZ Command " + about.AssemblyVersion + " " + strModelName;
                clsModelFactory.vCreateModel(strModelName);
            }
            TopMost = true;
        }

        /// <summary>
        /// Hover styling only; the label acts as a link to the model box.
        /// </summary>
        private void lblModelType_MouseHover(object sender, EventArgs e)
        {
            lblModelType.ForeColor = Color.Red;
            this.Cursor = Cursors.Hand;
        }

        private void lblModelType_MouseLeave(object sender, EventArgs e)
        {
            lblModelType.ForeColor = Color.Green;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Connect path for UIType 1: opens the chosen port, hands it to SerialPortWatcher.vWatch
        /// and builds the main menu, which queries the version and model over this open port.
        /// Clicking while the port is already open does nothing, and an empty choice means no
        /// device was listed.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (!spt1.IsOpen && cmbCOM.Text != "")
            {
                btnConnect.Visible = false;
                spt1.PortName = cmbCOM.Text;
                // A port that is busy or gone gives the same message as the USB connect, and the
                // button comes back.
                try
                {
                    spt1.Open();
                }
                catch (Exception)
                {
                    MessageBox.Show(this, English.COMPortUnavalibleMSG, English.COMPortUnavalible, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnConnect.Visible = true;
                    return;
                }
                SerialPortWatcher.vWatch(spt1);
                goMainMenu2fun();
            }
            else
            {
                if(cmbCOM.Text == "")
                    MessageBox.Show("Please power on the device !");
            }
        }
    }
}
