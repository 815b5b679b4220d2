using System;
using System.Diagnostics;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Settings;
using TelriTor.Translation;
using TelriTor.Tools.Controls;
using TelriTor.Tools.Types;

namespace TelriTor.Tabpages.Sni
{
    public partial class tabPageSNINetworkSettings : TelriTor.Tabpages.GarrevexUserControl
    {
        #region Members
        /// <summary>
        /// Last used address from the GETIPNUMBER reply, in dotted form; "Use current IP" copies it
        /// into the IP box, and TextChanged uses it in place of 0.0.0.0.
        /// </summary>
        string usedIp = "";
        /// <summary>
        /// Runs from a reset request until XPORT_RESET_TIME has passed; TimerTick reads it for the
        /// countdown and the follow-up Read.
        /// </summary>
        Stopwatch swUpdate = new Stopwatch();
        /// <summary>
        /// In milliseconds, so the countdown starts at 13000/1000 = 13 seconds.
        /// </summary>
        private const int XPORT_RESET_TIME = 13000;
        /// <summary>
        /// Whole seconds elapsed at the last label update, so the label is rewritten only when the
        /// second changes.
        /// </summary>
        long lastValue = 0;
        #endregion

        #region Constructors
        public tabPageSNINetworkSettings()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        public override void UpdateUI()
        {
            base.UpdateUI();
            this.AcceptFromAllDevices = true;
            ControlFunctions.SetVisible(NetworkCommControl,true);
        }

        /// <summary>
        /// A radio choice that differs from the latest stored value counts as a change even if the
        /// base class reports none.
        /// </summary>
        public override bool Changed()
        {
            bool changed = false;
            if (radioAutoDhcp.Checked != settingsAuto) changed = true;
            else if (base.Changed()) changed = true;
            return changed;
        }

        public override void Open()
        {
            // Cleared so the next stored-address reply sets the radio buttons again.
            autoOrManualReaded = false;
            if (SelectedDevice is Devices.Sni)
            {
                // Devices below 3.0a get the "not possible" text and the whole layout disabled;
                // the Xport version is checked separately, so a newer Sni with an older Xport gets
                // a different message.
                if (SelectedDevice.SoftwareVersion < new SoftwareVersion(3, 0, 'a'))
                {
                    ControlFunctions.SetText(txtNotAvailable, Interpreter.GetTranslation("txtThisFunctionIsNotPossibleInThisDevice"));
                    ControlFunctions.SetVisible(txtNotAvailable, true);
                    ControlFunctions.SetEnabled(tableLayoutPanel1, false);
                }
                else
                {
                    Devices.Sni tmpDevice = (Devices.Sni)SelectedDevice;
                    if (tmpDevice.Xport.SwVersion <  new SoftwareVersion(3, 0, 'a'))
                    {
                        ControlFunctions.SetText(txtNotAvailable, Interpreter.GetTranslation("txtThisFunctionIsNotAvailableInThisVersion"));
                        ControlFunctions.SetVisible(txtNotAvailable, true);
                        ControlFunctions.SetEnabled(tableLayoutPanel1, false);
                    }
                    else
                    {
                        ControlFunctions.SetVisible(txtNotAvailable, false);
                        ControlFunctions.SetEnabled(tableLayoutPanel1, true);
                    }
                }
            }
            // Runs after the enable decision in every case, including devices that are not Sni.
            base.Open();
        }

        public override void RequestStatus()
        {
            base.RequestStatus();
            // Only the last used address is polled here; the stored address is requested only by
            // Read.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, Devices.Sni.Links.LINK_SNICONTROLACT_GETIPNUMBER), false); //Last used ip
        }

        public override void Read()
        {
            base.Read();
            errorProvider.Clear();
            autoOrManualReaded = false;
            // Wait colour stays until the stored-address reply sets the OK colour in
            // ProcessMessage.
            ControlFunctions.SetColor(radioAutoDhcp, ControlFunctions.CONTROL_COLOR_WAIT);
            ControlFunctions.SetColor(radioManual, ControlFunctions.CONTROL_COLOR_WAIT);
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, Devices.Sni.Links.LINK_SNICONTROLACT_GETIPNUMBER), false); //Last used ip
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, Devices.Sni.Links.LINK_SNICONTROLACT_XPORTGETIP)); //IP address in EEPROM
        }

        public override void Write()
        {
            // Cancel returns before anything is sent, so the device keeps its settings.
            if (MessageBox.Show(Interpreter.GetTranslation("txtNetworkDeviceResetWarning"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            base.Write();
            errorProvider.Clear();
            ControlFunctions.SetColor(radioAutoDhcp, ControlFunctions.CONTROL_COLOR_WAIT);
            ControlFunctions.SetColor(radioManual, ControlFunctions.CONTROL_COLOR_WAIT);
            if (radioAutoDhcp.Checked)
            {
                byte[] bytes = new byte[4];
                GarrevexMessage messageConfigIp = new GarrevexMessage(SelectedDevice, Devices.Sni.Links.LINK_SNICONTROLACT_XPORTSETIP, bytes) { Write = true };
                NetworkInterface.Send(messageConfigIp);
            }
            // Both modes end with a reset request, a re-read and the countdown.
            btnReset_Click(null, null);
        }

        private byte[] convertToIpAddress(TextBox textB)
        {
            string ipAddresss = textB.Text;
            string[] b = ipAddresss.Split(new char[] { '.' });
            int i = 0;
            byte[] bytes = new byte[4];
            if (b.Length == 4)
            {
                try
                {
                    foreach (string s in b)
                    {
                        int number = int.Parse(s);
                        if (number < 0 || number > 255)
                        {
                            errorProvider.SetError(textB, Interpreter.GetTranslation("txtErrorInNumber"));
                            return null;
                        }
                        else
                        {
                            bytes[i] = (byte)number;
                            i++;
                        }
                    }
                    return bytes; //All was ok
                }
                catch
                {
                    errorProvider.SetError(textB, Interpreter.GetTranslation("txtErrorInNumber"));
                    return null;
                }
            }

            errorProvider.SetError(textB, Interpreter.GetTranslation("txtErrorInNumber"));
            return null;
        }

        public override void TimerTick()
        {
            base.TimerTick();
            if (swUpdate.IsRunning)
            {
                // Example: at 4200 ms lastValue becomes 4 and the label shows 13 - 4 = 9 seconds
                // left.
                if (swUpdate.ElapsedMilliseconds/1000 != lastValue)
                {
                    lastValue = swUpdate.ElapsedMilliseconds/1000;
                    long left = XPORT_RESET_TIME/1000 - lastValue;
                    ControlFunctions.SetText(lblResetStatus, Interpreter.GetTranslation("txtResettingWait") + " " + left.ToString() + " " + Interpreter.GetTranslation("txtSeconds").ToLower());
                }
            }
            else
            {
                ControlFunctions.SetText(lblResetStatus, "-");
            }
            // Reset also stops the stopwatch, so this retry and Read happen once per reset.
            if (swUpdate.IsRunning && swUpdate.ElapsedMilliseconds > XPORT_RESET_TIME)
            {
                //Reset done, try to read instead
                RetryManager.Clear();
                swUpdate.Reset();
                Read();
            }
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {
                // Only stored for the "Use current IP" button; the first four data bytes are taken
                // as the address.
                case (int)Devices.Sni.Links.LINK_SNICONTROLACT_GETIPNUMBER:
                    if (message.Data != null)
                    {
                        usedIp = message.Data[0].ToString() + "." + message.Data[1].ToString() + "." +
                                   message.Data[2].ToString() + "." + message.Data[3].ToString();
                    }
                    break;
                // A reply to a set is handled like a read, so a write's echo updates the radio
                // colours and state as well.
                case (int)Devices.Sni.Links.LINK_SNICONTROLACT_XPORTSETIP:
                case (int)Devices.Sni.Links.LINK_SNICONTROLACT_XPORTGETIP:
                    if (message.Data != null)
                    {
                        string ip = message.Data[0].ToString() + "." + message.Data[1].ToString() + "." +
                                   message.Data[2].ToString() + "." + message.Data[3].ToString();
                        ControlFunctions.SetColor(radioAutoDhcp, ControlFunctions.CONTROL_COLOR_OK);
                        ControlFunctions.SetColor(radioManual, ControlFunctions.CONTROL_COLOR_OK);
                        // Always updated so Changed compares against the latest reply, while the
                        // radios are set only by the first reply after Open or Read.
                        settingsAuto = (ip == "0.0.0.0");
                        if (!autoOrManualReaded)
                        {
                            ControlFunctions.SetChecked(radioAutoDhcp, (ip == "0.0.0.0"));
                            ControlFunctions.SetChecked(radioManual, (ip != "0.0.0.0"));
                            autoOrManualReaded = true;
                        }
                    }
                    break;
                default:
                    return base.ProcessMessage(message);
            }
            // True marks the message as handled here; other links went to the base class.
            return true;
        }

        void btnReset_Click(object sender, EventArgs e)
        {
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, Devices.Sni.Links.LINK_SNICONTROLACT_RESETXPORT));
            if (SelectedDevice is Devices.Sni)
            {
                Devices.Sni tmpDevice = (Devices.Sni)SelectedDevice;
                byte[] bytes = convertToIpAddress(txtBoxIpAddress);
                if (bytes != null)
                {
                    string ipAddress = bytes[0].ToString() + "." + bytes[1].ToString() +
                        "." + bytes[2].ToString() + "." + bytes[3].ToString();
                    if (tmpDevice.Xport.ConfigIpAddress != ipAddress)
                    {
                        tmpDevice.Xport.ConfigIpAddress = ipAddress;
                        if (ipAddress != "0.0.0.0")
                        {
                            tmpDevice.IpAddress = ipAddress;
                        }
                    }
                }
            }
            Read();
            // Reset before Start so the countdown begins at zero even if a previous reset was
            // still running.
            swUpdate.Reset();
            swUpdate.Start();
        }

        /// <summary>
        /// True once a stored-address reply has set the radio buttons, so later replies leave the
        /// user's choice alone.
        /// </summary>
        bool autoOrManualReaded = false;
        /// <summary>
        /// Whether the latest stored address was 0.0.0.0.
        /// </summary>
        bool settingsAuto = false;

        /// <summary>
        /// The two radio buttons sit in different group boxes, so WinForms does not clear one when
        /// the other is checked; each handler clears the other itself. DHCP disables the four
        /// address boxes.
        /// </summary>
        private void radioAutoDhcp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAutoDhcp.Checked)
            {
                ControlFunctions.SetChecked(radioManual, false);
                ControlFunctions.SetEnabled(txtBoxIpAddress, false);
                ControlFunctions.SetEnabled(txtBoxSubnet, false);
                ControlFunctions.SetEnabled(txtBoxGateway, false);
                ControlFunctions.SetEnabled(txtBoxDnsServer, false);
            }
        }

        /// <summary>
        /// Manual re-enables the four address boxes.
        /// </summary>
        private void radioManual_CheckedChanged(object sender, EventArgs e)
        {
            if (radioManual.Checked)
            {
                ControlFunctions.SetChecked(radioAutoDhcp, false);
                ControlFunctions.SetEnabled(txtBoxIpAddress, true);
                ControlFunctions.SetEnabled(txtBoxSubnet, true);
                ControlFunctions.SetEnabled(txtBoxGateway, true);
                ControlFunctions.SetEnabled(txtBoxDnsServer, true);
            }
        }

        /// <summary>
        /// Clicking the text label checks its radio button, which runs the CheckedChanged handler.
        /// </summary>
        private void txtAutoDhcp_Click(object sender, EventArgs e)
        {
            radioAutoDhcp.Checked = true;
        }

        private void txtManual_Click(object sender, EventArgs e)
        {
            radioManual.Checked = true;
        }

        private void btnUseCurrent_Click(object sender, EventArgs e)
        {
            ControlFunctions.SetText(txtBoxIpAddress,usedIp);
        }

        /// <summary>
        /// True only while the IP box has focus, so text the user types is left as it is.
        /// </summary>
        private bool manualSet = false; //This must be here so that it's not overwritten, because it takes so long to change to new windows

        private void txtBoxIpAddress_TextChanged(object sender, EventArgs e)
        {
            if (!manualSet && txtBoxIpAddress.Text == "0.0.0.0")
            {
                ControlFunctions.SetText(txtBoxIpAddress, usedIp);
            }
        }

        private void txtBoxIpAddress_Leave(object sender, EventArgs e)
        {
            manualSet = false;
        }

        private void txtBoxIpAddress_Enter(object sender, EventArgs e)
        {
            manualSet = true;
        }
        #endregion
    }
}
