/*
 * A Windows Forms dialog for viewing and editing two device lists that the caller hands in through
 * Devices and NetworkDevices before showing it. Devices that implement IDeviceContainer are listed
 * in the left grid. All other devices go in the right grid. Each button handler opens a child
 * dialog, changes the form's own lists in place, and then calls updateDgvs, which rebuilds both
 * grids and the shared deviceContainers list from scratch. While a network-device search runs, the
 * static GarrevexDevice.CompareType is switched to SEARCH_DEVICE, and it is set back to FULL
 * afterwards. The OK and Cancel buttons only set DialogResult; list changes are already made by
 * the time either is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using log4net;
using TelriTor.Forms.TestNetworkDevice;
using TelriTor.Communication.Connections;

namespace TelriTor.Forms.DeviceOverview
{
    /// <summary>
    /// The grids do not own any data. Each row carries its device object as the value the handlers
    /// later read back from row.Tag, so the lists below are the only real state.
    /// </summary>
    public class frmDeviceOverview : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmDeviceOverview));

        #region fields

        /// <summary>
        /// Backing list for NetworkDevices. updateDgvs reads only each entry's Device from it, and
        /// that Device is placed in one grid or the other.
        /// </summary>
        private List<NetworkDevice> networkDevices = new List<NetworkDevice>();

        /// <summary>
        /// Backing list for Devices. Most add, edit, delete and link actions change this list; the
        /// network-device list is only touched by delete and by the RS232 sort.
        /// </summary>
        private List<GarrevexDevice> devices = new List<GarrevexDevice>();
        /// <summary>
        /// Rebuilt by every updateDgvs call and passed by reference to frmEditDevice and
        /// frmAddDevice. Those dialogs see the containers as of the last refresh.
        /// </summary>
        private List<IDeviceContainer> deviceContainers = new List<IDeviceContainer>();

        #endregion

        #region constructor

        /// <summary>
        /// All five switches default to true. A caller that wants a restricted dialog must turn
        /// them off after construction and before ShowDialog.
        /// </summary>
        public frmDeviceOverview()
        {
            InitializeComponent();

            Rs232Used = true;
            AutoDevSearch = true;
            AutoSniSearch = true;
            NetworkDevicesUsed = true;
            ChangeSerialNrs = true;
        }

        #endregion

        #region properties

        public bool AutoSniSearch { get; set; }
        /// <summary>
        /// Passed to frmDeviceSearch.AutoSearch and to frmNetworkDeviceSearch.AutoStart in
        /// btnAddDevice_Click.
        /// </summary>
        public bool AutoDevSearch { get; set; }
        /// <summary>
        /// Forwarded as AllowSerialChange to frmEditDevice and as EnableSerialChange to
        /// frmDeviceSearch.
        /// </summary>
        public bool ChangeSerialNrs { get; set; }

        /// <summary>
        /// Forwarded as RS232Used to both frmSniSearchType and frmAddDevice.
        /// </summary>
        public bool Rs232Used { get; set; }
        public bool NetworkDevicesUsed { get; set; }
        /// <summary>
        /// Handed unchanged to several child dialogs. This form does not check it for null or read
        /// its contents.
        /// </summary>
        public string[] UsedPorts { get; set; }

        /// <summary>
        /// The getter returns the form's live list, so a caller reading it after the dialog closes
        /// sees every change. The setter copies the elements into the existing list instead of
        /// keeping the caller's list object.
        /// </summary>
        public List<NetworkDevice> NetworkDevices
        {
            get
            {
                return networkDevices;
            }
            set
            {
                networkDevices.Clear();
                networkDevices.AddRange(value);
            }
        }

        /// <summary>
        /// Same copy-in, live-out behaviour as NetworkDevices. A null value makes AddRange throw
        /// ArgumentNullException after the list has already been cleared.
        /// </summary>
        public List<GarrevexDevice> Devices
        {
            get
            {
                return devices;
            }
            set
            {
                devices.Clear();
                devices.AddRange(value);
            }
        }

        #endregion

        #region overriden methods

        /// <summary>
        /// Translation runs before the grids are filled. base.OnLoad comes last, so Load event
        /// subscribers see populated grids.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Interpreter.TranslateSubControls(this, this);

            updateDgvs();

            base.OnLoad(e);
        }

        #endregion

        #region methods

        /// <summary>
        /// Rebuilds both grids from the two lists. The first pass reads networkDevices, the second
        /// reads devices, and Contains drops duplicates across both. For example, a container that
        /// is both networkDevices[0].Device and devices[2] produces one left-hand row. The order of
        /// rows is the order of first appearance. Contains uses whatever equality GarrevexDevice
        /// defines, which may depend on the static CompareType in force at the time.
        /// </summary>
        private void updateDgvs()
        {
            ControlFunctions.ClearDgv(dgvNetworkDevices);
            ControlFunctions.ClearDgv(dgvDevices);

            // Cleared here so that containers from earlier refreshes, including deleted ones, do
            // not linger in the list shared with child dialogs.
            deviceContainers.Clear();

            List<GarrevexDevice> allDevices = new List<GarrevexDevice>();

            if (networkDevices != null)
            {
                foreach (NetworkDevice ndev in networkDevices)
                {
                    // A NetworkDevice whose Device is null appears in neither grid.
                    if (ndev.Device != null)
                    {
                        if (ndev.Device is IDeviceContainer)
                        {
                            IDeviceContainer container = (IDeviceContainer)ndev.Device;
                            if (!deviceContainers.Contains(container))
                            {
                                deviceContainers.Add(container);
                            }
                        }
                        else
                        {
                            if (!allDevices.Contains(ndev.Device))
                            {
                                allDevices.Add(ndev.Device);
                            }
                        }
                    }
                }
            }

            if (devices != null)
            {
                foreach (GarrevexDevice dev in this.devices)
                {
                    if (dev is IDeviceContainer)
                    {
                        IDeviceContainer container = (IDeviceContainer)dev;
                        if (!deviceContainers.Contains(container))
                        {
                            deviceContainers.Add(container);
                        }
                    }
                    else
                    {
                        if (!allDevices.Contains(dev))
                        {
                            allDevices.Add(dev);
                        }
                    }
                }
            }

            foreach (IDeviceContainer dc in deviceContainers)
            {
                // Every container collected above came from a GarrevexDevice, so this cast holds.
                GarrevexDevice device = (GarrevexDevice)dc;
                // The left grid has no Type column, so four values are passed, matching img,
                // deviceNr, name and networkLinkedVia. Reading Connection.ListName requires every
                // shown device to have a Connection.
                ControlFunctions.AddRow(dgvNetworkDevices, new object[] { device.Image, device.DeviceNr, device.Name, device.Connection.ListName }, device);
            }

            foreach (GarrevexDevice device in allDevices)
            {
                // Five values in the column order devImg, devNr, devName, type and deviceLinkedVia
                // set up in InitializeComponent. Changing either side means changing both.
                ControlFunctions.AddRow(dgvDevices, new object[] { device.Image, device.DeviceNr, device.Name, device.DeviceType, device.Connection.ListName }, device);
            }
        }

        /// <summary>
        /// Exactly one row must be selected; zero or several rows only show a warning.
        /// INetworkDevice is tested first, so a type that is also a GarrevexDevice opens the
        /// network-device editor.
        /// </summary>
        private void editDevice(DataGridViewSelectedRowCollection selectedRows)
        {
            if (selectedRows.Count > 0)
            {
                if (selectedRows.Count > 1)
                {
                    MessageBox.Show(Interpreter.GetTranslation("txtToManyDevicesSelected"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    var row = selectedRows[0];
                    if (row.Tag is INetworkDevice)
                    {
                        INetworkDevice device = row.Tag as INetworkDevice;
                        frmEditNetworkDevice edit = new frmEditNetworkDevice();
                        edit.Icon = Icon;
                        edit.NetworkDevice = device;
                        edit.StartPosition = FormStartPosition.CenterParent;

                        // The connection name is captured before the dialog because the editor may
                        // change the connection. Afterwards, every entry in devices whose
                        // connection still has the old name is pointed at device.Connection. For
                        // example, if the SNI's connection was "TCP1", all devices on "TCP1" then
                        // share the edited connection object. Entries in networkDevices are not
                        // scanned.
                        string connName = device.Connection.Name;
                        edit.ShowDialog();

                        foreach (GarrevexDevice bdevice in this.devices)
                        {
                            if (bdevice.Connection.Name == connName)
                            {
                                bdevice.Connection = device.Connection;
                            }
                        }

                        edit.Dispose();

                        // The grids are refreshed whatever the editor's result, since connections
                        // may already have been reassigned above.
                        updateDgvs();
                    }
                    else if (row.Tag is GarrevexDevice)
                    {
                        GarrevexDevice device = (GarrevexDevice)row.Tag;

                        frmEditDevice edit = new frmEditDevice();
                        // A fresh list holding entries from both devices and each NetworkDevice's
                        // Device. The editor gets this combined view, and changes to this list do
                        // not reach this.Devices.
                        List<GarrevexDevice> existingDevices = new List<GarrevexDevice>();
                        existingDevices.AddRange(this.Devices);
                        foreach (NetworkDevice ndev in networkDevices)
                        {
                            existingDevices.Add(ndev.Device);
                        }

                        edit.ExistingDevices = existingDevices;
                        edit.SelectedDevice = device;
                        edit.DeviceContainers = this.deviceContainers;

                        edit.Icon = Icon;
                        edit.StartPosition = FormStartPosition.CenterParent;
                        edit.AllowDeviceNrChange = true;

                        edit.UsedPorts = UsedPorts;
                        edit.AllowSerialChange = ChangeSerialNrs;

                        edit.AllowContainerChange = true;

                        // Only an OK result triggers a refresh. The SelectedDevice object itself
                        // may still have been changed by the editor.
                        if (edit.ShowDialog() == DialogResult.OK)
                        {
                            updateDgvs();
                        }

                        edit.Dispose();
                    }
                }
            }
            else
            {
                MessageBox.Show(Interpreter.GetTranslation("txtNoDeviceSelected"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// An empty selection does nothing, with no warning. With a selection, one confirmation
        /// covers all rows.
        /// </summary>
        private void deleteDevice(DataGridViewSelectedRowCollection selectedRows)
        {
            if (selectedRows.Count > 0)
            {
                if (MessageBox.Show(Interpreter.GetTranslation("txtAreYouSureYouWantToDeleteDevice"), Interpreter.GetTranslation("txtDeleteDevice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<GarrevexDevice> bdevices = new List<GarrevexDevice>();
                    List<NetworkDevice> ndevices = new List<NetworkDevice>();

                    // Tags are collected first and removed afterwards. One tag can match both type
                    // checks and is then removed from both lists. List.Remove drops only the first
                    // equal entry.
                    foreach (DataGridViewRow row in selectedRows)
                    {
                        if (row.Tag is GarrevexDevice)
                        {
                            bdevices.Add(row.Tag as GarrevexDevice);
                        }

                        if (row.Tag is NetworkDevice)
                        {
                            ndevices.Add(row.Tag as NetworkDevice);
                        }
                    }

                    // A container that reached the grid only through a NetworkDevice's Device is
                    // not in devices, so this loop leaves it in place.
                    foreach (GarrevexDevice device in bdevices)
                    {
                        this.devices.Remove(device);
                    }

                    foreach (NetworkDevice device in ndevices)
                    {
                        this.networkDevices.Remove(device);
                    }

                    updateDgvs();
                }
            }
        }

        /// <summary>
        /// Returns the tags of the selected left-hand rows that implement IDeviceContainer, or an
        /// empty list. The local list hides the field of the same name and is not shared.
        /// </summary>
        private List<IDeviceContainer> getSelectedDeviceContainers()
        {
            List<IDeviceContainer> deviceContainers = new List<IDeviceContainer>();

            if (dgvNetworkDevices.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvNetworkDevices.SelectedRows)
                {
                    if (row.Tag is IDeviceContainer)
                    {
                        deviceContainers.Add(row.Tag as IDeviceContainer);
                    }
                }
            }
            return deviceContainers;
        }

        #endregion

        #region events

        private void btnAddNetworkDevice_Click(object sender, EventArgs e)
        {
            frmSniSearchType searchNetworkDevice = new frmSniSearchType();

            searchNetworkDevice.Icon = this.Icon;
            searchNetworkDevice.StartPosition = FormStartPosition.CenterParent;
            searchNetworkDevice.RS232Used = Rs232Used;
            searchNetworkDevice.UsedPorts = UsedPorts;

            // CompareType is static, so it changes how all GarrevexDevice instances compare until
            // it is reset near the end of this handler, including the Contains calls below and
            // inside the search dialogs.
            GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.SEARCH_DEVICE;

            // deselect devices
            foreach (DataGridViewRow row in dgvDevices.Rows)
            {
                row.Selected = false;
            }

            // Nothing is added unless the search-type dialog returns OK. CompareType is still
            // reset below in either case.
            if (searchNetworkDevice.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                switch (searchNetworkDevice.SniType)
                {
                    case frmSniSearchType.enmSniType.TCPAUTO:
                        {
                            frmNetworkDeviceSearch nds = new frmNetworkDeviceSearch();

                            // The live devices list is passed, not a copy, so the search dialog
                            // sees the current devices. Found devices are merged afterwards,
                            // skipping any that Contains already matches.
                            nds.ExistingDevices = this.devices;
                            nds.Icon = this.Icon;
                            nds.SearchType = frmNetworkDeviceSearch.enmSearchType.DEVICE_CONTAINERS;
                            nds.StartPosition = FormStartPosition.CenterParent;
                            nds.AutoStart = true;
                            nds.SupportedTypes = GarrevexDevice.RegisteredTypes;

                            if (nds.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                foreach (GarrevexDevice device in nds.AddedDevices)
                                {
                                    if (!this.devices.Contains(device))
                                    {
                                        this.devices.Add(device);
                                    }
                                }
                            }

                            this.updateDgvs();
                        }
                        break;
                    case frmSniSearchType.enmSniType.TCPMANUAL:
                        frmAddDeviceContainer addSni = new frmAddDeviceContainer();
                        addSni.RegisteredTypes = GarrevexDevice.RegisteredTypes;
                        addSni.Icon = this.Icon;
                        // The manual dialog is limited to TCP connections. Its Device is added
                        // only when no equal device is already present.
                        addSni.ConnectionType = typeof(TCPConnection);

                        if (addSni.ShowDialog() == DialogResult.OK)
                        {
                            if (!devices.Contains(addSni.Device))
                            {
                                this.devices.Add(addSni.Device);
                            }
                        }

                        this.updateDgvs();

                        addSni.Dispose();
                        break;
                    case frmSniSearchType.enmSniType.RS232:
                        try
                        {
                            frmRS232Test rs232Test = new frmRS232Test();
                            rs232Test.Icon = this.Icon;
                            // The port comes from the search-type dialog. The test dialog supplies
                            // the device on OK.
                            rs232Test.RS232Connection = new RS232Connection(searchNetworkDevice.PortName);
                            rs232Test.StartPosition = FormStartPosition.CenterParent;

                            if (rs232Test.ShowDialog() == DialogResult.OK)
                            {
                                GarrevexDevice device = rs232Test.RS232Device;

                                GarrevexDevice existingDevice = null;
                                // Finds the first existing device whose RS232Connection uses the
                                // same port. For example, if "COM3" is chosen while device X
                                // already uses COM3, the error shows "X COM3" and the new device
                                // is not added. Devices on other connection types are ignored.
                                foreach (GarrevexDevice bdev in devices)
                                {
                                    if (bdev.Connection is RS232Connection)
                                    {
                                        RS232Connection con = (RS232Connection)bdev.Connection;

                                        if (con.PortName == searchNetworkDevice.PortName)
                                        {
                                            existingDevice = bdev;
                                            break;
                                        }
                                    }
                                }

                                if (existingDevice == null)
                                {
                                    this.devices.Add(device);
                                }
                                else
                                {
                                    string message = Interpreter.GetTranslation("txtAlreadyADeviceWithThatPort");
                                    message += Environment.NewLine;
                                    message += existingDevice.Name + " " + searchNetworkDevice.PortName;

                                    MessageBox.Show(message, Interpreter.GetTranslation("txtAlreadyADeviceWithThatPort"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }

                            // networkDevices is re-sorted here even though this branch adds only
                            // to devices.
                            networkDevices.Sort(NetworkDevice.CompareByDevNr);
                        }
                        catch
                        {
                           
                        }
                        break;
                }

                // Runs after every branch on OK. The TCP branches have also refreshed the grids
                // themselves.
                this.updateDgvs();
            }

            // Restores the default comparison mode for everything outside this dialog.
            GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.FULL;
            searchNetworkDevice.Dispose();
        }

        private void btnEditSni_Click(object sender, EventArgs e)
        {
            editDevice(dgvNetworkDevices.SelectedRows);
        }

        private void btnDeleteSni_Click(object sender, EventArgs e)
        {
            deleteDevice(dgvNetworkDevices.SelectedRows);
        }

        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            frmAddDevice addDevice = new frmAddDevice();
            addDevice.DeviceContainers = this.deviceContainers;

            addDevice.Icon = this.Icon;
            addDevice.StartPosition = FormStartPosition.CenterParent;

            addDevice.ExistingDevices = this.devices;
            addDevice.RS232Used = this.Rs232Used;
            addDevice.NetworkDevicesUsed = this.NetworkDevicesUsed;

            addDevice.UsedComPorts = UsedPorts;

            // If one or more containers are selected on the left, the first is preselected in the
            // add dialog. The dialog may still change it, and ds uses the dialog's final
            // DeviceContainer.
            List<IDeviceContainer> selectedNetworkDevices = getSelectedDeviceContainers();

            if (selectedNetworkDevices.Count > 0)
            {
                addDevice.DeviceContainer = selectedNetworkDevices[0];
            }

            if (addDevice.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // CommType chooses the kind of device and AddType chooses search or manual entry.
                // Most adding paths skip devices already in the list and re-sort by device number;
                // the network search path does not sort.
                switch (addDevice.CommType)
                {
                    case frmAddDevice.enmType.SNI:
                        switch (addDevice.AddType)
                        {
                            case frmAddDevice.enmMode.AUTO:
                                frmDeviceSearch ds = new frmDeviceSearch();
                                ds.ExistingDevices = this.devices;
                                ds.DeviceContainer = addDevice.DeviceContainer;
                                ds.Icon = this.Icon;
                                ds.AutoSearch = AutoDevSearch;
                                ds.EnableSerialChange = ChangeSerialNrs;

                                ds.UsedPorts = UsedPorts;

                                ds.StartPosition = FormStartPosition.CenterParent;

                                if (ds.ShowDialog() == DialogResult.OK)
                                {
                                    foreach (GarrevexDevice device in ds.SelectedDevices)
                                    {
                                        if (!devices.Contains(device))
                                        {
                                            this.devices.Add(device);
                                        }
                                    }
                                }

                                // The sort and refresh run whether or not the search dialog
                                // returned OK.
                                this.devices.Sort(GarrevexDevice.CompareByDevNr);
                                this.updateDgvs();
                                break;
                            case frmAddDevice.enmMode.MANUAL:
                                if (!this.devices.Contains(addDevice.Device))
                                {
                                    this.devices.Add(addDevice.Device);
                                    this.devices.Sort(GarrevexDevice.CompareByDevNr);
                                    this.updateDgvs();
                                }
                                break;
                        }
                        break;
                    case frmAddDevice.enmType.COM:
                        if (!this.devices.Contains(addDevice.Device))
                        {
                            this.devices.Add(addDevice.Device);
                            this.devices.Sort(GarrevexDevice.CompareByDevNr);

                            this.updateDgvs();
                        }
                        break;
                    case frmAddDevice.enmType.NETWORK:
                        switch (addDevice.AddType)
                        {
                            case frmAddDevice.enmMode.AUTO:
                                frmNetworkDeviceSearch nds = new frmNetworkDeviceSearch();
                                nds.Icon = this.Icon;
                                nds.StartPosition = FormStartPosition.CenterParent;
                                nds.SearchType = frmNetworkDeviceSearch.enmSearchType.OTHER;
                                nds.ExistingDevices = this.devices;

                                nds.AutoStart = AutoDevSearch;

                                if (nds.ShowDialog() == DialogResult.OK)
                                {
                                    // The explicit element type in foreach inserts a cast. An
                                    // added device that is not a GarrevexNetworkDevice throws
                                    // InvalidCastException here.
                                    foreach (GarrevexNetworkDevice device in nds.AddedDevices)
                                    {
                                        if (!(this.devices.Contains(device)))
                                        {
                                            this.devices.Add(device);
                                        }
                                    }

                                    updateDgvs();
                                }
                                break;

                            case frmAddDevice.enmMode.MANUAL:
                                // Only the Contains check in this branch runs under SEARCH_DEVICE
                                // comparison. This branch checks Device for null and sorts with
                                // SortByDeviceNr, while the other branches use CompareByDevNr.
                                GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.SEARCH_DEVICE;
                                if (addDevice.Device != null)
                                {
                                    if (!devices.Contains(addDevice.Device))
                                    {
                                        this.devices.Add(addDevice.Device);
                                        this.devices.Sort(GarrevexDevice.SortByDeviceNr);
                                        this.updateDgvs();
                                    }
                                }
                                GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.FULL;
                                break;
                        }
                        break;
                }
            }
        }

        private void btnEditDevice_Click(object sender, EventArgs e)
        {
            editDevice(dgvDevices.SelectedRows);
        }

        private void btnDeleteDevice_Click(object sender, EventArgs e)
        {
            deleteDevice(dgvDevices.SelectedRows);
        }

		/// <summary>
		/// Links every selected right-hand device to the connection of one selected left-hand row.
		/// That row's tag must be a NetworkDevice; otherwise the "no SNI selected" warning is
		/// shown. Selecting more than one left row returns early with a warning.
		/// </summary>
		private void btnLinkToSni_Click(object sender, EventArgs e)
		{
            if (dgvDevices.SelectedRows.Count > 0)
            {
                NetworkDevice networkDevice = null;

                if (dgvNetworkDevices.SelectedRows.Count > 0)
                {
                    if (dgvNetworkDevices.SelectedRows.Count > 1)
                    {
                        MessageBox.Show(Interpreter.GetTranslation("txtToManySnisSelected"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        var row = dgvNetworkDevices.SelectedRows[0];

                        if (row.Tag is NetworkDevice)
                        {
                            networkDevice = row.Tag as NetworkDevice;
                        }
                    }
                }

                if (networkDevice == null)
                {
                    MessageBox.Show(Interpreter.GetTranslation("txtNoSniSelected"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (MessageBox.Show(Interpreter.GetTranslation("txtLinkDeviceToSni") + ": " + networkDevice.Device.Name + "?", Interpreter.GetTranslation("txtLinkDevice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DataGridViewRow row in dgvDevices.SelectedRows)
                        {
                            if (row.Tag is GarrevexDevice)
                            {
                                GarrevexDevice device = row.Tag as GarrevexDevice;

                                // The same connection object is assigned to each device. Later
                                // edits to it through editDevice are therefore seen by all linked
                                // devices.
                                device.Connection = networkDevice.Connection;
                            }
                        }
                    }

                    // The grids are refreshed even if the user answered No.
                    updateDgvs();
                }
            }
            else
            {
                MessageBox.Show(Interpreter.GetTranslation("txtNoDeviceSelected"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // Does nothing unless exactly one left row is selected and its tag implements
            // INetworkDevice; there is no warning otherwise.
            if (dgvNetworkDevices.SelectedRows.Count == 1 && dgvNetworkDevices.SelectedRows[0].Tag is INetworkDevice)
            {
                frmTestNetworkDevice test = new frmTestNetworkDevice();
                test.Device = dgvNetworkDevices.SelectedRows[0].Tag as INetworkDevice;
                test.Icon = Icon;
                test.ShowDialog();
                test.Dispose();
            }
        }

        private void btnResetSni_Click(object sender, EventArgs e)
        {
            if (dgvNetworkDevices.SelectedRows.Count == 1 && dgvNetworkDevices.SelectedRows[0].Tag is IDeviceContainer)
            {
                IDeviceContainer device = dgvNetworkDevices.SelectedRows[0].Tag as IDeviceContainer;

                // The boolean from ResetDevice only chooses which message is shown. The grids are
                // not refreshed.
                if (device.ResetDevice())
                {
                    MessageBox.Show(Interpreter.GetTranslation("txtResetDone"), Interpreter.GetTranslation("txtInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Interpreter.GetTranslation("txtResetFailed"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void dgvNetworkDevices_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null in this class, so only the base disposal does real work here.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The SNI group sits in table column 0 and the devices group in column
        /// 1. OK and Cancel close the form through their DialogResult values. The English texts set
        /// here are what OnLoad passes to Interpreter.TranslateSubControls. The "Add SNI" button is
        /// wired to btnAddNetworkDevice_Click.
        /// </summary>
        private void InitializeComponent()
        {
            grpDevices = new System.Windows.Forms.GroupBox();
            dgvDevices = new System.Windows.Forms.DataGridView();
            devImg = new System.Windows.Forms.DataGridViewImageColumn();
            devNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            devName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deviceLinkedVia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnLinkToSni = new System.Windows.Forms.Button();
            btnDeleteDevice = new System.Windows.Forms.Button();
            btnEditDevice = new System.Windows.Forms.Button();
            btnAddDevice = new System.Windows.Forms.Button();
            grpSnis = new System.Windows.Forms.GroupBox();
            dgvNetworkDevices = new System.Windows.Forms.DataGridView();
            img = new System.Windows.Forms.DataGridViewImageColumn();
            deviceNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            networkLinkedVia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnDeleteSni = new System.Windows.Forms.Button();
            btnResetSni = new System.Windows.Forms.Button();
            btnEditSni = new System.Windows.Forms.Button();
            btnTestConnection = new System.Windows.Forms.Button();
            btnAddSni = new System.Windows.Forms.Button();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnCancel = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            grpDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvDevices)).BeginInit();
            grpSnis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvNetworkDevices)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // grpDevices
            // 
            grpDevices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpDevices.Controls.Add(dgvDevices);
            grpDevices.Controls.Add(btnLinkToSni);
            grpDevices.Controls.Add(btnDeleteDevice);
            grpDevices.Controls.Add(btnEditDevice);
            grpDevices.Controls.Add(btnAddDevice);
            grpDevices.Location = new System.Drawing.Point(365, 3);
            grpDevices.Name = "grpDevices";
            grpDevices.Size = new System.Drawing.Size(464, 461);
            grpDevices.TabIndex = 0;
            grpDevices.TabStop = false;
            grpDevices.Text = "Devices";
            // 
            // dgvDevices
            // 
            dgvDevices.AllowUserToAddRows = false;
            dgvDevices.AllowUserToDeleteRows = false;
            dgvDevices.AllowUserToResizeColumns = false;
            dgvDevices.AllowUserToResizeRows = false;
            dgvDevices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { devImg, devNr, devName, type, deviceLinkedVia });
            dgvDevices.Location = new System.Drawing.Point(6, 19);
            dgvDevices.Name = "dgvDevices";
            dgvDevices.RowHeadersVisible = false;
            dgvDevices.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvDevices.Size = new System.Drawing.Size(452, 378);
            dgvDevices.TabIndex = 3;
            // 
            // devImg
            // 
            devImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            devImg.HeaderText = "";
            devImg.Name = "devImg";
            devImg.ReadOnly = true;
            devImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            devImg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            devImg.Width = 25;
            // 
            // devNr
            // 
            devNr.HeaderText = "Nr";
            devNr.Name = "devNr";
            devNr.ReadOnly = true;
            devNr.Width = 50;
            // 
            // devName
            // 
            devName.HeaderText = "Name";
            devName.Name = "devName";
            devName.ReadOnly = true;
            // 
            // type
            // 
            type.HeaderText = "Type";
            type.Name = "type";
            type.ReadOnly = true;
            // 
            // deviceLinkedVia
            // 
            deviceLinkedVia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            deviceLinkedVia.HeaderText = "Linked via";
            deviceLinkedVia.Name = "deviceLinkedVia";
            deviceLinkedVia.ReadOnly = true;
            // 
            // btnLinkToSni
            // 
            btnLinkToSni.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnLinkToSni.Location = new System.Drawing.Point(6, 432);
            btnLinkToSni.Name = "btnLinkToSni";
            btnLinkToSni.Size = new System.Drawing.Size(104, 23);
            btnLinkToSni.TabIndex = 2;
            btnLinkToSni.Text = "Link to SNI";
            btnLinkToSni.UseVisualStyleBackColor = true;
            btnLinkToSni.Click += new System.EventHandler(btnLinkToSni_Click);
            // 
            // btnDeleteDevice
            // 
            btnDeleteDevice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnDeleteDevice.Location = new System.Drawing.Point(246, 403);
            btnDeleteDevice.Name = "btnDeleteDevice";
            btnDeleteDevice.Size = new System.Drawing.Size(104, 23);
            btnDeleteDevice.TabIndex = 2;
            btnDeleteDevice.Text = "Delete";
            btnDeleteDevice.UseVisualStyleBackColor = true;
            btnDeleteDevice.Click += new System.EventHandler(btnDeleteDevice_Click);
            // 
            // btnEditDevice
            // 
            btnEditDevice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnEditDevice.Location = new System.Drawing.Point(126, 403);
            btnEditDevice.Name = "btnEditDevice";
            btnEditDevice.Size = new System.Drawing.Size(104, 23);
            btnEditDevice.TabIndex = 2;
            btnEditDevice.Text = "Edit";
            btnEditDevice.UseVisualStyleBackColor = true;
            btnEditDevice.Click += new System.EventHandler(btnEditDevice_Click);
            // 
            // btnAddDevice
            // 
            btnAddDevice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnAddDevice.Location = new System.Drawing.Point(6, 403);
            btnAddDevice.Name = "btnAddDevice";
            btnAddDevice.Size = new System.Drawing.Size(104, 23);
            btnAddDevice.TabIndex = 2;
            btnAddDevice.Text = "Add";
            btnAddDevice.UseVisualStyleBackColor = true;
            btnAddDevice.Click += new System.EventHandler(btnAddDevice_Click);
            // 
            // grpSnis
            // 
            grpSnis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpSnis.Controls.Add(dgvNetworkDevices);
            grpSnis.Controls.Add(btnDeleteSni);
            grpSnis.Controls.Add(btnResetSni);
            grpSnis.Controls.Add(btnEditSni);
            grpSnis.Controls.Add(btnTestConnection);
            grpSnis.Controls.Add(btnAddSni);
            grpSnis.Location = new System.Drawing.Point(3, 3);
            grpSnis.Name = "grpSnis";
            grpSnis.Size = new System.Drawing.Size(356, 461);
            grpSnis.TabIndex = 0;
            grpSnis.TabStop = false;
            grpSnis.Text = "SNI\'s";
            // 
            // dgvNetworkDevices
            // 
            dgvNetworkDevices.AllowUserToAddRows = false;
            dgvNetworkDevices.AllowUserToDeleteRows = false;
            dgvNetworkDevices.AllowUserToResizeColumns = false;
            dgvNetworkDevices.AllowUserToResizeRows = false;
            dgvNetworkDevices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvNetworkDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvNetworkDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { img, deviceNr, name, networkLinkedVia });
            dgvNetworkDevices.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvNetworkDevices.Location = new System.Drawing.Point(6, 19);
            dgvNetworkDevices.Name = "dgvNetworkDevices";
            dgvNetworkDevices.ReadOnly = true;
            dgvNetworkDevices.RowHeadersVisible = false;
            dgvNetworkDevices.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvNetworkDevices.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvNetworkDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvNetworkDevices.ShowEditingIcon = false;
            dgvNetworkDevices.Size = new System.Drawing.Size(344, 378);
            dgvNetworkDevices.TabIndex = 3;
            dgvNetworkDevices.SelectionChanged += new EventHandler(dgvNetworkDevices_SelectionChanged);
            // 
            // img
            // 
            img.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            img.HeaderText = "";
            img.Name = "img";
            img.ReadOnly = true;
            img.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            img.Width = 25;
            // 
            // deviceNr
            // 
            deviceNr.HeaderText = "Nr";
            deviceNr.Name = "deviceNr";
            deviceNr.ReadOnly = true;
            deviceNr.Width = 50;
            // 
            // name
            // 
            name.HeaderText = "Name";
            name.Name = "name";
            name.ReadOnly = true;
            // 
            // networkLinkedVia
            // 
            networkLinkedVia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            networkLinkedVia.HeaderText = "Linked via";
            networkLinkedVia.Name = "networkLinkedVia";
            networkLinkedVia.ReadOnly = true;
            // 
            // btnDeleteSni
            // 
            btnDeleteSni.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnDeleteSni.Location = new System.Drawing.Point(246, 403);
            btnDeleteSni.Name = "btnDeleteSni";
            btnDeleteSni.Size = new System.Drawing.Size(104, 23);
            btnDeleteSni.TabIndex = 2;
            btnDeleteSni.Text = "Delete";
            btnDeleteSni.UseVisualStyleBackColor = true;
            btnDeleteSni.Click += new System.EventHandler(btnDeleteSni_Click);
            // 
            // btnResetSni
            // 
            btnResetSni.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnResetSni.Location = new System.Drawing.Point(126, 432);
            btnResetSni.Name = "btnResetSni";
            btnResetSni.Size = new System.Drawing.Size(104, 23);
            btnResetSni.TabIndex = 2;
            btnResetSni.Text = "Reset SNI";
            btnResetSni.UseVisualStyleBackColor = true;
            btnResetSni.Click += new System.EventHandler(btnResetSni_Click);
            // 
            // btnEditSni
            // 
            btnEditSni.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnEditSni.Location = new System.Drawing.Point(126, 403);
            btnEditSni.Name = "btnEditSni";
            btnEditSni.Size = new System.Drawing.Size(104, 23);
            btnEditSni.TabIndex = 2;
            btnEditSni.Text = "Edit SNI";
            btnEditSni.UseVisualStyleBackColor = true;
            btnEditSni.Click += new System.EventHandler(btnEditSni_Click);
            // 
            // btnTestConnection
            // 
            btnTestConnection.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnTestConnection.Location = new System.Drawing.Point(6, 432);
            btnTestConnection.Name = "btnTestConnection";
            btnTestConnection.Size = new System.Drawing.Size(104, 23);
            btnTestConnection.TabIndex = 2;
            btnTestConnection.Text = "Test";
            btnTestConnection.UseVisualStyleBackColor = true;
            btnTestConnection.Click += new System.EventHandler(btnTestConnection_Click);
            // 
            // btnAddSni
            // 
            btnAddSni.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnAddSni.Location = new System.Drawing.Point(6, 403);
            btnAddSni.Name = "btnAddSni";
            btnAddSni.Size = new System.Drawing.Size(104, 23);
            btnAddSni.TabIndex = 2;
            btnAddSni.Text = "Add SNI";
            btnAddSni.UseVisualStyleBackColor = true;
            btnAddSni.Click += new System.EventHandler(btnAddNetworkDevice_Click);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 362F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 470F));
            tableLayoutPanel1.Controls.Add(grpDevices, 1, 0);
            tableLayoutPanel1.Controls.Add(grpSnis, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(13, 13);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(831, 467);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(766, 489);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(685, 489);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // frmDeviceOverview
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(856, 524);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmDeviceOverview";
            Text = "Device overview";
            grpDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvDevices)).EndInit();
            grpSnis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvNetworkDevices)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpDevices;
        private System.Windows.Forms.GroupBox grpSnis;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnLinkToSni;
        private System.Windows.Forms.Button btnDeleteDevice;
        private System.Windows.Forms.Button btnEditDevice;
        private System.Windows.Forms.Button btnAddDevice;
        private System.Windows.Forms.Button btnDeleteSni;
        private System.Windows.Forms.Button btnEditSni;
        private System.Windows.Forms.Button btnAddSni;
        /// <summary>
        /// The right-hand grid for devices that are not containers. Its row tags are GarrevexDevice
        /// objects placed by updateDgvs.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvDevices;
        /// <summary>
        /// The left-hand grid for containers. Several handlers need exactly one row selected here.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvNetworkDevices;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridViewImageColumn devImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn devNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn devName;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceLinkedVia;
        private System.Windows.Forms.DataGridViewImageColumn img;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn networkLinkedVia;
        private System.Windows.Forms.Button btnTestConnection;
        private System.Windows.Forms.Button btnResetSni;
     }
}
