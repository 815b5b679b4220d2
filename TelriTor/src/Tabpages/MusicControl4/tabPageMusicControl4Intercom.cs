/*
 * Intercom settings page for a MusicControl4 device, with a test player for the intercom melody.
 * Its controls carry link tags for speech time, volume, melody type, melody index and tone time.
 * Open fills a melody picker and lays it over the melody-index textbox, and the melody type then
 * decides which of the two is shown. The test button sends link 7184, RequestStatus asks link 7185
 * whether playback runs, and ProcessMessage turns those replies and link 4177 into button text,
 * error marks and the picker selection. The playActive flag is shared by the click handler and the
 * replies.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using TelriTor.Tools;
using TelriTor.Communication;
using TelriTor.Translation;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.MusicControl4
{
    /// <summary>
    /// Relies on GarrevexUserControl for the Open, Read, Write, RequestStatus and ProcessMessage
    /// hooks, and for errorProvider and SelectedDevice.
    /// </summary>
    public class tabPageMusicControl4Intercom:GarrevexUserControl
    {
        /// <summary>
        /// True while the device is thought to be playing the test melody. The button sets it at
        /// once, each 7185 reply corrects it, and it decides whether the next click starts or stops
        /// playback.
        /// </summary>
        private bool playActive;
        #region Form designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpIntercom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpIntercomMelody;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TextBox textBox5;
        /// <summary>
        /// Holds the melody index under its link tag. The combo shows the same value as a named
        /// list but has an empty tag, so Write copies the combo choice here.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxMelodyIndex;
        private System.Windows.Forms.ComboBox cmbMelodyIndex;
        private System.Windows.Forms.ComboBox cmbMelodyType;
        private System.Windows.Forms.Label txtVolume;
        private System.Windows.Forms.Label txtToneTime;
        private System.Windows.Forms.Label txtMelodyIndex;
        private System.Windows.Forms.Label txtMelodyType;
        private System.Windows.Forms.Label unitSpeachTime;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label txtSpeachTime;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label txtVolumeIntercom;
        private System.Windows.Forms.Label txtDirectIntercom;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private Label txtDirectHangupByZero;
        public tabPageMusicControl4Intercom()
        {
            InitializeComponent();
        }
        #endregion
        
        #region GarrevexUserControl Overrides

        /// <summary>
        /// This function is used to open the window
        /// </summary>
        public override void Open()
        {
            base.Open();

            // Placing the combo exactly over the textbox lets the type handler swap one for the
            // other by visibility alone.
            cmbMelodyIndex.Location = txtBoxMelodyIndex.Location;
            playActive = false;

            cmbMelodyIndex.Items.Clear();
            // Keys get a two-digit number, e.g. i = 3 gives txtMC3_melody03. A list position is
            // the index sent in 7184 and selected on a 4177 reply.
            for (int i = 1; i <= 24; i++)
            {
                cmbMelodyIndex.Items.Add(Interpreter.GetTranslation("txtMC3_melody" + i.ToString("D2")));
            }
        }
        /// <summary>
        /// This function is used to request the status form the selected device
        /// </summary>
        public override void RequestStatus()
        {
            base.RequestStatus();
            // Asks for the playback state with no payload; the answer comes back as link 7185 in
            // ProcessMessage.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 7185));
        }
        /// <summary>
        /// This function is used to process incomming messages
        /// </summary>
        /// <param name="message">The message</param>
        /// <returns>true = message processed</returns>
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch(message.Link)
            {
                // Reply to a start or stop request. A first byte of 0 marks the Test button with
                // the translated error, or with "Error" if there is no translation; any other
                // byte, or no data, clears the mark.
                case 7184:
                    if (message.Data != null)
                    {
                        if (message.Data[0] == 0)
                        {
                            string translation = Interpreter.GetTranslation("txtCannotPlaySelected");
                            if (translation == "")
                                translation = "Error";
                            setError(btnTest, translation);
                        }
                        else
                        {
                            setError(btnTest, "");
                        }
                    }
                    else
                    {
                        setError(btnTest, "");
                    }
                    break;
                case 7185:
                    // First byte 1 means playing. The text is rewritten only when this differs
                    // from playActive, e.g. a flag of true with byte 0 clears the flag and shows
                    // Test again.
                    if (message.Data[0] == 1 != playActive)
                    {
                        playActive = message.Data[0] == 1;
                        
                        if (playActive)
                        {
                            ControlFunctions.SetText(btnTest, Interpreter.GetTranslation("txtStop"));
                        }
                        else
                        {
                            ControlFunctions.SetText(btnTest, Interpreter.GetTranslation("txtTest"));
                        }
                    }
                    break;
                // A melody index past the list leaves the selection unchanged, yet the combo still
                // turns OK-coloured. Returning true skips the base handler, unlike the two cases
                // above.
                case 4177:
                    if (message.Data[0] < cmbMelodyIndex.Items.Count)
                    {
                        ControlFunctions.SetComboIndex(cmbMelodyIndex, (int)message.Data[0]);
                    }
                    ControlFunctions.SetColor(cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_OK);
                    return true;
            }

            return base.ProcessMessage(message);
        }
        /// <summary>
        /// This function is used to read the tag in the controls
        /// </summary>
        public override void Read()
        {
            base.Read();
            // The combo has no tag, so it is given the wait colour here and turned OK when 4177
            // arrives.
            ControlFunctions.SetColor(cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_WAIT);
        }
        /// <summary>
        /// This function is used to write the tag in the controls
        /// </summary>
        public override void Write()
        {
            // Copying the visible combo choice into the tagged textbox first means base.Write
            // finds the selected melody, not stale text. A hidden combo leaves the typed value as
            // it is.
            if (cmbMelodyIndex.Visible)
            {
                txtBoxMelodyIndex.Text = cmbMelodyIndex.SelectedIndex.ToString();
            }
            base.Write();
            ControlFunctions.SetColor(cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_WAIT);
        }
        #endregion
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (playActive == false)
            {
                // Payload is {type, index, volume}, e.g. Melody type, third melody, volume 40
                // gives {1, 2, 40}. Buzzer and type 3 keep index 0.
                byte type;
                byte index = 0;
                byte volume;

                type = (byte)cmbMelodyType.SelectedIndex;
                volume = (byte)numericUpDown1.Value;

                try
                {
                    if (type == 2)
                    {
                        // Playback takes the typed number. Anything but a whole number from 0 to
                        // 255 throws, so the catch marks the textbox, nothing is sent and
                        // playActive stays false.
                        index = Byte.Parse(txtBoxMelodyIndex.Text);
                    }
                    else if (type == 1)
                    {
                        index = (byte)cmbMelodyIndex.SelectedIndex;
                    }

                    NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 7184, new byte[] { type, index, volume }));

                    playActive = true;
                    ControlFunctions.SetText(btnTest, Interpreter.GetTranslation("txtStop"));
                }
                catch
                {
                    errorProvider.SetError(txtBoxMelodyIndex, Interpreter.GetTranslation("txtNotValid"));
                }
            }
            else
            {
                // Stopping flips the state and the button text before sending {0,0,0}, without
                // waiting for the device to reply.
                playActive = false;
                ControlFunctions.SetText(btnTest, Interpreter.GetTranslation("txtTest"));
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 7184, new byte[3] { 0, 0, 0 }));
            }
        }

        private void cmbMelodyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Melody shows the combo and raises it above the textbox; every other type, or no
            // selection, hides it and leaves the textbox visible.
            switch (cmbMelodyType.SelectedIndex)
            {
                case 0://Buzzer
                default:
                    ControlFunctions.SetVisible(cmbMelodyIndex, false);
                    break;
                case 1://Melody
                    ControlFunctions.SetVisible(cmbMelodyIndex, true);
                    cmbMelodyIndex.BringToFront();
                    break;
                case 2://Playback
                case 3:
                    ControlFunctions.SetVisible(cmbMelodyIndex, false);
                    break;
            }
            // Runs for every type and also when a melody is picked, because cmbMelodyIndex's
            // SelectedIndexChanged is wired to this handler too; only a Melody type copies the
            // choice into the textbox, which gets "-1" with no melody selected.
            if (cmbMelodyType.SelectedIndex == 1)
            {
                txtBoxMelodyIndex.Text = cmbMelodyIndex.SelectedIndex.ToString();
            }
        }
        /// <summary>
        /// Is being called when the usercontrols is being disposed
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; base disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Desginer
        /// </summary>
        private void InitializeComponent()
        {
            this.grpIntercom = new System.Windows.Forms.GroupBox();
            this.txtDirectIntercom = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.unitSpeachTime = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.txtSpeachTime = new System.Windows.Forms.Label();
            this.txtVolumeIntercom = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpIntercomMelody = new System.Windows.Forms.GroupBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.txtBoxMelodyIndex = new System.Windows.Forms.TextBox();
            this.cmbMelodyIndex = new System.Windows.Forms.ComboBox();
            this.cmbMelodyType = new System.Windows.Forms.ComboBox();
            this.txtVolume = new System.Windows.Forms.Label();
            this.txtToneTime = new System.Windows.Forms.Label();
            this.txtMelodyIndex = new System.Windows.Forms.Label();
            this.txtMelodyType = new System.Windows.Forms.Label();
            this.txtDirectHangupByZero = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpIntercom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpIntercomMelody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpIntercom
            // 
            this.grpIntercom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIntercom.Controls.Add(this.txtDirectHangupByZero);
            this.grpIntercom.Controls.Add(this.txtDirectIntercom);
            this.grpIntercom.Controls.Add(this.checkBox2);
            this.grpIntercom.Controls.Add(this.checkBox1);
            this.grpIntercom.Controls.Add(this.unitSpeachTime);
            this.grpIntercom.Controls.Add(this.textBox1);
            this.grpIntercom.Controls.Add(this.numericUpDown2);
            this.grpIntercom.Controls.Add(this.txtSpeachTime);
            this.grpIntercom.Controls.Add(this.txtVolumeIntercom);
            this.grpIntercom.Location = new System.Drawing.Point(3, 3);
            this.grpIntercom.Name = "grpIntercom";
            this.grpIntercom.Size = new System.Drawing.Size(462, 129);
            this.grpIntercom.TabIndex = 0;
            this.grpIntercom.TabStop = false;
            this.grpIntercom.Text = "Intercom";
            // 
            // txtDirectIntercom
            // 
            this.txtDirectIntercom.AutoSize = true;
            this.txtDirectIntercom.Location = new System.Drawing.Point(20, 75);
            this.txtDirectIntercom.Name = "txtDirectIntercom";
            this.txtDirectIntercom.Size = new System.Drawing.Size(78, 13);
            this.txtDirectIntercom.TabIndex = 71;
            this.txtDirectIntercom.Text = "Direct intercom";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(180, 75);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 70;
            this.checkBox2.Tag = "LINK_MUSICCONTROL4CFG_BOOLINTERCOMDIRECT";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(180, 100);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 70;
            this.checkBox1.Tag = "LINK_MUSICCONTROL4CFG_BOOLINTERCOMQUITBYZERO";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // unitSpeachTime
            // 
            this.unitSpeachTime.AutoSize = true;
            this.unitSpeachTime.Location = new System.Drawing.Point(286, 25);
            this.unitSpeachTime.Name = "unitSpeachTime";
            this.unitSpeachTime.Size = new System.Drawing.Size(10, 13);
            this.unitSpeachTime.TabIndex = 2;
            this.unitSpeachTime.Tag = "UNIT_MUSICCONTROL4CFG_INTERCOMTIMEOUT";
            this.unitSpeachTime.Text = "-";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(180, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Tag = "LINK_MUSICCONTROL4CFG_INTERCOMTIMEOUT";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(180, 48);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(87, 20);
            this.numericUpDown2.TabIndex = 69;
            this.numericUpDown2.Tag = "LINK_MUSICCONTROL4CFG_INTERCOMVOLUME";
            // 
            // txtSpeachTime
            // 
            this.txtSpeachTime.AutoSize = true;
            this.txtSpeachTime.Location = new System.Drawing.Point(20, 25);
            this.txtSpeachTime.Name = "txtSpeachTime";
            this.txtSpeachTime.Size = new System.Drawing.Size(66, 13);
            this.txtSpeachTime.TabIndex = 0;
            this.txtSpeachTime.Text = "Speach time";
            // 
            // txtVolumeIntercom
            // 
            this.txtVolumeIntercom.AutoSize = true;
            this.txtVolumeIntercom.Location = new System.Drawing.Point(20, 50);
            this.txtVolumeIntercom.Name = "txtVolumeIntercom";
            this.txtVolumeIntercom.Size = new System.Drawing.Size(42, 13);
            this.txtVolumeIntercom.TabIndex = 61;
            this.txtVolumeIntercom.Text = "Volume";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpIntercom, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpIntercomMelody, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(468, 341);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpIntercomMelody
            // 
            this.grpIntercomMelody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIntercomMelody.Controls.Add(this.btnTest);
            this.grpIntercomMelody.Controls.Add(this.label4);
            this.grpIntercomMelody.Controls.Add(this.numericUpDown1);
            this.grpIntercomMelody.Controls.Add(this.textBox5);
            this.grpIntercomMelody.Controls.Add(this.txtBoxMelodyIndex);
            this.grpIntercomMelody.Controls.Add(this.cmbMelodyIndex);
            this.grpIntercomMelody.Controls.Add(this.cmbMelodyType);
            this.grpIntercomMelody.Controls.Add(this.txtVolume);
            this.grpIntercomMelody.Controls.Add(this.txtToneTime);
            this.grpIntercomMelody.Controls.Add(this.txtMelodyIndex);
            this.grpIntercomMelody.Controls.Add(this.txtMelodyType);
            this.grpIntercomMelody.Location = new System.Drawing.Point(3, 138);
            this.grpIntercomMelody.Name = "grpIntercomMelody";
            this.grpIntercomMelody.Size = new System.Drawing.Size(462, 200);
            this.grpIntercomMelody.TabIndex = 1;
            this.grpIntercomMelody.TabStop = false;
            this.grpIntercomMelody.Text = "Intercom melody";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(330, 45);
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
            this.label4.Location = new System.Drawing.Point(307, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 70;
            this.label4.Tag = "UNIT_MUSICCONTROL4CFG_INTERCOMTONETIME";
            this.label4.Text = "-";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(180, 98);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(87, 20);
            this.numericUpDown1.TabIndex = 69;
            this.numericUpDown1.Tag = "LINK_MUSICCONTROL4CFG_INTERCOMTONEVOLUME";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(180, 72);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(121, 20);
            this.textBox5.TabIndex = 67;
            this.textBox5.Tag = "LINK_MUSICCONTROL4CFG_INTERCOMTONETIME";
            // 
            // txtBoxMelodyIndex
            // 
            this.txtBoxMelodyIndex.Location = new System.Drawing.Point(180, 47);
            this.txtBoxMelodyIndex.Name = "txtBoxMelodyIndex";
            this.txtBoxMelodyIndex.Size = new System.Drawing.Size(121, 20);
            this.txtBoxMelodyIndex.TabIndex = 68;
            this.txtBoxMelodyIndex.Tag = "LINK_MUSICCONTROL4CFG_INTERCOMMELODYINDEX";
            // 
            // cmbMelodyIndex
            // 
            this.cmbMelodyIndex.FormattingEnabled = true;
            this.cmbMelodyIndex.Location = new System.Drawing.Point(330, 22);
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
            this.cmbMelodyType.Location = new System.Drawing.Point(180, 22);
            this.cmbMelodyType.Name = "cmbMelodyType";
            this.cmbMelodyType.Size = new System.Drawing.Size(121, 21);
            this.cmbMelodyType.TabIndex = 66;
            this.cmbMelodyType.Tag = "LINK_MUSICCONTROL4CFG_INTERCOMMELODYTYPE";
            this.cmbMelodyType.SelectedIndexChanged += new System.EventHandler(this.cmbMelodyType_SelectedIndexChanged);
            // 
            // txtVolume
            // 
            this.txtVolume.AutoSize = true;
            this.txtVolume.Location = new System.Drawing.Point(20, 100);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(42, 13);
            this.txtVolume.TabIndex = 61;
            this.txtVolume.Text = "Volume";
            // 
            // txtToneTime
            // 
            this.txtToneTime.AutoSize = true;
            this.txtToneTime.Location = new System.Drawing.Point(20, 75);
            this.txtToneTime.Name = "txtToneTime";
            this.txtToneTime.Size = new System.Drawing.Size(54, 13);
            this.txtToneTime.TabIndex = 62;
            this.txtToneTime.Text = "Tone time";
            // 
            // txtMelodyIndex
            // 
            this.txtMelodyIndex.AutoSize = true;
            this.txtMelodyIndex.Location = new System.Drawing.Point(20, 50);
            this.txtMelodyIndex.Name = "txtMelodyIndex";
            this.txtMelodyIndex.Size = new System.Drawing.Size(69, 13);
            this.txtMelodyIndex.TabIndex = 63;
            this.txtMelodyIndex.Text = "Melody index";
            // 
            // txtMelodyType
            // 
            this.txtMelodyType.AutoSize = true;
            this.txtMelodyType.Location = new System.Drawing.Point(20, 25);
            this.txtMelodyType.Name = "txtMelodyType";
            this.txtMelodyType.Size = new System.Drawing.Size(64, 13);
            this.txtMelodyType.TabIndex = 64;
            this.txtMelodyType.Text = "Melody type";
            // 
            // txtDirectHangupByZero
            // 
            this.txtDirectHangupByZero.AutoSize = true;
            this.txtDirectHangupByZero.Location = new System.Drawing.Point(20, 100);
            this.txtDirectHangupByZero.Name = "txtDirectHangupByZero";
            this.txtDirectHangupByZero.Size = new System.Drawing.Size(109, 13);
            this.txtDirectHangupByZero.TabIndex = 71;
            this.txtDirectHangupByZero.Text = "Direct hangup with \'0\'";
            // 
            // tabPageMusicControl4Intercom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl4Intercom";
            this.Size = new System.Drawing.Size(468, 341);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpIntercom.ResumeLayout(false);
            this.grpIntercom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpIntercomMelody.ResumeLayout(false);
            this.grpIntercomMelody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
