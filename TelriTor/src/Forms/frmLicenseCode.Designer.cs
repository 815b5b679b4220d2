namespace TelriTor.Forms
{
    partial class frmLicenseCode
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
            this.components = new System.ComponentModel.Container();
            this.grpLicenseCode = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.txtBoxResponse = new System.Windows.Forms.TextBox();
            this.txtResponse = new System.Windows.Forms.Label();
            this.lblConfirmCode = new System.Windows.Forms.Label();
            this.txtConfirmCode = new System.Windows.Forms.Label();
            this.btnGenerateCode = new System.Windows.Forms.Button();
            this.txtLicenseCode = new System.Windows.Forms.Label();
            this.cmbLicenseCode = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpLicenseCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLicenseCode
            // 
            this.grpLicenseCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLicenseCode.Controls.Add(this.lblStatus);
            this.grpLicenseCode.Controls.Add(this.txtStatus);
            this.grpLicenseCode.Controls.Add(this.txtBoxResponse);
            this.grpLicenseCode.Controls.Add(this.txtResponse);
            this.grpLicenseCode.Controls.Add(this.lblConfirmCode);
            this.grpLicenseCode.Controls.Add(this.txtConfirmCode);
            this.grpLicenseCode.Controls.Add(this.btnGenerateCode);
            this.grpLicenseCode.Controls.Add(this.txtLicenseCode);
            this.grpLicenseCode.Controls.Add(this.cmbLicenseCode);
            this.grpLicenseCode.Location = new System.Drawing.Point(12, 12);
            this.grpLicenseCode.Name = "grpLicenseCode";
            this.grpLicenseCode.Size = new System.Drawing.Size(359, 185);
            this.grpLicenseCode.TabIndex = 0;
            this.grpLicenseCode.TabStop = false;
            this.grpLicenseCode.Text = "License code";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(140, 150);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Tag = "STATUS";
            this.lblStatus.Text = "-";
            // 
            // txtStatus
            // 
            this.txtStatus.AutoSize = true;
            this.txtStatus.Location = new System.Drawing.Point(20, 150);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(37, 13);
            this.txtStatus.TabIndex = 14;
            this.txtStatus.Text = "Status";
            // 
            // txtBoxResponse
            // 
            this.txtBoxResponse.Location = new System.Drawing.Point(143, 97);
            this.txtBoxResponse.MaxLength = 15;
            this.txtBoxResponse.Name = "txtBoxResponse";
            this.txtBoxResponse.Size = new System.Drawing.Size(100, 20);
            this.txtBoxResponse.TabIndex = 13;
            // 
            // txtResponse
            // 
            this.txtResponse.AutoSize = true;
            this.txtResponse.Location = new System.Drawing.Point(20, 100);
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.Size = new System.Drawing.Size(55, 13);
            this.txtResponse.TabIndex = 12;
            this.txtResponse.Text = "Response";
            // 
            // lblConfirmCode
            // 
            this.lblConfirmCode.AutoSize = true;
            this.lblConfirmCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblConfirmCode.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblConfirmCode.Location = new System.Drawing.Point(139, 70);
            this.lblConfirmCode.Name = "lblConfirmCode";
            this.lblConfirmCode.Size = new System.Drawing.Size(15, 20);
            this.lblConfirmCode.TabIndex = 11;
            this.lblConfirmCode.Tag = "STATUS";
            this.lblConfirmCode.Text = "-";
            this.lblConfirmCode.DoubleClick += new System.EventHandler(this.lblConfirmCode_DoubleClick);
            // 
            // txtConfirmCode
            // 
            this.txtConfirmCode.AutoSize = true;
            this.txtConfirmCode.Location = new System.Drawing.Point(20, 75);
            this.txtConfirmCode.Name = "txtConfirmCode";
            this.txtConfirmCode.Size = new System.Drawing.Size(69, 13);
            this.txtConfirmCode.TabIndex = 10;
            this.txtConfirmCode.Text = "Confirm code";
            // 
            // btnGenerateCode
            // 
            this.btnGenerateCode.Location = new System.Drawing.Point(268, 70);
            this.btnGenerateCode.Name = "btnGenerateCode";
            this.btnGenerateCode.Size = new System.Drawing.Size(75, 23);
            this.btnGenerateCode.TabIndex = 9;
            this.btnGenerateCode.Text = "Generate";
            this.btnGenerateCode.UseVisualStyleBackColor = true;
            this.btnGenerateCode.Click += new System.EventHandler(this.btnGenerateCode_Click);
            // 
            // txtLicenseCode
            // 
            this.txtLicenseCode.AutoSize = true;
            this.txtLicenseCode.Location = new System.Drawing.Point(20, 25);
            this.txtLicenseCode.Name = "txtLicenseCode";
            this.txtLicenseCode.Size = new System.Drawing.Size(72, 13);
            this.txtLicenseCode.TabIndex = 8;
            this.txtLicenseCode.Text = "License code";
            // 
            // cmbLicenseCode
            // 
            this.cmbLicenseCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLicenseCode.FormattingEnabled = true;
            this.cmbLicenseCode.Location = new System.Drawing.Point(143, 22);
            this.cmbLicenseCode.Name = "cmbLicenseCode";
            this.cmbLicenseCode.Size = new System.Drawing.Size(200, 21);
            this.cmbLicenseCode.TabIndex = 7;
            this.cmbLicenseCode.SelectedIndexChanged += new System.EventHandler(this.cmbLicenseCode_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(296, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(215, 203);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmLicenseCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 238);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpLicenseCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSniLicenseCode";
            this.Text = "Set license code";
            this.grpLicenseCode.ResumeLayout(false);
            this.grpLicenseCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpLicenseCode;
        private System.Windows.Forms.TextBox txtBoxResponse;
        private System.Windows.Forms.Label txtResponse;
        private System.Windows.Forms.Label lblConfirmCode;
        private System.Windows.Forms.Label txtConfirmCode;
        private System.Windows.Forms.Button btnGenerateCode;
        private System.Windows.Forms.Label txtLicenseCode;
        private System.Windows.Forms.ComboBox cmbLicenseCode;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
