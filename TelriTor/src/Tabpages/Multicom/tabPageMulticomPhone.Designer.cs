namespace TelriTor.Tabpages.Multicom
{
    partial class tabPageMulticomPhone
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
            this.txtBusyDetectCount = new System.Windows.Forms.Label();
            this.txtBoxBusyDetectCount = new System.Windows.Forms.TextBox();
            this.unitBusyDetectCount = new System.Windows.Forms.Label();
            this.txtBusyTimeDiff = new System.Windows.Forms.Label();
            this.txtBoxBusyTimeDiff = new System.Windows.Forms.TextBox();
            this.unitBusyTimeDiff = new System.Windows.Forms.Label();
            this.txtSilenceTimeout = new System.Windows.Forms.Label();
            this.txtBoxSilenceTimeout = new System.Windows.Forms.TextBox();
            this.unitSilenceTimeout = new System.Windows.Forms.Label();
            this.txtSpeakTime = new System.Windows.Forms.Label();
            this.txtBoxSpeakTime = new System.Windows.Forms.TextBox();
            this.unitSpeakTime = new System.Windows.Forms.Label();
            this.txtOutPickupDelay = new System.Windows.Forms.Label();
            this.txtBoxOutPickupDelay = new System.Windows.Forms.TextBox();
            this.unitOutPickupDelay = new System.Windows.Forms.Label();
            this.txtHangUpOnBell = new System.Windows.Forms.Label();
            this.chkHangUpOnBell = new System.Windows.Forms.CheckBox();
            this.txtSpecialChars = new System.Windows.Forms.Label();
            this.chkSpecialChars = new System.Windows.Forms.CheckBox();
            this.txtMulticomId = new System.Windows.Forms.Label();
            this.txtBoxMulticomId = new System.Windows.Forms.TextBox();
            this.unitMulticomId = new System.Windows.Forms.Label();
            this.txtTimeReportId = new System.Windows.Forms.Label();
            this.txtBoxTimeReportId = new System.Windows.Forms.TextBox();
            this.unitTimeReportId = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPhone.SuspendLayout();
            this.tblPhone.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpPhone, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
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
            this.tblPhone.Controls.Add(this.txtBusyDetectCount, 0, 1);
            this.tblPhone.Controls.Add(this.txtBoxBusyDetectCount, 1, 1);
            this.tblPhone.Controls.Add(this.unitBusyDetectCount, 2, 1);
            this.tblPhone.Controls.Add(this.txtBusyTimeDiff, 0, 2);
            this.tblPhone.Controls.Add(this.txtBoxBusyTimeDiff, 1, 2);
            this.tblPhone.Controls.Add(this.unitBusyTimeDiff, 2, 2);
            this.tblPhone.Controls.Add(this.txtSilenceTimeout, 0, 3);
            this.tblPhone.Controls.Add(this.txtBoxSilenceTimeout, 1, 3);
            this.tblPhone.Controls.Add(this.unitSilenceTimeout, 2, 3);
            this.tblPhone.Controls.Add(this.txtSpeakTime, 0, 4);
            this.tblPhone.Controls.Add(this.txtBoxSpeakTime, 1, 4);
            this.tblPhone.Controls.Add(this.unitSpeakTime, 2, 4);
            this.tblPhone.Controls.Add(this.txtOutPickupDelay, 0, 5);
            this.tblPhone.Controls.Add(this.txtBoxOutPickupDelay, 1, 5);
            this.tblPhone.Controls.Add(this.unitOutPickupDelay, 2, 5);
            this.tblPhone.Controls.Add(this.txtHangUpOnBell, 0, 6);
            this.tblPhone.Controls.Add(this.chkHangUpOnBell, 1, 6);
            this.tblPhone.Controls.Add(this.txtSpecialChars, 0, 7);
            this.tblPhone.Controls.Add(this.chkSpecialChars, 1, 7);
            this.tblPhone.Controls.Add(this.txtMulticomId, 0, 8);
            this.tblPhone.Controls.Add(this.txtBoxMulticomId, 1, 8);
            this.tblPhone.Controls.Add(this.unitMulticomId, 2, 8);
            this.tblPhone.Controls.Add(this.txtTimeReportId, 0, 9);
            this.tblPhone.Controls.Add(this.txtBoxTimeReportId, 1, 9);
            this.tblPhone.Controls.Add(this.unitTimeReportId, 2, 9);
            this.tblPhone.Location = new System.Drawing.Point(6, 19);
            this.tblPhone.Name = "tblPhone";
            this.tblPhone.RowCount = 10;
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPhone.Size = new System.Drawing.Size(423, 334);
            this.tblPhone.TabIndex = 0;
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
            this.txtBoxRingCount.Tag = "LINK_MULTICOMCONTROLCFG_RINGCOUNT";
            //
            // unitRingCount
            //
            this.unitRingCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRingCount.AutoSize = true;
            this.unitRingCount.Text = "";
            this.unitRingCount.Name = "unitRingCount";
            this.unitRingCount.TabIndex = 3;
            this.unitRingCount.Tag = "UNIT_MULTICOMCONTROLCFG_RINGCOUNT";
            //
            // txtBusyDetectCount
            //
            this.txtBusyDetectCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBusyDetectCount.AutoSize = true;
            this.txtBusyDetectCount.Name = "txtBusyDetectCount";
            this.txtBusyDetectCount.TabIndex = 4;
            this.txtBusyDetectCount.Text = "Busy tones to hang up";
            //
            // txtBoxBusyDetectCount
            //
            this.txtBoxBusyDetectCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxBusyDetectCount.Size = new System.Drawing.Size(60, 20);
            this.txtBoxBusyDetectCount.Name = "txtBoxBusyDetectCount";
            this.txtBoxBusyDetectCount.TabIndex = 5;
            this.txtBoxBusyDetectCount.Tag = "LINK_MULTICOMCONTROLCFG_BUSYDETECTCOUNT";
            //
            // unitBusyDetectCount
            //
            this.unitBusyDetectCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitBusyDetectCount.AutoSize = true;
            this.unitBusyDetectCount.Text = "";
            this.unitBusyDetectCount.Name = "unitBusyDetectCount";
            this.unitBusyDetectCount.TabIndex = 6;
            this.unitBusyDetectCount.Tag = "UNIT_MULTICOMCONTROLCFG_BUSYDETECTCOUNT";
            //
            // txtBusyTimeDiff
            //
            this.txtBusyTimeDiff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBusyTimeDiff.AutoSize = true;
            this.txtBusyTimeDiff.Name = "txtBusyTimeDiff";
            this.txtBusyTimeDiff.TabIndex = 7;
            this.txtBusyTimeDiff.Text = "Busy tone tolerance";
            //
            // txtBoxBusyTimeDiff
            //
            this.txtBoxBusyTimeDiff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxBusyTimeDiff.Size = new System.Drawing.Size(60, 20);
            this.txtBoxBusyTimeDiff.Name = "txtBoxBusyTimeDiff";
            this.txtBoxBusyTimeDiff.TabIndex = 8;
            this.txtBoxBusyTimeDiff.Tag = "LINK_MULTICOMCONTROLCFG_BUSYTIMEDIFF";
            //
            // unitBusyTimeDiff
            //
            this.unitBusyTimeDiff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitBusyTimeDiff.AutoSize = true;
            this.unitBusyTimeDiff.Text = "";
            this.unitBusyTimeDiff.Name = "unitBusyTimeDiff";
            this.unitBusyTimeDiff.TabIndex = 9;
            this.unitBusyTimeDiff.Tag = "UNIT_MULTICOMCONTROLCFG_BUSYTIMEDIFF";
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
            this.txtBoxSilenceTimeout.Tag = "LINK_MULTICOMCONTROLCFG_SILENCETIMEOUT";
            //
            // unitSilenceTimeout
            //
            this.unitSilenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitSilenceTimeout.AutoSize = true;
            this.unitSilenceTimeout.Text = "";
            this.unitSilenceTimeout.Name = "unitSilenceTimeout";
            this.unitSilenceTimeout.TabIndex = 12;
            this.unitSilenceTimeout.Tag = "UNIT_MULTICOMCONTROLCFG_SILENCETIMEOUT";
            //
            // txtSpeakTime
            //
            this.txtSpeakTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSpeakTime.AutoSize = true;
            this.txtSpeakTime.Name = "txtSpeakTime";
            this.txtSpeakTime.TabIndex = 13;
            this.txtSpeakTime.Text = "Speak time";
            //
            // txtBoxSpeakTime
            //
            this.txtBoxSpeakTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSpeakTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSpeakTime.Name = "txtBoxSpeakTime";
            this.txtBoxSpeakTime.TabIndex = 14;
            this.txtBoxSpeakTime.Tag = "LINK_MULTICOMCONTROLCFG_SPEAKTIME";
            //
            // unitSpeakTime
            //
            this.unitSpeakTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitSpeakTime.AutoSize = true;
            this.unitSpeakTime.Text = "";
            this.unitSpeakTime.Name = "unitSpeakTime";
            this.unitSpeakTime.TabIndex = 15;
            this.unitSpeakTime.Tag = "UNIT_MULTICOMCONTROLCFG_SPEAKTIME";
            //
            // txtOutPickupDelay
            //
            this.txtOutPickupDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutPickupDelay.AutoSize = true;
            this.txtOutPickupDelay.Name = "txtOutPickupDelay";
            this.txtOutPickupDelay.TabIndex = 16;
            this.txtOutPickupDelay.Text = "Pick-up delay";
            //
            // txtBoxOutPickupDelay
            //
            this.txtBoxOutPickupDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutPickupDelay.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutPickupDelay.Name = "txtBoxOutPickupDelay";
            this.txtBoxOutPickupDelay.TabIndex = 17;
            this.txtBoxOutPickupDelay.Tag = "LINK_MULTICOMCONTROLCFG_OUTPICKUPDELAY";
            //
            // unitOutPickupDelay
            //
            this.unitOutPickupDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutPickupDelay.AutoSize = true;
            this.unitOutPickupDelay.Text = "";
            this.unitOutPickupDelay.Name = "unitOutPickupDelay";
            this.unitOutPickupDelay.TabIndex = 18;
            this.unitOutPickupDelay.Tag = "UNIT_MULTICOMCONTROLCFG_OUTPICKUPDELAY";
            //
            // txtHangUpOnBell
            //
            this.txtHangUpOnBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHangUpOnBell.AutoSize = true;
            this.txtHangUpOnBell.Name = "txtHangUpOnBell";
            this.txtHangUpOnBell.TabIndex = 19;
            this.txtHangUpOnBell.Text = "Hang up on bell";
            //
            // chkHangUpOnBell
            //
            this.chkHangUpOnBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkHangUpOnBell.AutoSize = true;
            this.chkHangUpOnBell.UseVisualStyleBackColor = true;
            this.chkHangUpOnBell.Name = "chkHangUpOnBell";
            this.chkHangUpOnBell.TabIndex = 20;
            this.chkHangUpOnBell.Tag = "LINK_MULTICOMCONTROLCFG_BOOLHANGUPONBELL";
            //
            // txtSpecialChars
            //
            this.txtSpecialChars.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSpecialChars.AutoSize = true;
            this.txtSpecialChars.Name = "txtSpecialChars";
            this.txtSpecialChars.TabIndex = 21;
            this.txtSpecialChars.Text = "Special characters";
            //
            // chkSpecialChars
            //
            this.chkSpecialChars.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSpecialChars.AutoSize = true;
            this.chkSpecialChars.UseVisualStyleBackColor = true;
            this.chkSpecialChars.Name = "chkSpecialChars";
            this.chkSpecialChars.TabIndex = 22;
            this.chkSpecialChars.Tag = "LINK_MULTICOMCONTROLCFG_BOOLSPECIALCHARS";
            //
            // txtMulticomId
            //
            this.txtMulticomId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMulticomId.AutoSize = true;
            this.txtMulticomId.Name = "txtMulticomId";
            this.txtMulticomId.TabIndex = 23;
            this.txtMulticomId.Text = "Multicom ID";
            //
            // txtBoxMulticomId
            //
            this.txtBoxMulticomId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMulticomId.Size = new System.Drawing.Size(60, 20);
            this.txtBoxMulticomId.Name = "txtBoxMulticomId";
            this.txtBoxMulticomId.TabIndex = 24;
            this.txtBoxMulticomId.Tag = "LINK_MULTICOMCONTROLCFG_MULTICOMID";
            //
            // unitMulticomId
            //
            this.unitMulticomId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitMulticomId.AutoSize = true;
            this.unitMulticomId.Text = "";
            this.unitMulticomId.Name = "unitMulticomId";
            this.unitMulticomId.TabIndex = 25;
            this.unitMulticomId.Tag = "UNIT_MULTICOMCONTROLCFG_MULTICOMID";
            //
            // txtTimeReportId
            //
            this.txtTimeReportId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeReportId.AutoSize = true;
            this.txtTimeReportId.Name = "txtTimeReportId";
            this.txtTimeReportId.TabIndex = 26;
            this.txtTimeReportId.Text = "ID report time";
            //
            // txtBoxTimeReportId
            //
            this.txtBoxTimeReportId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTimeReportId.Size = new System.Drawing.Size(60, 20);
            this.txtBoxTimeReportId.Name = "txtBoxTimeReportId";
            this.txtBoxTimeReportId.TabIndex = 27;
            this.txtBoxTimeReportId.Tag = "LINK_MULTICOMCONTROLCFG_TIMEREPORTID";
            //
            // unitTimeReportId
            //
            this.unitTimeReportId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitTimeReportId.AutoSize = true;
            this.unitTimeReportId.Text = "";
            this.unitTimeReportId.Name = "unitTimeReportId";
            this.unitTimeReportId.TabIndex = 28;
            this.unitTimeReportId.Tag = "UNIT_MULTICOMCONTROLCFG_TIMEREPORTID";
            //
            // tabPageMulticomPhone
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomPhone";
            this.Size = new System.Drawing.Size(600, 400);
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
        private System.Windows.Forms.Label txtBusyDetectCount;
        private System.Windows.Forms.TextBox txtBoxBusyDetectCount;
        private System.Windows.Forms.Label unitBusyDetectCount;
        private System.Windows.Forms.Label txtBusyTimeDiff;
        private System.Windows.Forms.TextBox txtBoxBusyTimeDiff;
        private System.Windows.Forms.Label unitBusyTimeDiff;
        private System.Windows.Forms.Label txtSilenceTimeout;
        private System.Windows.Forms.TextBox txtBoxSilenceTimeout;
        private System.Windows.Forms.Label unitSilenceTimeout;
        private System.Windows.Forms.Label txtSpeakTime;
        private System.Windows.Forms.TextBox txtBoxSpeakTime;
        private System.Windows.Forms.Label unitSpeakTime;
        private System.Windows.Forms.Label txtOutPickupDelay;
        private System.Windows.Forms.TextBox txtBoxOutPickupDelay;
        private System.Windows.Forms.Label unitOutPickupDelay;
        private System.Windows.Forms.Label txtHangUpOnBell;
        private System.Windows.Forms.CheckBox chkHangUpOnBell;
        private System.Windows.Forms.Label txtSpecialChars;
        private System.Windows.Forms.CheckBox chkSpecialChars;
        private System.Windows.Forms.Label txtMulticomId;
        private System.Windows.Forms.TextBox txtBoxMulticomId;
        private System.Windows.Forms.Label unitMulticomId;
        private System.Windows.Forms.Label txtTimeReportId;
        private System.Windows.Forms.TextBox txtBoxTimeReportId;
        private System.Windows.Forms.Label unitTimeReportId;
    }
}
