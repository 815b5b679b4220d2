/*
 * Runs a network device search and lets the user pick results from a grid. startSearch subscribes
 * to NetworkDevice's static found and update events and starts two searches at once, one through
 * NetworkDevice and one through GarrevexNetworkDeviceInfo, over either the whole network or an IP
 * range chosen in a range dialog. Results are filtered by SearchType and the show-all box, kept in
 * the found lists and shown as grid rows whose Tag is the device; later reports find their row
 * again by MAC address. Callbacks may arrive off the UI thread, so row lookups and edits go
 * through Invoke. The searchBusy flag gates buttons and status text until the NetworkDevice
 * callback ends the search, and Add copies the selected rows into the Selected lists for the
 * caller.
 */
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Devices.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using TelriTor.Tools.Types;

namespace TelriTor.Forms
{
    public partial class frmNetworkDeviceSearch : Form
    {
        /// <summary>
        /// Delegate shapes used to re-run ChangeRow and the two row lookups on the grid's UI thread
        /// when a search callback arrives on another thread.
        /// </summary>
        private delegate void changeRowDelegate(DataGridViewRow orig, DataGridViewRow newRow);
        private delegate DataGridViewRow getRowWithNetworkDeviceDelegate(NetworkDevice s);
        private delegate DataGridViewRow getRowWithGarrevexNetworkDeviceInfoDelegate(GarrevexNetworkDevice bnd);
        /// <summary>
        /// True from startSearch until enableControls or the stop button clears it. While it is
        /// set, Add and Cancel do nothing, found events are handled, and convertToDgvr leaves the
        /// status column blank.
        /// </summary>
        private bool searchBusy;
        /// <summary>
        /// Filter applied to results: ALL keeps every device, SNI_ONLY keeps device containers and
        /// OTHER keeps the rest. The two result handlers apply it slightly differently.
        /// </summary>
        public enum enmSearchType { ALL = 0, SNI_ONLY = 1, OTHER = 2 };

        /// <summary>
        /// When true, OnLoad starts a search right away.
        /// </summary>
        public bool AutoStart { get; set; }
        /// <summary>
        /// Devices the caller already has. Rows for them show the already-exists status, and Select
        /// new leaves them unselected.
        /// </summary>
        public List<NetworkDevice> ExistingNetworkDevices { get; set; }
        /// <summary>
        /// Filled by Add from the selected grid rows and read by the caller after the dialog
        /// returns OK. Add never puts the same device in twice.
        /// </summary>
        public List<NetworkDevice> SelectedNetworkDevices { get; private set; }

        /// <summary>
        /// Garrevex counterpart of ExistingNetworkDevices. It is checked before
        /// SelectedGarrevexNetworkDevices when a row's status is built.
        /// </summary>
        public List<GarrevexNetworkDevice> ExistingGarrevexNetworkDevices { get; set; }
        public List<GarrevexNetworkDevice> SelectedGarrevexNetworkDevices { get; private set; }

        /// <summary>
        /// Read by both result handlers on every report, so it needs to be set before a search
        /// starts.
        /// </summary>
        public enmSearchType SearchType { get; set; }

        /// <summary>
        /// Devices that passed the filters in the current search. The list tells new results from
        /// repeats, and enableControls uses it to rebuild rows when the search ends.
        /// </summary>
        private List<NetworkDevice> foundNetworkDevices = new List<NetworkDevice>();
        /// <summary>
        /// Rebuilt from scratch on every Garrevex progress report, so it mirrors the latest result
        /// list instead of accumulating.
        /// </summary>
        private List<GarrevexNetworkDevice> foundGarrevexNetworkDevices = new List<GarrevexNetworkDevice>();
        /// <summary>
        /// Both null means a whole-network search, and both set means a range search. The values
        /// survive between searches, so the range dialog opens prefilled with the last range.
        /// </summary>
        private IPAddress ipFrom;
        private IPAddress ipTo;
        /// <summary>
        /// Number of addresses reported as tried in a range search. startSearch resets it to 0, and
        /// it drives the progress bar.
        /// </summary>
        int iptried = 0;
        /// <summary>
        /// Serialises the temporary change of the static GarrevexDevice.CompareType made in
        /// convertToDgvr.
        /// </summary>
        private TelriTor.Tools.Types.TryLock CompareTypeLocker = new TelriTor.Tools.Types.TryLock("CompareTypeLocker");
        /// <summary>
        /// Number of addresses in a range search, or -1 for a whole-network search.
        /// </summary>
        private int range = -1;

        #region Constructor

        /// <summary>
        /// Starts with empty lists, no auto start and the ALL filter. Callers set these properties
        /// before showing the form.
        /// </summary>
        public frmNetworkDeviceSearch()
        {
            InitializeComponent();

            ExistingGarrevexNetworkDevices = new List<GarrevexNetworkDevice>();
            SelectedGarrevexNetworkDevices = new List<GarrevexNetworkDevice>();

            ExistingNetworkDevices = new List<NetworkDevice>();
            SelectedNetworkDevices = new List<NetworkDevice>();

            AutoStart = false;

            SearchType = enmSearchType.ALL;
        }

        #endregion

        #region EventHandlers

        private void btnSearch_Click(object sender, EventArgs e)
        {
            startSearch();
        }


        #endregion

        #region private Methods

        /// <summary>
        /// Does nothing while a search runs. With the range box checked, the range dialog must
        /// return OK or the search is abandoned before any control changes. With the box unchecked,
        /// the range is cleared so the whole network is searched.
        /// </summary>
        private void startSearch()
        {
            if (!this.searchBusy)
            {
                if (this.chkExtendedVpnSearch.Checked)
                {
                    frmNetworkDeviceSearchVPN s = new frmNetworkDeviceSearchVPN();
                    s.StartPosition = FormStartPosition.CenterParent;
                    s.Icon = this.Icon;
                    s.IpFrom = this.ipFrom;
                    s.IpTo = this.ipTo;
                    if (s.ShowDialog() == DialogResult.OK)
                    {
                        this.ipFrom = s.IpFrom;
                        this.ipTo = s.IpTo;
                    }
                    else
                        return;
                }
                else
                {
                    this.ipFrom = null;
                    this.ipTo = null;
                }

                // Puts the form into search mode, where only Stop stays usable until
                // enableControls runs.
                ControlFunctions.SetEnabled(this.chkShowAllDevices, false);
                ControlFunctions.SetEnabled(this.btnAdd, false);
                ControlFunctions.SetEnabled(this.btnChangeSelected, false);
                ControlFunctions.SetEnabled(this.btnSearch, false);
                ControlFunctions.SetEnabled(this.btnCancel, false);
                ControlFunctions.SetEnabled(this.btnStopSearch, true);
                this.searchBusy = true;

                // Previous results are cleared before any callback can add rows. DoEvents lets the
                // cleared grid and bar repaint before the searches start.
                this.dgvControllers.Rows.Clear();
                this.progressBarTotal.Value = 0;
                this.foundNetworkDevices.Clear();
                Application.DoEvents();

                // Removing the handler before adding it keeps it from being attached twice when
                // the user searches again. Both the found event and the update event go to the
                // same handler.
                NetworkDevice.EventNetworkDeviceFound -= NetworkDevice_EventNetworkDeviceFound;
                NetworkDevice.EventNetworkDeviceFound += new NetworkDevice.EventNetworkDeviceFoundDelegate(NetworkDevice_EventNetworkDeviceFound);

                NetworkDevice.EventNetworkDeviceUpdate -= NetworkDevice_EventNetworkDeviceFound;
                NetworkDevice.EventNetworkDeviceUpdate += new NetworkDevice.EventNetworkDeviceFoundDelegate(NetworkDevice_EventNetworkDeviceFound);

                this.iptried = 0;
                ControlFunctions.SetText(this.lblState, Interpreter.GetTranslation("txtSearchControllers"));
                // Both searches run at the same time and report through separate callbacks.
                if (this.ipFrom == null && this.ipTo == null)
                {
                    this.range = -1;
                    NetworkDevice.SearchNetworkDeviceAsync(this.searchNetworkDeviceCallback);
                    GarrevexNetworkDeviceInfo.BeginSearch(this.searchGarrevexNetworkDevicesCallback);
                }
                else if (this.ipFrom != null && this.ipTo != null)
                {
                    // Range size comes from the last octet only. Last octets 10 and 20 give 20 -
                    // 10 = 10, and equal octets give 1, so the progress step never divides by
                    // zero.
                    string[] startstring = this.ipTo.ToString().Split('.');
                    string sendstring = startstring[3];
                    int endNr = int.Parse(sendstring);

                    string[] s1 = this.ipFrom.ToString().Split('.');
                    string s2 = s1[3];
                    int startNr = int.Parse(s2);
                    this.range = endNr == startNr ? 1 : endNr - startNr;

                    // Only range searches report each tried address, and each report advances the
                    // progress bar through XportInfo_EventXportIpTried.
                    XportInfo.EventXportIpTried -= this.XportInfo_EventXportIpTried;
                    XportInfo.EventXportIpTried += new XportInfo.EventXportIpTriedDelegate(this.XportInfo_EventXportIpTried);
                    NetworkDevice.SearchNetworkDeviceAsync(this.ipFrom, this.ipTo, this.searchNetworkDeviceCallback);
                    GarrevexNetworkDeviceInfo.BeginSearch(this.ipFrom, this.ipTo, searchGarrevexNetworkDevicesCallback);
                }
                else
                {
                    // Only one end of the range is set, so no search starts and the controls are
                    // enabled again.
                    MessageBox.Show(Interpreter.GetTranslation("txtErrorInIpAddresses"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ControlFunctions.SetText(lblState, Interpreter.GetTranslation("txtError"));
                    enableControls();
                }
            }
        }

        /// <summary>
        /// Handles progress from the Garrevex search. Each SEARCHING or DONE report carries a
        /// result list that replaces foundGarrevexNetworkDevices entirely. Each device that is kept
        /// either updates the row with its MAC or gets a new row. START and CANCELED change nothing
        /// here.
        /// </summary>
        private void searchGarrevexNetworkDevicesCallback(List<GarrevexNetworkDeviceInfo> infos, GarrevexNetworkDeviceInfo.enmSearchState searchState)
        {
            switch (searchState)
            {
                case GarrevexNetworkDeviceInfo.enmSearchState.SEARCHING:
                case GarrevexNetworkDeviceInfo.enmSearchState.DONE:


                    this.foundGarrevexNetworkDevices.Clear();
                    foreach (GarrevexNetworkDeviceInfo I in infos)
                    {
                        // Create can return null for an info it does not turn into a device, and
                        // such entries are skipped.
                        GarrevexNetworkDevice nd = GarrevexNetworkDevice.Create(I);
                        if (nd != null)
                        {
                            bool addController = false;
                            // Unlike the NetworkDevice handler, OTHER here ignores the show-all
                            // box and only drops device containers.
                            switch (this.SearchType)
                            {
                                case enmSearchType.ALL:
                                    addController = true;
                                    break;
                                case enmSearchType.SNI_ONLY:
                                    if (this.chkShowAllDevices.Checked)
                                        addController = true;
                                    else if (nd is IDeviceContainer)
                                        addController = true;
                                    break;
                                case enmSearchType.OTHER:
                                    if (!(nd is IDeviceContainer))
                                        addController = true;
                                    break;
                            }

                            if (addController)
                            {
                                this.foundGarrevexNetworkDevices.Add(nd);
                                // Rows are matched by MAC, so repeated reports update one row
                                // instead of adding duplicates.
                                DataGridViewRow row = this.getRowWithGarrevexNetworkDeviceInfo(nd);
                                if (row == null)
                                {
                                    // Rows are coloured only when the Garrevex search reports
                                    // DONE. Intermediate results stay uncoloured.
                                    row = this.convertToDgvr(nd, searchState == GarrevexNetworkDeviceInfo.enmSearchState.DONE);
                                    ControlFunctions.AddRow(this.dgvControllers, row, nd, true);
                                }
                                else
                                    ChangeRow(row, this.convertToDgvr(nd, searchState == GarrevexNetworkDeviceInfo.enmSearchState.DONE));
                            }
                        }
                    }
                    break;
                case GarrevexNetworkDeviceInfo.enmSearchState.START:
                case GarrevexNetworkDeviceInfo.enmSearchState.CANCELED:
                default:
                    break;
            }

            // The count label is refreshed only while searching. A DONE report leaves the label to
            // the NetworkDevice callback.
            if (searchState != GarrevexNetworkDeviceInfo.enmSearchState.SEARCHING)
                return;
            // The count adds both found lists: 3 network devices and 2 Garrevex devices show 5.
            int nrOfControlesSearched = foundNetworkDevices.Count + foundGarrevexNetworkDevices.Count;
            string sValue = nrOfControlesSearched + " " + Interpreter.GetTranslation("txtControllersFound");
            ControlFunctions.SetText(lblState, Interpreter.GetTranslation("txtSearchControllers") + ", " + sValue);
        }
        /// <summary>
        /// Fills the first third of the bar during a range search. With Maximum 1000, endvalue is
        /// 330, and a range of 10 gives steps of 33, so after 10 tried addresses the bar reads 330.
        /// </summary>
        private void XportInfo_EventXportIpTried(string ipAddress)
        {
            int endvalue = (int)(progressBarTotal.Maximum* 0.33);
            double oneStep = (double)((double)(endvalue) / (double)range);
            iptried++;
            int view = (int)(oneStep * iptried);
            ControlFunctions.SetProgress(progressBarTotal, view);
        }

        /// <summary>
        /// Handles both the found and update events from NetworkDevice while a search runs. Each
        /// call advances the bar by 25. OTHER drops devices with no Device and Sni devices,
        /// SNI_ONLY drops non-containers, and the show-all box overrides both.
        /// </summary>
        private void NetworkDevice_EventNetworkDeviceFound(NetworkDevice networkDevice)
        {
            if (searchBusy)
            {
                ControlFunctions.SetProgress(this.progressBarTotal, this.progressBarTotal.Value + 25);
                bool addController = true;
                switch (this.SearchType)
                {
                    case frmNetworkDeviceSearch.enmSearchType.OTHER:
                        if (networkDevice.Device == null)
                            addController = false;
                        if (networkDevice.Device is Sni)
                            addController = false;
                        break;
                    case frmNetworkDeviceSearch.enmSearchType.SNI_ONLY:
                        if (!(networkDevice.Device is IDeviceContainer))
                            addController = false;
                        break;
                    case frmNetworkDeviceSearch.enmSearchType.ALL:
                        break;
                }
                if (addController || this.chkShowAllDevices.Checked)
                {
                    // A first sighting adds an uncoloured row. A repeat sighting refreshes the
                    // existing row with colours applied.
                    if (!this.foundNetworkDevices.Contains(networkDevice))
                    {


                        this.foundNetworkDevices.Add(networkDevice);

                        ControlFunctions.AddRow(this.dgvControllers, this.convertToDgvr(networkDevice, false), networkDevice);
                    }
                    else
                    {
                        DataGridViewRow row = this.getRowWithNetworkDevice(networkDevice);
                        if (row != null)
                            this.ChangeRow(row, this.convertToDgvr(networkDevice, true));
                    }
                }
                // The label counts both result kinds, so a Garrevex result raises the number shown
                // here too.
                int nrOfControlesSearched = this.foundNetworkDevices.Count + this.foundGarrevexNetworkDevices.Count;
                string sValue = nrOfControlesSearched + " " + Interpreter.GetTranslation("txtControllersFound");
                ControlFunctions.SetText(this.lblState, Interpreter.GetTranslation("txtSearchControllers") + ", " + sValue);
            }
        }

        /// <summary>
        /// Ends the search for both kinds: it fills the bar, sets the done or error text and calls
        /// enableControls, which clears searchBusy. The Garrevex DONE report does not end the
        /// search on its own.
        /// </summary>
        void searchNetworkDeviceCallback(NetworkDevice.AsyncResult result)
        {
            if (result.Success)
            {
                int nrOfControlesSearched = this.foundNetworkDevices.Count + this.foundGarrevexNetworkDevices.Count;
                string sValue = nrOfControlesSearched + " " + Interpreter.GetTranslation("txtControllersFound");
                ControlFunctions.SetText(this.lblState, Interpreter.GetTranslation("txtDone") + ", " + sValue);
            }
            else
            {
                ControlFunctions.SetText(this.lblState, Interpreter.GetTranslation("txtErrorOccured"));
            }
            ControlFunctions.SetProgress(this.progressBarTotal, this.progressBarTotal.Maximum);
            this.enableControls();
        }



        private void NetworkDevice_EventNetworkDeviceSearchUpdate(NetworkDevice networkDevice)
        {
            if (networkDevice.Device != null)
            {
                switch (this.SearchType)
                {
                    case enmSearchType.OTHER:
                        if (networkDevice.Device is Sni)
                            return;
                        break;
                    case enmSearchType.SNI_ONLY:
                        if (!(networkDevice.Device is IDeviceContainer))
                            return;
                        break;
                    default:
                        break;
                }
            }
            else if (!this.chkShowAllDevices.Checked)
                return;

            if (!foundNetworkDevices.Contains(networkDevice))
            {
                foundNetworkDevices.Add(networkDevice);
                ControlFunctions.AddRow(this.dgvControllers, this.convertToDgvr(networkDevice, false), networkDevice);
            }
            else
            {
                DataGridViewRow row = this.getRowWithNetworkDevice(networkDevice);
                if (row != null)
                    this.ChangeRow(row, this.convertToDgvr(networkDevice, false));
            }
        }

        /// <summary>
        /// The first row whose Tag is a NetworkDevice with an equal MAC wins. A Garrevex device
        /// with the same MAC keeps its own row because the Tag type differs.
        /// </summary>
        private DataGridViewRow getRowWithNetworkDevice(NetworkDevice s)
        {
            // Search callbacks can call this off the UI thread. Invoke re-runs the lookup on the
            // grid's thread and returns the row it finds.
            if (this.dgvControllers.InvokeRequired)
            {
                return (DataGridViewRow)this.dgvControllers.Invoke(new getRowWithNetworkDeviceDelegate(getRowWithNetworkDevice), new object[] { s });
            }
            foreach (DataGridViewRow row in this.dgvControllers.Rows)
            {
                if (row.Tag != null && row.Tag is NetworkDevice)
                {
                    NetworkDevice nd = (NetworkDevice)row.Tag;
                    if (nd.MacAddress == s.MacAddress)
                        return row;
                }
            }
            return null;
        }
        /// <summary>
        /// Same lookup as getRowWithNetworkDevice, but it only checks rows tagged with a
        /// GarrevexNetworkDevice and matches them by MAC.
        /// </summary>
        private DataGridViewRow getRowWithGarrevexNetworkDeviceInfo(GarrevexNetworkDevice bnd)
        {
            if (this.dgvControllers.InvokeRequired)
            {
                return (DataGridViewRow)this.dgvControllers.Invoke(new getRowWithGarrevexNetworkDeviceInfoDelegate(getRowWithGarrevexNetworkDeviceInfo), new object[] { bnd });
            }
            foreach (DataGridViewRow row in this.dgvControllers.Rows)
            {
                if (row.Tag != null && row.Tag is GarrevexNetworkDevice)
                {
                    GarrevexNetworkDevice nd = (GarrevexNetworkDevice)row.Tag;
                    if (nd.MacAddress == bnd.MacAddress)
                        return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Translates the controls, stops any NetworkDevice search still running before the
        /// optional auto start, then runs the base load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Interpreter.TranslateSubControls(this, this);
            NetworkDevice.StopNetworkDeviceSearch();
            if (this.AutoStart)
                this.startSearch();

            base.OnLoad(e);
        }
        /// <summary>
        /// searchBusy is cleared first because convertToDgvr blanks the status while busy. The loop
        /// then redraws every found network device with its final coloured status and re-adds a row
        /// for any device whose row is missing. Garrevex rows are not redrawn here.
        /// </summary>
        private void enableControls()
        {
            this.searchBusy = false;
            foreach (NetworkDevice nd in foundNetworkDevices)
            {
                DataGridViewRow row = this.getRowWithNetworkDevice(nd);
                if (row != null)
                    this.ChangeRow(row, this.convertToDgvr(nd, true));
                else
                    ControlFunctions.AddRow(this.dgvControllers, this.convertToDgvr(nd, false), nd);
            }

            ControlFunctions.SetEnabled(this.chkShowAllDevices, true);
            ControlFunctions.SetEnabled(this.btnAdd, true);
            ControlFunctions.SetEnabled(this.btnChangeSelected, true);
            ControlFunctions.SetEnabled(this.btnSearch, true);
            ControlFunctions.SetEnabled(this.btnCancel, true);
            ControlFunctions.SetEnabled(this.btnStopSearch, false);
        }

        /// <summary>
        /// Copies values and styles cell by cell into the existing row, so its Tag, position and
        /// selection stay. A row that is no longer in a grid is ignored, and calls from other
        /// threads are re-run on the grid's thread.
        /// </summary>
        private void ChangeRow(DataGridViewRow orig, DataGridViewRow newRow)
        {
            if (orig.DataGridView != null)
            {
                if (orig.DataGridView.InvokeRequired)
                {
                    changeRowDelegate d = new changeRowDelegate(ChangeRow);
                    orig.DataGridView.Invoke(d, new object[] { orig, newRow });
                }
                else
                {
                    for (int i = 0; i < orig.Cells.Count; i++)
                    {
                        orig.Cells[i].Value = newRow.Cells[i].Value;
                        orig.Cells[i].Style = newRow.Cells[i].Style;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a detached row for a Garrevex device, with cells in the grid's column order.
        /// Already-exists takes precedence over added, and otherwise the status is new. An
        /// exception while building leaves the row with the cells added so far.
        /// </summary>
        private DataGridViewRow convertToDgvr(GarrevexNetworkDevice bnd, bool colorControls)
        {
            DataGridViewRow row = new DataGridViewRow();

            try
            {
                bool addError = false;
                string status = Interpreter.GetTranslation("txtNew");
                if (this.ExistingGarrevexNetworkDevices.Contains(bnd))
                    status = Interpreter.GetTranslation("txtAlreadyExists");
                else if (this.SelectedGarrevexNetworkDevices.Contains(bnd))
                    status = Interpreter.GetTranslation("txtNetworkDeviceAdded");


                DataGridViewImageCell imageCell = new DataGridViewImageCell();
                imageCell.Value = bnd.Image;
                row.Cells.Add(imageCell);

                DataGridViewCell nrCell = new DataGridViewTextBoxCell();
                nrCell.Value = bnd.DeviceNr;
                row.Cells.Add(nrCell);

                DataGridViewCell typeCell = new DataGridViewTextBoxCell();
                typeCell.Value = bnd.DeviceType;
                row.Cells.Add(typeCell);

                DataGridViewCell nameCell = new DataGridViewTextBoxCell();
                nameCell.Value = bnd.Name;
                row.Cells.Add(nameCell);

                DataGridViewCell statuscell = new DataGridViewTextBoxCell();
                statuscell.Value = status;
                row.Cells.Add(statuscell);

                DataGridViewCell ipCell = new DataGridViewTextBoxCell();
                ipCell.Value = bnd.IpAddress;
                row.Cells.Add(ipCell);

                DataGridViewCell macCell = new DataGridViewTextBoxCell();
                macCell.Value = bnd.MacAddress;
                row.Cells.Add(macCell);

                DataGridViewCell hwCell = new DataGridViewTextBoxCell();
                // Garrevex devices have no hardware version here, so "0" is always shown.
                hwCell.Value = "0";
                row.Cells.Add(hwCell);

                DataGridViewCell swCell = new DataGridViewTextBoxCell();
                swCell.Value = bnd.SoftwareVersion.ToString();
                row.Cells.Add(swCell);

                DataGridViewCell xwCell = new DataGridViewTextBoxCell();
                // The XW column shows the translated not-applicable text.
                xwCell.Value = Interpreter.GetTranslation("txtNA");
                row.Cells.Add(xwCell);

                // addError stays false in this overload, so a coloured Garrevex row is always
                // black with white selection text.
                if (colorControls)
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (addError)
                        {
                            cell.Style.ForeColor = Color.Red;
                            cell.Style.SelectionForeColor = Color.Red;
                        }
                        else
                        {
                            cell.Style.ForeColor = Color.Black;
                            cell.Style.SelectionForeColor = Color.White;
                        }
                    }
            }
            catch
            { }
            return row;

        }

        /// <summary>
        /// Builds a detached row for a network device. Later status checks override earlier ones: a
        /// device that is both existing and selected shows added, an unreachable one shows not
        /// reachable, and while searchBusy is set the status is blank.
        /// </summary>
        private DataGridViewRow convertToDgvr(NetworkDevice NetworkDevice, bool colorControls)
        {
            DataGridViewRow row = new DataGridViewRow();

            try
            {
                bool addError = false;
                string status = Interpreter.GetTranslation("txtNew");

                // CompareType is set to SEARCH_DEVICE only for these membership checks and reset
                // to FULL afterwards. The lock keeps concurrent row builds from interleaving that
                // switch.
                CompareTypeLocker.Lock(delegate
                {
                    GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.SEARCH_DEVICE;
                    if (this.ExistingNetworkDevices.Contains(NetworkDevice))
                        status = Interpreter.GetTranslation("txtAlreadyExists");

                    if (this.SelectedNetworkDevices.Contains(NetworkDevice))
                        status = Interpreter.GetTranslation("txtNetworkDeviceAdded");

                    if (!NetworkDevice.Xport.CommunicationPossible)
                        status = Interpreter.GetTranslation("txtNotReachable");

                    if (this.searchBusy)
                        status = "";
                    GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.FULL;
                });


                // Device can be null. For such devices the image, number and type cells stay
                // empty, while the IP, MAC and HW cells still fill.
                DataGridViewImageCell imageCell = new DataGridViewImageCell();
                if (NetworkDevice.Device != null)
                    imageCell.Value = NetworkDevice.Device.Image;
                row.Cells.Add(imageCell);

                DataGridViewCell nrCell = new DataGridViewTextBoxCell();
                if (NetworkDevice.Device != null)
                    nrCell.Value = NetworkDevice.Device.DeviceNr;
                row.Cells.Add(nrCell);

                DataGridViewCell typeCell = new DataGridViewTextBoxCell();
                if (NetworkDevice.Device != null)
                    typeCell.Value = NetworkDevice.Device.DeviceType;
                row.Cells.Add(typeCell);

                DataGridViewCell nameCell = new DataGridViewTextBoxCell();
                // A device outside the local subnet shows a translated notice instead of its name,
                // and when colouring is on all its cells turn red.
                if (!NetworkDevice.InSameSubnet)
                {
                    addError = true;
                    nameCell.Value = Interpreter.GetTranslation("txtNotInSameSubnet");
                }
                else if (NetworkDevice.Device != null)
                    nameCell.Value = NetworkDevice.Device.Name;
                row.Cells.Add(nameCell);

                DataGridViewCell statuscell = new DataGridViewTextBoxCell();
                statuscell.Value = status;
                row.Cells.Add(statuscell);

                DataGridViewCell ipCell = new DataGridViewTextBoxCell();
                ipCell.Value = NetworkDevice.IpAddress;
                row.Cells.Add(ipCell);

                DataGridViewCell macCell = new DataGridViewTextBoxCell();
                macCell.Value = NetworkDevice.MacAddress;
                row.Cells.Add(macCell);

                DataGridViewCell hwCell = new DataGridViewTextBoxCell();
                hwCell.Value = NetworkDevice.Xport.HwVersion.ToString();
                row.Cells.Add(hwCell);

                DataGridViewCell swCell = new DataGridViewTextBoxCell();
                if (NetworkDevice.Device != null && NetworkDevice.Device.SoftwareVersion != null)
                    swCell.Value = NetworkDevice.Device.SoftwareVersion.ToString();
                row.Cells.Add(swCell);

                DataGridViewCell xwCell = new DataGridViewTextBoxCell();
                if (NetworkDevice.XwVersion != null)
                    xwCell.Value = NetworkDevice.XwVersion.ToString();
                row.Cells.Add(xwCell);

                if (colorControls)
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (addError)
                        {
                            cell.Style.ForeColor = Color.Red;
                            cell.Style.SelectionForeColor = Color.Red;
                        }
                        else
                        {
                            cell.Style.ForeColor = Color.Black;
                            cell.Style.SelectionForeColor = Color.White;
                        }
                    }
            }
            catch
            { }
            return row;
        }
        /// <summary>
        /// Ignored while searching. Adds each selected row's device to the matching Selected list
        /// without duplicates, then closes with OK even when nothing is selected.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!this.searchBusy)
            {
                if (this.dgvControllers.SelectedRows.Count > 0)
                {

                    foreach (DataGridViewRow row in this.dgvControllers.SelectedRows)
                    {
                        if (row.Tag != null)
                        {
                            if (row.Tag is NetworkDevice)
                            {
                                NetworkDevice s = (NetworkDevice)row.Tag;
                                if (!this.SelectedNetworkDevices.Contains(s))
                                    this.SelectedNetworkDevices.Add(s);
                            }
                            else if (row.Tag is GarrevexNetworkDevice)
                            {
                                GarrevexNetworkDevice s = (GarrevexNetworkDevice)row.Tag;
                                if (!this.SelectedGarrevexNetworkDevices.Contains(s))
                                    this.SelectedGarrevexNetworkDevices.Add(s);
                            }
                        }
                    }
                }

                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Closes with Cancel only when no search runs.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!this.searchBusy)
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the edit dialog for one Garrevex device and passes it the Device of every found
        /// network device. After OK it runs a new search so the grid shows the changes.
        /// </summary>
        private void changeNetworkDevice(GarrevexNetworkDevice s)
        {
            if (s != null)
            {
                frmEditNetworkDevice frm = new frmEditNetworkDevice();
                frm.SelectedGarrevexNetworkDevice = s;
                List<GarrevexDevice> devices = new List<GarrevexDevice>();
                foreach (NetworkDevice nd in this.foundNetworkDevices)
                    devices.Add(nd.Device);

                frm.ExisitingDevices = devices;
                frm.Icon = this.Icon;
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.startSearch();
                }
            }
        }

        /// <summary>
        /// Same as the Garrevex overload, but it sets SelectedNetworkDevice on the edit dialog.
        /// </summary>
        private void changeNetworkDevice(NetworkDevice s)
        {
            if (s != null)
            {
                frmEditNetworkDevice frm = new frmEditNetworkDevice();
                frm.SelectedNetworkDevice = s;
                List<GarrevexDevice> devices = new List<GarrevexDevice>();
                foreach (NetworkDevice nd in this.foundNetworkDevices)
                    devices.Add(nd.Device);

                frm.ExisitingDevices = devices;
                frm.Icon = this.Icon;
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.startSearch();
                }
            }
        }

        /// <summary>
        /// Only the first selected row is edited. Its Tag type picks the overload, and untagged
        /// rows do nothing.
        /// </summary>
        private void btnChangeSelected_Click(object sender, EventArgs e)
        {
            if (this.dgvControllers.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.dgvControllers.SelectedRows[0];
                if (row.Tag is NetworkDevice)
                    this.changeNetworkDevice(row.Tag as NetworkDevice);
                if (row.Tag is GarrevexNetworkDevice)
                    this.changeNetworkDevice(row.Tag as GarrevexNetworkDevice);
            }

        }

        private void dgvControllers_CellContentClick(object sender, EventArgs e)
        {
            if (this.dgvControllers.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.dgvControllers.SelectedRows[0];
                string mac = (string)row.Cells["txtMac"].Value;
                string ip = (string)row.Cells["txtIp"].Value;
                foreach (NetworkDevice nd in this.foundNetworkDevices)
                {
                    if (nd.MacAddress == mac)
                    {
                        if (nd.Connection != null)
                        {
                            TCPConnection tCPConnection = nd.Connection;
                            tCPConnection.IpAddress = nd.IpAddress;
                        }
                        this.changeNetworkDevice(nd);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stops both searches, clears searchBusy and empties the grid. The found lists are kept.
        /// </summary>
        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            NetworkDevice.StopNetworkDeviceSearch();
            GarrevexNetworkDeviceInfo.StopSearch();
            this.searchBusy = false;
            ControlFunctions.SetText(this.lblState, Interpreter.GetTranslation("txtCanceled"));
            ControlFunctions.ClearDgv(this.dgvControllers);
        }

        private void frmNetworkDeviceSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.searchBusy)
            {
                e.Cancel = true;
                MessageBox.Show(Interpreter.GetTranslation("txtCannotCloseWindow") + Environment.NewLine + Interpreter.GetTranslation("txtSearchStillActive"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Detaching from the static events keeps them from holding a reference to this form after
            // it closes.
            NetworkDevice.EventNetworkDeviceFound -= this.NetworkDevice_EventNetworkDeviceFound;
            NetworkDevice.EventNetworkDeviceUpdate -= this.NetworkDevice_EventNetworkDeviceFound;
            XportInfo.EventXportIpTried -= this.XportInfo_EventXportIpTried;
        }

        /// <summary>
        /// Selects every row, so Add then takes every listed device.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.dgvControllers.SelectAll();
        }

        /// <summary>
        /// Selects rows whose device is not in the matching Existing list and deselects the rest.
        /// Untagged rows keep their selection.
        /// </summary>
        private void btnSelectNew_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvControllers.Rows)
            {
                if (row.Tag != null)
                {
                    if (row.Tag is NetworkDevice)
                    {
                        NetworkDevice s = (NetworkDevice)row.Tag;
                        if (!this.ExistingNetworkDevices.Contains(s))
                            row.Selected = true;
                        else
                            row.Selected = false;
                    }
                    else if (row.Tag is GarrevexNetworkDevice)
                    {
                        GarrevexNetworkDevice s = (GarrevexNetworkDevice)row.Tag;
                        if (!this.ExistingGarrevexNetworkDevices.Contains(s))
                            row.Selected = true;
                        else
                            row.Selected = false;
                    }
                }
            }
        }

        #endregion
    }
}
