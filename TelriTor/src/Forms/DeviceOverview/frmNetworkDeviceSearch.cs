/*
 * Runs a network device search in a dialog, lists the devices it finds in a grid, and lets the
 * user pick the ones to add. startSearch clears the grid and starts INetworkDeviceSearcher with
 * searchCallback as its callback. Results merge into rows through getRow and setRow, which marshal
 * onto the UI thread when needed. searchBusy and a translation key in lblState.Tag are the state
 * shared between the callback, the buttons and timer1_Tick. The timer polls that state to enable
 * buttons, advance the progress bar, filter rows and show the status text. Callers set AutoStart,
 * ExistingDevices, SupportedTypes and SearchType before showing the form, and read AddedDevices
 * after it returns OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;


using TelriTor.Translation;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Tools.Controls;

namespace TelriTor.Forms.DeviceOverview
{
    public partial class frmNetworkDeviceSearch : Form
    {
        #region CONSTRUCTOR
        public frmNetworkDeviceSearch()
        {
            this.InitializeComponent();

            // Created here so startSearch and btnAdd_Click can call Clear, Contains and Add on it
            // without a null check.
            this.AddedDevices = new List<GarrevexDevice>();

            // Sorts the grid by the DeviceNr column in ascending order.
            this.dgvControllers.Sort(this.dgvcDeviceNr, System.ComponentModel.ListSortDirection.Ascending);
            // ALL applies no container filter in timer1_Tick; a caller can override it before the
            // form loads.
            this.SearchType = enmSearchType.ALL;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            // Translates the controls before any search can start, since setRow and timer1_Tick
            // also fill in text through Interpreter.
            Interpreter.TranslateSubControls(this, this);

            // AutoStart is read only here, so it has to be set before the form is loaded.
            if (this.AutoStart)
            {
                this.startSearch();
            }
        }
        #endregion

        #region ENUMERATORS
        /// <summary>
        /// Used by timer1_Tick only while chkShowAllDevices is unchecked: DEVICE_CONTAINERS shows
        /// only IDeviceContainer devices, OTHER hides them, and ALL leaves rows as they are.
        /// </summary>
        public enum enmSearchType
        {
            DEVICE_CONTAINERS,
            OTHER,
            ALL
        }
        #endregion

        #region PROPERTIES
        public bool AutoStart { get; set; }
        /// <summary>
        /// May be null; setRow marks a device as already existing when this list contains it.
        /// </summary>
        public List<GarrevexDevice> ExistingDevices { get; set; }
        public List<GarrevexDevice> AddedDevices { get; set; }
        /// <summary>
        /// Matched by exact runtime type through GetType, so a subclass of a listed type is hidden
        /// too; null turns the type filter off.
        /// </summary>
        public List<Type> SupportedTypes { get; set; }
        public enmSearchType SearchType { get; set; }
        #endregion

        #region SEARCH FUNCTIONS
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.startSearch();
        }

        private delegate DataGridViewRow getRowDelegate(INetworkDevice device);
        /// <summary>
        /// Finds the row whose Tag is the same device reference, or returns null so setRow adds a
        /// new one. When it is called off the UI thread, it re-invokes itself through Invoke so the
        /// grid is read only on the UI thread.
        /// </summary>
        private DataGridViewRow getRow(INetworkDevice device)
        {
            if (this.dgvControllers.InvokeRequired)
            {
                return (DataGridViewRow)this.Invoke(new getRowDelegate(getRow), new object[] { device });
            }

            foreach (DataGridViewRow dgvr in this.dgvControllers.Rows)
            {
                if (dgvr.Tag != null && dgvr.Tag is INetworkDevice)
                {
                    INetworkDevice nd = (INetworkDevice)dgvr.Tag;
                    if (nd == device)
                    {
                        return dgvr;
                    }
                }
            }
            return null;
        }

        private delegate void setRowDelegate(DataGridViewRow dgvr, INetworkDevice device);
        /// <summary>
        /// A null row means the device is new: a row is added and tagged with the device before its
        /// cells are filled. Only GarrevexDevice instances get cell values, so any other device
        /// gets a tagged but empty row. Any exception while filling the row is swallowed.
        /// </summary>
        private void setRow(DataGridViewRow dgvr, INetworkDevice device)
        {
            if (this.dgvControllers.InvokeRequired)
            {
                this.Invoke(new setRowDelegate(setRow), new object[] { dgvr, device });
                return;
            }

            try
            {
                if (dgvr == null)
                {
                    int index = this.dgvControllers.Rows.Add();
                    if (index >= 0)
                    {
                        this.dgvControllers.Rows[index].Tag = device;
                        dgvr = this.dgvControllers.Rows[index];
                    }
                }

                if (dgvr != null)
                {
                    // This gives an early hide; timer1_Tick recomputes visibility for every row on
                    // each tick anyway.
                    if (!this.chkShowAllDevices.Checked && this.SupportedTypes != null)
                    {
                        if (!this.SupportedTypes.Contains(device.GetType()))
                        {
                            dgvr.Visible = false;
                        }
                    }


                    // Device is a garrevex device or derives from a garrevex device.
                    if (device is GarrevexDevice)
                    {
                        GarrevexDevice bd = (GarrevexDevice)device;

                        dgvr.Cells[this.dgvcControllerImage.Index].Value = bd.Image;
                        dgvr.Cells[this.dgvcDeviceType.Index].Value = bd.DeviceType;
                        dgvr.Cells[this.dgvcDeviceNr.Index].Value = bd.DeviceNr;

                        dgvr.Cells[this.dgvcIp.Index].Value = device.IpAddress;
                        dgvr.Cells[this.dgvcMac.Index].Value = device.MacAddress;
                        dgvr.Cells[this.dgvcName.Index].Value = device.Name;
                        dgvr.Cells[this.dgvcSW.Index].Value = bd.SoftwareVersion.ToString();

                        // Status precedence is txtAlreadyExists, then txtAdded, then txtNew. A
                        // device already in ExistingDevices stays "already exists" even after
                        // btnAdd_Click has put it in AddedDevices.
                        string msg = "txtNew";
                        if (this.ExistingDevices != null)
                        {
                            if (this.ExistingDevices.Contains(bd))
                            {
                                msg = "txtAlreadyExists";
                            }
                        }

                        if (msg != "txtAlreadyExists")
                        {
                            if (this.AddedDevices != null)
                            {
                                if (this.AddedDevices.Contains(bd))
                                {
                                    msg = "txtAdded";
                                }
                            }
                        }

                        dgvr.Cells[this.dgvcStatus.Index].Value = Interpreter.GetTranslation(msg);
                        // The untranslated key is kept in the cell Tag so that btnSelectNew_Click
                        // can compare keys whatever the display language is.
                        dgvr.Cells[this.dgvcStatus.Index].Tag = msg;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Results that arrive after searchBusy has been cleared, for example after the Stop
        /// button, are dropped so they cannot refill a grid that was just cleared. DONE and
        /// SEARCHING merge the reported devices into the grid. DONE and ERROR end the search and
        /// fill the progress bar.
        /// </summary>
        private void searchCallback(INetworkDeviceSearcher.INetworkDeviceSearchResult result)
        {
            if (!this.searchBusy)
            {
                return;
            }


            string state = "";

            switch (result.Status)
            {
                case INetworkDeviceSearcher.INetworkDeviceSearchResult.enmStatus.DONE:
                    this.searchBusy = false;
                    state = "txtDone";

                    if (result.Devices != null)
                    {
                        foreach (INetworkDevice nd in result.Devices)
                        {
                            DataGridViewRow dgvr = this.getRow(nd);
                            this.setRow(dgvr, nd);
                        }
                    }

                    ControlFunctions.SetProgress(this.progressBarTotal, this.progressBarTotal.Maximum);


                    break;
                case INetworkDeviceSearcher.INetworkDeviceSearchResult.enmStatus.ERROR:
                    this.searchBusy = false;

                    state = "txtError";

                    ControlFunctions.SetProgress(this.progressBarTotal, this.progressBarTotal.Maximum);

                    break;
                case INetworkDeviceSearcher.INetworkDeviceSearchResult.enmStatus.SEARCHING:
                    this.searchBusy = true;
                    if (result.Devices != null)
                    {
                        foreach (INetworkDevice nd in result.Devices)
                        {
                            DataGridViewRow dgvr = this.getRow(nd);
                            this.setRow(dgvr, nd);
                        }
                    }


                    state = "txtBusySearching";
                    break;
                case INetworkDeviceSearcher.INetworkDeviceSearchResult.enmStatus.START:
                    state = "txtStartSearching";
                    this.searchBusy = true;
                    break;
            }


            // Only the key is stored here; timer1_Tick turns it into translated text on the UI
            // thread.
            ControlFunctions.SetTag(this.lblState, state);
        }

        /// <summary>
        /// Each search clears the grid and AddedDevices first, so devices picked in an earlier
        /// search in the same dialog are dropped.
        /// </summary>
        private void startSearch()
        {
            ControlFunctions.ClearDgv(this.dgvControllers);
            this.AddedDevices.Clear();
            if (this.chkExtendedVpnSearch.Checked)
            {
                frmNetworkDeviceSearchVPN frm = new frmNetworkDeviceSearchVPN();
                frm.Icon = this.Icon;
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Build maxProgress.
                    if (frm.IpFrom != null && frm.IpTo != null)
                    {
                        // Only the last address byte is used. For example, a range from .10 to .20
                        // gives 10, so the progress maximum becomes 500 timer ticks at 50 per
                        // address.
                        int total = frm.IpTo.GetAddressBytes()[3] - frm.IpFrom.GetAddressBytes()[3];
                        ControlFunctions.SetProgressMax(this.progressBarTotal, total * 50);
                    }

                    INetworkDeviceSearcher.Search(new INetworkDeviceSearcher.SearchCallback(this.searchCallback), frm.IpFrom, frm.IpTo);
                }
                else
                {
                    // If the range dialog is cancelled, the search is not started and searchBusy
                    // stays unchanged, but the grid has already been cleared.
                    return;
                }
            }
            else
            {
                INetworkDeviceSearcher.Search(new INetworkDeviceSearcher.SearchCallback(this.searchCallback));
                // The default search uses a fixed maximum of 300 ticks, the same as the designer
                // value.
                ControlFunctions.SetProgressMax(this.progressBarTotal, 300);
            }

            // Clearing the key makes timer1_Tick show "-" until the first callback sets a state.
            ControlFunctions.SetTag(this.lblState, null);

            // From here on, timer1_Tick advances the progress bar, disables every button except
            // Stop, and FormClosing refuses to close the form.
            this.searchBusy = true;
            ControlFunctions.SetProgress(this.progressBarTotal, 0, true);
        }

        /// <summary>
        /// Adds the selected devices and closes the dialog.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adds each selected GarrevexDevice that is not already in AddedDevices, then redraws
            // its row so its status becomes txtAdded. Setting DialogResult closes the modal dialog
            // with OK.
            foreach (DataGridViewRow dgvr in this.dgvControllers.SelectedRows)
            {
                if (dgvr.Tag != null && dgvr.Tag is INetworkDevice)
                {
                    INetworkDevice nd = (INetworkDevice)dgvr.Tag;

                    // Only GarrevexDevice instances can be added. Other selected rows are just
                    // refreshed.
                    if (nd is GarrevexDevice)
                    {
                        GarrevexDevice bd = (GarrevexDevice)nd;

                        if (!this.AddedDevices.Contains(bd))
                        {
                            this.AddedDevices.Add(bd);
                        }
                    }

                    this.setRow(this.getRow(nd), nd);
                }
            }


            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // While a search runs, Cancel does nothing; timer1_Tick also keeps the button disabled
            // during that time.
            if (!this.searchBusy)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        /// <summary>
        /// Edits the device of the first selected row only; timer1_Tick enables this button only
        /// when exactly one row is selected.
        /// </summary>
        private void btnChangeSelected_Click(object sender, EventArgs e)
        {
            if (this.dgvControllers.SelectedRows.Count > 0)
            {
                DataGridViewRow dgvr = this.dgvControllers.SelectedRows[0];

                frmEditNetworkDevice frm = new frmEditNetworkDevice();
                frm.Icon = this.Icon;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.NetworkDevice = dgvr.Tag as INetworkDevice;
                frm.ShowDialog();
            }
        }

        #region SEARCHING
        /// <summary>
        /// Set by startSearch and searchCallback, and cleared on DONE, ERROR or Stop. It is read by
        /// the callback guard, timer1_Tick, btnCancel_Click and FormClosing.
        /// </summary>
        private bool searchBusy;
        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            // Stop is called even when no search is running. Clearing the flag afterwards makes
            // searchCallback drop any late results.
            INetworkDeviceSearcher.Stop();
            if (this.searchBusy)
            {
                ControlFunctions.SetText(this.lblState, Interpreter.GetTranslation("txtCanceled"));

                ControlFunctions.ClearDgv(this.dgvControllers);

                this.searchBusy = false;
            }
        }

        private void frmNetworkDeviceSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.searchBusy)
            {
                // Blocks every way of closing the form, including the title-bar close button,
                // until the search ends or is stopped.
                e.Cancel = true;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.dgvControllers.SelectAll();
        }

        private void btnSelectNew_Click(object sender, EventArgs e)
        {
            // Clears the whole selection, then selects only the rows whose status key is txtNew,
            // so existing and added devices are left out.
            foreach (DataGridViewRow dgvr in this.dgvControllers.Rows)
            {
                dgvr.Selected = false;

                if (dgvr.Tag != null)
                {
                    string tag = dgvr.Cells[this.dgvcStatus.Index].Tag as string;
                    if (tag == "txtNew")
                    {
                        dgvr.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread. With the designer's default interval, the
        /// 300-tick maximum of a default search spans about 30 seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Update progress.
            if (this.searchBusy)
            {
                ControlFunctions.SetProgress(this.progressBarTotal, this.progressBarTotal.Value + 1);

                ControlFunctions.SetEnabled(this.btnAdd, false);
                ControlFunctions.SetEnabled(this.btnSelectAll, false);
                ControlFunctions.SetEnabled(this.btnSelectNew, false);
                ControlFunctions.SetEnabled(this.btnChangeSelected, false);
                ControlFunctions.SetEnabled(this.btnCancel, false);
                ControlFunctions.SetEnabled(this.btnSearch, false);
                ControlFunctions.SetEnabled(this.btnStopSearch, true);
            }
            else
            {
                ControlFunctions.SetEnabled(this.btnSearch, true);
                ControlFunctions.SetEnabled(this.btnCancel, true);
                ControlFunctions.SetEnabled(this.btnStopSearch, false);

                // Add needs at least one selected row, while Change needs exactly one.
                if (this.dgvControllers.SelectedRows.Count > 0)
                {
                    ControlFunctions.SetEnabled(this.btnAdd, true);
                }
                else
                {
                    ControlFunctions.SetEnabled(this.btnAdd, false);
                }


                if (this.dgvControllers.SelectedRows.Count == 1)
                {
                    ControlFunctions.SetEnabled(this.btnChangeSelected, true);
                }
                else
                {
                    ControlFunctions.SetEnabled(this.btnChangeSelected, false);
                }


                if (this.dgvControllers.Rows.Count > 0)
                {
                    ControlFunctions.SetEnabled(this.btnSelectAll, true);
                    ControlFunctions.SetEnabled(this.btnSelectNew, true);
                }
                else
                {
                    ControlFunctions.SetEnabled(this.btnSelectAll, false);
                    ControlFunctions.SetEnabled(this.btnSelectNew, false);
                }
            }

            // Visibility is recomputed on every tick, so toggling chkShowAllDevices or
            // SupportedTypes takes effect on the next tick. Rows without an INetworkDevice tag are
            // neither changed nor counted.
            int count = 0;
            foreach (DataGridViewRow dgvr in this.dgvControllers.Rows)
            {
                if (dgvr.Tag != null && dgvr.Tag is INetworkDevice)
                {
                    INetworkDevice nd = (INetworkDevice)dgvr.Tag;

                    bool visible = true;

                    if (!this.chkShowAllDevices.Checked)
                    {
                        if (this.SupportedTypes != null)
                        {
                            if (!this.SupportedTypes.Contains(nd.GetType()))
                            {
                                visible = false;
                            }
                        }

                        switch (this.SearchType)
                        {
                            case enmSearchType.DEVICE_CONTAINERS:
                                if (!(nd is IDeviceContainer))
                                {
                                    visible = false;
                                }
                                break;
                            case enmSearchType.OTHER:
                                if (nd is IDeviceContainer)
                                {
                                    visible = false;
                                }
                                break;
                        }
                    }


                    dgvr.Visible = visible;
                    if (visible)
                    {
                        count++;
                    }
                }
            }


            if (this.lblState.Tag != null)
            {
                string state = Interpreter.GetTranslation(this.lblState.Tag as string);

                // Only visible rows are counted. For example, the key txtBusySearching with 3
                // visible rows shows its translation followed by ", 3 " and the translation of
                // "$$txtDevicesFound".
                if (count > 0)
                {
                    state += ", " + count.ToString() + " " + Interpreter.GetTranslation("$$txtDevicesFound");
                }
                ControlFunctions.SetText(this.lblState, state);
            }
            else
            {
                ControlFunctions.SetText(this.lblState, "-");
            }
        }
        #endregion

        /// <summary>
        /// Left empty because timer1_Tick applies the checkbox on its next tick.
        /// </summary>
        private void chkShowAllDevices_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
