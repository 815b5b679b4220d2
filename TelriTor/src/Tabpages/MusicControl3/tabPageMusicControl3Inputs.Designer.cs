namespace TelriTor.Tabpages.MusicControl3
{
    partial class tabPageMusicControl3Inputs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucGroupBoxSelect1 = new TelriTor.Tools.Controls.ucGroupBoxSelect();
            this.txtName = new System.Windows.Forms.Label();
            this.txtBoxInputName = new System.Windows.Forms.TextBox();
            this.txtFunction = new System.Windows.Forms.Label();
            this.txtReportInputAfter = new System.Windows.Forms.Label();
            this.txtRepeatRepeatAfter = new System.Windows.Forms.Label();
            this.txtDrivetime = new System.Windows.Forms.Label();
            this.txtMelody = new System.Windows.Forms.Label();
            this.txtVolume = new System.Windows.Forms.Label();
            this.txtDriveRelais1 = new System.Windows.Forms.Label();
            this.txtDriveRelais2 = new System.Windows.Forms.Label();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.cmbMelody = new System.Windows.Forms.ComboBox();
            this.cmbRelay1 = new System.Windows.Forms.ComboBox();
            this.cmbRelay2 = new System.Windows.Forms.ComboBox();
            this.txtBoxReportAfter = new System.Windows.Forms.TextBox();
            this.txtBoxRepeatAfter = new System.Windows.Forms.TextBox();
            this.txtBoxDriveTime = new System.Windows.Forms.TextBox();
            this.numVolume = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPlayMelody = new System.Windows.Forms.Button();
            this.pictInfoPlayMelody = new System.Windows.Forms.PictureBox();
            this.unitMelodyVolume = new System.Windows.Forms.Label();
            this.txtZeroIsDirect = new System.Windows.Forms.Label();
            this.txtZeroIsOff = new System.Windows.Forms.Label();
            this.lnkLblBlockPhone = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfoPlayMelody)).BeginInit();
            this.SuspendLayout();
            // 
            // ucGroupBoxSelect1
            // 
            this.ucGroupBoxSelect1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGroupBoxSelect1.DataSource = null;
            this.ucGroupBoxSelect1.DisplayMember = "";
            this.ucGroupBoxSelect1.GroupText = "Input";
            this.ucGroupBoxSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucGroupBoxSelect1.Name = "ucGroupBoxSelect1";
            this.ucGroupBoxSelect1.SelectedIndex = -1;
            this.ucGroupBoxSelect1.SelectSpacing = 140;
            this.ucGroupBoxSelect1.Size = new System.Drawing.Size(566, 304);
            this.ucGroupBoxSelect1.TabIndex = 0;
            this.ucGroupBoxSelect1.Tag = "";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(35, 13);
            this.txtName.TabIndex = 1;
            this.txtName.Text = "Name";
            // 
            // txtBoxInputName
            // 
            this.txtBoxInputName.Location = new System.Drawing.Point(143, 47);
            this.txtBoxInputName.MaxLength = 12;
            this.txtBoxInputName.Name = "txtBoxInputName";
            this.txtBoxInputName.Size = new System.Drawing.Size(100, 20);
            this.txtBoxInputName.TabIndex = 1;
            // 
            // txtFunction
            // 
            this.txtFunction.AutoSize = true;
            this.txtFunction.Location = new System.Drawing.Point(20, 75);
            this.txtFunction.Name = "txtFunction";
            this.txtFunction.Size = new System.Drawing.Size(48, 13);
            this.txtFunction.TabIndex = 3;
            this.txtFunction.Text = "Function";
            // 
            // txtReportInputAfter
            // 
            this.txtReportInputAfter.AutoSize = true;
            this.txtReportInputAfter.Location = new System.Drawing.Point(20, 100);
            this.txtReportInputAfter.Name = "txtReportInputAfter";
            this.txtReportInputAfter.Size = new System.Drawing.Size(89, 13);
            this.txtReportInputAfter.TabIndex = 4;
            this.txtReportInputAfter.Text = "Report input after";
            // 
            // txtRepeatRepeatAfter
            // 
            this.txtRepeatRepeatAfter.AutoSize = true;
            this.txtRepeatRepeatAfter.Location = new System.Drawing.Point(20, 125);
            this.txtRepeatRepeatAfter.Name = "txtRepeatRepeatAfter";
            this.txtRepeatRepeatAfter.Size = new System.Drawing.Size(96, 13);
            this.txtRepeatRepeatAfter.TabIndex = 4;
            this.txtRepeatRepeatAfter.Text = "Repeat report after";
            // 
            // txtDrivetime
            // 
            this.txtDrivetime.AutoSize = true;
            this.txtDrivetime.Location = new System.Drawing.Point(20, 199);
            this.txtDrivetime.Name = "txtDrivetime";
            this.txtDrivetime.Size = new System.Drawing.Size(51, 13);
            this.txtDrivetime.TabIndex = 4;
            this.txtDrivetime.Text = "Drivetime";
            // 
            // txtMelody
            // 
            this.txtMelody.AutoSize = true;
            this.txtMelody.Location = new System.Drawing.Point(20, 174);
            this.txtMelody.Name = "txtMelody";
            this.txtMelody.Size = new System.Drawing.Size(41, 13);
            this.txtMelody.TabIndex = 4;
            this.txtMelody.Text = "Melody";
            // 
            // txtVolume
            // 
            this.txtVolume.AutoSize = true;
            this.txtVolume.Location = new System.Drawing.Point(20, 225);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(42, 13);
            this.txtVolume.TabIndex = 5;
            this.txtVolume.Text = "Volume";
            // 
            // txtDriveRelais1
            // 
            this.txtDriveRelais1.AutoSize = true;
            this.txtDriveRelais1.Location = new System.Drawing.Point(20, 250);
            this.txtDriveRelais1.Name = "txtDriveRelais1";
            this.txtDriveRelais1.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelais1.TabIndex = 6;
            this.txtDriveRelais1.Text = "Drive relay 1";
            // 
            // txtDriveRelais2
            // 
            this.txtDriveRelais2.AutoSize = true;
            this.txtDriveRelais2.Location = new System.Drawing.Point(20, 275);
            this.txtDriveRelais2.Name = "txtDriveRelais2";
            this.txtDriveRelais2.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelais2.TabIndex = 6;
            this.txtDriveRelais2.Text = "Drive relay 2";
            // 
            // cmbFunction
            // 
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.Location = new System.Drawing.Point(143, 72);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(100, 21);
            this.cmbFunction.TabIndex = 2;
            this.cmbFunction.Tag = "LINK_MUSICCONTROL3CFG_INPUT01FUNCTION";
            this.cmbFunction.SelectedIndexChanged += new System.EventHandler(this.cmbFunction_SelectedIndexChanged);
            // 
            // cmbMelody
            // 
            this.cmbMelody.FormattingEnabled = true;
            this.cmbMelody.Location = new System.Drawing.Point(143, 171);
            this.cmbMelody.Name = "cmbMelody";
            this.cmbMelody.Size = new System.Drawing.Size(130, 21);
            this.cmbMelody.TabIndex = 6;
            this.cmbMelody.Tag = "LINK_MUSICCONTROL3CFG_INPUT01MELODY";
            // 
            // cmbRelay1
            // 
            this.cmbRelay1.FormattingEnabled = true;
            this.cmbRelay1.Location = new System.Drawing.Point(143, 247);
            this.cmbRelay1.Name = "cmbRelay1";
            this.cmbRelay1.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay1.TabIndex = 8;
            this.cmbRelay1.Tag = "LINK_MUSICCONTROL3CFG_INPUT01ANDREL01DRIVE";
            // 
            // cmbRelay2
            // 
            this.cmbRelay2.FormattingEnabled = true;
            this.cmbRelay2.Location = new System.Drawing.Point(143, 272);
            this.cmbRelay2.Name = "cmbRelay2";
            this.cmbRelay2.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay2.TabIndex = 9;
            this.cmbRelay2.Tag = "LINK_MUSICCONTROL3CFG_INPUT01ANDREL02DRIVE";
            // 
            // txtBoxReportAfter
            // 
            this.txtBoxReportAfter.Location = new System.Drawing.Point(143, 97);
            this.txtBoxReportAfter.Name = "txtBoxReportAfter";
            this.txtBoxReportAfter.Size = new System.Drawing.Size(100, 20);
            this.txtBoxReportAfter.TabIndex = 3;
            this.txtBoxReportAfter.Tag = "LINK_MUSICCONTROL3CFG_INPUT01STARTDELAY";
            // 
            // txtBoxRepeatAfter
            // 
            this.txtBoxRepeatAfter.Location = new System.Drawing.Point(143, 122);
            this.txtBoxRepeatAfter.Name = "txtBoxRepeatAfter";
            this.txtBoxRepeatAfter.Size = new System.Drawing.Size(100, 20);
            this.txtBoxRepeatAfter.TabIndex = 4;
            this.txtBoxRepeatAfter.Tag = "LINK_MUSICCONTROL3CFG_INPUT01REPEAT";
            // 
            // txtBoxDriveTime
            // 
            this.txtBoxDriveTime.Location = new System.Drawing.Point(143, 196);
            this.txtBoxDriveTime.Name = "txtBoxDriveTime";
            this.txtBoxDriveTime.Size = new System.Drawing.Size(100, 20);
            this.txtBoxDriveTime.TabIndex = 5;
            this.txtBoxDriveTime.Tag = "LINK_MUSICCONTROL3CFG_INPUT01MELODYTIME";
            // 
            // numVolume
            // 
            this.numVolume.Location = new System.Drawing.Point(143, 223);
            this.numVolume.Name = "numVolume";
            this.numVolume.Size = new System.Drawing.Size(100, 20);
            this.numVolume.TabIndex = 7;
            this.numVolume.Tag = "LINK_MUSICCONTROL3CFG_INPUT01VOLUME";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(249, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 10;
            this.label1.Tag = "UNIT_MUSICCONTROL3CFG_INPUT01STARTDELAY";
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(249, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 10;
            this.label2.Tag = "UNIT_MUSICCONTROL3CFG_INPUT01REPEAT";
            this.label2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(249, 199);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 10;
            this.label3.Tag = "UNIT_MUSICCONTROL3CFG_INPUT01MELODYTIME";
            this.label3.Text = "-";
            // 
            // btnPlayMelody
            // 
            this.btnPlayMelody.Location = new System.Drawing.Point(283, 169);
            this.btnPlayMelody.Name = "btnPlayMelody";
            this.btnPlayMelody.Size = new System.Drawing.Size(75, 23);
            this.btnPlayMelody.TabIndex = 10;
            this.btnPlayMelody.Text = "Play";
            this.btnPlayMelody.UseVisualStyleBackColor = true;
            this.btnPlayMelody.Click += new System.EventHandler(this.btnPlayMelody_Click);
            // 
            // pictInfoPlayMelody
            // 
            this.pictInfoPlayMelody.Location = new System.Drawing.Point(364, 174);
            this.pictInfoPlayMelody.Name = "pictInfoPlayMelody";
            this.pictInfoPlayMelody.Size = new System.Drawing.Size(15, 15);
            this.pictInfoPlayMelody.TabIndex = 11;
            this.pictInfoPlayMelody.TabStop = false;
            // 
            // unitMelodyVolume
            // 
            this.unitMelodyVolume.AutoSize = true;
            this.unitMelodyVolume.Location = new System.Drawing.Point(249, 225);
            this.unitMelodyVolume.Name = "unitMelodyVolume";
            this.unitMelodyVolume.Size = new System.Drawing.Size(10, 13);
            this.unitMelodyVolume.TabIndex = 12;
            this.unitMelodyVolume.Tag = "UNIT_MUSICCONTROL3CFG_INPUT01VOLUME";
            this.unitMelodyVolume.Text = "-";
            // 
            // txtZeroIsDirect
            // 
            this.txtZeroIsDirect.AutoSize = true;
            this.txtZeroIsDirect.Location = new System.Drawing.Point(280, 100);
            this.txtZeroIsDirect.Name = "txtZeroIsDirect";
            this.txtZeroIsDirect.Size = new System.Drawing.Size(57, 13);
            this.txtZeroIsDirect.TabIndex = 13;
            this.txtZeroIsDirect.Text = "(0 = direct)";
            // 
            // txtZeroIsOff
            // 
            this.txtZeroIsOff.AutoSize = true;
            this.txtZeroIsOff.Location = new System.Drawing.Point(280, 125);
            this.txtZeroIsOff.Name = "txtZeroIsOff";
            this.txtZeroIsOff.Size = new System.Drawing.Size(43, 13);
            this.txtZeroIsOff.TabIndex = 14;
            this.txtZeroIsOff.Text = "(0 = off)";
            // 
            // lnkLblBlockPhone
            // 
            this.lnkLblBlockPhone.AutoSize = true;
            this.lnkLblBlockPhone.Location = new System.Drawing.Point(249, 75);
            this.lnkLblBlockPhone.Name = "lnkLblBlockPhone";
            this.lnkLblBlockPhone.Size = new System.Drawing.Size(274, 13);
            this.lnkLblBlockPhone.TabIndex = 15;
            this.lnkLblBlockPhone.TabStop = true;
            this.lnkLblBlockPhone.Text = "For the settings for blocking phone go to Tabpage Radio";
            this.lnkLblBlockPhone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // tabPageMusicControl3Inputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnkLblBlockPhone);
            this.Controls.Add(this.txtZeroIsOff);
            this.Controls.Add(this.txtZeroIsDirect);
            this.Controls.Add(this.unitMelodyVolume);
            this.Controls.Add(this.pictInfoPlayMelody);
            this.Controls.Add(this.btnPlayMelody);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numVolume);
            this.Controls.Add(this.txtBoxDriveTime);
            this.Controls.Add(this.txtBoxRepeatAfter);
            this.Controls.Add(this.txtBoxReportAfter);
            this.Controls.Add(this.cmbMelody);
            this.Controls.Add(this.cmbRelay2);
            this.Controls.Add(this.cmbRelay1);
            this.Controls.Add(this.cmbFunction);
            this.Controls.Add(this.txtDriveRelais2);
            this.Controls.Add(this.txtDriveRelais1);
            this.Controls.Add(this.txtVolume);
            this.Controls.Add(this.txtMelody);
            this.Controls.Add(this.txtDrivetime);
            this.Controls.Add(this.txtRepeatRepeatAfter);
            this.Controls.Add(this.txtReportInputAfter);
            this.Controls.Add(this.txtFunction);
            this.Controls.Add(this.txtBoxInputName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.ucGroupBoxSelect1);
            this.Name = "tabPageMusicControl3Inputs";
            this.Size = new System.Drawing.Size(569, 304);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfoPlayMelody)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TelriTor.Tools.Controls.ucGroupBoxSelect ucGroupBoxSelect1;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.TextBox txtBoxInputName;
        private System.Windows.Forms.Label txtFunction;
        private System.Windows.Forms.Label txtReportInputAfter;
        private System.Windows.Forms.Label txtRepeatRepeatAfter;
        private System.Windows.Forms.Label txtDrivetime;
        private System.Windows.Forms.Label txtMelody;
        private System.Windows.Forms.Label txtVolume;
        private System.Windows.Forms.Label txtDriveRelais1;
        private System.Windows.Forms.Label txtDriveRelais2;
        private System.Windows.Forms.ComboBox cmbFunction;
        private System.Windows.Forms.ComboBox cmbMelody;
        private System.Windows.Forms.ComboBox cmbRelay1;
        private System.Windows.Forms.ComboBox cmbRelay2;
        private System.Windows.Forms.TextBox txtBoxReportAfter;
        private System.Windows.Forms.TextBox txtBoxRepeatAfter;
        private System.Windows.Forms.TextBox txtBoxDriveTime;
        private System.Windows.Forms.NumericUpDown numVolume;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPlayMelody;
        private System.Windows.Forms.PictureBox pictInfoPlayMelody;
        private System.Windows.Forms.Label unitMelodyVolume;
        private System.Windows.Forms.Label txtZeroIsDirect;
        private System.Windows.Forms.Label txtZeroIsOff;
        private System.Windows.Forms.LinkLabel lnkLblBlockPhone;
    }
}
