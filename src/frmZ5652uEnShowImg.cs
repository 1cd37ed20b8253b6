using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scan_Utility
{
    /// <summary>
    /// Image window of the main window's "Show Image" menu. It shows the controls of the main
    /// window's image tab (picture, Get Image, Save Image, continuous), so the image is requested,
    /// read and drawn by the main window's own code, and gives them back when it closes.
    /// </summary>
    public class frmZ5652uEnShowImg : Form
    {
        private frmMainMenu mainform = null;
        private Control[] aryImgCtrl;
        private int iPrevTabIndex;
        private bool bTabAdded = false;

        private System.ComponentModel.IContainer components = null;

        public frmZ5652uEnShowImg(frmMainMenu mainUI)
        {
            mainform = mainUI;
            InitializeComponent();
        }

        private void frmZ5652uEnShowImg_Load(object sender, EventArgs e)
        {
            // The main window opens its image port when its image tab is selected, so the tab is
            // selected (added first if this model hides it) while this window is open.
            iPrevTabIndex = mainform.tabOutline.SelectedIndex;
            bTabAdded = (mainform.tabShowImage.Parent == null);
            if (bTabAdded)
                mainform.tabOutline.TabPages.Add(mainform.tabShowImage);

            this.ClientSize = mainform.tabShowImage.ClientSize;
            aryImgCtrl = new Control[mainform.tabShowImage.Controls.Count];
            mainform.tabShowImage.Controls.CopyTo(aryImgCtrl, 0);
            this.Controls.AddRange(aryImgCtrl);

            mainform.tabOutline.SelectedTab = mainform.tabShowImage;
        }

        private void frmZ5652uEnShowImg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Leaving the image tab closes the main window's image port.
            mainform.tabOutline.SelectedIndex = iPrevTabIndex;
            mainform.tabShowImage.Controls.AddRange(aryImgCtrl);
            if (bTabAdded)
                mainform.tabShowImage.Parent = null;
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
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmZ5652uEnShowImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "frmZ5652uEnShowImg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Show Image";
            this.Load += new System.EventHandler(this.frmZ5652uEnShowImg_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmZ5652uEnShowImg_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
