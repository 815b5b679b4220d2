namespace TelriTor.Tabpages.MusicControl2
{
    partial class tabPageMusicControl2Phone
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
            this.txtPhone1Rings = new System.Windows.Forms.Label();
            this.txtBoxPhone1Rings = new System.Windows.Forms.TextBox();
            this.unitPhone1Rings = new System.Windows.Forms.Label();
            this.txtPhone2Rings = new System.Windows.Forms.Label();
            this.txtBoxPhone2Rings = new System.Windows.Forms.TextBox();
            this.unitPhone2Rings = new System.Windows.Forms.Label();
            this.txtPhoneBothRings = new System.Windows.Forms.Label();
            this.txtBoxPhoneBothRings = new System.Windows.Forms.TextBox();
            this.unitPhoneBothRings = new System.Windows.Forms.Label();
            this.txtPhone2Function = new System.Windows.Forms.Label();
            this.cmbPhone2Function = new System.Windows.Forms.ComboBox();
            this.txtSilenceTimeout = new System.Windows.Forms.Label();
            this.txtBoxSilenceTimeout = new System.Windows.Forms.TextBox();
            this.unitSilenceTimeout = new System.Windows.Forms.Label();
            this.txtBusyTimeDiff = new System.Windows.Forms.Label();
            this.txtBoxBusyTimeDiff = new System.Windows.Forms.TextBox();
            this.unitBusyTimeDiff = new System.Windows.Forms.Label();
            this.txtBusyCount = new System.Windows.Forms.Label();
            this.txtBoxBusyCount = new System.Windows.Forms.TextBox();
            this.unitBusyCount = new System.Windows.Forms.Label();
            this.txtFreqDetectLevel = new System.Windows.Forms.Label();
            this.txtBoxFreqDetectLevel = new System.Windows.Forms.TextBox();
            this.unitFreqDetectLevel = new System.Windows.Forms.Label();
            this.txtDirectToIntercom = new System.Windows.Forms.Label();
            this.chkDirectToIntercom = new System.Windows.Forms.CheckBox();
            this.txtDisableQuitOnZero = new System.Windows.Forms.Label();
            this.chkDisableQuitOnZero = new System.Windows.Forms.CheckBox();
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
            this.tblPhone.Controls.Add(this.txtPhone1Rings, 0, 0);
            this.tblPhone.Controls.Add(this.txtBoxPhone1Rings, 1, 0);
            this.tblPhone.Controls.Add(this.unitPhone1Rings, 2, 0);
            this.tblPhone.Controls.Add(this.txtPhone2Rings, 0, 1);
            this.tblPhone.Controls.Add(this.txtBoxPhone2Rings, 1, 1);
            this.tblPhone.Controls.Add(this.unitPhone2Rings, 2, 1);
            this.tblPhone.Controls.Add(this.txtPhoneBothRings, 0, 2);
            this.tblPhone.Controls.Add(this.txtBoxPhoneBothRings, 1, 2);
            this.tblPhone.Controls.Add(this.unitPhoneBothRings, 2, 2);
            this.tblPhone.Controls.Add(this.txtPhone2Function, 0, 3);
            this.tblPhone.Controls.Add(this.cmbPhone2Function, 1, 3);
            this.tblPhone.Controls.Add(this.txtSilenceTimeout, 0, 4);
            this.tblPhone.Controls.Add(this.txtBoxSilenceTimeout, 1, 4);
            this.tblPhone.Controls.Add(this.unitSilenceTimeout, 2, 4);
            this.tblPhone.Controls.Add(this.txtBusyTimeDiff, 0, 5);
            this.tblPhone.Controls.Add(this.txtBoxBusyTimeDiff, 1, 5);
            this.tblPhone.Controls.Add(this.unitBusyTimeDiff, 2, 5);
            this.tblPhone.Controls.Add(this.txtBusyCount, 0, 6);
            this.tblPhone.Controls.Add(this.txtBoxBusyCount, 1, 6);
            this.tblPhone.Controls.Add(this.unitBusyCount, 2, 6);
            this.tblPhone.Controls.Add(this.txtFreqDetectLevel, 0, 7);
            this.tblPhone.Controls.Add(this.txtBoxFreqDetectLevel, 1, 7);
            this.tblPhone.Controls.Add(this.unitFreqDetectLevel, 2, 7);
            this.tblPhone.Controls.Add(this.txtDirectToIntercom, 0, 8);
            this.tblPhone.Controls.Add(this.chkDirectToIntercom, 1, 8);
            this.tblPhone.Controls.Add(this.txtDisableQuitOnZero, 0, 9);
            this.tblPhone.Controls.Add(this.chkDisableQuitOnZero, 1, 9);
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
            this.tblPhone.Size = new System.Drawing.Size(667, 334);
            this.tblPhone.TabIndex = 0;
            //
            // txtPhone1Rings
            //
            this.txtPhone1Rings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPhone1Rings.AutoSize = true;
            this.txtPhone1Rings.Name = "txtPhone1Rings";
            this.txtPhone1Rings.TabIndex = 1;
            this.txtPhone1Rings.Text = "Rings phone 1";
            //
            // txtBoxPhone1Rings
            //
            this.txtBoxPhone1Rings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPhone1Rings.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPhone1Rings.Name = "txtBoxPhone1Rings";
            this.txtBoxPhone1Rings.TabIndex = 2;
            this.txtBoxPhone1Rings.Tag = "LINK_MUSICCTRLCFG_PHONE1RINGS";
            //
            // unitPhone1Rings
            //
            this.unitPhone1Rings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitPhone1Rings.AutoSize = true;
            this.unitPhone1Rings.Text = "";
            this.unitPhone1Rings.Name = "unitPhone1Rings";
            this.unitPhone1Rings.TabIndex = 3;
            this.unitPhone1Rings.Tag = "UNIT_MUSICCTRLCFG_PHONE1RINGS";
            //
            // txtPhone2Rings
            //
            this.txtPhone2Rings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPhone2Rings.AutoSize = true;
            this.txtPhone2Rings.Name = "txtPhone2Rings";
            this.txtPhone2Rings.TabIndex = 4;
            this.txtPhone2Rings.Text = "Rings phone 2";
            //
            // txtBoxPhone2Rings
            //
            this.txtBoxPhone2Rings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPhone2Rings.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPhone2Rings.Name = "txtBoxPhone2Rings";
            this.txtBoxPhone2Rings.TabIndex = 5;
            this.txtBoxPhone2Rings.Tag = "LINK_MUSICCTRLCFG_PHONE2RINGS";
            //
            // unitPhone2Rings
            //
            this.unitPhone2Rings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitPhone2Rings.AutoSize = true;
            this.unitPhone2Rings.Text = "";
            this.unitPhone2Rings.Name = "unitPhone2Rings";
            this.unitPhone2Rings.TabIndex = 6;
            this.unitPhone2Rings.Tag = "UNIT_MUSICCTRLCFG_PHONE2RINGS";
            //
            // txtPhoneBothRings
            //
            this.txtPhoneBothRings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPhoneBothRings.AutoSize = true;
            this.txtPhoneBothRings.Name = "txtPhoneBothRings";
            this.txtPhoneBothRings.TabIndex = 7;
            this.txtPhoneBothRings.Text = "Rings both phones";
            //
            // txtBoxPhoneBothRings
            //
            this.txtBoxPhoneBothRings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPhoneBothRings.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPhoneBothRings.Name = "txtBoxPhoneBothRings";
            this.txtBoxPhoneBothRings.TabIndex = 8;
            this.txtBoxPhoneBothRings.Tag = "LINK_MUSICCTRLCFG_PHONEBOTHRINGS";
            //
            // unitPhoneBothRings
            //
            this.unitPhoneBothRings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitPhoneBothRings.AutoSize = true;
            this.unitPhoneBothRings.Text = "";
            this.unitPhoneBothRings.Name = "unitPhoneBothRings";
            this.unitPhoneBothRings.TabIndex = 9;
            this.unitPhoneBothRings.Tag = "UNIT_MUSICCTRLCFG_PHONEBOTHRINGS";
            //
            // txtPhone2Function
            //
            this.txtPhone2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPhone2Function.AutoSize = true;
            this.txtPhone2Function.Name = "txtPhone2Function";
            this.txtPhone2Function.TabIndex = 10;
            this.txtPhone2Function.Text = "Function phone 2";
            //
            // cmbPhone2Function
            //
            this.cmbPhone2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPhone2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhone2Function.FormattingEnabled = true;
            this.cmbPhone2Function.Size = new System.Drawing.Size(220, 21);
            this.cmbPhone2Function.Name = "cmbPhone2Function";
            this.cmbPhone2Function.TabIndex = 11;
            this.cmbPhone2Function.Tag = "LINK_MUSICCTRLCFG_PHONE2FUNCTION";
            //
            // txtSilenceTimeout
            //
            this.txtSilenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSilenceTimeout.AutoSize = true;
            this.txtSilenceTimeout.Name = "txtSilenceTimeout";
            this.txtSilenceTimeout.TabIndex = 12;
            this.txtSilenceTimeout.Text = "Hang up after silence";
            //
            // txtBoxSilenceTimeout
            //
            this.txtBoxSilenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSilenceTimeout.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSilenceTimeout.Name = "txtBoxSilenceTimeout";
            this.txtBoxSilenceTimeout.TabIndex = 13;
            this.txtBoxSilenceTimeout.Tag = "LINK_MUSICCTRLCFG_SILENCETIMEOUT";
            //
            // unitSilenceTimeout
            //
            this.unitSilenceTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitSilenceTimeout.AutoSize = true;
            this.unitSilenceTimeout.Text = "";
            this.unitSilenceTimeout.Name = "unitSilenceTimeout";
            this.unitSilenceTimeout.TabIndex = 14;
            this.unitSilenceTimeout.Tag = "UNIT_MUSICCTRLCFG_SILENCETIMEOUT";
            //
            // txtBusyTimeDiff
            //
            this.txtBusyTimeDiff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBusyTimeDiff.AutoSize = true;
            this.txtBusyTimeDiff.Name = "txtBusyTimeDiff";
            this.txtBusyTimeDiff.TabIndex = 15;
            this.txtBusyTimeDiff.Text = "Busy tone tolerance";
            //
            // txtBoxBusyTimeDiff
            //
            this.txtBoxBusyTimeDiff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxBusyTimeDiff.Size = new System.Drawing.Size(60, 20);
            this.txtBoxBusyTimeDiff.Name = "txtBoxBusyTimeDiff";
            this.txtBoxBusyTimeDiff.TabIndex = 16;
            this.txtBoxBusyTimeDiff.Tag = "LINK_MUSICCTRLCFG_BUSYTIMEDIFF";
            //
            // unitBusyTimeDiff
            //
            this.unitBusyTimeDiff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitBusyTimeDiff.AutoSize = true;
            this.unitBusyTimeDiff.Text = "";
            this.unitBusyTimeDiff.Name = "unitBusyTimeDiff";
            this.unitBusyTimeDiff.TabIndex = 17;
            this.unitBusyTimeDiff.Tag = "UNIT_MUSICCTRLCFG_BUSYTIMEDIFF";
            //
            // txtBusyCount
            //
            this.txtBusyCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBusyCount.AutoSize = true;
            this.txtBusyCount.Name = "txtBusyCount";
            this.txtBusyCount.TabIndex = 18;
            this.txtBusyCount.Text = "Busy tones to hang up";
            //
            // txtBoxBusyCount
            //
            this.txtBoxBusyCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxBusyCount.Size = new System.Drawing.Size(60, 20);
            this.txtBoxBusyCount.Name = "txtBoxBusyCount";
            this.txtBoxBusyCount.TabIndex = 19;
            this.txtBoxBusyCount.Tag = "LINK_MUSICCTRLCFG_BUSYCOUNT";
            //
            // unitBusyCount
            //
            this.unitBusyCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitBusyCount.AutoSize = true;
            this.unitBusyCount.Text = "";
            this.unitBusyCount.Name = "unitBusyCount";
            this.unitBusyCount.TabIndex = 20;
            this.unitBusyCount.Tag = "UNIT_MUSICCTRLCFG_BUSYCOUNT";
            //
            // txtFreqDetectLevel
            //
            this.txtFreqDetectLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFreqDetectLevel.AutoSize = true;
            this.txtFreqDetectLevel.Name = "txtFreqDetectLevel";
            this.txtFreqDetectLevel.TabIndex = 21;
            this.txtFreqDetectLevel.Text = "Frequency detection level";
            //
            // txtBoxFreqDetectLevel
            //
            this.txtBoxFreqDetectLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxFreqDetectLevel.Size = new System.Drawing.Size(60, 20);
            this.txtBoxFreqDetectLevel.Name = "txtBoxFreqDetectLevel";
            this.txtBoxFreqDetectLevel.TabIndex = 22;
            this.txtBoxFreqDetectLevel.Tag = "LINK_MUSICCTRLCFG_FREQDETECTLEVEL";
            //
            // unitFreqDetectLevel
            //
            this.unitFreqDetectLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitFreqDetectLevel.AutoSize = true;
            this.unitFreqDetectLevel.Text = "";
            this.unitFreqDetectLevel.Name = "unitFreqDetectLevel";
            this.unitFreqDetectLevel.TabIndex = 23;
            this.unitFreqDetectLevel.Tag = "UNIT_MUSICCTRLCFG_FREQDETECTLEVEL";
            //
            // txtDirectToIntercom
            //
            this.txtDirectToIntercom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDirectToIntercom.AutoSize = true;
            this.txtDirectToIntercom.Name = "txtDirectToIntercom";
            this.txtDirectToIntercom.TabIndex = 24;
            this.txtDirectToIntercom.Text = "Directly to intercom";
            //
            // chkDirectToIntercom
            //
            this.chkDirectToIntercom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDirectToIntercom.AutoSize = true;
            this.chkDirectToIntercom.UseVisualStyleBackColor = true;
            this.chkDirectToIntercom.Name = "chkDirectToIntercom";
            this.chkDirectToIntercom.TabIndex = 25;
            this.chkDirectToIntercom.Tag = "LINK_MUSICCTRLCFG_DIRECTTOINTERCOM";
            //
            // txtDisableQuitOnZero
            //
            this.txtDisableQuitOnZero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDisableQuitOnZero.AutoSize = true;
            this.txtDisableQuitOnZero.Name = "txtDisableQuitOnZero";
            this.txtDisableQuitOnZero.TabIndex = 26;
            this.txtDisableQuitOnZero.Text = "No quit with 0";
            //
            // chkDisableQuitOnZero
            //
            this.chkDisableQuitOnZero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDisableQuitOnZero.AutoSize = true;
            this.chkDisableQuitOnZero.UseVisualStyleBackColor = true;
            this.chkDisableQuitOnZero.Name = "chkDisableQuitOnZero";
            this.chkDisableQuitOnZero.TabIndex = 27;
            this.chkDisableQuitOnZero.Tag = "LINK_MUSICCTRLCFG_DISABLEQUITONZERO";
            //
            // tabPageMusicControl2Phone
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl2Phone";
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
        private System.Windows.Forms.Label txtPhone1Rings;
        private System.Windows.Forms.TextBox txtBoxPhone1Rings;
        private System.Windows.Forms.Label unitPhone1Rings;
        private System.Windows.Forms.Label txtPhone2Rings;
        private System.Windows.Forms.TextBox txtBoxPhone2Rings;
        private System.Windows.Forms.Label unitPhone2Rings;
        private System.Windows.Forms.Label txtPhoneBothRings;
        private System.Windows.Forms.TextBox txtBoxPhoneBothRings;
        private System.Windows.Forms.Label unitPhoneBothRings;
        private System.Windows.Forms.Label txtPhone2Function;
        private System.Windows.Forms.ComboBox cmbPhone2Function;
        private System.Windows.Forms.Label txtSilenceTimeout;
        private System.Windows.Forms.TextBox txtBoxSilenceTimeout;
        private System.Windows.Forms.Label unitSilenceTimeout;
        private System.Windows.Forms.Label txtBusyTimeDiff;
        private System.Windows.Forms.TextBox txtBoxBusyTimeDiff;
        private System.Windows.Forms.Label unitBusyTimeDiff;
        private System.Windows.Forms.Label txtBusyCount;
        private System.Windows.Forms.TextBox txtBoxBusyCount;
        private System.Windows.Forms.Label unitBusyCount;
        private System.Windows.Forms.Label txtFreqDetectLevel;
        private System.Windows.Forms.TextBox txtBoxFreqDetectLevel;
        private System.Windows.Forms.Label unitFreqDetectLevel;
        private System.Windows.Forms.Label txtDirectToIntercom;
        private System.Windows.Forms.CheckBox chkDirectToIntercom;
        private System.Windows.Forms.Label txtDisableQuitOnZero;
        private System.Windows.Forms.CheckBox chkDisableQuitOnZero;
    }
}
