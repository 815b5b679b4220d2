/*
 * Edits the settings of a MusicControl4 device one input at a time, for four inputs. A single set
 * of controls is reused, and each control's Tag string names a device link. Choosing an input in
 * grpInputs makes fixTag rewrite the INPUTnn part of every LINK_ tag and re-read those controls,
 * so the same fields then show the chosen input. RequestStatus asks the device for the music index
 * and both name parts of each input, and updateInputNames builds the selector labels from those
 * parts. The melody fields switch between a text box and a combo box by melody type, and the Test
 * button toggles between play and stop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TelriTor.Translation;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

using static TelriTor.Devices.MusicControl4;

namespace TelriTor.Tabpages.MusicControl4 {
    public class tabPageMusicControl4Inputs : GarrevexUserControl {
        /// <summary>
        /// Link ids used directly in messages rather than looked up by name: LINK_MUSICINDEX is
        /// requested in RequestStatus, and LINK_PLAY carries the three-byte test payload.
        /// </summary>
        private const int LINK_MUSICINDEX = 7185;
        private const int LINK_PLAY = 7184;

        /// <summary>
        /// Lets updateInputNames re-run itself on the control's thread through Invoke.
        /// </summary>
        private delegate void voidDelegate();

        public tabPageMusicControl4Inputs() {
            InitializeComponent();
        }

        public override void Open() {
            grpInputs.Items.Clear();
            updateInputNames();
            grpInputs.SelectedIndex = 0;
            // Places the combo box exactly over the text box, so for an internal melody the list
            // covers the text field.
            cmbMelodyIndex.Location = txtBoxMelodyIndex.Location;
            base.Open();
            // Melodies
            cmbMelodyIndex.Items.Clear();
            // Translation keys run from txtMC3_melody01 to txtMC3_melody24, so combo item 0 is
            // melody 01, and the zero-based SelectedIndex is the value sent and stored.
            for (int i = 1; i <= 24; i++) {
                cmbMelodyIndex.Items.Add(Interpreter.GetTranslation("txtMC3_melody" + i.ToString("D2")));
            }
        }

        #region inputnames
        /// <summary>
        /// Two name parts per input, joined without a separator in the selector label.
        /// </summary>
        private string[] inputNames0 = new string[4];
        private string[] inputNames1 = new string[4];
        private void updateInputNames() {
            // as the update should be done after openserial, and the formcreation thread
            // could already be in this function, we need the following:
            if (grpInputs.InvokeRequired) {
                this.Invoke(new voidDelegate(updateInputNames));
                return;
            }
            // Builds labels as the number, a dot, then both parts; with parts "Hall" and null,
            // input 0 becomes "1. Hall". Missing items are appended, and existing ones are
            // replaced only when the text differs.
            for (int i = 0; i < 4; i++) {
                String newName = (1 + i).ToString() + ". ";
                if (inputNames0[i] != null) {
                    newName += inputNames0[i];
                }
                if (inputNames1[i] != null) {
                    newName += inputNames1[i];
                }
                if (grpInputs.Items.Count <= i) {
                    grpInputs.Items.Add(newName);
                } else if ((string)grpInputs.Items[i] != newName) {
                    grpInputs.Items[i] = newName;
                }
            }
        }
        #endregion

        public override void RequestStatus() {
            base.RequestStatus();
            // Request music Index
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, LINK_MUSICINDEX));
            // Request inputnames
            for (int i = 0; i < 4; i++) {
                // Derives the per-input link name from the enum name: for i = 2, INPUT00 becomes
                // INPUT02, and the device maps that name to an id. A zero id is not sent.
                string link = ((Links.LINK_MUSICCONTROL4CFG_INPUT00_NAME___00).ToString());
                link = link.Replace("INPUT00", "INPUT" + i.ToString("D2"));
                int linkid = SelectedDevice.GetLinkId(link);
                if (linkid != 0)
                    NetworkInterface.Send(new GarrevexMessage(SelectedDevice, linkid));
                // again for the other link 
                link = ((Links.LINK_MUSICCONTROL4CFG_INPUT00_NAME___01).ToString());
                link = link.Replace("INPUT00", "INPUT" + i.ToString("D2"));
                linkid = SelectedDevice.GetLinkId(link);
                if (linkid != 0)
                    NetworkInterface.Send(new GarrevexMessage(SelectedDevice, linkid));
            }
        }

        public override void Read() {
            base.Read();
            // cmbMelodyIndex has an empty tag and is set to the wait color here as well.
            ControlFunctions.SetColor(cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_WAIT);
        }

        public override void Write() {
            base.Write();
            ControlFunctions.SetColor(cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_WAIT);
        }

        #region FixInputTags
        /// <summary>
        /// The input number the LINK_ tags currently carry; it starts at 0, matching the INPUT00
        /// tags set in InitializeComponent.
        /// </summary>
        private int lastIndex;
        /// <summary>
        /// Walks the control tree recursively. Moving from input 0 to 2 turns _INPUT00_VOLUME into
        /// _INPUT02_VOLUME, after which the control is updated and read for the new link. Only
        /// single-digit indices match the _INPUT0 pattern, and UNIT_ tags are left unchanged.
        /// </summary>
        private void fixTag(Control c) {
            if (c.Tag != null && c.Tag is string) {
                string tag = (string)c.Tag;
                if (tag.StartsWith("LINK_") && tag.Contains("_INPUT0" + lastIndex.ToString())) {
                    tag = tag.Replace("_INPUT0" + lastIndex.ToString(), "_INPUT0" + grpInputs.SelectedIndex.ToString());
                    c.Tag = tag;
                    ControlManager.UpdateControl(c);
                    ControlManager.ReadControl(c);
                }
            }
            foreach (Control a in c.Controls) {
                fixTag(a);
            }
        }

        private void grpInputs_SelectedIndexChanged(object sender, EventArgs e) {
            // Index -1, as while items are cleared, is ignored. Retagging runs only on a real
            // change, and lastIndex is updated afterwards so the next switch finds the current
            // tags.
            if (grpInputs.SelectedIndex >= 0) {
                if (lastIndex != grpInputs.SelectedIndex) {
                    fixTag(this);
                }
                lastIndex = grpInputs.SelectedIndex;
            }
        }
        #endregion

        #region settings
        /// <summary>
        /// True between a play message and a stop message; decides which one the Test button sends.
        /// </summary>
        private bool playActive;

        private void btnTest_Click(object sender, EventArgs e) {
            if (!playActive) {
                // The payload is type, index, volume. Type 2 takes the index from the text box,
                // type 1 from the combo, and other types send 0. If byte.Parse fails on
                // non-numeric text or a value over 255, nothing is sent, playActive stays false
                // and an error is shown.
                byte type = (byte)cmbMelodyType.SelectedIndex;
                byte index = 0;
                byte volume = (byte)numericUpDown1.Value;
                try {
                    if (type == 2) {
                        index = byte.Parse(txtBoxMelodyIndex.Text);
                    } else if (type == 1) {
                        index = (byte)cmbMelodyIndex.SelectedIndex;
                    }
                    NetworkInterface.Send(new GarrevexMessage(SelectedDevice, LINK_PLAY, new byte[] { type, index, volume }));
                    playActive = true;
                    ControlFunctions.SetText(btnTest, Interpreter.GetTranslation("txtStop"));
                } catch {
                    errorProvider.SetError(txtBoxMelodyIndex, Interpreter.GetTranslation("txtNotValid"));
                }
            }
            else {
                // Stopping sends an all-zero payload and restores the button text.
                playActive = false;
                ControlFunctions.SetText(btnTest, Interpreter.GetTranslation("txtTest"));
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, LINK_PLAY, new byte[] { 0, 0, 0 }));
            }
        }

        private void cmbMelodyType_SelectedIndexChanged(object sender, EventArgs e) {
            // Only the internal type (1) shows the melody combo and raises it above the text box
            // it overlays; every other index, including unlisted ones, hides it.
            switch (cmbMelodyType.SelectedIndex) {
                case 0: // no melody
                default:
                    ControlFunctions.SetVisible(cmbMelodyIndex, false);
                    break;
                case 1: // internal
                    ControlFunctions.SetVisible(cmbMelodyIndex, true);
                    cmbMelodyIndex.BringToFront();
                    break;
                case 2: // usb
                case 3: // extern 
                    ControlFunctions.SetVisible(cmbMelodyIndex, false);
                    break;
            }
            // For an internal melody the index is copied into the text box, which carries the
            // MELODYINDEX link tag. When no melody is selected this writes "-1". cmbMelodyIndex
            // changes also run this handler.
            if (cmbMelodyType.SelectedIndex == 1) {
                txtBoxMelodyIndex.Text = cmbMelodyIndex.SelectedIndex.ToString();
            }
        }

        private void txtPriority_Click(object sender, EventArgs e) {

        }
        #endregion

        #region Component Designer generated code
        private IContainer components;
        private ucGroupBoxSelect grpInputs;
        private Label txtFunction;
        private Label txtMelodyType;
        private ComboBox cmbMelodyType;
        private Label txtMelodyIndex;
        private TextBox txtBoxMelodyIndex;
        private NumericUpDown numericUpDown1;
        private Label txtVolume;
        private ComboBox comboBox2;
        private Label txtRelay1;
        private ComboBox comboBox3;
        private Label txtRelay2;
        private ComboBox comboBox4;
        private Label txtReportInputAfter;
        private TextBox textBox2;
        private Label txtRepeatInputEvery;
        private TextBox textBox3;
        private Label txtName;
        private TextBox textBox4;
        private Label label1;
        private Label label2;
        private Label txtDrivetime;
        private TextBox textBox5;
        private Label label4;
        private Button btnTest;
        /// <summary>
        /// Untagged, so its choice reaches the device only through txtBoxMelodyIndex, into which
        /// cmbMelodyType_SelectedIndexChanged copies it.
        /// </summary>
        private ComboBox cmbMelodyIndex;
        private Label txtPriority;
        private CheckBox chkPriority;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All LINK_ and UNIT_ tags start on INPUT00. The SelectedIndexChanged event of
        /// cmbMelodyIndex is wired to the melody-type handler, so a new choice is copied to the
        /// text box.
        /// </summary>
        private void InitializeComponent() {
            this.grpInputs = new ucGroupBoxSelect();
            this.txtFunction = new Label();
            this.txtMelodyType = new Label();
            this.cmbMelodyType = new ComboBox();
            this.txtMelodyIndex = new Label();
            this.txtBoxMelodyIndex = new TextBox();
            this.numericUpDown1 = new NumericUpDown();
            this.txtVolume = new Label();
            this.comboBox2 = new ComboBox();
            this.txtRelay1 = new Label();
            this.comboBox3 = new ComboBox();
            this.txtRelay2 = new Label();
            this.comboBox4 = new ComboBox();
            this.txtReportInputAfter = new Label();
            this.textBox2 = new TextBox();
            this.txtRepeatInputEvery = new Label();
            this.textBox3 = new TextBox();
            this.txtName = new Label();
            this.textBox4 = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtDrivetime = new Label();
            this.textBox5 = new TextBox();
            this.label4 = new Label();
            this.btnTest = new Button();
            this.cmbMelodyIndex = new ComboBox();
            this.txtPriority = new Label();
            this.chkPriority = new CheckBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInputs
            // 
            this.grpInputs.ComboWidth = 121;
            this.grpInputs.DataSource = null;
            this.grpInputs.DisplayMember = "";
            this.grpInputs.Dock = DockStyle.Fill;
            this.grpInputs.GroupText = "Input";
            this.grpInputs.Location = new Point(0, 0);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.SelectedIndex = -1;
            this.grpInputs.SelectSpacing = 177;
            this.grpInputs.Size = new Size(601, 456);
            this.grpInputs.TabIndex = 0;
            this.grpInputs.SelectedIndexChanged += new EventHandler(this.grpInputs_SelectedIndexChanged);
            // 
            // txtFunction
            // 
            this.txtFunction.AutoSize = true;
            this.txtFunction.Location = new Point(20, 75);
            this.txtFunction.Name = "txtFunction";
            this.txtFunction.Size = new Size(48, 13);
            this.txtFunction.TabIndex = 1;
            this.txtFunction.Text = "Function";
            // 
            // txtMelodyType
            // 
            this.txtMelodyType.AutoSize = true;
            this.txtMelodyType.Location = new Point(20, 200);
            this.txtMelodyType.Name = "txtMelodyType";
            this.txtMelodyType.Size = new Size(64, 13);
            this.txtMelodyType.TabIndex = 1;
            this.txtMelodyType.Text = "Melody type";
            // 
            // cmbMelodyType
            // 
            this.cmbMelodyType.FormattingEnabled = true;
            this.cmbMelodyType.Location = new Point(180, 197);
            this.cmbMelodyType.Name = "cmbMelodyType";
            this.cmbMelodyType.Size = new Size(121, 21);
            this.cmbMelodyType.TabIndex = 2;
            this.cmbMelodyType.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_MELODYTYPE";
            this.cmbMelodyType.SelectedIndexChanged += new EventHandler(this.cmbMelodyType_SelectedIndexChanged);
            // 
            // txtMelodyIndex
            // 
            this.txtMelodyIndex.AutoSize = true;
            this.txtMelodyIndex.Location = new Point(20, 225);
            this.txtMelodyIndex.Name = "txtMelodyIndex";
            this.txtMelodyIndex.Size = new Size(69, 13);
            this.txtMelodyIndex.TabIndex = 1;
            this.txtMelodyIndex.Text = "Melody index";
            // 
            // txtBoxMelodyIndex
            // 
            this.txtBoxMelodyIndex.Location = new Point(180, 222);
            this.txtBoxMelodyIndex.Name = "txtBoxMelodyIndex";
            this.txtBoxMelodyIndex.Size = new Size(121, 20);
            this.txtBoxMelodyIndex.TabIndex = 3;
            this.txtBoxMelodyIndex.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_MELODYINDEX";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(180, 273);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(87, 20);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_VOLUME";
            // 
            // txtVolume
            // 
            this.txtVolume.AutoSize = true;
            this.txtVolume.Location = new Point(20, 275);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new Size(42, 13);
            this.txtVolume.TabIndex = 1;
            this.txtVolume.Text = "Volume";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(180, 72);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(121, 21);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_FUNCTION";
            // 
            // txtRelay1
            // 
            this.txtRelay1.AutoSize = true;
            this.txtRelay1.Location = new Point(20, 300);
            this.txtRelay1.Name = "txtRelay1";
            this.txtRelay1.Size = new Size(43, 13);
            this.txtRelay1.TabIndex = 5;
            this.txtRelay1.Text = "Relay 1";
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(180, 297);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(121, 21);
            this.comboBox3.TabIndex = 6;
            this.comboBox3.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_RELAYLINK00";
            // 
            // txtRelay2
            // 
            this.txtRelay2.AutoSize = true;
            this.txtRelay2.Location = new Point(20, 325);
            this.txtRelay2.Name = "txtRelay2";
            this.txtRelay2.Size = new Size(43, 13);
            this.txtRelay2.TabIndex = 5;
            this.txtRelay2.Text = "Relay 2";
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new Point(180, 322);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(121, 21);
            this.comboBox4.TabIndex = 6;
            this.comboBox4.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_RELAYLINK01";
            // 
            // txtReportInputAfter
            // 
            this.txtReportInputAfter.AutoSize = true;
            this.txtReportInputAfter.Location = new Point(20, 100);
            this.txtReportInputAfter.Name = "txtReportInputAfter";
            this.txtReportInputAfter.Size = new Size(89, 13);
            this.txtReportInputAfter.TabIndex = 1;
            this.txtReportInputAfter.Text = "Report input after";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(180, 97);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(121, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_DELAY";
            // 
            // txtRepeatInputEvery
            // 
            this.txtRepeatInputEvery.AutoSize = true;
            this.txtRepeatInputEvery.Location = new Point(20, 125);
            this.txtRepeatInputEvery.Name = "txtRepeatInputEvery";
            this.txtRepeatInputEvery.Size = new Size(66, 13);
            this.txtRepeatInputEvery.TabIndex = 1;
            this.txtRepeatInputEvery.Text = "Repeat after";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(180, 122);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(121, 20);
            this.textBox3.TabIndex = 3;
            this.textBox3.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_REPEAT";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new Point(20, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(35, 13);
            this.txtName.TabIndex = 1;
            this.txtName.Text = "Name";
            // 
            // textBox4
            // 
            this.textBox4.Location = new Point(180, 47);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(121, 20);
            this.textBox4.TabIndex = 3;
            this.textBox4.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_NAME___00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(307, 100);
            this.label1.Name = "label1";
            this.label1.Size = new Size(10, 13);
            this.label1.TabIndex = 7;
            this.label1.Tag = "UNIT_MUSICCONTROL4CFG_INPUT00_DELAY";
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(307, 125);
            this.label2.Name = "label2";
            this.label2.Size = new Size(10, 13);
            this.label2.TabIndex = 7;
            this.label2.Tag = "UNIT_MUSICCONTROL4CFG_INPUT00_REPEAT";
            this.label2.Text = "-";
            // 
            // txtDrivetime
            // 
            this.txtDrivetime.AutoSize = true;
            this.txtDrivetime.Location = new Point(20, 250);
            this.txtDrivetime.Name = "txtDrivetime";
            this.txtDrivetime.Size = new Size(51, 13);
            this.txtDrivetime.TabIndex = 1;
            this.txtDrivetime.Text = "Drivetime";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(180, 247);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(121, 20);
            this.textBox5.TabIndex = 3;
            this.textBox5.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_DRIVETIME";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(307, 250);
            this.label4.Name = "label4";
            this.label4.Size = new Size(10, 13);
            this.label4.TabIndex = 7;
            this.label4.Tag = "UNIT_MUSICCONTROL4CFG_INPUT00_DRIVETIME";
            this.label4.Text = "-";
            // 
            // btnTest
            // 
            this.btnTest.Location = new Point(330, 220);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(75, 23);
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            // 
            // cmbMelodyIndex
            // 
            this.cmbMelodyIndex.FormattingEnabled = true;
            this.cmbMelodyIndex.Location = new Point(330, 197);
            this.cmbMelodyIndex.Name = "cmbMelodyIndex";
            this.cmbMelodyIndex.Size = new Size(121, 21);
            this.cmbMelodyIndex.TabIndex = 2;
            this.cmbMelodyIndex.Tag = "";
            this.cmbMelodyIndex.Visible = false;
            this.cmbMelodyIndex.SelectedIndexChanged += new EventHandler(this.cmbMelodyType_SelectedIndexChanged);
            // 
            // txtPriority
            // 
            this.txtPriority.AutoSize = true;
            this.txtPriority.Location = new Point(20, 150);
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.Size = new Size(38, 13);
            this.txtPriority.TabIndex = 9;
            this.txtPriority.Text = "Priority";
            this.txtPriority.Click += new EventHandler(this.txtPriority_Click);
            // 
            // chkPriority
            // 
            this.chkPriority.AutoSize = true;
            this.chkPriority.Location = new Point(180, 149);
            this.chkPriority.Name = "chkPriority";
            this.chkPriority.Size = new Size(15, 14);
            this.chkPriority.TabIndex = 10;
            this.chkPriority.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_PRIORITY";
            this.chkPriority.UseVisualStyleBackColor = true;
            // 
            // tabPageMusicControl4Inputs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chkPriority);
            this.Controls.Add(this.txtPriority);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.txtRelay2);
            this.Controls.Add(this.txtRelay1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.txtBoxMelodyIndex);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.cmbMelodyIndex);
            this.Controls.Add(this.cmbMelodyType);
            this.Controls.Add(this.txtVolume);
            this.Controls.Add(this.txtDrivetime);
            this.Controls.Add(this.txtRepeatInputEvery);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtReportInputAfter);
            this.Controls.Add(this.txtMelodyIndex);
            this.Controls.Add(this.txtMelodyType);
            this.Controls.Add(this.txtFunction);
            this.Controls.Add(this.grpInputs);
            this.Name = "tabPageMusicControl4Inputs";
            this.Size = new Size(601, 456);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
