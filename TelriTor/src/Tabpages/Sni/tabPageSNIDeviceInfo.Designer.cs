namespace TelriTor.Tabpages.Sni
{
    partial class tabPageSNIDeviceInfo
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
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.txtDeviceType = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblSoftwareVersionXport = new System.Windows.Forms.Label();
            this.lblDeviceSoftwareVersion = new System.Windows.Forms.Label();
            this.txtSwVersionXport = new System.Windows.Forms.Label();
            this.txtSwVersionMicro = new System.Windows.Forms.Label();
            this.lblDeviceSerial = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.Label();
            this.lblDeviceNr = new System.Windows.Forms.Label();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.txtNoteNotInSameSubnet = new System.Windows.Forms.Label();
            this.lblMACAddress = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.txtMacAddress = new System.Windows.Forms.Label();
            this.grpConnections = new System.Windows.Forms.GroupBox();
            this.pbarSNILanLoad = new System.Windows.Forms.ProgressBar();
            this.pbarSNICanLoad = new System.Windows.Forms.ProgressBar();
            this.lblSNILanLoad = new System.Windows.Forms.Label();
            this.lblSNICanLoad = new System.Windows.Forms.Label();
            this.txtLanLoad = new System.Windows.Forms.Label();
            this.txtCanBusLoad = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpNetwork = new System.Windows.Forms.GroupBox();
            this.lblConnectedIp = new System.Windows.Forms.Label();
            this.txtLocalIp = new System.Windows.Forms.Label();
            this.txtConnectedIP = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpGeneral.SuspendLayout();
            this.grpConnections.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpNetwork.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.lblDeviceType);
            this.grpGeneral.Controls.Add(this.txtDeviceType);
            this.grpGeneral.Controls.Add(this.textBox1);
            this.grpGeneral.Controls.Add(this.lblSoftwareVersionXport);
            this.grpGeneral.Controls.Add(this.lblDeviceSoftwareVersion);
            this.grpGeneral.Controls.Add(this.txtSwVersionXport);
            this.grpGeneral.Controls.Add(this.txtSwVersionMicro);
            this.grpGeneral.Controls.Add(this.lblDeviceSerial);
            this.grpGeneral.Controls.Add(this.txtSerialNr);
            this.grpGeneral.Controls.Add(this.lblDeviceNr);
            this.grpGeneral.Controls.Add(this.txtDeviceNr);
            this.grpGeneral.Controls.Add(this.txtName);
            this.grpGeneral.Location = new System.Drawing.Point(3, 3);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(343, 175);
            this.grpGeneral.TabIndex = 0;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(175, 25);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceType.TabIndex = 220;
            this.lblDeviceType.Tag = "STATIC";
            this.lblDeviceType.Text = "-";
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.AutoSize = true;
            this.txtDeviceType.Location = new System.Drawing.Point(20, 25);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new System.Drawing.Size(64, 13);
            this.txtDeviceType.TabIndex = 221;
            this.txtDeviceType.Text = "Device type";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(178, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(162, 20);
            this.textBox1.TabIndex = 217;
            this.textBox1.Tag = "LINK_SNICONTROLCFG_NAME___00";
            // 
            // lblSoftwareVersionXport
            // 
            this.lblSoftwareVersionXport.AutoSize = true;
            this.lblSoftwareVersionXport.Location = new System.Drawing.Point(175, 150);
            this.lblSoftwareVersionXport.Name = "lblSoftwareVersionXport";
            this.lblSoftwareVersionXport.Size = new System.Drawing.Size(10, 13);
            this.lblSoftwareVersionXport.TabIndex = 4;
            this.lblSoftwareVersionXport.Tag = "STATUS_SNICONTROLACT_GETXPORTSWVERSION";
            this.lblSoftwareVersionXport.Text = "-";
            // 
            // lblDeviceSoftwareVersion
            // 
            this.lblDeviceSoftwareVersion.AutoSize = true;
            this.lblDeviceSoftwareVersion.Location = new System.Drawing.Point(175, 125);
            this.lblDeviceSoftwareVersion.Name = "lblDeviceSoftwareVersion";
            this.lblDeviceSoftwareVersion.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceSoftwareVersion.TabIndex = 3;
            this.lblDeviceSoftwareVersion.Tag = "STATUS_DEVICEACT_ID";
            this.lblDeviceSoftwareVersion.Text = "-";
            // 
            // txtSwVersionXport
            // 
            this.txtSwVersionXport.AutoSize = true;
            this.txtSwVersionXport.Location = new System.Drawing.Point(20, 150);
            this.txtSwVersionXport.Name = "txtSwVersionXport";
            this.txtSwVersionXport.Size = new System.Drawing.Size(114, 13);
            this.txtSwVersionXport.TabIndex = 216;
            this.txtSwVersionXport.Text = "Software version Xport";
            // 
            // txtSwVersionMicro
            // 
            this.txtSwVersionMicro.AutoSize = true;
            this.txtSwVersionMicro.Location = new System.Drawing.Point(20, 125);
            this.txtSwVersionMicro.Name = "txtSwVersionMicro";
            this.txtSwVersionMicro.Size = new System.Drawing.Size(114, 13);
            this.txtSwVersionMicro.TabIndex = 216;
            this.txtSwVersionMicro.Text = "Software version micro";
            // 
            // lblDeviceSerial
            // 
            this.lblDeviceSerial.AutoSize = true;
            this.lblDeviceSerial.Location = new System.Drawing.Point(175, 100);
            this.lblDeviceSerial.Name = "lblDeviceSerial";
            this.lblDeviceSerial.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceSerial.TabIndex = 2;
            this.lblDeviceSerial.Tag = "STATUS_SNICONTROLCFG_SERIALNR";
            this.lblDeviceSerial.Text = "-";
            // 
            // txtSerialNr
            // 
            this.txtSerialNr.AutoSize = true;
            this.txtSerialNr.Location = new System.Drawing.Point(20, 100);
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.Size = new System.Drawing.Size(68, 13);
            this.txtSerialNr.TabIndex = 214;
            this.txtSerialNr.Text = "Serialnumber";
            // 
            // lblDeviceNr
            // 
            this.lblDeviceNr.AutoSize = true;
            this.lblDeviceNr.Location = new System.Drawing.Point(175, 50);
            this.lblDeviceNr.Name = "lblDeviceNr";
            this.lblDeviceNr.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceNr.TabIndex = 0;
            this.lblDeviceNr.Tag = "STATUS_SNICONTROLCFG_DEVICENR";
            this.lblDeviceNr.Text = "-";
            // 
            // txtDeviceNr
            // 
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Location = new System.Drawing.Point(20, 50);
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.Size = new System.Drawing.Size(53, 13);
            this.txtDeviceNr.TabIndex = 210;
            this.txtDeviceNr.Tag = "";
            this.txtDeviceNr.Text = "Device nr";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 75);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(35, 13);
            this.txtName.TabIndex = 211;
            this.txtName.Tag = "";
            this.txtName.Text = "Name";
            // 
            // txtNoteNotInSameSubnet
            // 
            this.txtNoteNotInSameSubnet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoteNotInSameSubnet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoteNotInSameSubnet.Location = new System.Drawing.Point(20, 100);
            this.txtNoteNotInSameSubnet.Name = "txtNoteNotInSameSubnet";
            this.txtNoteNotInSameSubnet.Size = new System.Drawing.Size(318, 61);
            this.txtNoteNotInSameSubnet.TabIndex = 217;
            this.txtNoteNotInSameSubnet.Text = "* Note this SNI is not in the same network, some functions wil not work";
            this.txtNoteNotInSameSubnet.Visible = false;
            // 
            // lblMACAddress
            // 
            this.lblMACAddress.AutoSize = true;
            this.lblMACAddress.Location = new System.Drawing.Point(175, 25);
            this.lblMACAddress.Name = "lblMACAddress";
            this.lblMACAddress.Size = new System.Drawing.Size(10, 13);
            this.lblMACAddress.TabIndex = 6;
            this.lblMACAddress.Tag = "STATUS_SNICONTROLACT_XPORTGETMAC";
            this.lblMACAddress.Text = "-";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(175, 75);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(10, 13);
            this.lblIPAddress.TabIndex = 5;
            this.lblIPAddress.Tag = "STATUS_SNICONTROLACT_GETIPNUMBER";
            this.lblIPAddress.Text = "-";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.AutoSize = true;
            this.txtMacAddress.Location = new System.Drawing.Point(20, 25);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(70, 13);
            this.txtMacAddress.TabIndex = 216;
            this.txtMacAddress.Text = "MAC-address";
            // 
            // grpConnections
            // 
            this.grpConnections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpConnections.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.grpConnections, 2);
            this.grpConnections.Controls.Add(this.pbarSNILanLoad);
            this.grpConnections.Controls.Add(this.pbarSNICanLoad);
            this.grpConnections.Controls.Add(this.lblSNILanLoad);
            this.grpConnections.Controls.Add(this.lblSNICanLoad);
            this.grpConnections.Controls.Add(this.txtLanLoad);
            this.grpConnections.Controls.Add(this.txtCanBusLoad);
            this.grpConnections.Location = new System.Drawing.Point(3, 184);
            this.grpConnections.Name = "grpConnections";
            this.grpConnections.Size = new System.Drawing.Size(693, 91);
            this.grpConnections.TabIndex = 1;
            this.grpConnections.TabStop = false;
            this.grpConnections.Text = "Connections";
            // 
            // pbarSNILanLoad
            // 
            this.pbarSNILanLoad.Location = new System.Drawing.Point(178, 53);
            this.pbarSNILanLoad.Name = "pbarSNILanLoad";
            this.pbarSNILanLoad.Size = new System.Drawing.Size(75, 10);
            this.pbarSNILanLoad.Step = 1;
            this.pbarSNILanLoad.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbarSNILanLoad.TabIndex = 221;
            // 
            // pbarSNICanLoad
            // 
            this.pbarSNICanLoad.Location = new System.Drawing.Point(178, 31);
            this.pbarSNICanLoad.Name = "pbarSNICanLoad";
            this.pbarSNICanLoad.Size = new System.Drawing.Size(75, 10);
            this.pbarSNICanLoad.Step = 1;
            this.pbarSNICanLoad.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbarSNICanLoad.TabIndex = 220;
            // 
            // lblSNILanLoad
            // 
            this.lblSNILanLoad.Location = new System.Drawing.Point(269, 53);
            this.lblSNILanLoad.Name = "lblSNILanLoad";
            this.lblSNILanLoad.Size = new System.Drawing.Size(33, 13);
            this.lblSNILanLoad.TabIndex = 1;
            this.lblSNILanLoad.Tag = "STATUS_SNICONTROLACT_GETNETWORKSTATUS";
            this.lblSNILanLoad.Text = "-";
            // 
            // lblSNICanLoad
            // 
            this.lblSNICanLoad.Location = new System.Drawing.Point(269, 28);
            this.lblSNICanLoad.Name = "lblSNICanLoad";
            this.lblSNICanLoad.Size = new System.Drawing.Size(33, 13);
            this.lblSNICanLoad.TabIndex = 0;
            this.lblSNICanLoad.Tag = "STATUS_SNICONTROLACT_GETNETWORKSTATUS";
            this.lblSNICanLoad.Text = "-";
            // 
            // txtLanLoad
            // 
            this.txtLanLoad.AutoSize = true;
            this.txtLanLoad.Location = new System.Drawing.Point(20, 50);
            this.txtLanLoad.Name = "txtLanLoad";
            this.txtLanLoad.Size = new System.Drawing.Size(51, 13);
            this.txtLanLoad.TabIndex = 216;
            this.txtLanLoad.Text = "LAN load";
            // 
            // txtCanBusLoad
            // 
            this.txtCanBusLoad.AutoSize = true;
            this.txtCanBusLoad.Location = new System.Drawing.Point(20, 25);
            this.txtCanBusLoad.Name = "txtCanBusLoad";
            this.txtCanBusLoad.Size = new System.Drawing.Size(72, 13);
            this.txtCanBusLoad.TabIndex = 216;
            this.txtCanBusLoad.Text = "CAN-bus load";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.grpGeneral, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpConnections, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpNetwork, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(699, 278);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // grpNetwork
            // 
            this.grpNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNetwork.Controls.Add(this.txtNoteNotInSameSubnet);
            this.grpNetwork.Controls.Add(this.lblConnectedIp);
            this.grpNetwork.Controls.Add(this.txtLocalIp);
            this.grpNetwork.Controls.Add(this.lblIPAddress);
            this.grpNetwork.Controls.Add(this.lblMACAddress);
            this.grpNetwork.Controls.Add(this.txtConnectedIP);
            this.grpNetwork.Controls.Add(this.txtMacAddress);
            this.grpNetwork.Location = new System.Drawing.Point(352, 3);
            this.grpNetwork.Name = "grpNetwork";
            this.grpNetwork.Size = new System.Drawing.Size(344, 175);
            this.grpNetwork.TabIndex = 2;
            this.grpNetwork.TabStop = false;
            this.grpNetwork.Text = "Network";
            // 
            // lblConnectedIp
            // 
            this.lblConnectedIp.AutoSize = true;
            this.lblConnectedIp.Location = new System.Drawing.Point(175, 50);
            this.lblConnectedIp.Name = "lblConnectedIp";
            this.lblConnectedIp.Size = new System.Drawing.Size(10, 13);
            this.lblConnectedIp.TabIndex = 217;
            this.lblConnectedIp.Tag = "STATUS";
            this.lblConnectedIp.Text = "-";
            // 
            // txtLocalIp
            // 
            this.txtLocalIp.AutoSize = true;
            this.txtLocalIp.Location = new System.Drawing.Point(20, 75);
            this.txtLocalIp.Name = "txtLocalIp";
            this.txtLocalIp.Size = new System.Drawing.Size(46, 13);
            this.txtLocalIp.TabIndex = 0;
            this.txtLocalIp.Text = "Local IP";
            // 
            // txtConnectedIP
            // 
            this.txtConnectedIP.AutoSize = true;
            this.txtConnectedIP.Location = new System.Drawing.Point(20, 50);
            this.txtConnectedIP.Name = "txtConnectedIP";
            this.txtConnectedIP.Size = new System.Drawing.Size(72, 13);
            this.txtConnectedIP.TabIndex = 0;
            this.txtConnectedIP.Text = "Connected IP";
            // 
            // tabPageSNIDeviceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNIDeviceInfo";
            this.Size = new System.Drawing.Size(699, 278);
            this.Tag = "SNI";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.grpConnections.ResumeLayout(false);
            this.grpConnections.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpNetwork.ResumeLayout(false);
            this.grpNetwork.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.Label lblDeviceSoftwareVersion;
        private System.Windows.Forms.Label txtSwVersionMicro;
        private System.Windows.Forms.Label lblDeviceSerial;
        private System.Windows.Forms.Label txtSerialNr;
        private System.Windows.Forms.Label lblDeviceNr;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Label lblMACAddress;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label lblSoftwareVersionXport;
        private System.Windows.Forms.Label txtMacAddress;
        private System.Windows.Forms.Label txtSwVersionXport;
        private System.Windows.Forms.GroupBox grpConnections;
        private System.Windows.Forms.Label txtLanLoad;
        private System.Windows.Forms.Label txtCanBusLoad;
        private System.Windows.Forms.ProgressBar pbarSNILanLoad;
        private System.Windows.Forms.ProgressBar pbarSNICanLoad;
        private System.Windows.Forms.Label lblSNILanLoad;
        private System.Windows.Forms.Label lblSNICanLoad;
        private System.Windows.Forms.Label txtNoteNotInSameSubnet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpNetwork;
        private System.Windows.Forms.Label lblConnectedIp;
        private System.Windows.Forms.Label txtLocalIp;
        private System.Windows.Forms.Label txtConnectedIP;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label txtDeviceType;
    }
}
