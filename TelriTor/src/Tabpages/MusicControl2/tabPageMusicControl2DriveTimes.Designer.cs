namespace TelriTor.Tabpages.MusicControl2
{
    partial class tabPageMusicControl2DriveTimes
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
            this.grpDriveTimes = new System.Windows.Forms.GroupBox();
            this.tblDriveTimes = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderDriveTime = new System.Windows.Forms.Label();
            this.txtHeaderInMinutes = new System.Windows.Forms.Label();
            this.txtRelay1 = new System.Windows.Forms.Label();
            this.txtBoxRelay1Time = new System.Windows.Forms.TextBox();
            this.unitRelay1Time = new System.Windows.Forms.Label();
            this.chkRelay1TimeIsMin = new System.Windows.Forms.CheckBox();
            this.txtRelay2 = new System.Windows.Forms.Label();
            this.txtBoxRelay2Time = new System.Windows.Forms.TextBox();
            this.unitRelay2Time = new System.Windows.Forms.Label();
            this.chkRelay2TimeIsMin = new System.Windows.Forms.CheckBox();
            this.txtAlarmTimedTime = new System.Windows.Forms.Label();
            this.txtBoxAlarmTimedTime = new System.Windows.Forms.TextBox();
            this.unitAlarmTimedTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDriveTimes.SuspendLayout();
            this.tblDriveTimes.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpDriveTimes, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpDriveTimes
            //
            this.grpDriveTimes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpDriveTimes.AutoSize = true;
            this.grpDriveTimes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDriveTimes.Controls.Add(this.tblDriveTimes);
            this.grpDriveTimes.Name = "grpDriveTimes";
            this.grpDriveTimes.TabIndex = 0;
            this.grpDriveTimes.TabStop = false;
            this.grpDriveTimes.Text = "Drive times";
            //
            // tblDriveTimes
            //
            this.tblDriveTimes.AutoSize = true;
            this.tblDriveTimes.ColumnCount = 4;
            this.tblDriveTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriveTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriveTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriveTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriveTimes.Controls.Add(this.txtHeaderDriveTime, 1, 0);
            this.tblDriveTimes.Controls.Add(this.txtHeaderInMinutes, 3, 0);
            this.tblDriveTimes.Controls.Add(this.txtRelay1, 0, 1);
            this.tblDriveTimes.Controls.Add(this.txtBoxRelay1Time, 1, 1);
            this.tblDriveTimes.Controls.Add(this.unitRelay1Time, 2, 1);
            this.tblDriveTimes.Controls.Add(this.chkRelay1TimeIsMin, 3, 1);
            this.tblDriveTimes.Controls.Add(this.txtRelay2, 0, 2);
            this.tblDriveTimes.Controls.Add(this.txtBoxRelay2Time, 1, 2);
            this.tblDriveTimes.Controls.Add(this.unitRelay2Time, 2, 2);
            this.tblDriveTimes.Controls.Add(this.chkRelay2TimeIsMin, 3, 2);
            this.tblDriveTimes.Controls.Add(this.txtAlarmTimedTime, 0, 3);
            this.tblDriveTimes.Controls.Add(this.txtBoxAlarmTimedTime, 1, 3);
            this.tblDriveTimes.Controls.Add(this.unitAlarmTimedTime, 2, 3);
            this.tblDriveTimes.Location = new System.Drawing.Point(6, 19);
            this.tblDriveTimes.Name = "tblDriveTimes";
            this.tblDriveTimes.RowCount = 4;
            this.tblDriveTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblDriveTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriveTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriveTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriveTimes.Size = new System.Drawing.Size(454, 131);
            this.tblDriveTimes.TabIndex = 0;
            //
            // txtHeaderDriveTime
            //
            this.txtHeaderDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDriveTime.AutoSize = true;
            this.txtHeaderDriveTime.Name = "txtHeaderDriveTime";
            this.txtHeaderDriveTime.TabIndex = 1;
            this.txtHeaderDriveTime.Text = "Drive time";
            //
            // txtHeaderInMinutes
            //
            this.txtHeaderInMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderInMinutes.AutoSize = true;
            this.txtHeaderInMinutes.Name = "txtHeaderInMinutes";
            this.txtHeaderInMinutes.TabIndex = 2;
            this.txtHeaderInMinutes.Text = "In minutes";
            //
            // txtRelay1
            //
            this.txtRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay1.AutoSize = true;
            this.txtRelay1.Name = "txtRelay1";
            this.txtRelay1.TabIndex = 3;
            this.txtRelay1.Text = "Relay 1";
            //
            // txtBoxRelay1Time
            //
            this.txtBoxRelay1Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxRelay1Time.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRelay1Time.Name = "txtBoxRelay1Time";
            this.txtBoxRelay1Time.TabIndex = 4;
            this.txtBoxRelay1Time.Tag = "LINK_MUSICCTRLCFG_REL1TIME";
            //
            // unitRelay1Time
            //
            this.unitRelay1Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRelay1Time.AutoSize = true;
            this.unitRelay1Time.Text = "";
            this.unitRelay1Time.Name = "unitRelay1Time";
            this.unitRelay1Time.TabIndex = 5;
            this.unitRelay1Time.Tag = "UNIT_MUSICCTRLCFG_REL1TIME";
            //
            // chkRelay1TimeIsMin
            //
            this.chkRelay1TimeIsMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkRelay1TimeIsMin.AutoSize = true;
            this.chkRelay1TimeIsMin.UseVisualStyleBackColor = true;
            this.chkRelay1TimeIsMin.Name = "chkRelay1TimeIsMin";
            this.chkRelay1TimeIsMin.TabIndex = 6;
            this.chkRelay1TimeIsMin.Tag = "LINK_MUSICCTRLCFG_REL1TIMEISMIN";
            //
            // txtRelay2
            //
            this.txtRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay2.AutoSize = true;
            this.txtRelay2.Name = "txtRelay2";
            this.txtRelay2.TabIndex = 7;
            this.txtRelay2.Text = "Relay 2";
            //
            // txtBoxRelay2Time
            //
            this.txtBoxRelay2Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxRelay2Time.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRelay2Time.Name = "txtBoxRelay2Time";
            this.txtBoxRelay2Time.TabIndex = 8;
            this.txtBoxRelay2Time.Tag = "LINK_MUSICCTRLCFG_REL2TIME";
            //
            // unitRelay2Time
            //
            this.unitRelay2Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRelay2Time.AutoSize = true;
            this.unitRelay2Time.Text = "";
            this.unitRelay2Time.Name = "unitRelay2Time";
            this.unitRelay2Time.TabIndex = 9;
            this.unitRelay2Time.Tag = "UNIT_MUSICCTRLCFG_REL2TIME";
            //
            // chkRelay2TimeIsMin
            //
            this.chkRelay2TimeIsMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkRelay2TimeIsMin.AutoSize = true;
            this.chkRelay2TimeIsMin.UseVisualStyleBackColor = true;
            this.chkRelay2TimeIsMin.Name = "chkRelay2TimeIsMin";
            this.chkRelay2TimeIsMin.TabIndex = 10;
            this.chkRelay2TimeIsMin.Tag = "LINK_MUSICCTRLCFG_REL2TIMEISMIN";
            //
            // txtAlarmTimedTime
            //
            this.txtAlarmTimedTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarmTimedTime.AutoSize = true;
            this.txtAlarmTimedTime.Name = "txtAlarmTimedTime";
            this.txtAlarmTimedTime.TabIndex = 11;
            this.txtAlarmTimedTime.Text = "Timed alarm";
            //
            // txtBoxAlarmTimedTime
            //
            this.txtBoxAlarmTimedTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxAlarmTimedTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxAlarmTimedTime.Name = "txtBoxAlarmTimedTime";
            this.txtBoxAlarmTimedTime.TabIndex = 12;
            this.txtBoxAlarmTimedTime.Tag = "LINK_MUSICCTRLCFG_ALARMTIMEDTIME";
            //
            // unitAlarmTimedTime
            //
            this.unitAlarmTimedTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitAlarmTimedTime.AutoSize = true;
            this.unitAlarmTimedTime.Text = "";
            this.unitAlarmTimedTime.Name = "unitAlarmTimedTime";
            this.unitAlarmTimedTime.TabIndex = 13;
            this.unitAlarmTimedTime.Tag = "UNIT_MUSICCTRLCFG_ALARMTIMEDTIME";
            //
            // tabPageMusicControl2DriveTimes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl2DriveTimes";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblDriveTimes.ResumeLayout(false);
            this.tblDriveTimes.PerformLayout();
            this.grpDriveTimes.ResumeLayout(false);
            this.grpDriveTimes.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpDriveTimes;
        private System.Windows.Forms.TableLayoutPanel tblDriveTimes;
        private System.Windows.Forms.Label txtHeaderDriveTime;
        private System.Windows.Forms.Label txtHeaderInMinutes;
        private System.Windows.Forms.Label txtRelay1;
        private System.Windows.Forms.TextBox txtBoxRelay1Time;
        private System.Windows.Forms.Label unitRelay1Time;
        private System.Windows.Forms.CheckBox chkRelay1TimeIsMin;
        private System.Windows.Forms.Label txtRelay2;
        private System.Windows.Forms.TextBox txtBoxRelay2Time;
        private System.Windows.Forms.Label unitRelay2Time;
        private System.Windows.Forms.CheckBox chkRelay2TimeIsMin;
        private System.Windows.Forms.Label txtAlarmTimedTime;
        private System.Windows.Forms.TextBox txtBoxAlarmTimedTime;
        private System.Windows.Forms.Label unitAlarmTimedTime;
    }
}
