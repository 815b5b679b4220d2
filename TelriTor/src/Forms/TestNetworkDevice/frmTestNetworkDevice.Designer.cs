namespace TelriTor.Forms.TestNetworkDevice
{
    partial class frmTestNetworkDevice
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
            this.grpTestSniConnection = new System.Windows.Forms.GroupBox();
            this.txtCommunicationWithCanBus = new System.Windows.Forms.Label();
            this.txtConnectionsUsed = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.lblCommunicationWithCanBus = new System.Windows.Forms.Label();
            this.lblCommunicationWithMicro = new System.Windows.Forms.Label();
            this.lblCommunicationWithXport = new System.Windows.Forms.Label();
            this.lblConnectTo = new System.Windows.Forms.Label();
            this.lblConnectionsUsed = new System.Windows.Forms.Label();
            this.lblFindInNetwork = new System.Windows.Forms.Label();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.txtCommunicationWithMicro = new System.Windows.Forms.Label();
            this.txtCommunicationXport = new System.Windows.Forms.Label();
            this.txtConnectTo = new System.Windows.Forms.Label();
            this.txtCanFindInNetwork = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpTestSniConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTestSniConnection
            // 
            this.grpTestSniConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTestSniConnection.Controls.Add(this.txtCommunicationWithCanBus);
            this.grpTestSniConnection.Controls.Add(this.txtConnectionsUsed);
            this.grpTestSniConnection.Controls.Add(this.btnTest);
            this.grpTestSniConnection.Controls.Add(this.lblCommunicationWithCanBus);
            this.grpTestSniConnection.Controls.Add(this.lblCommunicationWithMicro);
            this.grpTestSniConnection.Controls.Add(this.lblCommunicationWithXport);
            this.grpTestSniConnection.Controls.Add(this.lblConnectTo);
            this.grpTestSniConnection.Controls.Add(this.lblConnectionsUsed);
            this.grpTestSniConnection.Controls.Add(this.lblFindInNetwork);
            this.grpTestSniConnection.Controls.Add(this.lblIpAddress);
            this.grpTestSniConnection.Controls.Add(this.txtCommunicationWithMicro);
            this.grpTestSniConnection.Controls.Add(this.txtCommunicationXport);
            this.grpTestSniConnection.Controls.Add(this.txtConnectTo);
            this.grpTestSniConnection.Controls.Add(this.txtCanFindInNetwork);
            this.grpTestSniConnection.Controls.Add(this.txtIpAddress);
            this.grpTestSniConnection.Location = new System.Drawing.Point(13, 13);
            this.grpTestSniConnection.Name = "grpTestSniConnection";
            this.grpTestSniConnection.Size = new System.Drawing.Size(515, 205);
            this.grpTestSniConnection.TabIndex = 0;
            this.grpTestSniConnection.TabStop = false;
            this.grpTestSniConnection.Text = "Test SNI connection";
            // 
            // txtCommunicationWithCanBus
            // 
            this.txtCommunicationWithCanBus.AutoSize = true;
            this.txtCommunicationWithCanBus.Location = new System.Drawing.Point(20, 175);
            this.txtCommunicationWithCanBus.Name = "txtCommunicationWithCanBus";
            this.txtCommunicationWithCanBus.Size = new System.Drawing.Size(146, 13);
            this.txtCommunicationWithCanBus.TabIndex = 7;
            this.txtCommunicationWithCanBus.Text = "Communication with CAN-bus";
            // 
            // txtConnectionsUsed
            // 
            this.txtConnectionsUsed.AutoSize = true;
            this.txtConnectionsUsed.Location = new System.Drawing.Point(20, 75);
            this.txtConnectionsUsed.Name = "txtConnectionsUsed";
            this.txtConnectionsUsed.Size = new System.Drawing.Size(92, 13);
            this.txtConnectionsUsed.TabIndex = 6;
            this.txtConnectionsUsed.Text = "Connections used";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(434, 20);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 5;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lblCommunicationWithCanBus
            // 
            this.lblCommunicationWithCanBus.AutoSize = true;
            this.lblCommunicationWithCanBus.Location = new System.Drawing.Point(300, 175);
            this.lblCommunicationWithCanBus.Name = "lblCommunicationWithCanBus";
            this.lblCommunicationWithCanBus.Size = new System.Drawing.Size(10, 13);
            this.lblCommunicationWithCanBus.TabIndex = 4;
            this.lblCommunicationWithCanBus.Tag = "STATUS";
            this.lblCommunicationWithCanBus.Text = "-";
            // 
            // lblCommunicationWithMicro
            // 
            this.lblCommunicationWithMicro.AutoSize = true;
            this.lblCommunicationWithMicro.Location = new System.Drawing.Point(300, 150);
            this.lblCommunicationWithMicro.Name = "lblCommunicationWithMicro";
            this.lblCommunicationWithMicro.Size = new System.Drawing.Size(10, 13);
            this.lblCommunicationWithMicro.TabIndex = 4;
            this.lblCommunicationWithMicro.Tag = "STATUS";
            this.lblCommunicationWithMicro.Text = "-";
            // 
            // lblCommunicationWithXport
            // 
            this.lblCommunicationWithXport.AutoSize = true;
            this.lblCommunicationWithXport.Location = new System.Drawing.Point(300, 125);
            this.lblCommunicationWithXport.Name = "lblCommunicationWithXport";
            this.lblCommunicationWithXport.Size = new System.Drawing.Size(10, 13);
            this.lblCommunicationWithXport.TabIndex = 4;
            this.lblCommunicationWithXport.Tag = "STATUS";
            this.lblCommunicationWithXport.Text = "-";
            // 
            // lblConnectTo
            // 
            this.lblConnectTo.AutoSize = true;
            this.lblConnectTo.Location = new System.Drawing.Point(300, 100);
            this.lblConnectTo.Name = "lblConnectTo";
            this.lblConnectTo.Size = new System.Drawing.Size(10, 13);
            this.lblConnectTo.TabIndex = 4;
            this.lblConnectTo.Tag = "STATUS";
            this.lblConnectTo.Text = "-";
            // 
            // lblConnectionsUsed
            // 
            this.lblConnectionsUsed.AutoSize = true;
            this.lblConnectionsUsed.Location = new System.Drawing.Point(300, 75);
            this.lblConnectionsUsed.Name = "lblConnectionsUsed";
            this.lblConnectionsUsed.Size = new System.Drawing.Size(10, 13);
            this.lblConnectionsUsed.TabIndex = 4;
            this.lblConnectionsUsed.Tag = "STATUS";
            this.lblConnectionsUsed.Text = "-";
            // 
            // lblFindInNetwork
            // 
            this.lblFindInNetwork.AutoSize = true;
            this.lblFindInNetwork.Location = new System.Drawing.Point(300, 50);
            this.lblFindInNetwork.Name = "lblFindInNetwork";
            this.lblFindInNetwork.Size = new System.Drawing.Size(10, 13);
            this.lblFindInNetwork.TabIndex = 4;
            this.lblFindInNetwork.Tag = "STATUS";
            this.lblFindInNetwork.Text = "-";
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Location = new System.Drawing.Point(300, 25);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(10, 13);
            this.lblIpAddress.TabIndex = 4;
            this.lblIpAddress.Tag = "STATUS";
            this.lblIpAddress.Text = "-";
            // 
            // txtCommunicationWithMicro
            // 
            this.txtCommunicationWithMicro.AutoSize = true;
            this.txtCommunicationWithMicro.Location = new System.Drawing.Point(20, 150);
            this.txtCommunicationWithMicro.Name = "txtCommunicationWithMicro";
            this.txtCommunicationWithMicro.Size = new System.Drawing.Size(129, 13);
            this.txtCommunicationWithMicro.TabIndex = 3;
            this.txtCommunicationWithMicro.Text = "Communication with micro";
            // 
            // txtCommunicationXport
            // 
            this.txtCommunicationXport.AutoSize = true;
            this.txtCommunicationXport.Location = new System.Drawing.Point(20, 125);
            this.txtCommunicationXport.Name = "txtCommunicationXport";
            this.txtCommunicationXport.Size = new System.Drawing.Size(129, 13);
            this.txtCommunicationXport.TabIndex = 3;
            this.txtCommunicationXport.Text = "Communication with Xport";
            // 
            // txtConnectTo
            // 
            this.txtConnectTo.AutoSize = true;
            this.txtConnectTo.Location = new System.Drawing.Point(20, 100);
            this.txtConnectTo.Name = "txtConnectTo";
            this.txtConnectTo.Size = new System.Drawing.Size(59, 13);
            this.txtConnectTo.TabIndex = 2;
            this.txtConnectTo.Text = "Connect to";
            // 
            // txtCanFindInNetwork
            // 
            this.txtCanFindInNetwork.AutoSize = true;
            this.txtCanFindInNetwork.Location = new System.Drawing.Point(20, 50);
            this.txtCanFindInNetwork.Name = "txtCanFindInNetwork";
            this.txtCanFindInNetwork.Size = new System.Drawing.Size(98, 13);
            this.txtCanFindInNetwork.TabIndex = 1;
            this.txtCanFindInNetwork.Text = "Can find in network";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.AutoSize = true;
            this.txtIpAddress.Location = new System.Drawing.Point(20, 25);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(56, 13);
            this.txtIpAddress.TabIndex = 0;
            this.txtIpAddress.Text = "Ip address";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(447, 224);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTestNetworkDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 259);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpTestSniConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmTestNetworkDevice";
            this.Text = "Test SNI connection";
            this.grpTestSniConnection.ResumeLayout(false);
            this.grpTestSniConnection.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpTestSniConnection;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label lblCommunicationWithMicro;
        private System.Windows.Forms.Label lblCommunicationWithXport;
        private System.Windows.Forms.Label lblConnectTo;
        private System.Windows.Forms.Label lblFindInNetwork;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.Label txtCommunicationWithMicro;
        private System.Windows.Forms.Label txtCommunicationXport;
        private System.Windows.Forms.Label txtConnectTo;
        private System.Windows.Forms.Label txtCanFindInNetwork;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.Label txtConnectionsUsed;
        private System.Windows.Forms.Label lblConnectionsUsed;
        private System.Windows.Forms.Label txtCommunicationWithCanBus;
        private System.Windows.Forms.Label lblCommunicationWithCanBus;
    }
}
