namespace TelriTor.Tabpages.MusicControl4
{
    partial class tabPageMusicControl4TimeClock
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
            this.grpProgram = new System.Windows.Forms.GroupBox();
            this.tblProgram = new System.Windows.Forms.TableLayoutPanel();
            this.txtAlarm = new System.Windows.Forms.Label();
            this.cmbAlarm = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.txtWeekday = new System.Windows.Forms.Label();
            this.txtBoxWeekday = new System.Windows.Forms.TextBox();
            this.txtMelodyType = new System.Windows.Forms.Label();
            this.cmbMelodyType = new System.Windows.Forms.ComboBox();
            this.txtMelodyIndex = new System.Windows.Forms.Label();
            this.txtBoxMelodyIndex = new System.Windows.Forms.TextBox();
            this.txtVolume = new System.Windows.Forms.Label();
            this.txtBoxVolume = new System.Windows.Forms.TextBox();
            this.unitVolume = new System.Windows.Forms.Label();
            this.txtPriority = new System.Windows.Forms.Label();
            this.txtBoxPriority = new System.Windows.Forms.TextBox();
            this.txtDriveTime = new System.Windows.Forms.Label();
            this.txtBoxDriveTime = new System.Windows.Forms.TextBox();
            this.unitDriveTime = new System.Windows.Forms.Label();
            this.txtInputLink = new System.Windows.Forms.Label();
            this.cmbInputLink = new System.Windows.Forms.ComboBox();
            this.txtRelay1 = new System.Windows.Forms.Label();
            this.cmbRelay1 = new System.Windows.Forms.ComboBox();
            this.txtRelay2 = new System.Windows.Forms.Label();
            this.cmbRelay2 = new System.Windows.Forms.ComboBox();
            this.grpTimes = new System.Windows.Forms.GroupBox();
            this.tblTimes = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderHour = new System.Windows.Forms.Label();
            this.txtHeaderMinute = new System.Windows.Forms.Label();
            this.txtTime1 = new System.Windows.Forms.Label();
            this.txtBoxTime1Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime1Minute = new System.Windows.Forms.TextBox();
            this.txtTime2 = new System.Windows.Forms.Label();
            this.txtBoxTime2Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime2Minute = new System.Windows.Forms.TextBox();
            this.txtTime3 = new System.Windows.Forms.Label();
            this.txtBoxTime3Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime3Minute = new System.Windows.Forms.TextBox();
            this.txtTime4 = new System.Windows.Forms.Label();
            this.txtBoxTime4Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime4Minute = new System.Windows.Forms.TextBox();
            this.txtTime5 = new System.Windows.Forms.Label();
            this.txtBoxTime5Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime5Minute = new System.Windows.Forms.TextBox();
            this.txtTime6 = new System.Windows.Forms.Label();
            this.txtBoxTime6Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime6Minute = new System.Windows.Forms.TextBox();
            this.txtTime7 = new System.Windows.Forms.Label();
            this.txtBoxTime7Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime7Minute = new System.Windows.Forms.TextBox();
            this.txtTime8 = new System.Windows.Forms.Label();
            this.txtBoxTime8Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime8Minute = new System.Windows.Forms.TextBox();
            this.txtTime9 = new System.Windows.Forms.Label();
            this.txtBoxTime9Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime9Minute = new System.Windows.Forms.TextBox();
            this.txtTime10 = new System.Windows.Forms.Label();
            this.txtBoxTime10Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime10Minute = new System.Windows.Forms.TextBox();
            this.txtTime11 = new System.Windows.Forms.Label();
            this.txtBoxTime11Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime11Minute = new System.Windows.Forms.TextBox();
            this.txtTime12 = new System.Windows.Forms.Label();
            this.txtBoxTime12Hour = new System.Windows.Forms.TextBox();
            this.txtBoxTime12Minute = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpProgram.SuspendLayout();
            this.tblProgram.SuspendLayout();
            this.grpTimes.SuspendLayout();
            this.tblTimes.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpProgram, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpTimes, 0, 1);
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
            // grpProgram
            //
            this.grpProgram.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpProgram.AutoSize = true;
            this.grpProgram.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpProgram.Controls.Add(this.tblProgram);
            this.grpProgram.Name = "grpProgram";
            this.grpProgram.TabIndex = 0;
            this.grpProgram.TabStop = false;
            this.grpProgram.Text = "Program";
            //
            // tblProgram
            //
            this.tblProgram.AutoSize = true;
            this.tblProgram.ColumnCount = 3;
            this.tblProgram.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblProgram.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblProgram.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblProgram.Controls.Add(this.txtAlarm, 0, 0);
            this.tblProgram.Controls.Add(this.cmbAlarm, 1, 0);
            this.tblProgram.Controls.Add(this.txtName, 0, 1);
            this.tblProgram.Controls.Add(this.txtBoxName, 1, 1);
            this.tblProgram.Controls.Add(this.txtWeekday, 0, 2);
            this.tblProgram.Controls.Add(this.txtBoxWeekday, 1, 2);
            this.tblProgram.Controls.Add(this.txtMelodyType, 0, 3);
            this.tblProgram.Controls.Add(this.cmbMelodyType, 1, 3);
            this.tblProgram.Controls.Add(this.txtMelodyIndex, 0, 4);
            this.tblProgram.Controls.Add(this.txtBoxMelodyIndex, 1, 4);
            this.tblProgram.Controls.Add(this.txtVolume, 0, 5);
            this.tblProgram.Controls.Add(this.txtBoxVolume, 1, 5);
            this.tblProgram.Controls.Add(this.unitVolume, 2, 5);
            this.tblProgram.Controls.Add(this.txtPriority, 0, 6);
            this.tblProgram.Controls.Add(this.txtBoxPriority, 1, 6);
            this.tblProgram.Controls.Add(this.txtDriveTime, 0, 7);
            this.tblProgram.Controls.Add(this.txtBoxDriveTime, 1, 7);
            this.tblProgram.Controls.Add(this.unitDriveTime, 2, 7);
            this.tblProgram.Controls.Add(this.txtInputLink, 0, 8);
            this.tblProgram.Controls.Add(this.cmbInputLink, 1, 8);
            this.tblProgram.Controls.Add(this.txtRelay1, 0, 9);
            this.tblProgram.Controls.Add(this.cmbRelay1, 1, 9);
            this.tblProgram.Controls.Add(this.txtRelay2, 0, 10);
            this.tblProgram.Controls.Add(this.cmbRelay2, 1, 10);
            this.tblProgram.Location = new System.Drawing.Point(6, 19);
            this.tblProgram.Name = "tblProgram";
            this.tblProgram.RowCount = 11;
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblProgram.Size = new System.Drawing.Size(449, 366);
            this.tblProgram.TabIndex = 0;
            //
            // grpTimes
            //
            this.grpTimes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpTimes.AutoSize = true;
            this.grpTimes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTimes.Controls.Add(this.tblTimes);
            this.grpTimes.Name = "grpTimes";
            this.grpTimes.TabIndex = 1;
            this.grpTimes.TabStop = false;
            this.grpTimes.Text = "Times";
            //
            // tblTimes
            //
            this.tblTimes.AutoSize = true;
            this.tblTimes.ColumnCount = 3;
            this.tblTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimes.Controls.Add(this.txtHeaderHour, 1, 0);
            this.tblTimes.Controls.Add(this.txtHeaderMinute, 2, 0);
            this.tblTimes.Controls.Add(this.txtTime1, 0, 1);
            this.tblTimes.Controls.Add(this.txtBoxTime1Hour, 1, 1);
            this.tblTimes.Controls.Add(this.txtBoxTime1Minute, 2, 1);
            this.tblTimes.Controls.Add(this.txtTime2, 0, 2);
            this.tblTimes.Controls.Add(this.txtBoxTime2Hour, 1, 2);
            this.tblTimes.Controls.Add(this.txtBoxTime2Minute, 2, 2);
            this.tblTimes.Controls.Add(this.txtTime3, 0, 3);
            this.tblTimes.Controls.Add(this.txtBoxTime3Hour, 1, 3);
            this.tblTimes.Controls.Add(this.txtBoxTime3Minute, 2, 3);
            this.tblTimes.Controls.Add(this.txtTime4, 0, 4);
            this.tblTimes.Controls.Add(this.txtBoxTime4Hour, 1, 4);
            this.tblTimes.Controls.Add(this.txtBoxTime4Minute, 2, 4);
            this.tblTimes.Controls.Add(this.txtTime5, 0, 5);
            this.tblTimes.Controls.Add(this.txtBoxTime5Hour, 1, 5);
            this.tblTimes.Controls.Add(this.txtBoxTime5Minute, 2, 5);
            this.tblTimes.Controls.Add(this.txtTime6, 0, 6);
            this.tblTimes.Controls.Add(this.txtBoxTime6Hour, 1, 6);
            this.tblTimes.Controls.Add(this.txtBoxTime6Minute, 2, 6);
            this.tblTimes.Controls.Add(this.txtTime7, 0, 7);
            this.tblTimes.Controls.Add(this.txtBoxTime7Hour, 1, 7);
            this.tblTimes.Controls.Add(this.txtBoxTime7Minute, 2, 7);
            this.tblTimes.Controls.Add(this.txtTime8, 0, 8);
            this.tblTimes.Controls.Add(this.txtBoxTime8Hour, 1, 8);
            this.tblTimes.Controls.Add(this.txtBoxTime8Minute, 2, 8);
            this.tblTimes.Controls.Add(this.txtTime9, 0, 9);
            this.tblTimes.Controls.Add(this.txtBoxTime9Hour, 1, 9);
            this.tblTimes.Controls.Add(this.txtBoxTime9Minute, 2, 9);
            this.tblTimes.Controls.Add(this.txtTime10, 0, 10);
            this.tblTimes.Controls.Add(this.txtBoxTime10Hour, 1, 10);
            this.tblTimes.Controls.Add(this.txtBoxTime10Minute, 2, 10);
            this.tblTimes.Controls.Add(this.txtTime11, 0, 11);
            this.tblTimes.Controls.Add(this.txtBoxTime11Hour, 1, 11);
            this.tblTimes.Controls.Add(this.txtBoxTime11Minute, 2, 11);
            this.tblTimes.Controls.Add(this.txtTime12, 0, 12);
            this.tblTimes.Controls.Add(this.txtBoxTime12Hour, 1, 12);
            this.tblTimes.Controls.Add(this.txtBoxTime12Minute, 2, 12);
            this.tblTimes.Location = new System.Drawing.Point(6, 19);
            this.tblTimes.Name = "tblTimes";
            this.tblTimes.RowCount = 13;
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimes.Size = new System.Drawing.Size(259, 422);
            this.tblTimes.TabIndex = 0;
            //
            // txtAlarm
            //
            this.txtAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm.AutoSize = true;
            this.txtAlarm.Name = "txtAlarm";
            this.txtAlarm.TabIndex = 1;
            this.txtAlarm.Text = "Program";
            //
            // cmbAlarm
            //
            this.cmbAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm.FormattingEnabled = true;
            this.cmbAlarm.Size = new System.Drawing.Size(80, 21);
            this.cmbAlarm.Name = "cmbAlarm";
            this.cmbAlarm.TabIndex = 2;
            //
            // txtName
            //
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtName.AutoSize = true;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 3;
            this.txtName.Text = "Name";
            //
            // txtBoxName
            //
            this.txtBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxName.Size = new System.Drawing.Size(120, 20);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.TabIndex = 4;
            this.txtBoxName.Tag = "LINK_MUSICCONTROL4ALARM01_NAME___00";
            //
            // txtWeekday
            //
            this.txtWeekday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWeekday.AutoSize = true;
            this.txtWeekday.Name = "txtWeekday";
            this.txtWeekday.TabIndex = 5;
            this.txtWeekday.Text = "Weekdays";
            //
            // txtBoxWeekday
            //
            this.txtBoxWeekday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekday.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekday.Name = "txtBoxWeekday";
            this.txtBoxWeekday.TabIndex = 6;
            this.txtBoxWeekday.Tag = "LINK_MUSICCONTROL4ALARM01_WEEKDAY";
            //
            // txtMelodyType
            //
            this.txtMelodyType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMelodyType.AutoSize = true;
            this.txtMelodyType.Name = "txtMelodyType";
            this.txtMelodyType.TabIndex = 7;
            this.txtMelodyType.Text = "Melody type";
            //
            // cmbMelodyType
            //
            this.cmbMelodyType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMelodyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMelodyType.FormattingEnabled = true;
            this.cmbMelodyType.Size = new System.Drawing.Size(150, 21);
            this.cmbMelodyType.Name = "cmbMelodyType";
            this.cmbMelodyType.TabIndex = 8;
            this.cmbMelodyType.Tag = "LINK_MUSICCONTROL4ALARM01_MELODYTYPE";
            //
            // txtMelodyIndex
            //
            this.txtMelodyIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMelodyIndex.AutoSize = true;
            this.txtMelodyIndex.Name = "txtMelodyIndex";
            this.txtMelodyIndex.TabIndex = 9;
            this.txtMelodyIndex.Text = "Melody";
            //
            // txtBoxMelodyIndex
            //
            this.txtBoxMelodyIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMelodyIndex.Size = new System.Drawing.Size(60, 20);
            this.txtBoxMelodyIndex.Name = "txtBoxMelodyIndex";
            this.txtBoxMelodyIndex.TabIndex = 10;
            this.txtBoxMelodyIndex.Tag = "LINK_MUSICCONTROL4ALARM01_MELODYINDEX";
            //
            // txtVolume
            //
            this.txtVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVolume.AutoSize = true;
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.TabIndex = 11;
            this.txtVolume.Text = "Volume";
            //
            // txtBoxVolume
            //
            this.txtBoxVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxVolume.Size = new System.Drawing.Size(60, 20);
            this.txtBoxVolume.Name = "txtBoxVolume";
            this.txtBoxVolume.TabIndex = 12;
            this.txtBoxVolume.Tag = "LINK_MUSICCONTROL4ALARM01_VOLUME";
            //
            // unitVolume
            //
            this.unitVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitVolume.AutoSize = true;
            this.unitVolume.Text = "";
            this.unitVolume.Name = "unitVolume";
            this.unitVolume.TabIndex = 13;
            this.unitVolume.Tag = "UNIT_MUSICCONTROL4ALARM01_VOLUME";
            //
            // txtPriority
            //
            this.txtPriority.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPriority.AutoSize = true;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.TabIndex = 14;
            this.txtPriority.Text = "Priority";
            //
            // txtBoxPriority
            //
            this.txtBoxPriority.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPriority.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPriority.Name = "txtBoxPriority";
            this.txtBoxPriority.TabIndex = 15;
            this.txtBoxPriority.Tag = "LINK_MUSICCONTROL4ALARM01_PRIORITY";
            //
            // txtDriveTime
            //
            this.txtDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriveTime.AutoSize = true;
            this.txtDriveTime.Name = "txtDriveTime";
            this.txtDriveTime.TabIndex = 16;
            this.txtDriveTime.Text = "Drive time";
            //
            // txtBoxDriveTime
            //
            this.txtBoxDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTime.Name = "txtBoxDriveTime";
            this.txtBoxDriveTime.TabIndex = 17;
            this.txtBoxDriveTime.Tag = "LINK_MUSICCONTROL4ALARM01_DRIVETIME";
            //
            // unitDriveTime
            //
            this.unitDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTime.AutoSize = true;
            this.unitDriveTime.Text = "";
            this.unitDriveTime.Name = "unitDriveTime";
            this.unitDriveTime.TabIndex = 18;
            this.unitDriveTime.Tag = "UNIT_MUSICCONTROL4ALARM01_DRIVETIME";
            //
            // txtInputLink
            //
            this.txtInputLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInputLink.AutoSize = true;
            this.txtInputLink.Name = "txtInputLink";
            this.txtInputLink.TabIndex = 19;
            this.txtInputLink.Text = "Input";
            //
            // cmbInputLink
            //
            this.cmbInputLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputLink.FormattingEnabled = true;
            this.cmbInputLink.Size = new System.Drawing.Size(150, 21);
            this.cmbInputLink.Name = "cmbInputLink";
            this.cmbInputLink.TabIndex = 20;
            this.cmbInputLink.Tag = "LINK_MUSICCONTROL4ALARM01_INPUTLINK";
            //
            // txtRelay1
            //
            this.txtRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay1.AutoSize = true;
            this.txtRelay1.Name = "txtRelay1";
            this.txtRelay1.TabIndex = 21;
            this.txtRelay1.Text = "Relay 1";
            //
            // cmbRelay1
            //
            this.cmbRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1.FormattingEnabled = true;
            this.cmbRelay1.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay1.Name = "cmbRelay1";
            this.cmbRelay1.TabIndex = 22;
            this.cmbRelay1.Tag = "LINK_MUSICCONTROL4ALARM01_RELAYLINK00";
            //
            // txtRelay2
            //
            this.txtRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay2.AutoSize = true;
            this.txtRelay2.Name = "txtRelay2";
            this.txtRelay2.TabIndex = 23;
            this.txtRelay2.Text = "Relay 2";
            //
            // cmbRelay2
            //
            this.cmbRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay2.FormattingEnabled = true;
            this.cmbRelay2.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay2.Name = "cmbRelay2";
            this.cmbRelay2.TabIndex = 24;
            this.cmbRelay2.Tag = "LINK_MUSICCONTROL4ALARM01_RELAYLINK01";
            //
            // txtHeaderHour
            //
            this.txtHeaderHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderHour.AutoSize = true;
            this.txtHeaderHour.Name = "txtHeaderHour";
            this.txtHeaderHour.TabIndex = 25;
            this.txtHeaderHour.Text = "Hour";
            //
            // txtHeaderMinute
            //
            this.txtHeaderMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderMinute.AutoSize = true;
            this.txtHeaderMinute.Name = "txtHeaderMinute";
            this.txtHeaderMinute.TabIndex = 26;
            this.txtHeaderMinute.Text = "Minute";
            //
            // txtTime1
            //
            this.txtTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime1.AutoSize = true;
            this.txtTime1.Name = "txtTime1";
            this.txtTime1.TabIndex = 27;
            this.txtTime1.Text = "Time 1";
            //
            // txtBoxTime1Hour
            //
            this.txtBoxTime1Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime1Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime1Hour.Name = "txtBoxTime1Hour";
            this.txtBoxTime1Hour.TabIndex = 28;
            this.txtBoxTime1Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME00_HOUR";
            //
            // txtBoxTime1Minute
            //
            this.txtBoxTime1Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime1Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime1Minute.Name = "txtBoxTime1Minute";
            this.txtBoxTime1Minute.TabIndex = 29;
            this.txtBoxTime1Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME00_MIN";
            //
            // txtTime2
            //
            this.txtTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime2.AutoSize = true;
            this.txtTime2.Name = "txtTime2";
            this.txtTime2.TabIndex = 30;
            this.txtTime2.Text = "Time 2";
            //
            // txtBoxTime2Hour
            //
            this.txtBoxTime2Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime2Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime2Hour.Name = "txtBoxTime2Hour";
            this.txtBoxTime2Hour.TabIndex = 31;
            this.txtBoxTime2Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME01_HOUR";
            //
            // txtBoxTime2Minute
            //
            this.txtBoxTime2Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime2Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime2Minute.Name = "txtBoxTime2Minute";
            this.txtBoxTime2Minute.TabIndex = 32;
            this.txtBoxTime2Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME01_MIN";
            //
            // txtTime3
            //
            this.txtTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime3.AutoSize = true;
            this.txtTime3.Name = "txtTime3";
            this.txtTime3.TabIndex = 33;
            this.txtTime3.Text = "Time 3";
            //
            // txtBoxTime3Hour
            //
            this.txtBoxTime3Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime3Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime3Hour.Name = "txtBoxTime3Hour";
            this.txtBoxTime3Hour.TabIndex = 34;
            this.txtBoxTime3Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME02_HOUR";
            //
            // txtBoxTime3Minute
            //
            this.txtBoxTime3Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime3Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime3Minute.Name = "txtBoxTime3Minute";
            this.txtBoxTime3Minute.TabIndex = 35;
            this.txtBoxTime3Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME02_MIN";
            //
            // txtTime4
            //
            this.txtTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime4.AutoSize = true;
            this.txtTime4.Name = "txtTime4";
            this.txtTime4.TabIndex = 36;
            this.txtTime4.Text = "Time 4";
            //
            // txtBoxTime4Hour
            //
            this.txtBoxTime4Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime4Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime4Hour.Name = "txtBoxTime4Hour";
            this.txtBoxTime4Hour.TabIndex = 37;
            this.txtBoxTime4Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME03_HOUR";
            //
            // txtBoxTime4Minute
            //
            this.txtBoxTime4Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime4Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime4Minute.Name = "txtBoxTime4Minute";
            this.txtBoxTime4Minute.TabIndex = 38;
            this.txtBoxTime4Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME03_MIN";
            //
            // txtTime5
            //
            this.txtTime5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime5.AutoSize = true;
            this.txtTime5.Name = "txtTime5";
            this.txtTime5.TabIndex = 39;
            this.txtTime5.Text = "Time 5";
            //
            // txtBoxTime5Hour
            //
            this.txtBoxTime5Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime5Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime5Hour.Name = "txtBoxTime5Hour";
            this.txtBoxTime5Hour.TabIndex = 40;
            this.txtBoxTime5Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME04_HOUR";
            //
            // txtBoxTime5Minute
            //
            this.txtBoxTime5Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime5Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime5Minute.Name = "txtBoxTime5Minute";
            this.txtBoxTime5Minute.TabIndex = 41;
            this.txtBoxTime5Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME04_MIN";
            //
            // txtTime6
            //
            this.txtTime6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime6.AutoSize = true;
            this.txtTime6.Name = "txtTime6";
            this.txtTime6.TabIndex = 42;
            this.txtTime6.Text = "Time 6";
            //
            // txtBoxTime6Hour
            //
            this.txtBoxTime6Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime6Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime6Hour.Name = "txtBoxTime6Hour";
            this.txtBoxTime6Hour.TabIndex = 43;
            this.txtBoxTime6Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME05_HOUR";
            //
            // txtBoxTime6Minute
            //
            this.txtBoxTime6Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime6Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime6Minute.Name = "txtBoxTime6Minute";
            this.txtBoxTime6Minute.TabIndex = 44;
            this.txtBoxTime6Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME05_MIN";
            //
            // txtTime7
            //
            this.txtTime7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime7.AutoSize = true;
            this.txtTime7.Name = "txtTime7";
            this.txtTime7.TabIndex = 45;
            this.txtTime7.Text = "Time 7";
            //
            // txtBoxTime7Hour
            //
            this.txtBoxTime7Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime7Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime7Hour.Name = "txtBoxTime7Hour";
            this.txtBoxTime7Hour.TabIndex = 46;
            this.txtBoxTime7Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME06_HOUR";
            //
            // txtBoxTime7Minute
            //
            this.txtBoxTime7Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime7Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime7Minute.Name = "txtBoxTime7Minute";
            this.txtBoxTime7Minute.TabIndex = 47;
            this.txtBoxTime7Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME06_MIN";
            //
            // txtTime8
            //
            this.txtTime8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime8.AutoSize = true;
            this.txtTime8.Name = "txtTime8";
            this.txtTime8.TabIndex = 48;
            this.txtTime8.Text = "Time 8";
            //
            // txtBoxTime8Hour
            //
            this.txtBoxTime8Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime8Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime8Hour.Name = "txtBoxTime8Hour";
            this.txtBoxTime8Hour.TabIndex = 49;
            this.txtBoxTime8Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME07_HOUR";
            //
            // txtBoxTime8Minute
            //
            this.txtBoxTime8Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime8Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime8Minute.Name = "txtBoxTime8Minute";
            this.txtBoxTime8Minute.TabIndex = 50;
            this.txtBoxTime8Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME07_MIN";
            //
            // txtTime9
            //
            this.txtTime9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime9.AutoSize = true;
            this.txtTime9.Name = "txtTime9";
            this.txtTime9.TabIndex = 51;
            this.txtTime9.Text = "Time 9";
            //
            // txtBoxTime9Hour
            //
            this.txtBoxTime9Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime9Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime9Hour.Name = "txtBoxTime9Hour";
            this.txtBoxTime9Hour.TabIndex = 52;
            this.txtBoxTime9Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME08_HOUR";
            //
            // txtBoxTime9Minute
            //
            this.txtBoxTime9Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime9Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime9Minute.Name = "txtBoxTime9Minute";
            this.txtBoxTime9Minute.TabIndex = 53;
            this.txtBoxTime9Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME08_MIN";
            //
            // txtTime10
            //
            this.txtTime10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime10.AutoSize = true;
            this.txtTime10.Name = "txtTime10";
            this.txtTime10.TabIndex = 54;
            this.txtTime10.Text = "Time 10";
            //
            // txtBoxTime10Hour
            //
            this.txtBoxTime10Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime10Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime10Hour.Name = "txtBoxTime10Hour";
            this.txtBoxTime10Hour.TabIndex = 55;
            this.txtBoxTime10Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME09_HOUR";
            //
            // txtBoxTime10Minute
            //
            this.txtBoxTime10Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime10Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime10Minute.Name = "txtBoxTime10Minute";
            this.txtBoxTime10Minute.TabIndex = 56;
            this.txtBoxTime10Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME09_MIN";
            //
            // txtTime11
            //
            this.txtTime11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime11.AutoSize = true;
            this.txtTime11.Name = "txtTime11";
            this.txtTime11.TabIndex = 57;
            this.txtTime11.Text = "Time 11";
            //
            // txtBoxTime11Hour
            //
            this.txtBoxTime11Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime11Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime11Hour.Name = "txtBoxTime11Hour";
            this.txtBoxTime11Hour.TabIndex = 58;
            this.txtBoxTime11Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME10_HOUR";
            //
            // txtBoxTime11Minute
            //
            this.txtBoxTime11Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime11Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime11Minute.Name = "txtBoxTime11Minute";
            this.txtBoxTime11Minute.TabIndex = 59;
            this.txtBoxTime11Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME10_MIN";
            //
            // txtTime12
            //
            this.txtTime12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime12.AutoSize = true;
            this.txtTime12.Name = "txtTime12";
            this.txtTime12.TabIndex = 60;
            this.txtTime12.Text = "Time 12";
            //
            // txtBoxTime12Hour
            //
            this.txtBoxTime12Hour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime12Hour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime12Hour.Name = "txtBoxTime12Hour";
            this.txtBoxTime12Hour.TabIndex = 61;
            this.txtBoxTime12Hour.Tag = "LINK_MUSICCONTROL4ALARM01_TIME11_HOUR";
            //
            // txtBoxTime12Minute
            //
            this.txtBoxTime12Minute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTime12Minute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxTime12Minute.Name = "txtBoxTime12Minute";
            this.txtBoxTime12Minute.TabIndex = 62;
            this.txtBoxTime12Minute.Tag = "LINK_MUSICCONTROL4ALARM01_TIME11_MIN";
            //
            // tabPageMusicControl4TimeClock
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl4TimeClock";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblTimes.ResumeLayout(false);
            this.tblTimes.PerformLayout();
            this.grpTimes.ResumeLayout(false);
            this.grpTimes.PerformLayout();
            this.tblProgram.ResumeLayout(false);
            this.tblProgram.PerformLayout();
            this.grpProgram.ResumeLayout(false);
            this.grpProgram.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpProgram;
        private System.Windows.Forms.TableLayoutPanel tblProgram;
        private System.Windows.Forms.Label txtAlarm;
        private System.Windows.Forms.ComboBox cmbAlarm;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.Label txtWeekday;
        private System.Windows.Forms.TextBox txtBoxWeekday;
        private System.Windows.Forms.Label txtMelodyType;
        private System.Windows.Forms.ComboBox cmbMelodyType;
        private System.Windows.Forms.Label txtMelodyIndex;
        private System.Windows.Forms.TextBox txtBoxMelodyIndex;
        private System.Windows.Forms.Label txtVolume;
        private System.Windows.Forms.TextBox txtBoxVolume;
        private System.Windows.Forms.Label unitVolume;
        private System.Windows.Forms.Label txtPriority;
        private System.Windows.Forms.TextBox txtBoxPriority;
        private System.Windows.Forms.Label txtDriveTime;
        private System.Windows.Forms.TextBox txtBoxDriveTime;
        private System.Windows.Forms.Label unitDriveTime;
        private System.Windows.Forms.Label txtInputLink;
        private System.Windows.Forms.ComboBox cmbInputLink;
        private System.Windows.Forms.Label txtRelay1;
        private System.Windows.Forms.ComboBox cmbRelay1;
        private System.Windows.Forms.Label txtRelay2;
        private System.Windows.Forms.ComboBox cmbRelay2;
        private System.Windows.Forms.GroupBox grpTimes;
        private System.Windows.Forms.TableLayoutPanel tblTimes;
        private System.Windows.Forms.Label txtHeaderHour;
        private System.Windows.Forms.Label txtHeaderMinute;
        private System.Windows.Forms.Label txtTime1;
        private System.Windows.Forms.TextBox txtBoxTime1Hour;
        private System.Windows.Forms.TextBox txtBoxTime1Minute;
        private System.Windows.Forms.Label txtTime2;
        private System.Windows.Forms.TextBox txtBoxTime2Hour;
        private System.Windows.Forms.TextBox txtBoxTime2Minute;
        private System.Windows.Forms.Label txtTime3;
        private System.Windows.Forms.TextBox txtBoxTime3Hour;
        private System.Windows.Forms.TextBox txtBoxTime3Minute;
        private System.Windows.Forms.Label txtTime4;
        private System.Windows.Forms.TextBox txtBoxTime4Hour;
        private System.Windows.Forms.TextBox txtBoxTime4Minute;
        private System.Windows.Forms.Label txtTime5;
        private System.Windows.Forms.TextBox txtBoxTime5Hour;
        private System.Windows.Forms.TextBox txtBoxTime5Minute;
        private System.Windows.Forms.Label txtTime6;
        private System.Windows.Forms.TextBox txtBoxTime6Hour;
        private System.Windows.Forms.TextBox txtBoxTime6Minute;
        private System.Windows.Forms.Label txtTime7;
        private System.Windows.Forms.TextBox txtBoxTime7Hour;
        private System.Windows.Forms.TextBox txtBoxTime7Minute;
        private System.Windows.Forms.Label txtTime8;
        private System.Windows.Forms.TextBox txtBoxTime8Hour;
        private System.Windows.Forms.TextBox txtBoxTime8Minute;
        private System.Windows.Forms.Label txtTime9;
        private System.Windows.Forms.TextBox txtBoxTime9Hour;
        private System.Windows.Forms.TextBox txtBoxTime9Minute;
        private System.Windows.Forms.Label txtTime10;
        private System.Windows.Forms.TextBox txtBoxTime10Hour;
        private System.Windows.Forms.TextBox txtBoxTime10Minute;
        private System.Windows.Forms.Label txtTime11;
        private System.Windows.Forms.TextBox txtBoxTime11Hour;
        private System.Windows.Forms.TextBox txtBoxTime11Minute;
        private System.Windows.Forms.Label txtTime12;
        private System.Windows.Forms.TextBox txtBoxTime12Hour;
        private System.Windows.Forms.TextBox txtBoxTime12Minute;
    }
}
