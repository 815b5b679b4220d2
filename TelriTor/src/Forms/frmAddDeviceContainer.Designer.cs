namespace TelriTor.Forms
{
    partial class frmAddDeviceContainer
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
            this.grpManualSni = new System.Windows.Forms.GroupBox();
            this.txtExampleIp = new System.Windows.Forms.Label();
            this.txtExampleMac = new System.Windows.Forms.Label();
            this.txtBoxIpAddress = new System.Windows.Forms.TextBox();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.txtMACAddress = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mskTxtMacAddress = new System.Windows.Forms.MaskedTextBox();
            this.txtType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.grpManualSni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpManualSni
            // 
            this.grpManualSni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpManualSni.Controls.Add(this.mskTxtMacAddress);
            this.grpManualSni.Controls.Add(this.txtExampleIp);
            this.grpManualSni.Controls.Add(this.txtExampleMac);
            this.grpManualSni.Controls.Add(this.txtBoxIpAddress);
            this.grpManualSni.Controls.Add(this.txtIpAddress);
            this.grpManualSni.Controls.Add(this.txtMACAddress);
            this.grpManualSni.Controls.Add(this.txtType);
            this.grpManualSni.Controls.Add(this.cmbType);
            this.grpManualSni.Location = new System.Drawing.Point(13, 13);
            this.grpManualSni.Name = "grpManualSni";
            this.grpManualSni.Size = new System.Drawing.Size(445, 110);
            this.grpManualSni.TabIndex = 0;
            this.grpManualSni.TabStop = false;
            this.grpManualSni.Text = "Manual add SNI";
            // 
            // txtExampleIp
            // 
            this.txtExampleIp.AutoSize = true;
            this.txtExampleIp.Location = new System.Drawing.Point(260, 50);
            this.txtExampleIp.Name = "txtExampleIp";
            this.txtExampleIp.Size = new System.Drawing.Size(116, 13);
            this.txtExampleIp.TabIndex = 6;
            this.txtExampleIp.Text = "Example: 192.168.1.50";
            // 
            // txtExampleMac
            // 
            this.txtExampleMac.AutoSize = true;
            this.txtExampleMac.Location = new System.Drawing.Point(260, 25);
            this.txtExampleMac.Name = "txtExampleMac";
            this.txtExampleMac.Size = new System.Drawing.Size(144, 13);
            this.txtExampleMac.TabIndex = 6;
            this.txtExampleMac.Text = "Example: 00-20-4A-AB-08-C3";
            // 
            // txtBoxIpAddress
            // 
            this.txtBoxIpAddress.Location = new System.Drawing.Point(143, 47);
            this.txtBoxIpAddress.MaxLength = 15;
            this.txtBoxIpAddress.Name = "txtBoxIpAddress";
            this.txtBoxIpAddress.Size = new System.Drawing.Size(100, 20);
            this.txtBoxIpAddress.TabIndex = 1;
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.AutoSize = true;
            this.txtIpAddress.Location = new System.Drawing.Point(20, 50);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(57, 13);
            this.txtIpAddress.TabIndex = 4;
            this.txtIpAddress.Text = "IP-address";
            // 
            // txtMACAddress
            // 
            this.txtMACAddress.AutoSize = true;
            this.txtMACAddress.Location = new System.Drawing.Point(20, 25);
            this.txtMACAddress.Name = "txtMACAddress";
            this.txtMACAddress.Size = new System.Drawing.Size(70, 13);
            this.txtMACAddress.TabIndex = 3;
            this.txtMACAddress.Text = "MAC-address";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(302, 129);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(383, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // mskTxtMacAddress
            // 
            this.mskTxtMacAddress.Location = new System.Drawing.Point(143, 22);
            this.mskTxtMacAddress.Mask = "AA-AA-AA-AA-AA-AA";
            this.mskTxtMacAddress.Name = "mskTxtMacAddress";
            this.mskTxtMacAddress.Size = new System.Drawing.Size(100, 20);
            this.mskTxtMacAddress.TabIndex = 0;
            // 
            // txtType
            // 
            this.txtType.AutoSize = true;
            this.txtType.Location = new System.Drawing.Point(20, 78);
            this.txtType.Name = "txtType";
            this.txtType.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(143, 75);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(100, 21);
            // 
            // frmAddDeviceContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 165);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpManualSni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAddDeviceContainer";
            this.Text = "Manual add SNI";
            this.grpManualSni.ResumeLayout(false);
            this.grpManualSni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpManualSni;
        private System.Windows.Forms.TextBox txtBoxIpAddress;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.Label txtMACAddress;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label txtExampleIp;
        private System.Windows.Forms.Label txtExampleMac;
        private System.Windows.Forms.MaskedTextBox mskTxtMacAddress;
        private System.Windows.Forms.Label txtType;
        private System.Windows.Forms.ComboBox cmbType;
    }
}
