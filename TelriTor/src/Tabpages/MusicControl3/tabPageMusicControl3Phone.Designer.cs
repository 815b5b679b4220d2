namespace TelriTor.Tabpages.MusicControl3
{
    partial class tabPageMusicControl3Phone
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
            this.grpPhoneViaRadio = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictInfoPlayMelody = new System.Windows.Forms.PictureBox();
            this.txtPhoneSignalViaRadio = new System.Windows.Forms.Label();
            this.btnPlayMelody = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numVolume = new System.Windows.Forms.NumericUpDown();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.cmbMelody = new System.Windows.Forms.ComboBox();
            this.cmbRelay2 = new System.Windows.Forms.ComboBox();
            this.cmbRelay1 = new System.Windows.Forms.ComboBox();
            this.txtDriveRelais2 = new System.Windows.Forms.Label();
            this.txtDriveRelais1 = new System.Windows.Forms.Label();
            this.txtVolume = new System.Windows.Forms.Label();
            this.txtMelody = new System.Windows.Forms.Label();
            this.txtDrivetime = new System.Windows.Forms.Label();
            this.grpIncoming = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txtDirectSuppressAlarmInputs = new System.Windows.Forms.Label();
            this.txtDirectToIntercom = new System.Windows.Forms.Label();
            this.txtCallSignals = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtPickupAfter = new System.Windows.Forms.Label();
            this.grpConnected = new System.Windows.Forms.GroupBox();
            this.txtNumberOfBusyTones = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtZeroIsOff = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPhoneViaRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfoPlayMelody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).BeginInit();
            this.grpIncoming.SuspendLayout();
            this.grpConnected.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpPhoneViaRadio, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpIncoming, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpConnected, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(650, 300);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpPhoneViaRadio
            // 
            this.grpPhoneViaRadio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.grpPhoneViaRadio, 2);
            this.grpPhoneViaRadio.Controls.Add(this.comboBox6);
            this.grpPhoneViaRadio.Controls.Add(this.label5);
            this.grpPhoneViaRadio.Controls.Add(this.pictInfoPlayMelody);
            this.grpPhoneViaRadio.Controls.Add(this.txtPhoneSignalViaRadio);
            this.grpPhoneViaRadio.Controls.Add(this.btnPlayMelody);
            this.grpPhoneViaRadio.Controls.Add(this.label6);
            this.grpPhoneViaRadio.Controls.Add(this.numVolume);
            this.grpPhoneViaRadio.Controls.Add(this.textBox4);
            this.grpPhoneViaRadio.Controls.Add(this.cmbMelody);
            this.grpPhoneViaRadio.Controls.Add(this.cmbRelay2);
            this.grpPhoneViaRadio.Controls.Add(this.cmbRelay1);
            this.grpPhoneViaRadio.Controls.Add(this.txtDriveRelais2);
            this.grpPhoneViaRadio.Controls.Add(this.txtDriveRelais1);
            this.grpPhoneViaRadio.Controls.Add(this.txtVolume);
            this.grpPhoneViaRadio.Controls.Add(this.txtMelody);
            this.grpPhoneViaRadio.Controls.Add(this.txtDrivetime);
            this.grpPhoneViaRadio.Location = new System.Drawing.Point(3, 113);
            this.grpPhoneViaRadio.Name = "grpPhoneViaRadio";
            this.grpPhoneViaRadio.Size = new System.Drawing.Size(644, 184);
            this.grpPhoneViaRadio.TabIndex = 4;
            this.grpPhoneViaRadio.TabStop = false;
            this.grpPhoneViaRadio.Text = "Phone viaRadio";
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(193, 22);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(100, 21);
            this.comboBox6.TabIndex = 3;
            this.comboBox6.Tag = "LINK_MUSICCONTROL3CFG_BOOLPHONESOUNDTORADIO";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(299, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 23;
            this.label5.Tag = "UNIT_MUSICCONTROL3CFG_PHONEBELLVOLUME";
            this.label5.Text = "-";
            // 
            // pictInfoPlayMelody
            // 
            this.pictInfoPlayMelody.Location = new System.Drawing.Point(410, 50);
            this.pictInfoPlayMelody.Name = "pictInfoPlayMelody";
            this.pictInfoPlayMelody.Size = new System.Drawing.Size(15, 15);
            this.pictInfoPlayMelody.TabIndex = 22;
            this.pictInfoPlayMelody.TabStop = false;
            // 
            // txtPhoneSignalViaRadio
            // 
            this.txtPhoneSignalViaRadio.AutoSize = true;
            this.txtPhoneSignalViaRadio.Location = new System.Drawing.Point(20, 25);
            this.txtPhoneSignalViaRadio.Name = "txtPhoneSignalViaRadio";
            this.txtPhoneSignalViaRadio.Size = new System.Drawing.Size(116, 13);
            this.txtPhoneSignalViaRadio.TabIndex = 3;
            this.txtPhoneSignalViaRadio.Text = "Phone signal via Radio";
            // 
            // btnPlayMelody
            // 
            this.btnPlayMelody.Location = new System.Drawing.Point(329, 45);
            this.btnPlayMelody.Name = "btnPlayMelody";
            this.btnPlayMelody.Size = new System.Drawing.Size(75, 23);
            this.btnPlayMelody.TabIndex = 5;
            this.btnPlayMelody.Text = "Play";
            this.btnPlayMelody.UseVisualStyleBackColor = true;
            this.btnPlayMelody.Click += new System.EventHandler(this.btnPlayMelody_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(299, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 21;
            this.label6.Tag = "UNIT_MUSICCONTROL3CFG_PHONEBELLMELODYTIME";
            this.label6.Text = "-";
            // 
            // numVolume
            // 
            this.numVolume.Location = new System.Drawing.Point(193, 98);
            this.numVolume.Name = "numVolume";
            this.numVolume.Size = new System.Drawing.Size(100, 20);
            this.numVolume.TabIndex = 2;
            this.numVolume.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLVOLUME";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(193, 72);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.TabIndex = 0;
            this.textBox4.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLMELODYTIME";
            // 
            // cmbMelody
            // 
            this.cmbMelody.FormattingEnabled = true;
            this.cmbMelody.Location = new System.Drawing.Point(193, 47);
            this.cmbMelody.Name = "cmbMelody";
            this.cmbMelody.Size = new System.Drawing.Size(130, 21);
            this.cmbMelody.TabIndex = 1;
            this.cmbMelody.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLMELODY";
            // 
            // cmbRelay2
            // 
            this.cmbRelay2.FormattingEnabled = true;
            this.cmbRelay2.Location = new System.Drawing.Point(193, 147);
            this.cmbRelay2.Name = "cmbRelay2";
            this.cmbRelay2.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay2.TabIndex = 4;
            this.cmbRelay2.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE";
            // 
            // cmbRelay1
            // 
            this.cmbRelay1.FormattingEnabled = true;
            this.cmbRelay1.Location = new System.Drawing.Point(193, 122);
            this.cmbRelay1.Name = "cmbRelay1";
            this.cmbRelay1.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay1.TabIndex = 3;
            this.cmbRelay1.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE";
            // 
            // txtDriveRelais2
            // 
            this.txtDriveRelais2.AutoSize = true;
            this.txtDriveRelais2.Location = new System.Drawing.Point(20, 150);
            this.txtDriveRelais2.Name = "txtDriveRelais2";
            this.txtDriveRelais2.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelais2.TabIndex = 14;
            this.txtDriveRelais2.Text = "Drive relay 2";
            // 
            // txtDriveRelais1
            // 
            this.txtDriveRelais1.AutoSize = true;
            this.txtDriveRelais1.Location = new System.Drawing.Point(20, 125);
            this.txtDriveRelais1.Name = "txtDriveRelais1";
            this.txtDriveRelais1.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelais1.TabIndex = 15;
            this.txtDriveRelais1.Text = "Drive relay 1";
            // 
            // txtVolume
            // 
            this.txtVolume.AutoSize = true;
            this.txtVolume.Location = new System.Drawing.Point(20, 100);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(42, 13);
            this.txtVolume.TabIndex = 13;
            this.txtVolume.Text = "Volume";
            // 
            // txtMelody
            // 
            this.txtMelody.AutoSize = true;
            this.txtMelody.Location = new System.Drawing.Point(20, 50);
            this.txtMelody.Name = "txtMelody";
            this.txtMelody.Size = new System.Drawing.Size(41, 13);
            this.txtMelody.TabIndex = 11;
            this.txtMelody.Text = "Melody";
            // 
            // txtDrivetime
            // 
            this.txtDrivetime.AutoSize = true;
            this.txtDrivetime.Location = new System.Drawing.Point(20, 75);
            this.txtDrivetime.Name = "txtDrivetime";
            this.txtDrivetime.Size = new System.Drawing.Size(51, 13);
            this.txtDrivetime.TabIndex = 12;
            this.txtDrivetime.Text = "Drivetime";
            // 
            // grpIncoming
            // 
            this.grpIncoming.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIncoming.Controls.Add(this.comboBox2);
            this.grpIncoming.Controls.Add(this.comboBox1);
            this.grpIncoming.Controls.Add(this.txtDirectSuppressAlarmInputs);
            this.grpIncoming.Controls.Add(this.txtDirectToIntercom);
            this.grpIncoming.Controls.Add(this.txtCallSignals);
            this.grpIncoming.Controls.Add(this.textBox1);
            this.grpIncoming.Controls.Add(this.txtPickupAfter);
            this.grpIncoming.Location = new System.Drawing.Point(3, 3);
            this.grpIncoming.Name = "grpIncoming";
            this.grpIncoming.Size = new System.Drawing.Size(334, 104);
            this.grpIncoming.TabIndex = 0;
            this.grpIncoming.TabStop = false;
            this.grpIncoming.Text = "Incoming";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(193, 72);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(50, 21);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.Tag = "LINK_MUSICCONTROL3CFG_BOOLDIRECTRESETALARM";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(193, 47);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(50, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "LINK_MUSICCONTROL3CFG_BOOLDIRECTTOINTERCOM";
            // 
            // txtDirectSuppressAlarmInputs
            // 
            this.txtDirectSuppressAlarmInputs.AutoSize = true;
            this.txtDirectSuppressAlarmInputs.Location = new System.Drawing.Point(20, 75);
            this.txtDirectSuppressAlarmInputs.Name = "txtDirectSuppressAlarmInputs";
            this.txtDirectSuppressAlarmInputs.Size = new System.Drawing.Size(139, 13);
            this.txtDirectSuppressAlarmInputs.TabIndex = 3;
            this.txtDirectSuppressAlarmInputs.Text = "Direct suppress alarm inputs";
            // 
            // txtDirectToIntercom
            // 
            this.txtDirectToIntercom.AutoSize = true;
            this.txtDirectToIntercom.Location = new System.Drawing.Point(20, 50);
            this.txtDirectToIntercom.Name = "txtDirectToIntercom";
            this.txtDirectToIntercom.Size = new System.Drawing.Size(90, 13);
            this.txtDirectToIntercom.TabIndex = 3;
            this.txtDirectToIntercom.Text = "Direct to intercom";
            // 
            // txtCallSignals
            // 
            this.txtCallSignals.AutoSize = true;
            this.txtCallSignals.Location = new System.Drawing.Point(249, 25);
            this.txtCallSignals.Name = "txtCallSignals";
            this.txtCallSignals.Size = new System.Drawing.Size(58, 13);
            this.txtCallSignals.TabIndex = 2;
            this.txtCallSignals.Text = "call signals";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(193, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(50, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Tag = "LINK_MUSICCONTROL3CFG_RINGCOUNT";
            // 
            // txtPickupAfter
            // 
            this.txtPickupAfter.AutoSize = true;
            this.txtPickupAfter.Location = new System.Drawing.Point(20, 25);
            this.txtPickupAfter.Name = "txtPickupAfter";
            this.txtPickupAfter.Size = new System.Drawing.Size(64, 13);
            this.txtPickupAfter.TabIndex = 0;
            this.txtPickupAfter.Text = "Pickup after";
            // 
            // grpConnected
            // 
            this.grpConnected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpConnected.Controls.Add(this.txtZeroIsOff);
            this.grpConnected.Controls.Add(this.txtNumberOfBusyTones);
            this.grpConnected.Controls.Add(this.textBox2);
            this.grpConnected.Location = new System.Drawing.Point(343, 3);
            this.grpConnected.Name = "grpConnected";
            this.grpConnected.Size = new System.Drawing.Size(304, 104);
            this.grpConnected.TabIndex = 1;
            this.grpConnected.TabStop = false;
            this.grpConnected.Text = "Connected";
            // 
            // txtNumberOfBusyTones
            // 
            this.txtNumberOfBusyTones.AutoSize = true;
            this.txtNumberOfBusyTones.Location = new System.Drawing.Point(20, 25);
            this.txtNumberOfBusyTones.Name = "txtNumberOfBusyTones";
            this.txtNumberOfBusyTones.Size = new System.Drawing.Size(110, 13);
            this.txtNumberOfBusyTones.TabIndex = 0;
            this.txtNumberOfBusyTones.Text = "Number of busy tones";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(153, 22);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(50, 20);
            this.textBox2.TabIndex = 0;
            this.textBox2.Tag = "LINK_MUSICCONTROL3CFG_BUSYDETECTCOUNT";
            // 
            // txtZeroIsOff
            // 
            this.txtZeroIsOff.AutoSize = true;
            this.txtZeroIsOff.Location = new System.Drawing.Point(225, 25);
            this.txtZeroIsOff.Name = "txtZeroIsOff";
            this.txtZeroIsOff.Size = new System.Drawing.Size(49, 13);
            this.txtZeroIsOff.TabIndex = 1;
            this.txtZeroIsOff.Text = "( 0 = off )";
            // 
            // tabPageMusicControl3Phone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl3Phone";
            this.Size = new System.Drawing.Size(650, 300);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpPhoneViaRadio.ResumeLayout(false);
            this.grpPhoneViaRadio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfoPlayMelody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).EndInit();
            this.grpIncoming.ResumeLayout(false);
            this.grpIncoming.PerformLayout();
            this.grpConnected.ResumeLayout(false);
            this.grpConnected.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpIncoming;
        private System.Windows.Forms.Label txtCallSignals;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label txtPickupAfter;
        private System.Windows.Forms.GroupBox grpConnected;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label txtDirectSuppressAlarmInputs;
        private System.Windows.Forms.Label txtDirectToIntercom;
        private System.Windows.Forms.Label txtNumberOfBusyTones;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label txtPhoneSignalViaRadio;
        private System.Windows.Forms.GroupBox grpPhoneViaRadio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictInfoPlayMelody;
        private System.Windows.Forms.Button btnPlayMelody;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numVolume;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ComboBox cmbMelody;
        private System.Windows.Forms.ComboBox cmbRelay2;
        private System.Windows.Forms.ComboBox cmbRelay1;
        private System.Windows.Forms.Label txtDriveRelais2;
        private System.Windows.Forms.Label txtDriveRelais1;
        private System.Windows.Forms.Label txtVolume;
        private System.Windows.Forms.Label txtMelody;
        private System.Windows.Forms.Label txtDrivetime;
        private System.Windows.Forms.Label txtZeroIsOff;

    }
}
