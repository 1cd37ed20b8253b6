/*
 * Lets the user type up to four keys for the main window's prefix, suffix or command-data button,
 * then writes them back as that button's caption. The main window's flags pick the target button.
 * When the dialog becomes visible it parses that button's caption into lstKeyData. Typed
 * characters and the key buttons append to the list, Backspace and Clear remove from it, and
 * ShowKeyData mirrors it into the read-only text box. OK writes the text back, and closing clears
 * the flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Scan_Utility
{
    /// <summary>
    /// Key dialog behind the prefix and suffix buttons of the main window and its command-data
    /// button. Up to 4 keys are entered: typed characters, or the key names of PrefixSuffixText
    /// chosen with the buttons, shown as 「name」. OK writes the entry into the pressed button's text
    /// ("&amp;" doubled, as the button shows it); the main window reads it back from there.
    /// </summary>
    public class frmPrefixSuffixKeyboard : Form
    {
        /// <summary>
        /// Key names of the buttons. frmMainMenu.GetPrefixSuffixBytes/GetPrefixSuffixChars read the
        /// 15 names from Insert through Enter by position: the first 8 are the codes 0x10–0x17,
        /// then Tab, Back, Shift, Esc, PageUp, PageDown and Enter. "F1".."F12" are coded by their
        /// number, so no other name may start with 'F'.
        /// </summary>
        public string[] PrefixSuffixText = new string[]
        {
            "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12",
            Keys.Insert.ToString(), Keys.Delete.ToString(), Keys.Home.ToString(), Keys.End.ToString(),
            Keys.Up.ToString(), Keys.Down.ToString(), Keys.Left.ToString(), Keys.Right.ToString(),
            Keys.Tab.ToString(), Keys.Back.ToString(), Keys.Shift.ToString(), Keys.Escape.ToString(),
            Keys.Prior.ToString(), "PageDown", "Enter"
        };

        // A prefix, suffix or command data holds 4 bytes, one per key.
        private const int iMaxKeys = 4;

        private frmMainMenu mainform = null;
        /// <summary>
        /// One entry per key: either a single character or a bracketed name such as "「Tab」", so
        /// Count is the key count and not the text length.
        /// </summary>
        private List<string> lstKeyData = new List<string>();

        private System.ComponentModel.IContainer components = null;

        public frmPrefixSuffixKeyboard(frmMainMenu mainUI)
        {
            mainform = mainUI;
            InitializeComponent();

            // One button per name, in array order; all share btnKey_Click, which takes the key
            // from the clicked button's Text.
            for (int i = 0; i < PrefixSuffixText.Length; i++)
            {
                Button btnKey = new Button();
                btnKey.Font = new System.Drawing.Font("Arial", 9F);
                btnKey.Size = new System.Drawing.Size(72, 28);
                btnKey.TabStop = false;
                btnKey.Text = PrefixSuffixText[i];
                btnKey.UseVisualStyleBackColor = true;
                btnKey.Click += new System.EventHandler(this.btnKey_Click);
                flpKeys.Controls.Add(btnKey);
            }
        }

        /// <summary>
        /// The button the dialog was opened for, chosen by the main window's flags.
        /// </summary>
        private Button GetPressedButton()
        {
            // Checked in this order, so if several flags are set the prefix button wins, then the
            // suffix button.
            if (mainform.g_bPressPrefixBtn)
                return mainform.btn2DgvPrefix;
            else if (mainform.g_bPressSuffixBtn)
                return mainform.btn2DgvSuffix;
            else if (mainform.g_bCmdDataBtnPress)
                return mainform.btnDataPerfixSufix;
            // Null when no flag is set; both callers then skip reading and writing the caption.
            return null;
        }

        private void ShowKeyData()
        {
            // The shown text is the plain concatenation, e.g. ["A", "「F1」"] gives "A「F1」". The
            // caret is moved to the end so it follows the last key.
            txtKeyData.Text = string.Concat(lstKeyData.ToArray());
            txtKeyData.SelectionStart = txtKeyData.Text.Length;
        }

        private void AddKey(string strKey)
        {
            // A fifth key is dropped silently.
            if (lstKeyData.Count < iMaxKeys)
            {
                lstKeyData.Add(strKey);
                ShowKeyData();
            }
        }

        private void frmPrefixSuffixKeyboard_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the dialog hides, so the list is rebuilt only on
            // showing.
            if (!this.Visible)
                return;

            // The entry starts from the pressed button's text: "&&" is one '&', 「name」 is one key.
            lstKeyData.Clear();
            Button btnPressed = GetPressedButton();
            // The command-data button's initial caption means "no data", so it is not parsed as
            // keys and the entry starts empty.
            if (btnPressed != null && btnPressed.Text != null &&
                !(mainform.g_bCmdDataBtnPress && btnPressed.Text == mainform.EZCommand.g_strDataBtnTextInit))
            {
                // The caption shows '&' doubled; it is undone first so that "&&" becomes a single
                // '&' key.
                string strText = btnPressed.Text.Replace("&&", "&");
                int i = 0;
                while (i < strText.Length)
                {
                    int iEnd = strText.IndexOf("」", i);
                    // A "「" becomes a named key only if a "」" follows it. E.g. "A「Tab」&" parses to
                    // "A", "「Tab」", "&", while a lone "「" becomes a one-character key.
                    if (strText.Substring(i, 1) == "「" && iEnd > i)
                    {
                        lstKeyData.Add(strText.Substring(i, iEnd - i + 1));
                        i = iEnd + 1;
                    }
                    else
                    {
                        lstKeyData.Add(strText.Substring(i, 1));
                        i++;
                    }
                }
            }
            ShowKeyData();
            // Focus goes to the text box so that keystrokes reach txtKeyData_KeyPress.
            txtKeyData.Focus();
        }

        private void txtKeyData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed ASCII characters are keys; Backspace takes the last key off.
            if (e.KeyChar == '\b')
            {
                // Backspace on an empty list does nothing.
                if (lstKeyData.Count > 0)
                {
                    lstKeyData.RemoveAt(lstKeyData.Count - 1);
                    ShowKeyData();
                }
            }
            else if (e.KeyChar >= 0x20 && e.KeyChar < 0x7F)
                AddKey(e.KeyChar.ToString());
            // Marking every key press handled keeps the text box from editing itself, so
            // lstKeyData stays the only source of its text.
            e.Handled = true;
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            AddKey("「" + ((Button)sender).Text + "」");
            // Clicking takes focus to the button, so it is returned to let typing continue.
            txtKeyData.Focus();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstKeyData.Clear();
            ShowKeyData();
            txtKeyData.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Button btnPressed = GetPressedButton();
            if (btnPressed != null)
            {
                // The command-data button goes back to its initial caption when nothing was
                // entered, which tells the main window there is no data.
                if (mainform.g_bCmdDataBtnPress && lstKeyData.Count == 0)
                    btnPressed.Text = mainform.EZCommand.g_strDataBtnTextInit;
                else
                    btnPressed.Text = txtKeyData.Text.Replace("&", "&&");
            }
            // Closing runs FormClosing, which clears the main window's flags. Cancel closes
            // through its DialogResult and leaves the caption unchanged.
            this.Close();
        }

        private void frmPrefixSuffixKeyboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flags tell which button opened the dialog; they are cleared for the next opening.
            mainform.g_bPressPrefixBtn = false;
            mainform.g_bPressSuffixBtn = false;
            mainform.g_bCmdDataBtnPress = false;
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
        private System.Windows.Forms.TextBox txtKeyData;
        private System.Windows.Forms.FlowLayoutPanel flpKeys;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// txtKeyData is read-only, so its text changes only through the handlers above.
        /// AcceptButton and CancelButton map Enter to OK and Escape to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtKeyData = new System.Windows.Forms.TextBox();
            this.flpKeys = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtKeyData
            // 
            this.txtKeyData.BackColor = System.Drawing.SystemColors.Window;
            this.txtKeyData.Font = new System.Drawing.Font("Arial", 12F);
            this.txtKeyData.Location = new System.Drawing.Point(12, 12);
            this.txtKeyData.Name = "txtKeyData";
            this.txtKeyData.ReadOnly = true;
            this.txtKeyData.Size = new System.Drawing.Size(400, 26);
            this.txtKeyData.TabIndex = 0;
            this.txtKeyData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyData_KeyPress);
            // 
            // flpKeys
            // 
            this.flpKeys.Location = new System.Drawing.Point(12, 48);
            this.flpKeys.Name = "flpKeys";
            this.flpKeys.Size = new System.Drawing.Size(400, 210);
            this.flpKeys.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 10F);
            this.btnClear.Location = new System.Drawing.Point(12, 268);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 10F);
            this.btnOK.Location = new System.Drawing.Point(246, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F);
            this.btnCancel.Location = new System.Drawing.Point(332, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmPrefixSuffixKeyboard
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 308);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.flpKeys);
            this.Controls.Add(this.txtKeyData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrefixSuffixKeyboard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Keyboard";
            this.VisibleChanged += new System.EventHandler(this.frmPrefixSuffixKeyboard_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrefixSuffixKeyboard_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
