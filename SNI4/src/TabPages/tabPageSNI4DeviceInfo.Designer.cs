using TelriTor.Tabpages;
namespace SNI4.TabPages
{
    partial class tabPageSNI4DeviceInfo : GarrevexUserControl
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
        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.lblDeviceNr = new System.Windows.Forms.Label();
            this.lblSerialNr = new System.Windows.Forms.Label();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.txtSoftwareVersion = new System.Windows.Forms.Label();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.Label();
            this.txtDeviceType = new System.Windows.Forms.Label();
            this.grpNetwork = new System.Windows.Forms.GroupBox();
            this.lblLocalIp = new System.Windows.Forms.Label();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.txtLocalIpAddress = new System.Windows.Forms.Label();
            this.lblConnectedVia = new System.Windows.Forms.Label();
            this.txtMacAddress = new System.Windows.Forms.Label();
            this.txtConnectedVia = new System.Windows.Forms.Label();
            this.ucChannelLoad1 = new SNI4.TabPages.UserControls.ucChannelLoad();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.grpNetwork.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 358F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpGeneral, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpNetwork, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucChannelLoad1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(735, 461);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.textBox1);
            this.grpGeneral.Controls.Add(this.lblSoftwareVersion);
            this.grpGeneral.Controls.Add(this.lblDeviceNr);
            this.grpGeneral.Controls.Add(this.lblSerialNr);
            this.grpGeneral.Controls.Add(this.lblDeviceType);
            this.grpGeneral.Controls.Add(this.txtName);
            this.grpGeneral.Controls.Add(this.txtSoftwareVersion);
            this.grpGeneral.Controls.Add(this.txtDeviceNr);
            this.grpGeneral.Controls.Add(this.txtSerialNr);
            this.grpGeneral.Controls.Add(this.txtDeviceType);
            this.grpGeneral.Location = new System.Drawing.Point(3, 3);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(352, 177);
            this.grpGeneral.TabIndex = 0;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(203, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 20);
            this.textBox1.TabIndex = 2;
            this.textBox1.Tag = "LINK_SNICFG_DEVICENAME___00";
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.AutoSize = true;
            this.lblSoftwareVersion.Location = new System.Drawing.Point(200, 125);
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.Size = new System.Drawing.Size(10, 13);
            this.lblSoftwareVersion.TabIndex = 1;
            this.lblSoftwareVersion.Tag = "STATUS";
            this.lblSoftwareVersion.Text = "-";
            // 
            // lblDeviceNr
            // 
            this.lblDeviceNr.AutoSize = true;
            this.lblDeviceNr.Location = new System.Drawing.Point(200, 50);
            this.lblDeviceNr.Name = "lblDeviceNr";
            this.lblDeviceNr.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceNr.TabIndex = 1;
            this.lblDeviceNr.Tag = "STATUS";
            this.lblDeviceNr.Text = "-";
            // 
            // lblSerialNr
            // 
            this.lblSerialNr.AutoSize = true;
            this.lblSerialNr.Location = new System.Drawing.Point(200, 100);
            this.lblSerialNr.Name = "lblSerialNr";
            this.lblSerialNr.Size = new System.Drawing.Size(10, 13);
            this.lblSerialNr.TabIndex = 1;
            this.lblSerialNr.Tag = "STATUS";
            this.lblSerialNr.Text = "-";
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(200, 25);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceType.TabIndex = 1;
            this.lblDeviceType.Tag = "STATUS";
            this.lblDeviceType.Text = "-";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 75);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(35, 13);
            this.txtName.TabIndex = 0;
            this.txtName.Text = "Name";
            // 
            // txtSoftwareVersion
            // 
            this.txtSoftwareVersion.AutoSize = true;
            this.txtSoftwareVersion.Location = new System.Drawing.Point(20, 125);
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Size = new System.Drawing.Size(86, 13);
            this.txtSoftwareVersion.TabIndex = 0;
            this.txtSoftwareVersion.Text = "Software version";
            // 
            // txtDeviceNr
            // 
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Location = new System.Drawing.Point(20, 50);
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.Size = new System.Drawing.Size(56, 13);
            this.txtDeviceNr.TabIndex = 0;
            this.txtDeviceNr.Text = "Device nr.";
            // 
            // txtSerialNr
            // 
            this.txtSerialNr.AutoSize = true;
            this.txtSerialNr.Location = new System.Drawing.Point(20, 100);
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.Size = new System.Drawing.Size(45, 13);
            this.txtSerialNr.TabIndex = 0;
            this.txtSerialNr.Text = "Serial nr";
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.AutoSize = true;
            this.txtDeviceType.Location = new System.Drawing.Point(20, 25);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new System.Drawing.Size(64, 13);
            this.txtDeviceType.TabIndex = 0;
            this.txtDeviceType.Text = "Device type";
            // 
            // grpNetwork
            // 
            this.grpNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNetwork.Controls.Add(this.lblLocalIp);
            this.grpNetwork.Controls.Add(this.lblMacAddress);
            this.grpNetwork.Controls.Add(this.txtLocalIpAddress);
            this.grpNetwork.Controls.Add(this.lblConnectedVia);
            this.grpNetwork.Controls.Add(this.txtMacAddress);
            this.grpNetwork.Controls.Add(this.txtConnectedVia);
            this.grpNetwork.Location = new System.Drawing.Point(361, 3);
            this.grpNetwork.Name = "grpNetwork";
            this.grpNetwork.Size = new System.Drawing.Size(371, 177);
            this.grpNetwork.TabIndex = 0;
            this.grpNetwork.TabStop = false;
            this.grpNetwork.Text = "Network";
            // 
            // lblLocalIp
            // 
            this.lblLocalIp.AutoSize = true;
            this.lblLocalIp.Location = new System.Drawing.Point(200, 50);
            this.lblLocalIp.Name = "lblLocalIp";
            this.lblLocalIp.Size = new System.Drawing.Size(10, 13);
            this.lblLocalIp.TabIndex = 1;
            this.lblLocalIp.Tag = "STATUS";
            this.lblLocalIp.Text = "-";
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.AutoSize = true;
            this.lblMacAddress.Location = new System.Drawing.Point(200, 25);
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.Size = new System.Drawing.Size(10, 13);
            this.lblMacAddress.TabIndex = 1;
            this.lblMacAddress.Tag = "STATUS";
            this.lblMacAddress.Text = "-";
            // 
            // txtLocalIpAddress
            // 
            this.txtLocalIpAddress.AutoSize = true;
            this.txtLocalIpAddress.Location = new System.Drawing.Point(20, 50);
            this.txtLocalIpAddress.Name = "txtLocalIpAddress";
            this.txtLocalIpAddress.Size = new System.Drawing.Size(86, 13);
            this.txtLocalIpAddress.TabIndex = 0;
            this.txtLocalIpAddress.Text = "Local IP-address";
            // 
            // lblConnectedVia
            // 
            this.lblConnectedVia.AutoSize = true;
            this.lblConnectedVia.Location = new System.Drawing.Point(200, 75);
            this.lblConnectedVia.Name = "lblConnectedVia";
            this.lblConnectedVia.Size = new System.Drawing.Size(10, 13);
            this.lblConnectedVia.TabIndex = 1;
            this.lblConnectedVia.Tag = "STATUS";
            this.lblConnectedVia.Text = "-";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.AutoSize = true;
            this.txtMacAddress.Location = new System.Drawing.Point(20, 25);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(70, 13);
            this.txtMacAddress.TabIndex = 0;
            this.txtMacAddress.Text = "MAC-address";
            // 
            // txtConnectedVia
            // 
            this.txtConnectedVia.AutoSize = true;
            this.txtConnectedVia.Location = new System.Drawing.Point(20, 75);
            this.txtConnectedVia.Name = "txtConnectedVia";
            this.txtConnectedVia.Size = new System.Drawing.Size(76, 13);
            this.txtConnectedVia.TabIndex = 0;
            this.txtConnectedVia.Text = "Connected via";
            // 
            // ucChannelLoad1
            // 
            this.ucChannelLoad1.AllDevices = null;
            this.ucChannelLoad1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ucChannelLoad1, 2);
            this.ucChannelLoad1.Icon = null;
            this.ucChannelLoad1.Location = new System.Drawing.Point(3, 186);
            this.ucChannelLoad1.Name = "ucChannelLoad1";
            this.ucChannelLoad1.SelectedDevice = null;
            this.ucChannelLoad1.Settings = null;
            this.ucChannelLoad1.Size = new System.Drawing.Size(729, 272);
            this.ucChannelLoad1.TabIndex = 1;
            this.ucChannelLoad1.TabManager = null;
            // 
            // tabPageSNI4DeviceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNI4DeviceInfo";
            this.Size = new System.Drawing.Size(735, 461);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.grpNetwork.ResumeLayout(false);
            this.grpNetwork.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.GroupBox grpNetwork;
        private UserControls.ucChannelLoad ucChannelLoad1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblSoftwareVersion;
        private System.Windows.Forms.Label lblDeviceNr;
        private System.Windows.Forms.Label lblSerialNr;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Label txtSoftwareVersion;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.Label txtSerialNr;
        private System.Windows.Forms.Label txtDeviceType;
        private System.Windows.Forms.Label lblConnectedVia;
        private System.Windows.Forms.Label lblLocalIp;
        private System.Windows.Forms.Label lblMacAddress;
        private System.Windows.Forms.Label txtLocalIpAddress;
        private System.Windows.Forms.Label txtConnectedVia;
        private System.Windows.Forms.Label txtMacAddress;
    }
}
