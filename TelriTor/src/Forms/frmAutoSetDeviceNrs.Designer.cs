namespace TelriTor.Forms
{
    partial class frmAutoSetDeviceNrs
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
            this.grpAutoSetDeviceNrs = new System.Windows.Forms.GroupBox();
            this.pBarProgress = new System.Windows.Forms.ProgressBar();
            this.pBarOverall = new System.Windows.Forms.ProgressBar();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtOverall = new System.Windows.Forms.Label();
            this.txtProgress = new System.Windows.Forms.Label();
            this.txtCurrentDevice = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblUsetDeviceCount = new System.Windows.Forms.Label();
            this.txtNoOfUnsetDevices = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpAutoSetDeviceNrs.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoSetDeviceNrs
            // 
            this.grpAutoSetDeviceNrs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAutoSetDeviceNrs.Controls.Add(this.pBarProgress);
            this.grpAutoSetDeviceNrs.Controls.Add(this.pBarOverall);
            this.grpAutoSetDeviceNrs.Controls.Add(this.lblDeviceName);
            this.grpAutoSetDeviceNrs.Controls.Add(this.lblStatus);
            this.grpAutoSetDeviceNrs.Controls.Add(this.txtOverall);
            this.grpAutoSetDeviceNrs.Controls.Add(this.txtProgress);
            this.grpAutoSetDeviceNrs.Controls.Add(this.txtCurrentDevice);
            this.grpAutoSetDeviceNrs.Controls.Add(this.txtStatus);
            this.grpAutoSetDeviceNrs.Controls.Add(this.btnStart);
            this.grpAutoSetDeviceNrs.Controls.Add(this.lblUsetDeviceCount);
            this.grpAutoSetDeviceNrs.Controls.Add(this.txtNoOfUnsetDevices);
            this.grpAutoSetDeviceNrs.Location = new System.Drawing.Point(13, 13);
            this.grpAutoSetDeviceNrs.Name = "grpAutoSetDeviceNrs";
            this.grpAutoSetDeviceNrs.Size = new System.Drawing.Size(269, 204);
            this.grpAutoSetDeviceNrs.TabIndex = 0;
            this.grpAutoSetDeviceNrs.TabStop = false;
            this.grpAutoSetDeviceNrs.Text = "Auto set device numbers";
            // 
            // pBarProgress
            // 
            this.pBarProgress.Location = new System.Drawing.Point(83, 103);
            this.pBarProgress.Maximum = 10;
            this.pBarProgress.Name = "pBarProgress";
            this.pBarProgress.Size = new System.Drawing.Size(180, 10);
            this.pBarProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pBarProgress.TabIndex = 5;
            // 
            // pBarOverall
            // 
            this.pBarOverall.Location = new System.Drawing.Point(83, 78);
            this.pBarOverall.Name = "pBarOverall";
            this.pBarOverall.Size = new System.Drawing.Size(180, 10);
            this.pBarOverall.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pBarOverall.TabIndex = 5;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(120, 125);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceName.TabIndex = 4;
            this.lblDeviceName.Tag = "STATUS";
            this.lblDeviceName.Text = "-";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(120, 150);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Tag = "STATUS";
            this.lblStatus.Text = "-";
            // 
            // txtOverall
            // 
            this.txtOverall.AutoSize = true;
            this.txtOverall.Location = new System.Drawing.Point(20, 75);
            this.txtOverall.Name = "txtOverall";
            this.txtOverall.Size = new System.Drawing.Size(40, 13);
            this.txtOverall.TabIndex = 3;
            this.txtOverall.Text = "Overall";
            // 
            // txtProgress
            // 
            this.txtProgress.AutoSize = true;
            this.txtProgress.Location = new System.Drawing.Point(20, 100);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.Size = new System.Drawing.Size(48, 13);
            this.txtProgress.TabIndex = 3;
            this.txtProgress.Text = "Progress";
            // 
            // txtCurrentDevice
            // 
            this.txtCurrentDevice.AutoSize = true;
            this.txtCurrentDevice.Location = new System.Drawing.Point(20, 125);
            this.txtCurrentDevice.Name = "txtCurrentDevice";
            this.txtCurrentDevice.Size = new System.Drawing.Size(76, 13);
            this.txtCurrentDevice.TabIndex = 3;
            this.txtCurrentDevice.Text = "Current device";
            // 
            // txtStatus
            // 
            this.txtStatus.AutoSize = true;
            this.txtStatus.Location = new System.Drawing.Point(20, 150);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(37, 13);
            this.txtStatus.TabIndex = 3;
            this.txtStatus.Text = "Status";
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Location = new System.Drawing.Point(188, 175);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblUsetDeviceCount
            // 
            this.lblUsetDeviceCount.AutoSize = true;
            this.lblUsetDeviceCount.Location = new System.Drawing.Point(191, 25);
            this.lblUsetDeviceCount.Name = "lblUsetDeviceCount";
            this.lblUsetDeviceCount.Size = new System.Drawing.Size(10, 13);
            this.lblUsetDeviceCount.TabIndex = 1;
            this.lblUsetDeviceCount.Tag = "STATUS";
            this.lblUsetDeviceCount.Text = "-";
            // 
            // txtNoOfUnsetDevices
            // 
            this.txtNoOfUnsetDevices.AutoSize = true;
            this.txtNoOfUnsetDevices.Location = new System.Drawing.Point(20, 25);
            this.txtNoOfUnsetDevices.Name = "txtNoOfUnsetDevices";
            this.txtNoOfUnsetDevices.Size = new System.Drawing.Size(93, 13);
            this.txtNoOfUnsetDevices.TabIndex = 0;
            this.txtNoOfUnsetDevices.Text = "No. unset devices";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(201, 223);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAutoSetDeviceNrs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 248);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpAutoSetDeviceNrs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAutoSetDeviceNrs";
            this.Text = "frmAutoSetDeviceNrs";
            this.grpAutoSetDeviceNrs.ResumeLayout(false);
            this.grpAutoSetDeviceNrs.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpAutoSetDeviceNrs;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblUsetDeviceCount;
        private System.Windows.Forms.Label txtNoOfUnsetDevices;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ProgressBar pBarProgress;
        private System.Windows.Forms.ProgressBar pBarOverall;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label txtOverall;
        private System.Windows.Forms.Label txtProgress;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.Label txtCurrentDevice;
        private System.Windows.Forms.Timer timer1;
    }
}
