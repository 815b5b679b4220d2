namespace TelriTor.Tabpages.Sni
{
    partial class tabPageSNINetworkSettings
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpNetworkSettings = new System.Windows.Forms.GroupBox();
            this.lblCurrentIp = new System.Windows.Forms.Label();
            this.txtIpAddressCurrent = new System.Windows.Forms.Label();
            this.txtNotAvailable = new System.Windows.Forms.Label();
            this.txtAutoDhcp = new System.Windows.Forms.Label();
            this.radioAutoDhcp = new System.Windows.Forms.RadioButton();
            this.grpIpSettings = new System.Windows.Forms.GroupBox();
            this.btnUseCurrent = new System.Windows.Forms.Button();
            this.txtManual = new System.Windows.Forms.Label();
            this.radioManual = new System.Windows.Forms.RadioButton();
            this.txtBoxDnsServer = new System.Windows.Forms.TextBox();
            this.txtBoxGateway = new System.Windows.Forms.TextBox();
            this.txtBoxSubnet = new System.Windows.Forms.TextBox();
            this.txtBoxIpAddress = new System.Windows.Forms.TextBox();
            this.txtDnsServer = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.Label();
            this.txtSubnet = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpCurrentNetworkSettings = new System.Windows.Forms.GroupBox();
            this.txtMacAddress = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblResetStatus = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtNoteNewSettingsActiceAfterReset = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpNetworkSettings.SuspendLayout();
            this.grpIpSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpCurrentNetworkSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpNetworkSettings
            // 
            this.grpNetworkSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNetworkSettings.Controls.Add(this.txtNoteNewSettingsActiceAfterReset);
            this.grpNetworkSettings.Controls.Add(this.lblResetStatus);
            this.grpNetworkSettings.Controls.Add(this.btnReset);
            this.grpNetworkSettings.Controls.Add(this.txtNotAvailable);
            this.grpNetworkSettings.Controls.Add(this.txtAutoDhcp);
            this.grpNetworkSettings.Controls.Add(this.radioAutoDhcp);
            this.grpNetworkSettings.Controls.Add(this.grpIpSettings);
            this.grpNetworkSettings.Location = new System.Drawing.Point(3, 86);
            this.grpNetworkSettings.Name = "grpNetworkSettings";
            this.grpNetworkSettings.Size = new System.Drawing.Size(517, 262);
            this.grpNetworkSettings.TabIndex = 0;
            this.grpNetworkSettings.TabStop = false;
            this.grpNetworkSettings.Text = "Network settings";
            // 
            // lblCurrentIp
            // 
            this.lblCurrentIp.AutoSize = true;
            this.lblCurrentIp.Location = new System.Drawing.Point(165, 50);
            this.lblCurrentIp.Name = "lblCurrentIp";
            this.lblCurrentIp.Size = new System.Drawing.Size(10, 13);
            this.lblCurrentIp.TabIndex = 7;
            this.lblCurrentIp.Tag = "STATUS_SNICONTROLACT_GETIPNUMBER";
            this.lblCurrentIp.Text = "-";
            // 
            // txtIpAddressCurrent
            // 
            this.txtIpAddressCurrent.AutoSize = true;
            this.txtIpAddressCurrent.Location = new System.Drawing.Point(20, 50);
            this.txtIpAddressCurrent.Name = "txtIpAddressCurrent";
            this.txtIpAddressCurrent.Size = new System.Drawing.Size(57, 13);
            this.txtIpAddressCurrent.TabIndex = 6;
            this.txtIpAddressCurrent.Text = "IP address";
            // 
            // txtNotAvailable
            // 
            this.txtNotAvailable.AutoSize = true;
            this.txtNotAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotAvailable.Location = new System.Drawing.Point(165, 25);
            this.txtNotAvailable.Name = "txtNotAvailable";
            this.txtNotAvailable.Size = new System.Drawing.Size(82, 13);
            this.txtNotAvailable.TabIndex = 5;
            this.txtNotAvailable.Tag = "STATIC";
            this.txtNotAvailable.Text = "Not available";
            this.txtNotAvailable.Visible = false;
            // 
            // txtAutoDhcp
            // 
            this.txtAutoDhcp.AutoSize = true;
            this.txtAutoDhcp.Location = new System.Drawing.Point(43, 25);
            this.txtAutoDhcp.Name = "txtAutoDhcp";
            this.txtAutoDhcp.Size = new System.Drawing.Size(68, 13);
            this.txtAutoDhcp.TabIndex = 4;
            this.txtAutoDhcp.Tag = "";
            this.txtAutoDhcp.Text = "Auto (DHCP)";
            this.txtAutoDhcp.Click += new System.EventHandler(this.txtAutoDhcp_Click);
            // 
            // radioAutoDhcp
            // 
            this.radioAutoDhcp.AutoSize = true;
            this.radioAutoDhcp.Location = new System.Drawing.Point(23, 25);
            this.radioAutoDhcp.Name = "radioAutoDhcp";
            this.radioAutoDhcp.Size = new System.Drawing.Size(14, 13);
            this.radioAutoDhcp.TabIndex = 3;
            this.radioAutoDhcp.Tag = "STATIC";
            this.radioAutoDhcp.UseVisualStyleBackColor = true;
            this.radioAutoDhcp.CheckedChanged += new System.EventHandler(this.radioAutoDhcp_CheckedChanged);
            // 
            // grpIpSettings
            // 
            this.grpIpSettings.Controls.Add(this.btnUseCurrent);
            this.grpIpSettings.Controls.Add(this.txtManual);
            this.grpIpSettings.Controls.Add(this.radioManual);
            this.grpIpSettings.Controls.Add(this.txtBoxDnsServer);
            this.grpIpSettings.Controls.Add(this.txtBoxGateway);
            this.grpIpSettings.Controls.Add(this.txtBoxSubnet);
            this.grpIpSettings.Controls.Add(this.txtBoxIpAddress);
            this.grpIpSettings.Controls.Add(this.txtDnsServer);
            this.grpIpSettings.Controls.Add(this.txtGateway);
            this.grpIpSettings.Controls.Add(this.txtSubnet);
            this.grpIpSettings.Controls.Add(this.txtIpAddress);
            this.grpIpSettings.Location = new System.Drawing.Point(6, 50);
            this.grpIpSettings.Name = "grpIpSettings";
            this.grpIpSettings.Size = new System.Drawing.Size(424, 135);
            this.grpIpSettings.TabIndex = 2;
            this.grpIpSettings.TabStop = false;
            this.grpIpSettings.Tag = "STATIC";
            this.grpIpSettings.Text = " ";
            // 
            // btnUseCurrent
            // 
            this.btnUseCurrent.Location = new System.Drawing.Point(268, 26);
            this.btnUseCurrent.Name = "btnUseCurrent";
            this.btnUseCurrent.Size = new System.Drawing.Size(136, 23);
            this.btnUseCurrent.TabIndex = 11;
            this.btnUseCurrent.Text = "Use current IP";
            this.btnUseCurrent.UseVisualStyleBackColor = true;
            this.btnUseCurrent.Click += new System.EventHandler(this.btnUseCurrent_Click);
            // 
            // txtManual
            // 
            this.txtManual.AutoSize = true;
            this.txtManual.Location = new System.Drawing.Point(37, 0);
            this.txtManual.Name = "txtManual";
            this.txtManual.Size = new System.Drawing.Size(42, 13);
            this.txtManual.TabIndex = 10;
            this.txtManual.Text = "Manual";
            this.txtManual.Click += new System.EventHandler(this.txtManual_Click);
            // 
            // radioManual
            // 
            this.radioManual.AutoSize = true;
            this.radioManual.Location = new System.Drawing.Point(17, 0);
            this.radioManual.Name = "radioManual";
            this.radioManual.Size = new System.Drawing.Size(14, 13);
            this.radioManual.TabIndex = 3;
            this.radioManual.TabStop = true;
            this.radioManual.Tag = "STATIC";
            this.radioManual.UseVisualStyleBackColor = true;
            this.radioManual.CheckedChanged += new System.EventHandler(this.radioManual_CheckedChanged);
            // 
            // txtBoxDnsServer
            // 
            this.txtBoxDnsServer.Location = new System.Drawing.Point(162, 103);
            this.txtBoxDnsServer.MaxLength = 15;
            this.txtBoxDnsServer.Name = "txtBoxDnsServer";
            this.txtBoxDnsServer.Size = new System.Drawing.Size(100, 20);
            this.txtBoxDnsServer.TabIndex = 6;
            this.txtBoxDnsServer.Tag = "LINK_SNICONTROLACT_XPORTGETDNS";
            // 
            // txtBoxGateway
            // 
            this.txtBoxGateway.Location = new System.Drawing.Point(162, 78);
            this.txtBoxGateway.MaxLength = 15;
            this.txtBoxGateway.Name = "txtBoxGateway";
            this.txtBoxGateway.Size = new System.Drawing.Size(100, 20);
            this.txtBoxGateway.TabIndex = 7;
            this.txtBoxGateway.Tag = "LINK_SNICONTROLACT_XPORTGETGATEWAY";
            // 
            // txtBoxSubnet
            // 
            this.txtBoxSubnet.Location = new System.Drawing.Point(162, 53);
            this.txtBoxSubnet.MaxLength = 15;
            this.txtBoxSubnet.Name = "txtBoxSubnet";
            this.txtBoxSubnet.Size = new System.Drawing.Size(100, 20);
            this.txtBoxSubnet.TabIndex = 8;
            this.txtBoxSubnet.Tag = "LINK_SNICONTROLACT_XPORTGETSUBNET";
            // 
            // txtBoxIpAddress
            // 
            this.txtBoxIpAddress.Location = new System.Drawing.Point(162, 28);
            this.txtBoxIpAddress.MaxLength = 15;
            this.txtBoxIpAddress.Name = "txtBoxIpAddress";
            this.txtBoxIpAddress.Size = new System.Drawing.Size(100, 20);
            this.txtBoxIpAddress.TabIndex = 9;
            this.txtBoxIpAddress.Tag = "LINK_SNICONTROLACT_XPORTGETIP";
            this.txtBoxIpAddress.TextChanged += new System.EventHandler(this.txtBoxIpAddress_TextChanged);
            this.txtBoxIpAddress.Enter += new System.EventHandler(this.txtBoxIpAddress_Enter);
            this.txtBoxIpAddress.Leave += new System.EventHandler(this.txtBoxIpAddress_Leave);
            // 
            // txtDnsServer
            // 
            this.txtDnsServer.AutoSize = true;
            this.txtDnsServer.Location = new System.Drawing.Point(14, 106);
            this.txtDnsServer.Name = "txtDnsServer";
            this.txtDnsServer.Size = new System.Drawing.Size(62, 13);
            this.txtDnsServer.TabIndex = 3;
            this.txtDnsServer.Text = "DNS server";
            // 
            // txtGateway
            // 
            this.txtGateway.AutoSize = true;
            this.txtGateway.Location = new System.Drawing.Point(14, 81);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(49, 13);
            this.txtGateway.TabIndex = 2;
            this.txtGateway.Text = "Gateway";
            // 
            // txtSubnet
            // 
            this.txtSubnet.AutoSize = true;
            this.txtSubnet.Location = new System.Drawing.Point(14, 56);
            this.txtSubnet.Name = "txtSubnet";
            this.txtSubnet.Size = new System.Drawing.Size(41, 13);
            this.txtSubnet.TabIndex = 4;
            this.txtSubnet.Text = "Subnet";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.AutoSize = true;
            this.txtIpAddress.Location = new System.Drawing.Point(14, 31);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(57, 13);
            this.txtIpAddress.TabIndex = 5;
            this.txtIpAddress.Text = "IP-address";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpNetworkSettings, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpCurrentNetworkSettings, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(523, 351);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpCurrentNetworkSettings
            // 
            this.grpCurrentNetworkSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCurrentNetworkSettings.Controls.Add(this.label1);
            this.grpCurrentNetworkSettings.Controls.Add(this.lblCurrentIp);
            this.grpCurrentNetworkSettings.Controls.Add(this.txtMacAddress);
            this.grpCurrentNetworkSettings.Controls.Add(this.txtIpAddressCurrent);
            this.grpCurrentNetworkSettings.Location = new System.Drawing.Point(3, 3);
            this.grpCurrentNetworkSettings.Name = "grpCurrentNetworkSettings";
            this.grpCurrentNetworkSettings.Size = new System.Drawing.Size(517, 77);
            this.grpCurrentNetworkSettings.TabIndex = 2;
            this.grpCurrentNetworkSettings.TabStop = false;
            this.grpCurrentNetworkSettings.Text = "Current network settings";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.AutoSize = true;
            this.txtMacAddress.Location = new System.Drawing.Point(20, 25);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(70, 13);
            this.txtMacAddress.TabIndex = 0;
            this.txtMacAddress.Text = "MAC address";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 7;
            this.label1.Tag = "STATUS_SNICONTROLACT_XPORTGETMAC";
            this.label1.Text = "-";
            // 
            // lblResetStatus
            // 
            this.lblResetStatus.AutoSize = true;
            this.lblResetStatus.Location = new System.Drawing.Point(104, 225);
            this.lblResetStatus.Name = "lblResetStatus";
            this.lblResetStatus.Size = new System.Drawing.Size(10, 13);
            this.lblResetStatus.TabIndex = 8;
            this.lblResetStatus.Tag = "STATUS";
            this.lblResetStatus.Text = "-";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(23, 220);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // txtNoteNewSettingsActiceAfterReset
            // 
            this.txtNoteNewSettingsActiceAfterReset.AutoSize = true;
            this.txtNoteNewSettingsActiceAfterReset.Location = new System.Drawing.Point(20, 200);
            this.txtNoteNewSettingsActiceAfterReset.Name = "txtNoteNewSettingsActiceAfterReset";
            this.txtNoteNewSettingsActiceAfterReset.Size = new System.Drawing.Size(153, 13);
            this.txtNoteNewSettingsActiceAfterReset.TabIndex = 9;
            this.txtNoteNewSettingsActiceAfterReset.Text = "New settings active after reset.";
            // 
            // tabPageSNINetworkSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNINetworkSettings";
            this.Size = new System.Drawing.Size(523, 354);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpNetworkSettings.ResumeLayout(false);
            this.grpNetworkSettings.PerformLayout();
            this.grpIpSettings.ResumeLayout(false);
            this.grpIpSettings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpCurrentNetworkSettings.ResumeLayout(false);
            this.grpCurrentNetworkSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpNetworkSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton radioAutoDhcp;
        private System.Windows.Forms.GroupBox grpIpSettings;
        private System.Windows.Forms.RadioButton radioManual;
        private System.Windows.Forms.TextBox txtBoxDnsServer;
        private System.Windows.Forms.TextBox txtBoxGateway;
        private System.Windows.Forms.TextBox txtBoxSubnet;
        private System.Windows.Forms.TextBox txtBoxIpAddress;
        private System.Windows.Forms.Label txtDnsServer;
        private System.Windows.Forms.Label txtGateway;
        private System.Windows.Forms.Label txtSubnet;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.Label txtAutoDhcp;
        private System.Windows.Forms.Label txtManual;
        private System.Windows.Forms.Label txtNotAvailable;
        private System.Windows.Forms.Label lblCurrentIp;
        private System.Windows.Forms.Label txtIpAddressCurrent;
        private System.Windows.Forms.Button btnUseCurrent;
        private System.Windows.Forms.GroupBox grpCurrentNetworkSettings;
        private System.Windows.Forms.Label txtMacAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblResetStatus;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label txtNoteNewSettingsActiceAfterReset;
    }
}
