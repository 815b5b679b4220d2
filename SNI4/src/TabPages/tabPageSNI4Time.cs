/*
 * Shows and sets the clock of the selected device when it is an SNI4. On each timer tick the
 * device time and the PC time are written into two labels. The Set button sends the picker's value
 * to the device, and the Sync button sends the PC's current time. The settings text boxes and
 * check boxes have no handlers in this class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelriTor.Tabpages;
using SNI4.Device;


namespace SNI4.TabPages
{
	/// <summary>
	/// Time tab page.
	/// </summary>
	public class tabPageSNI4Time : GarrevexUserControl
	{
		#region Properties

		private IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox grpTimeInfo;
		/// <summary>
		/// Despite the prefixes, the lbl fields are the value labels that start as "-", and the txt
		/// labels hold the fixed captions.
		/// </summary>
		private Label lblDateTimeInDevice;
		private Label txtDateTimeInDevice;
		private GroupBox grpSettings;
		private Button btnSet;
		private DateTimePicker dateTimePicker1;
		private Label txtSetDateTime;
		private Button btnSync;
		private Label lblDateTimePC;
		private Label txtDateTimeInPc;
		private Label txtZeroIsOff;
		private Label unitTimeServerInterval;
		private TextBox txtboxTimeInterval;
		private Label txtTimeInterval;
		private CheckBox chkUseDaylightSaving;
		private Label txtUseDaylightSaving;
		private TextBox txtBoxTimezoneUtc;
		private Label txtTimeZoneUTC;
		private CheckBox checkBox1;
		private Label txtAcceptBroadcastTime;
		private Label label1;
		#endregion

		public tabPageSNI4Time()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs the base tick first. If the selected device is not an SNI4, both labels keep their
		/// last text. The PC time uses the same dd-MM-yyyy HH:mm:ss pattern as the picker.
		/// </summary>
		public override void TimerTick()
		{
			base.TimerTick();
			if(SelectedDevice is SNI4.Device.SNI4)
			{
				SNI4.Device.SNI4 device = (SNI4.Device.SNI4)SelectedDevice;
				lblDateTimeInDevice.Text = device.GetDateTimeInDevice();
				lblDateTimePC.Text = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
			}
		}

		/// <summary>
		/// Does nothing unless the selected device is an SNI4.
		/// </summary>
		private void btnSet_Click(object sender, System.EventArgs e)
		{
			if(SelectedDevice is SNI4.Device.SNI4)
			{
				SNI4.Device.SNI4 device = (SNI4.Device.SNI4)SelectedDevice;
				device.SetDateTimeInDevice(dateTimePicker1.Value);
			}
		}

		/// <summary>
		/// Sends DateTime.Now, the PC's local time, which is the clock the PC label shows.
		/// </summary>
		private void btnSync_Click(object sender, System.EventArgs e)
		{
			if(SelectedDevice is SNI4.Device.SNI4)
			{
				SNI4.Device.SNI4 device = (SNI4.Device.SNI4)SelectedDevice;
				device.SetDateTimeInDevice(DateTime.Now);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Generated Code
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.grpTimeInfo = new System.Windows.Forms.GroupBox();
			this.btnSync = new System.Windows.Forms.Button();
			this.lblDateTimePC = new System.Windows.Forms.Label();
			this.lblDateTimeInDevice = new System.Windows.Forms.Label();
			this.txtDateTimeInPc = new System.Windows.Forms.Label();
			this.txtDateTimeInDevice = new System.Windows.Forms.Label();
			this.grpSettings = new System.Windows.Forms.GroupBox();
			this.txtZeroIsOff = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.unitTimeServerInterval = new System.Windows.Forms.Label();
			this.txtboxTimeInterval = new System.Windows.Forms.TextBox();
			this.txtTimeInterval = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.chkUseDaylightSaving = new System.Windows.Forms.CheckBox();
			this.txtAcceptBroadcastTime = new System.Windows.Forms.Label();
			this.txtUseDaylightSaving = new System.Windows.Forms.Label();
			this.txtBoxTimezoneUtc = new System.Windows.Forms.TextBox();
			this.txtTimeZoneUTC = new System.Windows.Forms.Label();
			this.btnSet = new System.Windows.Forms.Button();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.txtSetDateTime = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.grpTimeInfo.SuspendLayout();
			this.grpSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.grpTimeInfo, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.grpSettings, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(691, 345);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// grpTimeInfo
			// 
			this.grpTimeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpTimeInfo.Controls.Add(this.btnSync);
			this.grpTimeInfo.Controls.Add(this.lblDateTimePC);
			this.grpTimeInfo.Controls.Add(this.lblDateTimeInDevice);
			this.grpTimeInfo.Controls.Add(this.txtDateTimeInPc);
			this.grpTimeInfo.Controls.Add(this.txtDateTimeInDevice);
			this.grpTimeInfo.Location = new System.Drawing.Point(3, 3);
			this.grpTimeInfo.Name = "grpTimeInfo";
			this.grpTimeInfo.Size = new System.Drawing.Size(685, 87);
			this.grpTimeInfo.TabIndex = 1;
			this.grpTimeInfo.TabStop = false;
			this.grpTimeInfo.Text = "Time info";
			// 
			// btnSync
			// 
			this.btnSync.Location = new System.Drawing.Point(449, 48);
			this.btnSync.Name = "btnSync";
			this.btnSync.Size = new System.Drawing.Size(75, 23);
			this.btnSync.TabIndex = 3;
			this.btnSync.Text = "Sync";
			this.btnSync.UseVisualStyleBackColor = true;
			this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
			// 
			// lblDateTimePC
			// 
			this.lblDateTimePC.AutoSize = true;
			this.lblDateTimePC.Location = new System.Drawing.Point(240, 50);
			this.lblDateTimePC.Name = "lblDateTimePC";
			this.lblDateTimePC.Size = new System.Drawing.Size(10, 13);
			this.lblDateTimePC.TabIndex = 3;
			this.lblDateTimePC.Tag = "STATUS";
			this.lblDateTimePC.Text = "-";
			// 
			// lblDateTimeInDevice
			// 
			this.lblDateTimeInDevice.AutoSize = true;
			this.lblDateTimeInDevice.Location = new System.Drawing.Point(240, 25);
			this.lblDateTimeInDevice.Name = "lblDateTimeInDevice";
			this.lblDateTimeInDevice.Size = new System.Drawing.Size(10, 13);
			this.lblDateTimeInDevice.TabIndex = 3;
			this.lblDateTimeInDevice.Tag = "STATUS";
			this.lblDateTimeInDevice.Text = "-";
			// 
			// txtDateTimeInPc
			// 
			this.txtDateTimeInPc.AutoSize = true;
			this.txtDateTimeInPc.Location = new System.Drawing.Point(20, 50);
			this.txtDateTimeInPc.Name = "txtDateTimeInPc";
			this.txtDateTimeInPc.Size = new System.Drawing.Size(89, 13);
			this.txtDateTimeInPc.TabIndex = 2;
			this.txtDateTimeInPc.Text = "Date && time in PC";
			// 
			// txtDateTimeInDevice
			// 
			this.txtDateTimeInDevice.AutoSize = true;
			this.txtDateTimeInDevice.Location = new System.Drawing.Point(20, 25);
			this.txtDateTimeInDevice.Name = "txtDateTimeInDevice";
			this.txtDateTimeInDevice.Size = new System.Drawing.Size(107, 13);
			this.txtDateTimeInDevice.TabIndex = 2;
			this.txtDateTimeInDevice.Text = "Date && time in device";
			// 
			// grpSettings
			// 
			this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpSettings.Controls.Add(this.txtZeroIsOff);
			this.grpSettings.Controls.Add(this.label1);
			this.grpSettings.Controls.Add(this.unitTimeServerInterval);
			this.grpSettings.Controls.Add(this.txtboxTimeInterval);
			this.grpSettings.Controls.Add(this.txtTimeInterval);
			this.grpSettings.Controls.Add(this.checkBox1);
			this.grpSettings.Controls.Add(this.chkUseDaylightSaving);
			this.grpSettings.Controls.Add(this.txtAcceptBroadcastTime);
			this.grpSettings.Controls.Add(this.txtUseDaylightSaving);
			this.grpSettings.Controls.Add(this.txtBoxTimezoneUtc);
			this.grpSettings.Controls.Add(this.txtTimeZoneUTC);
			this.grpSettings.Controls.Add(this.btnSet);
			this.grpSettings.Controls.Add(this.dateTimePicker1);
			this.grpSettings.Controls.Add(this.txtSetDateTime);
			this.grpSettings.Location = new System.Drawing.Point(3, 96);
			this.grpSettings.Name = "grpSettings";
			this.grpSettings.Size = new System.Drawing.Size(685, 246);
			this.grpSettings.TabIndex = 2;
			this.grpSettings.TabStop = false;
			this.grpSettings.Text = "Settings";
			// 
			// txtZeroIsOff
			// 
			this.txtZeroIsOff.AutoSize = true;
			this.txtZeroIsOff.Location = new System.Drawing.Point(340, 150);
			this.txtZeroIsOff.Name = "txtZeroIsOff";
			this.txtZeroIsOff.Size = new System.Drawing.Size(43, 13);
			this.txtZeroIsOff.TabIndex = 110;
			this.txtZeroIsOff.Text = "(0 = off)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(299, 75);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(10, 13);
			this.label1.TabIndex = 109;
			this.label1.Tag = "UNIT_SNICFG_TIMEZONE";
			this.label1.Text = "-";
			// 
			// unitTimeServerInterval
			// 
			this.unitTimeServerInterval.AutoSize = true;
			this.unitTimeServerInterval.Location = new System.Drawing.Point(299, 150);
			this.unitTimeServerInterval.Name = "unitTimeServerInterval";
			this.unitTimeServerInterval.Size = new System.Drawing.Size(10, 13);
			this.unitTimeServerInterval.TabIndex = 109;
			this.unitTimeServerInterval.Tag = "UNIT_SNICFG_TIMESERVERREPORTINTERVAL";
			this.unitTimeServerInterval.Text = "-";
			// 
			// txtboxTimeInterval
			// 
			this.txtboxTimeInterval.Location = new System.Drawing.Point(243, 147);
			this.txtboxTimeInterval.Name = "txtboxTimeInterval";
			this.txtboxTimeInterval.Size = new System.Drawing.Size(50, 20);
			this.txtboxTimeInterval.TabIndex = 108;
			this.txtboxTimeInterval.Tag = "LINK_SNICFG_TIMESERVERREPORTINTERVAL";
			// 
			// txtTimeInterval
			// 
			this.txtTimeInterval.AutoSize = true;
			this.txtTimeInterval.Location = new System.Drawing.Point(20, 150);
			this.txtTimeInterval.Name = "txtTimeInterval";
			this.txtTimeInterval.Size = new System.Drawing.Size(67, 13);
			this.txtTimeInterval.TabIndex = 107;
			this.txtTimeInterval.Text = "Time interval";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(243, 199);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(15, 14);
			this.checkBox1.TabIndex = 106;
			this.checkBox1.Tag = "LINK_SNICFG_ACCEPTBROADCASTTIME";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// chkUseDaylightSaving
			// 
			this.chkUseDaylightSaving.AutoSize = true;
			this.chkUseDaylightSaving.Location = new System.Drawing.Point(243, 99);
			this.chkUseDaylightSaving.Name = "chkUseDaylightSaving";
			this.chkUseDaylightSaving.Size = new System.Drawing.Size(15, 14);
			this.chkUseDaylightSaving.TabIndex = 106;
			this.chkUseDaylightSaving.Tag = "LINK_SNICFG_USEDAYLIGHTSAVING";
			this.chkUseDaylightSaving.UseVisualStyleBackColor = true;
			// 
			// txtAcceptBroadcastTime
			// 
			this.txtAcceptBroadcastTime.AutoSize = true;
			this.txtAcceptBroadcastTime.Location = new System.Drawing.Point(20, 200);
			this.txtAcceptBroadcastTime.Name = "txtAcceptBroadcastTime";
			this.txtAcceptBroadcastTime.Size = new System.Drawing.Size(113, 13);
			this.txtAcceptBroadcastTime.TabIndex = 105;
			this.txtAcceptBroadcastTime.Text = "Accept broadcast time";
			// 
			// txtUseDaylightSaving
			// 
			this.txtUseDaylightSaving.AutoSize = true;
			this.txtUseDaylightSaving.Location = new System.Drawing.Point(20, 100);
			this.txtUseDaylightSaving.Name = "txtUseDaylightSaving";
			this.txtUseDaylightSaving.Size = new System.Drawing.Size(99, 13);
			this.txtUseDaylightSaving.TabIndex = 105;
			this.txtUseDaylightSaving.Text = "Use daylight saving";
			// 
			// txtBoxTimezoneUtc
			// 
			this.txtBoxTimezoneUtc.Location = new System.Drawing.Point(243, 72);
			this.txtBoxTimezoneUtc.Name = "txtBoxTimezoneUtc";
			this.txtBoxTimezoneUtc.Size = new System.Drawing.Size(50, 20);
			this.txtBoxTimezoneUtc.TabIndex = 104;
			this.txtBoxTimezoneUtc.Tag = "LINK_SNICFG_TIMEZONE";
			// 
			// txtTimeZoneUTC
			// 
			this.txtTimeZoneUTC.AutoSize = true;
			this.txtTimeZoneUTC.Location = new System.Drawing.Point(20, 75);
			this.txtTimeZoneUTC.Name = "txtTimeZoneUTC";
			this.txtTimeZoneUTC.Size = new System.Drawing.Size(84, 13);
			this.txtTimeZoneUTC.TabIndex = 103;
			this.txtTimeZoneUTC.Text = "Timezone (UTC)";
			// 
			// btnSet
			// 
			this.btnSet.Location = new System.Drawing.Point(449, 20);
			this.btnSet.Name = "btnSet";
			this.btnSet.Size = new System.Drawing.Size(75, 23);
			this.btnSet.TabIndex = 3;
			this.btnSet.Text = "Set";
			this.btnSet.UseVisualStyleBackColor = true;
			this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.CustomFormat = "dd-MM-yyyy HH:mm:ss";
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new System.Drawing.Point(243, 20);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
			this.dateTimePicker1.TabIndex = 0;
			// 
			// txtSetDateTime
			// 
			this.txtSetDateTime.AutoSize = true;
			this.txtSetDateTime.Location = new System.Drawing.Point(20, 25);
			this.txtSetDateTime.Name = "txtSetDateTime";
			this.txtSetDateTime.Size = new System.Drawing.Size(78, 13);
			this.txtSetDateTime.TabIndex = 2;
			this.txtSetDateTime.Text = "Set date && time";
			// 
			// tabPageSNI4Time
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "tabPageSNI4Time";
			this.Size = new System.Drawing.Size(691, 345);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.grpTimeInfo.ResumeLayout(false);
			this.grpTimeInfo.PerformLayout();
			this.grpSettings.ResumeLayout(false);
			this.grpSettings.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
