namespace TelriTor.Tabpages.Multicom5
{
    partial class tabPageMulticom5Phone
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
            this.grpPhone = new System.Windows.Forms.GroupBox();
            this.tblPhone = new System.Windows.Forms.TableLayoutPanel();
            this.txtRingCount = new System.Windows.Forms.Label();
            this.txtBoxRingCount = new System.Windows.Forms.TextBox();
            this.unitRingCount = new System.Windows.Forms.Label();
            this.txtBusyCount = new System.Windows.Forms.Label();
            this.txtBoxBusyCount = new System.Windows.Forms.TextBox();
            this.unitBusyCount = new System.Windows.Forms.Label();
            this.txtDialToneDetect = new System.Windows.Forms.Label();
            this.txtBoxDialToneDetect = new System.Windows.Forms.TextBox();
            this.unitDialToneDetect = new System.Windows.Forms.Label();
            this.txtSilenceTimeout = new System.Windows.Forms.Label();
            this.txtBoxSilenceTimeout = new System.Windows.Forms.TextBox();
            this.unitSilenceTimeout = new System.Windows.Forms.Label();
            this.txtSpeachTime = new System.Windows.Forms.Label();
            this.txtBoxSpeachTime = new System.Windows.Forms.TextBox();
            this.unitSpeachTime = new System.Windows.Forms.Label();
            this.txtHangupOnSecondBell = new System.Windows.Forms.Label();
            this.chkHangupOnSecondBell = new System.Windows.Forms.CheckBox();
            this.txtClaxonOnBell = new System.Windows.Forms.Label();
            this.chkClaxonOnBell = new System.Windows.Forms.CheckBox();
            this.txtMulticomId = new System.Windows.Forms.Label();
            this.txtBoxMulticomId = new System.Windows.Forms.TextBox();
            this.unitMulticomId = new System.Windows.Forms.Label();
            this.txtMulticomIdReportTime = new System.Windows.Forms.Label();
            this.txtBoxMulticomIdReportTime = new System.Windows.Forms.TextBox();
            this.unitMulticomIdReportTime = new System.Windows.Forms.Label();
            this.grpDriver = new System.Windows.Forms.GroupBox();
            this.tblDriver = new System.Windows.Forms.TableLayoutPanel();
            this.txtDriverFunctionEnabled = new System.Windows.Forms.Label();
            this.chkDriverFunctionEnabled = new System.Windows.Forms.CheckBox();
            this.txtDriverFunctionAlarmTime = new System.Windows.Forms.Label();
            this.txtBoxDriverFunctionAlarmTime = new System.Windows.Forms.TextBox();
            this.unitDriverFunctionAlarmTime = new System.Windows.Forms.Label();
            this.txtDriverFunctionReportTime = new System.Windows.Forms.Label();
            this.txtBoxDriverFunctionReportTime = new System.Windows.Forms.TextBox();
            this.unitDriverFunctionReportTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPhone.SuspendLayout();
            this.tblPhone.SuspendLayout();
            this.grpDriver.SuspendLayout();
            this.tblDriver.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpPhone, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpDriver, 0, 1);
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
            // grpPhone
            //
            this.grpPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPhone.AutoSize = true;
            this.grpPhone.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpPhone.Controls.Add(this.tblPhone);
            this.grpPhone.Name = "grpPhone";
            this.grpPhone.TabIndex = 0;
            this.grpPhone.TabStop = false;
            this.grpPhone.Text = "Phone";
            //
            // tblPhone
            //
            this.tblPhone.AutoSize = true;
            this.tblPhone.ColumnCount = 3;
            this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPhone.Controls.Add(this.txtRingCount, 0, 0);
            this.tblPhone.Controls.Add(this.txtBoxRingCount, 1, 0);
            this.tblPhone.Controls.Add(this.unitRingCount, 2, 0);
            this.tblPhone.Controls.Add(this.txtBusyCount, 0, 1);
            this.tblPhone.Controls.Add(this.txtBoxBusyCount, 1, 1);
            this.tblPhone.Controls.Add(this.unitBusyCount, 2, 1);
            this.tblPhone.Controls.Add(this.txtDialToneDetect, 0, 2);
            this.tblPhone.Controls.Add(this.txtBoxDialToneDetect, 1, 2);
            this.tblPhone.Controls.Add(this.unitDialToneDetect, 2, 2);
            this.tblPhone.Controls.Add(this.txtSilenceTimeout, 0, 3);
            this.tblPhone.Controls.Add(this.txtBoxSilenceTimeout, 1, 3);
            this.tblPhone.Controls.Add(this.unitSilenceTimeout, 2, 3);
            this.tblPhone.Controls.Add(this.txtSpeachTime, 0, 4);
            this.tblPhone.Controls.Add(this.txtBoxSpeachTime, 1, 4);
            this.tblPhone.Controls.Add(this.unitSpeachTime, 2, 4);
            this.tblPhone.Controls.Add(this.txtHangupOnSecondBell, 0, 5);
            this.tblPhone.Controls.Add(this.chkHangupOnSecondBell, 1, 5);
            this.tblPhone.Controls.Add(this.txtClaxonOnBell, 0, 6);
            this.tblPhone.Controls.Add(this.chkClaxonOnBell, 1, 6);
            this.tblPhone.Controls.Add(this.txtMulticomId, 0, 7);
            this.tblPhone.Controls.Add(this.txtBoxMulticomId, 1, 7);
            this.tblPhone.Controls.Add(this.unitMulticomId, 2, 7);
            this.tblPhone.Controls.Add(this.txtMulticomIdReportTime, 0, 8);
            this.tblPhone.Controls.Add(this.txtBoxMulticomIdReportTime, 1, 8);
            this.tblPhone.Controls.Add(this.unitMulticomIdReportTime, 2, 8);
            this.tblPhone.Location = new System.Drawing.Point(6, 19);
            this.tblPhone.Name = "tblPhone";
            this.tblPhone.RowCount = 9;
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.Size = new System.Drawing.Size(432, 301);
            this.tblPhone.TabIndex = 0;
            //
            // grpDriver
            //
            this.grpDriver.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpDriver.AutoSize = true;
            this.grpDriver.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDriver.Controls.Add(this.tblDriver);
            this.grpDriver.Name = "grpDriver";
            this.grpDriver.TabIndex = 1;
            this.grpDriver.TabStop = false;
            this.grpDriver.Text = "Driver function";
            //
            // tblDriver
            //
            this.tblDriver.AutoSize = true;
            this.tblDriver.ColumnCount = 3;
            this.tblDriver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriver.Controls.Add(this.txtDriverFunctionEnabled, 0, 0);
            this.tblDriver.Controls.Add(this.chkDriverFunctionEnabled, 1, 0);
            this.tblDriver.Controls.Add(this.txtDriverFunctionAlarmTime, 0, 1);
            this.tblDriver.Controls.Add(this.txtBoxDriverFunctionAlarmTime, 1, 1);
            this.tblDriver.Controls.Add(this.unitDriverFunctionAlarmTime, 2, 1);
            this.tblDriver.Controls.Add(this.txtDriverFunctionReportTime, 0, 2);
            this.tblDriver.Controls.Add(this.txtBoxDriverFunctionReportTime, 1, 2);
            this.tblDriver.Controls.Add(this.unitDriverFunctionReportTime, 2, 2);
            this.tblDriver.Location = new System.Drawing.Point(6, 19);
            this.tblDriver.Name = "tblDriver";
            this.tblDriver.RowCount = 3;
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.Size = new System.Drawing.Size(368, 107);
            this.tblDriver.TabIndex = 0;
            //
            // txtRingCount
            //
            this.txtRingCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRingCount.AutoSize = true;
            this.txtRingCount.Name = "txtRingCount";
            this.txtRingCount.TabIndex = 1;
            this.txtRingCount.Text = "Number of rings";
            //
            // txtBoxRingCount
            //
            this.txtBoxRingCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxRingCount.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRingCount.Name = "txtBoxRingCount";
            this.txtBoxRingCount.TabIndex = 2;
            this.txtBoxRingCount.Tag = "LINK_MULTICOM5CFG_RING_COUNT";
            //
            // unitRingCount
            //
            this.unitRingCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRingCount.AutoSize = true;
            this.unitRingCount.Text = "";
            this.unitRingCount.Name = "unitRingCount";
            this.unitRingCount.TabIndex = 3;
            this.unitRingCount.Tag = "UNIT_MULTICOM5CFG_RING_COUNT";
            //
            // txtBusyCount
            //
            this.txtBusyCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBusyCount.AutoSize = true;
            this.txtBusyCount.Name = "txtBusyCount";
            this.txtBusyCount.TabIndex = 4;
            this.txtBusyCount.Text = "Busy tones to hang up";
            //
            // txtBoxBusyCount
            //
            this.txtBoxBusyCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxBusyCount.Size = new System.Drawing.Size(60, 20);
            this.txtBoxBusyCount.Name = "txtBoxBusyCount";
            this.txtBoxBusyCount.TabIndex = 5;
            this.txtBoxBusyCount.Tag = "LINK_MULTICOM5CFG_BUSY_COUNT";
            //
            // unitBusyCount
            //
            this.unitBusyCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitBusyCount.AutoSize = true;
            this.unitBusyCount.Text = "";
            this.unitBusyCount.Name = "unitBusyCount";
            this.unitBusyCount.TabIndex = 6;
            this.unitBusyCount.Tag = "UNIT_MULTICOM5CFG_BUSY_COUNT";
            //
            // txtDialToneDetect
            //
            this.txtDialToneDetect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDialToneDetect.AutoSize = true;
            this.txtDialToneDetect.Name = "txtDialToneDetect";
            this.txtDialToneDetect.TabIndex = 7;
            this.txtDialToneDetect.Text = "Dial tone detection";
            //
            // txtBoxDialToneDetect
            //
            this.txtBoxDialToneDetect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDialToneDetect.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDialToneDetect.Name = "txtBoxDialToneDetect";
            this.txtBoxDialToneDetect.TabIndex = 8;
            this.txtBoxDialToneDetect.Tag = "LINK_MULTICOM5CFG_DIAL_TONE_DETECT";
            //
            // unitDialToneDetect
            //
            this.unitDialToneDetect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDialToneDetect.AutoSize = true;
            this.unitDialToneDetect.Text = "";
            this.unitDialToneDetect.Name = "unitDialToneDetect";
            this.unitDialToneDetect.TabIndex = 9;
            this.unitDialToneDetect.Tag = "UNIT_MULTICOM5CFG_DIAL_TONE_DETECT";
            //
            // txtSilenceTimeout
            //
            this.txtSilenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSilenceTimeout.AutoSize = true;
            this.txtSilenceTimeout.Name = "txtSilenceTimeout";
            this.txtSilenceTimeout.TabIndex = 10;
            this.txtSilenceTimeout.Text = "Hang up after silence";
            //
            // txtBoxSilenceTimeout
            //
            this.txtBoxSilenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSilenceTimeout.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSilenceTimeout.Name = "txtBoxSilenceTimeout";
            this.txtBoxSilenceTimeout.TabIndex = 11;
            this.txtBoxSilenceTimeout.Tag = "LINK_MULTICOM5CFG_SILENCE_TIMEOUT";
            //
            // unitSilenceTimeout
            //
            this.unitSilenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitSilenceTimeout.AutoSize = true;
            this.unitSilenceTimeout.Text = "";
            this.unitSilenceTimeout.Name = "unitSilenceTimeout";
            this.unitSilenceTimeout.TabIndex = 12;
            this.unitSilenceTimeout.Tag = "UNIT_MULTICOM5CFG_SILENCE_TIMEOUT";
            //
            // txtSpeachTime
            //
            this.txtSpeachTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSpeachTime.AutoSize = true;
            this.txtSpeachTime.Name = "txtSpeachTime";
            this.txtSpeachTime.TabIndex = 13;
            this.txtSpeachTime.Text = "Speak time";
            //
            // txtBoxSpeachTime
            //
            this.txtBoxSpeachTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSpeachTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSpeachTime.Name = "txtBoxSpeachTime";
            this.txtBoxSpeachTime.TabIndex = 14;
            this.txtBoxSpeachTime.Tag = "LINK_MULTICOM5CFG_SPEACH_TIME";
            //
            // unitSpeachTime
            //
            this.unitSpeachTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitSpeachTime.AutoSize = true;
            this.unitSpeachTime.Text = "";
            this.unitSpeachTime.Name = "unitSpeachTime";
            this.unitSpeachTime.TabIndex = 15;
            this.unitSpeachTime.Tag = "UNIT_MULTICOM5CFG_SPEACH_TIME";
            //
            // txtHangupOnSecondBell
            //
            this.txtHangupOnSecondBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHangupOnSecondBell.AutoSize = true;
            this.txtHangupOnSecondBell.Name = "txtHangupOnSecondBell";
            this.txtHangupOnSecondBell.TabIndex = 16;
            this.txtHangupOnSecondBell.Text = "Hang up on second bell";
            //
            // chkHangupOnSecondBell
            //
            this.chkHangupOnSecondBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkHangupOnSecondBell.AutoSize = true;
            this.chkHangupOnSecondBell.UseVisualStyleBackColor = true;
            this.chkHangupOnSecondBell.Name = "chkHangupOnSecondBell";
            this.chkHangupOnSecondBell.TabIndex = 17;
            this.chkHangupOnSecondBell.Tag = "LINK_MULTICOM5CFG_HANGUP_ON_SECOND_BELL";
            //
            // txtClaxonOnBell
            //
            this.txtClaxonOnBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtClaxonOnBell.AutoSize = true;
            this.txtClaxonOnBell.Name = "txtClaxonOnBell";
            this.txtClaxonOnBell.TabIndex = 18;
            this.txtClaxonOnBell.Text = "Claxon on bell";
            //
            // chkClaxonOnBell
            //
            this.chkClaxonOnBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkClaxonOnBell.AutoSize = true;
            this.chkClaxonOnBell.UseVisualStyleBackColor = true;
            this.chkClaxonOnBell.Name = "chkClaxonOnBell";
            this.chkClaxonOnBell.TabIndex = 19;
            this.chkClaxonOnBell.Tag = "LINK_MULTICOM5CFG_CLAXON_ON_BELL";
            //
            // txtMulticomId
            //
            this.txtMulticomId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMulticomId.AutoSize = true;
            this.txtMulticomId.Name = "txtMulticomId";
            this.txtMulticomId.TabIndex = 20;
            this.txtMulticomId.Text = "Multicom ID";
            //
            // txtBoxMulticomId
            //
            this.txtBoxMulticomId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMulticomId.Size = new System.Drawing.Size(60, 20);
            this.txtBoxMulticomId.Name = "txtBoxMulticomId";
            this.txtBoxMulticomId.TabIndex = 21;
            this.txtBoxMulticomId.Tag = "LINK_MULTICOM5CFG_MULTICOM_ID";
            //
            // unitMulticomId
            //
            this.unitMulticomId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitMulticomId.AutoSize = true;
            this.unitMulticomId.Text = "";
            this.unitMulticomId.Name = "unitMulticomId";
            this.unitMulticomId.TabIndex = 22;
            this.unitMulticomId.Tag = "UNIT_MULTICOM5CFG_MULTICOM_ID";
            //
            // txtMulticomIdReportTime
            //
            this.txtMulticomIdReportTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMulticomIdReportTime.AutoSize = true;
            this.txtMulticomIdReportTime.Name = "txtMulticomIdReportTime";
            this.txtMulticomIdReportTime.TabIndex = 23;
            this.txtMulticomIdReportTime.Text = "ID report time";
            //
            // txtBoxMulticomIdReportTime
            //
            this.txtBoxMulticomIdReportTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMulticomIdReportTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxMulticomIdReportTime.Name = "txtBoxMulticomIdReportTime";
            this.txtBoxMulticomIdReportTime.TabIndex = 24;
            this.txtBoxMulticomIdReportTime.Tag = "LINK_MULTICOM5CFG_MULTICOM_ID_REPORT_TIME";
            //
            // unitMulticomIdReportTime
            //
            this.unitMulticomIdReportTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitMulticomIdReportTime.AutoSize = true;
            this.unitMulticomIdReportTime.Text = "";
            this.unitMulticomIdReportTime.Name = "unitMulticomIdReportTime";
            this.unitMulticomIdReportTime.TabIndex = 25;
            this.unitMulticomIdReportTime.Tag = "UNIT_MULTICOM5CFG_MULTICOM_ID_REPORT_TIME";
            //
            // txtDriverFunctionEnabled
            //
            this.txtDriverFunctionEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverFunctionEnabled.AutoSize = true;
            this.txtDriverFunctionEnabled.Name = "txtDriverFunctionEnabled";
            this.txtDriverFunctionEnabled.TabIndex = 26;
            this.txtDriverFunctionEnabled.Text = "Driver function";
            //
            // chkDriverFunctionEnabled
            //
            this.chkDriverFunctionEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDriverFunctionEnabled.AutoSize = true;
            this.chkDriverFunctionEnabled.UseVisualStyleBackColor = true;
            this.chkDriverFunctionEnabled.Name = "chkDriverFunctionEnabled";
            this.chkDriverFunctionEnabled.TabIndex = 27;
            this.chkDriverFunctionEnabled.Tag = "LINK_MULTICOM5CFG_DRIVER_FUNCTION_ENABLED";
            //
            // txtDriverFunctionAlarmTime
            //
            this.txtDriverFunctionAlarmTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverFunctionAlarmTime.AutoSize = true;
            this.txtDriverFunctionAlarmTime.Name = "txtDriverFunctionAlarmTime";
            this.txtDriverFunctionAlarmTime.TabIndex = 28;
            this.txtDriverFunctionAlarmTime.Text = "Alarm after";
            //
            // txtBoxDriverFunctionAlarmTime
            //
            this.txtBoxDriverFunctionAlarmTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriverFunctionAlarmTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriverFunctionAlarmTime.Name = "txtBoxDriverFunctionAlarmTime";
            this.txtBoxDriverFunctionAlarmTime.TabIndex = 29;
            this.txtBoxDriverFunctionAlarmTime.Tag = "LINK_MULTICOM5CFG_DRIVER_FUNCTION_ALARM_TIME";
            //
            // unitDriverFunctionAlarmTime
            //
            this.unitDriverFunctionAlarmTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriverFunctionAlarmTime.AutoSize = true;
            this.unitDriverFunctionAlarmTime.Text = "";
            this.unitDriverFunctionAlarmTime.Name = "unitDriverFunctionAlarmTime";
            this.unitDriverFunctionAlarmTime.TabIndex = 30;
            this.unitDriverFunctionAlarmTime.Tag = "UNIT_MULTICOM5CFG_DRIVER_FUNCTION_ALARM_TIME";
            //
            // txtDriverFunctionReportTime
            //
            this.txtDriverFunctionReportTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverFunctionReportTime.AutoSize = true;
            this.txtDriverFunctionReportTime.Name = "txtDriverFunctionReportTime";
            this.txtDriverFunctionReportTime.TabIndex = 31;
            this.txtDriverFunctionReportTime.Text = "Report time";
            //
            // txtBoxDriverFunctionReportTime
            //
            this.txtBoxDriverFunctionReportTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriverFunctionReportTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriverFunctionReportTime.Name = "txtBoxDriverFunctionReportTime";
            this.txtBoxDriverFunctionReportTime.TabIndex = 32;
            this.txtBoxDriverFunctionReportTime.Tag = "LINK_MULTICOM5CFG_DRIVER_FUNCTION_REPORT_TIME";
            //
            // unitDriverFunctionReportTime
            //
            this.unitDriverFunctionReportTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriverFunctionReportTime.AutoSize = true;
            this.unitDriverFunctionReportTime.Text = "";
            this.unitDriverFunctionReportTime.Name = "unitDriverFunctionReportTime";
            this.unitDriverFunctionReportTime.TabIndex = 33;
            this.unitDriverFunctionReportTime.Tag = "UNIT_MULTICOM5CFG_DRIVER_FUNCTION_REPORT_TIME";
            //
            // tabPageMulticom5Phone
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticom5Phone";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblDriver.ResumeLayout(false);
            this.tblDriver.PerformLayout();
            this.grpDriver.ResumeLayout(false);
            this.grpDriver.PerformLayout();
            this.tblPhone.ResumeLayout(false);
            this.tblPhone.PerformLayout();
            this.grpPhone.ResumeLayout(false);
            this.grpPhone.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpPhone;
        private System.Windows.Forms.TableLayoutPanel tblPhone;
        private System.Windows.Forms.Label txtRingCount;
        private System.Windows.Forms.TextBox txtBoxRingCount;
        private System.Windows.Forms.Label unitRingCount;
        private System.Windows.Forms.Label txtBusyCount;
        private System.Windows.Forms.TextBox txtBoxBusyCount;
        private System.Windows.Forms.Label unitBusyCount;
        private System.Windows.Forms.Label txtDialToneDetect;
        private System.Windows.Forms.TextBox txtBoxDialToneDetect;
        private System.Windows.Forms.Label unitDialToneDetect;
        private System.Windows.Forms.Label txtSilenceTimeout;
        private System.Windows.Forms.TextBox txtBoxSilenceTimeout;
        private System.Windows.Forms.Label unitSilenceTimeout;
        private System.Windows.Forms.Label txtSpeachTime;
        private System.Windows.Forms.TextBox txtBoxSpeachTime;
        private System.Windows.Forms.Label unitSpeachTime;
        private System.Windows.Forms.Label txtHangupOnSecondBell;
        private System.Windows.Forms.CheckBox chkHangupOnSecondBell;
        private System.Windows.Forms.Label txtClaxonOnBell;
        private System.Windows.Forms.CheckBox chkClaxonOnBell;
        private System.Windows.Forms.Label txtMulticomId;
        private System.Windows.Forms.TextBox txtBoxMulticomId;
        private System.Windows.Forms.Label unitMulticomId;
        private System.Windows.Forms.Label txtMulticomIdReportTime;
        private System.Windows.Forms.TextBox txtBoxMulticomIdReportTime;
        private System.Windows.Forms.Label unitMulticomIdReportTime;
        private System.Windows.Forms.GroupBox grpDriver;
        private System.Windows.Forms.TableLayoutPanel tblDriver;
        private System.Windows.Forms.Label txtDriverFunctionEnabled;
        private System.Windows.Forms.CheckBox chkDriverFunctionEnabled;
        private System.Windows.Forms.Label txtDriverFunctionAlarmTime;
        private System.Windows.Forms.TextBox txtBoxDriverFunctionAlarmTime;
        private System.Windows.Forms.Label unitDriverFunctionAlarmTime;
        private System.Windows.Forms.Label txtDriverFunctionReportTime;
        private System.Windows.Forms.TextBox txtBoxDriverFunctionReportTime;
        private System.Windows.Forms.Label unitDriverFunctionReportTime;
    }
}
