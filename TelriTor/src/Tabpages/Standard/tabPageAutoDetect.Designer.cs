namespace TelriTor.Tabpages.Standard
{
    partial class tabPageAutoDetect
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.grpAutoDetect = new System.Windows.Forms.GroupBox();
		this.lnkLblClickHereToGoToDevice = new System.Windows.Forms.LinkLabel();
		this.lblDevice = new System.Windows.Forms.Label();
		this.txtDevice = new System.Windows.Forms.Label();
		this.lblStatus = new System.Windows.Forms.Label();
		this.btnActivate = new System.Windows.Forms.Button();
		this.txtPort = new System.Windows.Forms.Label();
		this.lblPort = new System.Windows.Forms.Label();
		this.txtStatus = new System.Windows.Forms.Label();
		this.grpAutoDetect.SuspendLayout();
		this.SuspendLayout();
		// 
		// grpAutoDetect
		// 
		this.grpAutoDetect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
		this.grpAutoDetect.Controls.Add(this.lnkLblClickHereToGoToDevice);
		this.grpAutoDetect.Controls.Add(this.lblDevice);
		this.grpAutoDetect.Controls.Add(this.txtDevice);
		this.grpAutoDetect.Controls.Add(this.lblStatus);
		this.grpAutoDetect.Controls.Add(this.btnActivate);
		this.grpAutoDetect.Controls.Add(this.txtPort);
		this.grpAutoDetect.Controls.Add(this.lblPort);
		this.grpAutoDetect.Controls.Add(this.txtStatus);
		this.grpAutoDetect.Location = new System.Drawing.Point(3, 3);
		this.grpAutoDetect.Name = "grpAutoDetect";
		this.grpAutoDetect.Size = new System.Drawing.Size(455, 146);
		this.grpAutoDetect.TabIndex = 0;
		this.grpAutoDetect.TabStop = false;
		this.grpAutoDetect.Text = "Auto detect";
		// 
		// lnkLblClickHereToGoToDevice
		// 
		this.lnkLblClickHereToGoToDevice.AutoSize = true;
		this.lnkLblClickHereToGoToDevice.Location = new System.Drawing.Point(280, 75);
		this.lnkLblClickHereToGoToDevice.Name = "lnkLblClickHereToGoToDevice";
		this.lnkLblClickHereToGoToDevice.Size = new System.Drawing.Size(146, 13);
		this.lnkLblClickHereToGoToDevice.TabIndex = 4;
		this.lnkLblClickHereToGoToDevice.TabStop = true;
		this.lnkLblClickHereToGoToDevice.Text = "Click here to go to the device";
		this.lnkLblClickHereToGoToDevice.Visible = false;
		this.lnkLblClickHereToGoToDevice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblClickHereToGoToDevice_LinkClicked);
		// 
		// lblDevice
		// 
		this.lblDevice.AutoSize = true;
		this.lblDevice.Location = new System.Drawing.Point(140, 75);
		this.lblDevice.Name = "lblDevice";
		this.lblDevice.Size = new System.Drawing.Size(10, 13);
		this.lblDevice.TabIndex = 3;
		this.lblDevice.Tag = "STATUS";
		this.lblDevice.Text = "-";
		// 
		// txtDevice
		// 
		this.txtDevice.AutoSize = true;
		this.txtDevice.Location = new System.Drawing.Point(20, 75);
		this.txtDevice.Name = "txtDevice";
		this.txtDevice.Size = new System.Drawing.Size(41, 13);
		this.txtDevice.TabIndex = 2;
		this.txtDevice.Text = "Device";
		// 
		// lblStatus
		// 
		this.lblStatus.AutoSize = true;
		this.lblStatus.Location = new System.Drawing.Point(140, 50);
		this.lblStatus.Name = "lblStatus";
		this.lblStatus.Size = new System.Drawing.Size(10, 13);
		this.lblStatus.TabIndex = 1;
		this.lblStatus.Tag = "STATUS";
		this.lblStatus.Text = "-";
		// 
		// btnActivate
		// 
		this.btnActivate.Location = new System.Drawing.Point(143, 95);
		this.btnActivate.Name = "btnActivate";
		this.btnActivate.Size = new System.Drawing.Size(99, 23);
		this.btnActivate.TabIndex = 0;
		this.btnActivate.Tag = "STATIC";
		this.btnActivate.Text = "Activate";
		this.btnActivate.UseVisualStyleBackColor = true;
		this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
		// 
		// txtPort
		// 
		this.txtPort.AutoSize = true;
		this.txtPort.Location = new System.Drawing.Point(20, 25);
		this.txtPort.Name = "txtPort";
		this.txtPort.Size = new System.Drawing.Size(26, 13);
		this.txtPort.TabIndex = 0;
		this.txtPort.Text = "Port";
		// 
		// lblPort
		// 
		this.lblPort.AutoSize = true;
		this.lblPort.Location = new System.Drawing.Point(140, 25);
		this.lblPort.Name = "lblPort";
		this.lblPort.Size = new System.Drawing.Size(10, 13);
		this.lblPort.TabIndex = 0;
		this.lblPort.Tag = "STATUS";
		this.lblPort.Text = "-";
		this.lblPort.DoubleClick += new System.EventHandler(this.lblPort_DoubleClick);
		// 
		// txtStatus
		// 
		this.txtStatus.AutoSize = true;
		this.txtStatus.Location = new System.Drawing.Point(20, 50);
		this.txtStatus.Name = "txtStatus";
		this.txtStatus.Size = new System.Drawing.Size(37, 13);
		this.txtStatus.TabIndex = 0;
		this.txtStatus.Text = "Status";
		// 
		// tabPageAutoDetect
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.grpAutoDetect);
		this.Name = "tabPageAutoDetect";
		this.Size = new System.Drawing.Size(461, 152);
		this.grpAutoDetect.ResumeLayout(false);
		this.grpAutoDetect.PerformLayout();
		this.ResumeLayout(false);

	}

	#endregion

	private System.Windows.Forms.GroupBox grpAutoDetect;
	private System.Windows.Forms.Label lblPort;
	private System.Windows.Forms.Label txtPort;
	private System.Windows.Forms.Button btnActivate;
	private System.Windows.Forms.Label lblStatus;
	private System.Windows.Forms.Label txtStatus;
	private System.Windows.Forms.Label lblDevice;
	private System.Windows.Forms.Label txtDevice;
	private System.Windows.Forms.LinkLabel lnkLblClickHereToGoToDevice;
    }
}
