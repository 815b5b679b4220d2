namespace TelriTor.Tabpages.MusicControl4
{
    partial class tabPageMusicControl4Phone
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
            this.grpPhoneSignalViaRadio = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtPhoneSignalViaRadio = new System.Windows.Forms.Label();
            this.cmbRelay2 = new System.Windows.Forms.ComboBox();
            this.cmbRelay1 = new System.Windows.Forms.ComboBox();
            this.txtDriveRelay2 = new System.Windows.Forms.Label();
            this.txtDriveRelay1 = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.txtBoxMelodyIndex = new System.Windows.Forms.TextBox();
            this.cmbMelodyIndex = new System.Windows.Forms.ComboBox();
            this.cmbMelodyType = new System.Windows.Forms.ComboBox();
            this.txtVolume = new System.Windows.Forms.Label();
            this.txtDrivetime = new System.Windows.Forms.Label();
            this.txtMelodyIndex = new System.Windows.Forms.Label();
            this.txtMelodyType = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpPhoneSignals = new System.Windows.Forms.GroupBox();
            this.txtZeroIsOff1 = new System.Windows.Forms.Label();
            this.txtZeroIsOff = new System.Windows.Forms.Label();
            this.txtDialToneDetect = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txtSilenceTimeout = new System.Windows.Forms.Label();
            this.txtBusyCount = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRingCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDirectSuppressAlarmInputs = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpPhoneSignalViaRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPhoneSignals.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPhoneSignalViaRadio
            // 
            this.grpPhoneSignalViaRadio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPhoneSignalViaRadio.Controls.Add(this.checkBox1);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtPhoneSignalViaRadio);
            this.grpPhoneSignalViaRadio.Controls.Add(this.cmbRelay2);
            this.grpPhoneSignalViaRadio.Controls.Add(this.cmbRelay1);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtDriveRelay2);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtDriveRelay1);
            this.grpPhoneSignalViaRadio.Controls.Add(this.btnTest);
            this.grpPhoneSignalViaRadio.Controls.Add(this.label4);
            this.grpPhoneSignalViaRadio.Controls.Add(this.numericUpDown1);
            this.grpPhoneSignalViaRadio.Controls.Add(this.textBox5);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtBoxMelodyIndex);
            this.grpPhoneSignalViaRadio.Controls.Add(this.cmbMelodyIndex);
            this.grpPhoneSignalViaRadio.Controls.Add(this.cmbMelodyType);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtVolume);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtDrivetime);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtMelodyIndex);
            this.grpPhoneSignalViaRadio.Controls.Add(this.txtMelodyType);
            this.grpPhoneSignalViaRadio.Location = new System.Drawing.Point(3, 175);
            this.grpPhoneSignalViaRadio.Name = "grpPhoneSignalViaRadio";
            this.grpPhoneSignalViaRadio.Size = new System.Drawing.Size(471, 218);
            this.grpPhoneSignalViaRadio.TabIndex = 0;
            this.grpPhoneSignalViaRadio.TabStop = false;
            this.grpPhoneSignalViaRadio.Text = "Phone signal via radio";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(180, 24);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 79;
            this.checkBox1.Tag = "LINK_MUSICCONTROL4CFG_BOOLPHONESOUNDTORADIO";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtPhoneSignalViaRadio
            // 
            this.txtPhoneSignalViaRadio.AutoSize = true;
            this.txtPhoneSignalViaRadio.Location = new System.Drawing.Point(20, 25);
            this.txtPhoneSignalViaRadio.Name = "txtPhoneSignalViaRadio";
            this.txtPhoneSignalViaRadio.Size = new System.Drawing.Size(111, 13);
            this.txtPhoneSignalViaRadio.TabIndex = 78;
            this.txtPhoneSignalViaRadio.Text = "Phone signal via radio";
            // 
            // cmbRelay2
            // 
            this.cmbRelay2.FormattingEnabled = true;
            this.cmbRelay2.Location = new System.Drawing.Point(180, 172);
            this.cmbRelay2.Name = "cmbRelay2";
            this.cmbRelay2.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay2.TabIndex = 73;
            this.cmbRelay2.Tag = "LINK_MUSICCONTROL4CFG_PHONERADIORELAYLINK01";
            // 
            // cmbRelay1
            // 
            this.cmbRelay1.FormattingEnabled = true;
            this.cmbRelay1.Location = new System.Drawing.Point(180, 147);
            this.cmbRelay1.Name = "cmbRelay1";
            this.cmbRelay1.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay1.TabIndex = 72;
            this.cmbRelay1.Tag = "LINK_MUSICCONTROL4CFG_PHONERADIORELAYLINK00";
            // 
            // txtDriveRelay2
            // 
            this.txtDriveRelay2.AutoSize = true;
            this.txtDriveRelay2.Location = new System.Drawing.Point(20, 175);
            this.txtDriveRelay2.Name = "txtDriveRelay2";
            this.txtDriveRelay2.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelay2.TabIndex = 74;
            this.txtDriveRelay2.Text = "Drive relay 2";
            // 
            // txtDriveRelay1
            // 
            this.txtDriveRelay1.AutoSize = true;
            this.txtDriveRelay1.Location = new System.Drawing.Point(20, 150);
            this.txtDriveRelay1.Name = "txtDriveRelay1";
            this.txtDriveRelay1.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelay1.TabIndex = 75;
            this.txtDriveRelay1.Text = "Drive relay 1";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(330, 70);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 71;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(307, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 70;
            this.label4.Tag = "UNIT_MUSICCONTROL4CFG_PHONERADIODRIVETIME";
            this.label4.Text = "-";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(180, 123);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(87, 20);
            this.numericUpDown1.TabIndex = 69;
            this.numericUpDown1.Tag = "LINK_MUSICCONTROL4CFG_PHONERADIOVOLUME";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(180, 97);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(121, 20);
            this.textBox5.TabIndex = 67;
            this.textBox5.Tag = "LINK_MUSICCONTROL4CFG_PHONERADIODRIVETIME";
            // 
            // txtBoxMelodyIndex
            // 
            this.txtBoxMelodyIndex.Location = new System.Drawing.Point(180, 72);
            this.txtBoxMelodyIndex.Name = "txtBoxMelodyIndex";
            this.txtBoxMelodyIndex.Size = new System.Drawing.Size(121, 20);
            this.txtBoxMelodyIndex.TabIndex = 68;
            this.txtBoxMelodyIndex.Tag = "LINK_MUSICCONTROL4CFG_PHONERADIOMELODYINDEX";
            // 
            // cmbMelodyIndex
            // 
            this.cmbMelodyIndex.FormattingEnabled = true;
            this.cmbMelodyIndex.Location = new System.Drawing.Point(330, 47);
            this.cmbMelodyIndex.Name = "cmbMelodyIndex";
            this.cmbMelodyIndex.Size = new System.Drawing.Size(121, 21);
            this.cmbMelodyIndex.TabIndex = 65;
            this.cmbMelodyIndex.Tag = "";
            this.cmbMelodyIndex.Visible = false;
            this.cmbMelodyIndex.SelectedIndexChanged += new System.EventHandler(this.cmbMelodyType_SelectedIndexChanged);
            // 
            // cmbMelodyType
            // 
            this.cmbMelodyType.FormattingEnabled = true;
            this.cmbMelodyType.Location = new System.Drawing.Point(180, 47);
            this.cmbMelodyType.Name = "cmbMelodyType";
            this.cmbMelodyType.Size = new System.Drawing.Size(121, 21);
            this.cmbMelodyType.TabIndex = 66;
            this.cmbMelodyType.Tag = "LINK_MUSICCONTROL4CFG_PHONERADIOMELODYTYPE";
            this.cmbMelodyType.SelectedIndexChanged += new System.EventHandler(this.cmbMelodyType_SelectedIndexChanged);
            // 
            // txtVolume
            // 
            this.txtVolume.AutoSize = true;
            this.txtVolume.Location = new System.Drawing.Point(20, 125);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(42, 13);
            this.txtVolume.TabIndex = 61;
            this.txtVolume.Text = "Volume";
            // 
            // txtDrivetime
            // 
            this.txtDrivetime.AutoSize = true;
            this.txtDrivetime.Location = new System.Drawing.Point(20, 100);
            this.txtDrivetime.Name = "txtDrivetime";
            this.txtDrivetime.Size = new System.Drawing.Size(51, 13);
            this.txtDrivetime.TabIndex = 62;
            this.txtDrivetime.Text = "Drivetime";
            // 
            // txtMelodyIndex
            // 
            this.txtMelodyIndex.AutoSize = true;
            this.txtMelodyIndex.Location = new System.Drawing.Point(20, 75);
            this.txtMelodyIndex.Name = "txtMelodyIndex";
            this.txtMelodyIndex.Size = new System.Drawing.Size(69, 13);
            this.txtMelodyIndex.TabIndex = 63;
            this.txtMelodyIndex.Text = "Melody index";
            // 
            // txtMelodyType
            // 
            this.txtMelodyType.AutoSize = true;
            this.txtMelodyType.Location = new System.Drawing.Point(20, 50);
            this.txtMelodyType.Name = "txtMelodyType";
            this.txtMelodyType.Size = new System.Drawing.Size(64, 13);
            this.txtMelodyType.TabIndex = 64;
            this.txtMelodyType.Text = "Melody type";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.grpPhoneSignals, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpPhoneSignalViaRadio, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(477, 396);
            this.tableLayoutPanel1.TabIndex = 76;
            // 
            // grpPhoneSignals
            // 
            this.grpPhoneSignals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPhoneSignals.Controls.Add(this.checkBox2);
            this.grpPhoneSignals.Controls.Add(this.txtDirectSuppressAlarmInputs);
            this.grpPhoneSignals.Controls.Add(this.txtZeroIsOff1);
            this.grpPhoneSignals.Controls.Add(this.txtZeroIsOff);
            this.grpPhoneSignals.Controls.Add(this.txtDialToneDetect);
            this.grpPhoneSignals.Controls.Add(this.textBox3);
            this.grpPhoneSignals.Controls.Add(this.txtSilenceTimeout);
            this.grpPhoneSignals.Controls.Add(this.txtBusyCount);
            this.grpPhoneSignals.Controls.Add(this.textBox4);
            this.grpPhoneSignals.Controls.Add(this.textBox2);
            this.grpPhoneSignals.Controls.Add(this.label3);
            this.grpPhoneSignals.Controls.Add(this.label5);
            this.grpPhoneSignals.Controls.Add(this.txtRingCount);
            this.grpPhoneSignals.Controls.Add(this.label2);
            this.grpPhoneSignals.Controls.Add(this.textBox1);
            this.grpPhoneSignals.Controls.Add(this.label1);
            this.grpPhoneSignals.Location = new System.Drawing.Point(3, 3);
            this.grpPhoneSignals.Name = "grpPhoneSignals";
            this.grpPhoneSignals.Size = new System.Drawing.Size(471, 166);
            this.grpPhoneSignals.TabIndex = 1;
            this.grpPhoneSignals.TabStop = false;
            this.grpPhoneSignals.Text = "Phone signals";
            // 
            // txtZeroIsOff1
            // 
            this.txtZeroIsOff1.AutoSize = true;
            this.txtZeroIsOff1.Location = new System.Drawing.Point(307, 100);
            this.txtZeroIsOff1.Name = "txtZeroIsOff1";
            this.txtZeroIsOff1.Size = new System.Drawing.Size(43, 13);
            this.txtZeroIsOff1.TabIndex = 71;
            this.txtZeroIsOff1.Text = "(0 = off)";
            // 
            // txtZeroIsOff
            // 
            this.txtZeroIsOff.AutoSize = true;
            this.txtZeroIsOff.Location = new System.Drawing.Point(307, 75);
            this.txtZeroIsOff.Name = "txtZeroIsOff";
            this.txtZeroIsOff.Size = new System.Drawing.Size(43, 13);
            this.txtZeroIsOff.TabIndex = 71;
            this.txtZeroIsOff.Text = "(0 = off)";
            // 
            // txtDialToneDetect
            // 
            this.txtDialToneDetect.AutoSize = true;
            this.txtDialToneDetect.Location = new System.Drawing.Point(20, 75);
            this.txtDialToneDetect.Name = "txtDialToneDetect";
            this.txtDialToneDetect.Size = new System.Drawing.Size(82, 13);
            this.txtDialToneDetect.TabIndex = 0;
            this.txtDialToneDetect.Text = "Dial tone detect";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(180, 72);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(61, 20);
            this.textBox3.TabIndex = 67;
            this.textBox3.Tag = "LINK_MUSICCONTROL4CFG_DIALTONEDETECT";
            // 
            // txtSilenceTimeout
            // 
            this.txtSilenceTimeout.AutoSize = true;
            this.txtSilenceTimeout.Location = new System.Drawing.Point(20, 100);
            this.txtSilenceTimeout.Name = "txtSilenceTimeout";
            this.txtSilenceTimeout.Size = new System.Drawing.Size(79, 13);
            this.txtSilenceTimeout.TabIndex = 0;
            this.txtSilenceTimeout.Text = "Silence timeout";
            // 
            // txtBusyCount
            // 
            this.txtBusyCount.AutoSize = true;
            this.txtBusyCount.Location = new System.Drawing.Point(20, 50);
            this.txtBusyCount.Name = "txtBusyCount";
            this.txtBusyCount.Size = new System.Drawing.Size(60, 13);
            this.txtBusyCount.TabIndex = 0;
            this.txtBusyCount.Text = "Busy count";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(180, 97);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(61, 20);
            this.textBox4.TabIndex = 67;
            this.textBox4.Tag = "LINK_MUSICCONTROL4CFG_SILENCETIMEOUT";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(180, 47);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(61, 20);
            this.textBox2.TabIndex = 67;
            this.textBox2.Tag = "LINK_MUSICCONTROL4CFG_BUSYCOUNT";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 70;
            this.label3.Tag = "UNIT_MUSICCONTROL4CFG_DIALTONEDETECT";
            this.label3.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(247, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 70;
            this.label5.Tag = "UNIT_MUSICCONTROL4CFG_SILENCETIMEOUT";
            this.label5.Text = "-";
            // 
            // txtRingCount
            // 
            this.txtRingCount.AutoSize = true;
            this.txtRingCount.Location = new System.Drawing.Point(20, 25);
            this.txtRingCount.Name = "txtRingCount";
            this.txtRingCount.Size = new System.Drawing.Size(59, 13);
            this.txtRingCount.TabIndex = 0;
            this.txtRingCount.Text = "Ring count";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(247, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 70;
            this.label2.Tag = "UNIT_MUSICCONTROL4CFG_BUSYCOUNT";
            this.label2.Text = "-";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(180, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(61, 20);
            this.textBox1.TabIndex = 67;
            this.textBox1.Tag = "LINK_MUSICCONTROL4CFG_RINGCOUNT";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 70;
            this.label1.Tag = "UNIT_MUSICCONTROL4CFG_RINGCOUNT";
            this.label1.Text = "-";
            // 
            // txtDirectSuppressAlarmInputs
            // 
            this.txtDirectSuppressAlarmInputs.AutoSize = true;
            this.txtDirectSuppressAlarmInputs.Location = new System.Drawing.Point(20, 125);
            this.txtDirectSuppressAlarmInputs.Name = "txtDirectSuppressAlarmInputs";
            this.txtDirectSuppressAlarmInputs.Size = new System.Drawing.Size(139, 13);
            this.txtDirectSuppressAlarmInputs.TabIndex = 72;
            this.txtDirectSuppressAlarmInputs.Text = "Direct suppress alarm inputs";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(180, 124);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 73;
            this.checkBox2.Tag = "LINK_MUSICCONTROL4CFG_BOOLMUTEALARMSDIRECT";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // tabPageMusicControl4Phone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl4Phone";
            this.Size = new System.Drawing.Size(477, 396);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpPhoneSignalViaRadio.ResumeLayout(false);
            this.grpPhoneSignalViaRadio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpPhoneSignals.ResumeLayout(false);
            this.grpPhoneSignals.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPhoneSignalViaRadio;
        private System.Windows.Forms.ComboBox cmbRelay2;
        private System.Windows.Forms.ComboBox cmbRelay1;
        private System.Windows.Forms.Label txtDriveRelay2;
        private System.Windows.Forms.Label txtDriveRelay1;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox txtBoxMelodyIndex;
        private System.Windows.Forms.ComboBox cmbMelodyIndex;
        private System.Windows.Forms.ComboBox cmbMelodyType;
        private System.Windows.Forms.Label txtVolume;
        private System.Windows.Forms.Label txtDrivetime;
        private System.Windows.Forms.Label txtMelodyIndex;
        private System.Windows.Forms.Label txtMelodyType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpPhoneSignals;
        private System.Windows.Forms.Label txtRingCount;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label txtPhoneSignalViaRadio;
        private System.Windows.Forms.Label txtBusyCount;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label txtDialToneDetect;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label txtSilenceTimeout;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label txtZeroIsOff1;
        private System.Windows.Forms.Label txtZeroIsOff;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label txtDirectSuppressAlarmInputs;
    }
}
