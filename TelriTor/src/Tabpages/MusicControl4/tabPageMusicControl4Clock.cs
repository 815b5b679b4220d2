/*
 * Shows the PC clock and sends either the PC time or a date and time typed by the user to the
 * selected device. Open fills the date picker and masked time box from the PC clock, and TimerTick
 * refreshes the PC-time label and enables two settings boxes according to the device's software
 * version. Both buttons end in setDateTime, which packs the value into six bytes and sends it as a
 * write message. The setters re-run themselves through Invoke, so any thread may call them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using TelriTor.Communication;
using TelriTor.Tools.Converters;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using System.Globalization;
using TelriTor.Tabpages;
using TelriTor.Tabpages.MusicControl4;

namespace TelriTor.Tabpages.MusicControl4
{
	public class tabPageMusicControl4Clock: GarrevexUserControl
	{
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox grpClockSettings;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox chkAutoSyncTime;
		private System.Windows.Forms.Label txtUseDaylightSaving;
		private System.Windows.Forms.Label txtAutoSyncTime;
		private System.Windows.Forms.GroupBox grpTime;
		private System.Windows.Forms.Label lblTimeOnPc;
		private System.Windows.Forms.Label txtTimeOnPC;
		private System.Windows.Forms.Button btnSync;
		private System.Windows.Forms.Button btnSet;
		private System.Windows.Forms.MaskedTextBox mskTime;
		private System.Windows.Forms.Label txtTime;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label txtDate;
		private System.Windows.Forms.Label lblTimeInDevice;
		private System.Windows.Forms.Label txtTimeInDevice;
		private System.ComponentModel.IContainer components;
		public tabPageMusicControl4Clock()
		{
			InitializeComponent();
		}
		public override void Open()
		{
			base.Open();
			setDate(dateTimePicker1, DateTime.Now.Date);
			setTime(mskTime, DateTime.Now);
		}
		/// <summary>
		/// The mask is 00:00:00, so the time is written as 24-hour HH:mm:ss to fill it exactly.
		/// </summary>
		private void setTime(MaskedTextBox msk, DateTime time)
		{
			if(msk.InvokeRequired)
			{
				Invoke(new setTimeDelegate(setTime), new object[] { msk, time });
				return;
			}
			msk.Text = time.ToString("HH:mm:ss");
		}
		private void setDate(DateTimePicker pick, DateTime date)
		{
			if(pick.InvokeRequired)
			{
				Invoke(new setDateDelegate(setDate), new object[] { pick, date });
				return;
			}
			pick.Value = date;
		}
		private delegate void setTimeDelegate(MaskedTextBox msk, DateTime time);
		private delegate void setDateDelegate(DateTimePicker pick, DateTime date);
		public override void TimerTick()
		{
			base.TimerTick();
			string s = System.DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
			s = TelriTor.Tools.Converters.DateTimeConverter.ToString(DateTime.Now, "HH:mm:ss (dddd dd MMMM yyyy)");
			ControlFunctions.SetText(lblTimeOnPc, s);
			// The internet-interval and timezone boxes are enabled only when the device version is
			// strictly above 5.0a.
			bool useNewWay = SelectedDevice.SoftwareVersion > new TelriTor.Tools.Types.SoftwareVersion(5, 0, 'a');
			ControlFunctions.SetEnabled(textBox1, useNewWay);
			ControlFunctions.SetEnabled(textBox2, useNewWay);
		}

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label txtTimezone;
		private System.Windows.Forms.Label txtIntervalTimeFromInternet;
		private System.Windows.Forms.Label txtZeroIsOff;

		private void btnSet_Click(object sender, EventArgs e)
		{
			// Only the picker's date part is used; it is joined with the mask text and parsed
			// strictly, so an incomplete or out-of-range time such as 25:00:00 throws and reaches
			// the catch.
			var setDateTimeFromBox = dateTimePicker1.Value;
			// Clears any earlier error so that a valid retry removes the marker.
			errorProvider.SetError(mskTime, "");
			try
			{
				
				string input = setDateTimeFromBox.ToString("dd-MM-yyyy") + " " + mskTime.Text;
				setDateTimeFromBox = DateTime.ParseExact(input, "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
				setDateTime(setDateTimeFromBox);
			}
			catch
			{
				errorProvider.SetError(mskTime, TelriTor.Translation.Interpreter.GetTranslation("txtNotValid"));
			}
		}

		private void btnSync_Click(object sender, EventArgs e)
		{
			setDateTime(DateTime.Now);
		}
		
		private void setDateTime(DateTime time)
		{
			byte[] data = new byte[6];
			// DayOfWeek counts Sunday as 0; subtracting one makes Monday 0 and wraps Sunday to 6.
			int day = (int)time.DayOfWeek;
			day--;
			if(day < 0)
			{
				day = 6;
			}
			data[0] = (byte)time.Hour;
			data[1] = (byte)time.Minute;
			data[2] = (byte)time.Second;
			data[3] = (byte)time.Day;
			// Day of month (1–31) fills the low five bits and weekday the top three, e.g. Sunday
			// the 15th gives 15 | 6<<5 = 207.
			data[3] |= (byte)(day << 5);
			data[4] = (byte)time.Month;
			// The year is sent as an offset from 2000, so one byte covers 2000 to 2255.
			data[5] = (byte)(time.Year - 2000);
			NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 7173, data) { Write = true });
		}
		#region Designer
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			this.grpClockSettings = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.chkAutoSyncTime = new System.Windows.Forms.CheckBox();
			this.txtTimezone = new System.Windows.Forms.Label();
			this.txtUseDaylightSaving = new System.Windows.Forms.Label();
			this.txtIntervalTimeFromInternet = new System.Windows.Forms.Label();
			this.txtAutoSyncTime = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.grpTime = new System.Windows.Forms.GroupBox();
			this.lblTimeOnPc = new System.Windows.Forms.Label();
			this.txtTimeOnPC = new System.Windows.Forms.Label();
			this.btnSync = new System.Windows.Forms.Button();
			this.btnSet = new System.Windows.Forms.Button();
			this.mskTime = new System.Windows.Forms.MaskedTextBox();
			this.txtTime = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.txtDate = new System.Windows.Forms.Label();
			this.lblTimeInDevice = new System.Windows.Forms.Label();
			this.txtTimeInDevice = new System.Windows.Forms.Label();
			this.txtZeroIsOff = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.grpClockSettings.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.grpTime.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpClockSettings
			// 
			this.grpClockSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpClockSettings.Controls.Add(this.label3);
			this.grpClockSettings.Controls.Add(this.label1);
			this.grpClockSettings.Controls.Add(this.textBox2);
			this.grpClockSettings.Controls.Add(this.textBox1);
			this.grpClockSettings.Controls.Add(this.checkBox1);
			this.grpClockSettings.Controls.Add(this.chkAutoSyncTime);
			this.grpClockSettings.Controls.Add(this.txtTimezone);
			this.grpClockSettings.Controls.Add(this.txtZeroIsOff);
			this.grpClockSettings.Controls.Add(this.txtUseDaylightSaving);
			this.grpClockSettings.Controls.Add(this.txtIntervalTimeFromInternet);
			this.grpClockSettings.Controls.Add(this.txtAutoSyncTime);
			this.grpClockSettings.Location = new System.Drawing.Point(3, 3);
			this.grpClockSettings.Name = "grpClockSettings";
			this.grpClockSettings.Size = new System.Drawing.Size(505, 135);
			this.grpClockSettings.TabIndex = 0;
			this.grpClockSettings.TabStop = false;
			this.grpClockSettings.Text = "Clock";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(266, 100);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(10, 13);
			this.label3.TabIndex = 3;
			this.label3.Tag = "UNIT_MUSICCONTROL4CFG_TIMEZONE";
			this.label3.Text = "-";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(266, 75);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(10, 13);
			this.label1.TabIndex = 3;
			this.label1.Tag = "UNIT_MUSICCONTROL4CFG_INTERNETTIMEINTERVAL";
			this.label1.Text = "-";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(200, 97);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(60, 20);
			this.textBox2.TabIndex = 2;
			this.textBox2.Tag = "LINK_MUSICCONTROL4CFG_TIMEZONE";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(200, 72);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(60, 20);
			this.textBox1.TabIndex = 2;
			this.textBox1.Tag = "LINK_MUSICCONTROL4CFG_INTERNETTIMEINTERVAL";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(200, 50);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(15, 14);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Tag = "LINK_MUSICCONTROL4CFG_USEDAYLIGHTSAVING";
			this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// chkAutoSyncTime
			// 
			this.chkAutoSyncTime.AutoSize = true;
			this.chkAutoSyncTime.Location = new System.Drawing.Point(200, 25);
			this.chkAutoSyncTime.Name = "chkAutoSyncTime";
			this.chkAutoSyncTime.Size = new System.Drawing.Size(15, 14);
			this.chkAutoSyncTime.TabIndex = 1;
			this.chkAutoSyncTime.Tag = "LINK_MUSICCONTROL4CFG_BOOLAUTOSYNCTIME";
			this.chkAutoSyncTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkAutoSyncTime.UseVisualStyleBackColor = true;
			// 
			// txtTimezone
			// 
			this.txtTimezone.AutoSize = true;
			this.txtTimezone.Location = new System.Drawing.Point(20, 100);
			this.txtTimezone.Name = "txtTimezone";
			this.txtTimezone.Size = new System.Drawing.Size(53, 13);
			this.txtTimezone.TabIndex = 0;
			this.txtTimezone.Text = "Timezone";
			// 
			// txtUseDaylightSaving
			// 
			this.txtUseDaylightSaving.AutoSize = true;
			this.txtUseDaylightSaving.Location = new System.Drawing.Point(20, 50);
			this.txtUseDaylightSaving.Name = "txtUseDaylightSaving";
			this.txtUseDaylightSaving.Size = new System.Drawing.Size(99, 13);
			this.txtUseDaylightSaving.TabIndex = 0;
			this.txtUseDaylightSaving.Text = "Use daylight saving";
			// 
			// txtIntervalTimeFromInternet
			// 
			this.txtIntervalTimeFromInternet.AutoSize = true;
			this.txtIntervalTimeFromInternet.Location = new System.Drawing.Point(20, 75);
			this.txtIntervalTimeFromInternet.Name = "txtIntervalTimeFromInternet";
			this.txtIntervalTimeFromInternet.Size = new System.Drawing.Size(143, 13);
			this.txtIntervalTimeFromInternet.TabIndex = 0;
			this.txtIntervalTimeFromInternet.Text = "Interval time from the internet";
			// 
			// txtAutoSyncTime
			// 
			this.txtAutoSyncTime.AutoSize = true;
			this.txtAutoSyncTime.Location = new System.Drawing.Point(20, 25);
			this.txtAutoSyncTime.Name = "txtAutoSyncTime";
			this.txtAutoSyncTime.Size = new System.Drawing.Size(76, 13);
			this.txtAutoSyncTime.TabIndex = 0;
			this.txtAutoSyncTime.Text = "Auto sync time";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.grpClockSettings, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.grpTime, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 141F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(511, 324);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// grpTime
			// 
			this.grpTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpTime.Controls.Add(this.lblTimeOnPc);
			this.grpTime.Controls.Add(this.txtTimeOnPC);
			this.grpTime.Controls.Add(this.btnSync);
			this.grpTime.Controls.Add(this.btnSet);
			this.grpTime.Controls.Add(this.mskTime);
			this.grpTime.Controls.Add(this.txtTime);
			this.grpTime.Controls.Add(this.dateTimePicker1);
			this.grpTime.Controls.Add(this.txtDate);
			this.grpTime.Controls.Add(this.lblTimeInDevice);
			this.grpTime.Controls.Add(this.txtTimeInDevice);
			this.grpTime.Location = new System.Drawing.Point(3, 144);
			this.grpTime.Name = "grpTime";
			this.grpTime.Size = new System.Drawing.Size(505, 177);
			this.grpTime.TabIndex = 1;
			this.grpTime.TabStop = false;
			this.grpTime.Text = "Time";
			// 
			// lblTimeOnPc
			// 
			this.lblTimeOnPc.AutoSize = true;
			this.lblTimeOnPc.Location = new System.Drawing.Point(197, 125);
			this.lblTimeOnPc.Name = "lblTimeOnPc";
			this.lblTimeOnPc.Size = new System.Drawing.Size(10, 13);
			this.lblTimeOnPc.TabIndex = 8;
			this.lblTimeOnPc.Tag = "STATUS";
			this.lblTimeOnPc.Text = "-";
			// 
			// txtTimeOnPC
			// 
			this.txtTimeOnPC.AutoSize = true;
			this.txtTimeOnPC.Location = new System.Drawing.Point(20, 125);
			this.txtTimeOnPC.Name = "txtTimeOnPC";
			this.txtTimeOnPC.Size = new System.Drawing.Size(62, 13);
			this.txtTimeOnPC.TabIndex = 7;
			this.txtTimeOnPC.Text = "Time on PC";
			// 
			// btnSync
			// 
			this.btnSync.Location = new System.Drawing.Point(421, 120);
			this.btnSync.Name = "btnSync";
			this.btnSync.Size = new System.Drawing.Size(75, 23);
			this.btnSync.TabIndex = 6;
			this.btnSync.Text = "Sync";
			this.btnSync.UseVisualStyleBackColor = true;
			this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
			// 
			// btnSet
			// 
			this.btnSet.Location = new System.Drawing.Point(421, 70);
			this.btnSet.Name = "btnSet";
			this.btnSet.Size = new System.Drawing.Size(75, 23);
			this.btnSet.TabIndex = 6;
			this.btnSet.Text = "Set";
			this.btnSet.UseVisualStyleBackColor = true;
			this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
			// 
			// mskTime
			// 
			this.mskTime.Location = new System.Drawing.Point(200, 72);
			this.mskTime.Mask = "00:00:00";
			this.mskTime.Name = "mskTime";
			this.mskTime.Size = new System.Drawing.Size(47, 20);
			this.mskTime.TabIndex = 5;
			// 
			// txtTime
			// 
			this.txtTime.AutoSize = true;
			this.txtTime.Location = new System.Drawing.Point(20, 75);
			this.txtTime.Name = "txtTime";
			this.txtTime.Size = new System.Drawing.Size(30, 13);
			this.txtTime.TabIndex = 4;
			this.txtTime.Text = "Time";
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Location = new System.Drawing.Point(200, 44);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
			this.dateTimePicker1.TabIndex = 3;
			// 
			// txtDate
			// 
			this.txtDate.AutoSize = true;
			this.txtDate.Location = new System.Drawing.Point(20, 50);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(30, 13);
			this.txtDate.TabIndex = 2;
			this.txtDate.Text = "Date";
			// 
			// lblTimeInDevice
			// 
			this.lblTimeInDevice.AutoSize = true;
			this.lblTimeInDevice.Location = new System.Drawing.Point(197, 25);
			this.lblTimeInDevice.Name = "lblTimeInDevice";
			this.lblTimeInDevice.Size = new System.Drawing.Size(10, 13);
			this.lblTimeInDevice.TabIndex = 1;
			this.lblTimeInDevice.Tag = "LINK_MUSICCONTROL4INFO_TIME";
			this.lblTimeInDevice.Text = "-";
			// 
			// txtTimeInDevice
			// 
			this.txtTimeInDevice.AutoSize = true;
			this.txtTimeInDevice.Location = new System.Drawing.Point(20, 25);
			this.txtTimeInDevice.Name = "txtTimeInDevice";
			this.txtTimeInDevice.Size = new System.Drawing.Size(76, 13);
			this.txtTimeInDevice.TabIndex = 0;
			this.txtTimeInDevice.Text = "Time in device";
			// 
			// txtZeroIsOff
			// 
			this.txtZeroIsOff.AutoSize = true;
			this.txtZeroIsOff.Location = new System.Drawing.Point(320, 75);
			this.txtZeroIsOff.Name = "txtZeroIsOff";
			this.txtZeroIsOff.Size = new System.Drawing.Size(43, 13);
			this.txtZeroIsOff.TabIndex = 0;
			this.txtZeroIsOff.Text = "(0 = off)";
			// 
			// tabPageMusicControl4Clock
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "tabPageMusicControl4Clock";
			this.Size = new System.Drawing.Size(511, 324);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.grpClockSettings.ResumeLayout(false);
			this.grpClockSettings.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.grpTime.ResumeLayout(false);
			this.grpTime.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
