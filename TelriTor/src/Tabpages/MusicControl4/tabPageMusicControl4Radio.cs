/*
 * A WinForms tab page that shows volume settings and a mute toggle for the selected unit. The mute
 * state lives in muteActive. Open clears it, RequestStatus asks the unit for it on link 7192, and
 * ProcessMessage sets it from the unit's replies on that link. TimerTick relabels the button from
 * it. A click sends the opposite state on the same link, so the label changes only after the
 * unit's reply updates muteActive.
 */
using TelriTor.Communication;
using TelriTor.Tools.Controls;
using System;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace TelriTor.Tabpages.MusicControl4 {
    /// <summary>
    /// Tabpage for sound settings
    /// </summary>
    public class tabPageMusicControl4Radio : GarrevexUserControl {
        /// <summary>
        /// Holds the unit's last reported mute state; the click handler never sets it directly.
        /// </summary>
        private bool muteActive;
        private System.ComponentModel.IContainer components;
        private GroupBox grpVolume;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown1;
        private Label txtMuteMusicVolume;
        private Label txtMusicVolume;
        private Label txtTotalVolume;
        private Label label1;
        private TextBox textBox1;
        private Label txtMuteTimeMusic;
        private Button btnMute;

        public tabPageMusicControl4Radio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When the tabpage is opened
        /// </summary>
        public override void Open() {
            base.Open();
            // The page assumes the unit is unmuted until the unit answers a status request.
            muteActive = false;
        }

        /// <summary>
        /// Demand a status update from the unit
        /// </summary>
        public override void RequestStatus() {
            // The status query sends payload 0x02, unlike the 0x00 and 0x01 values that the click
            // handler sends on the same link.
            base.RequestStatus();
            //Request Mute status
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 7192, new byte[] {0x02}));
        }

        /// <summary>
        /// Update the tabpage
        /// </summary>
        public override void TimerTick() {
            base.TimerTick();
            if (muteActive) {
                btnMute.SetText(Translation.Interpreter.GetTranslation("txtStop"));
            }
            else {
                btnMute.SetText(Translation.Interpreter.GetTranslation("txtMute"));
            }
        }

        /// <summary>
        /// Process information coming from the unit
        /// </summary>
        /// <param name="message">Information sent from the unit</param>
        /// <returns>If the information was used or not</returns>
        protected override bool ProcessMessage(GarrevexMessage message) {
            int link = message.Link;
            // Only the first data byte is read, and any nonzero value counts as muted; null data
            // leaves the state unchanged.
            if (link == 7192)
                if (message.Data != null)
                    muteActive = (message.Data[0] != 0);
            // The message always reaches the base class, even after it is used here, so the base
            // decides the return value.
            return base.ProcessMessage(message);
        }

        /// <summary>
        /// Mute or unmute the music on the unit
        /// </summary>
        /// <param name="sender">Button that was pressed</param>
        /// <param name="e">Arguments</param>
        private void btnMute_Click(object sender, EventArgs e) {
            // Sends the inverse of the known state: when muted it sends 0x00, otherwise 0x01.
            byte[] byteMute = new byte[1] {0x01};
            if (muteActive)
                byteMute[0] = 0x00;
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice,7192,byteMute));
        }       

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.grpVolume = new GroupBox();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.txtMuteTimeMusic = new Label();
            this.numericUpDown3 = new NumericUpDown();
            this.numericUpDown2 = new NumericUpDown();
            this.numericUpDown1 = new NumericUpDown();
            this.txtMuteMusicVolume = new Label();
            this.txtMusicVolume = new Label();
            this.txtTotalVolume = new Label();
            this.btnMute = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpVolume
            // 
            this.grpVolume.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpVolume.Controls.Add(this.btnMute);
            this.grpVolume.Controls.Add(this.label1);
            this.grpVolume.Controls.Add(this.textBox1);
            this.grpVolume.Controls.Add(this.txtMuteTimeMusic);
            this.grpVolume.Controls.Add(this.numericUpDown3);
            this.grpVolume.Controls.Add(this.numericUpDown2);
            this.grpVolume.Controls.Add(this.numericUpDown1);
            this.grpVolume.Controls.Add(this.txtMuteMusicVolume);
            this.grpVolume.Controls.Add(this.txtMusicVolume);
            this.grpVolume.Controls.Add(this.txtTotalVolume);
            this.grpVolume.Location = new Point(0, 0);
            this.grpVolume.Name = "grpVolume";
            this.grpVolume.Size = new Size(397, 274);
            this.grpVolume.TabIndex = 0;
            this.grpVolume.TabStop = false;
            this.grpVolume.Text = "Volume";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(220, 100);
            this.label1.Name = "label1";
            this.label1.Size = new Size(10, 13);
            this.label1.TabIndex = 4;
            this.label1.Tag = "UNIT_MUSICCONTROL4CFG_MUTETIMEMUSIC";
            this.label1.Text = "-";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(154, 97);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(60, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Tag = "LINK_MUSICCONTROL4CFG_MUTETIMEMUSIC";
            // 
            // txtMuteTimeMusic
            // 
            this.txtMuteTimeMusic.AutoSize = true;
            this.txtMuteTimeMusic.Location = new Point(20, 100);
            this.txtMuteTimeMusic.Name = "txtMuteTimeMusic";
            this.txtMuteTimeMusic.Size = new Size(83, 13);
            this.txtMuteTimeMusic.TabIndex = 2;
            this.txtMuteTimeMusic.Text = "Mute time music";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new Point(154, 73);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new Size(60, 20);
            this.numericUpDown3.TabIndex = 1;
            this.numericUpDown3.Tag = "LINK_MUSICCONTROL4CFG_VOLUMEMUTEMUSIC";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new Point(154, 48);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(60, 20);
            this.numericUpDown2.TabIndex = 1;
            this.numericUpDown2.Tag = "LINK_MUSICCONTROL4CFG_VOLUMEMUSIC";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(154, 23);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(60, 20);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Tag = "LINK_MUSICCONTROL4CFG_VOLUMEMAX";
            // 
            // txtMuteMusicVolume
            // 
            this.txtMuteMusicVolume.AutoSize = true;
            this.txtMuteMusicVolume.Location = new Point(20, 75);
            this.txtMuteMusicVolume.Name = "txtMuteMusicVolume";
            this.txtMuteMusicVolume.Size = new Size(98, 13);
            this.txtMuteMusicVolume.TabIndex = 0;
            this.txtMuteMusicVolume.Tag = "";
            this.txtMuteMusicVolume.Text = "Music mute volume";
            // 
            // txtMusicVolume
            // 
            this.txtMusicVolume.AutoSize = true;
            this.txtMusicVolume.Location = new Point(20, 50);
            this.txtMusicVolume.Name = "txtMusicVolume";
            this.txtMusicVolume.Size = new Size(72, 13);
            this.txtMusicVolume.TabIndex = 0;
            this.txtMusicVolume.Tag = "";
            this.txtMusicVolume.Text = "Music volume";
            // 
            // txtTotalVolume
            // 
            this.txtTotalVolume.AutoSize = true;
            this.txtTotalVolume.Location = new Point(20, 25);
            this.txtTotalVolume.Name = "txtTotalVolume";
            this.txtTotalVolume.Size = new Size(68, 13);
            this.txtTotalVolume.TabIndex = 0;
            this.txtTotalVolume.Text = "Total volume";
            // 
            // btnMute
            // 
            this.btnMute.Location = new Point(280, 95);
            this.btnMute.Name = "btnMute";
            this.btnMute.Size = new Size(75, 23);
            this.btnMute.TabIndex = 5;
            this.btnMute.Text = "Mute";
            this.btnMute.UseVisualStyleBackColor = true;
            this.btnMute.Click += new EventHandler(this.btnMute_Click);
            // 
            // tabPageMusicControl4Radio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpVolume);
            this.Name = "tabPageMusicControl4Radio";
            this.Size = new Size(400, 274);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpVolume.ResumeLayout(false);
            this.grpVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
