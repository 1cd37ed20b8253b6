using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;              // <-- 新增 : To open the serial port

using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;

namespace Scan_Utility
{
    public class frmScanConfig : Form
    {
        public string Language = "en-US";
        public string szClientSync = string.Format("{0}", "DevSync");//Host Device
        public string szHostSync = string.Format("{0}", "HostSync\r");//PC host
        public string szEcho = string.Format("{0}", "Echo");




        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_CLOSE = 0xF060;

        private const int WM_USER = 0x0400;
        private const int MSG_COMMAND_SHOW = WM_USER + 204;

        private Thread thrCheckDevice;
        public string strPortName;
        public string strTitle;
        UpdateFWCallback updateFWCB;
        public IntPtr main2handle; 

        // Forwarded to the User32 stand-in (stubs/User32.cs): Mono's User32.dll never reaches WndProc.
        private static bool SendMessage(
           IntPtr hWnd, // handle to destination window
           uint Msg, // message
           int wParam, // first message parameter
           int lParam // second message parameter
           ) => User32.SendMessage(hWnd, (int)Msg, wParam, lParam) != 0;


        private ManualResetEvent mre = new ManualResetEvent(false);
        private SerialPort serialPort1 = new SerialPort();

        private frmMainMenu mainform = null;

        private System.ComponentModel.IContainer components = null;

        public frmScanConfig(frmMainMenu mainUI)
        {            
            mainform = mainUI;
            InitializeComponent();
            updateFWCB = new UpdateFWCallback(SendFW);
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Text = English.DisconnectMSG;
            this.TopMost = true; //foe debug
        }

        private void ScanConfig_Load(object sender, EventArgs e)
        {
            thrCheckDevice = new Thread(new ThreadStart(ThreadCheckDevice));
            thrCheckDevice.Start();
        }
        public delegate void UpdateFWCallback();        
        public void SendFW()
        {
            string data="";
            byte bReceiveTimeOutCnt = 20;
            bool IsConnected = true;

            System.Diagnostics.Debug.WriteLine("Start SendFW");

            while (IsConnected && !mre.WaitOne(0))
            {
                // Polls up to 20 times, 10 ms apart, until the first 5 characters match the sync
                // text. The counter resets after every pass, so this loop repeats until the config
                // has been read or the window is closed (mre set).
                while ((string.Compare(data, 0, szClientSync, 0, 5) != 0) && (bReceiveTimeOutCnt != 0))
                {
                    data = serialPort1.ReadExisting();
                    System.Diagnostics.Debug.WriteLine(bReceiveTimeOutCnt+"==>"+data);                    
                    System.Threading.Thread.Sleep(10);
                    bReceiveTimeOutCnt--;
                }
                if (bReceiveTimeOutCnt != 0)//flush config
                {
                    // The host sync text is sent only after the device sync has been seen. The
                    // scanner then streams its configuration, as many bytes as at connect.
                    serialPort1.Write(szHostSync);

                    byte[] aryConfigData = new byte[clsDeviceData.iConfigSize];
                    int iReadBytes = clsDeviceData.iConfigSize;//Read the config data
                    for (int i = 0; i < iReadBytes;i++ )
                    {
                        // If the first 7 bytes read are the sync text again, the index restarts so
                        // those bytes are overwritten by the config data.
                        if (i == 7)
                        {
                            if (string.Compare(System.Text.Encoding.UTF8.GetString(aryConfigData, 0, 7), "DevSync") == 0)
                                i = 0;
                        }

                        // ReadByte blocks until a byte arrives or the port's read timeout (set in
                        // ThreadCheckDevice) runs out; the TimeoutException then ends SendFW.
                        aryConfigData[i] = (byte)serialPort1.ReadByte();                        
                    }
                    System.Diagnostics.Debug.WriteLine("Read " + iReadBytes + " bytes!");

                    // The echo text closes the handshake before the port is closed.
                    serialPort1.Write(szEcho);
                    serialPort1.Close();
                    IsConnected = false;

                    // The polling is stopped before the settings are copied and the other window
                    // is told to close.
                    mainform.isScanConfig = false; //If the device is reset, the reset polling will be stopped
                    mainform.Copy2mSettingTemp(aryConfigData); //Flush Config data.
                    SendMessage(main2handle, MSG_COMMAND_SHOW, 0, 0);//Close EZ Contorl


                    // SendFW runs on the polling thread, so the window is closed on its own thread.
                    Invoke(new MethodInvoker(Close));
                }
                bReceiveTimeOutCnt = 20; //initial bReceiveTimeOutCnt           
            }
            
        }           

        public bool GetSerialPortName(ref string strPortName)
        {
            Microsoft.Win32.RegistryKey RegPort = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\usbser\\Enum");
            if (RegPort != null)
            {
                String RegDevice = System.Convert.ToString(RegPort.GetValue("0"));
                RegPort.Close();
                if (RegDevice.Length > 21)
                {
                    // Only the device with this VID and PID is accepted, in either letter case.
                    // The string is compared on its first 21 characters.
                    if (RegDevice.Remove(21) == "USB\\VID_24EA&PID_0187" || RegDevice.Remove(21) == "USB\\Vid_24ea&Pid_0187")
                    {
                        String RegString = "SYSTEM\\CurrentControlSet\\Enum\\" + RegDevice + "\\Device Parameters";
                        Microsoft.Win32.RegistryKey PortRegView = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegString);
                        // PortRegView is not checked for null before it is used.
                        strPortName = System.Convert.ToString(PortRegView.GetValue("PortName"));
                        PortRegView.Close();
                        return true;
                    }
                }
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("RegDevice = null");
            }
            return false;
        }

        private void ThreadCheckDevice()
        {
            int wait_handle_time_out = 500;

            // The registry is polled every 500 ms until mre is set. That happens either after
            // SendFW has returned (the config was read) or when the window closes.
            while (!mre.WaitOne(wait_handle_time_out))
            {
                if (GetSerialPortName(ref strPortName))
                {
                    System.Diagnostics.Debug.WriteLine("ScanConfig Success Get VCOM");
                    serialPort1.PortName = strPortName;
                    serialPort1.BaudRate = 921600;
                    // The config takes a few ms at this speed, so a second without a byte means
                    // the scanner stopped sending.
                    serialPort1.ReadTimeout = 1000;
                    try
                    {
                        serialPort1.Open();
                        System.Diagnostics.Debug.WriteLine("Success open com port");
                        // SendFW runs on this thread, so its waits and blocking reads leave the
                        // window free to paint and to be closed.
                        updateFWCB();
                        mre.Set();
                        
                    }
                    catch (Exception ex)
                    {
                        // A failed open or handshake is dropped; the port is closed so the next
                        // poll opens it and tries the handshake again.
                        ex.ToString();
                        if (serialPort1.IsOpen) serialPort1.Close();
                    }
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND && (int)m.WParam == SC_CLOSE)
            {
                System.Diagnostics.Debug.WriteLine("ScanConfig: SC_CLOSE");
                // mre is set first so the polling thread ends before the application exits.
                mre.Set();
                mainform.isMinimum = false; //Fixed can't exit application                
                Application.Exit();
            }
            base.WndProc(ref m); //SC_CLOSE will call Form_closing and Application.exit() to exit application.
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScanConfig));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Scan_Utility.Properties.Resources.SendConfig;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(67, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 140);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 12F);
            this.label1.Location = new System.Drawing.Point(7, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 66);
            this.label1.TabIndex = 2;
            this.label1.Text = "Disconnected! Please scan this barcode to reload configs.\r\n\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;            
            // 
            // ScanConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
            this.BackgroundImage = global::Scan_Utility.Properties.Resources.backgroundImage2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(274, 252);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScanConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ScanConfig";
            this.Load += new System.EventHandler(this.ScanConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
