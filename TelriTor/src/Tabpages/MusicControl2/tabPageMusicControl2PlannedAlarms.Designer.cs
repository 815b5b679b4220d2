namespace TelriTor.Tabpages.MusicControl2
{
    partial class tabPageMusicControl2PlannedAlarms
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
            this.grpPlannedAlarm = new System.Windows.Forms.GroupBox();
            this.tblPlannedAlarm = new System.Windows.Forms.TableLayoutPanel();
            this.txtAlarm = new System.Windows.Forms.Label();
            this.cmbAlarm = new System.Windows.Forms.ComboBox();
            this.txtWeekday = new System.Windows.Forms.Label();
            this.txtBoxWeekday = new System.Windows.Forms.TextBox();
            this.txtHour = new System.Windows.Forms.Label();
            this.txtBoxHour = new System.Windows.Forms.TextBox();
            this.txtMinute = new System.Windows.Forms.Label();
            this.txtBoxMinute = new System.Windows.Forms.TextBox();
            this.txtSecond = new System.Windows.Forms.Label();
            this.txtBoxSecond = new System.Windows.Forms.TextBox();
            this.txtDriveTime = new System.Windows.Forms.Label();
            this.txtBoxDriveTime = new System.Windows.Forms.TextBox();
            this.unitDriveTime = new System.Windows.Forms.Label();
            this.txtMelody = new System.Windows.Forms.Label();
            this.cmbMelody = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPlannedAlarm.SuspendLayout();
            this.tblPlannedAlarm.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpPlannedAlarm, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpPlannedAlarm
            //
            this.grpPlannedAlarm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPlannedAlarm.AutoSize = true;
            this.grpPlannedAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpPlannedAlarm.Controls.Add(this.tblPlannedAlarm);
            this.grpPlannedAlarm.Name = "grpPlannedAlarm";
            this.grpPlannedAlarm.TabIndex = 0;
            this.grpPlannedAlarm.TabStop = false;
            this.grpPlannedAlarm.Text = "Planned alarm";
            //
            // tblPlannedAlarm
            //
            this.tblPlannedAlarm.AutoSize = true;
            this.tblPlannedAlarm.ColumnCount = 3;
            this.tblPlannedAlarm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPlannedAlarm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPlannedAlarm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPlannedAlarm.Controls.Add(this.txtAlarm, 0, 0);
            this.tblPlannedAlarm.Controls.Add(this.cmbAlarm, 1, 0);
            this.tblPlannedAlarm.Controls.Add(this.txtWeekday, 0, 1);
            this.tblPlannedAlarm.Controls.Add(this.txtBoxWeekday, 1, 1);
            this.tblPlannedAlarm.Controls.Add(this.txtHour, 0, 2);
            this.tblPlannedAlarm.Controls.Add(this.txtBoxHour, 1, 2);
            this.tblPlannedAlarm.Controls.Add(this.txtMinute, 0, 3);
            this.tblPlannedAlarm.Controls.Add(this.txtBoxMinute, 1, 3);
            this.tblPlannedAlarm.Controls.Add(this.txtSecond, 0, 4);
            this.tblPlannedAlarm.Controls.Add(this.txtBoxSecond, 1, 4);
            this.tblPlannedAlarm.Controls.Add(this.txtDriveTime, 0, 5);
            this.tblPlannedAlarm.Controls.Add(this.txtBoxDriveTime, 1, 5);
            this.tblPlannedAlarm.Controls.Add(this.unitDriveTime, 2, 5);
            this.tblPlannedAlarm.Controls.Add(this.txtMelody, 0, 6);
            this.tblPlannedAlarm.Controls.Add(this.cmbMelody, 1, 6);
            this.tblPlannedAlarm.Location = new System.Drawing.Point(6, 19);
            this.tblPlannedAlarm.Name = "tblPlannedAlarm";
            this.tblPlannedAlarm.RowCount = 7;
            this.tblPlannedAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPlannedAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPlannedAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPlannedAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPlannedAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPlannedAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPlannedAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPlannedAlarm.Size = new System.Drawing.Size(505, 236);
            this.tblPlannedAlarm.TabIndex = 0;
            //
            // txtAlarm
            //
            this.txtAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm.AutoSize = true;
            this.txtAlarm.Name = "txtAlarm";
            this.txtAlarm.TabIndex = 1;
            this.txtAlarm.Text = "Alarm";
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
            // txtWeekday
            //
            this.txtWeekday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWeekday.AutoSize = true;
            this.txtWeekday.Name = "txtWeekday";
            this.txtWeekday.TabIndex = 3;
            this.txtWeekday.Text = "Weekdays";
            //
            // txtBoxWeekday
            //
            this.txtBoxWeekday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekday.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekday.Name = "txtBoxWeekday";
            this.txtBoxWeekday.TabIndex = 4;
            this.txtBoxWeekday.Tag = "LINK_MUSICCTRLTMR_ALARM1WEEKDAY";
            //
            // txtHour
            //
            this.txtHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHour.AutoSize = true;
            this.txtHour.Name = "txtHour";
            this.txtHour.TabIndex = 5;
            this.txtHour.Text = "Hour";
            //
            // txtBoxHour
            //
            this.txtBoxHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxHour.Size = new System.Drawing.Size(40, 20);
            this.txtBoxHour.Name = "txtBoxHour";
            this.txtBoxHour.TabIndex = 6;
            this.txtBoxHour.Tag = "LINK_MUSICCTRLTMR_ALARM1HOUR";
            //
            // txtMinute
            //
            this.txtMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMinute.AutoSize = true;
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.TabIndex = 7;
            this.txtMinute.Text = "Minute";
            //
            // txtBoxMinute
            //
            this.txtBoxMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMinute.Size = new System.Drawing.Size(40, 20);
            this.txtBoxMinute.Name = "txtBoxMinute";
            this.txtBoxMinute.TabIndex = 8;
            this.txtBoxMinute.Tag = "LINK_MUSICCTRLTMR_ALARM1MIN";
            //
            // txtSecond
            //
            this.txtSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSecond.AutoSize = true;
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.TabIndex = 9;
            this.txtSecond.Text = "Second";
            //
            // txtBoxSecond
            //
            this.txtBoxSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSecond.Size = new System.Drawing.Size(40, 20);
            this.txtBoxSecond.Name = "txtBoxSecond";
            this.txtBoxSecond.TabIndex = 10;
            this.txtBoxSecond.Tag = "LINK_MUSICCTRLTMR_ALARM1SEC";
            //
            // txtDriveTime
            //
            this.txtDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriveTime.AutoSize = true;
            this.txtDriveTime.Name = "txtDriveTime";
            this.txtDriveTime.TabIndex = 11;
            this.txtDriveTime.Text = "Drive time";
            //
            // txtBoxDriveTime
            //
            this.txtBoxDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTime.Name = "txtBoxDriveTime";
            this.txtBoxDriveTime.TabIndex = 12;
            this.txtBoxDriveTime.Tag = "LINK_MUSICCTRLTMR_ALARM1DRIVETIME";
            //
            // unitDriveTime
            //
            this.unitDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTime.AutoSize = true;
            this.unitDriveTime.Text = "";
            this.unitDriveTime.Name = "unitDriveTime";
            this.unitDriveTime.TabIndex = 13;
            this.unitDriveTime.Tag = "UNIT_MUSICCTRLTMR_ALARM1DRIVETIME";
            //
            // txtMelody
            //
            this.txtMelody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMelody.AutoSize = true;
            this.txtMelody.Name = "txtMelody";
            this.txtMelody.TabIndex = 14;
            this.txtMelody.Text = "Melody";
            //
            // cmbMelody
            //
            this.cmbMelody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMelody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMelody.FormattingEnabled = true;
            this.cmbMelody.Size = new System.Drawing.Size(200, 21);
            this.cmbMelody.Name = "cmbMelody";
            this.cmbMelody.TabIndex = 15;
            this.cmbMelody.Tag = "LINK_MUSICCTRLTMR_ALARM1MELODY";
            //
            // tabPageMusicControl2PlannedAlarms
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl2PlannedAlarms";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblPlannedAlarm.ResumeLayout(false);
            this.tblPlannedAlarm.PerformLayout();
            this.grpPlannedAlarm.ResumeLayout(false);
            this.grpPlannedAlarm.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpPlannedAlarm;
        private System.Windows.Forms.TableLayoutPanel tblPlannedAlarm;
        private System.Windows.Forms.Label txtAlarm;
        private System.Windows.Forms.ComboBox cmbAlarm;
        private System.Windows.Forms.Label txtWeekday;
        private System.Windows.Forms.TextBox txtBoxWeekday;
        private System.Windows.Forms.Label txtHour;
        private System.Windows.Forms.TextBox txtBoxHour;
        private System.Windows.Forms.Label txtMinute;
        private System.Windows.Forms.TextBox txtBoxMinute;
        private System.Windows.Forms.Label txtSecond;
        private System.Windows.Forms.TextBox txtBoxSecond;
        private System.Windows.Forms.Label txtDriveTime;
        private System.Windows.Forms.TextBox txtBoxDriveTime;
        private System.Windows.Forms.Label unitDriveTime;
        private System.Windows.Forms.Label txtMelody;
        private System.Windows.Forms.ComboBox cmbMelody;
    }
}
