namespace TelriTor.Forms
{
	partial class frmEditNetworkDevice
	{
		private System.ComponentModel.IContainer components = null;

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
			this.btnChangeDeviceNr = new System.Windows.Forms.Button();
			this.btnChangeSerial = new System.Windows.Forms.Button();
			this.grpEditDevice = new System.Windows.Forms.GroupBox();
			this.txtDeviceNr = new System.Windows.Forms.Label();
			this.txtSerialNr = new System.Windows.Forms.Label();
			this.txtType = new System.Windows.Forms.Label();
			this.lblDeviceNr = new System.Windows.Forms.Label();
			this.lblSerialNr = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.grpNetworkSettings = new System.Windows.Forms.GroupBox();
			this.btnChangeNetworkSettings = new System.Windows.Forms.Button();
			this.lblMAC = new System.Windows.Forms.Label();
			this.lblIP = new System.Windows.Forms.Label();
			this.txtMAC = new System.Windows.Forms.Label();
			this.txtIP = new System.Windows.Forms.Label();
			this.grpEditDevice.SuspendLayout();
			this.grpNetworkSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnChangeDeviceNr
			// 
			this.btnChangeDeviceNr.Location = new System.Drawing.Point(296, 95);
			this.btnChangeDeviceNr.Name = "btnChangeDeviceNr";
			this.btnChangeDeviceNr.Size = new System.Drawing.Size(75, 23);
			this.btnChangeDeviceNr.TabIndex = 8;
			this.btnChangeDeviceNr.Text = "Change";
			this.btnChangeDeviceNr.UseVisualStyleBackColor = true;
			this.btnChangeDeviceNr.Click += new System.EventHandler(this.btnChangeDeviceNr_Click);
			// 
			// btnChangeSerial
			// 
			this.btnChangeSerial.Location = new System.Drawing.Point(296, 70);
			this.btnChangeSerial.Name = "btnChangeSerial";
			this.btnChangeSerial.Size = new System.Drawing.Size(75, 23);
			this.btnChangeSerial.TabIndex = 8;
			this.btnChangeSerial.Text = "Change";
			this.btnChangeSerial.UseVisualStyleBackColor = true;
			this.btnChangeSerial.Click += new System.EventHandler(this.btnChangeSerial_Click);
			// 
			// grpEditDevice
			// 
			this.grpEditDevice.Controls.Add(this.btnChangeDeviceNr);
			this.grpEditDevice.Controls.Add(this.btnChangeSerial);
			this.grpEditDevice.Controls.Add(this.txtDeviceNr);
			this.grpEditDevice.Controls.Add(this.txtSerialNr);
			this.grpEditDevice.Controls.Add(this.txtType);
			this.grpEditDevice.Controls.Add(this.lblDeviceNr);
			this.grpEditDevice.Controls.Add(this.lblSerialNr);
			this.grpEditDevice.Controls.Add(this.lblType);
			this.grpEditDevice.Controls.Add(this.lblName);
			this.grpEditDevice.Controls.Add(this.txtName);
			this.grpEditDevice.Location = new System.Drawing.Point(12, 12);
			this.grpEditDevice.Name = "grpEditDevice";
			this.grpEditDevice.Size = new System.Drawing.Size(377, 140);
			this.grpEditDevice.TabIndex = 2;
			this.grpEditDevice.TabStop = false;
			this.grpEditDevice.Text = "Edit device";
			// 
			// txtDeviceNr
			// 
			this.txtDeviceNr.AutoSize = true;
			this.txtDeviceNr.Location = new System.Drawing.Point(20, 100);
			this.txtDeviceNr.Name = "txtDeviceNr";
			this.txtDeviceNr.Size = new System.Drawing.Size(53, 13);
			this.txtDeviceNr.TabIndex = 5;
			this.txtDeviceNr.Text = "Device nr";
			// 
			// txtSerialNr
			// 
			this.txtSerialNr.AutoSize = true;
			this.txtSerialNr.Location = new System.Drawing.Point(20, 75);
			this.txtSerialNr.Name = "txtSerialNr";
			this.txtSerialNr.Size = new System.Drawing.Size(48, 13);
			this.txtSerialNr.TabIndex = 6;
			this.txtSerialNr.Text = "Serial nr.";
			// 
			// txtType
			// 
			this.txtType.AutoSize = true;
			this.txtType.Location = new System.Drawing.Point(20, 50);
			this.txtType.Name = "txtType";
			this.txtType.Size = new System.Drawing.Size(31, 13);
			this.txtType.TabIndex = 7;
			this.txtType.Text = "Type";
			// 
			// lblDeviceNr
			// 
			this.lblDeviceNr.AutoSize = true;
			this.lblDeviceNr.Location = new System.Drawing.Point(125, 100);
			this.lblDeviceNr.Name = "lblDeviceNr";
			this.lblDeviceNr.Size = new System.Drawing.Size(10, 13);
			this.lblDeviceNr.TabIndex = 4;
			this.lblDeviceNr.Tag = "STATUS";
			this.lblDeviceNr.Text = "-";
			// 
			// lblSerialNr
			// 
			this.lblSerialNr.AutoSize = true;
			this.lblSerialNr.Location = new System.Drawing.Point(125, 75);
			this.lblSerialNr.Name = "lblSerialNr";
			this.lblSerialNr.Size = new System.Drawing.Size(10, 13);
			this.lblSerialNr.TabIndex = 4;
			this.lblSerialNr.Tag = "STATUS";
			this.lblSerialNr.Text = "-";
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Location = new System.Drawing.Point(125, 50);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(10, 13);
			this.lblType.TabIndex = 1;
			this.lblType.Tag = "STATUS";
			this.lblType.Text = "-";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(125, 25);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(10, 13);
			this.lblName.TabIndex = 2;
			this.lblName.Tag = "STATUS";
			this.lblName.Text = "-";
			// 
			// txtName
			// 
			this.txtName.AutoSize = true;
			this.txtName.Location = new System.Drawing.Point(20, 25);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(35, 13);
			this.txtName.TabIndex = 3;
			this.txtName.Text = "Name";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(308, 253);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// grpNetworkSettings
			// 
			this.grpNetworkSettings.Controls.Add(this.btnChangeNetworkSettings);
			this.grpNetworkSettings.Controls.Add(this.lblMAC);
			this.grpNetworkSettings.Controls.Add(this.lblIP);
			this.grpNetworkSettings.Controls.Add(this.txtMAC);
			this.grpNetworkSettings.Controls.Add(this.txtIP);
			this.grpNetworkSettings.Location = new System.Drawing.Point(12, 159);
			this.grpNetworkSettings.Name = "grpNetworkSettings";
			this.grpNetworkSettings.Size = new System.Drawing.Size(377, 83);
			this.grpNetworkSettings.TabIndex = 4;
			this.grpNetworkSettings.TabStop = false;
			this.grpNetworkSettings.Text = "Network settings";
			// 
			// btnChangeNetworkSettings
			// 
			this.btnChangeNetworkSettings.Location = new System.Drawing.Point(296, 45);
			this.btnChangeNetworkSettings.Name = "btnChangeNetworkSettings";
			this.btnChangeNetworkSettings.Size = new System.Drawing.Size(75, 23);
			this.btnChangeNetworkSettings.TabIndex = 8;
			this.btnChangeNetworkSettings.Text = "Change";
			this.btnChangeNetworkSettings.UseVisualStyleBackColor = true;
			this.btnChangeNetworkSettings.Click += new System.EventHandler(this.btnChangeNetworkSettings_Click);
			// 
			// lblMAC
			// 
			this.lblMAC.AutoSize = true;
			this.lblMAC.Location = new System.Drawing.Point(125, 25);
			this.lblMAC.Name = "lblMAC";
			this.lblMAC.Size = new System.Drawing.Size(10, 13);
			this.lblMAC.TabIndex = 17;
			this.lblMAC.Tag = "STATUS";
			this.lblMAC.Text = "-";
			// 
			// lblIP
			// 
			this.lblIP.AutoSize = true;
			this.lblIP.Location = new System.Drawing.Point(125, 50);
			this.lblIP.Name = "lblIP";
			this.lblIP.Size = new System.Drawing.Size(10, 13);
			this.lblIP.TabIndex = 16;
			this.lblIP.Tag = "STATUS";
			this.lblIP.Text = "-";
			// 
			// txtMAC
			// 
			this.txtMAC.AutoSize = true;
			this.txtMAC.Location = new System.Drawing.Point(20, 25);
			this.txtMAC.Name = "txtMAC";
			this.txtMAC.Size = new System.Drawing.Size(70, 13);
			this.txtMAC.TabIndex = 14;
			this.txtMAC.Text = "MAC address";
			// 
			// txtIP
			// 
			this.txtIP.AutoSize = true;
			this.txtIP.Location = new System.Drawing.Point(20, 50);
			this.txtIP.Name = "txtIP";
			this.txtIP.Size = new System.Drawing.Size(57, 13);
			this.txtIP.TabIndex = 15;
			this.txtIP.Text = "IP address";
			// 
			// frmEditNetworkDevice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(401, 288);
			this.Controls.Add(this.grpNetworkSettings);
			this.Controls.Add(this.grpEditDevice);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmEditNetworkDevice";
			this.Text = "Edit Network device";
			this.grpEditDevice.ResumeLayout(false);
			this.grpEditDevice.PerformLayout();
			this.grpNetworkSettings.ResumeLayout(false);
			this.grpNetworkSettings.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnChangeDeviceNr;
		private System.Windows.Forms.Button btnChangeSerial;
		private System.Windows.Forms.GroupBox grpEditDevice;
		private System.Windows.Forms.Label txtDeviceNr;
		private System.Windows.Forms.Label txtSerialNr;
		private System.Windows.Forms.Label txtType;
		private System.Windows.Forms.Label lblDeviceNr;
		private System.Windows.Forms.Label lblSerialNr;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label txtName;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox grpNetworkSettings;
		private System.Windows.Forms.Button btnChangeNetworkSettings;
		private System.Windows.Forms.Label lblMAC;
		private System.Windows.Forms.Label lblIP;
		private System.Windows.Forms.Label txtMAC;
		private System.Windows.Forms.Label txtIP;
	}
}
