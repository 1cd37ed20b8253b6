/*
 * Shows a fixed-size dialog with a product name and a version string. Both are read at run time
 * from the executing assembly, or the name is chosen by clsUI.UIType. The constructor fills the
 * labels once, so their text stays the same for the life of each instance.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Scan_Utility
{
    /// <summary>
    /// About dialog. Its product name and version also make up the main window's title.
    /// </summary>
    public class frmAboutBox : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmAboutBox()
        {
            // InitializeComponent creates the labels, so it has to run before they are written;
            // until then the label fields are null.
            InitializeComponent();
            // EZ Command is built from the same assembly, so its name is not the product name.
            if (clsUI.UIType == 0)
                lblProductName.Text = AssemblyProduct;
            else if (clsUI.UIType == 1)
                lblProductName.Text = "EZ Command";
            // The title is built after the product label is set. If UIType is neither 0 nor 1, the
            // label keeps its designer text and the title reads "About Product Name".
            this.Text = "About " + lblProductName.Text;
            lblVersion.Text = "Version " + AssemblyVersion;
        }

        #region Assembly Attribute Accessors

        public string AssemblyProduct
        {
            get
            {
                // If the assembly carried no AssemblyProductAttribute, GetCustomAttribute would
                // return null and reading Product would throw NullReferenceException.
                return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnOK;
        private void InitializeComponent()
        {
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblProductName.Location = new System.Drawing.Point(12, 20);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(260, 24);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "Product Name";
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 10F);
            this.lblVersion.Location = new System.Drawing.Point(12, 52);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(260, 20);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Arial", 10F);
            this.btnOK.Location = new System.Drawing.Point(102, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmAboutBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
