using System;

namespace TelriTor.Forms
{
    partial class frmAbout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.txtProduct = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtCopyrights = new System.Windows.Forms.Label();
            this.lblCopyrights = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtSupport = new System.Windows.Forms.Label();
            this.linkGarrevex = new System.Windows.Forms.LinkLabel();
            this.lblGarrevexBv = new System.Windows.Forms.Label();
            this.txtDevelopedBy = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblSupportURL = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 71);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectName.Location = new System.Drawing.Point(12, 20);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(16, 24);
            this.lblProjectName.TabIndex = 1;
            this.lblProjectName.Tag = "STATIC";
            this.lblProjectName.Text = " ";
            // 
            // txtProduct
            // 
            this.txtProduct.AutoSize = true;
            this.txtProduct.Location = new System.Drawing.Point(50, 100);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(44, 13);
            this.txtProduct.TabIndex = 2;
            this.txtProduct.Text = "Product";
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(150, 100);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(10, 13);
            this.lblProduct.TabIndex = 3;
            this.lblProduct.Tag = "STATIC";
            this.lblProduct.Text = "-";
            // 
            // txtVersion
            // 
            this.txtVersion.AutoSize = true;
            this.txtVersion.Location = new System.Drawing.Point(50, 125);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(42, 13);
            this.txtVersion.TabIndex = 2;
            this.txtVersion.Text = "Version";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(150, 125);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(10, 13);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Tag = "STATIC";
            this.lblVersion.Text = "-";
            // 
            // txtCopyrights
            // 
            this.txtCopyrights.AutoSize = true;
            this.txtCopyrights.Location = new System.Drawing.Point(50, 150);
            this.txtCopyrights.Name = "txtCopyrights";
            this.txtCopyrights.Size = new System.Drawing.Size(56, 13);
            this.txtCopyrights.TabIndex = 2;
            this.txtCopyrights.Text = "Copyrights";
            // 
            // lblCopyrights
            // 
            this.lblCopyrights.AutoSize = true;
            this.lblCopyrights.Location = new System.Drawing.Point(150, 150);
            this.lblCopyrights.Name = "lblCopyrights";
            this.lblCopyrights.Size = new System.Drawing.Size(10, 13);
            this.lblCopyrights.TabIndex = 3;
            this.lblCopyrights.Tag = "STATIC";
            this.lblCopyrights.Text = "-";
            // 
            // txtCompany
            // 
            this.txtCompany.AutoSize = true;
            this.txtCompany.Location = new System.Drawing.Point(50, 175);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(51, 13);
            this.txtCompany.TabIndex = 2;
            this.txtCompany.Text = "Company";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(150, 175);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(10, 13);
            this.lblCompany.TabIndex = 3;
            this.lblCompany.Tag = "STATIC";
            this.lblCompany.Text = "-";
            // 
            // txtSupport
            // 
            this.txtSupport.AutoSize = true;
            this.txtSupport.Location = new System.Drawing.Point(50, 200);
            this.txtSupport.Name = "txtSupport";
            this.txtSupport.Size = new System.Drawing.Size(44, 13);
            this.txtSupport.TabIndex = 2;
            this.txtSupport.Text = "Support";
            // 
            // linkGarrevex
            // 
            this.linkGarrevex.AutoSize = true;
            this.linkGarrevex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkGarrevex.Location = new System.Drawing.Point(150, 247);
            this.linkGarrevex.Name = "linkGarrevex";
            this.linkGarrevex.Size = new System.Drawing.Size(89, 13);
            this.linkGarrevex.TabIndex = 54;
            this.linkGarrevex.TabStop = true;
            this.linkGarrevex.Tag = "STATIC";
            this.linkGarrevex.Text = "www.vendor.example";
            this.linkGarrevex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGarrevex_LinkClicked);
            // 
            // lblGarrevexBv
            // 
            this.lblGarrevexBv.AutoSize = true;
            this.lblGarrevexBv.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGarrevexBv.Location = new System.Drawing.Point(150, 225);
            this.lblGarrevexBv.Name = "lblGarrevexBv";
            this.lblGarrevexBv.Size = new System.Drawing.Size(69, 13);
            this.lblGarrevexBv.TabIndex = 53;
            this.lblGarrevexBv.Tag = "STATIC";
            this.lblGarrevexBv.Text = "Garrevex BV";
            // 
            // txtDevelopedBy
            // 
            this.txtDevelopedBy.AutoSize = true;
            this.txtDevelopedBy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtDevelopedBy.Location = new System.Drawing.Point(50, 225);
            this.txtDevelopedBy.Name = "txtDevelopedBy";
            this.txtDevelopedBy.Size = new System.Drawing.Size(73, 13);
            this.txtDevelopedBy.TabIndex = 52;
            this.txtDevelopedBy.Text = "Developed by";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(312, 242);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSupportURL
            // 
            this.lblSupportURL.AutoSize = true;
            this.lblSupportURL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSupportURL.Location = new System.Drawing.Point(150, 200);
            this.lblSupportURL.Name = "lblSupportURL";
            this.lblSupportURL.Size = new System.Drawing.Size(10, 13);
            this.lblSupportURL.TabIndex = 50;
            this.lblSupportURL.TabStop = true;
            this.lblSupportURL.Tag = "STATUS";
            this.lblSupportURL.Text = "-";
            this.lblSupportURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSupportURL_LinkClicked);
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(399, 277);
            this.Controls.Add(this.linkGarrevex);
            this.Controls.Add(this.lblGarrevexBv);
            this.Controls.Add(this.txtDevelopedBy);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblSupportURL);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblCopyrights);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.txtSupport);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.txtCopyrights);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label txtProduct;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label txtVersion;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label txtCopyrights;
        private System.Windows.Forms.Label lblCopyrights;
        private System.Windows.Forms.Label txtCompany;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label txtSupport;
        private System.Windows.Forms.LinkLabel linkGarrevex;
        private System.Windows.Forms.Label lblGarrevexBv;
        private System.Windows.Forms.Label txtDevelopedBy;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel lblSupportURL;

    }
}
