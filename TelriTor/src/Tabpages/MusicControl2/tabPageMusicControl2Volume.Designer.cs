namespace TelriTor.Tabpages.MusicControl2
{
    partial class tabPageMusicControl2Volume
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
            this.grpVolume = new System.Windows.Forms.GroupBox();
            this.tblVolume = new System.Windows.Forms.TableLayoutPanel();
            this.txtVolumeMusic = new System.Windows.Forms.Label();
            this.txtBoxVolumeMusic = new System.Windows.Forms.TextBox();
            this.unitVolumeMusic = new System.Windows.Forms.Label();
            this.txtVolumeMute = new System.Windows.Forms.Label();
            this.txtBoxVolumeMute = new System.Windows.Forms.TextBox();
            this.unitVolumeMute = new System.Windows.Forms.Label();
            this.txtVolumeIntercom = new System.Windows.Forms.Label();
            this.txtBoxVolumeIntercom = new System.Windows.Forms.TextBox();
            this.unitVolumeIntercom = new System.Windows.Forms.Label();
            this.txtVolumePhoneBell = new System.Windows.Forms.Label();
            this.txtBoxVolumePhoneBell = new System.Windows.Forms.TextBox();
            this.unitVolumePhoneBell = new System.Windows.Forms.Label();
            this.txtVolumeAlarm = new System.Windows.Forms.Label();
            this.txtBoxVolumeAlarm = new System.Windows.Forms.TextBox();
            this.unitVolumeAlarm = new System.Windows.Forms.Label();
            this.txtVolumeMax = new System.Windows.Forms.Label();
            this.txtBoxVolumeMax = new System.Windows.Forms.TextBox();
            this.unitVolumeMax = new System.Windows.Forms.Label();
            this.grpMute = new System.Windows.Forms.GroupBox();
            this.tblMute = new System.Windows.Forms.TableLayoutPanel();
            this.txtMuteTimeMusic = new System.Windows.Forms.Label();
            this.txtBoxMuteTimeMusic = new System.Windows.Forms.TextBox();
            this.unitMuteTimeMusic = new System.Windows.Forms.Label();
            this.txtMuteTimeAlarm = new System.Windows.Forms.Label();
            this.txtBoxMuteTimeAlarm = new System.Windows.Forms.TextBox();
            this.unitMuteTimeAlarm = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpVolume.SuspendLayout();
            this.tblVolume.SuspendLayout();
            this.grpMute.SuspendLayout();
            this.tblMute.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpVolume, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpMute, 0, 1);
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
            // grpVolume
            //
            this.grpVolume.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpVolume.AutoSize = true;
            this.grpVolume.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpVolume.Controls.Add(this.tblVolume);
            this.grpVolume.Name = "grpVolume";
            this.grpVolume.TabIndex = 0;
            this.grpVolume.TabStop = false;
            this.grpVolume.Text = "Volume";
            //
            // tblVolume
            //
            this.tblVolume.AutoSize = true;
            this.tblVolume.ColumnCount = 3;
            this.tblVolume.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblVolume.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblVolume.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblVolume.Controls.Add(this.txtVolumeMusic, 0, 0);
            this.tblVolume.Controls.Add(this.txtBoxVolumeMusic, 1, 0);
            this.tblVolume.Controls.Add(this.unitVolumeMusic, 2, 0);
            this.tblVolume.Controls.Add(this.txtVolumeMute, 0, 1);
            this.tblVolume.Controls.Add(this.txtBoxVolumeMute, 1, 1);
            this.tblVolume.Controls.Add(this.unitVolumeMute, 2, 1);
            this.tblVolume.Controls.Add(this.txtVolumeIntercom, 0, 2);
            this.tblVolume.Controls.Add(this.txtBoxVolumeIntercom, 1, 2);
            this.tblVolume.Controls.Add(this.unitVolumeIntercom, 2, 2);
            this.tblVolume.Controls.Add(this.txtVolumePhoneBell, 0, 3);
            this.tblVolume.Controls.Add(this.txtBoxVolumePhoneBell, 1, 3);
            this.tblVolume.Controls.Add(this.unitVolumePhoneBell, 2, 3);
            this.tblVolume.Controls.Add(this.txtVolumeAlarm, 0, 4);
            this.tblVolume.Controls.Add(this.txtBoxVolumeAlarm, 1, 4);
            this.tblVolume.Controls.Add(this.unitVolumeAlarm, 2, 4);
            this.tblVolume.Controls.Add(this.txtVolumeMax, 0, 5);
            this.tblVolume.Controls.Add(this.txtBoxVolumeMax, 1, 5);
            this.tblVolume.Controls.Add(this.unitVolumeMax, 2, 5);
            this.tblVolume.Location = new System.Drawing.Point(6, 19);
            this.tblVolume.Name = "tblVolume";
            this.tblVolume.RowCount = 6;
            this.tblVolume.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVolume.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVolume.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVolume.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVolume.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVolume.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVolume.Size = new System.Drawing.Size(332, 204);
            this.tblVolume.TabIndex = 0;
            //
            // grpMute
            //
            this.grpMute.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpMute.AutoSize = true;
            this.grpMute.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpMute.Controls.Add(this.tblMute);
            this.grpMute.Name = "grpMute";
            this.grpMute.TabIndex = 1;
            this.grpMute.TabStop = false;
            this.grpMute.Text = "Mute";
            //
            // tblMute
            //
            this.tblMute.AutoSize = true;
            this.tblMute.ColumnCount = 3;
            this.tblMute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblMute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblMute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblMute.Controls.Add(this.txtMuteTimeMusic, 0, 0);
            this.tblMute.Controls.Add(this.txtBoxMuteTimeMusic, 1, 0);
            this.tblMute.Controls.Add(this.unitMuteTimeMusic, 2, 0);
            this.tblMute.Controls.Add(this.txtMuteTimeAlarm, 0, 1);
            this.tblMute.Controls.Add(this.txtBoxMuteTimeAlarm, 1, 1);
            this.tblMute.Controls.Add(this.unitMuteTimeAlarm, 2, 1);
            this.tblMute.Location = new System.Drawing.Point(6, 19);
            this.tblMute.Name = "tblMute";
            this.tblMute.RowCount = 2;
            this.tblMute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMute.Size = new System.Drawing.Size(368, 74);
            this.tblMute.TabIndex = 0;
            //
            // txtVolumeMusic
            //
            this.txtVolumeMusic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVolumeMusic.AutoSize = true;
            this.txtVolumeMusic.Name = "txtVolumeMusic";
            this.txtVolumeMusic.TabIndex = 1;
            this.txtVolumeMusic.Text = "Music";
            //
            // txtBoxVolumeMusic
            //
            this.txtBoxVolumeMusic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxVolumeMusic.Size = new System.Drawing.Size(60, 20);
            this.txtBoxVolumeMusic.Name = "txtBoxVolumeMusic";
            this.txtBoxVolumeMusic.TabIndex = 2;
            this.txtBoxVolumeMusic.Tag = "LINK_MUSICCTRLCFG_VOLUMEMUSIC";
            //
            // unitVolumeMusic
            //
            this.unitVolumeMusic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitVolumeMusic.AutoSize = true;
            this.unitVolumeMusic.Text = "";
            this.unitVolumeMusic.Name = "unitVolumeMusic";
            this.unitVolumeMusic.TabIndex = 3;
            this.unitVolumeMusic.Tag = "UNIT_MUSICCTRLCFG_VOLUMEMUSIC";
            //
            // txtVolumeMute
            //
            this.txtVolumeMute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVolumeMute.AutoSize = true;
            this.txtVolumeMute.Name = "txtVolumeMute";
            this.txtVolumeMute.TabIndex = 4;
            this.txtVolumeMute.Text = "Music muted";
            //
            // txtBoxVolumeMute
            //
            this.txtBoxVolumeMute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxVolumeMute.Size = new System.Drawing.Size(60, 20);
            this.txtBoxVolumeMute.Name = "txtBoxVolumeMute";
            this.txtBoxVolumeMute.TabIndex = 5;
            this.txtBoxVolumeMute.Tag = "LINK_MUSICCTRLCFG_VOLUMEMUTE";
            //
            // unitVolumeMute
            //
            this.unitVolumeMute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitVolumeMute.AutoSize = true;
            this.unitVolumeMute.Text = "";
            this.unitVolumeMute.Name = "unitVolumeMute";
            this.unitVolumeMute.TabIndex = 6;
            this.unitVolumeMute.Tag = "UNIT_MUSICCTRLCFG_VOLUMEMUTE";
            //
            // txtVolumeIntercom
            //
            this.txtVolumeIntercom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVolumeIntercom.AutoSize = true;
            this.txtVolumeIntercom.Name = "txtVolumeIntercom";
            this.txtVolumeIntercom.TabIndex = 7;
            this.txtVolumeIntercom.Text = "Intercom";
            //
            // txtBoxVolumeIntercom
            //
            this.txtBoxVolumeIntercom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxVolumeIntercom.Size = new System.Drawing.Size(60, 20);
            this.txtBoxVolumeIntercom.Name = "txtBoxVolumeIntercom";
            this.txtBoxVolumeIntercom.TabIndex = 8;
            this.txtBoxVolumeIntercom.Tag = "LINK_MUSICCTRLCFG_VOLUMEINTERCOM";
            //
            // unitVolumeIntercom
            //
            this.unitVolumeIntercom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitVolumeIntercom.AutoSize = true;
            this.unitVolumeIntercom.Text = "";
            this.unitVolumeIntercom.Name = "unitVolumeIntercom";
            this.unitVolumeIntercom.TabIndex = 9;
            this.unitVolumeIntercom.Tag = "UNIT_MUSICCTRLCFG_VOLUMEINTERCOM";
            //
            // txtVolumePhoneBell
            //
            this.txtVolumePhoneBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVolumePhoneBell.AutoSize = true;
            this.txtVolumePhoneBell.Name = "txtVolumePhoneBell";
            this.txtVolumePhoneBell.TabIndex = 10;
            this.txtVolumePhoneBell.Text = "Phone bell";
            //
            // txtBoxVolumePhoneBell
            //
            this.txtBoxVolumePhoneBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxVolumePhoneBell.Size = new System.Drawing.Size(60, 20);
            this.txtBoxVolumePhoneBell.Name = "txtBoxVolumePhoneBell";
            this.txtBoxVolumePhoneBell.TabIndex = 11;
            this.txtBoxVolumePhoneBell.Tag = "LINK_MUSICCTRLCFG_VOLUMEPHONEBELL";
            //
            // unitVolumePhoneBell
            //
            this.unitVolumePhoneBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitVolumePhoneBell.AutoSize = true;
            this.unitVolumePhoneBell.Text = "";
            this.unitVolumePhoneBell.Name = "unitVolumePhoneBell";
            this.unitVolumePhoneBell.TabIndex = 12;
            this.unitVolumePhoneBell.Tag = "UNIT_MUSICCTRLCFG_VOLUMEPHONEBELL";
            //
            // txtVolumeAlarm
            //
            this.txtVolumeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVolumeAlarm.AutoSize = true;
            this.txtVolumeAlarm.Name = "txtVolumeAlarm";
            this.txtVolumeAlarm.TabIndex = 13;
            this.txtVolumeAlarm.Text = "Alarm";
            //
            // txtBoxVolumeAlarm
            //
            this.txtBoxVolumeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxVolumeAlarm.Size = new System.Drawing.Size(60, 20);
            this.txtBoxVolumeAlarm.Name = "txtBoxVolumeAlarm";
            this.txtBoxVolumeAlarm.TabIndex = 14;
            this.txtBoxVolumeAlarm.Tag = "LINK_MUSICCTRLCFG_VOLUMEALARM";
            //
            // unitVolumeAlarm
            //
            this.unitVolumeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitVolumeAlarm.AutoSize = true;
            this.unitVolumeAlarm.Text = "";
            this.unitVolumeAlarm.Name = "unitVolumeAlarm";
            this.unitVolumeAlarm.TabIndex = 15;
            this.unitVolumeAlarm.Tag = "UNIT_MUSICCTRLCFG_VOLUMEALARM";
            //
            // txtVolumeMax
            //
            this.txtVolumeMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVolumeMax.AutoSize = true;
            this.txtVolumeMax.Name = "txtVolumeMax";
            this.txtVolumeMax.TabIndex = 16;
            this.txtVolumeMax.Text = "Maximum";
            //
            // txtBoxVolumeMax
            //
            this.txtBoxVolumeMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxVolumeMax.Size = new System.Drawing.Size(60, 20);
            this.txtBoxVolumeMax.Name = "txtBoxVolumeMax";
            this.txtBoxVolumeMax.TabIndex = 17;
            this.txtBoxVolumeMax.Tag = "LINK_MUSICCTRLCFG_VOLUMEMAX";
            //
            // unitVolumeMax
            //
            this.unitVolumeMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitVolumeMax.AutoSize = true;
            this.unitVolumeMax.Text = "";
            this.unitVolumeMax.Name = "unitVolumeMax";
            this.unitVolumeMax.TabIndex = 18;
            this.unitVolumeMax.Tag = "UNIT_MUSICCTRLCFG_VOLUMEMAX";
            //
            // txtMuteTimeMusic
            //
            this.txtMuteTimeMusic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMuteTimeMusic.AutoSize = true;
            this.txtMuteTimeMusic.Name = "txtMuteTimeMusic";
            this.txtMuteTimeMusic.TabIndex = 19;
            this.txtMuteTimeMusic.Text = "Mute time music";
            //
            // txtBoxMuteTimeMusic
            //
            this.txtBoxMuteTimeMusic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMuteTimeMusic.Size = new System.Drawing.Size(60, 20);
            this.txtBoxMuteTimeMusic.Name = "txtBoxMuteTimeMusic";
            this.txtBoxMuteTimeMusic.TabIndex = 20;
            this.txtBoxMuteTimeMusic.Tag = "LINK_MUSICCTRLCFG_MUTETIMEMUSIC";
            //
            // unitMuteTimeMusic
            //
            this.unitMuteTimeMusic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitMuteTimeMusic.AutoSize = true;
            this.unitMuteTimeMusic.Text = "";
            this.unitMuteTimeMusic.Name = "unitMuteTimeMusic";
            this.unitMuteTimeMusic.TabIndex = 21;
            this.unitMuteTimeMusic.Tag = "UNIT_MUSICCTRLCFG_MUTETIMEMUSIC";
            //
            // txtMuteTimeAlarm
            //
            this.txtMuteTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMuteTimeAlarm.AutoSize = true;
            this.txtMuteTimeAlarm.Name = "txtMuteTimeAlarm";
            this.txtMuteTimeAlarm.TabIndex = 22;
            this.txtMuteTimeAlarm.Text = "Mute time alarm";
            //
            // txtBoxMuteTimeAlarm
            //
            this.txtBoxMuteTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMuteTimeAlarm.Size = new System.Drawing.Size(60, 20);
            this.txtBoxMuteTimeAlarm.Name = "txtBoxMuteTimeAlarm";
            this.txtBoxMuteTimeAlarm.TabIndex = 23;
            this.txtBoxMuteTimeAlarm.Tag = "LINK_MUSICCTRLCFG_MUTETIMEALARM";
            //
            // unitMuteTimeAlarm
            //
            this.unitMuteTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitMuteTimeAlarm.AutoSize = true;
            this.unitMuteTimeAlarm.Text = "";
            this.unitMuteTimeAlarm.Name = "unitMuteTimeAlarm";
            this.unitMuteTimeAlarm.TabIndex = 24;
            this.unitMuteTimeAlarm.Tag = "UNIT_MUSICCTRLCFG_MUTETIMEALARM";
            //
            // tabPageMusicControl2Volume
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl2Volume";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblMute.ResumeLayout(false);
            this.tblMute.PerformLayout();
            this.grpMute.ResumeLayout(false);
            this.grpMute.PerformLayout();
            this.tblVolume.ResumeLayout(false);
            this.tblVolume.PerformLayout();
            this.grpVolume.ResumeLayout(false);
            this.grpVolume.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpVolume;
        private System.Windows.Forms.TableLayoutPanel tblVolume;
        private System.Windows.Forms.Label txtVolumeMusic;
        private System.Windows.Forms.TextBox txtBoxVolumeMusic;
        private System.Windows.Forms.Label unitVolumeMusic;
        private System.Windows.Forms.Label txtVolumeMute;
        private System.Windows.Forms.TextBox txtBoxVolumeMute;
        private System.Windows.Forms.Label unitVolumeMute;
        private System.Windows.Forms.Label txtVolumeIntercom;
        private System.Windows.Forms.TextBox txtBoxVolumeIntercom;
        private System.Windows.Forms.Label unitVolumeIntercom;
        private System.Windows.Forms.Label txtVolumePhoneBell;
        private System.Windows.Forms.TextBox txtBoxVolumePhoneBell;
        private System.Windows.Forms.Label unitVolumePhoneBell;
        private System.Windows.Forms.Label txtVolumeAlarm;
        private System.Windows.Forms.TextBox txtBoxVolumeAlarm;
        private System.Windows.Forms.Label unitVolumeAlarm;
        private System.Windows.Forms.Label txtVolumeMax;
        private System.Windows.Forms.TextBox txtBoxVolumeMax;
        private System.Windows.Forms.Label unitVolumeMax;
        private System.Windows.Forms.GroupBox grpMute;
        private System.Windows.Forms.TableLayoutPanel tblMute;
        private System.Windows.Forms.Label txtMuteTimeMusic;
        private System.Windows.Forms.TextBox txtBoxMuteTimeMusic;
        private System.Windows.Forms.Label unitMuteTimeMusic;
        private System.Windows.Forms.Label txtMuteTimeAlarm;
        private System.Windows.Forms.TextBox txtBoxMuteTimeAlarm;
        private System.Windows.Forms.Label unitMuteTimeAlarm;
    }
}
