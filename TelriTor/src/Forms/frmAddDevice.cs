using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Forms.DeviceOverview;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Chooses how a device is added: behind an interface unit (SNI), on a COM port or on the
    /// network, found by a search (AUTO) or entered by hand (MANUAL). A manual device is built here
    /// here (on a COM port it can be tested first); the search on a COM port runs here too
    /// (frmRS232Test). The searches behind an interface or on the network are left to the caller.
    /// </summary>
    public partial class frmAddDevice : Form
    {
        /// <summary>
        /// How the device is reached.
        /// </summary>
        public enum enmType
        {
            SNI,
            COM,
            NETWORK
        }

        /// <summary>
        /// Found by a search or entered by hand.
        /// </summary>
        public enum enmMode
        {
            AUTO,
            MANUAL
        }

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmAddDevice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Interface units a device can be added behind.
        /// </summary>
        public List<IDeviceContainer> DeviceContainers { get; set; }

        /// <summary>
        /// The interface unit chosen; set beforehand to preselect one.
        /// </summary>
        public IDeviceContainer DeviceContainer { get; set; }

        /// <summary>
        /// Devices already in the project: their numbers and COM ports are taken.
        /// </summary>
        public List<GarrevexDevice> ExistingDevices { get; set; }

        /// <summary>
        /// Offer COM ports.
        /// </summary>
        public bool RS232Used { get; set; }

        /// <summary>
        /// Offer network devices.
        /// </summary>
        public bool NetworkDevicesUsed { get; set; }

        /// <summary>
        /// COM ports to offer; null offers the ports present.
        /// </summary>
        public string[] UsedComPorts { get; set; }

        /// <summary>
        /// How the device is reached.
        /// </summary>
        public enmType CommType { get; private set; }

        /// <summary>
        /// Found by a search or entered by hand.
        /// </summary>
        public enmMode AddType { get; private set; }

        /// <summary>
        /// The device entered by hand or found on the COM port.
        /// </summary>
        public GarrevexDevice Device { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            Interpreter.TranslateSubControls(this, this);

            if (DeviceContainers != null)
            {
                foreach (IDeviceContainer container in DeviceContainers)
                {
                    cmbContainers.Items.Add(container);
                }
            }
            if (cmbContainers.Items.Count > 0)
            {
                cmbContainers.SelectedItem = DeviceContainer != null && cmbContainers.Items.Contains(DeviceContainer) ? DeviceContainer : cmbContainers.Items[0];
            }

            if (RS232Used)
            {
                foreach (string port in UsedComPorts ?? RS232Connection.GetAvailablePorts())
                {
                    if (!portUsed(port))
                    {
                        cmbComPorts.Items.Add(port);
                    }
                }
                if (cmbComPorts.Items.Count > 0)
                {
                    cmbComPorts.SelectedIndex = 0;
                }
            }

            rdbSni.Enabled = cmbContainers.Items.Count > 0;
            rdbCom.Enabled = cmbComPorts.Items.Count > 0;
            rdbNetwork.Enabled = NetworkDevicesUsed;
            if (rdbSni.Enabled)
                rdbSni.Checked = true;
            else if (rdbCom.Enabled)
                rdbCom.Checked = true;
            else if (rdbNetwork.Enabled)
                rdbNetwork.Checked = true;
            rdbAuto.Checked = true;
            updateControls();

            base.OnLoad(e);
        }

        private bool portUsed(string port)
        {
            if (ExistingDevices != null)
            {
                foreach (GarrevexDevice device in ExistingDevices)
                {
                    if (device.Connection is RS232Connection && ((RS232Connection)device.Connection).PortName == port)
                        return true;
                }
            }
            return false;
        }

        private enmType selectedType
        {
            get { return rdbCom.Checked ? enmType.COM : rdbNetwork.Checked ? enmType.NETWORK : enmType.SNI; }
        }

        /// <summary>
        /// Enables what the chosen way needs and lists the device types it can add: network
        /// devices on the network, other devices behind an interface or on a COM port.
        /// </summary>
        private void updateControls()
        {
            enmType type = selectedType;
            bool manual = rdbManual.Checked;
            cmbContainers.Enabled = type == enmType.SNI;
            cmbComPorts.Enabled = type == enmType.COM;
            grpManual.Enabled = manual;
            txtBoxIpAddress.Enabled = type == enmType.NETWORK;
            btnTest.Enabled = manual && type == enmType.COM;
            btnOK.Enabled = rdbSni.Checked || rdbCom.Checked || rdbNetwork.Checked;

            object selected = cmbType.SelectedItem;
            cmbType.Items.Clear();
            if (GarrevexDevice.RegisteredTypes != null)
            {
                foreach (Type t in GarrevexDevice.RegisteredTypes)
                {
                    if (t.IsAbstract || typeof(IDeviceContainer).IsAssignableFrom(t))
                        continue;
                    if (typeof(GarrevexNetworkDevice).IsAssignableFrom(t) == (type == enmType.NETWORK))
                        cmbType.Items.Add(t);
                }
            }
            if (selected != null && cmbType.Items.Contains(selected))
                cmbType.SelectedItem = selected;
            else if (cmbType.Items.Count > 0)
                cmbType.SelectedIndex = 0;
        }

        private void selection_CheckedChanged(object sender, EventArgs e)
        {
            Device = null;
            updateControls();
        }

        private void cmbContainers_Format(object sender, ListControlConvertEventArgs e)
        {
            IDeviceContainer container = e.ListItem as IDeviceContainer;
            if (container != null)
            {
                e.Value = ((GarrevexDevice)container).Name + " (" + container.Connection.ListName + ")";
            }
        }

        /// <summary>
        /// Builds the device entered by hand, or returns null after marking what is wrong.
        /// </summary>
        private GarrevexDevice buildDevice()
        {
            errorProvider1.Clear();
            Type type = cmbType.SelectedItem as Type;
            if (type == null)
            {
                errorProvider1.SetError(cmbType, Interpreter.GetTranslation("txtSelectDeviceType"));
                return null;
            }

            Connection connection;
            switch (selectedType)
            {
                case enmType.COM:
                    connection = new RS232Connection((string)cmbComPorts.SelectedItem);
                    break;
                case enmType.NETWORK:
                    System.Net.IPAddress address;
                    string ip = txtBoxIpAddress.Text.Trim();
                    if (!System.Net.IPAddress.TryParse(ip, out address) || ip.Split('.').Length != 4)
                    {
                        errorProvider1.SetError(txtBoxIpAddress, Interpreter.GetTranslation("txtIpAddressInvalid"));
                        return null;
                    }
                    connection = new TCPConnection(ip);
                    break;
                default:
                    connection = ((IDeviceContainer)cmbContainers.SelectedItem).Connection;
                    break;
            }

            GarrevexDevice device = (GarrevexDevice)Activator.CreateInstance(type);
            int nr;
            try
            {
                nr = int.Parse(txtBoxDeviceNr.Text.Trim());
                device.DeviceNr = nr;
            }
            catch
            {
                errorProvider1.SetError(txtBoxDeviceNr, Interpreter.GetTranslation("txtDeviceNrNotValid") + Environment.NewLine + device.ValidDeviceNrRange);
                return null;
            }

            if (ExistingDevices != null)
            {
                foreach (GarrevexDevice existing in ExistingDevices)
                {
                    if (existing.DeviceNr == nr && existing.Connection != null && existing.Connection.Name == connection.Name)
                    {
                        errorProvider1.SetError(txtBoxDeviceNr, Interpreter.GetTranslation("txtDeviceNrAlreadyUsed") + ": " + existing.Name);
                        return null;
                    }
                }
            }

            device.Connection = connection;
            return device;
        }

        /// <summary>
        /// Looks for the device entered on its COM port (frmTestConnection in compare mode); a
        /// device that answers gets its name and serial number from the test.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            GarrevexDevice device = buildDevice();
            if (device == null)
                return;

            frmTestConnection test = new frmTestConnection();
            test.Icon = Icon;
            test.StartPosition = FormStartPosition.CenterParent;
            test.Connections = new List<Connection> { device.Connection };
            test.CompareDevice = device;
            if (test.ShowDialog() == DialogResult.OK)
            {
                Device = device;
                lblStatus.Text = Interpreter.GetTranslation("txtDeviceFound") + ": " + device.Name;
            }
            else
            {
                Device = null;
                lblStatus.Text = Interpreter.GetTranslation("txtDeviceNotFound");
            }
            test.Dispose();
        }

        private void manual_Changed(object sender, EventArgs e)
        {
            Device = null;
            lblStatus.Text = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CommType = selectedType;
            AddType = rdbManual.Checked ? enmMode.MANUAL : enmMode.AUTO;

            if (CommType == enmType.SNI)
            {
                DeviceContainer = (IDeviceContainer)cmbContainers.SelectedItem;
            }

            if (AddType == enmMode.MANUAL)
            {
                // A device found by Test is kept; the inputs are unchanged since.
                if (Device == null)
                    Device = buildDevice();
                if (Device == null)
                    return;
            }
            else if (CommType == enmType.COM)
            {
                frmRS232Test rs232Test = new frmRS232Test();
                rs232Test.Icon = Icon;
                rs232Test.StartPosition = FormStartPosition.CenterParent;
                rs232Test.RS232Connection = new RS232Connection((string)cmbComPorts.SelectedItem);
                bool found = rs232Test.ShowDialog() == DialogResult.OK && rs232Test.RS232Device != null;
                Device = found ? rs232Test.RS232Device : null;
                rs232Test.Dispose();
                if (!found)
                    return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
