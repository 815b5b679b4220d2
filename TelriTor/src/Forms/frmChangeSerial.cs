/*
 * Changes a device's serial number after a challenge-response check. Editing the new serial draws
 * a random code shown in lblConfirmCode, and OK accepts the typed response only if it equals that
 * code XORed with XORVALUE within 30 minutes of drawing it. A background thread then runs the
 * polled state machine in sendSerial, while Connection_EventMessageReceived advances the same
 * changeSerialState field from the device's replies. Each state change raises EventStateChanged,
 * which updates the status label and progress bar and, on DONE, closes the dialog with OK. The
 * busy flag blocks a second start and any user close while the thread runs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;


namespace TelriTor.Forms
{
    public partial class frmChangeSerial : Form
    {

        /// <summary>
        /// The key for the challenge-response check: the expected response is randValue ^ XORVALUE,
        /// and XOR with the same constant undoes itself.
        /// </summary>
        private const int XORVALUE = 13041985;

        /// <summary>
        /// One static generator serves every instance, drawing codes from cryptographic random
        /// bytes.
        /// </summary>
        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

        /// <summary>
        /// Stages of sendSerial's loop; ERROR and DONE both end it.
        /// </summary>
        private enum enmState
        {
            IDLE = 0,
            CONNECT = 1,
            SEND = 2,
            RECEIVE = 3,
            DONE = 4,
            ERROR = -1
        }
        
        /// <summary>
        /// Raised from sendSerial's thread, so the handler runs there and not on the thread that
        /// created the form.
        /// </summary>
        private delegate void EventStateChangedDelegate(frmChangeSerial.enmState state);
        private event frmChangeSerial.EventStateChangedDelegate EventStateChanged;
        
        /// <summary>
        /// Must be set before OK is clicked; btnOK_Click and the state handlers use it without a
        /// null check.
        /// </summary>
        public GarrevexDevice SelectedDevice
        {
            get { return selectedDevice; }
            set { selectedDevice = value; }
        }

        /// <summary>
        /// Current challenge code; starts at 0 until generateCode first runs.
        /// </summary>
        private int randValue;
        /// <summary>
        /// Start of the 30-minute window in which a response to randValue is accepted.
        /// </summary>
        private DateTime randValueGenerated = DateTime.Now;

        /// <summary>
        /// Parsed in btnOK_Click, sent by sendSerial and written to the device on DONE.
        /// </summary>
        private int newSerial;

        /// <summary>
        /// True while sendSerial runs; read by btnOK_Click and frmChangeSerial_FormClosing.
        /// </summary>
        private bool busy;

        private GarrevexDevice selectedDevice;
        


        public frmChangeSerial()
        {
            InitializeComponent();
        }


        protected override void OnLoad(System.EventArgs e)
        {
            // Translates the captions of all child controls before the device values are filled
            // in.
            Interpreter.TranslateSubControls(this, this);

            // With no device set, the labels keep their "-" placeholder.
            if (selectedDevice != null)
            {
                ControlFunctions.SetText(lblName, selectedDevice.Name);
                ControlFunctions.SetText(lblType, selectedDevice.DeviceType);
                ControlFunctions.SetText(lblSerialNr, selectedDevice.SerialNr.ToString());
                ControlFunctions.SetText(txtBoxNewSerialNr, selectedDevice.SerialNr.ToString());
            }

            // Subscribed on every load, so a form loaded twice would get the handler twice.
            EventStateChanged += new EventStateChangedDelegate(frmChangeDeviceNr_EventStateChanged);

            base.OnLoad(e);
        }
        
        /// <summary>
        /// Maps a state to status text and a progress value on a bar whose maximum is 10.
        /// </summary>
        private void frmChangeDeviceNr_EventStateChanged(enmState state)
        {
            switch (state)
            {
                // IDLE shares CONNECT's text because IDLE is only the starting point of a
                // connection attempt.
                case enmState.IDLE:
                case enmState.CONNECT:
                    {
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtConnecting"));
                        ControlFunctions.SetProgress(progressBar1, 2);
                        break;
                    }
                case enmState.SEND:
                case enmState.RECEIVE:
                    {
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtSettingDeviceNr"));
                        ControlFunctions.SetProgress(progressBar1, 5);
                        break;
                    }
                // A final state: the device keeps the new serial only on DONE; on ERROR the label
                // is reset to the unchanged serial.
                case enmState.ERROR:
                case enmState.DONE:
                    {
                        ControlFunctions.SetEnabled(btnCancel, true);
                        ControlFunctions.SetEnabled(btnOK, true);
                        if (state == enmState.DONE)
                        {
                            selectedDevice.SerialNr = newSerial;
                            ControlFunctions.SetText(lblSerialNr, selectedDevice.SerialNr.ToString());
                            ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtDone"));
                        }
                        else
                        {
                            ControlFunctions.SetText(lblSerialNr, selectedDevice.SerialNr.ToString());
                            ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtError"));
                        }
                        
                        // The full bar and DoEvents show the result before the one-second pause;
                        // setting DialogResult then closes a modal dialog.
                        ControlFunctions.SetProgress(progressBar1, progressBar1.Maximum);
                        Application.DoEvents();

                        // Blocks sendSerial's thread, not the UI thread, since this handler is
                        // called from that loop.
                        System.Threading.Thread.Sleep(1000);
                        if (state == enmState.DONE)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// Every edit of the new serial draws a fresh code, so a response for an older code no
        /// longer matches.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            generateCode();
        }

        /// <summary>
        /// Returns a value in 0 to maxValue - 1 from four random bytes; maxValue must be positive,
        /// since 0 would make the modulo throw DivideByZeroException.
        /// </summary>
        private static int nextRandom(int maxValue)
        {
            byte[] bytes = new byte[4];
            rng.GetBytes(bytes);
            // Example: bytes forming 100000005 with maxValue 99999999 give 6.
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)maxValue);
        }

        /// <summary>
        /// Shows the new code and restarts its 30-minute validity window.
        /// </summary>
        private void generateCode()
        {
            randValue = nextRandom(99999999);
            // A code equal to XORVALUE would make the expected response 0, which btnOK_Click
            // treats as no response, so one more code is drawn.
            if (randValue == XORVALUE) randValue = nextRandom(99999999);

            randValueGenerated = System.DateTime.Now;
            ControlFunctions.SetText(lblConfirmCode, randValue.ToString());
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            generateCode();
        }

        /// <summary>
        /// Validates the serial, then the response, and only then starts sendSerial; each failure
        /// is shown through errorProvider1.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool error = false;
           
            try
            {
                // On a parse failure newSerial keeps its previous value, and the error flag stops
                // the device change.
                newSerial = int.Parse(txtBoxNewSerialNr.Text);
            }
            catch { error = true; errorProvider1.SetError(txtBoxNewSerialNr, Interpreter.GetTranslation("txtErrorInSerialNr")); }

            // Zero is rejected here and also serves as the "no value" case.
            if (newSerial == 0)
            {
                error = true; errorProvider1.SetError(txtBoxNewSerialNr, 
                    Interpreter.GetTranslation("txtSerialNrNotValid") + Environment.NewLine + this.selectedDevice.ValidSerialNrRange);
            }
            int oldValue = this.selectedDevice.SerialNr;

            // Range check by test assignment: the SerialNr setter is expected to throw for an
            // invalid value, and the old value is restored right away.
            try
            {
                this.selectedDevice.SerialNr = newSerial;
                this.selectedDevice.SerialNr = oldValue;
            }
            catch { 
                error = true; 
                errorProvider1.SetError(txtBoxNewSerialNr,
                    Interpreter.GetTranslation("txtSerialNrNotValid") + Environment.NewLine + this.selectedDevice.ValidSerialNrRange); 
            }


            // An unchanged serial closes the dialog with OK without talking to the device.
            if (newSerial == selectedDevice.SerialNr)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            if (!error)
            {
                // Stays 0 when the field is empty or not a number; zero skips everything below.
                int response = 0;
                try
                {
                    response = int.Parse(txtBoxResponse.Text);
                }
                catch { errorProvider1.SetError(txtBoxResponse, Interpreter.GetTranslation("txtErrorInResponse")); }

                if (response != 0)
                {
                    // Example: a code drawn at 10:00 is accepted until 10:30 and then reports
                    // txtCodeExpired.
                    if (randValueGenerated.AddMinutes(30) >= System.DateTime.Now)
                    {
                        int calcVal = randValue ^ XORVALUE;
                        if (calcVal == response)
                        {
                            // A click while the thread is still running starts no second one.
                            if (!busy)
                            {
                                ThreadManager.Start(new ThreadStart(this.sendSerial), "frmChangeSerial.sendSerial");
                            }

                        }
                        else 
                            errorProvider1.SetError(txtBoxResponse, Interpreter.GetTranslation("txtWrongResponseCode"));

                    }
                    else
                        errorProvider1.SetError(lblConfirmCode, Interpreter.GetTranslation("txtCodeExpired"));
                }

            }

        }
        
        /// <summary>
        /// Written both by sendSerial's loop and by the message handler, which the connection
        /// calls.
        /// </summary>
        enmState changeSerialState;
        int changeSerialRetryCount;
        /// <summary>
        /// Polls every 100 ms: IDLE connects, CONNECT waits for the device to answer message 128,
        /// SEND writes message 130, and RECEIVE waits up to one second for its reply before sending
        /// again.
        /// </summary>
        private void sendSerial()
        {
            try
            {
                busy = true;

                bool done = false;
                // Starts unequal to IDLE, so the first pass always raises a state change.
                frmChangeSerial.enmState _oldState = enmState.DONE;
                changeSerialState = enmState.IDLE;
                changeSerialRetryCount = 0;


                // Reset on each state change and on each CONNECT resend, so its elapsed time
                // measures time spent in the current step.
                Stopwatch sw = new Stopwatch();
                while (!done)
                {
                    switch (changeSerialState)
                    {
                        #region enmState.IDLE
                        // Each pass calls Connect while the connection is closed; after 11 tries
                        // the count passes 10 and the loop ends in ERROR.
                        case enmState.IDLE:
                            {
                                if (selectedDevice.Connection != null)
                                {
                                    if (selectedDevice.Connection.Connected)
                                    {
                                        changeSerialRetryCount = 0;
                                        changeSerialState = enmState.CONNECT;
                                        // Sends the first message 128 as soon as the connection is
                                        // up; later CONNECT passes repeat it.
                                        selectedDevice.Connection.SendMessage(new GarrevexMessage(selectedDevice, 128));

                                    }
                                    else
                                    {
                                        selectedDevice.Connection.Connect();
                                        changeSerialRetryCount++;
                                    }

                                }
                                else
                                {
                                    changeSerialState = enmState.ERROR;
                                }
                                if (changeSerialRetryCount > 10) changeSerialState = enmState.ERROR;
                                break;
                            }
                        #endregion
                        #region enmState.CONNECT
                        case enmState.CONNECT:
                            {
                                if (selectedDevice.Connection.Connected)
                                {
                                    // Removing before adding keeps one subscription, even though
                                    // this runs on every CONNECT pass.
                                    selectedDevice.Connection.EventMessageReceived -= new Connection.EventMessageDelegate(this.Connection_EventMessageReceived);
                                    selectedDevice.Connection.EventMessageReceived += new Connection.EventMessageDelegate(this.Connection_EventMessageReceived);
                                    // Resends about once a second; the fourth resend brings the
                                    // count to 4, past 3, so after about four seconds without an
                                    // answer the state becomes ERROR.
                                    if (sw.ElapsedMilliseconds > 1000)
                                    {
                                        sw.Reset();
                                        sw.Start();

                                        selectedDevice.Connection.SendMessage(new GarrevexMessage(selectedDevice, 128));
                                        changeSerialRetryCount++;
                                    }
                                }
                                else
                                {
                                    changeSerialState = enmState.ERROR;
                                }
                                if (changeSerialRetryCount > 3) changeSerialState = enmState.ERROR;
                                break;
                            }
                        #endregion
                        #region enmState.SEND
                        case enmState.SEND:
                            {
                                if (selectedDevice.Connection.Connected)
                                {
                                    // Message 130 as a write, with six data bytes: the low 24 bits
                                    // of the old serial and then those of the new one, low byte
                                    // first.
                                    GarrevexMessage m = new GarrevexMessage(selectedDevice, 130) { Write = true };
                                    m.Data = new byte[6];

                                    
                                    m.Data[0] = (byte)(selectedDevice.SerialNr);
                                    m.Data[1] = (byte)(selectedDevice.SerialNr >> 8);
                                    m.Data[2] = (byte)(selectedDevice.SerialNr >> 16);

                                    // Example: 1193046 (0x123456) gives 0x56, 0x34, 0x12; any bits
                                    // above 24 are not sent.
                                    m.Data[3] = (byte)(newSerial);
                                    m.Data[4] = (byte)(newSerial >> 8);
                                    m.Data[5] = (byte)(newSerial >> 16);

                                    selectedDevice.Connection.SendMessage(m);
                                    changeSerialRetryCount++;
                                    changeSerialState = enmState.RECEIVE;
                                }
                                else
                                {
                                    changeSerialState = enmState.ERROR;
                                }
                                // The count was reset to 0 when the device answered; the fifth
                                // send brings it to 5 and ends in ERROR.
                                if (changeSerialRetryCount > 4) changeSerialState = enmState.ERROR;
                                break;
                            }
                        #endregion
                        #region enmState.RECEIVE
                        case enmState.RECEIVE:

                            if (!selectedDevice.Connection.Connected) changeSerialState = enmState.ERROR;

                            // With no reply after one second, returns to SEND, which resends and
                            // counts one more try.
                            if (sw.ElapsedMilliseconds > 1000)
                            {
                                changeSerialState = enmState.SEND;
                            }
                            break;
                        #endregion
                        #region enmState.ERROR
                        case enmState.ERROR:
                        case enmState.DONE:
                            {
                                done = true;
                                break;
                            }

                        #endregion
                    }

                    // Reports each state once, when it changes, and restarts the stopwatch for the
                    // new state.
                    if (_oldState != changeSerialState)
                    {
                        sw.Reset();
                        sw.Start();
                        _oldState = changeSerialState;
                        if (this.EventStateChanged != null)
                        {
                            EventStateChanged(changeSerialState);
                        }
                    }
                    Thread.Sleep(100);
                }

            }
            finally
            {
                // Runs even if the loop throws, so busy is cleared and the handler is removed
                // before disconnecting.
                busy = false;


                if (selectedDevice.Connection != null)
                {
                    selectedDevice.Connection.EventMessageReceived -= new Connection.EventMessageDelegate(this.Connection_EventMessageReceived);
                    selectedDevice.Connection.Disconnect();
                }
            }
        }


        /// <summary>
        /// Moves the shared state forward from device replies; sendSerial's loop picks up the
        /// change on its next pass.
        /// </summary>
        private void Connection_EventMessageReceived(Connection conn, GarrevexMessage m)
        {


            switch (changeSerialState)
            {
                #region enmState.CONNECT
                case enmState.CONNECT:
                    {
                        if (m != null)
                        {
                            // Masking with 32767 clears bit 15, so a reply with link 32896 (128
                            // plus 32768) still counts as 128.
                            switch (m.Link & 32767)
                            {
                                case 128:
                                case 32764:
                                    {
                                        changeSerialRetryCount = 0;
                                        changeSerialState = enmState.SEND;
                                        break;
                                    }
                            }
                        }


                        break;
                    }
                #endregion
                #region enmState.RECEIVE
                case enmState.RECEIVE:

                    if (m != null)
                    {
                        // A reply to message 130 means the write was answered, so the loop
                        // finishes with DONE.
                        if ((m.Link & 32767) == 130)
                        {
                            changeSerialState = enmState.DONE;
                        }

                    }

                    break;
                #endregion
                #region enmState.SEND
                case enmState.SEND:

                    break;
                #endregion

            }
        }
        
        /// <summary>
        /// Only a close by the user is blocked while the device is being changed; closes from code
        /// pass through.
        /// </summary>
        private void frmChangeSerial_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (busy && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                MessageBox.Show(Interpreter.GetTranslation("txtCannotCloseWindow") + Environment.NewLine + Interpreter.GetTranslation("txtBusyWithChangingDevice"),
                    Interpreter.GetTranslation("txtError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Copies the challenge code so it can be passed on without retyping it.
        /// </summary>
        private void lblConfirmCode_DoubleClick(object sender, EventArgs e)
        {
            Clipboard.SetText(lblConfirmCode.Text);
        }

    }
}
