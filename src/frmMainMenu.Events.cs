/*
 * Event handlers for the main settings form. Checkbox, radio and combo handlers enable or disable
 * the controls that depend on them. The load handler selects starting grid cells, restarts the
 * application when the device model differs from the chosen one, and fills the port and ID lists
 * when clsUI.UIType is 1. Button key and wheel handlers move the prefix/suffix grid's current row
 * and set shared form flags. Tab changes open or close the image serial port, btnOpenClose toggles
 * EZCommand.spt, and vShowCommandStream writes a command frame as hex text.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        /****************tabOutline****************/
        private void chkEnFN1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables the label and the first two combos; the third follows
            // clsDeviceData.bCombinationChar3 instead of being forced on. Unchecking disables
            // every related control, including chkEnFN1Numerickeypad, which the checked branch
            // leaves unchanged.
            if (chkEnFN1.Checked)
            {
                lblSetFN1.Enabled = true;
                cmbFN1_1.Enabled = true;
                cmbFN1_2.Enabled = true;
                cmbFN1_3.Enabled = clsDeviceData.bCombinationChar3;

                // The modifier radios are usable only while the first combo's index is below 39.
                // For example, 38 enables them and 39 disables them; -1 (no selection) also counts
                // as below 39.
                if (cmbFN1_1.SelectedIndex < 39)
                {
                    rdoFN1None.Enabled = true;
                    rdoFN1Ctrl.Enabled = true;
                    rdoFN1Alt.Enabled = true;
                }
                else
                {
                    rdoFN1None.Enabled = false;
                    rdoFN1Ctrl.Enabled = false;
                    rdoFN1Alt.Enabled = false;
                }

            }
            else
            {
                lblSetFN1.Enabled = false;
                cmbFN1_1.Enabled = false;
                cmbFN1_2.Enabled = false;
                cmbFN1_3.Enabled = false;
                rdoFN1None.Enabled = false;
                rdoFN1Ctrl.Enabled = false;
                rdoFN1Alt.Enabled = false;
                chkEnFN1Numerickeypad.Enabled = false;
            }
        }

        private void chkEnGS_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the FN1 handler, applied to the GS controls. The third combo depends
            // on the device flag, and the radios on cmbGS_1 being below index 39.
            if (chkEnGS.Checked)
            {
                lblSetGS.Enabled = true;
                cmbGS_1.Enabled = true;
                cmbGS_2.Enabled = true;
                cmbGS_3.Enabled = clsDeviceData.bCombinationChar3;

                // Index 38 or -1 enables None/Ctrl/Alt; index 39 or higher disables them.
                if (cmbGS_1.SelectedIndex < 39)
                {
                    rdoGSNone.Enabled = true;
                    rdoGSCtrl.Enabled = true;
                    rdoGSAlt.Enabled = true;
                }
                else
                {
                    rdoGSNone.Enabled = false;
                    rdoGSCtrl.Enabled = false;
                    rdoGSAlt.Enabled = false;
                }
            }
            else
            {
                lblSetGS.Enabled = false;
                cmbGS_1.Enabled = false;
                cmbGS_2.Enabled = false;
                cmbGS_3.Enabled = false;
                rdoGSNone.Enabled = false;
                rdoGSCtrl.Enabled = false;
                rdoGSAlt.Enabled = false;
                chkEnGSNumerickeypad.Enabled = false;
            }
        }

        private void chkJANCodeEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The free-character input is enabled only when the box is checked and the separator
            // index is 4. Unchecking disables it but keeps its text; only
            // cmbSeparator_SelectedIndexChanged clears the text.
            if (chkJANCodeEnable.Checked)
            {
                lblSeparator.Enabled = true;
                cmbSeparator.Enabled = true;

                if (cmbSeparator.SelectedIndex == 4)
                {
                    lblFreeChar.Enabled = true;
                    tbFreeChar.Enabled = true;
                }
            }
            else
            {
                lblSeparator.Enabled = false;
                cmbSeparator.Enabled = false;
                lblFreeChar.Enabled = false;
                tbFreeChar.Enabled = false;
            }
        }

        private void cmbSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 turns on the free-character field. Any other index disables it and empties
            // tbFreeChar, so a free character from an earlier choice is not kept.
            if (cmbSeparator.SelectedIndex == 4)
            {
                lblFreeChar.Enabled = true;
                tbFreeChar.Enabled = true;
            }
            else
            {
                lblFreeChar.Enabled = false;
                tbFreeChar.Enabled = false;
                tbFreeChar.Text = "";
            }
        }

        private void rdoRS232_CheckedChanged(object sender, EventArgs e)
        {
            // Baud rate is available for every RS232 selection. The other three settings depend on
            // the version flag below.
            if (rdoRS232.Checked)
            {
                lblRS232BaudRate.Enabled = true;
                cmbRS232BaudRate.Enabled = true;
                
                // Check IT4820 or 5100
                if ((iVersionCheck & 0x01) == 0x01)
                {
                    lblRS232DataBit.Enabled = true;
                    cmbRS232DataBit.Enabled = true;
                    lblRS232ParityCheck.Enabled = true;
                    cmbRS232ParityCheck.Enabled = true;
                    lblRS232StopBit.Enabled = true;
                    cmbRS232StopBit.Enabled = true;
                }

            }
            else
            {
                // Deselecting RS232 disables all eight controls whatever the version flag holds.
                lblRS232BaudRate.Enabled = false;
                cmbRS232BaudRate.Enabled = false;
                lblRS232DataBit.Enabled = false;
                cmbRS232DataBit.Enabled = false;
                lblRS232ParityCheck.Enabled = false;
                cmbRS232ParityCheck.Enabled = false;
                lblRS232StopBit.Enabled = false;
                cmbRS232StopBit.Enabled = false;
            }
        }
        /****************tabOutline****************/

        //*************Interface Events*************//
        private void frmMainMenu_Load(object sender, EventArgs e)
        {
            // The keyboard dialog is created once, with this form as its argument, and
            // btn2DgvPrefixSuffix_Click reuses it on each ShowDialog.
            if (frmPSKeyboard == null)
                frmPSKeyboard = new frmPrefixSuffixKeyboard(this);

            tmrDetectDgvCurrentCell.Enabled = true;

            //Set dgv current cell to "all symbology"
            dgvTruncateRetrun.CurrentCell = dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Type"), Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies")];
            // Both grids are positioned by name lookups: the "Type" column in the header array and
            // the "All Symbologies" row in BarcodeTypeText. Grid row order must therefore match
            // BarcodeTypeText; if a lookup misses, Array.IndexOf returns -1 and the indexer
            // throws.
            dgvPrefixSuffix2.CurrentCell = dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Type"), Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies")];

            // On a model mismatch the flag is cleared first. The device's name is decoded from the
            // config_ModelName bytes, and only the text before the first NUL is kept; for example,
            // bytes for "ABC" followed by zeros give "ABC".
            if (bDevDiff)
            {
                bDevDiff = false;
                String[] strinfo = Encoding.Default.GetString(DecoderConfig.config_ModelName).Split('\0');
                MessageBox.Show(this, "You selected " + clsDeviceData.strModelName + ", but the device is " + strinfo[0] +
                                ".\nPlease select correct model name or check device model name!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                System.Windows.Forms.Application.Restart();
            }

            // Port and ID setup happens only for UIType 1.
            if (clsUI.UIType == 1)
            {
                cmbComPort.Items.Clear();

                // Only the port chosen on the start form is offered. A null name leaves the port
                // list empty.
                if (fStartMenu.g_strPortName != null)
                {
                    cmbComPort.Items.Add(fStartMenu.g_strPortName);
                    cmbComPort.Text = fStartMenu.g_strPortName;
                }

                // g_bOnline sets the same three control states that btnOpenClose_Click sets after
                // opening or closing the port.
                if (g_bOnline)
                {
                    btnOpenClose.Text = "Close";
                    btnSend.Enabled = true;
                    cmbComPort.Enabled = false;
                }
                else
                {
                    btnOpenClose.Text = "Open";
                    btnSend.Enabled = false;
                    cmbComPort.Enabled = true;
                }

                // Enum names become combo items with underscores turned into spaces; for example,
                // "_0x0E" becomes " 0x0E" with a leading space.
                string[] aryIDName = Enum.GetNames(typeof(ID_TEXT));

                for (int i = 0; i < aryIDName.Length; i++)
                    cmbID.Items.Add(aryIDName[i].Replace('_', ' '));

                // The default is built from "_0x0E" with the same replacement, so the text matches
                // one of the items just added.
                cmbID.Text = Enum.GetNames(typeof(ID_TEXT))[Array.IndexOf(Enum.GetNames(typeof(ID_TEXT)), "_0x0E")].Replace('_', ' ');
            }
        }

        private void dgvPrefixSuffix_Click(object sender, EventArgs e)
        {
            // A click on the grid clears g_bStopMoveParamObject. The key, wheel and click handlers
            // below clear it in the same way.
            g_bStopMoveParamObject = false;
        }

        private void dgvPrefixSuffix_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter, Up and Down clear the flag; other keys leave it as it is.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                g_bStopMoveParamObject = false;
        }

        private void tb2DgvPrefixSuffix_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btn2DgvPrefixSuffix_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the current cell one row within the "Type" column, staying between
            // row 0 and BarcodeTypeText.Length - 1. A move also sets the Enter flag of whichever
            // button raised the event. Left and Right only move focus between the two buttons.
            if (e.KeyCode == Keys.Down)
            {
                // If the current row is the last index, Down does nothing and no flag is set.
                if (dgvPrefixSuffix2.CurrentCell.RowIndex + 1 < clsUI.BarcodeTypeText.Length)
                {
                    dgvPrefixSuffix2.CurrentCell = dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Type"), dgvPrefixSuffix2.CurrentCell.RowIndex + 1];
                    g_bStopMoveParamObject = false;

                    // The sender is cast to Button, so these handlers expect only button senders.
                    if ((Button)sender == btn2DgvPrefix)
                        g_bTb2DgvPrefixPreviewKeyDownEnter = true;
                    else if ((Button)sender == btn2DgvSuffix)
                        g_bTb2DgvSuffixPreviewKeyDownEnter = true;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (dgvPrefixSuffix2.CurrentCell.RowIndex - 1 >= 0)
                {
                    dgvPrefixSuffix2.CurrentCell = dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Type"), dgvPrefixSuffix2.CurrentCell.RowIndex - 1];
                    g_bStopMoveParamObject = false;

                    if ((Button)sender == btn2DgvPrefix)
                        g_bTb2DgvPrefixPreviewKeyDownEnter = true;
                    else if ((Button)sender == btn2DgvSuffix)
                        g_bTb2DgvSuffixPreviewKeyDownEnter = true;
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left moves from suffix to prefix; Left on the prefix button does nothing.
                if ((Button)sender == btn2DgvSuffix)
                {
                    btn2DgvPrefix.Focus();
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                // Right moves from prefix to suffix; Right on the suffix button does nothing.
                if ((Button)sender == btn2DgvPrefix)
                {
                    btn2DgvSuffix.Focus();
                }
            }
        }

        private void tb2DgvPrefixSuffix_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void btn2DgvPrefixSuffix_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter advances one row exactly as Down does in btn2DgvPrefixSuffix_KeyDown, with the
            // same bound and flags.
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvPrefixSuffix2.CurrentCell.RowIndex + 1 < clsUI.BarcodeTypeText.Length)
                {
                    dgvPrefixSuffix2.CurrentCell = dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Type"), dgvPrefixSuffix2.CurrentCell.RowIndex + 1];

                    g_bStopMoveParamObject = false;

                    if ((Button)sender == btn2DgvPrefix)
                        g_bTb2DgvPrefixPreviewKeyDownEnter = true;
                    else if ((Button)sender == btn2DgvSuffix)
                        g_bTb2DgvSuffixPreviewKeyDownEnter = true;

                }
            }
        }

        private void tb2DgvPrefixSuffix_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        private void btn2DgvPrefixSuffix_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive delta scrolls up one row unless the top row is already first; a negative
            // delta scrolls down one row.
            if (e.Delta > 0)
            {
                if (dgvPrefixSuffix2.FirstDisplayedScrollingRowIndex != 0)
                    dgvPrefixSuffix2.FirstDisplayedScrollingRowIndex -= 1;
            }
            else if (e.Delta < 0)
            {
                dgvPrefixSuffix2.FirstDisplayedScrollingRowIndex += 1;
            }

            // The flags are set after every wheel event, even when the delta is zero or no scroll
            // took place.
            g_bStopMoveParamObject = false;

            if ((Button)sender == btn2DgvPrefix)
                g_bTb2DgvPrefixPreviewKeyDownEnter = true;
            else if ((Button)sender == btn2DgvSuffix)
                g_bTb2DgvSuffixPreviewKeyDownEnter = true;

        }

        private void FindValidPort()
        {
            // Note that the Get Value function is attempting to access the registry table CurrentControlSet\Services\usbser\enum.
            // CurrentControlSet is a reference to CurrentControlSet001
            // It will send back a string that needs to be concatenated with reference to
            // System\CurrentControlSet\Enum\USB\VID_D491&PID_1480\5&123273DF&0&1\ Device Parameters
            // This will return a portName
            RegistryKey LocalMachineReg = Microsoft.Win32.Registry.LocalMachine;
            // Convert.ToString returns an empty string for a null value, so a missing "0" entry
            // skips the port setup and only the key is closed.
            RegistryKey MyRegistry = LocalMachineReg.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\usbser\\Enum");
            //the string will contain the string of remaining directories, concatenate it manually
            if (MyRegistry != null)
            {
                string zeroString = "";
                zeroString = Convert.ToString(MyRegistry.GetValue("0"));

                if (zeroString != "")
                {
                    // concatenate the 0-9
                    string completeString = "SYSTEM\\CurrentControlSet\\Enum\\" + zeroString + "\\Device Parameters";

                    // find our desired key
                    RegistryKey deviceRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(completeString);

                    // The subkey name is what we will use to set our portname
                    spShowImg.PortName = Convert.ToString(deviceRegistryKey.GetValue("PortName"));
                    // The device key is closed right after PortName is read; only the port name is
                    // needed from it.
                    deviceRegistryKey.Close();

                    // Each call adds one DataReceived subscription.
                    // tabOutline_SelectedIndexChanged removes it when another tab is selected.
                    spShowImg.DataReceived += new SerialDataReceivedEventHandler(spShowImg_DataReceived);
                    try
                    {
                        // The port is opened and passed to SerialPortWatcher only if it is not
                        // already open. An open failure is only written to debug output, and the
                        // Show Image tab stays selected.
                        if (spShowImg.IsOpen != true)
                        {
                            spShowImg.Open();
                            SerialPortWatcher.vWatch(spShowImg);
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                    }
                }

                MyRegistry.Close();
            }
        }

        private void tabOutline_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the Show Image tab disables Apply and looks up and opens the image port.
            // Any other tab re-enables Apply, detaches the handler and closes that port.
            if (tabOutline.SelectedIndex == tabOutline.TabPages.IndexOf(tabShowImage))
            {
                btnApply.Enabled = false;

                FindValidPort();
            }
            else
            {
                btnApply.Enabled = true;

                // A new delegate instance can remove the earlier subscription because delegates
                // compare equal by target and method.
                spShowImg.DataReceived -= new SerialDataReceivedEventHandler(spShowImg_DataReceived);
                try
                {
                    if (spShowImg.IsOpen == true)
                        spShowImg.Close();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }

                // On the readable symbology tab, each button is placed over the cell of its column
                // ("Type" or "Type2") in the "Matrix 2 of 5" row and made twice the cell's width
                // and height. For example, a cell at (120, 300) sized 80x22 gives a button at the
                // grid origin plus (120, 300), sized 160x44. If the cell is not displayed,
                // GetCellDisplayRectangle returns an empty rectangle, so the button sits at the
                // grid origin with zero size.
                if (tabOutline.SelectedIndex == tabOutline.TabPages.IndexOf(tabReadableSymbology))
                {
                    //btnRSymEnAll Location base on "Matrix 2 of 5"
                    //btnRSymDefault Location base on "Matrix 2 of 5"
                    //btnRSymEnAll & btnRSymDefault size would reset after changing font size

                    //X
                    btnReadableSymEnAll.Left = (dgvReadableSymbology.Left +
                                                dgvReadableSymbology.GetCellDisplayRectangle(
                                                    Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type"),
                                                    Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"),
                                                    false).X);

                    //Y
                    btnReadableSymEnAll.Top = (dgvReadableSymbology.Top +
                                               dgvReadableSymbology.GetCellDisplayRectangle(
                                                   Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type"),
                                                   Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"),
                                                   false).Y);

                    //Width
                    btnReadableSymEnAll.Width = dgvReadableSymbology.GetCellDisplayRectangle(
                        Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type"),
                        Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"), false).Width * 2;

                    //Height
                    btnReadableSymEnAll.Height = dgvReadableSymbology.GetCellDisplayRectangle(
                        Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type"),
                        Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"), false).Height * 2;


                    //X
                    btnReadableSymDefault.Left = (dgvReadableSymbology.Left +
                                                  dgvReadableSymbology.GetCellDisplayRectangle(
                                                      Array.IndexOf(
                                                          clsUI.ReadableSymbologyColTableName, "Type2"),
                                                      Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"),
                                                      false).X);

                    //Y
                    btnReadableSymDefault.Top = (dgvReadableSymbology.Top +
                                                 dgvReadableSymbology.GetCellDisplayRectangle(
                                                     Array.IndexOf(
                                                         clsUI.ReadableSymbologyColTableName, "Type2"),
                                                     Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"),
                                                     false).Y);
                    //Width
                    btnReadableSymDefault.Width = dgvReadableSymbology.GetCellDisplayRectangle(
                        Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type2"),
                        Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"), false).Width * 2;

                    //Height
                    btnReadableSymDefault.Height = dgvReadableSymbology.GetCellDisplayRectangle(
                        Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type2"),
                        Array.IndexOf(clsUI.BarcodeTypeText, "Matrix 2 of 5"), false).Height * 2;
                }

            }
        }

        private void btnReadableSymEnAll_Click(object sender, EventArgs e)
        {
            // Each grid row holds two symbologies, so the loop covers BarcodeTypeText.Length / 2
            // rows and ticks both Enable columns. For example, 40 types give rows 0 to 19; with 41
            // types, integer division still gives 20 rows.
            for (int i = 0; i < clsUI.BarcodeTypeText.Length / 2; i++)
            {
                dgvReadableSymbology[Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Enable"), i].Value = true;
                dgvReadableSymbology[Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Enable2"), i].Value = true;
            }
        }

        private void btnReadableSymDefault_Click(object sender, EventArgs e)
        {
            // The stored device set of readable codes is assigned to DecoderConfig first, and
            // SetReadable is called after it.
            DecoderConfig.ReadableCodes = clsDeviceData.configReadableCodes;
            SetReadable();
        }

        private void btn2DgvPrefixSuffix_Click(object sender, EventArgs e)
        {

            // TopMost is turned off while the shared keyboard dialog is shown modally, then
            // restored once ShowDialog returns. The press flag records which button opened the
            // dialog.
            TopMost = false;
            if ((Button)sender == btn2DgvPrefix)
                g_bPressPrefixBtn = true;
            else if ((Button)sender == btn2DgvSuffix)
                g_bPressSuffixBtn = true;

            // ShowDialog blocks until the keyboard dialog closes, so focus and the TopMost restore
            // run only afterwards.
            frmPSKeyboard.ShowDialog();

            dgvPrefixSuffix2.Focus();

            TopMost = true;
            g_bStopMoveParamObject = false;
        }

        private void mnItmShowImg_Click(object sender, EventArgs e)
        {
            // A new image form is created on each click and shown modally, with TopMost off for
            // that time.
            TopMost = false;
            frmZ5652uEnShowImg newForm = new frmZ5652uEnShowImg(this);
            newForm.ShowDialog();

            TopMost = true;
        }

        private void btnOpenClose_Click(object sender, EventArgs e)
        {
            // An empty port name is reported as the device being off, and the port is not touched.
            if (cmbComPort.Text != null && cmbComPort.Text != "")
            {
                if (EZCommand.spt.IsOpen)
                {
                    // The port is closed before the handler is detached. The UI then returns to
                    // the state that allows choosing a port.
                    EZCommand.spt.Close();
                    EZCommand.spt.DataReceived -= new SerialDataReceivedEventHandler(DataReceived);
                    btnOpenClose.Text = "Open";
                    btnSend.Enabled = false;
                    cmbComPort.Enabled = true;
                }
                else
                {
                    // PortName must be set before Open, which is why the open branch sets it
                    // first.
                    EZCommand.spt.PortName = cmbComPort.Text;
                    // Open can throw, for example when the port is in use or gone. The reason is
                    // shown, and the button label and controls stay unchanged.
                    try
                    {
                        EZCommand.spt.Open();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        return;
                    }
                    // The watcher, the handler and the UI changes happen only after Open succeeds.
                    SerialPortWatcher.vWatch(EZCommand.spt);
                    EZCommand.spt.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
                    btnOpenClose.Text = "Close";
                    btnSend.Enabled = true;
                    cmbComPort.Enabled = false;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please power on the device !");
            }
        }

        private void vShowCommandStream()
        {
            // The length byte counts the four fixed bytes (length, 87, ID, CMD) plus the data. It
            // is a byte, so 252 data bytes make 256, which wraps to 0.
            byte specialBufLen;

            specialBufLen = 4;

            if (g_iData != null)
                specialBufLen += (byte)g_iData.Length;

            // Each value is written as two hex digits by adding a '0' before single-digit output.
            // 87 always formats as "57".
            tbSendStream.Text = "0x" + ((specialBufLen < 16) ? ('0' + String.Format("{0:X}", specialBufLen)) : String.Format("{0:X}", specialBufLen)) +
                                    String.Format("{0:X}", (byte)87) +
                                    ((g_iID < 16) ? ('0' + String.Format("{0:X}", g_iID)) : String.Format("{0:X}", g_iID)) +
                                    ((g_iCMD < 16) ? ('0' + String.Format("{0:X}", g_iCMD)) : String.Format("{0:X}", g_iCMD));

            if (g_iData != null)
            {
                // The checksum is 65536 minus the sum of every earlier byte, so adding it to that
                // sum gives 0 modulo 65536. For example, ID 14, CMD 1 and data {16} give length 5
                // and a sum of 123, so the checksum is 65413 (0xFF85) and the text is
                // "0x05570E0110FF85".
                int checksum = 0;
                for (int i = 0; i < g_iData.Length; i++)
                {
                    tbSendStream.Text += (g_iData[i] < 16) ? ('0' + String.Format("{0:X}", g_iData[i])) : String.Format("{0:X}", g_iData[i]);
                    checksum += g_iData[i];
                }

                checksum = System.UInt16.MaxValue + 1 - specialBufLen - 87 - g_iID - g_iCMD - checksum;

                // The high byte is written before the low byte, each padded to two digits. When
                // g_iData is null, no checksum is added.
                tbSendStream.Text += ((byte)(checksum >> 8) < 16) ? ('0' + String.Format("{0:X}", (byte)(checksum >> 8))) : String.Format("{0:X}", (byte)(checksum >> 8));
                tbSendStream.Text += ((byte)(checksum & 255) < 16) ? ('0' + String.Format("{0:X}", (byte)(checksum & 255))) : String.Format("{0:X}", (byte)(checksum & 255));
            }
        }
    }
}
