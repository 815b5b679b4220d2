/*
 * Shows a device's name, type, serial number and device number, and lets the user pick the serial
 * port or container it is connected through. The caller sets the public properties before showing
 * the form. OnLoad fills the labels and the combo, then disables each control whose Allow flag is
 * off. The two Change buttons open child dialogs and refill the values when those return OK. The
 * OK button writes a different connection choice back onto SelectedDevice and closes the dialog
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Devices.Functions;
using TelriTor.Communication.Connections;

namespace TelriTor.Forms
{
    public partial class frmEditDevice : Form
    {
        public frmEditDevice()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            Translation.Interpreter.TranslateSubControls(this, this);




            if (SelectedDevice != null)
            {
                updateDeviceValues();
            }
            
            if (!AllowSerialChange)
            {
                ControlFunctions.SetEnabled(btnChangeSerial, false);
            }

            // The device number button is also disabled when there is no device or the device
            // reports that its number cannot change.
            if (!AllowDeviceNrChange || SelectedDevice == null || !SelectedDevice.CanChangeDeviceNr)
            {
                ControlFunctions.SetEnabled(btnChangeDeviceNr, false);
            }
            
            if (!AllowContainerChange)
            {
                ControlFunctions.SetEnabled(cmbContainers, false);
            }


            base.OnLoad(e);
        }



        /// <summary>
        /// Needs a non-null SelectedDevice. Rebuilds the combo from scratch on every call, so it
        /// can be run again after a child dialog has changed the device. For RS232 connections the
        /// items are port-name strings; otherwise they are container objects, which btnOK_Click
        /// depends on.
        /// </summary>
        private void updateDeviceValues()
        {
            ControlFunctions.SetText(lblDeviceNr, SelectedDevice.DeviceNr.ToString());
            ControlFunctions.SetText(lblName, SelectedDevice.Name);
            ControlFunctions.SetText(lblType, SelectedDevice.DeviceType);
            ControlFunctions.SetText(lblSerialNr, SelectedDevice.SerialNr.ToString());
            ControlFunctions.Clear(cmbContainers);

            if (SelectedDevice.Connection is RS232Connection)
            {
                // Make selection list of controller connections
                List<string> containerConnections = new List<string>();
                // UsedPorts, when set, replaces the list of ports found on the machine.
                if (this.UsedPorts == null)
                    containerConnections.AddRange(RS232Connection.GetAvailablePorts());
                else
                    containerConnections.AddRange(this.UsedPorts);

                List<string> containerConnectionsFiltered = new List<string>();
                // Needs a non-null ExistingDevices. A port is dropped when another device already
                // has a connection with that name, but the selected device's own port stays.
                // Example: ports A and B, with the selected device on A and another device on B,
                // leaves only A.
                for (int i = 0; i < containerConnections.Count; i++)
                {
                    bool alreadyUsed = false;
                    // The first device whose connection name matches decides, because both
                    // branches break out of the loop.
                    foreach (GarrevexDevice device in ExistingDevices)
                    {
                        if (device.Connection.Name == containerConnections[i])
                        {
                            if (device != SelectedDevice)
                            {   
                                alreadyUsed = true;
                                break;
                            }
                            else   //selected device need to be an option
                            {
                                break;
                            }
                        }
                    }

                    if (!alreadyUsed)
                    {
                        containerConnectionsFiltered.Add(containerConnections[i]);
                    }
                }

                for (int i = 0; i < containerConnectionsFiltered.Count; i++)
                {
                    cmbContainers.Items.Add(containerConnectionsFiltered[i]);

                    // Index i matches the combo index because the combo was cleared and each
                    // filtered port is added in order.
                    if (containerConnectionsFiltered[i] == SelectedDevice.Connection.Name)
                    {
                        cmbContainers.SelectedIndex = i;   //select the device's serial port
                    }
                        
                }
            }
            else
            {
                // Needs a non-null DeviceContainers.
                for (int i = 0; i < DeviceContainers.Count; i++)
                {
                    IDeviceContainer container = DeviceContainers[i];

                    ControlFunctions.AddToCombo(cmbContainers, container, true);

                    // The count check keeps SelectedIndex inside the items that are actually in
                    // the combo.
                    if (container.Connection == SelectedDevice.Connection
                        && cmbContainers.Items.Count > i)
                    {
                        cmbContainers.SelectedIndex = i;   //select the device's container
                    }
                }
            }

            


        }

        /// <summary>
        /// The child dialog works on the same device object, so the labels are only refreshed when
        /// it returns OK.
        /// </summary>
        private void btnChangeSerial_Click(object sender, EventArgs e)
        {
            frmChangeSerial frm = new frmChangeSerial();
            frm.SelectedDevice = SelectedDevice;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Icon = this.Icon;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                updateDeviceValues();
            }
        }

        private void btnChangeDeviceNr_Click(object sender, EventArgs e)
        {
            frmChangeDeviceNr frm = new frmChangeDeviceNr();
            frm.SelectedDevice = SelectedDevice;
            frm.Icon = this.Icon;            
            frm.StartPosition = FormStartPosition.CenterParent;
            // The device number dialog gets the other devices so it can compare the new number
            // against them.
            frm.ExistingDevices = ExistingDevices;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                updateDeviceValues();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {     
            if (SelectedDevice.Connection is RS232Connection)
            {
                string newSerialPort = (string)cmbContainers.SelectedItem;

                // A new connection is built only when a port is selected and its name differs from
                // the current one, so an unchanged choice keeps the existing connection object.
                if (newSerialPort != null && SelectedDevice.Connection.Name != newSerialPort)
                    SelectedDevice.Connection = new RS232Connection(newSerialPort);
            }
            else
            {
                IDeviceContainer newContainer = null;
                if (cmbContainers.SelectedItem is IDeviceContainer)
                    newContainer = cmbContainers.SelectedItem as IDeviceContainer;

                // Here the container's own connection object is shared with the device, and the
                // check compares references.
                if (newContainer != null && SelectedDevice.Connection != newContainer.Connection)
                {
                    SelectedDevice.Connection = newContainer.Connection;
                }
            }

            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        public List<IDeviceContainer> DeviceContainers { get; set; }

        public GarrevexDevice SelectedDevice { get; set; }

        public List<GarrevexDevice> ExistingDevices { get; set; }        

        public bool AllowSerialChange { get; set; }

        public bool AllowContainerChange { get; set; }        

        public bool AllowDeviceNrChange { get; set; }

        /// <summary>
        /// These are the port names offered in place of the system ports. When this is null, the
        /// ports are listed from the machine.
        /// </summary>
        public string[] UsedPorts { get; set; }
    }
}
