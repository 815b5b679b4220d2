/*
 * Builds a settings page for a device's phone-menu options and lets the user test them live. Each
 * option group pairs an input with a unit label, whose Tag holds a LINK_ or UNIT_ key for the base
 * control. The Test buttons each send one message with their own link number. The Play button
 * toggles between sending MELODYSTART, with the chosen melody and volume, and MELODYSTOP. A
 * stopwatch checked in TimerTick ends playback after 11 seconds, and closing the page also sends a
 * stop.
 */
#region Usings
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Tools;
using TelriTor.Translation;
using TelriTor.Tools.Controls;
#endregion

namespace TelriTor.Tabpages.MusicControl3
{
    public class tabPageMusicControl3PhoneMenu : GarrevexUserControl
    {
        /// <summary>
        /// Message link numbers sent to SelectedDevice: three for melody stop, start and state, and
        /// one per tested menu digit.
        /// </summary>
        private const int MELODYSTOP = 19488;
        private const int MELODYSTART = 19489;
        private const int MELODYSTATE = 19490;
        private const int TESTPRESS1 = 19617;
        private const int TESTPRESS2 = 19618;
        private const int TESTPRESS4 = 19620;
        private const int TESTPRESS6 = 19622;
        private const int TESTPRESS7 = 19623;
        private const int TESTPRESS9 = 19625;

        /// <summary>
        /// Decides whether the Play button starts or stops; startPlay and stopPlay are the only
        /// places that change it.
        /// </summary>
        private bool playingMelody;
        /// <summary>
        /// Runs only while a melody plays; TimerTick polls it for the 11-second cutoff.
        /// </summary>
        private Stopwatch swPlayMelody = new Stopwatch();

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private GroupBox groupBox7;
        private GroupBox groupBox9;
        private GroupBox groupBox0;
        private Button btnPlayMelody;
        private Label label2;
        private NumericUpDown numVolume;
        private TextBox textBox4;
        private ComboBox cmbMelody;
        private Label txtIntercomMelodyVolume;
        private Label txtIntercomMelody;
        private Label txtIntercomTime;
        private Label unitUnlockDoor1;
        private TextBox textBox1;
        private Label txtUnlockDoor1;
        private Label label3;
        private Label txtUnlockDoor2;
        private TextBox textBox2;
        private Label label4;
        private TextBox textBox3;
        private Label txtSpeachTime;
        private Label label7;
        private Label txtMuteTimeMusic;
        private TextBox textBox6;
        private Label label5;
        private TextBox textBox5;
        private Label txtMuteTimeAlarms;
        private Label txtHangupPhoneWithZero;
        private NumericUpDown numericUpDown1;
        private Label txtMuteVolume;
        private ComboBox comboBox1;
        private PictureBox pictInfoPlayMelody;
        private Label label1;
        private Label label6;
        private Button btnTestPress1;
        private Button btnTestPress2;
        private Button btnTestPress9;
        private Button btnTestPress7;
        private GroupBox grpMusic;
        private Label txtVolumeUp;
        private Label txtVolumeDown;
        private Button btnTestPress6;
        private Button btnTestPress4;
        private Label label9;
        private NumericUpDown numericUpDown2;
        private Label txtIntercomVolume;
        
        public tabPageMusicControl3PhoneMenu()
        {
            InitializeComponent();

            // Scales the system information icon to 15x15 so it fits the picture box of that size.
            pictInfoPlayMelody.Image = ResizeBitmap(System.Drawing.SystemIcons.Information.ToBitmap(), 15, 15);
        }

        public override void RequestStatus()
        {
            base.RequestStatus();

            // Asks the device for its melody state alongside the base status request.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, MELODYSTATE));
        }

        public override void Translate()
        {
            base.Translate();
            // Set again on every Translate call so the tooltip follows the current language.
            toolTip.SetToolTip(pictInfoPlayMelody, Interpreter.GetTranslation("txtMC3PlayMelodyExtraInfo"));
        }

        public override bool Close()
        {
            // Sends MELODYSTOP on every close, even when nothing is playing.
            stopPlay();

            return base.Close();
        }

        public override void TimerTick()
        {
            base.TimerTick();

            // With an 11000 ms limit, playback ends on the first tick after 11 s, so the real stop
            // time depends on the timer interval.
            if (swPlayMelody.IsRunning && swPlayMelody.ElapsedMilliseconds > 11000)
            {
                stopPlay();
            }
        }
        #region ProcessMessage
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {
                // MELODYSTATE replies change nothing on screen but are reported as handled; every
                // other link goes to the base class.
                case MELODYSTATE:
                    break;
                default:
                    return base.ProcessMessage(message);
            }
            return true;
        }
        #endregion

        private void startPlay(int melodyNr, int volume)
        {
            playingMelody = true;
            ControlFunctions.SetText(btnPlayMelody, Interpreter.GetTranslation("txtStop"));
            GarrevexMessage message = new GarrevexMessage(SelectedDevice, MELODYSTART);
            message.Data = new byte[2];
            // Payload is [melody index, volume], each cast to a byte; for example, an unselected
            // combo (index -1) is sent as 255.
            message.Data[0] = (byte)melodyNr;
            message.Data[1] = (byte)volume;
            NetworkInterface.Send(message,false);
            // The stopwatch was reset in stopPlay, so each play is timed from zero.
            swPlayMelody.Start();
        }

        private void stopPlay()
        {
            playingMelody = false;
            // Reset stops and clears the stopwatch, which makes the IsRunning check in TimerTick
            // false until the next start.
            swPlayMelody.Reset();
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, MELODYSTOP));
            ControlFunctions.SetText(btnPlayMelody, Interpreter.GetTranslation("txtPlay"));
        }

        private void btnPlayMelody_Click(object sender, EventArgs e)
        {
            if (playingMelody)
            {
                stopPlay();
            }
            else
            {
                // Uses the same combo and volume controls that hold the intercom melody setting,
                // so the user hears what would be saved.
                startPlay(cmbMelody.SelectedIndex, (int)numVolume.Value);
            }
        }

        private void btnTestPress1_Click(object sender, EventArgs e)
        {
            // Test presses carry no data, only their own link number.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, TESTPRESS1));
        }

        private void btnTestPress2_Click(object sender, EventArgs e)
        {
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, TESTPRESS2));
        }

        private void btnTestPress4_Click(object sender, EventArgs e)
        {
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, TESTPRESS4));
        }

        private void btnTestPress6_Click(object sender, EventArgs e)
        {
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, TESTPRESS6));
        }

        private void btnTestPress7_Click(object sender, EventArgs e)
        {
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, TESTPRESS7));
        }

        private void btnTestPress9_Click(object sender, EventArgs e)
        {
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, TESTPRESS9));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only managed designer components are released, and only when disposing is true.
                if (components != null)
                {
                    components.Dispose();
                }
                
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Places the option groups in a 2-column, 4-row table with rows of 100, 140 and 140
        /// pixels, plus one row that takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            btnTestPress1 = new Button();
            unitUnlockDoor1 = new Label();
            textBox1 = new TextBox();
            txtUnlockDoor1 = new Label();
            groupBox2 = new GroupBox();
            btnTestPress2 = new Button();
            label3 = new Label();
            txtUnlockDoor2 = new Label();
            textBox2 = new TextBox();
            groupBox3 = new GroupBox();
            label9 = new Label();
            numericUpDown2 = new NumericUpDown();
            txtIntercomVolume = new Label();
            label1 = new Label();
            pictInfoPlayMelody = new PictureBox();
            btnPlayMelody = new Button();
            label2 = new Label();
            numVolume = new NumericUpDown();
            textBox4 = new TextBox();
            cmbMelody = new ComboBox();
            txtIntercomMelodyVolume = new Label();
            txtIntercomMelody = new Label();
            txtIntercomTime = new Label();
            groupBox0 = new GroupBox();
            comboBox1 = new ComboBox();
            txtHangupPhoneWithZero = new Label();
            groupBox9 = new GroupBox();
            btnTestPress9 = new Button();
            label5 = new Label();
            textBox5 = new TextBox();
            txtMuteTimeAlarms = new Label();
            groupBox7 = new GroupBox();
            btnTestPress7 = new Button();
            label6 = new Label();
            numericUpDown1 = new NumericUpDown();
            txtMuteVolume = new Label();
            label7 = new Label();
            txtMuteTimeMusic = new Label();
            textBox6 = new TextBox();
            groupBox5 = new GroupBox();
            label4 = new Label();
            txtSpeachTime = new Label();
            textBox3 = new TextBox();
            grpMusic = new GroupBox();
            txtVolumeUp = new Label();
            txtVolumeDown = new Label();
            btnTestPress6 = new Button();
            btnTestPress4 = new Button();
            ((ISupportInitialize)errorProvider).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)numericUpDown2).BeginInit();
            ((ISupportInitialize)pictInfoPlayMelody).BeginInit();
            ((ISupportInitialize)numVolume).BeginInit();
            groupBox0.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox7.SuspendLayout();
            ((ISupportInitialize)numericUpDown1).BeginInit();
            groupBox5.SuspendLayout();
            grpMusic.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(groupBox2, 1, 0);
            tableLayoutPanel1.Controls.Add(groupBox3, 0, 1);
            tableLayoutPanel1.Controls.Add(groupBox0, 1, 3);
            tableLayoutPanel1.Controls.Add(groupBox9, 0, 3);
            tableLayoutPanel1.Controls.Add(groupBox7, 1, 2);
            tableLayoutPanel1.Controls.Add(groupBox5, 0, 2);
            tableLayoutPanel1.Controls.Add(grpMusic, 1, 1);
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 140F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 140F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(720, 463);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(btnTestPress1);
            groupBox1.Controls.Add(unitUnlockDoor1);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(txtUnlockDoor1);
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(354, 94);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Option [1] - Drive relay 1";
            // 
            // btnTestPress1
            // 
            btnTestPress1.Location = new Point(120, 45);
            btnTestPress1.Name = "btnTestPress1";
            btnTestPress1.Size = new Size(75, 23);
            btnTestPress1.TabIndex = 3;
            btnTestPress1.Text = "Test";
            btnTestPress1.UseVisualStyleBackColor = true;
            btnTestPress1.Click += new EventHandler(btnTestPress1_Click);
            // 
            // unitUnlockDoor1
            // 
            unitUnlockDoor1.AutoSize = true;
            unitUnlockDoor1.Location = new Point(227, 25);
            unitUnlockDoor1.Name = "unitUnlockDoor1";
            unitUnlockDoor1.Size = new Size(10, 13);
            unitUnlockDoor1.TabIndex = 2;
            unitUnlockDoor1.Tag = "UNIT_MUSICCONTROL3CFG_REL01DRIVETIME";
            unitUnlockDoor1.Text = "-";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(120, 22);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(100, 20);
            textBox1.TabIndex = 0;
            textBox1.Tag = "LINK_MUSICCONTROL3CFG_REL01DRIVETIME";
            // 
            // txtUnlockDoor1
            // 
            txtUnlockDoor1.AutoSize = true;
            txtUnlockDoor1.Location = new Point(20, 25);
            txtUnlockDoor1.Name = "txtUnlockDoor1";
            txtUnlockDoor1.Size = new Size(74, 13);
            txtUnlockDoor1.TabIndex = 0;
            txtUnlockDoor1.Text = "Unlock door 1";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(btnTestPress2);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(txtUnlockDoor2);
            groupBox2.Controls.Add(textBox2);
            groupBox2.Location = new Point(363, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(354, 94);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Option [2] - Drive relay 2";
            // 
            // btnTestPress2
            // 
            btnTestPress2.Location = new Point(120, 45);
            btnTestPress2.Name = "btnTestPress2";
            btnTestPress2.Size = new Size(75, 23);
            btnTestPress2.TabIndex = 3;
            btnTestPress2.Text = "Test";
            btnTestPress2.UseVisualStyleBackColor = true;
            btnTestPress2.Click += new EventHandler(btnTestPress2_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(227, 25);
            label3.Name = "label3";
            label3.Size = new Size(10, 13);
            label3.TabIndex = 2;
            label3.Tag = "UNIT_MUSICCONTROL3CFG_REL02DRIVETIME";
            label3.Text = "-";
            // 
            // txtUnlockDoor2
            // 
            txtUnlockDoor2.AutoSize = true;
            txtUnlockDoor2.Location = new Point(20, 25);
            txtUnlockDoor2.Name = "txtUnlockDoor2";
            txtUnlockDoor2.Size = new Size(74, 13);
            txtUnlockDoor2.TabIndex = 0;
            txtUnlockDoor2.Text = "Unlock door 1";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(120, 22);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(100, 20);
            textBox2.TabIndex = 0;
            textBox2.Tag = "LINK_MUSICCONTROL3CFG_REL02DRIVETIME";
            // 
            // groupBox3
            // 
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(numericUpDown2);
            groupBox3.Controls.Add(txtIntercomVolume);
            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(pictInfoPlayMelody);
            groupBox3.Controls.Add(btnPlayMelody);
            groupBox3.Controls.Add(label2);
            groupBox3.Controls.Add(numVolume);
            groupBox3.Controls.Add(textBox4);
            groupBox3.Controls.Add(cmbMelody);
            groupBox3.Controls.Add(txtIntercomMelodyVolume);
            groupBox3.Controls.Add(txtIntercomMelody);
            groupBox3.Controls.Add(txtIntercomTime);
            groupBox3.Location = new Point(3, 103);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(354, 134);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "Option [3] -Intercom";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(227, 25);
            label9.Name = "label9";
            label9.Size = new Size(10, 13);
            label9.TabIndex = 30;
            label9.Tag = "UNIT_MUSICCONTROL3CFG_INTERCOMVOLUME";
            label9.Text = "-";
            // 
            // numericUpDown2
            // 
            numericUpDown2.Location = new Point(120, 23);
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new Size(100, 20);
            numericUpDown2.TabIndex = 28;
            numericUpDown2.Tag = "LINK_MUSICCONTROL3CFG_INTERCOMVOLUME";
            // 
            // txtIntercomVolume
            // 
            txtIntercomVolume.AutoSize = true;
            txtIntercomVolume.Location = new Point(20, 25);
            txtIntercomVolume.Name = "txtIntercomVolume";
            txtIntercomVolume.Size = new Size(85, 13);
            txtIntercomVolume.TabIndex = 29;
            txtIntercomVolume.Text = "Intercom volume";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(227, 100);
            label1.Name = "label1";
            label1.Size = new Size(10, 13);
            label1.TabIndex = 24;
            label1.Tag = "UNIT_MUSICCONTROL3CFG_INTERCOMMELODYVOLUME";
            label1.Text = "-";
            // 
            // pictInfoPlayMelody
            // 
            pictInfoPlayMelody.Location = new Point(337, 50);
            pictInfoPlayMelody.Name = "pictInfoPlayMelody";
            pictInfoPlayMelody.Size = new Size(15, 15);
            pictInfoPlayMelody.TabIndex = 27;
            pictInfoPlayMelody.TabStop = false;
            // 
            // btnPlayMelody
            // 
            btnPlayMelody.Location = new Point(256, 45);
            btnPlayMelody.Name = "btnPlayMelody";
            btnPlayMelody.Size = new Size(75, 23);
            btnPlayMelody.TabIndex = 26;
            btnPlayMelody.Text = "Play";
            btnPlayMelody.UseVisualStyleBackColor = true;
            btnPlayMelody.Click += new EventHandler(btnPlayMelody_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(227, 75);
            label2.Name = "label2";
            label2.Size = new Size(10, 13);
            label2.TabIndex = 25;
            label2.Tag = "UNIT_MUSICCONTROL3CFG_INTERCOMMELODYTIME";
            label2.Text = "-";
            // 
            // numVolume
            // 
            numVolume.Location = new Point(120, 98);
            numVolume.Name = "numVolume";
            numVolume.Size = new Size(100, 20);
            numVolume.TabIndex = 2;
            numVolume.Tag = "LINK_MUSICCONTROL3CFG_INTERCOMMELODYVOLUME";
            // 
            // textBox4
            // 
            textBox4.Location = new Point(120, 72);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(100, 20);
            textBox4.TabIndex = 0;
            textBox4.Tag = "LINK_MUSICCONTROL3CFG_INTERCOMMELODYTIME";
            // 
            // cmbMelody
            // 
            cmbMelody.FormattingEnabled = true;
            cmbMelody.Location = new Point(120, 47);
            cmbMelody.Name = "cmbMelody";
            cmbMelody.Size = new Size(130, 21);
            cmbMelody.TabIndex = 1;
            cmbMelody.Tag = "LINK_MUSICCONTROL3CFG_INTERCOMMELODY";
            // 
            // txtIntercomMelodyVolume
            // 
            txtIntercomMelodyVolume.AutoSize = true;
            txtIntercomMelodyVolume.Location = new Point(20, 100);
            txtIntercomMelodyVolume.Name = "txtIntercomMelodyVolume";
            txtIntercomMelodyVolume.Size = new Size(78, 13);
            txtIntercomMelodyVolume.TabIndex = 19;
            txtIntercomMelodyVolume.Text = "Melody volume";
            // 
            // txtIntercomMelody
            // 
            txtIntercomMelody.AutoSize = true;
            txtIntercomMelody.Location = new Point(20, 50);
            txtIntercomMelody.Name = "txtIntercomMelody";
            txtIntercomMelody.Size = new Size(41, 13);
            txtIntercomMelody.TabIndex = 20;
            txtIntercomMelody.Text = "Melody";
            // 
            // txtIntercomTime
            // 
            txtIntercomTime.AutoSize = true;
            txtIntercomTime.Location = new Point(20, 75);
            txtIntercomTime.Name = "txtIntercomTime";
            txtIntercomTime.Size = new Size(51, 13);
            txtIntercomTime.TabIndex = 21;
            txtIntercomTime.Text = "Drivetime";
            // 
            // groupBox0
            // 
            groupBox0.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox0.Controls.Add(comboBox1);
            groupBox0.Controls.Add(txtHangupPhoneWithZero);
            groupBox0.Location = new Point(363, 383);
            groupBox0.Name = "groupBox0";
            groupBox0.Size = new Size(354, 77);
            groupBox0.TabIndex = 6;
            groupBox0.TabStop = false;
            groupBox0.Text = "Option [0] - Disconnect";
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(120, 22);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(100, 21);
            comboBox1.TabIndex = 0;
            comboBox1.Tag = "LINK_MUSICCONTROL3CFG_BOOLQUITONZERO";
            // 
            // txtHangupPhoneWithZero
            // 
            txtHangupPhoneWithZero.AutoSize = true;
            txtHangupPhoneWithZero.Location = new Point(20, 25);
            txtHangupPhoneWithZero.Name = "txtHangupPhoneWithZero";
            txtHangupPhoneWithZero.Size = new Size(83, 13);
            txtHangupPhoneWithZero.TabIndex = 0;
            txtHangupPhoneWithZero.Text = "Hang up with '0'";
            // 
            // groupBox9
            // 
            groupBox9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox9.Controls.Add(btnTestPress9);
            groupBox9.Controls.Add(label5);
            groupBox9.Controls.Add(textBox5);
            groupBox9.Controls.Add(txtMuteTimeAlarms);
            groupBox9.Location = new Point(3, 383);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(354, 77);
            groupBox9.TabIndex = 5;
            groupBox9.TabStop = false;
            groupBox9.Text = "Option [9] - Mute alarms";
            // 
            // btnTestPress9
            // 
            btnTestPress9.Location = new Point(120, 45);
            btnTestPress9.Name = "btnTestPress9";
            btnTestPress9.Size = new Size(75, 23);
            btnTestPress9.TabIndex = 3;
            btnTestPress9.Text = "Test";
            btnTestPress9.UseVisualStyleBackColor = true;
            btnTestPress9.Click += new EventHandler(btnTestPress9_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(227, 25);
            label5.Name = "label5";
            label5.Size = new Size(10, 13);
            label5.TabIndex = 2;
            label5.Tag = "UNIT_MUSICCONTROL3CFG_MUTETIMEINPUT";
            label5.Text = "-";
            // 
            // textBox5
            // 
            textBox5.Location = new Point(120, 22);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(100, 20);
            textBox5.TabIndex = 0;
            textBox5.Tag = "LINK_MUSICCONTROL3CFG_MUTETIMEINPUT";
            // 
            // txtMuteTimeAlarms
            // 
            txtMuteTimeAlarms.AutoSize = true;
            txtMuteTimeAlarms.Location = new Point(20, 25);
            txtMuteTimeAlarms.Name = "txtMuteTimeAlarms";
            txtMuteTimeAlarms.Size = new Size(66, 13);
            txtMuteTimeAlarms.TabIndex = 0;
            txtMuteTimeAlarms.Text = "Suppress for";
            // 
            // groupBox7
            // 
            groupBox7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox7.Controls.Add(btnTestPress7);
            groupBox7.Controls.Add(label6);
            groupBox7.Controls.Add(numericUpDown1);
            groupBox7.Controls.Add(txtMuteVolume);
            groupBox7.Controls.Add(label7);
            groupBox7.Controls.Add(txtMuteTimeMusic);
            groupBox7.Controls.Add(textBox6);
            groupBox7.Location = new Point(363, 243);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(354, 134);
            groupBox7.TabIndex = 4;
            groupBox7.TabStop = false;
            groupBox7.Text = "Option [7] - Mute music";
            // 
            // btnTestPress7
            // 
            btnTestPress7.Location = new Point(120, 70);
            btnTestPress7.Name = "btnTestPress7";
            btnTestPress7.Size = new Size(75, 23);
            btnTestPress7.TabIndex = 3;
            btnTestPress7.Text = "Test";
            btnTestPress7.UseVisualStyleBackColor = true;
            btnTestPress7.Click += new EventHandler(btnTestPress7_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(226, 50);
            label6.Name = "label6";
            label6.Size = new Size(10, 13);
            label6.TabIndex = 24;
            label6.Tag = "UNIT_MUSICCONTROL3CFG_VOLUMEMUTE";
            label6.Text = "-";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new Point(120, 48);
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(100, 20);
            numericUpDown1.TabIndex = 1;
            numericUpDown1.Tag = "LINK_MUSICCONTROL3CFG_VOLUMEMUTE";
            // 
            // txtMuteVolume
            // 
            txtMuteVolume.AutoSize = true;
            txtMuteVolume.Location = new Point(20, 50);
            txtMuteVolume.Name = "txtMuteVolume";
            txtMuteVolume.Size = new Size(68, 13);
            txtMuteVolume.TabIndex = 3;
            txtMuteVolume.Text = "Mute volume";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(227, 25);
            label7.Name = "label7";
            label7.Size = new Size(10, 13);
            label7.TabIndex = 2;
            label7.Tag = "UNIT_MUSICCONTROL3CFG_MUTETIMEMUSIC";
            label7.Text = "-";
            // 
            // txtMuteTimeMusic
            // 
            txtMuteTimeMusic.AutoSize = true;
            txtMuteTimeMusic.Location = new Point(20, 25);
            txtMuteTimeMusic.Name = "txtMuteTimeMusic";
            txtMuteTimeMusic.Size = new Size(83, 13);
            txtMuteTimeMusic.TabIndex = 0;
            txtMuteTimeMusic.Text = "Mute time music";
            // 
            // textBox6
            // 
            textBox6.Location = new Point(120, 22);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(100, 20);
            textBox6.TabIndex = 0;
            textBox6.Tag = "LINK_MUSICCONTROL3CFG_MUTETIMEMUSIC";
            // 
            // groupBox5
            // 
            groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox5.Controls.Add(label4);
            groupBox5.Controls.Add(txtSpeachTime);
            groupBox5.Controls.Add(textBox3);
            groupBox5.Location = new Point(3, 243);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(354, 134);
            groupBox5.TabIndex = 3;
            groupBox5.TabStop = false;
            groupBox5.Text = "Option [5] - Lengthen speachtime";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(227, 25);
            label4.Name = "label4";
            label4.Size = new Size(10, 13);
            label4.TabIndex = 2;
            label4.Tag = "UNIT_MUSICCONTROL3CFG_INTERCOMTIMEOUT";
            label4.Text = "-";
            // 
            // txtSpeachTime
            // 
            txtSpeachTime.AutoSize = true;
            txtSpeachTime.Location = new Point(20, 25);
            txtSpeachTime.Name = "txtSpeachTime";
            txtSpeachTime.Size = new Size(66, 13);
            txtSpeachTime.TabIndex = 0;
            txtSpeachTime.Text = "Speach time";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(120, 22);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(100, 20);
            textBox3.TabIndex = 0;
            textBox3.Tag = "LINK_MUSICCONTROL3CFG_INTERCOMTIMEOUT";
            // 
            // grpMusic
            // 
            grpMusic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpMusic.Controls.Add(txtVolumeUp);
            grpMusic.Controls.Add(txtVolumeDown);
            grpMusic.Controls.Add(btnTestPress6);
            grpMusic.Controls.Add(btnTestPress4);
            grpMusic.Location = new Point(363, 103);
            grpMusic.Name = "grpMusic";
            grpMusic.Size = new Size(354, 134);
            grpMusic.TabIndex = 7;
            grpMusic.TabStop = false;
            grpMusic.Text = "Music";
            // 
            // txtVolumeUp
            // 
            txtVolumeUp.AutoSize = true;
            txtVolumeUp.Location = new Point(20, 50);
            txtVolumeUp.Name = "txtVolumeUp";
            txtVolumeUp.Size = new Size(57, 13);
            txtVolumeUp.TabIndex = 4;
            txtVolumeUp.Text = "Volume up";
            // 
            // txtVolumeDown
            // 
            txtVolumeDown.AutoSize = true;
            txtVolumeDown.Location = new Point(20, 25);
            txtVolumeDown.Name = "txtVolumeDown";
            txtVolumeDown.Size = new Size(71, 13);
            txtVolumeDown.TabIndex = 4;
            txtVolumeDown.Text = "Volume down";
            // 
            // btnTestPress6
            // 
            btnTestPress6.Location = new Point(120, 45);
            btnTestPress6.Name = "btnTestPress6";
            btnTestPress6.Size = new Size(75, 23);
            btnTestPress6.TabIndex = 3;
            btnTestPress6.Text = "Test";
            btnTestPress6.UseVisualStyleBackColor = true;
            btnTestPress6.Click += new EventHandler(btnTestPress6_Click);
            // 
            // btnTestPress4
            // 
            btnTestPress4.Location = new Point(120, 20);
            btnTestPress4.Name = "btnTestPress4";
            btnTestPress4.Size = new Size(75, 23);
            btnTestPress4.TabIndex = 3;
            btnTestPress4.Text = "Test";
            btnTestPress4.UseVisualStyleBackColor = true;
            btnTestPress4.Click += new EventHandler(btnTestPress4_Click);
            // 
            // tabPageMusicControl3PhoneMenu
            // 
            Controls.Add(tableLayoutPanel1);
            Name = "tabPageMusicControl3PhoneMenu";
            Size = new Size(720, 463);
            ((ISupportInitialize)errorProvider).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)numericUpDown2).EndInit();
            ((ISupportInitialize)pictInfoPlayMelody).EndInit();
            ((ISupportInitialize)numVolume).EndInit();
            groupBox0.ResumeLayout(false);
            groupBox0.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((ISupportInitialize)numericUpDown1).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            grpMusic.ResumeLayout(false);
            grpMusic.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
