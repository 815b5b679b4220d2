namespace TelriTor.Tabpages.Standard
{
    partial class tabPageNetworkSettings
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpConfigured = new System.Windows.Forms.GroupBox();
            this.tblConfigured = new System.Windows.Forms.TableLayoutPanel();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.txtBoxIpAddress = new System.Windows.Forms.TextBox();
            this.txtSubnet = new System.Windows.Forms.Label();
            this.txtBoxSubnet = new System.Windows.Forms.TextBox();
            this.txtGateway = new System.Windows.Forms.Label();
            this.txtBoxGateway = new System.Windows.Forms.TextBox();
            this.txtDnsServer = new System.Windows.Forms.Label();
            this.txtBoxDnsServer = new System.Windows.Forms.TextBox();
            this.txtNtpServer = new System.Windows.Forms.Label();
            this.txtBoxNtpServer = new System.Windows.Forms.TextBox();
            this.grpCurrent = new System.Windows.Forms.GroupBox();
            this.tblCurrent = new System.Windows.Forms.TableLayoutPanel();
            this.txtCurrentIpAddress = new System.Windows.Forms.Label();
            this.lblCurrentIpAddress = new System.Windows.Forms.Label();
            this.txtCurrentSubnet = new System.Windows.Forms.Label();
            this.lblCurrentSubnet = new System.Windows.Forms.Label();
            this.txtCurrentGateway = new System.Windows.Forms.Label();
            this.lblCurrentGateway = new System.Windows.Forms.Label();
            this.txtCurrentDnsServer = new System.Windows.Forms.Label();
            this.lblCurrentDnsServer = new System.Windows.Forms.Label();
            this.txtCurrentNtpServer = new System.Windows.Forms.Label();
            this.lblCurrentNtpServer = new System.Windows.Forms.Label();
            this.txtMacAddress = new System.Windows.Forms.Label();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpConfigured.SuspendLayout();
            this.tblConfigured.SuspendLayout();
            this.grpCurrent.SuspendLayout();
            this.tblCurrent.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpConfigured, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpCurrent, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpConfigured
            //
            this.grpConfigured.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpConfigured.AutoSize = true;
            this.grpConfigured.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpConfigured.Controls.Add(this.tblConfigured);
            this.grpConfigured.Name = "grpConfigured";
            this.grpConfigured.TabIndex = 0;
            this.grpConfigured.TabStop = false;
            this.grpConfigured.Text = "Settings";
            //
            // tblConfigured
            //
            this.tblConfigured.AutoSize = true;
            this.tblConfigured.ColumnCount = 2;
            this.tblConfigured.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblConfigured.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblConfigured.Controls.Add(this.txtIpAddress, 0, 0);
            this.tblConfigured.Controls.Add(this.txtBoxIpAddress, 1, 0);
            this.tblConfigured.Controls.Add(this.txtSubnet, 0, 1);
            this.tblConfigured.Controls.Add(this.txtBoxSubnet, 1, 1);
            this.tblConfigured.Controls.Add(this.txtGateway, 0, 2);
            this.tblConfigured.Controls.Add(this.txtBoxGateway, 1, 2);
            this.tblConfigured.Controls.Add(this.txtDnsServer, 0, 3);
            this.tblConfigured.Controls.Add(this.txtBoxDnsServer, 1, 3);
            this.tblConfigured.Controls.Add(this.txtNtpServer, 0, 4);
            this.tblConfigured.Controls.Add(this.txtBoxNtpServer, 1, 4);
            this.tblConfigured.Location = new System.Drawing.Point(6, 19);
            this.tblConfigured.Name = "tblConfigured";
            this.tblConfigured.RowCount = 5;
            this.tblConfigured.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblConfigured.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblConfigured.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblConfigured.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblConfigured.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblConfigured.Size = new System.Drawing.Size(332, 172);
            this.tblConfigured.TabIndex = 0;
            //
            // grpCurrent
            //
            this.grpCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpCurrent.AutoSize = true;
            this.grpCurrent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpCurrent.Controls.Add(this.tblCurrent);
            this.grpCurrent.Name = "grpCurrent";
            this.grpCurrent.TabIndex = 1;
            this.grpCurrent.TabStop = false;
            this.grpCurrent.Text = "In use";
            //
            // tblCurrent
            //
            this.tblCurrent.AutoSize = true;
            this.tblCurrent.ColumnCount = 2;
            this.tblCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblCurrent.Controls.Add(this.txtCurrentIpAddress, 0, 0);
            this.tblCurrent.Controls.Add(this.lblCurrentIpAddress, 1, 0);
            this.tblCurrent.Controls.Add(this.txtCurrentSubnet, 0, 1);
            this.tblCurrent.Controls.Add(this.lblCurrentSubnet, 1, 1);
            this.tblCurrent.Controls.Add(this.txtCurrentGateway, 0, 2);
            this.tblCurrent.Controls.Add(this.lblCurrentGateway, 1, 2);
            this.tblCurrent.Controls.Add(this.txtCurrentDnsServer, 0, 3);
            this.tblCurrent.Controls.Add(this.lblCurrentDnsServer, 1, 3);
            this.tblCurrent.Controls.Add(this.txtCurrentNtpServer, 0, 4);
            this.tblCurrent.Controls.Add(this.lblCurrentNtpServer, 1, 4);
            this.tblCurrent.Controls.Add(this.txtMacAddress, 0, 5);
            this.tblCurrent.Controls.Add(this.lblMacAddress, 1, 5);
            this.tblCurrent.Location = new System.Drawing.Point(6, 19);
            this.tblCurrent.Name = "tblCurrent";
            this.tblCurrent.RowCount = 6;
            this.tblCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblCurrent.Size = new System.Drawing.Size(246, 204);
            this.tblCurrent.TabIndex = 0;
            //
            // txtIpAddress
            //
            this.txtIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtIpAddress.AutoSize = true;
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.TabIndex = 1;
            this.txtIpAddress.Text = "IP address";
            //
            // txtBoxIpAddress
            //
            this.txtBoxIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxIpAddress.Size = new System.Drawing.Size(120, 20);
            this.txtBoxIpAddress.Name = "txtBoxIpAddress";
            this.txtBoxIpAddress.TabIndex = 2;
            //
            // txtSubnet
            //
            this.txtSubnet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSubnet.AutoSize = true;
            this.txtSubnet.Name = "txtSubnet";
            this.txtSubnet.TabIndex = 3;
            this.txtSubnet.Text = "Subnet mask";
            //
            // txtBoxSubnet
            //
            this.txtBoxSubnet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSubnet.Size = new System.Drawing.Size(120, 20);
            this.txtBoxSubnet.Name = "txtBoxSubnet";
            this.txtBoxSubnet.TabIndex = 4;
            //
            // txtGateway
            //
            this.txtGateway.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtGateway.AutoSize = true;
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.TabIndex = 5;
            this.txtGateway.Text = "Gateway";
            //
            // txtBoxGateway
            //
            this.txtBoxGateway.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxGateway.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGateway.Name = "txtBoxGateway";
            this.txtBoxGateway.TabIndex = 6;
            //
            // txtDnsServer
            //
            this.txtDnsServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDnsServer.AutoSize = true;
            this.txtDnsServer.Name = "txtDnsServer";
            this.txtDnsServer.TabIndex = 7;
            this.txtDnsServer.Text = "DNS server";
            //
            // txtBoxDnsServer
            //
            this.txtBoxDnsServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDnsServer.Size = new System.Drawing.Size(120, 20);
            this.txtBoxDnsServer.Name = "txtBoxDnsServer";
            this.txtBoxDnsServer.TabIndex = 8;
            //
            // txtNtpServer
            //
            this.txtNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNtpServer.AutoSize = true;
            this.txtNtpServer.Name = "txtNtpServer";
            this.txtNtpServer.TabIndex = 9;
            this.txtNtpServer.Text = "NTP server";
            //
            // txtBoxNtpServer
            //
            this.txtBoxNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxNtpServer.Size = new System.Drawing.Size(120, 20);
            this.txtBoxNtpServer.Name = "txtBoxNtpServer";
            this.txtBoxNtpServer.TabIndex = 10;
            //
            // txtCurrentIpAddress
            //
            this.txtCurrentIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentIpAddress.AutoSize = true;
            this.txtCurrentIpAddress.Name = "txtCurrentIpAddress";
            this.txtCurrentIpAddress.TabIndex = 11;
            this.txtCurrentIpAddress.Text = "IP address";
            //
            // lblCurrentIpAddress
            //
            this.lblCurrentIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrentIpAddress.AutoSize = true;
            this.lblCurrentIpAddress.Text = "-";
            this.lblCurrentIpAddress.Name = "lblCurrentIpAddress";
            this.lblCurrentIpAddress.TabIndex = 12;
            //
            // txtCurrentSubnet
            //
            this.txtCurrentSubnet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentSubnet.AutoSize = true;
            this.txtCurrentSubnet.Name = "txtCurrentSubnet";
            this.txtCurrentSubnet.TabIndex = 13;
            this.txtCurrentSubnet.Text = "Subnet mask";
            //
            // lblCurrentSubnet
            //
            this.lblCurrentSubnet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrentSubnet.AutoSize = true;
            this.lblCurrentSubnet.Text = "-";
            this.lblCurrentSubnet.Name = "lblCurrentSubnet";
            this.lblCurrentSubnet.TabIndex = 14;
            //
            // txtCurrentGateway
            //
            this.txtCurrentGateway.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentGateway.AutoSize = true;
            this.txtCurrentGateway.Name = "txtCurrentGateway";
            this.txtCurrentGateway.TabIndex = 15;
            this.txtCurrentGateway.Text = "Gateway";
            //
            // lblCurrentGateway
            //
            this.lblCurrentGateway.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrentGateway.AutoSize = true;
            this.lblCurrentGateway.Text = "-";
            this.lblCurrentGateway.Name = "lblCurrentGateway";
            this.lblCurrentGateway.TabIndex = 16;
            //
            // txtCurrentDnsServer
            //
            this.txtCurrentDnsServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentDnsServer.AutoSize = true;
            this.txtCurrentDnsServer.Name = "txtCurrentDnsServer";
            this.txtCurrentDnsServer.TabIndex = 17;
            this.txtCurrentDnsServer.Text = "DNS server";
            //
            // lblCurrentDnsServer
            //
            this.lblCurrentDnsServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrentDnsServer.AutoSize = true;
            this.lblCurrentDnsServer.Text = "-";
            this.lblCurrentDnsServer.Name = "lblCurrentDnsServer";
            this.lblCurrentDnsServer.TabIndex = 18;
            //
            // txtCurrentNtpServer
            //
            this.txtCurrentNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentNtpServer.AutoSize = true;
            this.txtCurrentNtpServer.Name = "txtCurrentNtpServer";
            this.txtCurrentNtpServer.TabIndex = 19;
            this.txtCurrentNtpServer.Text = "NTP server";
            //
            // lblCurrentNtpServer
            //
            this.lblCurrentNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrentNtpServer.AutoSize = true;
            this.lblCurrentNtpServer.Text = "-";
            this.lblCurrentNtpServer.Name = "lblCurrentNtpServer";
            this.lblCurrentNtpServer.TabIndex = 20;
            //
            // txtMacAddress
            //
            this.txtMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMacAddress.AutoSize = true;
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.TabIndex = 21;
            this.txtMacAddress.Text = "MAC address";
            //
            // lblMacAddress
            //
            this.lblMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMacAddress.AutoSize = true;
            this.lblMacAddress.Text = "-";
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.TabIndex = 22;
            //
            // tabPageNetworkSettings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageNetworkSettings";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblCurrent.ResumeLayout(false);
            this.tblCurrent.PerformLayout();
            this.grpCurrent.ResumeLayout(false);
            this.grpCurrent.PerformLayout();
            this.tblConfigured.ResumeLayout(false);
            this.tblConfigured.PerformLayout();
            this.grpConfigured.ResumeLayout(false);
            this.grpConfigured.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpConfigured;
        private System.Windows.Forms.TableLayoutPanel tblConfigured;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.TextBox txtBoxIpAddress;
        private System.Windows.Forms.Label txtSubnet;
        private System.Windows.Forms.TextBox txtBoxSubnet;
        private System.Windows.Forms.Label txtGateway;
        private System.Windows.Forms.TextBox txtBoxGateway;
        private System.Windows.Forms.Label txtDnsServer;
        private System.Windows.Forms.TextBox txtBoxDnsServer;
        private System.Windows.Forms.Label txtNtpServer;
        private System.Windows.Forms.TextBox txtBoxNtpServer;
        private System.Windows.Forms.GroupBox grpCurrent;
        private System.Windows.Forms.TableLayoutPanel tblCurrent;
        private System.Windows.Forms.Label txtCurrentIpAddress;
        private System.Windows.Forms.Label lblCurrentIpAddress;
        private System.Windows.Forms.Label txtCurrentSubnet;
        private System.Windows.Forms.Label lblCurrentSubnet;
        private System.Windows.Forms.Label txtCurrentGateway;
        private System.Windows.Forms.Label lblCurrentGateway;
        private System.Windows.Forms.Label txtCurrentDnsServer;
        private System.Windows.Forms.Label lblCurrentDnsServer;
        private System.Windows.Forms.Label txtCurrentNtpServer;
        private System.Windows.Forms.Label lblCurrentNtpServer;
        private System.Windows.Forms.Label txtMacAddress;
        private System.Windows.Forms.Label lblMacAddress;
    }
}
