/*
 * Builds a modal box from a text, a title, one of three icons and one of two button sets, and
 * reduces the user's answer to a bool. Each Show call sets every varying property before
 * ShowDialog, so the same instance can be shown again with different content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scan_Utility
{
    /// <summary>
    /// Message box of the main window: a text, a title, an icon and OK or Yes/No buttons.
    /// </summary>
    public class frmCustomMessageBox : Form
    {
        public enum CustomMessageBoxButton
        {
            OK,
            YesNo
        }

        public enum CustomMessageBoxIcon
        {
            Error,
            Information,
            Warning
        }

        private System.ComponentModel.IContainer components = null;

        public frmCustomMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the box modally. Returns true when the user answers OK or Yes.
        /// </summary>
        public bool Show(string strText, string strTitle, CustomMessageBoxButton btnType, CustomMessageBoxIcon iconType)
        {
            lblMessage.Text = strText;
            this.Text = strTitle;

            // Any icon value other than Error and Warning, Information included, gets the
            // information icon.
            if (iconType == CustomMessageBoxIcon.Error)
                picIcon.Image = SystemIcons.Error.ToBitmap();
            else if (iconType == CustomMessageBoxIcon.Warning)
                picIcon.Image = SystemIcons.Warning.ToBitmap();
            else
                picIcon.Image = SystemIcons.Information.ToBitmap();

            // OK alone, or Yes and No; Enter answers OK/Yes and Esc answers OK/No.
            btnOK.Visible = (btnType == CustomMessageBoxButton.OK);
            // btnOK and btnNo sit at the same position, and these visibility lines keep exactly
            // one of them on screen so the two never overlap.
            btnYes.Visible = (btnType == CustomMessageBoxButton.YesNo);
            btnNo.Visible = (btnType == CustomMessageBoxButton.YesNo);
            if (btnType == CustomMessageBoxButton.OK)
            {
                this.AcceptButton = btnOK;
                this.CancelButton = btnOK;
            }
            else
            {
                this.AcceptButton = btnYes;
                this.CancelButton = btnNo;
            }

            // ShowDialog blocks until a button or the window's close box ends the dialog. Closing
            // from the title bar gives Cancel, so Show then returns false.
            DialogResult result = ShowDialog();
            // No and Cancel both count as false, so a caller cannot tell a No answer from a window
            // that was closed.
            return (result == DialogResult.OK || result == DialogResult.Yes);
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
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
        private void InitializeComponent()
        {
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(16, 20);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Arial", 10F);
            this.lblMessage.Location = new System.Drawing.Point(60, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(300, 76);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Message";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Arial", 10F);
            this.btnOK.Location = new System.Drawing.Point(280, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Font = new System.Drawing.Font("Arial", 10F);
            this.btnYes.Location = new System.Drawing.Point(194, 104);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(80, 28);
            this.btnYes.TabIndex = 3;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Font = new System.Drawing.Font("Arial", 10F);
            this.btnNo.Location = new System.Drawing.Point(280, 104);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(80, 28);
            this.btnNo.TabIndex = 4;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // frmCustomMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 144);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.picIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmCustomMessageBox";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
