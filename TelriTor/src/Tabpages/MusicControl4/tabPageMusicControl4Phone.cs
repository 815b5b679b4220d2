/*
 * Edits a device's phone signal settings and lets the user test-play the melody that the phone
 * signal sends over radio. Open fills a combo of 24 translated melody names that overlays the
 * melody index text box, and the melody type choice shows or hides it. The Test button sends a
 * play or stop request on link 0x1C10. RequestStatus polls link 0x1C11, and ProcessMessage uses
 * the replies to keep playActive and the button caption in step with the device.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Forms;
using TelriTor.Tabpages;
using TelriTor.Tools;
using TelriTor.Translation;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.MusicControl4
{
    public partial class tabPageMusicControl4Phone : GarrevexUserControl
    {

        /// <summary>
        /// True while a test play is taken to be running; set by a Test click or a status reply of
        /// 1, and cleared by a stop click or any other status byte.
        /// </summary>
        private bool playActive;

        public tabPageMusicControl4Phone()
        {
            InitializeComponent();
        }

        public override void Open()
        {
            base.Open();
            // Puts the combo exactly over the text box, so the type handler's visibility switch
            // decides which of the two the user sees.
            this.cmbMelodyIndex.Location = this.txtBoxMelodyIndex.Location;
            this.playActive = false;
            this.cmbMelodyIndex.Items.Clear();
            // Names 01 to 24 land at combo indices 0 to 23, so choosing melody 05 gives index 4 in
            // the text box and in the play request.
            for (int i = 1; i <= 24; i++)
            {
                this.cmbMelodyIndex.Items.Add(Interpreter.GetTranslation("txtMC3_melody" + i.ToString("D2")));
            }
        }

        public override void RequestStatus()
        {
            base.RequestStatus();
            // The reply is handled in the 0x1C11 branch of ProcessMessage.
            NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, 0x1C11));
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {
            uint link = message.Link;
            if (link != 0x1C10)
            {
                if (link != 0x1C11)
                {
                    if (link == 0x1021u)
                    {
                        // A reply byte outside the list, such as 30 with 24 items, leaves the
                        // selection as it is but still marks the combo as OK.
                        if ((int)message.Data[0] < this.cmbMelodyIndex.Items.Count)
                        {
                            ControlFunctions.SetComboIndex(this.cmbMelodyIndex, (int)message.Data[0]);
                        }
                        ControlFunctions.SetColor(this.cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_OK);
                        return true;
                    }
                }
                else
                {
                    // The caption is changed only when the state flips, so repeated status replies
                    // do not rewrite it.
                    if (message.Data[0] == 1)
                    {
                        if (!this.playActive)
                        {
                            this.playActive = true;
                            ControlFunctions.SetText(this.btnTest, Interpreter.GetTranslation("txtStop"));
                        }
                    }
                    else
                    {
                        if (this.playActive)
                        {
                            this.playActive = false;
                            ControlFunctions.SetText(this.btnTest, Interpreter.GetTranslation("txtTest"));
                        }
                    }
                }
            }
            else
            {
                if (message.Data != null)
                {
                    // A first data byte of 0 shows the translated error on the Test button,
                    // falling back to "Error" if the translation is empty; any other byte, or no
                    // data, clears the error.
                    if (message.Data[0] == 0)
                    {
                        string error = Interpreter.GetTranslation("txtCannotPlaySelected");
                        if (error == "")
                        {
                            error = "Error";
                        }
                        this.setError(this.btnTest, error);
                    }
                    else
                    {
                        this.setError(this.btnTest, "");
                    }
                }
                else
                {
                    this.setError(this.btnTest, "");
                }
            }
            return base.ProcessMessage(message);
        }

        public override void Read()
        {
            base.Read();

            // The combo stays in the wait colour until a 0x1021 reply marks it OK.
            ControlFunctions.SetColor(this.cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_WAIT);
        }

        public override void Write()
        {
            // The designer gives the text box the melody index link tag and leaves the combo's tag
            // empty, so a combo choice must be copied into the text box first or it is not
            // written.
            if (this.cmbMelodyIndex.Visible)
            {
                this.txtBoxMelodyIndex.Text = this.cmbMelodyIndex.SelectedIndex.ToString();
            }
            base.Write();

            ControlFunctions.SetColor(this.cmbMelodyIndex, ControlFunctions.CONTROL_COLOR_WAIT);
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            if (!this.playActive)
            {
                // The play request holds three bytes: type index, melody index, volume. Index
                // source depends on type: 2 uses the text box, 1 uses the combo, any other type
                // sends 0.
                byte melodyType = (byte)this.cmbMelodyType.SelectedIndex;
                byte melodyIndex = 0;
                byte volume = (byte)(this.numericUpDown1.Value);
                try
                {

                    if (melodyType == 2)
                    {
                        // Empty, non-numeric or above-255 text throws here; the catch flags the
                        // text box, nothing is sent and playActive stays false.
                        melodyIndex = byte.Parse(this.txtBoxMelodyIndex.Text);
                    }
                    else if (melodyType == 1)
                    {
                        melodyIndex = (byte)this.cmbMelodyIndex.SelectedIndex;
                    }
                    NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, 0x1C10, new byte[] { melodyType, melodyIndex, volume }));
                    this.playActive = true;
                    ControlFunctions.SetText(this.btnTest, Interpreter.GetTranslation("txtStop"));
                }
                catch
                {
                    this.errorProvider.SetError(this.txtBoxMelodyIndex, Interpreter.GetTranslation("txtNotValid"));
                }
            }
            else
            {
                this.playActive = false;
                ControlFunctions.SetText(this.btnTest, Interpreter.GetTranslation("txtTest"));
                // Stop is the same link with three zero bytes.
                NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, 0x1C10, new byte[3]));
            }
        }

        private void cmbMelodyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbMelodyType.SelectedIndex)
            {
                // Only type 1 shows the combo and raises it above the text box; every other index
                // hides it.
                case 0:
                default:
                    ControlFunctions.SetVisible(cmbMelodyIndex, false);
                    break;
                case 1:
                    ControlFunctions.SetVisible(cmbMelodyIndex, true);
                    cmbMelodyIndex.BringToFront();
                    break;
                case 2:
                case 3:
                    ControlFunctions.SetVisible(cmbMelodyIndex, false);
                    break;

            }
            // This handler also runs on the index combo, so for an internal melody the text box
            // follows its choice; with nothing selected it gets "-1".
            if (this.cmbMelodyType.SelectedIndex == 1)
            {
                this.txtBoxMelodyIndex.Text = this.cmbMelodyIndex.SelectedIndex.ToString();
            }
        }
    }
}
