/*
 * Loads a device configuration byte array into the form, reads settings from the scanner into
 * fixed offsets of such an array, and builds and drives the form's three grids. The
 * truncate/return and prefix/suffix grids are edited through floating controls (a combo box, two
 * numeric up-downs and two buttons) that are laid over the cells of the selected row. A timer
 * keeps each grid's current cell in the Type column and, unless g_bStopMoveParamObject is set,
 * moves the editors onto the current row and loads them from its cells. Editor changes are written
 * back to the cells and, on the "All Symbologies" row, copied to rows 1 to 30. The stop flag is
 * set while a dropdown is open or an editor has focus, and cleared on scroll, tab change or a
 * finished selection.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;

namespace Scan_Utility
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Keeps the array in mSettingTemp and hands it to DecoderConfig before preSetUI and
        /// SyncAllItem refresh the controls. Afterwards it locks the interface choice so that only
        /// the group already checked stays selectable.
        /// </summary>
        public void SetArray2Config(byte[] aryByte)
        {
            Debug.WriteLine("SetArray2Config.......");

            this.mSettingTemp = aryByte;
            DecoderConfig.SetArrayToConfig(aryByte);

            preSetUI();
            SyncAllItem(false);

            //只可單選 RS232 or USB / 無法混合使用
            if (this.rdoRS232.Checked)
            {
                // With RS232 checked, both USB options are disabled.
                this.rdoUSBKeyboard.Enabled = false;
                this.rdoUSBVCOM.Enabled = false;
            }
            else if (this.rdoUSBKeyboard.Checked || this.rdoUSBVCOM.Checked)
            {
                this.rdoRS232.Enabled = false;
                // With a USB option checked, RS232 is disabled, and for UIType 1 the keyboard
                // option is disabled as well, even when it is the one checked.
                if (clsUI.UIType == 1) this.rdoUSBKeyboard.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the caller's array in place at fixed offsets with values queried through
        /// EZCommand. The array must reach at least offset 435, or the indexer throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void GetConfigByCmd(byte[] aryByte)
        {
            aryByte[352] = EZCommand.iGetCommunicationStatus();
            aryByte[353] = EZCommand.iGetTerminalCharacter();
            aryByte[363] = EZCommand.iGetScanMode();
            aryByte[365] = EZCommand.iGetAiming();
            aryByte[366] = EZCommand.iGetIllumination();
            aryByte[367] = EZCommand.iGetBeepOn();
            // Beep time bytes start at 368, and their count comes from the returned array. The
            // block at 372 is written after it, so any beep-time byte past offset 371 is
            // overwritten.
            byte[] aryBeepTime = EZCommand.aryGetBeepTime();
            for (int i = 0; i < aryBeepTime.Length; i++)
                aryByte[368 + i] = aryBeepTime[i];
            byte[] aryBeepFreq = EZCommand.aryGetBeepFreq();
            for (int i = 0; i < aryBeepFreq.Length; i++)
                aryByte[372 + i] = aryBeepFreq[i];
            aryByte[376] = EZCommand.iGetStandbyTime();
            // Same-code delay bytes start at 378, with as many bytes as the call returns.
            byte[] arySameCodeDelay = EZCommand.aryGetSameCodeDelay();
            for (int i = 0; i < arySameCodeDelay.Length; i++)
                aryByte[378 + i] = arySameCodeDelay[i];
            aryByte[433] = EZCommand.iGetSensibility();
            aryByte[435] = EZCommand.iGetGain();
        }

        /// <summary>
        /// Records the text in g_strCmb2DgvText for the DropDownClosed check. The write-back runs
        /// only while the combo is visible. vMoveTruncateRetrunParamObject hides the combo before
        /// setting SelectedIndex, so loading a row's value does not write it back or spread it to
        /// other rows.
        /// </summary>
        private void cmb2Dgv_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_strCmb2DgvText = this.cmb2Dgv.Text;
            if (this.cmb2Dgv.Visible)
            {
                dgvTbFormula.Value = cmb2Dgv.Text;
                // Picking "Disable (Default)" resets both numbers to 0. These assignments fire
                // numericUpDown_ValueChanged, which stores the zeros in the current row.
                if (this.cmb2Dgv.Text == clsUI.FormulaText[Array.IndexOf(clsUI.FormulaText, "Disable (Default)")])
                {
                    this.nud2Dgv1.Value = 0;
                    this.nud2Dgv2.Value = 0;
                }
                // A change on the "All Symbologies" row is copied to rows 1 to 30, whether it was
                // picked from the dropdown or with the keyboard. This assumes the thirty symbology
                // rows follow the All row directly.
                if (dgvTbFormula.RowIndex == Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies"))
                {
                    for (int i = 0; i < 30; i++)
                    {
                        dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), i + 1].Value = cmb2Dgv.Text;
                        if (this.cmb2Dgv.Text == clsUI.FormulaText[Array.IndexOf(clsUI.FormulaText, "Disable (Default)")])
                        {
                            dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), i + 1].Value = nud2Dgv1.Value;
                            dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), i + 1].Value = nud2Dgv2.Value;
                        }
                    }
                }
                else
                {
                    // A change on any other row clears the All row's Formula cell.
                    dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies")].Value = null;
                }
                // Clearing the flag lets the next timer tick reposition the editors again.
                g_bStopMoveParamObject = false;                
                vNud2DgvEn();
            }
        }

        /// <summary>
        /// Focus goes back to the grid when the list closes. The stop flag is cleared only if the
        /// text still matches the one recorded by the last SelectedIndexChanged, so a closed list
        /// resumes the timer's moves.
        /// </summary>
        private void cmb2Dgv_DropDownClosed(object sender, EventArgs e)
        {
            dgvTruncateRetrun.Focus();
            if (g_strCmb2DgvText == this.cmb2Dgv.Text) g_bStopMoveParamObject = false;
        }

        /// <summary>
        /// Writes the edited number into the matching cell of the current row. On the All row it
        /// also copies the number to rows 1 to 30. The Visible check skips the values loaded while
        /// the editors are hidden and being moved.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if ((NumericUpDown)sender == nud2Dgv1)
            {
                if (nud2Dgv1.Visible)
                {
                    dgvTbNumber1.Value = nud2Dgv1.Value;
                    if (dgvTbFormula.RowIndex == Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies"))
                    {
                        for (int i = 0; i < 30; i++)
                            dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), i + 1].Value = nud2Dgv1.Value;
                    }
                }
            }
            else if ((NumericUpDown)sender == nud2Dgv2)
            {
                 if (nud2Dgv2.Visible)
                 {
                    dgvTbNumber2.Value = nud2Dgv2.Value;
                    if (dgvTbFormula.RowIndex == Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies"))
                    {
                        for (int i = 0; i < 30; i++)
                            dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), i + 1].Value = nud2Dgv2.Value;
                    }
                 }
            }
            // Focus returns to the grid after every change.
            dgvTruncateRetrun.Focus();
        }

        private void tb2DgvPrefixSuffix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Decodes the button caption back into the cell value. In a caption, "&amp;&amp;" shows
        /// one literal "&amp;", so each "&amp;" adds one "&amp;" and skips two characters. For
        /// example, "A&amp;&amp;B" becomes "A&amp;B". A lone "&amp;" also skips the character after
        /// it, so "&amp;x" becomes "&amp;". This reverses the encoding in
        /// vMovePrefixSuffixParamObject.
        /// </summary>
        public void btn2DgvPrefixSuffix_TextChanged(object sender, EventArgs e)
        {
            if ((Button)sender == btn2DgvPrefix)
            {
                if (btn2DgvPrefix.Visible)
                {
                    string strButtonText = btn2DgvPrefix.Text;
                    int i = 0; dgvBtnPrefix.Value = "";
                    while (i < strButtonText.Length)
                    {
                        if (strButtonText.Substring(i, 1) == "&")
                        {
                            dgvBtnPrefix.Value += "&";
                            i += 2;
                        }
                        else
                        {
                            dgvBtnPrefix.Value += strButtonText.Substring(i, 1);
                            i += 1;
                        }
                    }
                    // A prefix set on the All row is copied to rows 1 to 30.
                    if (dgvBtnPrefix.RowIndex == Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies"))
                    {
                        for (int j = 0; j < 30; j++)
                            dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), j + 1].Value = dgvBtnPrefix.Value;
                    }
                }
            }
            else if ((Button)sender == btn2DgvSuffix)
            {
                if (btn2DgvSuffix.Visible)
                {
                    string strButtonText = btn2DgvSuffix.Text;
                    int i = 0; dgvBtnSuffix.Value = "";
                    while (i < strButtonText.Length)
                    {
                        if (strButtonText.Substring(i, 1) == "&")
                        {
                            dgvBtnSuffix.Value += "&";
                            i += 2;
                        }
                        else
                        {
                            dgvBtnSuffix.Value += strButtonText.Substring(i, 1);
                            i += 1;
                        }
                    }
                    // Suffix changes on the All row spread in the same way as prefix changes.
                    if (dgvBtnSuffix.RowIndex == Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies"))
                    {
                        for (int j = 0; j < 30; j++)
                            dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), j + 1].Value = dgvBtnSuffix.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Enables the number boxes from the chosen formula. "Disable (Default)" turns both off,
        /// the leftmost and rightmost formulas use only Number1, and the middle formulas use both.
        /// Any other index, such as -1 when nothing is selected, leaves both states as they are.
        /// </summary>
        private void vNud2DgvEn()
        {
            if (cmb2Dgv.SelectedIndex == Array.IndexOf(clsUI.FormulaText, "Disable (Default)"))
            {
                nud2Dgv1.Enabled = false;
                nud2Dgv2.Enabled = false;
            }
            else if (cmb2Dgv.SelectedIndex == Array.IndexOf(clsUI.FormulaText, "Return leftmost"))
            {
                nud2Dgv1.Enabled = true;
                nud2Dgv2.Enabled = false;
            }
            else if (cmb2Dgv.SelectedIndex == Array.IndexOf(clsUI.FormulaText, "Truncate leftmost"))
            {
                nud2Dgv1.Enabled = true;
                nud2Dgv2.Enabled = false;
            }
            else if (cmb2Dgv.SelectedIndex == Array.IndexOf(clsUI.FormulaText, "Return rightmost"))
            {
                nud2Dgv1.Enabled = true;
                nud2Dgv2.Enabled = false;
            }
            else if (cmb2Dgv.SelectedIndex == Array.IndexOf(clsUI.FormulaText, "Truncate rightmost"))
            {
                nud2Dgv1.Enabled = true;
                nud2Dgv2.Enabled = false;
            }
            else if (cmb2Dgv.SelectedIndex == Array.IndexOf(clsUI.FormulaText, "Return middle"))
            {
                nud2Dgv1.Enabled = true;
                nud2Dgv2.Enabled = true;
            }
            else if (cmb2Dgv.SelectedIndex == Array.IndexOf(clsUI.FormulaText, "Truncate middle"))
            {
                nud2Dgv1.Enabled = true;
                nud2Dgv2.Enabled = true;
            }
        }

        /// <summary>
        /// Moves the three truncate/return editors over the given row and loads them from its
        /// cells. Each editor is hidden before its value is set, so its change handler skips the
        /// write-back. The editor is then made visible again.
        /// </summary>
        private void vMoveTruncateRetrunParamObject(int SelectCellRowIndex)
        {
            this.cmb2Dgv.Visible = false;
            dgvTbFormula = (
                (DataGridViewTextBoxCell)(dgvTruncateRetrun.Rows[SelectCellRowIndex].Cells[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula")]));
            // The cell text is looked up in FormulaText to get the combo index, and a null cell
            // clears the combo text.
            if (dgvTbFormula.Value != null)
                cmb2Dgv.SelectedIndex = Array.IndexOf(clsUI.FormulaText, dgvTbFormula.Value.ToString());
            else
                cmb2Dgv.Text = null;
            // GetCellDisplayRectangle is relative to the grid, so the grid's own Left and Top are
            // added to place the editor in the same parent coordinates. A cell that is scrolled
            // out of view gives an empty rectangle, which collapses the editor to zero size.
            cmb2Dgv.Left = dgvTruncateRetrun.Left + dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), SelectCellRowIndex, false).X;
            cmb2Dgv.Top = dgvTruncateRetrun.Top + dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), SelectCellRowIndex, false).Y;
            cmb2Dgv.Width = dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), SelectCellRowIndex, false).Width;
            cmb2Dgv.Height = dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"), SelectCellRowIndex, false).Height;
            cmb2Dgv.Visible = true;

            this.nud2Dgv1.Visible = false;
            dgvTbNumber1 = ((DataGridViewTextBoxCell)dgvTruncateRetrun.Rows[SelectCellRowIndex].Cells[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1")]);
            // The cell text is parsed as an int. A null cell leaves the editor holding the
            // previous row's number.
            if (dgvTbNumber1.Value != null) nud2Dgv1.Value = int.Parse(dgvTbNumber1.Value.ToString());
            nud2Dgv1.Left = dgvTruncateRetrun.Left + dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), SelectCellRowIndex, false).X;
            nud2Dgv1.Top = dgvTruncateRetrun.Top + dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), SelectCellRowIndex, false).Y;
            nud2Dgv1.Width = dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), SelectCellRowIndex, false).Width;
            nud2Dgv1.Height = dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number1"), SelectCellRowIndex, false).Height;
            nud2Dgv1.Visible = true;

            this.nud2Dgv2.Visible = false;
            dgvTbNumber2 = ((DataGridViewTextBoxCell)dgvTruncateRetrun.Rows[SelectCellRowIndex].Cells[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2")]);
            // A null Number2 cell also keeps the previous value.
            if (dgvTbNumber2.Value != null) nud2Dgv2.Value = int.Parse(dgvTbNumber2.Value.ToString());
            nud2Dgv2.Left = dgvTruncateRetrun.Left + dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), SelectCellRowIndex, false).X;
            nud2Dgv2.Top = dgvTruncateRetrun.Top + dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), SelectCellRowIndex, false).Y;
            nud2Dgv2.Width = dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), SelectCellRowIndex, false).Width;
            nud2Dgv2.Height = dgvTruncateRetrun.GetCellDisplayRectangle(Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Number2"), SelectCellRowIndex, false).Height;
            nud2Dgv2.Visible = true;

            // The enable states follow the formula just loaded.
            vNud2DgvEn();
        }

        /// <summary>
        /// Moves the prefix and suffix buttons over the given row. Each "&amp;" in the cell is
        /// written to the caption as "&amp;&amp;", so it shows as text and not as a mnemonic. For
        /// example, "A&amp;B" becomes "A&amp;&amp;B". A null cell gives a null caption.
        /// </summary>
        private void vMovePrefixSuffixParamObject(int SelectCellRowIndex)
        {
            btn2DgvPrefix.Visible = false;
            dgvBtnPrefix = (
                (DataGridViewTextBoxCell)(dgvPrefixSuffix2.Rows[SelectCellRowIndex].Cells[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix")]));
            if (dgvBtnPrefix.Value != null)
            {
                string strCellText = dgvBtnPrefix.Value.ToString();
                int i = 0; btn2DgvPrefix.Text = "";
                while (i < strCellText.Length)
                {
                    if (strCellText.Substring(i, 1) == "&")
                        btn2DgvPrefix.Text += "&&";
                    else
                        btn2DgvPrefix.Text += strCellText.Substring(i, 1);
                    i += 1;
                }
            }
            else
                btn2DgvPrefix.Text = null;
            btn2DgvPrefix.Left = dgvPrefixSuffix2.Left + dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), SelectCellRowIndex, false).X;
            btn2DgvPrefix.Top = dgvPrefixSuffix2.Top + dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), SelectCellRowIndex, false).Y;
            btn2DgvPrefix.Width = dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), SelectCellRowIndex, false).Width;
            btn2DgvPrefix.Height = dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Prefix"), SelectCellRowIndex, false).Height;
            btn2DgvPrefix.Visible = true;

            // The suffix button is hidden, loaded and placed the same way as the prefix button.
            btn2DgvSuffix.Visible = false;
            dgvBtnSuffix = (
                (DataGridViewTextBoxCell)(dgvPrefixSuffix2.Rows[SelectCellRowIndex].Cells[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix")]));
            if (dgvBtnSuffix.Value != null)
            {
                string strCellText = dgvBtnSuffix.Value.ToString();
                int i = 0; btn2DgvSuffix.Text = "";
                while (i < strCellText.Length)
                {
                    if (strCellText.Substring(i, 1) == "&")
                        btn2DgvSuffix.Text += "&&";
                    else
                        btn2DgvSuffix.Text += strCellText.Substring(i, 1);
                    i += 1;
                }
            }
            else
                btn2DgvSuffix.Text = null;
            btn2DgvSuffix.Left = dgvPrefixSuffix2.Left + dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), SelectCellRowIndex, false).X;
            btn2DgvSuffix.Top = dgvPrefixSuffix2.Top + dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), SelectCellRowIndex, false).Y;
            btn2DgvSuffix.Width = dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), SelectCellRowIndex, false).Width;
            btn2DgvSuffix.Height = dgvPrefixSuffix2.GetCellDisplayRectangle(Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Suffix"), SelectCellRowIndex, false).Height;
            btn2DgvSuffix.Visible = true;
        }

        /// <summary>
        /// Runs for both grids on each tick. Selecting any other column snaps the current cell back
        /// to Type on the same row, so a click anywhere selects the row.
        /// </summary>
        private void tmrDetectDgvCurrentCell_Tick(object sender, EventArgs e)
        {
            if (dgvPrefixSuffix2.CurrentCell.ColumnIndex != Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Type"))
                dgvPrefixSuffix2.CurrentCell = dgvPrefixSuffix2[Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Type"), dgvPrefixSuffix2.CurrentCell.RowIndex];
            if (!g_bStopMoveParamObject)
            {
                vMovePrefixSuffixParamObject(dgvPrefixSuffix2.CurrentCell.RowIndex);
                // An Enter flag set elsewhere is consumed once: after the buttons move, focus goes
                // to the matching button. The prefix flag is checked first.
                if (g_bTb2DgvPrefixPreviewKeyDownEnter)
                {
                    g_bTb2DgvPrefixPreviewKeyDownEnter = false;
                    btn2DgvPrefix.Focus();
                }
                else if (g_bTb2DgvSuffixPreviewKeyDownEnter)
                {
                    g_bTb2DgvSuffixPreviewKeyDownEnter = false;
                    btn2DgvSuffix.Focus();
                }
            }

            // The truncate/return grid gets the same Type-column snap, and its editors are moved
            // under the same stop flag.
            if (dgvTruncateRetrun.CurrentCell.ColumnIndex != Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Type"))
                dgvTruncateRetrun.CurrentCell = dgvTruncateRetrun[Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Type"), dgvTruncateRetrun.CurrentCell.RowIndex];
            if (!g_bStopMoveParamObject) vMoveTruncateRetrunParamObject(dgvTruncateRetrun.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Creates one read-only, unsortable column per header and adds one row per barcode type
        /// when the loop reaches the Type column. The later cell writes need those rows, so Type
        /// must come before Formula and the number columns in the header array.
        /// </summary>
        private void vTruncateReturnTableInit()
        {
            dgvTruncateRetrun.ColumnCount = clsUI.TruncateRetrunColTableHeaderText.Length;
            for (int i = 0; i < clsUI.TruncateRetrunColTableHeaderText.Length; i++)
            {
                dgvTruncateRetrun.Columns[i].HeaderText = clsUI.TruncateRetrunColTableHeaderText[i];
                dgvTruncateRetrun.Columns[i].ReadOnly = true;
                dgvTruncateRetrun.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                if (i == Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Type"))
                {
                    for (int j = 0; j < clsUI.BarcodeTypeText.Length; j++)
                        dgvTruncateRetrun.Rows.Add(clsUI.BarcodeTypeText[j]);
                }
                else if (i == Array.IndexOf(clsUI.TruncateRetrunColTableHeaderText, "Formula"))
                {
                    // Only the All row starts with a formula, "Disable (Default)". The combo gets
                    // every formula as its items.
                    dgvTruncateRetrun[i, Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies")].Value = clsUI.FormulaText[Array.IndexOf(clsUI.FormulaText, "Disable (Default)")];
                    cmb2Dgv.Items.AddRange(clsUI.FormulaText);
                }
                else
                {
                    // Every other column, such as the two numbers, starts at 0 on the All row.
                    dgvTruncateRetrun[i, Array.IndexOf(clsUI.BarcodeTypeText, "All Symbologies")].Value = 0;
                }
            }
            // With ReadOnly set, the number boxes cannot be typed into and change only through
            // their arrows.
            nud2Dgv1.ReadOnly = true;
            nud2Dgv2.ReadOnly = true;
        }

        /// <summary>
        /// Builds the prefix/suffix grid as read-only, unsortable columns with one row per barcode
        /// type. Rows.Add puts the name in the first column, so it lands under Type only when Type
        /// is listed first. Rows[j] assumes the grid had no rows before.
        /// </summary>
        private void vPrefixSuffixTableInit()
        {
            dgvPrefixSuffix2.ColumnCount = clsUI.PrefixSuffixColTableHeaderText.Length;
            for (int i = 0; i < clsUI.PrefixSuffixColTableHeaderText.Length; i++)
            {
                dgvPrefixSuffix2.Columns[i].HeaderText = clsUI.PrefixSuffixColTableHeaderText[i];
                dgvPrefixSuffix2.Columns[i].ReadOnly = true;
                dgvPrefixSuffix2.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                if (i == Array.IndexOf(clsUI.PrefixSuffixColTableHeaderText, "Type"))
                {
                    for (int j = 0; j < clsUI.BarcodeTypeText.Length; j++)
                    {
                        dgvPrefixSuffix2.Rows.Add(clsUI.BarcodeTypeText[j]);
                        dgvPrefixSuffix2.Rows[j].Height = 30;
                    }
                }
            }
        }

        /// <summary>
        /// The loop below names only existing columns, so the name arrays may hold at most four
        /// entries.
        /// </summary>
        private void vReadableSymbologyTableInit()
        {
            //Add 4 columns
            DataGridViewTextBoxColumn TypesCol1 = new DataGridViewTextBoxColumn();
            dgvReadableSymbology.Columns.Add(TypesCol1);
            DataGridViewCheckBoxColumn TypesChBxCol1 = new DataGridViewCheckBoxColumn();
            dgvReadableSymbology.Columns.Add(TypesChBxCol1);
            DataGridViewTextBoxColumn TypesCol2 = new DataGridViewTextBoxColumn();
            dgvReadableSymbology.Columns.Add(TypesCol2);
            DataGridViewCheckBoxColumn TypesChBxCol2 = new DataGridViewCheckBoxColumn();
            dgvReadableSymbology.Columns.Add(TypesChBxCol2);
            for (int i = 0; i < clsUI.ReadableSymbologyColTableName.Length; i++)
            {
                dgvReadableSymbology.Columns[i].Name = clsUI.ReadableSymbologyColTableName[i];
                dgvReadableSymbology.Columns[i].HeaderText = clsUI.ReadableSymbologyColTableHeaderText[i];
                dgvReadableSymbology.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                if (i == Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type")
                    || i == Array.IndexOf(clsUI.ReadableSymbologyColTableName, "Type2"))
                    dgvReadableSymbology.Columns[i].ReadOnly = true;
            }

            // Lays the barcode types out as two name/checkbox pairs per row and skips entry 0. For
            // example, with 31 entries, Length / 2 is 15, and row i holds entries i + 1 and i +
            // 16. Rows 0 to 14 then cover entries 1 to 15 and 16 to 30.
            for (int i = 0; i < clsUI.BarcodeTypeText.Length / 2; i++)
            {
                dgvReadableSymbology.Rows.Add
                        (clsUI.BarcodeTypeText[i + 1],
                         false,
                         clsUI.BarcodeTypeText[i + (clsUI.BarcodeTypeText.Length / 2) + 1],
                         false);
            }
            // Two empty rows are added after the pairs.
            dgvReadableSymbology.Rows.Add();
            dgvReadableSymbology.Rows.Add();
        }

        /// <summary>
        /// Switching subtabs clears the stop flag and focuses the grid on the chosen page, so the
        /// timer places that page's editors.
        /// </summary>
        private void tabDataEditingSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_bStopMoveParamObject = false;
            if (tabDataEditingSub.SelectedIndex == tabDataEditingSub.TabPages.IndexOf(tabTruncateReturn))
                dgvTruncateRetrun.Focus();
            else if (tabDataEditingSub.SelectedIndex == tabDataEditingSub.TabPages.IndexOf(tabPrefixSuffix2))
                dgvPrefixSuffix2.Focus();
        }

        /// <summary>
        /// While the list is open, the timer leaves the combo in place.
        /// </summary>
        private void cmb2Dgv_DropDown(object sender, EventArgs e)
        {
            g_bStopMoveParamObject = true;
        }

        /// <summary>
        /// Scrolling moves the cells, so the flag is cleared and the next tick realigns the
        /// editors.
        /// </summary>
        private void dgvPrefixSuffix_Scroll(object sender, ScrollEventArgs e)
        {
            g_bStopMoveParamObject = false;
        }

        /// <summary>
        /// A text box taking focus stops the editors from moving.
        /// </summary>
        private void tb2DgvPrefixSuffix_Enter(object sender, EventArgs e)
        {
            g_bStopMoveParamObject = true;
        }

        /// <summary>
        /// A prefix or suffix button taking focus also stops the editors from moving.
        /// </summary>
        private void btn2DgvPrefixSuffix_Enter(object sender, EventArgs e)
        {
            g_bStopMoveParamObject = true;
        }
    }
}
