/*
 * Handles the main settings window's apply, discard and close flow, the window messages it reacts
 * to, QR code export and printing, and the enabling of controls for each scan mode. Apply packs
 * the form into DecoderConfig.config_All, hands a copy to a modal frmFWUpdate in config mode, and
 * on success keeps a snapshot of those bytes in mSettingTemp. Discard restores the config from
 * that snapshot, and the close check compares against it. While the dialog runs, the button and
 * form are disabled; a helper thread re-enables them about one second after it closes by sending
 * MSG_UPDATE_DELAY back to WndProc through the shared window handle. WndProc also refreshes the
 * port list on device changes, shows send and port-open failures one box at a time, and drives
 * minimizing and restoring. The QR helpers encode the hex text of config_All into picQRCode, which
 * both export and print read.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        private void ReloadMenuItem_Click(object sender, EventArgs e)
        {
        }

        //================== ++ Thread ++ ======================   
        private void EnableApplyButton()
        {
            // Runs on thrUpdateDelay, so the one-second wait does not block the UI thread. The
            // message it sends is handled in WndProc, which re-enables btnApply and the form that
            // Apply disabled.
            System.Threading.Thread.Sleep(1000);
            SendMessage(handle, MSG_UPDATE_DELAY, 0, 0);
        }
        //================== == Thread ==  ====================== 

        //================== ++ Start ApplyButton ++ ======================
        private void Apply()
        {
            // Setting2Config reports whether the form's settings are complete. When it returns
            // false, nothing is sent and only the error box below is shown.
            if (Setting2Config()) //make sure the MainMenu settings were set completely
            {
                // Packs every item into config_All; the Array.Copy below reads that buffer, so
                // this must run first.
                DecoderConfig.Items2ALL();  //update all item to config
                // The update dialog is created lazily and kept in the update field between
                // applies.
                if (update == null)
                    update = new frmFWUpdate(clsDeviceData.strModelName, iVersionCheck, iConnectMode, iRs232BaudRate, strDataBit, strParityCheck, strStopBit);
                // When the existing dialog already holds the login form's port name, it is closed,
                // disposed and rebuilt with the current comm settings. Otherwise the existing
                // instance is reused as is.
                if (update.strPortName == loginform.g_strPortName)
                {
                    update.Close();
                    update.Dispose();
                    update = new frmFWUpdate(clsDeviceData.strModelName, iVersionCheck, iConnectMode, iRs232BaudRate, strDataBit, strParityCheck, strStopBit);
                }
                // Selects a config-only transfer rather than firmware. mainHandle lets the dialog
                // send messages back to this form's WndProc.
                update.isFirmware = false;
                update.strPortName = loginform.g_strPortName;
                update.mode = frmFWUpdate.UpdateMode.Config;
                update.mainHandle = handle;
                // Both stay disabled until the MSG_UPDATE_DELAY case in WndProc, which the delay
                // thread started after the dialog closes triggers.
                btnApply.Enabled = false;
                this.Enabled = false;
                // The dialog receives the current isUSB_HID before a pending send failure clears
                // it. The cleared value therefore only affects the next Apply.
                update.isUSB_HID = isUSB_HID;
                if (isSendFail == true)
                    isUSB_HID = false;
                // Copies exactly clsDeviceData.iConfigSize bytes, so both config_All and
                // update.config_data must be at least that long.
                Array.Copy(DecoderConfig.config_All, 0, update.config_data, 0, clsDeviceData.iConfigSize); //copy config data to update form
                // initial is called after the port, mode and data are set and before StartUpdate,
                // so it sees the values assigned above.
                update.initial();
                // The dialog title follows the UI language; any value other than the two Chinese
                // codes falls back to English.
                if (Language == "zh-TW")
                {
                    update.Text = TW.Apply;
                }
                else if (Language == "zh-CN")
                {
                    update.Text = CN.Apply;
                }
                else//English use default
                {
                    update.Text = English.Apply;
                }

                Debug.WriteLine("-->FileSize=" + update.FileSize);
                // TopMost is dropped while the modal dialog is open and set back to true after
                // ShowDialog returns.
                TopMost = false;
                // StartUpdate is called before the modal ShowDialog. Everything after ShowDialog
                // runs only once the dialog has closed.
                update.StartUpdate();
                update.ShowDialog();

                // The image panel is usable only when DecoderConfig.OUTPUT_MODE equals 2, and it
                // is re-evaluated after every apply.
                if (DecoderConfig.OUTPUT_MODE == 2)
                    pnlShowImage.Enabled = true;
                else
                    pnlShowImage.Enabled = false;

                //+++ recover TopMost from false to true +++
                TopMost = true;
                //+++ thrUpdateDelay clean and re-setting +++
                if (thrUpdateDelay != null)
                {
                    // Only one delay thread is kept. A previous one that is still sleeping is
                    // aborted and dropped before a new one starts.
                    if (thrUpdateDelay.IsAlive)
                        thrUpdateDelay.Abort();
                    thrUpdateDelay = null;
                }
                // Started after the dialog has closed. About one second later, MSG_UPDATE_DELAY
                // re-enables the Apply button and the form.
                thrUpdateDelay = new Thread(EnableApplyButton);
                thrUpdateDelay.Start();

                Debug.WriteLine("btnApply_Click = " + update.isComplete);
                // Only a completed transfer refreshes the snapshot and the comm fields; a failed
                // or cancelled one leaves them untouched.
                if (update.isComplete == true)
                {
                    // With UpdateSuccess set, the SC_CLOSE handler in WndProc skips the
                    // unsaved-changes prompt.
                    UpdateSuccess = true;
                    // A new zero-filled array receives a copy of config_All, so later edits to
                    // config_All do not alter the snapshot that Discard and the close check use.
                    mSettingTemp = Enumerable.Repeat((byte)0, clsDeviceData.iConfigSize).ToArray();
                    Array.Copy(DecoderConfig.config_All, mSettingTemp, clsDeviceData.iConfigSize);
                    // Cleared so a reused dialog does not report success left over from this run.
                    update.isComplete = false;

                    //+++ reset the comm values +++
                    iRs232BaudRate = (int)(DecoderConfig.RS232 & 0xFFFFF);
                    // The RS232 word holds the baud rate in bits 0–19, data bits in 20–21, parity
                    // in 22–23 and stop bits in 24–25. For example, 0x01402580 gives a baud rate
                    // of 0x2580 = 9600; (>>20)&3 = 0 gives CS8, (>>22)&3 = 1 gives Even, and
                    // (>>24)&3 = 1 gives "2 bit". These fields feed the constructor when the
                    // dialog is next rebuilt.
                    switch ((int)((DecoderConfig.RS232 >> 20) & 0x3))
                    {
                        case 0:
                            strDataBit = "CS8";
                            break;
                        case 1:
                            strDataBit = "CS7";
                            break;
                    }
                    // Parity field: 0, 1 and 2 map to None, Even and Odd. A value of 3 matches no
                    // case and keeps the previous string.
                    switch ((int)((DecoderConfig.RS232 >> 22) & 0x3))
                    {
                        case 0:
                            strParityCheck = "None";
                            break;
                        case 1:
                            strParityCheck = "Even";
                            break;
                        case 2:
                            strParityCheck = "Odd";
                            break;
                    }
                    // Stop-bit field: only 0 and 1 are mapped. Other values keep the previous
                    // strStopBit, and the same holds for the data-bit switch above.
                    switch ((int)((DecoderConfig.RS232 >> 24) & 0x3))
                    {
                        case 0:
                            strStopBit = "1 bit";
                            break;
                        case 1:
                            strStopBit = "2 bit";
                            break;
                    }
                }
            }
            else //output message to alert setting uncomplete to user
            {
                // Reached when Setting2Config returned false. The box is modal, and it is disposed
                // once Show returns.
                frmCustomMessageBox FormMsg = new frmCustomMessageBox();
                string strBoxText, strBoxTitle;
                if (Language == "zh-TW")
                {
                    strBoxText = TW.SettingNotCompleted;
                    strBoxTitle = TW.Error;
                }
                else if (Language == "zh-CN")
                {
                    strBoxText = CN.SettingNotCompleted;
                    strBoxTitle = CN.Error;
                }
                else//English use default
                {
                    strBoxText = English.SettingNotCompleted;
                    strBoxTitle = English.Error;
                }
                FormMsg.Show(strBoxText, strBoxTitle, frmCustomMessageBox.CustomMessageBoxButton.OK, frmCustomMessageBox.CustomMessageBoxIcon.Error);
                FormMsg.Dispose();
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // The button handler only delegates to Apply.
            Apply();
        }
        //================== -- End ApplyButton -- ======================
        //=================== ++ Start - Combination KEY = Alt+F ++ =======
        private void KeyboardHook_KeyDown(object sender, KeyEventArgs e)
        {
            // The key name is compared as text. "LMenu" is the left Alt key.
            string strKeyCode = e.KeyCode.ToString();
            // Left Alt and F are each remembered separately, in either order. Any other key clears
            // both, so an unrelated key between the two prevents the menu from opening.
            if (strKeyCode == "LMenu")
                combiKey1 = strKeyCode;
            else if (strKeyCode == "F")
                combiKey2 = strKeyCode;
            else
            {
                //clear
                combiKey1 = "";
                combiKey2 = "";
            }

            // Once both are held, the File menu opens. The two fields are not cleared here, so
            // another F press while they remain set opens it again.
            if ((combiKey1 == "LMenu") && (combiKey2 == "F"))
            {
                mnItmFile.ShowDropDown();
            }
        }
        //=================== -- End - Combination KEY = Alt+F -- =========
        //================== ++ Start Form Function Call ++ =======================
        public void Copy2mSettingTemp(byte[] aryByte)
        {
            // Called from outside this form with a new configuration array, such as one a
            // scan-config form reloaded.
            Debug.WriteLine("Copy2mSettingTemp & SetArrayToConfig");
            // The caller's array itself becomes the snapshot, because assigning an array copies
            // only the reference. Later writes to that array also change what Discard restores.
            mSettingTemp = aryByte;
            // Loads the array into DecoderConfig at once, but the UI controls are refreshed only
            // when the window is next activated.
            DecoderConfig.SetArrayToConfig(mSettingTemp);
            // Consumed by the WM_ACTIVATE case in WndProc, which runs SyncAllItem(false) once and
            // then clears the flag.
            bRunSync = true;
        }
        //================== -- End Form Function Call -- ========================== 
        //================== ++ Start Thread  ++ ====================================       
        private void ThreadScanConfigFun()
        {
            // The form receives this instance, which lets it call back into members such as
            // Copy2mSettingTemp.
            frmScanConfig frmScanCfg = new frmScanConfig(this);

            if (Language == "zh-TW")
            {
                frmScanCfg.Text = TW.Disconnect;
                frmScanCfg.strTitle = TW.DisconnectMSG;
            }
            else if (Language == "zh-CN")
            {
                frmScanCfg.Text = CN.Disconnect;
                frmScanCfg.strTitle = CN.DisconnectMSG;
            }
            else//English use default
            {
                frmScanCfg.Text = English.Disconnect;
                frmScanCfg.strTitle = English.DisconnectMSG;
            }

            // The handle lets the dialog send messages to this form's WndProc. ShowDialog blocks
            // the calling thread until the dialog closes.
            frmScanCfg.main2handle = handle;
            frmScanCfg.ShowDialog();
        }
        private void ThreadMinimizeWin()
        {
            // Keeps asking the window to minimize every 10 ms while isMinimum is true. The message
            // 1228 in WndProc sets it false and ends the loop.
            while (isMinimum == true)
            {
                // Each send runs the MSG_COMMAND_MINIMIZED case, which sets isMinimum back to
                // true, sleeps 150 ms and minimizes the window.
                SendMessage(handle, MSG_COMMAND_MINIMIZED, 0, 0); //send_msg to minimize
                Thread.Sleep(10);
            }
        }
        private void mnItmViewTopics_Click(object sender, EventArgs e)
        {
            // The form is sent to the back before the help file opens. The help path is relative,
            // so it resolves against the process's current directory.
            this.SendToBack();
            Help.ShowHelp(this, ".\\embedded-linux-slides.pdf");
        }
        //================== -- End Thread -- ==================================== 

        //================== ++ Start Discard APPlyButton ++ ======================
        private void Discard()
        {
            // Reverts DecoderConfig to the last snapshot, either from a successful Apply or from
            // Copy2mSettingTemp. SyncAllItem then pushes those values back into the controls.
            DecoderConfig.SetArrayToConfig(mSettingTemp);
            SyncAllItem(false);
        }
        private void btnDiscard_Click(object sender, EventArgs e)
        {
            Discard();
        }
        //================== == Dixcard ApplyButton -- ======================

        protected override void WndProc(ref Message m)
        {
            // Cases that end with break fall through to base.WndProc at the bottom. The two early
            // returns skip it, so the default handling of that message does not run.
            switch (m.Msg)
            {
                // A device was added or removed. The app restarts when btnSend is disabled;
                // otherwise only the port list is refreshed.
                case WM_DEVICECHANGE:
                    if (!btnSend.Enabled)
                        Application.Restart();
                    string strSerialPortName = "";
                    // When a serial port is found, the combo box ends up with exactly that one
                    // entry, already selected. When none is found, the list is left empty.
                    if (fStartMenu.GetSerialPortName(ref strSerialPortName))
                    {
                        cmbComPort.Items.Clear();
                        cmbComPort.Items.Add(strSerialPortName);
                        cmbComPort.Text = strSerialPortName;
                    }
                    else
                    {
                        cmbComPort.Items.Clear();
                    }
                    break;
                case WM_SYSCOMMAND:
                    // A close request from the system menu or title bar. The UI is packed into
                    // config_All first so the comparison below sees the current controls.
                    if ((int)m.WParam == SC_CLOSE)
                    {
                        Debug.WriteLine("MainMenu2: SC_CLOSE");
                        Setting2Config();
                        DecoderConfig.Items2ALL();   //update all item to config
                        // The prompt only appears when no apply has succeeded in this session, a
                        // snapshot exists, and its bytes differ from config_All.
                        if (UpdateSuccess == false)
                        {
                            // The comparison uses BitConverter.ToString hex text, which compares
                            // contents. Array.Equals, printed in the debug line, compares only
                            // references. Arrays of different length also compare unequal.
                            if (mSettingTemp != null)
                                if (BitConverter.ToString(mSettingTemp) != BitConverter.ToString(DecoderConfig.config_All))
                                {
                                    Debug.WriteLine(" => " + BitConverter.ToUInt64(mSettingTemp, 0));
                                    Debug.WriteLine(" \n => " + BitConverter.ToUInt64(DecoderConfig.config_All, 0));
                                    Debug.WriteLine(" \n => " + mSettingTemp.Equals(DecoderConfig.config_All));
                                    Debug.WriteLine(" \n => " + BitConverter.ToString(mSettingTemp));
                                    Debug.WriteLine(" \n => " + BitConverter.ToString(DecoderConfig.config_All));
                                    // The box text joins the changed-settings line and the
                                    // confirm-leave line with a newline, in the chosen language.
                                    frmCustomMessageBox FormMsg = new frmCustomMessageBox();
                                    string strBoxText, strBoxText2, strBoxTitle;
                                    if (Language == "zh-TW")
                                    {
                                        strBoxText = TW.SettingHasBeenChenged;
                                        strBoxText2 = TW.DoYouRealWantToLeave;
                                        strBoxTitle = TW.Warning;
                                    }
                                    else if (Language == "zh-CN")
                                    {
                                        strBoxText = CN.SettingHasBeenChenged;
                                        strBoxText2 = CN.DoYouRealWantToLeave;
                                        strBoxTitle = CN.Warning;
                                    }
                                    else//English use default
                                    {
                                        strBoxText = English.SettingHasBeenChanged;
                                        strBoxText2 = English.DoYouRealWantToLeave;
                                        strBoxTitle = English.Warning;
                                    }
                                    // Show returns true for Yes. The open update dialog is closed
                                    // and this form's handle is destroyed, and base.WndProc still
                                    // runs after the break.
                                    if (FormMsg.Show(strBoxText + "\n" + strBoxText2, strBoxTitle,
                                                frmCustomMessageBox.CustomMessageBoxButton.YesNo,
                                                frmCustomMessageBox.CustomMessageBoxIcon.Warning))
                                    {
                                        //only close form1 not Application.exit() 
                                        if (update != null)
                                            update.Close();
                                        DestroyHandle();
                                        FormMsg.Dispose();
                                    }
                                    else
                                    {
                                        FormMsg.Dispose();
                                        // On No, the message is swallowed. Under the Mono runtime,
                                        // detected by the presence of the Mono.Runtime type,
                                        // bCloseRefused is also set so the next WM_CLOSE is
                                        // swallowed as well.
                                        bCloseRefused = Type.GetType("Mono.Runtime") != null;
                                        return;
                                    }
                                }
                        }

                    }
                    break;
                case WM_CLOSE:
                    // Swallows exactly one WM_CLOSE after a refused close, then clears the flag so
                    // later close messages go through.
                    if (bCloseRefused)
                    {
                        bCloseRefused = false;
                        return;
                    }
                    break;
                case WM_ACTIVATE:
                    Debug.WriteLine("WM_ACTIVATE2 - " + m.WParam + " - " + bRunSync);
                    // When the window becomes active with a pending sync from Copy2mSettingTemp,
                    // the controls are refreshed once and the flag is cleared.
                    if ((int)m.WParam == WA_ACTIVE)
                    {
                        //We will sync. the data change after scanconfigform reload
                        if (bRunSync == true)
                        {
                            SyncAllItem(false); //sync. data between ui and pass to device 
                            bRunSync = false;
                        }
                    }
                    break;
                case MSG_UPDATE_DELAY:
                    // Sent by EnableApplyButton about one second after the update dialog closes.
                    // It undoes the disabling done in Apply.
                    btnApply.Enabled = true;
                    this.Enabled = true;
                    break;
                // Ends the ThreadMinimizeWin loop by clearing isMinimum, then restores the window
                // after a 150 ms pause.
                case 1228:
                    isMinimum = false;
                    //+++ Sleep for delay +++
                    Thread.Sleep(150);
                    this.WindowState = FormWindowState.Normal;
                    break;
                case MSG_COMMAND_MINIMIZED:
                    // Setting isMinimum here keeps ThreadMinimizeWin looping. The 150 ms sleep
                    // runs on the UI thread before the window minimizes.
                    isMinimum = true;
                    //+++ Sleep for delay +++
                    Thread.Sleep(150);
                    this.WindowState = FormWindowState.Minimized;
                    break;
                case 1529:
                    // isSendFailExist keeps these failure boxes from stacking. While one is open,
                    // or if Show returned false, further 1529 and 1530 messages show nothing.
                    if (isSendFailExist == false)
                    {
                        frmCustomMessageBox FormMsg = new frmCustomMessageBox();
                        isSendFailExist = true;
                        // Marks a send failure so the next Apply switches isUSB_HID off after
                        // handing the current value to the dialog.
                        isSendFail = true;
                        string strBoxText, strBoxTitle;
                        if (Language == "zh-TW")
                        {
                            strBoxText = TW.SendFailMSG;
                            strBoxTitle = TW.Error;
                        }
                        else if (Language == "zh-CN")
                        {
                            strBoxText = CN.SendFailMSG;
                            strBoxTitle = CN.Error;
                        }
                        else//English use default
                        {
                            strBoxText = English.SendFailMSG;
                            strBoxTitle = English.Error;
                        }
                        // The guard is released only when Show returns true. Otherwise
                        // isSendFailExist stays set and blocks later failure boxes.
                        if (FormMsg.Show(strBoxText, strBoxTitle,
                            frmCustomMessageBox.CustomMessageBoxButton.OK,
                            frmCustomMessageBox.CustomMessageBoxIcon.Information))
                            isSendFailExist = false;
                        FormMsg.Dispose();
                    }
                    break;
                case 1530:
                    // Same single-box guard as 1529, with the port-open message, but isSendFail is
                    // not set.
                    if (isSendFailExist == false)
                    {
                        frmCustomMessageBox FormMsg = new frmCustomMessageBox();
                        isSendFailExist = true;
                        string strBoxText, strBoxTitle;
                        if (Language == "zh-TW")
                        {
                            strBoxText = TW.PortOpenFailMSG;
                            strBoxTitle = TW.Error;
                        }
                        else if (Language == "zh-CN")
                        {
                            strBoxText = CN.PortOpenFailMSG;
                            strBoxTitle = CN.Error;
                        }
                        else//English use default
                        {
                            strBoxText = English.PortOpenFailMSG;
                            strBoxTitle = English.Error;
                        }
                        if (FormMsg.Show(strBoxText, strBoxTitle,
                            frmCustomMessageBox.CustomMessageBoxButton.OK,
                            frmCustomMessageBox.CustomMessageBoxIcon.Information))
                            isSendFailExist = false;
                        FormMsg.Dispose();
                    }
                    break;
                case 1531:
                    // Restores TopMost, re-reads the device connect mode and clears the
                    // send-failure mark, so the next Apply keeps isUSB_HID.
                    TopMost = true;
                    getDeviceConnectMode();
                    isSendFail = false;
                    break;
                default:
                    break;
            }
            // override window proc, if don't do this then you endup with annoying message on console that your library is not handling WNDPROC and can meke windows unstable
            base.WndProc(ref m);
        }

        private void ExportEZQR()
        {
            // Re-encodes first, so the saved image always matches the current settings rather than
            // an older picture.
            QRcodeEncode();
            // The order of these four filters matches FilterIndex 1 to 4 in the switch below.
            sfdEZQR.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|PNG Image|*.png";
            sfdEZQR.Title = "Save";
            sfdEZQR.FileName = string.Empty;
            sfdEZQR.ShowDialog();

            // FileName was cleared before the dialog opened, so it is still empty when the user
            // cancels, and nothing is written.
            if (sfdEZQR.FileName != "")
            {
                FileStream fs = (System.IO.FileStream)sfdEZQR.OpenFile();
                // FilterIndex is 1-based. For example, choosing "PNG Image" gives 4 and saves in
                // PNG format.
                switch (sfdEZQR.FilterIndex)
                {
                    case 1:
                        picQRCode.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case 2:
                        picQRCode.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case 3:
                        picQRCode.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case 4:
                        picQRCode.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                }

                // The stream is closed after the image has been written to it.
                fs.Close();
            }
        }
        private void mnItmExportQRCode_Click(object sender, EventArgs e)
        {
            ExportEZQR();
        }
        private void QRcodeEncode()
        {
            // Byte mode, scale 1, QR version 24 and error correction level L. The text is the
            // config bytes as hex.
            ThoughtWorks.QRCode.Codec.QRCodeEncoder encoder = new ThoughtWorks.QRCode.Codec.QRCodeEncoder();

            encoder.QRCodeEncodeMode = ThoughtWorks.QRCode.Codec.QRCodeEncoder.ENCODE_MODE.BYTE;
            // A failure setting the scale aborts encoding. A failure setting the version below
            // only shows a message and continues with the encoder's own version.
            try
            {
                encoder.QRCodeScale = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid size!" + ex.ToString());
                return;
            }
            try
            {
                encoder.QRCodeVersion = 24;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid version !" + ex.ToString());
            }

            encoder.QRCodeErrorCorrect = ThoughtWorks.QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION.L;
            // Packs the current UI into config_All, so the code reflects unsaved edits as well as
            // applied ones.
            Setting2Config();
            DecoderConfig.Items2ALL();
            //Getting the ConfigSetting to QRcode
            string strQRText = BitConverter.ToString(DecoderConfig.config_All);
            Debug.WriteLine(strQRText);
            //Prepend the prefix and remove "-"
            strQRText = "%QR_INF%" + strQRText.Replace("-", "");
            Debug.WriteLine(strQRText);
            // The image replaces the PictureBox content that export and print both read.
            //Setting QRCode to PictureBox
            picQRCode.Image = encoder.Encode(strQRText);
        }

        private void rdoTriggerMode_CheckedChanged(object sender, EventArgs e)
        {
            // The mode radios share a pattern. Each one fixes the standby, delay and
            // continue-behavior controls, then sets sensibility, gain and illumination from that
            // mode's clsDeviceData flags. Only the Checked handler acts, so the event from the
            // radio being unchecked changes nothing.
            if (rdoTriggerMode.Checked)
            {
                cmbStandbyTime.Enabled = false;
                lblStandbyTime.Enabled = false;
                cmbDelayTime.Enabled = false;
                lblDelayTime.Enabled = false;
                lblContinueModeBehavior.Enabled = false;
                cmbContinueModeBehavior.Enabled = false;

                // With UIType 0, sensibility and gain follow the mode flags except on one model,
                // where they keep their current state. With UIType 1, they always follow the
                // flags.
                if (clsUI.UIType == 0)
                {
                    // The model name must exist in clsUI.ModelNameText. Otherwise IndexOf returns
                    // -1 and indexing the array throws.
                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        lblSensibilityMain.Enabled = clsDeviceData.bTriggerModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bTriggerModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bTriggerModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bTriggerModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bTriggerModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bTriggerModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bTriggerModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bTriggerModeGainEn;
                }
                // Illumination radios follow the mode's flags for every UI type and model.
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bTriggerModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bTriggerModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bTriggerModeIllumAutoEn;
            }
        }
        private void rdoPresentationMode_CheckedChanged(object sender, EventArgs e)
        {
            // Presentation mode disables standby and delay. The model check below can re-enable
            // standby and the behavior setting for one model.
            if (rdoPresentationMode.Checked)
            {
                cmbStandbyTime.Enabled = false;
                lblStandbyTime.Enabled = false;
                cmbDelayTime.Enabled = false;
                lblDelayTime.Enabled = false;
                lblContinueModeBehavior.Enabled = false;
                cmbContinueModeBehavior.Enabled = false;

                if (clsUI.UIType == 0)
                {
                    // For the model matched here, standby time and the behavior setting are
                    // enabled in this mode. The other mode handlers disable the behavior setting
                    // for this model.
                    if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
                    {
                        cmbStandbyTime.Enabled = true;
                        lblStandbyTime.Enabled = true;
                        cmbBehaviorSetting.Enabled = true;
                        lblBehaviorSetting.Enabled = true;
                    }

                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        lblSensibilityMain.Enabled = clsDeviceData.bPresentationModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bPresentationModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bPresentationModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bPresentationModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bPresentationModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bPresentationModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bPresentationModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bPresentationModeGainEn;
                }
                // Illumination choices come from the presentation-mode flags.
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bPresentationModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bPresentationModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bPresentationModeIllumAutoEn;
            }
        }
        private void rdoContinueMode_CheckedChanged(object sender, EventArgs e)
        {
            // Continue mode enables the delay time. Continue behavior is enabled only when the
            // device reports it through bContinueModeBehaviorEn.
            if (rdoContinueMode.Checked)
            {
                cmbStandbyTime.Enabled = false;
                lblStandbyTime.Enabled = false;
                cmbDelayTime.Enabled = true;
                lblDelayTime.Enabled = true;
                lblContinueModeBehavior.Enabled = clsDeviceData.bContinueModeBehaviorEn;
                cmbContinueModeBehavior.Enabled = clsDeviceData.bContinueModeBehaviorEn;

                if (clsUI.UIType == 0)
                {
                    // For the model matched here, standby is enabled and the behavior setting is
                    // disabled in continue mode.
                    if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
                    {
                        cmbStandbyTime.Enabled = true;
                        lblStandbyTime.Enabled = true;
                        cmbBehaviorSetting.Enabled = false;
                        lblBehaviorSetting.Enabled = false;
                    }
                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        lblSensibilityMain.Enabled = clsDeviceData.bContinueModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bContinueModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bContinueModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bContinueModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bContinueModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bContinueModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bContinueModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bContinueModeGainEn;
                }
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bContinueModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bContinueModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bContinueModeIllumAutoEn;
            }
        }
        private void rdoAutoScanMode_CheckedChanged(object sender, EventArgs e)
        {
            // Auto-scan enables the delay time. Standby follows bAutoScanModeStandbyTimeEn, and
            // continue behavior is disabled.
            if (rdoAutoScanMode.Checked)
            {
                cmbStandbyTime.Enabled = clsDeviceData.bAutoScanModeStandbyTimeEn;
                lblStandbyTime.Enabled = clsDeviceData.bAutoScanModeStandbyTimeEn;
                cmbDelayTime.Enabled = true;
                lblDelayTime.Enabled = true;
                lblContinueModeBehavior.Enabled = false;
                cmbContinueModeBehavior.Enabled = false;

                if (clsUI.UIType == 0)
                {
                    // For the model matched here, only the behavior setting is switched off.
                    // Standby keeps the value set from the flag above.
                    if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
                    {
                        cmbBehaviorSetting.Enabled = false;
                        lblBehaviorSetting.Enabled = false;
                    }

                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        lblSensibilityMain.Enabled = clsDeviceData.bAutoScanModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bAutoScanModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bAutoScanModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bAutoScanModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bAutoScanModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bAutoScanModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bAutoScanModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bAutoScanModeGainEn;
                }
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bAutoScanModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bAutoScanModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bAutoScanModeIllumAutoEn;
            }
        }
        private void rdoHighResolutionMode_CheckedChanged(object sender, EventArgs e)
        {
            // High-resolution mode enables both standby and delay and has no model-specific
            // override for them.
            if (rdoHighResolutionMode.Checked)
            {
                cmbStandbyTime.Enabled = true;
                lblStandbyTime.Enabled = true;
                cmbDelayTime.Enabled = true;
                lblDelayTime.Enabled = true;
                lblContinueModeBehavior.Enabled = false;
                cmbContinueModeBehavior.Enabled = false;

                if (clsUI.UIType == 0)
                {
                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        lblSensibilityMain.Enabled = clsDeviceData.bHighResolutionModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bHighResolutionModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bHighResolutionModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bHighResolutionModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bHighResolutionModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bHighResolutionModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bHighResolutionModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bHighResolutionModeGainEn;

                }
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bHighResolutionModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bHighResolutionModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bHighResolutionModeIllumAutoEn;
            }
        }
        private void rdoMotionMode_CheckedChanged(object sender, EventArgs e)
        {
            // Motion mode enables standby and disables delay. The model check below disables
            // standby again for one model.
            if (rdoMotionMode.Checked)
            {
                cmbStandbyTime.Enabled = true;
                lblStandbyTime.Enabled = true;
                cmbDelayTime.Enabled = false;
                lblDelayTime.Enabled = false;
                lblContinueModeBehavior.Enabled = false;
                cmbContinueModeBehavior.Enabled = false;

                if (clsUI.UIType == 0)
                {
                    // For the model matched here, standby and the behavior setting are both
                    // disabled in motion mode.
                    if (clsDeviceData.strModelName == clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-8182")])
                    {
                        cmbStandbyTime.Enabled = false;
                        lblStandbyTime.Enabled = false;
                        cmbBehaviorSetting.Enabled = false;
                        lblBehaviorSetting.Enabled = false;
                    }
                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        lblSensibilityMain.Enabled = clsDeviceData.bMotionModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bMotionModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bMotionModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bMotionModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bMotionModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bMotionModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bMotionModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bMotionModeGainEn;
                }
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bMotionModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bMotionModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bMotionModeIllumAutoEn;
            }
        }
        private void rdoPhoneMode_CheckedChanged(object sender, EventArgs e)
        {
            // Phone mode disables standby and enables delay, like ID mode below.
            if (rdoPhoneMode.Checked)
            {
                cmbStandbyTime.Enabled = false;
                lblStandbyTime.Enabled = false;
                cmbDelayTime.Enabled = true;
                lblDelayTime.Enabled = true;
                lblContinueModeBehavior.Enabled = false;
                cmbContinueModeBehavior.Enabled = false;

                if (clsUI.UIType == 0)
                {
                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        lblSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                }
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bPhoneModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bPhoneModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bPhoneModeIllumAutoEn;
            }
        }
        private void rdoIdMode_CheckedChanged(object sender, EventArgs e)
        {
            // ID mode uses the same standby and delay settings as phone mode.
            if (rdoIdMode.Checked)
            {
                cmbStandbyTime.Enabled = false;
                lblStandbyTime.Enabled = false;
                cmbDelayTime.Enabled = true;
                lblDelayTime.Enabled = true;
                lblContinueModeBehavior.Enabled = false;
                cmbContinueModeBehavior.Enabled = false;

                if (clsUI.UIType == 0)
                {
                    if (clsDeviceData.strModelName != clsUI.ModelNameText[Array.IndexOf(clsUI.ModelNameText, "Z-5652 Plus")])
                    {
                        // These sensibility, gain and illumination values come from the bPhoneMode
                        // flags, the same set the phone-mode handler reads.
                        lblSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                        cmbSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                        lblGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                        cmbGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                    }
                }
                else if (clsUI.UIType == 1)
                {
                    lblSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                    cmbSensibilityMain.Enabled = clsDeviceData.bPhoneModeSensibilityMainEn;
                    lblGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                    cmbGain.Enabled = clsDeviceData.bPhoneModeGainEn;
                }
                rdoIllumAlwaysOff.Enabled = clsDeviceData.bPhoneModeIllumAlwaysOffEn;
                rdoIllumAlwaysOn.Enabled = clsDeviceData.bPhoneModeIllumAlwaysOnEn;
                rdoIllumAuto.Enabled = clsDeviceData.bPhoneModeIllumAutoEn;
            }
        }
        private void PrintEZQR()
        {
            // Re-encodes first, so the printout matches the current settings. The print dialog and
            // document are then linked, and printing starts only on OK.
            QRcodeEncode();

            prdQRCode.Document = pdcQRCode;
            DialogResult drRlt = prdQRCode.ShowDialog();
            if (drRlt == System.Windows.Forms.DialogResult.OK)
            {
                pdcQRCode.Print();
            }
        }
        private void mnItmPrintQRCode_Click(object sender, EventArgs e)
        {
            PrintEZQR();
        }
        private void pdcQRCode_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the QR image at the page origin. HasMorePages is not set, so one page is
            // printed.
            e.Graphics.DrawImage(this.picQRCode.Image, 0, 0);
        }
        private void Code39LengthRuleIndexChanged(object sender, EventArgs e)
        {
            // The warning text is cleared on every rule change. An index outside 0 to 3, such as
            // -1 with nothing selected, leaves the controls as they were.
            labelCode39Warring.Text = "";
            switch (cmbLengthRuleCode39.SelectedIndex)
            {
                // Rule 0 uses only the first length box and resets its selection to item index 98.
                // The two labels are blanked.
                case 0:
                    dudLengthMinCode39.Enabled = true;
                    dudLengthMaxCode39.Enabled = false;
                    dudLengthMinCode39.SelectedIndex = 98;

                    label52.Text = "";
                    label51.Text = "";
                    break;
                // Rule 1 enables both boxes, labelled "1." and "2." as two separate lengths.
                case 1:
                    dudLengthMinCode39.Enabled = true;
                    dudLengthMaxCode39.Enabled = true;

                    label52.Text = "1.";
                    label51.Text = "2.";
                    break;
                // Rule 2 enables both boxes, labelled as the minimum and maximum of a range.
                case 2:
                    dudLengthMinCode39.Enabled = true;
                    dudLengthMaxCode39.Enabled = true;

                    label52.Text = "MIN.";
                    label51.Text = "MAX.";
                    break;
                // Rule 3 disables both length boxes and blanks their labels.
                case 3:
                    dudLengthMinCode39.Enabled = false;
                    dudLengthMaxCode39.Enabled = false;
                    label52.Text = "";
                    label51.Text = "";
                    break;
            }
        }
    }
}
