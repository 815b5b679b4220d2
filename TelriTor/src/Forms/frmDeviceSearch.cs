/*
 * Scans the devices reachable through one IDeviceContainer and lets the user pick which of them to
 * return. startSearch resets the grid and starts searchForDevices on a worker thread. That thread
 * runs a state machine through connect, search broadcast, version polling, name polling and a
 * final state, sleeping 50 ms per pass. Replies arrive in Connection_EventMessageReceived, which
 * passes them to found devices, moves the CONNECT state on and queues SEARCH_DEVICE replies for
 * the loop, so searchState, retrySearchCount and the queues are shared by both sides. The loop
 * raises private events that add and update grid rows and the progress bar. Once it ends, Add,
 * Auto set and Change device work on the rows, and Add returns the choice through SelectedDevices.
 */
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Devices.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Tools.Types;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TelriTor.Forms
{
    public partial class frmDeviceSearch : Form
    {
        /// <summary>
        /// Shared by all instances; every search step is logged through it with a
        /// "[frmDeviceSearch]" prefix, which is the main trace of why a search ended in ERROR.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(frmDeviceSearch));

        /// <summary>
        /// Per-device record built once the search window closes: searchForDevices adds one for
        /// each entry in foundDevices, and startSearch clears the list.
        /// </summary>
        private class DeviceMessages
        {
            public GarrevexDevice Device;
            public GarrevexMessage VersionMessage;
            public List<GarrevexMessage> NameMessages = new List<GarrevexMessage>();
            public DeviceMessages(GarrevexDevice bd)
            {
                Device = bd;
                // The two null entries make NameMessages start with two slots, so indexes 0 and 1
                // can be assigned directly instead of added.
                NameMessages.Add(null);
                NameMessages.Add(null);
            }
        }
        /// <summary>
        /// Supplies the connection the search runs on. OnLoad subscribes to its Connection when it
        /// is not null. A null value makes the search end in ERROR with the CONTAINER error.
        /// </summary>
        public IDeviceContainer DeviceContainer { get; set; }
        /// <summary>
        /// Filled by the Add button with the selected rows whose DeviceNr is below 1000, and
        /// cleared at the start of every Add click, so it holds the last choice only.
        /// </summary>
        public List<GarrevexDevice> SelectedDevices { get; set; }

        /// <summary>
        /// Devices already known to the caller. A found device equal to one of these is replaced by
        /// that existing instance, so grid rows and SelectedDevices refer to the caller's objects.
        /// The search thread and the event handlers dereference it without a null check, so it must
        /// be set before a search starts.
        /// </summary>
        public List<GarrevexDevice> ExistingDevices { get; set; }

        /// <summary>
        /// When true, OnLoad starts a search as soon as the form loads.
        /// </summary>
        public bool AutoSearch { get; set; }

        /// <summary>
        /// Passed unchanged to frmEditDevice as AllowSerialChange by the Change device button.
        /// </summary>
        public bool EnableSerialChange { get; set; }

        /// <summary>
        /// Passed unchanged to frmEditDevice by the Change device button.
        /// </summary>
        public string[] UsedPorts { get; set; }

        /// <summary>
        /// Devices answering the current search, added on the search thread under
        /// foundDeviceLocker. Cleared by startSearch and on CANCELED. It is also handed to the
        /// auto-set dialog as its ExistingDevices.
        /// </summary>
        private List<GarrevexDevice> foundDevices = new List<GarrevexDevice>();
        /// <summary>
        /// Guards foundDevices between the search thread, the connection's message handler and the
        /// grid handlers, all of which wrap their access in Lock(delegate).
        /// </summary>
        private TryLock foundDeviceLocker = new TryLock("frmDeviceSearch.foundDevicesLocker");
        /// <summary>
        /// Measures time spent in the current state; searchForDevices restarts it on every state
        /// change, so each timeout (1 s, 5 s, 7 s) counts from entry into that state.
        /// </summary>
        private Stopwatch swState = new Stopwatch();

        /// <summary>
        /// Filled by the message handler only while searchState is GET_SEARCH_DEVICE, and drained
        /// by the search loop on each pass in the search states.
        /// </summary>
        private Queue<GarrevexMessage> searchDeviceMessages = new Queue<GarrevexMessage>();
        /// <summary>
        /// The message handler adds to this queue only while searchState is GET_VERSIONINFO.
        /// </summary>
        private Queue<GarrevexMessage> versionMessages = new Queue<GarrevexMessage>();
        private Queue<GarrevexMessage> receivedNameMessages = new Queue<GarrevexMessage>();

        /// <summary>
        /// One DeviceMessages entry per found device, created when the 7 second search window
        /// closes with at least one device.
        /// </summary>
        private List<DeviceMessages> deviceMessages = new List<DeviceMessages>();

        /// <summary>
        /// Signatures of the private events below; the events are raised from the search thread and
        /// from the message handler, not from the UI thread.
        /// </summary>
        private delegate void EventDeviceDelegate(GarrevexDevice bd);
        private delegate void EventStateDelegate(enmSearchState state);

        /// <summary>
        /// The handlers are attached in OnLoad; every raise checks for null first, so raising
        /// before OnLoad does nothing.
        /// </summary>
        private event EventDeviceDelegate EventDeviceFound;
        private event EventDeviceDelegate EventDeviceChanged;
        private event EventStateDelegate EventSearchStateChanged;

        public frmDeviceSearch()
        {
            InitializeComponent();
            // Created here so btnAdd_Click can call Clear even when the caller never assigned a
            // list.
            SelectedDevices = new List<GarrevexDevice>();
        }

        /// <summary>
        /// The message handler is detached only when the close goes ahead and no search is running,
        /// so a refused close leaves the form still receiving messages.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (DeviceContainer != null && !e.Cancel && !searchBusy)
            {
                DeviceContainer.Connection.EventMessageReceived -= Connection_EventMessageReceived;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Translates the control texts before any status text is written, so later SetText
            // calls are not overwritten by the translation pass.
            Translation.Interpreter.TranslateSubControls(this, this);

            // The three handlers are attached on every load, which is what makes the search
            // thread's raises reach the grid and status label.
            EventDeviceFound += frmDeviceSearch_EventDeviceFound;
            EventDeviceChanged += frmDeviceSearch_EventDeviceChanged;
            EventSearchStateChanged += frmDeviceSearch_EventSearchStateChanged;

            if (DeviceContainer != null)
            {
                // Shows the container's ToString in the "Connected via" label.
                ControlFunctions.SetText(lblContainerName, DeviceContainer.ToString());
                // From here on every message on the container's connection reaches
                // Connection_EventMessageReceived, even before a search starts; OnClosing detaches
                // it.
                DeviceContainer.Connection.EventMessageReceived += Connection_EventMessageReceived;
            }

            // Change device, Auto set and Stop start disabled; the end-of-search branch of the
            // state handler turns Change device and Auto set back on.
            ControlFunctions.SetEnabled(btnChangeDevice, false);
            ControlFunctions.SetEnabled(btnAutoSet, false);
            ControlFunctions.SetEnabled(btnStop, false); 
            
            // The search is started before base.OnLoad, so the worker thread is already running
            // when subscribers to the Load event run.
            if (AutoSearch)
            {
                startSearch();

            }
            base.OnLoad(e);

            // The returned strings are not kept; these two loops only run GetTranslation once for
            // every key the two message helpers can ask for.
            foreach (enmSearchError err in Enum.GetValues(typeof(enmSearchError)))
            {
                getErrorMessage(err);
            }

            foreach (enmSearchState state in Enum.GetValues(typeof(enmSearchState)))
            {
                getStateMessage(state);
            }

        }

        /// <summary>
        /// Maps a search error to its translated text. NONE and any value without a case keep the
        /// "unknown error" text set first.
        /// </summary>
        private string getErrorMessage(enmSearchError error)
        {
            string msg = Translation.Interpreter.GetTranslation("txtUnkownError");
            switch (error)
            {
                case enmSearchError.CONNECT:
                    msg = Translation.Interpreter.GetTranslation("txtCannotConnect");
                    break;
                case enmSearchError.DOUBLEDEVICE:
                    msg = Translation.Interpreter.GetTranslation("txtDoubleDeviceNr");
                    break;
                case enmSearchError.NAMES:
                    msg = Translation.Interpreter.GetTranslation("txtCannotRetreiveName");
                    break;
                case enmSearchError.CONTAINER:
                    msg = Translation.Interpreter.GetTranslation("txtErrorWithSni");
                    break;
                case enmSearchError.VERSION:
                    msg = Translation.Interpreter.GetTranslation("txtCannotRetreiveVersion");
                    break;
                case enmSearchError.EXCEPTION:
                    msg = Translation.Interpreter.GetTranslation("txtExceptionOccured");
                    break;
            }
            return msg;
        }

        /// <summary>
        /// Maps a state to its translated status text; paired states such as SEND_ and GET_ share
        /// one text. The ERROR text ends in ": " because the state handler appends the error
        /// message to it.
        /// </summary>
        private string getStateMessage(enmSearchState state)
        {
            string msg = Translation.Interpreter.GetTranslation("txtUnknownState");

            switch(state)
            {
                case enmSearchState.CANCELED:
                    msg = Translation.Interpreter.GetTranslation("txtCanceled");
                    break;
                case enmSearchState.ERROR:
                    msg = Translation.Interpreter.GetTranslation("txtError") + ": ";
                    break;
                case enmSearchState.DONE:
                    msg = Translation.Interpreter.GetTranslation("txtDone");
                    break;
                case enmSearchState.IDLE:
                case enmSearchState.CONNECT:
                    msg = Translation.Interpreter.GetTranslation("txtConnectingTo") + ": ";
                    break;
                case enmSearchState.SEND_SEARCH_DEVICE:
                case enmSearchState.GET_SEARCH_DEVICE:
                    msg = Translation.Interpreter.GetTranslation("txtSearchDevices");
                    break;
                case enmSearchState.SEND_VERSIONINFO:
                case enmSearchState.GET_VERSIONINFO:
                    msg = Translation.Interpreter.GetTranslation("txtGetDeviceVersion");
                    break;
                case enmSearchState.SEND_GETNAMES:
                case enmSearchState.GET_GETNAMES:
                    msg = Translation.Interpreter.GetTranslation("txtGetDeviceName");
                    break;
                case enmSearchState.DISCONNECT:
                    msg = Translation.Interpreter.GetTranslation("txtDisconnecting");
                    break;


            }

            return msg;
        }

        /// <summary>
        /// Runs on whichever thread raised the event, normally the search thread, and reaches the
        /// controls through ControlFunctions. It sets the status text and progress for every state,
        /// and on ERROR, CANCELED and DONE also restores the buttons and the grid selection.
        /// </summary>
        private void frmDeviceSearch_EventSearchStateChanged(enmSearchState state)
        {
            String msg = getStateMessage(state);

            // set progress
            switch (state)
            {
                case enmSearchState.CANCELED:
                    // pbarSearch.Maximum is 16 in the form layout, so the three final states fill
                    // the bar.
                    ControlFunctions.SetProgress(pbarSearch, pbarSearch.Maximum);
                    break;
                case enmSearchState.ERROR:
                    // For example, after too many connect retries the label reads the translated
                    // "Error: " followed by the translated cannot-connect text.
                    msg += getErrorMessage(searchError); 
                    ControlFunctions.SetProgress(pbarSearch, pbarSearch.Maximum);
                    break;
                case enmSearchState.DONE:
                    ControlFunctions.SetProgress(pbarSearch, pbarSearch.Maximum);
                    break;
                case enmSearchState.IDLE:
                case enmSearchState.CONNECT:
                    ControlFunctions.SetProgress(pbarSearch, 1);
                    break;
                case enmSearchState.SEND_SEARCH_DEVICE:
                case enmSearchState.GET_SEARCH_DEVICE:
                    // The bar follows seconds spent searching: after 4.3 s s is 4 and the bar is
                    // set to 6; at the 7 s window end it reaches about 9, which the version step
                    // then holds.
                    long s = (this.swState.ElapsedMilliseconds / 1000);
                    ControlFunctions.SetProgress(pbarSearch, 2 + (int)s);
                    break;
                case enmSearchState.SEND_VERSIONINFO:
                case enmSearchState.GET_VERSIONINFO:
                    // Fixed steps after the search range: 9 for versions, 10 for names and 11 for
                    // disconnect.
                    ControlFunctions.SetProgress(pbarSearch, 9);
                    break;
                case enmSearchState.SEND_GETNAMES:
                case enmSearchState.GET_GETNAMES:
                    ControlFunctions.SetProgress(pbarSearch, 10);
                    break;
                case enmSearchState.DISCONNECT:
                    ControlFunctions.SetProgress(pbarSearch, 11);
                    break;
                default:
                    // A value outside the listed states sets msg to "", which leaves the status
                    // label unchanged below.
                    msg = "";
                    break;
            }


            if (msg != "")
                ControlFunctions.SetText(lblState, msg);

            // end search if needed
            switch (state)
            {
                case enmSearchState.ERROR:
                case enmSearchState.CANCELED:
                case enmSearchState.DONE:
                    // On cancel the grid and foundDevices are emptied, so Add afterwards returns
                    // no devices.
                    if (state == enmSearchState.CANCELED)
                    {
                        ControlFunctions.ClearDgv(dgvDevices);
                        foundDeviceLocker.Lock(delegate
                        {
                            foundDevices.Clear();
                        });
                    }

                    // A DeviceNr above 999 marks a device whose number is not set, the same limit
                    // convertToObjArr and btnAdd_Click use.
                    List<GarrevexDevice> badDo = new List<GarrevexDevice>();
                    foreach (GarrevexDevice bd in foundDevices)
                    {
                        if (bd.DeviceNr > 999)
                            badDo.Add(bd);
                    }

                    // enable auto set if devices without device nr
                    ControlFunctions.SetEnabled(btnAutoSet, (badDo.Count > 0));
                    ControlFunctions.SetEnabled(btnAdd, true);
                    ControlFunctions.SetEnabled(btnCancel, true);
                    ControlFunctions.SetEnabled(btnSelectAll, true);
                    ControlFunctions.SetEnabled(btnSelectNew, true);
                    ControlFunctions.SetEnabled(btnChangeDevice, true);
                    ControlFunctions.SetEnabled(btnStop, false);
                    ControlFunctions.SetEnabled(btnSearch, true);

                    // sort on serialnr, devicenr, type
                    ControlFunctions.SortDgv(dgvDevices, dgvDevices.Columns[3], ListSortDirection.Ascending, true);
                    // Indexes follow the column order of the form layout: 3 is serial nr, 4 is
                    // device nr, 1 is type.
                    ControlFunctions.SortDgv(dgvDevices, dgvDevices.Columns[4], ListSortDirection.Ascending, true);
                    ControlFunctions.SortDgv(dgvDevices, dgvDevices.Columns[1], ListSortDirection.Ascending, true);
                    // Errors are re-marked after sorting, then the rows marked new are selected
                    // for the user.
                    checkRows();

                    selectNew();
                    break;
            }
        }

        /// <summary>
        /// Refreshes the grid row of a device whose name or version arrived. The device is first
        /// swapped for its ExistingDevices instance, because rows added by the found handler carry
        /// that instance as Tag.
        /// </summary>
        private void frmDeviceSearch_EventDeviceChanged(GarrevexDevice bd)
        {
            
            if (ExistingDevices.Contains(bd))
            {
                bd = ExistingDevices[ExistingDevices.IndexOf(bd)];
            }

            foreach (DataGridViewRow dgvr in dgvDevices.Rows)
            {
                if (dgvr.Tag is GarrevexDevice)
                {
                    GarrevexDevice dgvBD = (dgvr.Tag as GarrevexDevice);
                    if (bd == dgvBD)
                    {
                        // Passing null for exists builds a six-value array covering the first six
                        // columns only.
                        ControlFunctions.ChangeRow(dgvr, convertToObjArr(bd, null));
                    }
                }
            }

            // The refreshed values can create or clear duplicate numbers, so every row is checked
            // again.
            checkRows();

        }

        /// <summary>
        /// Compares every found device with every grid row under the lock and marks cells with an
        /// error text. Two rows with DeviceNr 5 both get the duplicate-number error on column 4,
        /// and two equal serials get the duplicate-serial error on column 3. A row whose own number
        /// is above 999 gets the not-set error on column 4, which is written after the duplicate
        /// check and so replaces it.
        /// </summary>
        private void checkRows()
        {
            foundDeviceLocker.Lock(delegate
            {
                foreach (GarrevexDevice bd in foundDevices)
                {
                    foreach (DataGridViewRow dgvr in dgvDevices.Rows)
                    {
                        if (dgvr.Tag is GarrevexDevice)
                        {
                            string error = "";
                            GarrevexDevice dgvBD = (dgvr.Tag as GarrevexDevice);
                            // A row is never compared with its own device, so one device alone
                            // never reports a duplicate.
                            if (bd != dgvBD)
                            {
                                if (dgvBD.DeviceNr == bd.DeviceNr)
                                {
                                    error = Translation.Interpreter.GetTranslation("txtDoubleDeviceNr");
                                    ControlFunctions.SetCellError(dgvr.Cells[4], error);
                                }

                                if (dgvBD.SerialNr == bd.SerialNr)
                                {
                                    error = Translation.Interpreter.GetTranslation("txtDoubleSerialNr");
                                    ControlFunctions.SetCellError(dgvr.Cells[3], error);
                                }
                            }

                            if (dgvBD.DeviceNr > 999)
                            {
                                error = Translation.Interpreter.GetTranslation("txtDeviceNrNotSet");
                                ControlFunctions.SetCellError(dgvr.Cells[4], error);
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Adds one grid row for a newly found device, tagging it as already existing or new. An
        /// existing device is shown through the caller's instance, so the row shows its stored name
        /// and data.
        /// </summary>
        private void frmDeviceSearch_EventDeviceFound(GarrevexDevice bd)
        {
            string status = "";
            if (ExistingDevices.Contains(bd))
            {
                status = Translation.Interpreter.GetTranslation("txtAlreadyExists");
                bd = ExistingDevices[ExistingDevices.IndexOf(bd)];
            } else {
                status = Translation.Interpreter.GetTranslation("txtNew");
            }

            object[] row = convertToObjArr(bd, status); 

            // The device becomes the row's Tag; checkRows, the change handlers and btnAdd_Click
            // find the device again through that Tag.
            ControlFunctions.AddRow(dgvDevices, row, bd);


            checkRows();

            // Rows stay unselected while the search runs; selectNew picks the new ones when the
            // search ends.
            selectNone();
        }

        /// <summary>
        /// Builds one row in the column order of the form layout: image, type, name, serial nr,
        /// device nr, software and, when given, exists.
        /// </summary>
        private object[] convertToObjArr(GarrevexDevice bd, string exists)
        {
            List<object> retVal = new List<object>();
            retVal.Add(bd.Image);
            retVal.Add(bd.DeviceType);
            retVal.Add(bd.Name);
            retVal.Add(bd.SerialNr);
            // Numbers 0 to 999 are shown as they are; 1000 or more shows the translated "not set",
            // so 999 appears as 999 and 1000 as not set.
            if (bd.DeviceNr < 1000)
            {
                retVal.Add(bd.DeviceNr);
            } else {
                retVal.Add(Translation.Interpreter.GetTranslation("txtNotSet"));
            }

            // A version whose text is "v0.0?" is shown as "-".
            if (bd.SoftwareVersion.ToString() != "v0.0?")
            {
                retVal.Add(bd.SoftwareVersion.ToString());
            } else {
                retVal.Add("-");
            }
            // With exists null the array has only six values, which is how the change handler
            // updates a row without a status value.
            if (exists != null)
                retVal.Add(exists);

            return retVal.ToArray();
        }

        /// <summary>
        /// Does nothing while searchBusy is set. Otherwise it clears the previous result, disables
        /// every button except Stop and starts searchForDevices on a new thread; the buttons come
        /// back when the state handler sees ERROR, CANCELED or DONE.
        /// </summary>
        private void startSearch()
        {
            if (!searchBusy)
            {
                searchError = enmSearchError.NONE;
                ControlFunctions.ClearDgv(dgvDevices);
                deviceMessages.Clear();
                foundDeviceLocker.Lock(delegate
                {
                    foundDevices.Clear();
                });

                ControlFunctions.SetEnabled(btnSearch, false);
                ControlFunctions.SetEnabled(btnAdd, false);
                ControlFunctions.SetEnabled(btnCancel, false);
                ControlFunctions.SetEnabled(btnSelectAll, false);
                ControlFunctions.SetEnabled(btnSelectNew, false);
                ControlFunctions.SetEnabled(btnChangeDevice, false);
                ControlFunctions.SetEnabled(btnAutoSet, false);
                ControlFunctions.SetEnabled(btnStop, true);

                // Cleared before the thread starts, so a Stop pressed during an earlier search
                // does not cancel this one at once.
                stopSearching = false;
                // Keeps the thread handle returned by ThreadManager.Start.
                devSearchThread = TelriTor.Tools.ThreadManager.Start(searchForDevices, "frmDeviceSearch.searchForDevices");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            startSearch();
        }

        /// <summary>
        /// Worker loop of a search. Each pass handles the current state, applies a pending Stop,
        /// processes a state change, ticks the info collectors and sleeps 50 ms. The loop ends only
        /// through the final-state case, and finally always disconnects the container and clears
        /// searchBusy.
        /// </summary>
        private void searchForDevices()
        {
            // Holds the state seen at the end of the previous pass; a difference with searchState
            // is what triggers the state-change handling and the stopwatch restart.
            enmSearchState prevState = enmSearchState.IDLE;
            searchState = enmSearchState.IDLE;
            // One DeviceInfoCollector per SEARCH_DEVICE reply taken from the queue, each ticked
            // once per pass.
            List<DeviceInfoCollector> infoCollectors = new List<DeviceInfoCollector>();
            // Last whole second of swState that was reported, used to raise a state event once per
            // second so the progress bar keeps moving.
            long timer = 0;
            // Retry counter reused by the connect, resend and later steps, and reset by the
            // message handler when a connect reply arrives.
            retrySearchCount = 0;

            bool done = false;
            log.Info("[frmDeviceSearch] Start search");
            try
            {
                // Set inside the try so the finally always clears it; while it is true,
                // FormClosing refuses to close and startSearch does nothing.
                searchBusy = true;
                if (EventSearchStateChanged != null)
                    EventSearchStateChanged(searchState);
                // Starting at MinValue makes the first SEARCH_DEVICE send happen on the first pass
                // in the search state.
                DateTime nextSerachSend = DateTime.MinValue;
                while (!done)
                {
                    switch (searchState)
                    {
                        // Tries to open the container connection. Each unconnected pass connects,
                        // sends CONNECT, counts a retry and waits 250 ms; once connected it moves
                        // to CONNECT.
                        case enmSearchState.IDLE:
                            // idle
                            if (DeviceContainer != null)
                            {
                                if (DeviceContainer.Connection != null)
                                {
                                    if (!DeviceContainer.Connection.Connected)
                                    {
                                        // With the 250 ms wait plus the 50 ms pass sleep, eleven
                                        // tries take about 3.3 s before the limit below ends the
                                        // search with a CONNECT error.
                                        DeviceContainer.Connection.Connect();
                                        DeviceContainer.Connection.SendMessage(new GarrevexMessage((GarrevexDevice)DeviceContainer, (ushort)(enmLinkNumber.CONNECT)));
                                        log.Info("[frmDeviceSearch] Connect to " + DeviceContainer.ToString());
                                        retrySearchCount += 1;
                                        System.Threading.Thread.Sleep(250);
                                    }
                                    else
                                    {
                                        // The counter is reset because the CONNECT state reuses it
                                        // for reply timeouts.
                                        retrySearchCount = 0;
                                        searchState = enmSearchState.CONNECT;
                                        log.Info("[frmDeviceSearch] Connected to " + DeviceContainer.ToString());
                                        if (EventSearchStateChanged != null)
                                            EventSearchStateChanged(searchState);
                                        DeviceContainer.Connection.SendMessage(new GarrevexMessage((GarrevexDevice)DeviceContainer, (ushort)(enmLinkNumber.CONNECT)));
                                    }
                                }
                                else
                                {
                                    log.Error("[frmDeviceSearch] Cannot connect to " + DeviceContainer.ToString());
                                    searchState = enmSearchState.ERROR;
                                    searchError = enmSearchError.CONTAINER;
                                }
                            }
                            else
                            {
                                log.Error("[frmDeviceSearch] No IDeviceContainer selected");
                                searchState = enmSearchState.ERROR;
                                searchError = enmSearchError.CONTAINER;
                            }

                            // More than 10 retries, that is the eleventh failed connect attempt,
                            // ends the search with a CONNECT error.
                            if (retrySearchCount > 10)
                            {
                                log.Error("[frmDeviceSearch] Cannot connect to " + DeviceContainer.ToString() + " Too many retries");
                                searchState = enmSearchState.ERROR;
                                searchError = enmSearchError.CONNECT;
                            }
                            break;
                        // Waits for the message handler to see a CONNECT-type or DETECT_DEVICE
                        // reply and set SEND_SEARCH_DEVICE; this state itself only resends and
                        // times out.
                        case enmSearchState.CONNECT:
                            if (!DeviceContainer.Connection.Connecting)
                            {
                                if (DeviceContainer.Connection.Connected)
                                {
                                    // Resends CONNECT after each second without a reply; more than
                                    // five resends, about 6 s, end the search with a CONNECT
                                    // error.
                                    if (swState.ElapsedMilliseconds > 1000)
                                    {
                                        DeviceContainer.Connection.SendMessage(new GarrevexMessage((GarrevexDevice)DeviceContainer, (ushort)(enmLinkNumber.CONNECT)));
                                        swState.Reset();
                                        swState.Start();
                                        retrySearchCount += 1;
                                    }
                                    if (retrySearchCount > 5)
                                    {
                                        log.Error("[frmDeviceSearch] No reply from " + DeviceContainer.ToString() + " (Connect message)");
                                        searchState = enmSearchState.ERROR;
                                        searchError = enmSearchError.CONNECT;
                                    }
                                }
                                else
                                {
                                    log.Error("[frmDeviceSearch] Connection lost " + DeviceContainer.ToString());
                                    searchState = enmSearchState.ERROR;
                                    searchError = enmSearchError.CONTAINER;
                                }
                            }
                            else
                            {
                                // A connection still in Connecting after 5 s in this state ends
                                // the search with a CONTAINER error.
                                if (swState.ElapsedMilliseconds > 5000)
                                {
                                    log.Error("[frmDeviceSearch] Cannot connect " + DeviceContainer.ToString());
                                    searchState = enmSearchState.ERROR;
                                    searchError = enmSearchError.CONTAINER;
                                }
                            }

                            break;
                        // Broadcasts SEARCH_DEVICE, collects replies and polls found devices until
                        // 7 s have passed in this state, then moves to versions or straight to
                        // DONE.
                        case enmSearchState.SEND_SEARCH_DEVICE:
                        case enmSearchState.GET_SEARCH_DEVICE:
                            if (DeviceContainer != null)
                            {
                                if (DeviceContainer.Connection != null)
                                {
                                    if (DeviceContainer.Connection.Connected)
                                    {
                                        // Resends every 2 s; since the stopwatch restarts at the
                                        // first send, a search window sends at roughly 0, 2, 4 and
                                        // 6 s.
                                        if (nextSerachSend.AddSeconds(2) < DateTime.Now)
                                        {
                                            log.Info("[frmDeviceSearch] Send SEARCH_DEVICE");
                                            // Switching to GET_SEARCH_DEVICE is what makes the
                                            // message handler queue SEARCH_DEVICE replies.
                                            searchState = enmSearchState.GET_SEARCH_DEVICE;
                                            DeviceContainer.Connection.SendMessage(new GarrevexMessage((ushort)enmLinkNumber.SEARCH_DEVICE));
                                            retrySearchCount++;
                                            nextSerachSend = DateTime.Now;
                                        }

                                        // CompareType is static, so this changes how every
                                        // GarrevexDevice comparison behaves (Contains, IndexOf)
                                        // until it is set back to FULL when the search window
                                        // closes.
                                        GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.SEARCH_DEVICE;
                                        // Drains every reply queued by the message handler since
                                        // the last pass.
                                        while (searchDeviceMessages.Count > 0)
                                        {
                                            GarrevexMessage bm = searchDeviceMessages.Dequeue();
                                            if (bm != null)
                                            {
                                                // The top bit of Link is masked off, so a reply with
                                                // that bit set still matches SEARCH_DEVICE.
                                                if ((bm.Link & 0x7FFF) == (ushort)enmLinkNumber.SEARCH_DEVICE)
                                                {
                                                    // Replies with fewer than 5 data bytes are skipped,
                                                    // since serial nr and type need bytes 0 to 4.
                                                    if (bm.Data != null && bm.Data.Length >= 5)
                                                    {

                                                        // Serial nr is a 24-bit little-endian value: data
                                                        // bytes 0x10, 0x27, 0x00 give 0x2710, which is
                                                        // 10000.
                                                        int serialNr = 0;
                                                        serialNr += bm.Data[0];
                                                        serialNr += bm.Data[1] << 8;
                                                        serialNr += bm.Data[2] << 16;

                                                        // Device type is a 16-bit little-endian value in
                                                        // bytes 3 and 4.
                                                        int deviceType = 0;
                                                        deviceType += bm.Data[3];
                                                        deviceType += bm.Data[4] << 8;

                                                        // A type CreateDevice does not know yields null, and
                                                        // the reply is skipped.
                                                        GarrevexDevice devFound = GarrevexDevice.CreateDevice(deviceType);
                                                        if (devFound != null)
                                                        {
                                                            // A reply from a device that is itself an
                                                            // IDeviceContainer is only logged and is not listed.
                                                            if (devFound is IDeviceContainer)
                                                            {
                                                                log.Info("[frmDeviceSearch] SEARCH DEVICE reply from DeviceContainer " + devFound.DeviceNr.ToString());
                                                            }
                                                            else
                                                            {

                                                                // The device number comes from the message source
                                                                // and the serial from the payload; the name starts
                                                                // empty until GetName fills it.
                                                                devFound.DeviceNr = bm.SourceNr;
                                                                devFound.Name = "";
                                                                devFound.Connection = DeviceContainer.Connection;
                                                                devFound.SerialNr = serialNr;

                                                                // Under the SEARCH_DEVICE comparison a match reuses
                                                                // the caller's object, keeping its stored data while
                                                                // taking the number from the reply.
                                                                if (ExistingDevices.Contains(devFound))
                                                                {
                                                                    devFound = ExistingDevices[ExistingDevices.IndexOf(devFound)];
                                                                    devFound.DeviceNr = bm.SourceNr; // overide SourceNr from message (this device can be on the network)
                                                                }
                                                                log.Info("[frmDeviceSearch] SEARCH DEVICE reply from " + devFound.DeviceType + " " + devFound.DeviceNr);
                                                                // A collector is added for every reply handled,
                                                                // including repeated replies to the resends.
                                                                infoCollectors.Add(new DeviceInfoCollector(devFound));

                                                                // Contains keeps a device that answers several
                                                                // resends to one row; only its first reply marks it
                                                                // alive and raises EventDeviceFound.
                                                                foundDeviceLocker.Lock(delegate
                                                                {
                                                                    if (!foundDevices.Contains(devFound))
                                                                    {
                                                                        devFound.Alive = true;
                                                                        foundDevices.Add(devFound);
                                                                        if (EventDeviceFound != null)
                                                                            EventDeviceFound(devFound);
                                                                    }
                                                                });
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }


                                        // Every pass asks each found device for its name and
                                        // version and raises EventDeviceChanged once either has
                                        // arrived, so rows fill in while the search window is
                                        // still open.
                                        foundDeviceLocker.Lock(delegate
                                        {
                                            foreach (GarrevexDevice bd in foundDevices)
                                            {
                                                bd.GetName();
                                                bd.GetSoftwareVersion();
                                                if (bd.NameReceived || bd.SoftwareVersionReceived)
                                                {
                                                    if (EventDeviceChanged != null)
                                                        EventDeviceChanged(bd);
                                                }
                                            }
                                        });

                                        // searching longer than 7 sec
                                        if (swState.ElapsedMilliseconds > 7000)
                                        {
                                            // Comparison goes back to FULL before the found list
                                            // is used for the version and name steps.
                                            GarrevexDevice.CompareType = GarrevexDevice.enmCompareType.FULL;
                                            foundDeviceLocker.Lock(delegate
                                            {
                                                // At least one device leads to the version step;
                                                // none found goes straight to DONE.
                                                if (foundDevices.Count > 0)
                                                {
                                                    foreach (GarrevexDevice bd in foundDevices)
                                                    {
                                                        deviceMessages.Add(new DeviceMessages(bd));
                                                    }
                                                    retrySearchCount = 0;
                                                    log.Info("[frmDeviceSearch] " + foundDevices.Count + " devices found");
                                                    searchState = enmSearchState.SEND_VERSIONINFO;
                                                }
                                                else
                                                {
                                                    log.Info("[frmDeviceSearch] No devices found");
                                                    retrySearchCount = 0;
                                                    searchState = enmSearchState.DONE;
                                                }
                                            });
                                        }

                                        // Raises the state event once per whole second, which
                                        // moves the progress bar from 2 up to about 9 during the 7
                                        // s window.
                                        if (timer != (swState.ElapsedMilliseconds / 1000))
                                        {
                                            timer = (swState.ElapsedMilliseconds / 1000);
                                            if (EventSearchStateChanged != null)
                                                EventSearchStateChanged(searchState);
                                        }

                                    }
                                    else
                                    {
                                        // Losing the connection in the middle of a search ends it
                                        // with a CONTAINER error.
                                        log.Error("[frmDeviceSearch] DeviceContainer Connection lost");
                                        searchError = enmSearchError.CONTAINER;
                                        searchState = enmSearchState.ERROR;
                                    }
                                }
                                else
                                {
                                    log.Error("[frmDeviceSearch] DeviceContainer No connection ");
                                    searchError = enmSearchError.CONTAINER;
                                    searchState = enmSearchState.ERROR;
                                }
                            }
                            else
                            {
                                log.Error("[frmDeviceSearch] No DeviceContainer");
                                searchError = enmSearchError.CONTAINER;
                                searchState = enmSearchState.ERROR;
                            }
                            break;
                        // Keeps polling versions and names for about one second, raising
                        // EventDeviceChanged for each device whose version has arrived, then moves
                        // to the name step.
                        case enmSearchState.SEND_VERSIONINFO:
                        case enmSearchState.GET_VERSIONINFO:
                            done = false;
                            foundDeviceLocker.Lock(delegate
                            {
                                foreach (GarrevexDevice bd in foundDevices)
                                {
                                    bd.GetSoftwareVersion();
                                    bd.GetName();
                                    if (bd.SoftwareVersionReceived)
                                    {
                                        if (EventDeviceChanged != null)
                                            EventDeviceChanged(bd);
                                    }
                                    else
                                    {

                                        done = false;
                                    }
                                }
                            });
                            // The stopwatch restarts here and again in the state-change block
                            // below, so the name step also gets about one second.
                            if (swState.ElapsedMilliseconds > 1000 || done)
                            {
                                swState.Reset();
                                swState.Start();
                                retrySearchCount += 1;
                                searchState = enmSearchState.SEND_GETNAMES;
                                if (EventSearchStateChanged != null)
                                    EventSearchStateChanged(searchState);
                            }
                            if (timer != (swState.ElapsedMilliseconds / 1000))
                            {
                                timer = (swState.ElapsedMilliseconds / 1000);
                                if (EventSearchStateChanged != null)
                                    EventSearchStateChanged(searchState);
                            }
                            break;
                        // Same polling for names: devices whose name has arrived update their
                        // rows, and after about one second the search moves to DONE.
                        case enmSearchState.SEND_GETNAMES:
                        case enmSearchState.GET_GETNAMES:
                            done = false;
                            foundDeviceLocker.Lock(delegate
                            {
                                foreach (GarrevexDevice bd in foundDevices)
                                {
                                    bd.GetSoftwareVersion();
                                    bd.GetName();
                                    if (bd.NameReceived)
                                    {
                                        if (EventDeviceChanged != null)
                                            EventDeviceChanged(bd);
                                    }
                                    else
                                    {

                                        done = false;
                                    }
                                }
                            });
                            if (swState.ElapsedMilliseconds > 1000 || done)
                            {
                                swState.Reset();
                                swState.Start();
                                retrySearchCount += 1;
                                // DONE is announced at the end of searchForDevices, once
                                // searchBusy is cleared (before, Add was offered while closing
                                // was still refused).
                                searchState = enmSearchState.DONE;
                            }
                            else if (timer != (swState.ElapsedMilliseconds / 1000))
                            {
                                timer = (swState.ElapsedMilliseconds / 1000);
                                if (EventSearchStateChanged != null)
                                    EventSearchStateChanged(searchState);
                            }
                            break;
                        // A recorded error turns any final state into ERROR; done ends the loop
                        // after this pass and a 500 ms wait.
                        case enmSearchState.CANCELED:
                        case enmSearchState.ERROR:
                        case enmSearchState.DONE:
                            if (searchError != enmSearchError.NONE)
                            {
                                searchState = enmSearchState.ERROR;
                            }
                            done = true;
                            System.Threading.Thread.Sleep(500);
                            break;
                    }

                    // Checked after the state step, so Stop overrides whatever state this pass
                    // reached, DONE or ERROR included, and the loop ends one pass later.
                    if (stopSearching)
                        searchState = enmSearchState.CANCELED;

                    // statechange
                    if (prevState != searchState)
                    {
                        // Non-final states are announced at once; final states only wait 500 ms
                        // here, because they are announced after the finally block. Either way
                        // swState restarts, so timeouts count from entry into the new state.
                        prevState = searchState;
                        switch (searchState)
                        {
                            case enmSearchState.CANCELED:
                            case enmSearchState.ERROR:
                            case enmSearchState.DONE:
                                System.Threading.Thread.Sleep(500);
                                break;
                            default:
                                if (EventSearchStateChanged != null)
                                    EventSearchStateChanged(searchState);
                                break;
                        }

                        
                        swState.Reset();
                        swState.Start();
                    }

                    // Every collector gets one tick per pass, that is roughly every 50 ms plus the
                    // time the pass took.
                    foreach (DeviceInfoCollector dic in infoCollectors)
                    {
                        if (dic!=null)
                            dic.TimerTick();
                    }

                    // The 50 ms sleep sets the polling rate for the queue, the device polling and
                    // the timeouts.
                    System.Threading.Thread.Sleep(50);
                }
            } catch (Exception ex) {
                // Any exception ends the search in ERROR with the EXCEPTION error; the finally
                // block still disconnects and clears searchBusy.
                log.Error("[frmDeviceSearch] Exception during search", ex);
                searchState = enmSearchState.ERROR;
                searchError = enmSearchError.EXCEPTION;
                if (EventSearchStateChanged != null)
                    EventSearchStateChanged(searchState);
            } finally {
                if (DeviceContainer != null)
                {
                    // The container connection is disconnected after every search, whatever way it
                    // ended.
                    DeviceContainer.Connection.Disconnect();
                }
                // Cleared before the final event below, so when the state handler turns the
                // buttons back on, closing and a new search are already allowed.
                searchBusy = false;
            }
            // Announces the final state; the handler then restores the buttons, sorts and checks
            // the rows and selects the new devices.
            if (EventSearchStateChanged != null)
                EventSearchStateChanged(searchState);
        }
        /// <summary>
        /// ERROR and CANCELED have negative values, so the regular states keep the values 0 to 9.
        /// </summary>
        private enum enmSearchState { IDLE, CONNECT, SEND_SEARCH_DEVICE, GET_SEARCH_DEVICE, SEND_VERSIONINFO, GET_VERSIONINFO, SEND_GETNAMES, GET_GETNAMES, DISCONNECT, DONE, ERROR=-1, CANCELED=-2 };
        enum enmSearchError { NONE, CONNECT, CONTAINER, VERSION, NAMES, EXCEPTION, DOUBLEDEVICE };

        /// <summary>
        /// Written only by the search thread and read by the UI thread in startSearch, autoSet,
        /// OnClosing and FormClosing.
        /// </summary>
        private bool searchBusy = false;
        /// <summary>
        /// Set by the Stop button and read once per pass by searchForDevices.
        /// </summary>
        bool stopSearching = false;
        /// <summary>
        /// Shared by the search loop and the message handler, which resets it when a connect or
        /// detect reply arrives.
        /// </summary>
        int retrySearchCount = 0;
        /// <summary>
        /// Written by both the search loop and the message handler; a change made by the handler is
        /// acted on in the loop's next pass.
        /// </summary>
        private enmSearchState searchState = enmSearchState.IDLE;
        private enmSearchError searchError = enmSearchError.NONE;
        private System.Threading.Thread devSearchThread;

        /// <summary>
        /// Raised from the connection, outside the search loop. Each found device takes the messages
        /// from its number; the search acts on a message only when it fits the current search
        /// state. In CONNECT, a connect reply
        /// or a DETECT_DEVICE reply is what moves the search on. DETECT_DEVICE also stores the
        /// container's device number from the message source.
        /// </summary>
        private void Connection_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            // the found devices take their own replies (name, version) as the search loop expects
            foundDeviceLocker.Lock(delegate
            {
                // Each found device receives the messages whose source number it accepts through
                // CheckDeviceNr, before the state-specific handling below.
                foreach (GarrevexDevice bd in foundDevices)
                    if (m != null && bd.CheckDeviceNr(m.SourceNr))
                        bd.ProcessMessage(m);
            });
            switch (searchState)
            {
                case enmSearchState.CONNECT:
                    if (m != null)
                    {
                        switch (m.Link & 0x7FFF)
                        {
                            
                            case (ushort)(enmLinkNumber.CONNECT):
                            case (ushort)(0x7FFC): // new standard
                                log.Info("[frmDeviceSearch] Connect message from " + DeviceContainer.ToString());
                                this.searchState = enmSearchState.SEND_SEARCH_DEVICE;
                                retrySearchCount = 0;
                                break;
                            case (ushort)(enmLinkNumber.DETECT_DEVICE):
                                log.Info("[frmDeviceSearch] Detect device message from " + DeviceContainer.ToString());
                                DeviceContainer.DeviceNr = m.SourceNr;
                                this.searchState = enmSearchState.SEND_SEARCH_DEVICE;
                                retrySearchCount = 0;
                                break;
                        }
                    }
                    break;
                case enmSearchState.GET_SEARCH_DEVICE:
                    // Replies are only queued while the loop is in GET_SEARCH_DEVICE; in
                    // SEND_SEARCH_DEVICE they are dropped here.
                    switch (m.Link & 0x7FFF)
                    {
                        case (ushort)enmLinkNumber.SEARCH_DEVICE:
                            searchDeviceMessages.Enqueue(m);
                            break;
                    }
                    break;
                case enmSearchState.GET_VERSIONINFO:
                    switch (m.Link & 0x7FFF)
                    {
                        case (ushort)enmLinkNumber.VERSIONINFO:
                            versionMessages.Enqueue(m);
                            // Builds a 24-bit little-endian number from the first three data
                            // bytes, used only in the log line.
                            int srcNr = m.Data[0];
                            srcNr += m.Data[1] << 8;
                            srcNr += m.Data[2] << 16;
                            log.Info("[frmDeviceSearch] Got Version from " + srcNr);
                            break;
                    }
                    break;
                case enmSearchState.GET_GETNAMES:
                    switch (m.Link & 0x7FFF)
                    {
                        case (ushort)enmLinkNumber.GETNAME_CONT:
                        case (ushort)enmLinkNumber.GETNAME_DONE:
                            // Both name message kinds go into the same queue.
                            receivedNameMessages.Enqueue(m);
                            break;
                    }
                    break;
            }
        }


        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the search thread turns it into CANCELED on its next pass, which
            // clears the grid.
            stopSearching = true;
        }

        private void frmDeviceSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a search runs, so searchForDevices never reports into a
            // closed form; the message tells the user to wait.
            if (searchBusy)
            {
                e.Cancel = true;
                MessageBox.Show(Translation.Interpreter.GetTranslation("txtCannotCloseWindow") + Environment.NewLine + Translation.Interpreter.GetTranslation("txtSearchStillActive"), Translation.Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        delegate void selectDelegate();
        /// <summary>
        /// This is called from the state handler on the search thread, so it re-enters itself
        /// through the parent's BeginInvoke: the search thread, which may hold foundDeviceLocker,
        /// does not wait for the UI thread. New rows are found by comparing the Exists cell with the
        /// translated "new" text.
        /// </summary>
        private void selectNew()
        {
            if (dgvDevices.InvokeRequired)
            {
                selectDelegate d = new selectDelegate(selectNew);
                // Queued through the group box, the grid's parent, without waiting for it to run.
                dgvDevices.Parent.BeginInvoke(d);
                return;
            }
            foreach (DataGridViewRow dgvr in dgvDevices.Rows) {
                if ((dgvr.Cells["devExists"].Value as string)==Translation.Interpreter.GetTranslation("txtNew"))
                {
                    // Every row is either selected or unselected, so rows selected earlier by hand
                    // are replaced by the new rows.
                    dgvr.Selected = true;
                } else {
                    dgvr.Selected = false;
                }
            }
        }

        /// <summary>
        /// Same thread rule as selectNew; clears the selection of every row.
        /// </summary>
        private void selectNone()
        {
            if (dgvDevices.InvokeRequired)
            {
                selectDelegate d = new selectDelegate(selectNone);
                dgvDevices.Parent.BeginInvoke(d);
                return;
            }
            foreach (DataGridViewRow dgvr in dgvDevices.Rows)
            {
                dgvr.Selected = false;
            }
        }

        private void btnSelectNew_Click(object sender, EventArgs e)
        {
            selectNew();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Selects every row, including rows whose device number is not set, which Add will
            // then reject.
            foreach (DataGridViewRow dgvr in dgvDevices.Rows)
            {
                dgvr.Selected = true;
            }
        }

        /// <summary>
        /// Collects the selected devices with a number below 1000 and closes the dialog with OK. If
        /// any selected row has no number set, the dialog stays open with an error, and
        /// SelectedDevices keeps the valid devices it gathered.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            SelectedDevices.Clear();
            bool goback = true;

            foreach (DataGridViewRow dgvr in dgvDevices.SelectedRows)
            {

                if (dgvr.Tag is GarrevexDevice)
                {
                    GarrevexDevice dgvBD = (dgvr.Tag as GarrevexDevice);
                    if (dgvBD.DeviceNr < 1000)
                    {
                        SelectedDevices.Add(dgvBD);
                    }
                    else
                    {
                        // The loop still goes on, so every selected row is looked at before
                        // deciding.
                        goback = false;
                    }
                }
            }

            if (goback)
            {
                // Setting DialogResult closes the modal dialog; an empty selection also closes
                // with OK and an empty SelectedDevices.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(Translation.Interpreter.GetTranslation("txtCannotAddDevice") + "." + Environment.NewLine + Translation.Interpreter.GetTranslation("txtDeviceNrNotSet"), Translation.Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Same result as the button's DialogResult setting in the form layout.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSetDeviceNr_Click(object sender, EventArgs e)
        {
            if (dgvDevices.SelectedRows.Count > 0)
            {
                if (dgvDevices.SelectedRows.Count > 1)
                {
                    MessageBox.Show(Translation.Interpreter.GetTranslation("txtToManyDeviceSelected"), Translation.Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DataGridViewRow dgvr = dgvDevices.SelectedRows[0];
                    GarrevexDevice dev = dgvr.Tag as GarrevexDevice;
                    frmChangeDeviceNr cdn = new frmChangeDeviceNr();
                    cdn.Icon = this.Icon;
                    cdn.SelectedDevice = dev;
                    cdn.StartPosition = FormStartPosition.CenterParent;
                    cdn.ExistingDevices = foundDevices;

                    if (cdn.ShowDialog() == DialogResult.OK)
                    {
                        ControlFunctions.ChangeRow(dgvr, new object[] { dev.Image, dev.DeviceType, dev.Name, dev.SerialNr, dev.DeviceNr, dev.SoftwareVersion.ToString() });
                        checkRows();

                    }
                }
            }
            else
            {
                MessageBox.Show(Translation.Interpreter.GetTranslation("txtNoDeviceSelected"), Translation.Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSetSerialNr_Click(object sender, EventArgs e)
        {
            if (dgvDevices.SelectedRows.Count > 0)
            {
                if (dgvDevices.SelectedRows.Count > 1)
                {
                    MessageBox.Show(Translation.Interpreter.GetTranslation("txtToManyDeviceSelected"), Translation.Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DataGridViewRow dgvr = dgvDevices.SelectedRows[0];
                    GarrevexDevice dev = dgvr.Tag as GarrevexDevice;
                    frmChangeSerial cs = new frmChangeSerial();
                    cs.Icon = this.Icon;
                    cs.SelectedDevice = dev;
                    cs.StartPosition = FormStartPosition.CenterParent;

                    if (cs.ShowDialog() == DialogResult.OK)
                    {
                        ControlFunctions.ChangeRow(dgvr, new object[] { dev.Image, dev.DeviceType, dev.Name, dev.SerialNr, dev.DeviceNr, dev.SoftwareVersion.ToString() });
                        checkRows();
                    }
                }
            }
            else
            {
                MessageBox.Show(Translation.Interpreter.GetTranslation("txtNoDeviceSelected"), Translation.Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the auto-set dialog for the found devices whose number is above 999, checked
        /// against all found devices. It runs only when no search is busy and such devices exist,
        /// and after OK starts a new search so the new numbers are read back from the devices.
        /// </summary>
        private void autoSet()
        {
            frmAutoSetDeviceNrs fAuto = new frmAutoSetDeviceNrs();
            List<GarrevexDevice> devList = new List<GarrevexDevice>();
            foreach (GarrevexDevice bd in foundDevices)
            {
                if (bd.DeviceNr > 999)
                    devList.Add(bd);

            }
            fAuto.Devices = devList;
            // foundDevices is passed itself, not a copy, so the dialog sees the same list the grid
            // was built from.
            fAuto.ExistingDevices = foundDevices;
            fAuto.Icon = this.Icon;
            fAuto.StartPosition = FormStartPosition.CenterParent;
            if (!searchBusy)
            {
                if (devList.Count > 0)
                {
                    if (fAuto.ShowDialog() == DialogResult.OK)
                    {
                        // Searching again reloads every row, so the assigned numbers show up as
                        // the devices now report them.
                        startSearch();
                    }
                }
            }
        }

        /// <summary>
        /// Edits the one selected device in frmEditDevice and rewrites its row on OK. More than one
        /// selected row gives a warning, and no selection does nothing.
        /// </summary>
        private void btnChangeDevice_Click(object sender, EventArgs e)
        {
            if (dgvDevices.SelectedRows.Count > 0)
            {
                if (dgvDevices.SelectedRows.Count > 1)
                {
                    MessageBox.Show(Translation.Interpreter.GetTranslation("txtToManyDeviceSelected"), Translation.Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DataGridViewRow dgvr = dgvDevices.SelectedRows[0];
                    GarrevexDevice dev = dgvr.Tag as GarrevexDevice;
                    frmEditDevice fdi = new frmEditDevice();
                    fdi.Icon = this.Icon;
                    fdi.SelectedDevice = dev;
                    // The edit form gets a list holding only this form's container.
                    List<IDeviceContainer> dcList = new List<IDeviceContainer>();
                    dcList.Add(DeviceContainer);
                    fdi.DeviceContainers = dcList;
                    fdi.ExistingDevices = ExistingDevices;
                    fdi.StartPosition = FormStartPosition.CenterParent;
                    fdi.AllowSerialChange = EnableSerialChange;
                    fdi.AllowDeviceNrChange = true;
                    fdi.UsedPorts = UsedPorts;
                    if (fdi.ShowDialog() == DialogResult.OK)
                    {
                        // The row is rewritten from the edited object with six values, and
                        // checkRows marks any duplicate number or serial the edit created.
                        ControlFunctions.ChangeRow(dgvr, new object[] { dev.Image, dev.DeviceType, dev.Name, dev.SerialNr, dev.DeviceNr, dev.SoftwareVersion.ToString() });
                        checkRows();
                    }
                }
            }
        }

        private void btnAutoSet_Click(object sender, EventArgs e)
        {
            autoSet();
        }
    }
}
