/*
 * Runs a firmware or configuration update to a device over a serial port as an exchange driven by
 * the device's replies, and shows its progress in a small topmost dialog. StartUpdate reads the
 * 40-byte header of the firmware file, or sums the caller's 1024-byte config block, and
 * SerialPortInitial opens the port with the settings given to the constructor. Each batch of
 * device text arrives in serialPort1_DataReceived, which hands it to SendFW on a new background
 * thread. SendFW answers DevSync with HostSync, and each Echo with the header, then one 1024-byte
 * chunk, then End; it also reacts to Erasing, Updating, completion and Error replies. SendFW
 * reports to this form through private window messages that WndProc turns into label and image
 * changes, and to another window through mainHandle. A static mutex keeps reading, sending and
 * port closing from overlapping, and ThreadPortClose clears isPortOpen before it takes that mutex,
 * which stops further sends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Scan_Utility
{
    /// <summary>
    /// Dialog for one update session. StartUpdate reads FilePath and isFirmware, and
    /// SerialPortInitial reads strPortName and isUSB_HID. This class never assigns FilePath,
    /// isFirmware, isUSB_HID or mainHandle, and only zero-fills config_data, so all of these are
    /// set from outside the class.
    /// </summary>
    public class frmFWUpdate : System.Windows.Forms.Form
    {
        // WindowsMessage
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_CLOSE = 0xF060;
        private const int WM_ACTIVATE = 0x6;
        private const int MF_REMOVE = 0x1000;
        private const int WM_DEVICECHANGE = 0x219;   // Notifies an application of a change to the hardware configuration of a device or the computer.
        private const int DBT_DEVICEARRIVAL = 0x8000; // A device or piece of media has been inserted and is now available.
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004; // A device or piece of media has been removed.
        private const int DBT_DEVNODES_CHANGED = 0x0007; // A device has been added to or removed from the system.
        private const int WM_USER = 0x400;
        /// <summary>
        /// The private message ids start at WM_USER + 500 and go up by one each. WM_UPDATE_COMPLETE
        /// and WM_SHOW_SEND_FAIL are also sent to mainHandle, so they only have meaning to a window
        /// that uses the same numbers.
        /// </summary>
        private const int WM_SHOW_DETIAL = WM_USER + 500;
        private const int WM_SHOW_SEND_COMPLETE = WM_SHOW_DETIAL + 1;
        private const int WM_SHOW_ERASE = WM_SHOW_SEND_COMPLETE + 1;
        private const int WM_SHOW_UPDATING = WM_SHOW_ERASE + 1;
        private const int WM_SHOW_ALL_COMPLETE = WM_SHOW_UPDATING + 1;
        private const int WM_SHOW_SEND_FAIL = WM_SHOW_ALL_COMPLETE + 1;
        private const int WM_SHOW_PORT_FAIL = WM_SHOW_SEND_FAIL + 1;
        private const int WM_UPDATE_COMPLETE = WM_SHOW_PORT_FAIL + 1;

        [DllImport("User32.dll")]
        public static extern int GetSystemMenu(int hwnd, int bRevert);

        [DllImport("User32.dll")]
        public static extern int RemoveMenu(int hMenu, int nPosition, int wFlags);

        [DllImport("User32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        // Forwarded to the User32 stand-in (stubs/User32.cs): Mono's User32.dll never reaches WndProc.
        private static int SendMessage(IntPtr hwnd, uint wMsg, int wParam, int lParam) => User32.SendMessage(hwnd, (int)wMsg, wParam, lParam);

        /// <summary>
        /// Static, so every instance of this form shares one lock. DataReceived, SendFW and
        /// ThreadPortClose each hold it while they work, so a read, a chunk write and a port close
        /// never run at the same time. A Mutex must be released by the thread that took it, and
        /// each of these methods does that on its own thread.
        /// </summary>
        private static System.Threading.Mutex mutex = new System.Threading.Mutex();
        /// <summary>
        /// Reply words from the device are compared exactly in SendFW, except szEcho, which is
        /// matched against the first four characters only. The host sends only szHostSync and
        /// szHostEnd, each ending in a carriage return.
        /// </summary>
        public string szClientSync = string.Format("{0}", "DevSync");
        public string szEcho = string.Format("{0}", "Echo");
        public string szErase = string.Format("{0}", "Erasing");
        public string szUpdate = string.Format("{0}", "Updating");
        public string szComplete = string.Format("{0}", "Complete");
        public string szEnd = string.Format("{0}", "End");
        public string szUpdateComplete = string.Format("{0}", "UpdatingComplete");
        public string szError = string.Format("{0}", "Error");
        public string szHostSync = string.Format("{0}", "HostSync\r");
        public string szHostEnd = string.Format("{0}", "End\r");

        /// <summary>
        /// These are the header magic values that StartUpdate accepts. A stored value that equals
        /// one of the three image numbers XORed with ENCRYPT_MAGIC_NUMBER is decoded and marks the
        /// image as encrypted.
        /// </summary>
        public const uint KERNEL_IMG_MAGIC_NUMBER = 0x99280AAA;
        public const uint DECODE_IMG_MAGIC_NUMBER = 0x0AAA9928;
        public const uint DEV_CONFIG_MAGIC_NUMBER = 0x19771002;
        public const uint MDC_FW_MAGIC_NUMBER = 0x0ABC6688;

        public const uint ENCRYPT_MAGIC_NUMBER = 0x22183779;
        /// <summary>
        /// SendFW applies this key to the firmware chunks when isEncryptImage is set.
        /// </summary>
        public const uint ENCRYPT_XOR_NUMBER = 0x7957ADC3;

        /// <summary>
        /// Stays false until the 40-byte header has been sent. A DevSync reply resets it, so the
        /// next Echo sends the header again instead of a data chunk.
        /// </summary>
        public bool SendFWInfo = false;

        private SerialPort serialPort1;

        private System.Threading.Thread threadOpenSerialPort = null;
        private bool isGifWork = true;
        public bool isUpdating = false;
        /// <summary>
        /// Set on the first completion reply, so repeated Complete, End or UpdatingComplete replies
        /// do nothing. Nothing in this class clears it, so one form instance completes one update.
        /// </summary>
        public bool isComplete = false;
        public bool isUSB_HID = false;
        private bool isFileOpen = false;
        private bool isPortOpen = false;
        public bool isFirmware = false;
        /// <summary>
        /// Each DBT_DEVICEREMOVECOMPLETE notice flips this flag. While it is true, DataReceived
        /// reads nothing from the port.
        /// </summary>
        private bool isDefiveRemove = false;
        /// <summary>
        /// Set in StartUpdate when the header magic decodes with ENCRYPT_MAGIC_NUMBER, and cleared
        /// when the update completes.
        /// </summary>
        private bool isEncryptImage = false;

        private System.Windows.Forms.PictureBox pictUpdateBarcode;
        private System.Windows.Forms.Label lblUpdateMsg;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        private PictureBox pictUpdateBarcodeZ8082;
        public uint magic_nmb;
        public uint checksum;
        public string szModelName;
        public string szFWVersion;
        public BinaryReader bfile;
        /// <summary>
        /// FileSize is the payload length, meaning the file minus its 40-byte header, or 1024 in
        /// Config mode. SendBytes counts how much of that payload has been written so far.
        /// </summary>
        public Int64 FileSize;
        public Int64 SendBytes;
        public Int64 ReadBytes;
        public string FilePath;
        public string strPortName;
        public UpdateMode mode;
        public enum UpdateMode {Firmware, Config};
        private UpdateFWCallback updateFWCB;
        public delegate void UpdateFWCallback(string a);
        /// <summary>
        /// Holds the last kilobyte count shown, so WndProc rewrites the label only when the count
        /// changes.
        /// </summary>
        private string strSentKB = "";
        private Thread thrPortClose;
        /// <summary>
        /// Captured in the constructor. Worker threads pass it to SendMessage to reach this form's
        /// WndProc.
        /// </summary>
        private IntPtr mHandle = new IntPtr();
        /// <summary>
        /// The window that is told of completion and failure. It stays zero unless it is set from
        /// outside.
        /// </summary>
        public IntPtr mainHandle = new IntPtr();
        /// <summary>
        /// The block sent in Config mode. Its first clsDeviceData.iConfigSize bytes are summed into
        /// checksum by StartUpdate.
        /// </summary>
        public byte[] config_data;
        private string ModelName;

        private byte g_iVerChk;
        /// <summary>
        /// These settings are filled only when the constructor receives connect mode 1. Otherwise
        /// they keep their defaults, and g_iConnectMode 0 makes SerialPortInitial use 921600 baud.
        /// </summary>
        private int g_iConnectMode;
        private int g_iRs232BaudRate;
        private string g_strDataBit;
        private string g_strParityCheck;
        private string g_strStopBit;

        /// <summary>
        /// Both picture boxes share the same area at different sizes. The constructor shows exactly
        /// one of them, and WndProc changes both images together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFWUpdate));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.lblUpdateMsg = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictUpdateBarcode = new System.Windows.Forms.PictureBox();
            this.pictUpdateBarcodeZ8082 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictUpdateBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictUpdateBarcodeZ8082)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpdateMsg
            // 
            this.lblUpdateMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.lblUpdateMsg.Location = new System.Drawing.Point(12, 187);
            this.lblUpdateMsg.Name = "lblUpdateMsg";
            this.lblUpdateMsg.Size = new System.Drawing.Size(260, 66);
            this.lblUpdateMsg.TabIndex = 1;
            this.lblUpdateMsg.Text = "Please scan this barcode to enter setting start updated.\r\n\r\n";
            this.lblUpdateMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pictUpdateBarcode
            // 
            this.pictUpdateBarcode.Image = global::Scan_Utility.Properties.Resources.FwUpdate1;
            this.pictUpdateBarcode.Location = new System.Drawing.Point(69, 31);
            this.pictUpdateBarcode.Name = "pictUpdateBarcode";
            this.pictUpdateBarcode.Size = new System.Drawing.Size(140, 140);
            this.pictUpdateBarcode.TabIndex = 0;
            this.pictUpdateBarcode.TabStop = false;
            // 
            // pictUpdateBarcodeZ8082
            // 
            this.pictUpdateBarcodeZ8082.Image = global::Scan_Utility.Properties.Resources.FwUpdate1;
            this.pictUpdateBarcodeZ8082.Location = new System.Drawing.Point(89, 52);
            this.pictUpdateBarcodeZ8082.Name = "pictUpdateBarcodeZ8082";
            this.pictUpdateBarcodeZ8082.Size = new System.Drawing.Size(100, 100);
            this.pictUpdateBarcodeZ8082.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictUpdateBarcodeZ8082.TabIndex = 2;
            this.pictUpdateBarcodeZ8082.TabStop = false;
            // 
            // frmFWUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.pictUpdateBarcodeZ8082);
            this.Controls.Add(this.lblUpdateMsg);
            this.Controls.Add(this.pictUpdateBarcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFWUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FWUpdate";
            this.Load += new System.EventHandler(this.FWUpdate_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Window_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Key_Down);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictUpdateBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictUpdateBarcodeZ8082)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Picks the barcode picture by model, stores the RS-232 settings, sets the localised texts
        /// and creates the window handle.
        /// </summary>
        public frmFWUpdate(string ModelName, byte iVerChk, int iConnectMode, int iBaudRate, string strDataBit, string strParityCheck, string strStopBit)
        {
            this.InitializeComponent();
            this.ModelName = ModelName;

            // The Z-8082 gets the 100-pixel zoomed picture, and every other model gets the
            // 140-pixel one.
            if (ModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8082")])
            {
                pictUpdateBarcode.Visible = false;
                pictUpdateBarcodeZ8082.Visible = true;
            }
            else 
            {
                pictUpdateBarcode.Visible = true;
                pictUpdateBarcodeZ8082.Visible = false;
            }

            lblUpdateMsg.BackColor = System.Drawing.Color.Transparent;

            // The connection settings are kept only for connect mode 1. With any other mode,
            // g_iConnectMode stays 0.
            if (iConnectMode == 1)
            {
                g_iVerChk = iVerChk;
                g_iConnectMode = iConnectMode;
                g_iRs232BaudRate = iBaudRate;
                g_strDataBit = strDataBit;
                g_strParityCheck = strParityCheck;
                g_strStopBit = strStopBit;
            }

            this.Text = English.FirmwareUpdate;
            lblUpdateMsg.Text = English.FWUpdateLabel;
            updateFWCB = new UpdateFWCallback(SendFW);
            this.TopMost = true;

            // Reading Handle creates the window now, so SendMessage calls from worker threads have
            // a target before the form is shown.
            this.mHandle = this.Handle;
            // The config block is always 1024 zero bytes until the caller fills it. The
            // second assignment replaces the first array with an equal one.
            this.config_data = new byte[1024];
            this.config_data = Enumerable.Repeat((byte)0, 1024).ToArray();
        }

        /// <summary>
        /// For a USB HID connection the serial port is not used for the update. The close thread
        /// unhooks DataReceived, clears isPortOpen and closes the port if it is open.
        /// </summary>
        public void initial() 
        {
            if (isUSB_HID)
            {
                thrPortClose = new Thread(ThreadPortClose);
                thrPortClose.Start();
            }
        }

        /// <summary>
        /// Handles one device reply on a background thread started by DataReceived, holding the
        /// shared mutex for the whole exchange step.
        /// </summary>
        public void SendFW(object o)
        {
            // Returns before taking the mutex once ThreadPortClose has cleared isPortOpen, so
            // replies that arrive while the port is closing send nothing.
            if (!isPortOpen) return;

            mutex.WaitOne();
            // A write to a port whose device is gone throws: the update then fails as on an Error
            // reply, and the mutex is released in any case.
            try
            {
            String strReply = (String)o;

            System.Diagnostics.Debug.WriteLine("Start SendFW");

            // DevSync restarts the handshake. The host answers HostSync and clears SendFWInfo, so
            // the next Echo sends the header again.
            if (strReply.Equals(szClientSync))
            {
                System.Diagnostics.Debug.WriteLine("-->" + strReply);
                if (this.serialPort1.IsOpen)
                    SendStringData(this.szHostSync);
                this.SendFWInfo = false;
            }
            else if (this.szEcho.Equals((strReply.Length >= 4) ? strReply.Substring(0, 4) : ""))
            {
                // Replies shorter than four characters are compared against an empty string and
                // never match. Each Echo triggers exactly one send: the header, one data chunk, or
                // the End marker.
                System.Diagnostics.Debug.WriteLine("-->" + strReply);
                if (!this.SendFWInfo)
                {
                    // The header holds the magic at offset 0 and the checksum at offset 4, each as
                    // little-endian bytes, then model name bytes from offset 8 and version bytes
                    // from offset 24. Unused bytes stay zero because a new array starts zeroed.
                    // For example, a magic of 0x11223344 is sent as bytes 44 33 22 11.
                    byte[] UpdateHeadBuff = new byte[40];
                    UpdateHeadBuff[0] = (byte)((this.magic_nmb & 0x000000FF) >> 0);
                    UpdateHeadBuff[1] = (byte)((this.magic_nmb & 0x0000FF00) >> 8);
                    UpdateHeadBuff[2] = (byte)((this.magic_nmb & 0x00FF0000) >> 16);
                    UpdateHeadBuff[3] = (byte)((this.magic_nmb & 0xFF000000) >> 24);
                    UpdateHeadBuff[4] = (byte)((this.checksum & 0x000000FF) >> 0);
                    UpdateHeadBuff[5] = (byte)((this.checksum & 0x0000FF00) >> 8);
                    UpdateHeadBuff[6] = (byte)((this.checksum & 0x00FF0000) >> 16);
                    UpdateHeadBuff[7] = (byte)((this.checksum & 0xFF000000) >> 24);
                    // Config mode leaves szModelName empty, so the name held in
                    // clsDeviceData.strModelNameUpdate is sent in its place.
                    if (this.szModelName.Length == 0)
                        this.szModelName = clsDeviceData.strModelNameUpdate;
                    var byteM = System.Text.Encoding.Default.GetBytes(this.szModelName);
                    System.Array.ConstrainedCopy(byteM, 0, UpdateHeadBuff, 8, byteM.Length);
                    byteM = System.Text.Encoding.Default.GetBytes(this.szFWVersion);
                    System.Array.ConstrainedCopy(byteM, 0, UpdateHeadBuff, 24, byteM.Length);

                    System.Diagnostics.Debug.WriteLine("<-- Send 40 bytes FWInfo");
                    serialPort1.Write(UpdateHeadBuff, 0, 40);    
                    this.SendFWInfo = true;
                }
                else 
                {
                    // Once SendBytes reaches FileSize the data phase is over, and the next Echo
                    // sends End. Example: a 2600-byte file gives a FileSize of 2560, sent as
                    // chunks of 1024, 1024 and 512. The three progress messages carry 1, 2 and 2
                    // KB out of 2, and the fourth Echo sends End.
                    if (this.SendBytes < this.FileSize)
                    {
                        // Chunks come from the file only in firmware mode with the reader open.
                        // Otherwise the whole config_data block is sent.
                        if (this.isFirmware && this.isFileOpen)
                        {
                            // The file is sent in 1024-byte chunks. The last read returns
                            // only the bytes that remain.
                            byte[] file_data = this.bfile.ReadBytes(1024);

                            if (this.isEncryptImage)
                            {
                                uint encrypt_key = ENCRYPT_XOR_NUMBER;
                                // Only the bytes at offsets 0, 4, 8 and so on in each chunk are
                                // changed. XORing a byte with the 32-bit key and casting the
                                // result back to byte applies only the key's lowest 8 bits.
                                for (int i = 0; i < file_data.Length; i += 4)
                                {
                                    uint content = file_data[i];
                                    content = content ^ encrypt_key;
                                    file_data[i] = (byte)content;
                                }
                            }

                            // Adds the number of bytes actually read, so a short last chunk adds
                            // only its own length.
                            this.SendBytes += file_data.Length;
                            // Drops any bytes still waiting in the output buffer before the new
                            // chunk is written.
                            this.serialPort1.DiscardOutBuffer();
                            this.serialPort1.Write(file_data, 0, file_data.Length);
                            System.Diagnostics.Debug.WriteLine("SendBytes = " + this.SendBytes / 1024 + "KB  FileSize = " + this.FileSize / 1024 + "KB FW");
                            // The values are cast to int before the division, so both kilobyte
                            // figures are whole numbers rounded down.
                            SendMessage(this.mHandle, WM_SHOW_DETIAL, (int)(this.SendBytes) / 1024, (int)(this.FileSize) / 1024);
                        }
                        else 
                        {
                            // In Config mode config_data and FileSize are both 1024, so a single
                            // block reaches FileSize and the next Echo sends End.
                            this.SendBytes += this.config_data.Length;
                            serialPort1.Write(this.config_data, 0, this.config_data.Length);
                            System.Diagnostics.Debug.WriteLine("SendBytes = " + this.SendBytes / 1024 + "KB  FileSize = " + this.FileSize / 1024 + "KB Config");
                            SendMessage(this.mHandle, WM_SHOW_DETIAL, (int)(this.SendBytes) / 1024, (int)(this.FileSize) / 1024);
                        }
                    }
                    else
                    {
                        // After End the host only waits; the update finishes when the device sends
                        // a completion reply.
                        SendStringData(this.szHostEnd);
                        System.Diagnostics.Debug.WriteLine("Send Completed");
                        SendMessage(this.mHandle, WM_SHOW_SEND_COMPLETE, 0, 0);                     
                    }
                }
            }
            else if (strReply.Equals(szErase))
            {
                System.Diagnostics.Debug.WriteLine("-->" + strReply);
                SendMessage(this.mHandle, WM_SHOW_ERASE, 0, 0);
            }
            else if (strReply.Equals(szUpdate))
            {
                System.Diagnostics.Debug.WriteLine("-->" + strReply);
                SendMessage(this.mHandle, WM_SHOW_UPDATING, 0, 0);
            }
            else if (strReply.Equals(szComplete) || strReply.Equals(szEnd) || strReply.Equals(szUpdateComplete))
            {
                // End counts as completion only for a configuration upload. For firmware, only
                // Complete or UpdatingComplete finish the update.
                if (!strReply.Equals(szEnd) || (this.magic_nmb == Scan_Utility.frmFWUpdate.DEV_CONFIG_MAGIC_NUMBER))
                {
                    if (!isComplete)
                    {
                        this.isComplete = true;
                        this.isEncryptImage = false;
                        System.Diagnostics.Debug.WriteLine("-->" + strReply);
                        if (this.isFirmware && this.isFileOpen)
                        {
                            this.bfile.Close();
                            this.isFileOpen = false;
                        }
                        // Both this dialog and the main window are notified before the form closes
                        // itself.
                        SendMessage(this.mHandle, WM_SHOW_ALL_COMPLETE, 0, 0);
                        SendMessage(this.mainHandle, WM_UPDATE_COMPLETE, 0, 0);
                        // A configuration update deletes temp.fw from the working directory. An
                        // IOException during the delete is only written to the console.
                        if (this.magic_nmb == Scan_Utility.frmFWUpdate.DEV_CONFIG_MAGIC_NUMBER)
                        {
                            try
                            {
                                System.IO.File.Delete(@".\temp.fw");
                            }
                            catch (System.IO.IOException e)
                            {
                                Console.WriteLine(e.Message);
                            }
                        }
                        System.Threading.Thread.Sleep(500);                        
                        // Clearing isUpdating lets the close loop in WndProc start the close
                        // thread at its very first step.
                        this.isUpdating = false;
                        this.isUpdating = false;
                        System.Diagnostics.Debug.Write("COMPLETE ~~SC_CLOSE \n");
                        // This close request runs the SC_CLOSE branch of WndProc, which releases
                        // the file, hides the form and waits for the port to close.
                        SendMessage(this.mHandle, WM_SYSCOMMAND, SC_CLOSE, 0);
                    }
                }
            }
            else if (strReply.Equals(szError))
            {
                // An Error reply is also produced by a failed read in DataReceived. It closes the
                // file, reports failure to both windows and closes the form.
                System.Diagnostics.Debug.WriteLine("SendFW error: Not cmd --> " + strReply);
                if (this.isFirmware && this.isFileOpen)
                {
                    this.bfile.Close();
                    this.isFileOpen = false;
                }
                this.isUpdating = false;
                System.Diagnostics.Debug.Write("FAIL ~~SC_CLOSE\n");
                SendMessage(this.mHandle, WM_SHOW_SEND_FAIL, 0, 0);
                SendMessage(this.mainHandle, WM_SHOW_SEND_FAIL, 0, 0);
                SendMessage(this.mHandle, WM_SYSCOMMAND, SC_CLOSE, 0);               
            }
            else 
            {
                // Any other text, including an empty read, is only logged and sends nothing.
                System.Diagnostics.Debug.WriteLine("SendFW: Not cmd --> " + strReply);
            }
            }
            catch (System.Exception exception)
            {
                // Unlike the Error branch, this path leaves the file reader open. The SC_CLOSE
                // branch of WndProc closes it afterwards.
                System.Diagnostics.Debug.WriteLine("SendFW: " + exception.Message);
                this.isUpdating = false;
                SendMessage(this.mHandle, WM_SHOW_SEND_FAIL, 0, 0);
                SendMessage(this.mainHandle, WM_SHOW_SEND_FAIL, 0, 0);
                SendMessage(this.mHandle, WM_SYSCOMMAND, SC_CLOSE, 0);
            }
            finally
            {
                mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Writes a command as text. Nothing is written while the port is closed.
        /// </summary>
        private void SendStringData(string str)
        {
            System.Diagnostics.Debug.WriteLine("<--" + str);
            if (serialPort1.IsOpen && serialPort1 != null)
                serialPort1.Write(str);
        }

        /// <summary>
        /// Runs on the serial port's event thread for each batch of incoming data. It reads under
        /// the mutex, reduces the text to a command word and hands it to a new SendFW thread.
        /// </summary>
        public void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("serialPort1_DataReceived!!!");
            mutex.WaitOne();

            string ReadStr = "";
                 
            // Nothing is read while the port is closing, or after an odd number of removal
            // notices. The empty string is still passed on, and SendFW either returns early or
            // only logs it.
            if (this.serialPort1.IsOpen && this.isPortOpen && !this.isDefiveRemove)
            {
                // The pause lets the rest of a reply arrive, so ReadExisting is less likely to
                // return a partial command. A read from a port whose device is gone throws, and
                // counts as an Error reply.
                System.Threading.Thread.Sleep(100);
                try
                {
                    ReadStr = this.serialPort1.ReadExisting();     
                }
                catch (System.Exception exception)
                {
                    System.Diagnostics.Debug.WriteLine("ReadExisting: " + exception.Message);
                    ReadStr = szError;
                }
            }
            else
                System.Diagnostics.Debug.Write("Serial Port not Open!");

            System.Diagnostics.Debug.Write("ReadStr = " + ReadStr + '\n');

            // Replies buried in other text are reduced to the bare word, so the exact comparisons
            // in SendFW match. Error is tested second, so text that holds both words becomes
            // Error.
            if (ReadStr.Contains("DevSync"))
            {
                ReadStr = "DevSync";
            }

            if (ReadStr.Contains("Error"))
            {
                ReadStr = "Error";
            }

            // An update counts as running from the first received data. Both Esc handlers and the
            // close loop check this flag.
            isUpdating = true;
            // The mutex is released before the SendFW thread starts, because SendFW waits on the
            // same mutex and a Mutex must be released by the thread that took it.
            mutex.ReleaseMutex();
            Thread myThread = new Thread(new ParameterizedThreadStart(this.SendFW));
            // A background thread does not keep the process alive after the forms close.
            myThread.IsBackground = true;
            myThread.Start(ReadStr);
        }

        /// <summary>
        /// Closes the port on its own thread. isPortOpen is cleared before the mutex is taken, so
        /// no new send begins, and taking the mutex waits for any send already in progress. The
        /// handler is removed before closing. Close is retried every 200 ms while the port still
        /// reports open. An exception ends the attempt silently, and the mutex is still released.
        /// </summary>
        private void ThreadPortClose()
        {
            this.isPortOpen = false;
            mutex.WaitOne();
            this.serialPort1.DataReceived -= serialPort1_DataReceived;  //close thread serialPort1_DataReceived

            System.Diagnostics.Debug.WriteLine("ThreadPortClose()");
            System.Diagnostics.Debug.WriteLine("Serial port is open : " + this.serialPort1.IsOpen);

            try
            {
                while (this.serialPort1.IsOpen)
                {
                    System.Threading.Thread.Sleep(200);
                    this.serialPort1.Close();
                }
            }
            catch (System.Exception exception)
            {
                exception.ToString();
            }
            System.Diagnostics.Debug.WriteLine("ThreadPortClose()----> OK.\n");
            mutex.ReleaseMutex();
        }

        /// <summary>
        /// Prepares the header fields and opens the port. Firmware mode reads them from the file at
        /// FilePath, and Config mode derives them from config_data.
        /// </summary>
        public void StartUpdate() 
        {
            if (this.isFirmware)
            {
                // A reader left over from an earlier call is closed first, so each call starts
                // reading at the header.
                if (this.isFileOpen)
                {
                    this.bfile.Close();
                    this.isFileOpen = false;
                }

                // File.Open throws when FilePath cannot be opened. Nothing here catches that, so
                // the exception reaches the caller.
                this.bfile = new BinaryReader(File.Open(this.FilePath, FileMode.Open, FileAccess.Read));
                this.isFileOpen = true;

                if (this.bfile.BaseStream.CanRead)
                {
                    // The 40 header bytes are read below and are not counted as payload. For
                    // example, a 10280-byte file gives a FileSize of 10240.
                    this.FileSize = this.bfile.BaseStream.Length - 40; //40bytes firmware header
                    this.SendBytes = 0;
                    System.Diagnostics.Debug.WriteLine("FileSize=" + this.FileSize);
                    this.magic_nmb = this.bfile.ReadUInt32();
                    this.checksum = this.bfile.ReadUInt32();
                    // The model name and the version each take the next 16 characters. With
                    // single-byte characters, the four reads consume exactly the 40-byte header.
                    this.szModelName = new String(this.bfile.ReadChars(16));

                    // A model mismatch only shows a warning; the update still continues.
                    if (string.Compare(szModelName, Scan_Utility.clsDeviceData.strModelNameUpdate) != 0)
                        MessageBox.Show("Please check model name of firmware file");

                    this.szFWVersion = new String(this.bfile.ReadChars(16));
                    System.Diagnostics.Debug.WriteLine("magic = 0x" + string.Format("{0:x8}", this.magic_nmb));
                    System.Diagnostics.Debug.WriteLine("checksum = 0x" + string.Format("{0:x8}", this.checksum));
                    System.Diagnostics.Debug.WriteLine(szModelName);
                    System.Diagnostics.Debug.WriteLine(this.szFWVersion);

                    // Example: a stored value equal to KERNEL_IMG_MAGIC_NUMBER ^
                    // ENCRYPT_MAGIC_NUMBER decodes back to KERNEL_IMG_MAGIC_NUMBER here, and
                    // SendFW then XORs the chunks. DEV_CONFIG_MAGIC_NUMBER has no encrypted form
                    // in this check.
                    if ((this.magic_nmb ^ frmFWUpdate.ENCRYPT_MAGIC_NUMBER) == frmFWUpdate.DECODE_IMG_MAGIC_NUMBER ||
                        (this.magic_nmb ^ frmFWUpdate.ENCRYPT_MAGIC_NUMBER) == frmFWUpdate.KERNEL_IMG_MAGIC_NUMBER ||
                        (this.magic_nmb ^ frmFWUpdate.ENCRYPT_MAGIC_NUMBER) == frmFWUpdate.MDC_FW_MAGIC_NUMBER)
                    {
                        this.magic_nmb = this.magic_nmb ^ frmFWUpdate.ENCRYPT_MAGIC_NUMBER;
                        this.isEncryptImage = true;
                    }

                    // The port is opened only for a known magic with a non-zero checksum.
                    // Otherwise StartUpdate returns with the file still open, sends nothing and
                    // shows no message.
                    if ((this.magic_nmb == frmFWUpdate.KERNEL_IMG_MAGIC_NUMBER ||
                             this.magic_nmb == frmFWUpdate.DECODE_IMG_MAGIC_NUMBER ||
                             this.magic_nmb == frmFWUpdate.DEV_CONFIG_MAGIC_NUMBER ||
                             this.magic_nmb == frmFWUpdate.MDC_FW_MAGIC_NUMBER) && this.checksum != 0)
                    {
                        this.SerialPortInitial();
                    }
                }
            }
            else
            {
                // Example: with iConfigSize 3 and config_data starting 1, 2, 3, a checksum that
                // starts at 0 ends at 6.
                this.FileSize = 1024;
                this.magic_nmb = DEV_CONFIG_MAGIC_NUMBER;
                for (int i = 0; i < clsDeviceData.iConfigSize; i++)
                {
                    System.Diagnostics.Debug.WriteLine("config_data[" + i + "] = " + config_data[i]);
                    this.checksum = this.checksum + this.config_data[i];
                }
                // The empty model name makes SendFW fall back to clsDeviceData.strModelNameUpdate.
                // The version bytes stay zero.
                this.szModelName = "";
                this.szFWVersion = "";
                this.SerialPortInitial();
            }
        }

        /// <summary>
        /// Sets up serialPort1 and opens it with the receive handler attached. Nothing is opened
        /// when there is no port name or the connection is USB HID.
        /// </summary>
        private void SerialPortInitial()
        {
            // In connect mode 1 an open port is closed first, so the settings below can be
            // applied.
            if (g_iConnectMode == 1) 
            {
                if (serialPort1.IsOpen)
                    serialPort1.Close();
            }

            if (!string.IsNullOrEmpty(strPortName) && !isUSB_HID)
            {
                serialPort1.PortName = strPortName;

                // Any connect mode other than 1 sets only the baud rate, 921600, and leaves the
                // port's other settings as they are.
                if (g_iConnectMode == 1) 
                {
                    // Bit 1 of g_iVerChk (value 2) forces 115200 baud with 8 data bits, no parity
                    // and one stop bit. Otherwise the stored RS-232 strings are applied, and a
                    // string not listed below leaves that setting unchanged.
                    if ((g_iVerChk & 2) == 2) 
                    {
                        serialPort1.BaudRate = 115200;
                        serialPort1.DataBits = 8;
                        serialPort1.Parity = System.IO.Ports.Parity.None;
                        serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    } 
                    else 
                    {
                        serialPort1.BaudRate = g_iRs232BaudRate;
                        switch (g_strDataBit)
                        {
                            case "CS8":
                                {
                                    serialPort1.DataBits = 8;
                                    break;
                                }
                            case "CS7":
                                {
                                    serialPort1.DataBits = 7;
                                    break;
                                }
                        }

                        switch (g_strParityCheck)
                        {
                            case "None":
                                {
                                    serialPort1.Parity = System.IO.Ports.Parity.None;
                                    break;
                                }
                            case "Even":
                                {
                                    serialPort1.Parity = System.IO.Ports.Parity.Even;
                                    break;
                                }
                            case "Odd":
                                {
                                    serialPort1.Parity = System.IO.Ports.Parity.Odd;
                                    break;
                                }
                        }

                        switch (g_strStopBit)
                        {
                            case "1 bit":
                                {
                                    serialPort1.StopBits = System.IO.Ports.StopBits.One;
                                    break;
                                }
                            case "2 bit":
                                {
                                    serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                                    break;
                                }
                        }
                    }
                }
                else serialPort1.BaudRate = 921600;

                try
                {
                    // A port that is still open is closed on another thread, which is waited for
                    // before the handler is attached again and the port reopened.
                    if (serialPort1.IsOpen)
                    {
                        thrPortClose = new Thread(ThreadPortClose);
                        thrPortClose.Start();
                        thrPortClose.Join();
                    }
                }
                catch (System.Exception exception)
                {
                    System.Diagnostics.Debug.WriteLine("SerialPort has been closed. Message: " + exception.Message);
                }

                if (!isUSB_HID)
                {
                    try
                    {
                        // If Open throws, the exception text is shown and isPortOpen stays false,
                        // so SendFW ignores any replies.
                        this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
                        this.serialPort1.Open();
                        this.isPortOpen = true;
                        SerialPortWatcher.vWatch(this.serialPort1);
                    }
                    catch (System.Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                    }
                    
                }
            }
        }

        private void Window_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Esc destroys the handle directly, which skips the port and file cleanup done in
                // Key_Down. As there, Esc is ignored while an update is in progress.
                case (char)27:
                    if (!this.isUpdating)
                        this.DestroyHandle();
                    break;
            }
        }

        /// <summary>
        /// Looks up the COM name of the first device listed under the usbser service in the
        /// registry. It returns true and sets strPortName only when that device's instance path
        /// starts with a fixed USB vendor and product ID, in either of two letter cases, and its
        /// Device Parameters key exists. Otherwise strPortName is left unchanged and the method
        /// returns false.
        /// </summary>
        public bool GetSerialPortName(ref string strPortName) 
        {
            RegistryKey RegSerialDevicePath;
            RegSerialDevicePath = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\usbser\\Enum");
            if (RegSerialDevicePath != null)
            {
                // Value 0 holds the instance path of the first enumerated device. Remove(21) keeps
                // the first 21 characters, the length of the ID prefix, so the path must be longer
                // than that.
                string RegSerialDevicePathName = Convert.ToString(RegSerialDevicePath.GetValue("0"));
                RegSerialDevicePath.Close();

                if (RegSerialDevicePathName.Length > 21) 
                {
                    if ((RegSerialDevicePathName.Remove(21) == "USB\\VID_24EA&PID_0187") ||
                        (RegSerialDevicePathName.Remove(21) == "USB\\Vid_24ea&Pid_0187")) 
                    {
                        string sPortPath = "SYSTEM\\CurrentControlSet\\Enum\\" + RegSerialDevicePathName + "\\Device Parameters";
                        RegistryKey RegSerialPortName = Registry.LocalMachine.OpenSubKey(sPortPath);
                        if (RegSerialPortName == null)
                            return false;
                        strPortName = Convert.ToString(RegSerialPortName.GetValue("PortName"));
                        RegSerialPortName.Close();
                        return true;
                    }                    
                }
            }
            else
                System.Diagnostics.Debug.WriteLine("RegDevice = null");

            return false;                     
        }

        /// <summary>
        /// Runs on its own thread after a device-node change. It waits a second, attaches the
        /// receive handler, then retries Open until the port reports open or the attempt count
        /// passes 200. Each failed Open is followed by a 200 ms wait, so giving up takes roughly 40
        /// seconds or more.
        /// </summary>
        private void OpenSerialPort()
        {
            System.Threading.Thread.Sleep(1000);
            int timeout = 0;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
            while (true)
			{
				try
				{
					if (this.serialPort1.IsOpen)
					{
						System.Diagnostics.Debug.WriteLine("Success ->" + this.strPortName + " - " + this.serialPort1.IsOpen);
                        // Setting isPortOpen lets SendFW start answering replies.
                        this.isPortOpen = true;
						break;
					}
					// Once more than 200 attempts have been made, failure and close messages are
					// sent and the thread ends.
					if(timeout > 200)
					{
						SendMessage(this.mainHandle, WM_SHOW_SEND_FAIL, 0, 0);
						SendMessage(this.mHandle, WM_SYSCOMMAND, SC_CLOSE, 0);
						break;
					}
					timeout++;
					this.serialPort1.Open();
					SerialPortWatcher.vWatch(this.serialPort1);
					System.Diagnostics.Debug.Write("SerialPort OPEN timeout = " + timeout + '\n');
					System.Threading.Thread.Sleep(1000);
				}
				catch (Exception exception)
				{
                    System.Threading.Thread.Sleep(200);
					exception.ToString();
				}
            }
            System.Diagnostics.Debug.WriteLine("OPEN SERIALPORT ->" + this.strPortName + " - " + this.serialPort1.IsOpen + '\n');
            System.Diagnostics.Debug.WriteLine("serialPort1.Open()");
        }

        /// <summary>
        /// Handles the progress messages sent by SendFW, the close request and device-change
        /// notices. Every message is then passed on to the base form.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_SHOW_DETIAL)
            {
                // The first progress message swaps the barcode picture for the animation, once per
                // form.
                if (this.isGifWork)
                {
                    this.pictUpdateBarcode.Image = global::Scan_Utility.Properties.Resources.UpdateGIF;
                    this.pictUpdateBarcodeZ8082.Image = global::Scan_Utility.Properties.Resources.UpdateGIF;
                    this.isGifWork = false;
                }

                // The label is rewritten only when the kilobyte count changes. For example, WParam
                // 3 and LParam 10 show 3KB sent of a 10KB file.
                if (this.strSentKB != m.WParam.ToString())
                {
                    this.strSentKB = m.WParam.ToString();
                    this.lblUpdateMsg.Text = English.SendBytes + this.strSentKB + "KB\n" + English.FileSize + m.LParam + "KB";
                }
            }

            if (m.Msg == WM_SHOW_SEND_COMPLETE)
            {
                this.lblUpdateMsg.Text = English.SendCompleted;
            }

            if (m.Msg == WM_SHOW_ALL_COMPLETE)
            {
                this.lblUpdateMsg.Text = English.UpdateCompleted;
                this.pictUpdateBarcode.Image = global::Scan_Utility.Properties.Resources.UpdatePNG;
                this.pictUpdateBarcodeZ8082.Image = global::Scan_Utility.Properties.Resources.UpdatePNG;
            }

            if (m.Msg == WM_SHOW_SEND_FAIL)
            {
                this.lblUpdateMsg.Text = English.SendFail;
                this.pictUpdateBarcode.Image = global::Scan_Utility.Properties.Resources.UpdatePNG;
                this.pictUpdateBarcodeZ8082.Image = global::Scan_Utility.Properties.Resources.UpdatePNG;
            }

            // On close the open file is released and the form hidden. The loop then waits in 500
            // ms steps for isPortOpen to clear. Every fifth step a close thread is restarted while
            // no update is running, and at step 25 in any case; the loop stops once CloseTimeOut
            // passes 25.
            if ((m.Msg == WM_SYSCOMMAND) && ((int)m.WParam == SC_CLOSE))
            {
                System.Diagnostics.Debug.WriteLine("MainMenu3: SC_CLOSE");
                if (this.isFirmware && this.isFileOpen)
                {
                    this.bfile.Close();
                    this.isFileOpen = false;
                }
                // The form is hidden before the wait, which lasts at most 26 steps of 500 ms,
                // about 13 seconds. After that the form closes even if the port still reports
                // open.
                this.TopMost = false;
                this.Hide();

                int CloseTimeOut = 0;
                while (this.isPortOpen)
                {
                    if ((CloseTimeOut > 25))
                        break;
                    if ((CloseTimeOut % 5 == 0))
                        if (!this.isUpdating || CloseTimeOut == 25)
                        {
                            if (this.thrPortClose != null)
                            {
                                // A close thread that is still running is aborted before a new one
                                // is started.
                                if (this.thrPortClose.IsAlive)
                                    this.thrPortClose.Abort();
                                this.thrPortClose = null;
                            }

                            if (this.serialPort1.IsOpen)
                            {
                                System.Diagnostics.Debug.Write("CloseTimeOut = " + CloseTimeOut + '\n');
                                this.thrPortClose = new Thread(ThreadPortClose);
                                this.thrPortClose.Start();
                            }
                        }
                    CloseTimeOut++;
                    System.Threading.Thread.Sleep(500);
                }
                this.Close();
            }

            if (m.Msg == WM_DEVICECHANGE)
            {
                switch (m.WParam.ToInt32())
                {
                    // A device node change while the port is not open re-reads the COM name and
                    // builds a fresh port at 921600 baud with RTS and DTR off; an open port is kept.
                    // The open thread is started only when the port is not open and no open thread
                    // has been started yet.
                    case DBT_DEVNODES_CHANGED:
                        {
                            if (!this.serialPort1.IsOpen && GetSerialPortName(ref strPortName))
                            {
                                // A new SerialPort object replaces the old one. OpenSerialPort
                                // attaches the DataReceived handler to the new object.
                                serialPort1 = new SerialPort();
                                serialPort1.PortName = strPortName;

                                serialPort1.BaudRate = 921600;
                                serialPort1.RtsEnable = false;
                                serialPort1.DtrEnable = false;
                                if (!this.isPortOpen && this.threadOpenSerialPort == null)
                                {
                                    this.threadOpenSerialPort = new System.Threading.Thread(OpenSerialPort);
                                    this.threadOpenSerialPort.Start();
                                }

                                pictUpdateBarcode.Image = global::Scan_Utility.Properties.Resources.UpdateGIF;
                                pictUpdateBarcodeZ8082.Image = global::Scan_Utility.Properties.Resources.UpdateGIF;
                                lblUpdateMsg.Text = English.ConnecttingToDevice + '\n' + English.PleaseWait;
                                Thread.Sleep(500);
                            }
                            break;
                        }
                    case DBT_DEVICEARRIVAL:
                        {
                            System.Diagnostics.Debug.WriteLine("DBT_DEVICEARRIVAL");
                            break;
                        }
                    case DBT_DEVICEREMOVECOMPLETE:
                        {
                            System.Diagnostics.Debug.WriteLine("DBT_DEVICEREMOVECOMPLETE");

                            // Each removal notice flips the flag, so a second notice turns reading
                            // back on.
                            if (this.isDefiveRemove)
                                this.isDefiveRemove = false;
                            else
                                this.isDefiveRemove = true;                            
                            
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

            }
            // Every message, including the private ones and SC_CLOSE, still reaches the base
            // handler.
            base.WndProc(ref m);
        }

        private void FWUpdate_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Esc outside an update starts the close thread, releases the file and disposes the form.
        /// Esc during an update does nothing.
        /// </summary>
        private void Key_Down(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case 27:
                    {
                        if (!this.isUpdating)
                        {                            
                            if (this.serialPort1 != null)
                            {
                                this.thrPortClose = new Thread(ThreadPortClose);
                                this.thrPortClose.Start();
                            }
                            if (this.isFirmware && this.isFileOpen)
                            {
                                this.bfile.Close();
                                this.isFileOpen = false;
                            }
                            this.Dispose();
                        }
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
