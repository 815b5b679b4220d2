/*
 * Shows the devices an SNI reports to its smart filter as a grid of device numbers and the bus
 * channel each was last seen on. Each TimerTick asks the device about one index from 0 to 127 and
 * drops rows with no reply for 30 seconds. ProcessMessage passes each reply to setRow, which adds
 * or refreshes a row and stamps its Tag with the current time. Open restarts the sweep, empties
 * the grid and disables the page on firmware older than 3.2a.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using TelriTor.Devices;

namespace TelriTor.Tabpages.Sni
{
    public partial class tabPageSNISmartFilter : GarrevexUserControl
    {
        /// <summary>
        /// Index asked for on the next TimerTick. It runs from 0 to 127 and then wraps, so a full
        /// sweep takes 128 ticks.
        /// </summary>
        Int32 currentIndex = 0;
        /// <summary>
        /// Set by Open only when the selected device is an SNI; otherwise it keeps its earlier
        /// value.
        /// </summary>
        Devices.Sni selectedSni;

        public tabPageSNISmartFilter()
        {
            InitializeComponent();
        }

        #region Own functions
        public override void Open()
        {
            //when opening this tabpage clear the list of known devices
            currentIndex = 0;
            // Without this, rows from an earlier visit would stay until their 30-second timeout
            // ran out.
            dgvKnownDevices.Rows.Clear();
            if (SelectedDevice is Devices.Sni)
            {
                selectedSni = (Devices.Sni)SelectedDevice;
                // Firmware before 3.2a disables the whole layout panel and shows the translated
                // version error. Later firmware enables the panel again, so a page disabled for an
                // older device becomes usable.
                if ((selectedSni.SoftwareVersion < new Tools.Types.SoftwareVersion(3, 2, 'a')))
                {
                    tableLayoutPanel1.SetEnabled(false);
                    lblVersionError.SetText(Interpreter.GetTranslation("txtThisFunctionIsNotAvailableInThisVersion"));
                    lblVersionError.SetVisible(true);
                }
                else
                {
                    tableLayoutPanel1.SetEnabled(true);
                    lblVersionError.SetVisible(false);
                }
            }

            base.Open();
            
        }

        public override void RequestStatus()
        {

            base.RequestStatus();

        }
        #endregion

        #region Overrides
        public override void TimerTick()
        {
            base.TimerTick();
            // The request carries the index as its only data byte. The byte cast cannot overflow
            // because the index never exceeds 127.
            GarrevexMessage message = new GarrevexMessage(base.SelectedDevice, (int)Devices.Sni.Links.LINK_SNICONTROLACT_GETDETECTEDDEVICES, new byte[] { (byte)currentIndex });
            NetworkInterface.Send(message);
            currentIndex++;
            // For example, after index 127 is sent it becomes 128 here and is reset to 0.
            if (currentIndex > 127)
            {
                currentIndex = 0;
            }

            //check for devices that didn't respond lately

            List<DataGridViewRow> removeList = new List<DataGridViewRow>();
            // Rows to drop are collected first and removed in a second loop, so the row collection
            // is not changed while it is being enumerated.
            foreach (DataGridViewRow row in dgvKnownDevices.Rows)
            {
                if (row.Tag is DateTime)
                {
                    DateTime lastResponse = (DateTime)row.Tag;
                    // A row last stamped at time T is removed on the first tick later than T plus
                    // 30 seconds. Rows whose Tag is not a DateTime are never removed here.
                    if (lastResponse.AddSeconds(30) < DateTime.Now)
                    {
                        removeList.Add(row);
                    }
                }
            }

            foreach (DataGridViewRow row in removeList)
            {
                dgvKnownDevices.Rows.Remove(row);
            }

        }

        private delegate void setRowDelegate(int deviceNr, int channel);
        /// <summary>
        /// When called from a thread other than the grid's, the call is run again on the UI thread
        /// through Invoke, and this invocation returns.
        /// </summary>
        private void setRow(int deviceNr, int channel)
        {
            if (dgvKnownDevices.InvokeRequired)
            {
                setRowDelegate d = new setRowDelegate(setRow);
                this.Invoke(d, new object[] { deviceNr, channel });
                return;
            }
            DataGridViewRow selectedRow = null;
            // A row matches when its first cell's text equals the decimal device number, so a
            // repeated device updates its row instead of adding another.
            foreach (DataGridViewRow row in dgvKnownDevices.Rows)
            {
                if ((string)row.Cells[0].Value == deviceNr.ToString())
                {
                    selectedRow = row;
                    break;
                }
            }

            string channelName = Interpreter.GetTranslation("txtJustAdded");
            // Known bus codes map to fixed names or a translated timeout text. Any other code is
            // shown as two-digit hex; for example, 10 becomes "Unknown: 0A".
            switch (channel)
            {
                case (Int32)ProtocolsMapping.BUS_TIMEOUT:
                    channelName = Interpreter.GetTranslation("txtTimeout");
                    break;
                case (Int32)ProtocolsMapping.BUS_CAN2:
                    channelName = "CAN 2";
                    break;
                case (Int32)ProtocolsMapping.BUS_CAN1:
                    channelName = "CAN 1";
                    break;
                case (Int32)ProtocolsMapping.BUS_LAN:
                    channelName = "LAN";
                    break;
                case (Int32)ProtocolsMapping.BUS_UART:
                    channelName = "UART";
                    break;
                default:
                    channelName = "Unknown: " + channel.ToString("X2");
                    break;
            }
            // Both branches stamp the row's Tag with the current time, which TimerTick uses to
            // expire rows not refreshed within 30 seconds.
            if (selectedRow != null)
            {
                selectedRow.Cells[1].Value = channelName;
                selectedRow.Tag = DateTime.Now;
            }
            else
            {
                Int32 rownr = dgvKnownDevices.Rows.Add(new object[] { deviceNr.ToString(), channelName });
                dgvKnownDevices.Rows[rownr].Tag = DateTime.Now;
            }
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {
            Int32 devNr;
            switch (message.Link)
            {
                case (Int32)Devices.Sni.Links.LINK_SNICONTROLACT_GETDETECTEDDEVICES:
                    // A reply with no data or fewer than 4 bytes adds no row but is still reported
                    // as handled.
                    if (message.Data != null && message.Data.Length >= 4)
                    {
                        devNr = message.GetDataUI(1);
                        // A device number of 0 adds no row. The channel is taken from data byte 1.
                        if (devNr != 0)
                        {
                            setRow(devNr, message.Data[1]);
                        }
                    }
                    break;

                default:
                    
                    return base.ProcessMessage(message);
            }
            return true;
        }

        /// <summary>
        /// The device is told to clear its list, and the grid is emptied at once without waiting
        /// for a reply. Later sweep replies fill it again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            GarrevexMessage message = new GarrevexMessage(base.SelectedDevice, (int)Devices.Sni.Links.LINK_SNICONTROLACT_CLEARSMARTFILTERLIST);
            NetworkInterface.Send(message);
            ClearRows(dgvKnownDevices);
        }

        /// <summary>
        /// The two text boxes are enabled only while the checkbox is ticked. ReadControl is called
        /// on both after their enabled state has been set.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                textBox1.SetEnabled(true);
                textBox2.SetEnabled(true);
            }
            else
            {
                textBox1.SetEnabled(false);
                textBox2.SetEnabled(false);
            }
            ControlManager.ReadControl(textBox1);
            ControlManager.ReadControl(textBox2);
        }
        #endregion
    }
}
