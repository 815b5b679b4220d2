/*
 * A WinForms tab page for a MusicControl3 device that shows volume settings and phone-via-radio
 * settings, and lets the user preview a melody. A status request asks the device for the preview
 * melody and both relay drive settings. Replies for the relay settings enable or disable the
 * matching combo box, and any other link is passed to the base class. The play button switches
 * between startPlay and stopPlay, which share the playingMelody flag and the swPlayMelody
 * stopwatch. TimerTick ends a preview once it has run past 11 seconds, and Close stops playback
 * before closing.
 */
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using TelriTor.Communication;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TelriTor.Tabpages.MusicControl3
{
    public class tabPageMusicControl3Radio : GarrevexUserControl
    {
        /// <summary>
        /// True from startPlay until stopPlay, and decides which of the two the play button calls
        /// next.
        /// </summary>
        private bool playingMelody = false;
        /// <summary>
        /// Times the running preview for TimerTick; it is idle whenever no preview is playing.
        /// </summary>
        private Stopwatch swPlayMelody = new Stopwatch();

        public tabPageMusicControl3Radio()
        {
            InitializeComponent();

            // The system information icon is scaled to 15x15 so it matches the size of the picture
            // box.
            pictInfoPlayMelody.Image = ResizeBitmap(System.Drawing.SystemIcons.Information.ToBitmap(), 15, 15);
        }

        public override void Translate()
        {
            base.Translate();

            // Setting the tooltip here means it is refreshed with the current language each time
            // the page is translated.
            toolTip.SetToolTip(pictInfoPlayMelody, Interpreter.GetTranslation("txtMC3PlayMelodyExtraInfo"));
        }
        public override void RequestStatus()
        {
            base.RequestStatus();

            // The reply to the preview-melody request is accepted in ProcessMessage but not acted
            // on.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_GETPREVIEWMELODY));
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE));
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE));
        }
        public override bool Close()
        {
            // stopPlay always sends a stop request, even if no preview is playing.
            stopPlay();
            return base.Close();
        }
        /// <summary>
        /// used to check if the melody playback has timed out
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();

            // The check only runs on a timer tick, so a preview stops at the first tick after
            // 11000 ms. With ticks one second apart, for example, it stops at about 12 s.
            if (swPlayMelody.IsRunning && swPlayMelody.ElapsedMilliseconds > 11000)
                stopPlay();
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {
                // Handled here and ends with true, so the base class never sees this reply.
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_GETPREVIEWMELODY:
                    break;

                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE:

                    // An empty or missing payload leaves the combo box's enabled state as it was.
                    if (message.Data == null || message.Data.Length < 1)
                        break;

                    // Only the first byte counts. Any nonzero value disables cmbRelay1 and zero
                    // enables it, so 1 disables the box and 0 enables it.
                    int relay1Enabled = message.Data[0];
                    if (relay1Enabled > 0)
                        ControlFunctions.SetEnabled(cmbRelay1, false);
                    else
                        ControlFunctions.SetEnabled(cmbRelay1, true);
                    break;

                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE:

                    if (message.Data == null || message.Data.Length < 1)
                        break;

                    int relay2Enabled = message.Data[0];
                    if (relay2Enabled > 0)
                        ControlFunctions.SetEnabled(cmbRelay2, false);
                    else
                        ControlFunctions.SetEnabled(cmbRelay2, true);
                    break;

                default:
                    // Links not listed here return whatever the base handler returns.
                    return base.ProcessMessage(message);
            }

            return true;
        }
        /// <summary>
        /// Sets the flag and the Stop caption first, then sends the start request and starts the
        /// stopwatch for the timeout check.
        /// </summary>
        private void startPlay(int melodyNr, int volume)
        {
            playingMelody = true;
            ControlFunctions.SetText(btnPlayMelody, Interpreter.GetTranslation("txtStop"));

            GarrevexMessage message = new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STARTPREVIEWMELODY);
            // Both values are cast to byte, so they wrap modulo 256. For example, a volume of 300
            // is sent as 44.
            message.Data = new byte[2];
            message.Data[0] = (byte)melodyNr;
            message.Data[1] = (byte)volume;

            NetworkInterface.Send(message, false);

            // Timing starts only after the request is sent, so the 11-second limit counts from
            // here.
            swPlayMelody.Start();
        }
        private void stopPlay()
        {
            playingMelody = false;
            // Reset both stops and zeroes the stopwatch, so TimerTick's IsRunning check stays
            // false until the next startPlay.
            swPlayMelody.Reset();

            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STOPPREVIEWMELODY));

            ControlFunctions.SetText(btnPlayMelody, Interpreter.GetTranslation("txtPlay"));
        }

        private void btnPlayMelody_Click(object sender, EventArgs e)
        {
            // The toggle follows playingMelody, not the button caption.
            if (playingMelody)
                stopPlay();
            else
                startPlay(cmbMelody.SelectedIndex, (int)numVolume.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated Code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpVolume;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label unitMelodyVolume;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label txtMuteVolume;
        private System.Windows.Forms.Label txtMusicVolume;
        private System.Windows.Forms.Label txtMaxVolume;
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
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label txtPhoneSignalViaRadio;
        private System.Windows.Forms.GroupBox grpMaximumVolume;
        private System.Windows.Forms.Label txtNoteMaximumVolume;

        /// <summary>
        /// The table has two equal columns. Its first row is fixed at 110 px and holds the volume
        /// and maximum-volume groups side by side. The second row takes the remaining height and
        /// holds the phone group, which spans both columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpPhoneViaRadio = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.txtPhoneSignalViaRadio = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictInfoPlayMelody = new System.Windows.Forms.PictureBox();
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
            this.grpVolume = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.unitMelodyVolume = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.txtMuteVolume = new System.Windows.Forms.Label();
            this.txtMusicVolume = new System.Windows.Forms.Label();
            this.txtMaxVolume = new System.Windows.Forms.Label();
            this.grpMaximumVolume = new System.Windows.Forms.GroupBox();
            this.txtNoteMaximumVolume = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPhoneViaRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfoPlayMelody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).BeginInit();
            this.grpVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.grpMaximumVolume.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.grpPhoneViaRadio, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpVolume, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpMaximumVolume, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(597, 295);
            this.tableLayoutPanel1.TabIndex = 0;
            this.grpPhoneViaRadio.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.tableLayoutPanel1.SetColumnSpan(this.grpPhoneViaRadio, 2);
            this.grpPhoneViaRadio.Controls.Add(this.comboBox6);
            this.grpPhoneViaRadio.Controls.Add(this.txtPhoneSignalViaRadio);
            this.grpPhoneViaRadio.Controls.Add(this.label5);
            this.grpPhoneViaRadio.Controls.Add(this.pictInfoPlayMelody);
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
            this.grpPhoneViaRadio.Size = new System.Drawing.Size(591, 179);
            this.grpPhoneViaRadio.TabIndex = 3;
            this.grpPhoneViaRadio.TabStop = false;
            this.grpPhoneViaRadio.Text = "Phone viaRadio";
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(193, 22);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(100, 21);
            this.comboBox6.TabIndex = 25;
            this.comboBox6.Tag = "LINK_MUSICCONTROL3CFG_BOOLPHONESOUNDTORADIO";
            this.txtPhoneSignalViaRadio.AutoSize = true;
            this.txtPhoneSignalViaRadio.Location = new System.Drawing.Point(20, 25);
            this.txtPhoneSignalViaRadio.Name = "txtPhoneSignalViaRadio";
            this.txtPhoneSignalViaRadio.Size = new System.Drawing.Size(116, 13);
            this.txtPhoneSignalViaRadio.TabIndex = 24;
            this.txtPhoneSignalViaRadio.Text = "Phone signal via Radio";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(299, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 23;
            this.label5.Tag = "UNIT_MUSICCONTROL3CFG_PHONEBELLVOLUME";
            this.label5.Text = "-";
            this.pictInfoPlayMelody.Location = new System.Drawing.Point(410, 50);
            this.pictInfoPlayMelody.Name = "pictInfoPlayMelody";
            this.pictInfoPlayMelody.Size = new System.Drawing.Size(15, 15);
            this.pictInfoPlayMelody.TabIndex = 22;
            this.pictInfoPlayMelody.TabStop = false;
            this.btnPlayMelody.Location = new System.Drawing.Point(329, 45);
            this.btnPlayMelody.Name = "btnPlayMelody";
            this.btnPlayMelody.Size = new System.Drawing.Size(75, 23);
            this.btnPlayMelody.TabIndex = 5;
            this.btnPlayMelody.Text = "Play";
            this.btnPlayMelody.UseVisualStyleBackColor = true;
            this.btnPlayMelody.Click += new System.EventHandler(this.btnPlayMelody_Click);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(299, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 21;
            this.label6.Tag = "UNIT_MUSICCONTROL3CFG_PHONEBELLMELODYTIME";
            this.label6.Text = "-";
            this.numVolume.Location = new System.Drawing.Point(193, 98);
            this.numVolume.Name = "numVolume";
            this.numVolume.Size = new System.Drawing.Size(100, 20);
            this.numVolume.TabIndex = 2;
            this.numVolume.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLVOLUME";
            this.textBox4.Location = new System.Drawing.Point(193, 72);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.TabIndex = 0;
            this.textBox4.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLMELODYTIME";
            this.cmbMelody.FormattingEnabled = true;
            this.cmbMelody.Location = new System.Drawing.Point(193, 47);
            this.cmbMelody.Name = "cmbMelody";
            this.cmbMelody.Size = new System.Drawing.Size(130, 21);
            this.cmbMelody.TabIndex = 1;
            this.cmbMelody.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLMELODY";
            this.cmbRelay2.FormattingEnabled = true;
            this.cmbRelay2.Location = new System.Drawing.Point(193, 147);
            this.cmbRelay2.Name = "cmbRelay2";
            this.cmbRelay2.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay2.TabIndex = 4;
            this.cmbRelay2.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE";
            this.cmbRelay1.FormattingEnabled = true;
            this.cmbRelay1.Location = new System.Drawing.Point(193, 122);
            this.cmbRelay1.Name = "cmbRelay1";
            this.cmbRelay1.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay1.TabIndex = 3;
            this.cmbRelay1.Tag = "LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE";
            this.txtDriveRelais2.AutoSize = true;
            this.txtDriveRelais2.Location = new System.Drawing.Point(20, 150);
            this.txtDriveRelais2.Name = "txtDriveRelais2";
            this.txtDriveRelais2.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelais2.TabIndex = 14;
            this.txtDriveRelais2.Text = "Drive relay 2";
            this.txtDriveRelais1.AutoSize = true;
            this.txtDriveRelais1.Location = new System.Drawing.Point(20, 125);
            this.txtDriveRelais1.Name = "txtDriveRelais1";
            this.txtDriveRelais1.Size = new System.Drawing.Size(66, 13);
            this.txtDriveRelais1.TabIndex = 15;
            this.txtDriveRelais1.Text = "Drive relay 1";
            this.txtVolume.AutoSize = true;
            this.txtVolume.Location = new System.Drawing.Point(20, 100);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(42, 13);
            this.txtVolume.TabIndex = 13;
            this.txtVolume.Text = "Volume";
            this.txtMelody.AutoSize = true;
            this.txtMelody.Location = new System.Drawing.Point(20, 50);
            this.txtMelody.Name = "txtMelody";
            this.txtMelody.Size = new System.Drawing.Size(41, 13);
            this.txtMelody.TabIndex = 11;
            this.txtMelody.Text = "Melody";
            this.txtDrivetime.AutoSize = true;
            this.txtDrivetime.Location = new System.Drawing.Point(20, 75);
            this.txtDrivetime.Name = "txtDrivetime";
            this.txtDrivetime.Size = new System.Drawing.Size(51, 13);
            this.txtDrivetime.TabIndex = 12;
            this.txtDrivetime.Text = "Drivetime";
            this.grpVolume.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grpVolume.Controls.Add(this.label2);
            this.grpVolume.Controls.Add(this.label1);
            this.grpVolume.Controls.Add(this.numericUpDown3);
            this.grpVolume.Controls.Add(this.numericUpDown2);
            this.grpVolume.Controls.Add(this.txtMuteVolume);
            this.grpVolume.Controls.Add(this.txtMusicVolume);
            this.grpVolume.Location = new System.Drawing.Point(3, 3);
            this.grpVolume.Name = "grpVolume";
            this.grpVolume.Size = new System.Drawing.Size(292, 104);
            this.grpVolume.TabIndex = 1;
            this.grpVolume.TabStop = false;
            this.grpVolume.Text = "Volume";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(249, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 13;
            this.label2.Tag = "UNIT_MUSICCONTROL3CFG_VOLUMEMUTE";
            this.label2.Text = "-";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(249, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 13;
            this.label1.Tag = "UNIT_MUSICCONTROL3CFG_VOLUMEMUSIC";
            this.label1.Text = "-";
            this.unitMelodyVolume.AutoSize = true;
            this.unitMelodyVolume.Location = new System.Drawing.Point(249, 25);
            this.unitMelodyVolume.Name = "unitMelodyVolume";
            this.unitMelodyVolume.Size = new System.Drawing.Size(10, 13);
            this.unitMelodyVolume.TabIndex = 13;
            this.unitMelodyVolume.Tag = "UNIT_MUSICCONTROL3CFG_VOLUMEMAX";
            this.unitMelodyVolume.Text = "-";
            this.numericUpDown3.Location = new System.Drawing.Point(193, 48);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown3.TabIndex = 2;
            this.numericUpDown3.Tag = "LINK_MUSICCONTROL3CFG_VOLUMEMUTE";
            this.numericUpDown2.Location = new System.Drawing.Point(193, 23);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown2.TabIndex = 1;
            this.numericUpDown2.Tag = "LINK_MUSICCONTROL3CFG_VOLUMEMUSIC";
            this.numericUpDown1.Location = new System.Drawing.Point(193, 23);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown1.TabIndex = 0;
            this.numericUpDown1.Tag = "LINK_MUSICCONTROL3CFG_VOLUMEMAX";
            this.txtMuteVolume.AutoSize = true;
            this.txtMuteVolume.Location = new System.Drawing.Point(20, 50);
            this.txtMuteVolume.Name = "txtMuteVolume";
            this.txtMuteVolume.Size = new System.Drawing.Size(68, 13);
            this.txtMuteVolume.TabIndex = 0;
            this.txtMuteVolume.Text = "Mute volume";
            this.txtMusicVolume.AutoSize = true;
            this.txtMusicVolume.Location = new System.Drawing.Point(20, 25);
            this.txtMusicVolume.Name = "txtMusicVolume";
            this.txtMusicVolume.Size = new System.Drawing.Size(72, 13);
            this.txtMusicVolume.TabIndex = 0;
            this.txtMusicVolume.Text = "Music volume";
            this.txtMaxVolume.AutoSize = true;
            this.txtMaxVolume.Location = new System.Drawing.Point(20, 25);
            this.txtMaxVolume.Name = "txtMaxVolume";
            this.txtMaxVolume.Size = new System.Drawing.Size(88, 13);
            this.txtMaxVolume.TabIndex = 0;
            this.txtMaxVolume.Text = "Maximum volume";
            this.grpMaximumVolume.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grpMaximumVolume.Controls.Add(this.txtNoteMaximumVolume);
            this.grpMaximumVolume.Controls.Add(this.txtMaxVolume);
            this.grpMaximumVolume.Controls.Add(this.numericUpDown1);
            this.grpMaximumVolume.Controls.Add(this.unitMelodyVolume);
            this.grpMaximumVolume.Location = new System.Drawing.Point(301, 3);
            this.grpMaximumVolume.Name = "grpMaximumVolume";
            this.grpMaximumVolume.Size = new System.Drawing.Size(293, 104);
            this.grpMaximumVolume.TabIndex = 4;
            this.grpMaximumVolume.TabStop = false;
            this.grpMaximumVolume.Text = "Maximum volume";
            this.txtNoteMaximumVolume.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.txtNoteMaximumVolume.Location = new System.Drawing.Point(20, 50);
            this.txtNoteMaximumVolume.Name = "txtNoteMaximumVolume";
            this.txtNoteMaximumVolume.Size = new System.Drawing.Size(267, 39);
            this.txtNoteMaximumVolume.TabIndex = 14;
            this.txtNoteMaximumVolume.Text = "This is the maximum volume that the MusicControl sends out";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl3Radio";
            this.Size = new System.Drawing.Size(597, 295);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpPhoneViaRadio.ResumeLayout(false);
            this.grpPhoneViaRadio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfoPlayMelody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).EndInit();
            this.grpVolume.ResumeLayout(false);
            this.grpVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.grpMaximumVolume.ResumeLayout(false);
            this.grpMaximumVolume.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
