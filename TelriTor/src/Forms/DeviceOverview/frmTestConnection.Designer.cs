namespace TelriTor.Forms.DeviceOverview
{
    partial class frmTestConnection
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
            this.components = new System.ComponentModel.Container();
            this.grpTestConnection = new System.Windows.Forms.GroupBox();
            this.cmbConnection = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblConnection = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.txtConnection = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpDevice = new System.Windows.Forms.GroupBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.btnUse = new System.Windows.Forms.Button();
            this.lblDeviceNr = new System.Windows.Forms.Label();
            this.txtDeviceType = new System.Windows.Forms.Label();
            this.lblSerialNr = new System.Windows.Forms.Label();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.lblTestName = new System.Windows.Forms.Label();
            this.lblTestSerialNr = new System.Windows.Forms.Label();
            this.lblTestDeviceNr = new System.Windows.Forms.Label();
            this.lblTestDeviceType = new System.Windows.Forms.Label();
            this.grpTestConnection.SuspendLayout();
            this.grpDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTestConnection
            // 
            this.grpTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTestConnection.Controls.Add(this.cmbConnection);
            this.grpTestConnection.Controls.Add(this.btnStart);
            this.grpTestConnection.Controls.Add(this.lblStatus);
            this.grpTestConnection.Controls.Add(this.lblConnection);
            this.grpTestConnection.Controls.Add(this.txtStatus);
            this.grpTestConnection.Controls.Add(this.txtConnection);
            this.grpTestConnection.Location = new System.Drawing.Point(12, 12);
            this.grpTestConnection.Name = "grpTestConnection";
            this.grpTestConnection.Size = new System.Drawing.Size(505, 106);
            this.grpTestConnection.TabIndex = 0;
            this.grpTestConnection.TabStop = false;
            this.grpTestConnection.Text = "Test connection";
            // 
            // cmbConnection
            // 
            this.cmbConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnection.FormattingEnabled = true;
            this.cmbConnection.Location = new System.Drawing.Point(203, 22);
            this.cmbConnection.Name = "cmbConnection";
            this.cmbConnection.Size = new System.Drawing.Size(200, 21);
            this.cmbConnection.TabIndex = 2;
            this.cmbConnection.SelectedIndexChanged += new System.EventHandler(this.cmbConnection_SelectedIndexChanged);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(424, 20);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(200, 75);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Tag = "STATUS";
            this.lblStatus.Text = "-";
            // 
            // lblConnection
            // 
            this.lblConnection.AutoSize = true;
            this.lblConnection.Location = new System.Drawing.Point(197, 25);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(10, 13);
            this.lblConnection.TabIndex = 1;
            this.lblConnection.Tag = "STATUS";
            this.lblConnection.Text = "-";
            // 
            // txtStatus
            // 
            this.txtStatus.AutoSize = true;
            this.txtStatus.Location = new System.Drawing.Point(20, 75);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(37, 13);
            this.txtStatus.TabIndex = 0;
            this.txtStatus.Tag = "";
            this.txtStatus.Text = "Status";
            // 
            // txtConnection
            // 
            this.txtConnection.AutoSize = true;
            this.txtConnection.Location = new System.Drawing.Point(20, 25);
            this.txtConnection.Name = "txtConnection";
            this.txtConnection.Size = new System.Drawing.Size(61, 13);
            this.txtConnection.TabIndex = 0;
            this.txtConnection.Tag = "";
            this.txtConnection.Text = "Connection";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(436, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // grpDevice
            // 
            this.grpDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDevice.Controls.Add(this.lblTestDeviceType);
            this.grpDevice.Controls.Add(this.lblDeviceType);
            this.grpDevice.Controls.Add(this.lblTestDeviceNr);
            this.grpDevice.Controls.Add(this.btnUse);
            this.grpDevice.Controls.Add(this.lblDeviceNr);
            this.grpDevice.Controls.Add(this.lblTestSerialNr);
            this.grpDevice.Controls.Add(this.txtDeviceType);
            this.grpDevice.Controls.Add(this.lblSerialNr);
            this.grpDevice.Controls.Add(this.lblTestName);
            this.grpDevice.Controls.Add(this.txtDeviceNr);
            this.grpDevice.Controls.Add(this.lblName);
            this.grpDevice.Controls.Add(this.txtSerialNr);
            this.grpDevice.Controls.Add(this.txtName);
            this.grpDevice.Location = new System.Drawing.Point(12, 124);
            this.grpDevice.Name = "grpDevice";
            this.grpDevice.Size = new System.Drawing.Size(505, 132);
            this.grpDevice.TabIndex = 2;
            this.grpDevice.TabStop = false;
            this.grpDevice.Text = "Device";
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(200, 25);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceType.TabIndex = 11;
            this.lblDeviceType.Tag = "STATUS";
            this.lblDeviceType.Text = "-";
            // 
            // btnUse
            // 
            this.btnUse.Location = new System.Drawing.Point(424, 99);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(75, 23);
            this.btnUse.TabIndex = 1;
            this.btnUse.Text = "Use";
            this.btnUse.UseVisualStyleBackColor = true;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // lblDeviceNr
            // 
            this.lblDeviceNr.AutoSize = true;
            this.lblDeviceNr.Location = new System.Drawing.Point(200, 50);
            this.lblDeviceNr.Name = "lblDeviceNr";
            this.lblDeviceNr.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceNr.TabIndex = 12;
            this.lblDeviceNr.Tag = "STATUS";
            this.lblDeviceNr.Text = "-";
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.AutoSize = true;
            this.txtDeviceType.Location = new System.Drawing.Point(20, 25);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new System.Drawing.Size(64, 13);
            this.txtDeviceType.TabIndex = 13;
            this.txtDeviceType.Text = "Device type";
            // 
            // lblSerialNr
            // 
            this.lblSerialNr.AutoSize = true;
            this.lblSerialNr.Location = new System.Drawing.Point(200, 100);
            this.lblSerialNr.Name = "lblSerialNr";
            this.lblSerialNr.Size = new System.Drawing.Size(10, 13);
            this.lblSerialNr.TabIndex = 14;
            this.lblSerialNr.Tag = "STATUS";
            this.lblSerialNr.Text = "-";
            // 
            // txtDeviceNr
            // 
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Location = new System.Drawing.Point(20, 50);
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.Size = new System.Drawing.Size(56, 13);
            this.txtDeviceNr.TabIndex = 15;
            this.txtDeviceNr.Text = "Device nr.";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(200, 75);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(10, 13);
            this.lblName.TabIndex = 16;
            this.lblName.Tag = "STATUS";
            this.lblName.Text = "-";
            // 
            // txtSerialNr
            // 
            this.txtSerialNr.AutoSize = true;
            this.txtSerialNr.Location = new System.Drawing.Point(20, 100);
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.Size = new System.Drawing.Size(48, 13);
            this.txtSerialNr.TabIndex = 17;
            this.txtSerialNr.Text = "Serial nr.";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 75);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(35, 13);
            this.txtName.TabIndex = 18;
            this.txtName.Text = "Name";
            // 
            // lblTestName
            // 
            this.lblTestName.AutoSize = true;
            this.lblTestName.Location = new System.Drawing.Point(360, 75);
            this.lblTestName.Name = "lblTestName";
            this.lblTestName.Size = new System.Drawing.Size(10, 13);
            this.lblTestName.TabIndex = 16;
            this.lblTestName.Tag = "STATUS";
            this.lblTestName.Text = "-";
            this.lblTestName.Visible = false;
            // 
            // lblTestSerialNr
            // 
            this.lblTestSerialNr.AutoSize = true;
            this.lblTestSerialNr.Location = new System.Drawing.Point(360, 100);
            this.lblTestSerialNr.Name = "lblTestSerialNr";
            this.lblTestSerialNr.Size = new System.Drawing.Size(10, 13);
            this.lblTestSerialNr.TabIndex = 14;
            this.lblTestSerialNr.Tag = "STATUS";
            this.lblTestSerialNr.Text = "-";
            this.lblTestSerialNr.Visible = false;
            // 
            // lblTestDeviceNr
            // 
            this.lblTestDeviceNr.AutoSize = true;
            this.lblTestDeviceNr.Location = new System.Drawing.Point(360, 50);
            this.lblTestDeviceNr.Name = "lblTestDeviceNr";
            this.lblTestDeviceNr.Size = new System.Drawing.Size(10, 13);
            this.lblTestDeviceNr.TabIndex = 12;
            this.lblTestDeviceNr.Tag = "STATUS";
            this.lblTestDeviceNr.Text = "-";
            this.lblTestDeviceNr.Visible = false;
            // 
            // lblTestDeviceType
            // 
            this.lblTestDeviceType.AutoSize = true;
            this.lblTestDeviceType.Location = new System.Drawing.Point(360, 25);
            this.lblTestDeviceType.Name = "lblTestDeviceType";
            this.lblTestDeviceType.Size = new System.Drawing.Size(10, 13);
            this.lblTestDeviceType.TabIndex = 11;
            this.lblTestDeviceType.Tag = "STATUS";
            this.lblTestDeviceType.Text = "-";
            this.lblTestDeviceType.Visible = false;
            // 
            // frmTestConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 297);
            this.Controls.Add(this.grpDevice);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpTestConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestConnection";
            this.Text = "Test connection";
            this.grpTestConnection.ResumeLayout(false);
            this.grpTestConnection.PerformLayout();
            this.grpDevice.ResumeLayout(false);
            this.grpDevice.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpTestConnection;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblConnection;
        private System.Windows.Forms.Label txtConnection;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cmbConnection;
        private System.Windows.Forms.GroupBox grpDevice;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label lblDeviceNr;
        private System.Windows.Forms.Label txtDeviceType;
        private System.Windows.Forms.Label lblSerialNr;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label txtSerialNr;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Button btnUse;
        private System.Windows.Forms.Label lblTestDeviceType;
        private System.Windows.Forms.Label lblTestDeviceNr;
        private System.Windows.Forms.Label lblTestSerialNr;
        private System.Windows.Forms.Label lblTestName;
    }
}
