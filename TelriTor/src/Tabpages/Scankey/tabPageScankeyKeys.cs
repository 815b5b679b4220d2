/*
 * Shows the keys of the selected scankey device in a grid and drives two timer-paced loops over
 * them: one reads or follows up keys one at a time from the processKeys queue, the other copies a
 * list of keys to each chosen destination scankey in turn. Button and grid handlers only fill
 * queues, open overlays and set a state; TimerTick, called repeatedly by the host, advances both
 * loops. Key events and the read loop put changed keys on the locked updateKeys queue, and
 * TimerTick redraws those rows on the UI thread. Incoming messages finish a delete-all and pass
 * replies to the current copy destination.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Reflection;

using TelriTor.Devices;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Tools.Controls;
using TelriTor.Settings;
using TelriTor.Forms.Scankey2;
using TelriTor.Tabpages.Scankey.UserControls;
using TelriTor.Translation;
using TelriTor.Communication;

namespace TelriTor.Tabpages.Scankey
{
    public partial class tabPageScankeyKeys : GarrevexUserControl
    {
        #region variables / constants

        /// <summary>
        /// States of the key read loop: START asks requestNextKey for the next queued key, RECEIVE
        /// waits for the current one, and CANCELED holds for about a second before returning to
        /// IDLE.
        /// </summary>
        private enum enmProcessKey { IDLE, SEND, RECEIVE, START, CANCELED };
        /// <summary>
        /// Chooses which status text Translate puts on the reading progress bar; OFF leaves it
        /// unchanged.
        /// </summary>
        private enum enmProcesbarMode { OFF, READ, DELETE };
        private enmProcesbarMode progresBarMode = enmProcesbarMode.OFF;

        /// <summary>
        /// Key whose read is in progress; requestNextKey sets it, and the RECEIVE case and the key
        /// event handler compare against it.
        /// </summary>
        private Key currentKey = null;
        private enmProcessKey processKeyState = enmProcessKey.IDLE;

        /// <summary>
        /// Key editor overlay, created on first use and reused; Close refuses to close the page
        /// while it is visible.
        /// </summary>
        private ucScankeyKeyInfo ucKeyInfo = null;
        private ucProgressAllKeys ucProgressBar = null;

        /// <summary>
        /// Copy loop states: SELECT_SCANKEY takes the next destination and starts an async copy,
        /// COPY waits for copyCallback, and DONE clears all copy data and returns to IDLE.
        /// </summary>
        private enum enmCopyState { IDLE, SELECT_SCANKEY, COPY, DONE };
        private enmCopyState copyState = enmCopyState.IDLE;
        /// <summary>
        /// Key last added, edited or deleted; askToCopy offers to copy it to the other scankeys.
        /// </summary>
        private Key currentCopyKey = null;
        private IScankeyKeyContainer currentCopyScankey = null;
        /// <summary>
        /// Counts destinations handled so far; it drives the second bar of the copy progress
        /// control.
        /// </summary>
        private int copyScankeyCount = 0;

        private ucCopyProgressBar ucCopyProgressBar = null;

        /// <summary>
        /// Row selection saved by Read All Keys and restored when the read queue empties.
        /// </summary>
        private Key selectedKey = null;

        /// <summary>
        /// Keys waiting for the read loop, handled first in, first out.
        /// </summary>
        private Queue<Key> processKeys = new Queue<Key>();
        /// <summary>
        /// Every device in AllDevices that holds keys, rebuilt by UpdateUI; the copy buttons are
        /// enabled only when it has more than one entry.
        /// </summary>
        private List<GarrevexDevice> allScankeys = new List<GarrevexDevice>();
        /// <summary>
        /// Total used for the read progress bar and its labels; UpdateUI replaces it with the
        /// configured number of keys.
        /// </summary>
        private int maxKeys = 400;

        /// <summary>
        /// Status colors shared by the legend panels and the first cell of each grid row, so the
        /// legend matches the grid.
        /// </summary>
        private readonly Color ColorKeyRead = ControlFunctions.CONTROL_COLOR_OK;
        private readonly Color ColorKeyNotRead = ControlFunctions.CONTROL_COLOR_DEFAULT;
        private readonly Color ColorKeyBusy = ControlFunctions.CONTROL_COLOR_WAIT;
        private readonly Color ColorKeyTimeout = ControlFunctions.CONTROL_COLOR_TIMEOUT;

        /// <summary>
        /// Times the CANCELED hold of the read loop.
        /// </summary>
        Stopwatch swProgressStateTime = new Stopwatch();
        Stopwatch swCopyStateTime = new Stopwatch();

        /// <summary>
        /// Keys to copy; copyTheseKeys fills it and every destination receives the whole list.
        /// </summary>
        private List<Key> copyKeys = new List<Key>();
        /// <summary>
        /// Destinations still to receive the keys; startCopyKeys fills it and the copy loop
        /// dequeues one per pass.
        /// </summary>
        private Queue<IScankeyKeyContainer> copyScankeys = new Queue<IScankeyKeyContainer>();

        /// <summary>
        /// Keys whose rows need redrawing; every access is under a lock because key events fill it
        /// while TimerTick drains it, and duplicates are skipped so each key is redrawn once per
        /// drain.
        /// </summary>
        private Queue<Key> updateKeys = new Queue<Key>();

        #endregion variables / constants
        #region Initialize

        public tabPageScankeyKeys()
        {
            InitializeComponent();
        }

        public override void Translate()
        {
            base.Translate();

            // The note gets the configured number of keys and the scankey maximum as its two
            // placeholder values.
            txtNoteNumberOfKeys.Text = Interpreter.GetTranslation("txtNoteNumberOfKeys", new string[] { GarrevexStudioSettings.CurrentSettings.Scankey2Settings.NrOfKeys.ToString(), Devices.Scankey.MaxNoKeys.ToString() });

            // Only a visible editor is retranslated here; openUcScankeyKeyInfo translates it again
            // on every open.
            if (ucKeyInfo != null && ucKeyInfo.Visible)
            {
                ucKeyInfo.Translate();
            }

            if (ucProgressBar != null && ucProgressBar.Visible)
            {
                // The status line is rebuilt in the new language from the current mode and the
                // selected device name.
                switch (progresBarMode)
                {
                    case enmProcesbarMode.READ:
                        ucProgressBar.Status = Interpreter.GetTranslation("txtBusyReadingKeysFromScankey") + "\"" + SelectedDevice.Name + "\"";
                        break;
                    case enmProcesbarMode.DELETE:
                        ucProgressBar.Status = Interpreter.GetTranslation("txtDeletingKeysFromScankey") + "\"" + SelectedDevice.Name + "\"";
                        break;
                }
            }
        }

        public override void UpdateUI()
        {
            // The previous Block value is saved and put back after the rebuild instead of being
            // cleared.
            bool B_oldBlock = ControlFunctions.Block;
            ControlFunctions.Block = true;

            AcceptFromAllDevices = true;

            // Any read in progress is dropped: the current key and the read queue are cleared
            // along with the rows.
            currentKey = null;

            processKeys.Clear();
            ControlFunctions.ClearDgv(dgvKeys);

            #region filling list of all scankeys
            allScankeys.Clear();
            if (AllDevices != null)
            {
                foreach (GarrevexDevice device in AllDevices)
                {
                    if (device is IScankeyKeyContainer)
                        allScankeys.Add(device);
                }
            }
            #endregion filling list of all scankeys
            #region enabling copy buttons
            // Copying needs at least two scankeys in the list, so with one or none both copy
            // buttons are disabled.
            if (allScankeys.Count > 1)
            {
                ControlFunctions.SetEnabled(btnCopyAllKeysToScankeys, true);
                ControlFunctions.SetEnabled(btnCopyKeyToScankeys, true);
            }
            else
            {
                ControlFunctions.SetEnabled(btnCopyAllKeysToScankeys, false);
                ControlFunctions.SetEnabled(btnCopyKeyToScankeys, false);
            }
            #endregion enabling copy buttons
            #region color indications
            ControlFunctions.SetColor(pnlColorOK, ColorKeyRead);
            ControlFunctions.SetColor(pnlColorNotRead, ColorKeyNotRead);
            ControlFunctions.SetColor(pnlColorBusy, ColorKeyBusy);
            ControlFunctions.SetColor(pnlColorTimeout, ColorKeyTimeout);
            #endregion color indications
            if (SelectedDevice is IScankeyKeyContainer)
            {
                // Falls back to 400 rows when settings or Scankey2Settings are missing; maxKeys
                // then keeps its previous value.
                int nrOfKeys = 400;

                #region get nr of keys from settings
                if (Settings != null && Settings is GarrevexStudioSettings)
                {
                    GarrevexStudioSettings settings = (GarrevexStudioSettings)Settings;

                    if (settings.Scankey2Settings != null)
                    {
                        nrOfKeys = settings.Scankey2Settings.NrOfKeys;
                        maxKeys = nrOfKeys;
                    }
                }
                #endregion get nr of keys from settings

                // Rows are numbered from 1 while the device array is zero-based, so row i shows
                // Keys[i - 1]. Past the array length the key stays null and a blank row is added
                // with a null key; with 40 rows configured and 30 keys on the device, rows 31 to
                // 40 are blank.
                for (int i = 1; i <= nrOfKeys; i++)
                {
                    Key key = null;
                    DataGridViewRow R_row = new DataGridViewRow();

                    if (SelectedDevice is IScankeyKeyContainer)
                    {
                        IScankeyKeyContainer k_device = (IScankeyKeyContainer)SelectedDevice;

                        if (k_device.Keys.Length >= i)
                            key = k_device.Keys[i - 1];
                        if (key != null)
                        {
                            // Reset runs before the row is built, so the status color reflects the
                            // key after reset.
                            key.Reset();

                            R_row = getRowFromKey(key);

                            // Both events go to one handler; Close removes one subscription of
                            // each per key, and each UpdateUI adds them again.
                            key.EventKeyReceived += new Key.EventKeyDelegate(currentKey_EventKeyReceived);
                            key.EventKeyChanged += new Key.EventKeyDelegate(currentKey_EventKeyReceived);
                        }

                        if (R_row != null)
                            ControlFunctions.AddRow(dgvKeys, R_row, key);
                    }
                }
            }

            ControlFunctions.Block = B_oldBlock;

            base.UpdateUI();
        }

        #endregion Initialize
        #region close

        /// <summary>
        /// Returns false to keep the page open when the user declines to stop a read or a copy, or
        /// while the key editor is visible. The key event handlers are removed only when none of
        /// the early returns is taken.
        /// </summary>
        public override bool Close()
        {
            base.Close();

            #region check for reading progress bar
            // A visible read progress bar means a read or delete-all is running; agreeing empties
            // the queue and sets IDLE so TimerTick stops the loop.
            if (ucProgressBar != null && ucProgressBar.Visible)
            {
                string str = Interpreter.GetTranslation("txtAreYouSure");
                str += Environment.NewLine;
                str += Interpreter.GetTranslation("txtStopReadingKeys");

                if (MessageBox.Show(str, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    processKeys.Clear();
                    processKeyState = enmProcessKey.IDLE;
                    ControlFunctions.SetVisible(ucProgressBar, false);
                    return true;
                }
                else
                    return false;
            }
            #endregion check for reading progress bar
            #region check for key info
            // A hidden key editor is disposed so the next open builds a new one.
            if (ucKeyInfo != null)
            {
                if (ucKeyInfo.Visible)
                {
                    return false;
                }
                else
                {
                    ucKeyInfo.Dispose();
                    ucKeyInfo = null;
                }
            }
            #endregion check for key info
            #region check for copy progress bar
            // Agreeing drops the copy queues and sets IDLE directly, without passing through DONE.
            if (ucCopyProgressBar != null && ucCopyProgressBar.Visible)
            {
                string str = Interpreter.GetTranslation("txtAreYouSure");
                str += Environment.NewLine;
                str += Interpreter.GetTranslation("txtStopCopying");

                if (MessageBox.Show(str, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    copyState = enmCopyState.IDLE;
                    ControlFunctions.SetVisible(ucCopyProgressBar, false);
                    copyKeys.Clear();
                    copyScankeys.Clear();
                    ControlFunctions.SetVisible(ucCopyProgressBar, false);
                    return true;
                }
                else
                    return false;
            }
            #endregion check for copy progress bar

            if (SelectedDevice is IScankeyKeyContainer)
            {
                IScankeyKeyContainer iscankeyKeyContainer = (IScankeyKeyContainer)SelectedDevice;

                // Each removal builds a delegate to the same method on this instance, which
                // compares equal to the one added in UpdateUI, so one subscription per event is
                // undone.
                foreach (Key key in iscankeyKeyContainer.Keys)
                {
                    key.EventKeyReceived -= new Key.EventKeyDelegate(currentKey_EventKeyReceived);
                    key.EventKeyChanged -= new Key.EventKeyDelegate(currentKey_EventKeyReceived);
                }
            }

            return true;
        }

        #endregion close

        #region key process

        /// <summary>
        /// Takes the next key off the queue, starts its read on the selected device, marks it for
        /// redraw, updates the progress bar, then sets RECEIVE and returns false. With an empty
        /// queue it restores the saved selection, sets IDLE and returns true. Callers in this class
        /// ignore the return value.
        /// </summary>
        private bool requestNextKey()
        {
            if (processKeys.Count > 0)
            {
                // A null entry still moves the loop to RECEIVE; the next tick sees currentKey null
                // and asks for another key.
                currentKey = processKeys.Dequeue();
                if (currentKey != null)
                {
                    if (SelectedDevice is IScankeyKeyContainer)
                    {
                        // Keys queued after a delete or an editor OK are read back here too, so
                        // the loop follows them like any other read.
                        currentKey.Read(SelectedDevice as IScankeyKeyContainer);
                    }

                    lock (updateKeys)
                    {
                        if (!updateKeys.Contains(currentKey))
                            updateKeys.Enqueue(currentKey);
                    }
                }

                if (ucProgressBar != null && ucProgressBar.Visible)
                {
                    // Progress is derived from what is left: with maxKeys 40 and 40 queued, the
                    // first dequeue leaves 39 and shows 1/40, and the last shows 40/40. A queue
                    // longer than maxKeys would give a negative count, which is clamped to 0.
                    int i_count = maxKeys - processKeys.Count;

                    if (i_count < 0)
                        i_count = 0;

                    ucProgressBar.Value = i_count;
                    ucProgressBar.ProgressLabel = "" + i_count + "/" + maxKeys;
                }

                processKeyState = enmProcessKey.RECEIVE;
                return false;
            }
            else
            {
                // selectedKey is set only by Read All Keys, so a single-key read leaves the
                // selection as it is.
                if (selectedKey != null)
                {
                    selectKey(selectedKey);
                    selectedKey = null;
                }
                processKeyState = enmProcessKey.IDLE;
                return true;
            }
        }

        /// <summary>
        /// Called by Devices.Scankey.CopyKeysAsync with progress for the current destination. On
        /// ERROR it shows a translated message chosen by error kind; on DONE it moves the progress
        /// bar. In both cases, when CopyIndex has reached the key count while COPY is active, the
        /// state goes back to SELECT_SCANKEY so the next tick starts the next destination.
        /// </summary>
        private void copyCallback(Devices.Scankey.CopyKeysAsyncResult arResult)
        {
            string str;
            int i;
            string tekst;

            switch (arResult.State)
            {
                case Devices.Scankey.enmCopyState.ERROR:

                    str = "";
                    // Failures reading or editing on the destination name the destination; a
                    // failed source read names the selected device; parameter and key selection
                    // errors give a generic internal error; any other error value leaves str empty
                    // and shows nothing.
                    switch (arResult.Error)
                    {
                        case Devices.Scankey.enmCopyError.CHECK_FAILED:
                            str = Interpreter.GetTranslation("txtCheckFailedForKey", new string[] { arResult.CurrentKey.KeyNr.ToString() });
                            break;

                        case Devices.Scankey.enmCopyError.READ_DST_KEY:
                        case Devices.Scankey.enmCopyError.EDIT_TIMEOUT:
                            str = Interpreter.GetTranslation("txtNoResponseFrom", new string[] { arResult.Destination.Name });
                            break;

                        case Devices.Scankey.enmCopyError.READ_SRC_KEY:
                            str = Interpreter.GetTranslation("txtNoResponseFrom", new string[] { SelectedDevice.Name });
                            break;

                        case Devices.Scankey.enmCopyError.PARAMETERS:
                        case Devices.Scankey.enmCopyError.SELECT_KEY:
                            str = Interpreter.GetTranslation("txtInternalError");
                            break;
                    }

                    if (str != "")
                        MessageBox.Show(str);

                    // Only when CopyIndex equals the key count does the loop move on; an error on
                    // an earlier key leaves the state at COPY.
                    if (arResult.CopyIndex == copyKeys.Count && copyState == enmCopyState.COPY)
                    {
                        copyState = enmCopyState.SELECT_SCANKEY;
                    }
                    break;

                case Devices.Scankey.enmCopyState.DONE:
                    if (arResult.CopyIndex == copyKeys.Count && copyState == enmCopyState.COPY)
                    {
                        copyState = enmCopyState.SELECT_SCANKEY;
                    }
                    // Example: with 3 keys to copy, CopyIndex 2 shows 2/3 and sets the bar to 2.
                    i = arResult.CopyIndex;
                    tekst = i.ToString() + "/" + copyKeys.Count.ToString();

                    ucCopyProgressBar.ProgressLabel = tekst;
                    ucCopyProgressBar.Value = i;
                    break;
            }
        }

        #endregion key process

        /// <summary>
        /// Called repeatedly by the host: drains pending redraws, advances the read loop and then
        /// the copy loop, enables or disables the grid, ticks the key editor, sets autosave
        /// suppression, and finally calls the base.
        /// </summary>
        public override void TimerTick()
        {
            #region update keys
            // Redraws happen only on the UI thread; when called from another thread the queue is
            // left for a later tick.
            if (!dgvKeys.InvokeRequired)
            {
                while (updateKeys.Count > 0)
                {
                    // The lock is taken per key, so event handlers can enqueue between two
                    // redraws.
                    lock (updateKeys)
                    {
                        Key key = updateKeys.Dequeue();
                        if (key != null)
                            updateKeyDgv(key);
                    }
                }
            }
            #endregion update keys
            #region processKeyState
            if (SelectedDevice != null)
            {
                switch (processKeyState)
                {
                    case enmProcessKey.IDLE:
                        ControlFunctions.SetVisible(ucProgressBar, false);
                        break;

                    // START is a handoff: requestNextKey starts the next read and sets RECEIVE, or
                    // sets IDLE when the queue is empty.
                    case enmProcessKey.START:
                        requestNextKey();
                        break;

                    case enmProcessKey.CANCELED:
                        // The first CANCELED tick starts the stopwatch; a later tick past 1000 ms
                        // resets it and sets IDLE, whose case then hides the bar, so the Canceled
                        // text stays up for about a second.
                        if (swProgressStateTime.IsRunning)
                        {
                            if (swProgressStateTime.ElapsedMilliseconds > 1000)
                            {
                                swProgressStateTime.Reset();
                                processKeyState = enmProcessKey.IDLE;
                            }
                        }
                        else
                        {
                            swProgressStateTime.Reset();
                            swProgressStateTime.Start();
                        }
                        break;

                    case enmProcessKey.RECEIVE:
                        if (currentKey == null)
                        {
                            // Returns at once, so the copy loop, grid enabling, editor tick,
                            // autosave flag and base.TimerTick are all skipped for this tick.
                            requestNextKey();
                            return;
                        }
                        else
                        {
                            // The key gets its own tick on the device before its state is checked,
                            // so a pending read can finish or time out.
                            currentKey.TimerTick(SelectedDevice as IScankeyKeyContainer);
                            switch (currentKey.State)
                            {
                                case Key.keyState.NOT_READ:
                                    break;
                                // A finished read starts the next one in the same tick;
                                // requestNextKey runs before the enqueue, so when it dequeued a
                                // key the one enqueued here is the new currentKey.
                                case Key.keyState.READ:
                                    processKeyState = enmProcessKey.START;
                                    requestNextKey();

                                    lock (updateKeys)
                                    {
                                        if (!updateKeys.Contains(currentKey))
                                            updateKeys.Enqueue(currentKey);
                                    }
                                    break;
                                // A timeout only sets START, so the next tick moves on; the key is
                                // queued for redraw to show the timeout color.
                                case Key.keyState.READ_TIMEOUT:
                                    processKeyState = enmProcessKey.START;

                                    lock (updateKeys)
                                    {
                                        if (!updateKeys.Contains(currentKey))
                                            updateKeys.Enqueue(currentKey);
                                    }
                                    break;
                                // While reading, the row is queued each tick so the busy color
                                // appears.
                                case Key.keyState.READING:
                                    lock (updateKeys)
                                    {
                                        if (!updateKeys.Contains(currentKey))
                                            updateKeys.Enqueue(currentKey);
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
            #endregion processKeyState
            #region copy states
            // Copy loop; unlike the read loop it runs whether or not a device is selected.
            switch (copyState)
            {
                case enmCopyState.IDLE:
                    // startCopyKeys only fills copyScankeys, so copying starts here; the counter
                    // is reset to 0 so SELECT_SCANKEY counts destinations from 1.
                    if (copyScankeys.Count > 0)
                    {
                        copyState = enmCopyState.SELECT_SCANKEY;
                        copyScankeyCount = 0;
                    }
                    else
                    {
                        if (ucCopyProgressBar != null)
                            ControlFunctions.SetVisible(ucCopyProgressBar, false);
                    }
                    break;

                case enmCopyState.SELECT_SCANKEY:
                    // Each pass handles one destination: it is dequeued, the status names source
                    // and destination, and CopyKeysAsync is started with the whole copyKeys list.
                    // COPY is set before that call because copyCallback only advances the loop
                    // from COPY.
                    if (copyScankeys.Count > 0)
                    {
                        #region set variables
                        currentCopyScankey = copyScankeys.Dequeue();

                        String str = Interpreter.GetTranslation("txtCopyKeysFrom") + " " + SelectedDevice.Name;
                        str += " " + Interpreter.GetTranslation("txtTo") + " " + currentCopyScankey.Name;
                        ucCopyProgressBar.Status = str;

                        copyScankeyCount++;

                        ucCopyProgressBar.Value2 = copyScankeyCount;
                        #endregion set variables

                        copyState = enmCopyState.COPY;
                        Devices.Scankey.CopyKeysAsync(copyKeys, SelectedDevice as IScankeyKeyContainer, currentCopyScankey, copyCallback);
                    }
                    else
                    {
                        copyState = enmCopyState.DONE;
                    }
                    break;

                // Reached when destinations run out or Cancel is pressed. With 2 destinations
                // startCopyKeys set MaxValue2 to 3; the passes set Value2 to 1 and 2, and this
                // step fills it to 3.
                case enmCopyState.DONE:
                    currentCopyKey = null;
                    currentCopyScankey = null;
                    copyKeys.Clear();
                    copyScankeys.Clear();

                    ucCopyProgressBar.Value2 = ucCopyProgressBar.MaxValue2;
                    copyState = enmCopyState.IDLE;
                    break;
            }
            #endregion copy states

            #region grid enabled
            // The grid is disabled while either progress bar is shown, so rows cannot be used
            // during a read, delete-all or copy.
            bool enabled = true;

            if (ucProgressBar != null && ucProgressBar.Visible)
                enabled = false;

            if (ucCopyProgressBar != null && ucCopyProgressBar.Visible)
                enabled = false;

            ControlFunctions.SetEnabled(dgvKeys, enabled);
            #endregion grid enabled

            // The editor gets its own tick only while visible.
            if (ucKeyInfo != null && ucKeyInfo.Visible)
            {
                ucKeyInfo.TimerTick();
            }

            // Autosave is held off while either loop is not IDLE.
            SuppressAutoSave = (copyState != enmCopyState.IDLE) || (processKeyState != enmProcessKey.IDLE);

            base.TimerTick();
        }

        /// <summary>
        /// Handles both EventKeyReceived and EventKeyChanged. If the read loop is waiting on this
        /// key, it moves straight to the next one instead of waiting for the next tick; in every
        /// case the key is queued for redraw.
        /// </summary>
        private void currentKey_EventKeyReceived(Key key)
        {
            switch (processKeyState)
            {
                case enmProcessKey.RECEIVE:
                    if (key == currentKey)
                    {
                        processKeyState = enmProcessKey.START;
                        requestNextKey();
                    }
                    break;
            }

            lock (updateKeys)
            {
                if (!updateKeys.Contains(key))
                    updateKeys.Enqueue(key);
            }
        }

        /// <summary>
        /// During COPY, messages from the current destination are passed to it without consuming
        /// them; then delete-all replies are handled here and any other link goes to the base
        /// handler.
        /// </summary>
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (copyState)
            {
                case enmCopyState.COPY:
                    if (message.Device is IScankeyKeyContainer)
                    {
                        IScankeyKeyContainer scankey = (IScankeyKeyContainer)message.Device;
                        if (scankey == currentCopyScankey && currentCopyScankey != null)
                        {
                            currentCopyScankey.ProcessMessage(message);
                        }
                    }
                    break;
            }

            switch (message.Link)
            {
                case 11313: // Scankey II
                case 15409: // Scankey III
                    // The delete-all reply fills the progress bar, holds it for 500 ms on the
                    // calling thread, hides it and then rereads every key to refresh the grid;
                    // readAllKeys does nothing unless the read loop is IDLE.
                    ucProgressBar.Value = maxKeys;
                    ucProgressBar.ProgressLabel = maxKeys.ToString() + "/" + maxKeys.ToString();

                    Thread.Sleep(500);

                    ControlFunctions.SetVisible(ucProgressBar, false);
                    readAllKeys();
                    break;

                default:
                    return base.ProcessMessage(message);
            }

            return true;
        }

        #region dgv
        /// <summary>
        /// Finds the first row whose tagged key has the same KeyNr, stores the key in the tag,
        /// replaces the row's cells with a freshly built row and selects it. Rows without a key tag
        /// are skipped, so blank rows never match.
        /// </summary>
        private void updateKeyDgv(Key key)
        {
            foreach (DataGridViewRow row in dgvKeys.Rows)
            {
                if (row.Tag != null && row.Tag is Key)
                {
                    Key rowKey = (Key)row.Tag;

                    if (rowKey.KeyNr == key.KeyNr)
                    {
                        row.Tag = key;

                        DataGridViewRow newrow = new DataGridViewRow();
                        if (key != null)
                        {
                            newrow = getRowFromKey(key);
                        }
                        ControlFunctions.ChangeRow(row, newrow);
                        ControlFunctions.SelectRow(dgvKeys, newrow.Index, true);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a six-cell row in the designer's column order: status color, key number, name,
        /// group, Read button and Delete button. Changing the columns means changing both places.
        /// </summary>
        private DataGridViewRow getRowFromKey(Key key)
        {
            DataGridViewRow newrow = new DataGridViewRow();

            string groupName = "-";
            // Devices without group names show "-". For group numbers 1 to 23 the number is
            // prefixed, so GroupNr 5 named Hall gives "5. Hall" and a null name gives "5. "; other
            // numbers show the name as returned.
            if (SelectedDevice is IScankeyGroupNameContainer)
            {
                IScankeyGroupNameContainer scankeyGroup = (IScankeyGroupNameContainer)SelectedDevice;
                groupName = scankeyGroup.GetGroupName(key.GroupNr);

                if (key.GroupNr > 0 && key.GroupNr < 24)
                {
                    if (groupName != null)
                        groupName = key.GroupNr + ". " + groupName;
                    else
                        groupName = key.GroupNr + ". ";
                }
            }

            DataGridViewTextBoxCell newold = new DataGridViewTextBoxCell();
            // Busy states, timeout states and NOT_READ each get their color; finished states use
            // the read color whatever the key status. States not listed keep the default cell
            // color.
            switch (key.State)
            {
                case Key.keyState.READING:
                case Key.keyState.ADDING:
                case Key.keyState.EDITING:
                case Key.keyState.DELETING:
                    newold.Style.BackColor = ColorKeyBusy;
                    break;

                case Key.keyState.READ_TIMEOUT:
                case Key.keyState.ADD_TIMEOUT:
                case Key.keyState.EDIT_TIMEOUT:
                case Key.keyState.DELETE_TIMEOUT:
                    newold.Style.BackColor = ColorKeyTimeout;
                    break;

                case Key.keyState.NOT_READ:
                    newold.Style.BackColor = ColorKeyNotRead;
                    break;

                case Key.keyState.READ:
                case Key.keyState.ADDED:
                case Key.keyState.EDITED:
                case Key.keyState.DELETED:
                    switch (key.Status)
                    {
                        case Key.keyStatus.NOT_READ:
                        case Key.keyStatus.NOT_USED:
                            newold.Style.BackColor = ColorKeyRead;
                            break;

                        case Key.keyStatus.USED:
                            newold.Style.BackColor = ColorKeyRead;
                            break;
                    }
                    break;
            }
            // Selection color equals the back color, so a selected row still shows its status.
            newold.Style.SelectionBackColor = newold.Style.BackColor;

            DataGridViewTextBoxCell newCellNr = new DataGridViewTextBoxCell();
            newCellNr.Value = key.KeyNr.ToString();

            DataGridViewTextBoxCell newCellName = new DataGridViewTextBoxCell();
            newCellName.Value = key.Name;

            DataGridViewTextBoxCell newCellGroup = new DataGridViewTextBoxCell();
            newCellGroup.Value = groupName;

            DataGridViewButtonCell newCellRead = new DataGridViewButtonCell();
            newCellRead.Value = Interpreter.GetTranslation("txtRead");

            DataGridViewButtonCell newCellDelete = new DataGridViewButtonCell();
            newCellDelete.Value = Interpreter.GetTranslation("txtDelete");

            newrow.Cells.Add(newold);
            newrow.Cells.Add(newCellNr);
            newrow.Cells.Add(newCellName);
            newrow.Cells.Add(newCellGroup);
            newrow.Cells.Add(newCellRead);
            newrow.Cells.Add(newCellDelete);
            return newrow;

        }

        /// <summary>
        /// Resets every row's key, queues it for redraw and for reading, sets START and opens the
        /// read progress bar from 0 to maxKeys. Ignored unless the read loop is IDLE, so a running
        /// read is not doubled; blank rows have no key and are not queued.
        /// </summary>
        private void readAllKeys()
        {
            if (processKeyState == enmProcessKey.IDLE)
            {
                foreach (DataGridViewRow row in dgvKeys.Rows)
                {
                    if (row.Tag != null && row.Tag is Key)
                    {
                        Key key = (Key)row.Tag;
                        key.Reset();
                        lock (updateKeys)
                        {
                            if (!updateKeys.Contains(key))
                                updateKeys.Enqueue(key);
                        }

                        processKeys.Enqueue(key);
                    }
                }
                processKeyState = enmProcessKey.START;

                String str = Interpreter.GetTranslation("txtBusyReadingKeysFromScankey") + " \"" + SelectedDevice.Name + "\"";
                String num = "0/" + maxKeys;

                openProgressBar(str, num);

                ucProgressBar.MaxValue = maxKeys;
                ucProgressBar.Value = 0;
            }
        }

        /// <summary>
        /// Asks for destinations among allScankeys; on OK with a selection it queues those that
        /// hold keys and opens the copy progress bar. The copy itself starts when TimerTick sees
        /// the filled queue in IDLE, and copyKeys must already hold the keys.
        /// </summary>
        private void startCopyKeys()
        {
            TelriTor.Forms.Scankey2.frmSelectDevices selectForm = new TelriTor.Forms.Scankey2.frmSelectDevices();
            selectForm.AllDevices = allScankeys;
            selectForm.SourceDevice = SelectedDevice;
            selectForm.Icon = this.Icon;
            selectForm.StartPosition = FormStartPosition.CenterParent;

            if (selectForm.ShowDialog() == DialogResult.OK)
            {
                if (selectForm.SelectedDevices.Count > 0)
                {
                    copyScankeys.Clear();

                    foreach (GarrevexDevice device in selectForm.SelectedDevices)
                    {
                        if (device is IScankeyKeyContainer)
                            copyScankeys.Enqueue(device as IScankeyKeyContainer);
                    }

                    String str = Interpreter.GetTranslation("txtCopyKeysFrom") + " " + SelectedDevice.Name;
                    String num = "0/" + copyKeys.Count.ToString();

                    openCopyProgressBar(str, num);

                    ucCopyProgressBar.Value = 0;
                    ucCopyProgressBar.MaxValue = copyKeys.Count;

                    ucCopyProgressBar.Value2 = 0;
                    // The second bar's maximum is one more than the destination count; TimerTick
                    // resets the counter to 0 before counting, and DONE fills the bar to this
                    // maximum.
                    copyScankeyCount = copyScankeys.Count + 1;
                    ucCopyProgressBar.MaxValue2 = copyScankeyCount;
                }
            }
        }

        private delegate void openProgressBarCallback(string status, string initalCount);
        /// <summary>
        /// Marshals to the UI thread through Invoke when needed; then creates the bar once, shows
        /// it centred on the page in front of the grid and both button groups, and disables the
        /// grid.
        /// </summary>
        private void openProgressBar(string status, string intialCount)
        {
            if (grpKeys.InvokeRequired)
            {
                openProgressBarCallback d = new openProgressBarCallback(openProgressBar);
                this.Invoke(d, new object[] { status, intialCount });
            }
            else
            {
                if (ucProgressBar == null)
                {
                    ucProgressBar = new ucProgressAllKeys();
                    ucProgressBar.btnCancelPressed += new EventHandler(ucProgressBar_btnCancelPressed);
                    grpKeys.Controls.Add(ucProgressBar);
                }
                ControlFunctions.SetVisible(ucProgressBar, true);
                ucProgressBar.Status = status;
                ucProgressBar.ProgressLabel = intialCount;
                Point p = new Point((this.Width / 2) - (ucProgressBar.Width / 2), (this.Height / 2) - (ucProgressBar.Height / 2));
                ucProgressBar.Location = p;

                dgvKeys.SendToBack();
                grpKeyAction.SendToBack();
                grpMemory.SendToBack();

                ControlFunctions.SetEnabled(dgvKeys, false);
            }
        }

        /// <summary>
        /// Cancel empties the queue and sets CANCELED; TimerTick shows the Canceled text for about
        /// a second before IDLE hides the bar.
        /// </summary>
        private void ucProgressBar_btnCancelPressed(object sender, EventArgs e)
        {
            ucProgressBar.Status = Interpreter.GetTranslation("txtCanceled");
            processKeys.Clear();
            processKeyState = enmProcessKey.CANCELED;
        }

        private delegate void openCopyProgressBarCallback(string status, string initalCount);
        /// <summary>
        /// Same steps as openProgressBar for the copy progress control, which is translated once
        /// when created.
        /// </summary>
        private void openCopyProgressBar(string status, string intialCount)
        {
            if (grpKeys.InvokeRequired)
            {
                openCopyProgressBarCallback d = new openCopyProgressBarCallback(openCopyProgressBar);
                this.Invoke(d, new object[] { status, intialCount });
            }
            else
            {
                if (ucCopyProgressBar == null)
                {
                    ucCopyProgressBar = new ucCopyProgressBar();
                    ucCopyProgressBar.CancelClicked += new ucCopyProgressBar.ucCopyProgressBarDelegate(ucCopyProgressBar_CancelClicked);
                    ucCopyProgressBar.Translate();
                    grpKeys.Controls.Add(ucCopyProgressBar);
                }
                ControlFunctions.SetVisible(ucCopyProgressBar, true);
                ucCopyProgressBar.Status = status;
                ucCopyProgressBar.ProgressLabel = intialCount;
                Point p = new Point((this.Width / 2) - (ucCopyProgressBar.Width / 2), (this.Height / 2) - (ucCopyProgressBar.Height / 2));
                ucCopyProgressBar.Location = p;

                dgvKeys.SendToBack();
                grpKeyAction.SendToBack();
                grpMemory.SendToBack();

                ControlFunctions.SetEnabled(dgvKeys, false);
            }
        }

        /// <summary>
        /// Cancel moves the copy loop to DONE, which drops the remaining destinations and keys on
        /// the next tick.
        /// </summary>
        private void ucCopyProgressBar_CancelClicked(ucCopyProgressBar ucp)
        {
            copyState = enmCopyState.DONE;
            ucp.Status = Interpreter.GetTranslation("txtCanceled");
        }

        /// <summary>
        /// Creates the editor once, then on every open subscribes its three events, sets key, mode
        /// and target scankey, centres it, translates and refreshes it and brings it in front of
        /// the grid. The OK and Cancel handlers remove those subscriptions again.
        /// </summary>
        private void openUcScankeyKeyInfo(Key key, ucScankeyKeyInfo.enmMode mode)
        {
            if (ucKeyInfo == null)
            {
                ucKeyInfo = new ucScankeyKeyInfo();
                grpKeys.Controls.Add(ucKeyInfo);
            }
            ucKeyInfo.EventOKPressed += new EventHandler(ucKeyInfo_EventOKPressed);
            ucKeyInfo.EventCancelPressed += new EventHandler(ucKeyInfo_EventCancelPressed);
            ucKeyInfo.EventKeyChanged += new ucScankeyKeyInfo.EventKeyChangedHandler(ucKeyInfo_EventKeyChanged);

            ControlFunctions.SetVisible(ucKeyInfo, true);

            ucKeyInfo.Key = key;
            ucKeyInfo.Mode = mode;
            ucKeyInfo.Name = "ucKeyInfo";

            Point p = new Point((this.Width / 2) - (ucKeyInfo.Width / 2), (this.Height / 2) - (ucKeyInfo.Height / 2));
            ucKeyInfo.Location = p;
            ucKeyInfo.SelectedScankey = SelectedDevice as IScankeyKeyContainer;
            ucKeyInfo.Translate();
            ucKeyInfo.UpdateUI();

            dgvKeys.SendToBack();
            ucKeyInfo.BringToFront();
        }

        /// <summary>
        /// Queues one key for the read loop and sets START so the next tick begins the read; no
        /// progress bar is opened.
        /// </summary>
        private void readKey(Key key)
        {
            key.Reset();
            processKeys.Enqueue(key);
            processKeyState = enmProcessKey.START;
        }

        /// <summary>
        /// After confirmation, with No as the default button, the delete is sent, the key is queued
        /// so the read loop follows it, and the user is offered to copy the change to other
        /// scankeys.
        /// </summary>
        private void deleteKey(Key key)
        {
            string str = Interpreter.GetTranslation("txtAreYouSureYouWantToDeleteThisKey");

            if (System.Windows.Forms.MessageBox.Show(str, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                key.Delete(SelectedDevice as IScankeyKeyContainer);
                processKeys.Enqueue(key);
                processKeyState = enmProcessKey.START;
                currentCopyKey = key;
                askToCopy();
            }
        }

        /// <summary>
        /// Only the Read and Delete button columns act; header clicks have RowIndex -1 and are
        /// ignored. Both columns are hidden in the designer.
        /// </summary>
        private void dgvKeys_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow R_row = dgvKeys.Rows[e.RowIndex];

                if (e.ColumnIndex == dgvcKeyRead.Index)
                {
                    if (R_row.Tag != null && R_row.Tag is Key)
                    {
                        Key key = (Key)R_row.Tag;
                        readKey(key);
                    }
                }

                if (e.ColumnIndex == dgvcKeyDelete.Index)
                {
                    if (R_row.Tag != null && R_row.Tag is Key)
                    {
                        Key key = (Key)R_row.Tag;
                        deleteKey(key);
                    }
                }
            }
        }

        #endregion dgv

        #region button events
        /// <summary>
        /// Uses the first selected row; the grid allows only one.
        /// </summary>
        private void btnReadOneKey_Click(object sender, EventArgs e)
        {
            if (dgvKeys.SelectedRows.Count > 0)
            {
                DataGridViewRow R_row = dgvKeys.SelectedRows[0];

                if (R_row.Tag != null && R_row.Tag is Key)
                {
                    Key key = (Key)R_row.Tag;
                    readKey(key);
                }
            }
        }

        /// <summary>
        /// The selection is saved first because redrawing rows during the read selects them;
        /// requestNextKey restores it when the queue empties.
        /// </summary>
        private void btnReadAllKeys_Click(object sender, EventArgs e)
        {
            selectedKey = getSelectedKey();
            readAllKeys();
        }

        private Key getSelectedKey()
        {
            if (dgvKeys.SelectedRows.Count > 0)
            {
                DataGridViewRow R_row = dgvKeys.SelectedRows[0];

                if (R_row.Tag != null && R_row.Tag is Key)
                {
                    Key key = (Key)R_row.Tag;
                    return key;
                }
            }
            return null;
        }

        /// <summary>
        /// Picks the editor mode from the key: USED opens EDIT; NOT_USED opens EDIT unless GroupNr
        /// is -1 or 255, which open ADD; any other status opens ADD.
        /// </summary>
        private void dgvKeys_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvKeys.SelectedRows.Count == 0)
                return;

            DataGridViewRow R_row = dgvKeys.SelectedRows[0];

            if (R_row.Tag != null && R_row.Tag is Key)
            {
                Key key = (Key)R_row.Tag;

                switch (key.Status)
                {
                    case Key.keyStatus.USED:
                        openUcScankeyKeyInfo(key, ucScankeyKeyInfo.enmMode.EDIT);
                        break;

                    case Key.keyStatus.NOT_USED:
                        if (key.GroupNr != -1 && key.GroupNr != 255)
                        {
                            openUcScankeyKeyInfo(key, ucScankeyKeyInfo.enmMode.EDIT);
                        }
                        else
                        {
                            openUcScankeyKeyInfo(key, ucScankeyKeyInfo.enmMode.ADD);
                        }
                        break;

                    default:
                        openUcScankeyKeyInfo(key, ucScankeyKeyInfo.enmMode.ADD);
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the editor, re-enables the grid and removes the handlers added when it was opened.
        /// </summary>
        private void ucKeyInfo_EventCancelPressed(object sender, EventArgs e)
        {
            ControlFunctions.SetEnabled(dgvKeys, true);
            if (ucKeyInfo != null)
            {
                ControlFunctions.SetVisible(ucKeyInfo, false);
                ucKeyInfo.EventOKPressed -= new EventHandler(ucKeyInfo_EventOKPressed);
                ucKeyInfo.EventCancelPressed -= new EventHandler(ucKeyInfo_EventCancelPressed);
                ucKeyInfo.EventKeyChanged -= new ucScankeyKeyInfo.EventKeyChangedHandler(ucKeyInfo_EventKeyChanged);
            }
        }

        /// <summary>
        /// Offers a copy only with more than one scankey; copyTheseKeys then shows the device
        /// selection, which the user may cancel.
        /// </summary>
        private void askToCopy()
        {
            if (allScankeys.Count > 1)
            {
                List<Key> keys = new List<Key>();
                keys.Add(currentCopyKey);

                copyTheseKeys(keys);
            }
        }

        /// <summary>
        /// Hides the editor and removes its handlers, then queues the key for the read loop unless
        /// its KeyNr is 65535. Unless the editor was in SEARCH mode, the key is also offered for
        /// copying.
        /// </summary>
        private void ucKeyInfo_EventOKPressed(object sender, EventArgs e)
        {
            ControlFunctions.SetEnabled(dgvKeys, true);

            if (ucKeyInfo != null && ucKeyInfo.Visible)
            {
                ucKeyInfo.EventOKPressed -= new EventHandler(ucKeyInfo_EventOKPressed);
                ucKeyInfo.EventCancelPressed -= new EventHandler(ucKeyInfo_EventCancelPressed);
                ucKeyInfo.EventKeyChanged -= new ucScankeyKeyInfo.EventKeyChangedHandler(ucKeyInfo_EventKeyChanged);
                ControlFunctions.SetVisible(ucKeyInfo, false);

                if (ucKeyInfo.Key.KeyNr != 65535)
                {
                    processKeys.Enqueue(ucKeyInfo.Key);
                    processKeyState = enmProcessKey.START;
                    currentCopyKey = ucKeyInfo.Key;
                    if (ucKeyInfo.Mode != ucScankeyKeyInfo.enmMode.SEARCH)
                    {
                        askToCopy();
                    }
                }
            }
        }

        /// <summary>
        /// Selects the row tagged with this same Key instance and deselects all others; it compares
        /// by reference, while updateKeyDgv matches by KeyNr.
        /// </summary>
        private void selectKey(Key key)
        {
            foreach (DataGridViewRow row in dgvKeys.Rows)
            {
                if (row.Tag != null && row.Tag is Key)
                {
                    Key rowKey = (Key)row.Tag;

                    if (rowKey == key)
                        row.Selected = true;
                    else
                        row.Selected = false;
                }
            }
        }

        /// <summary>
        /// Keeps the grid selection on the key the editor is showing.
        /// </summary>
        private void ucKeyInfo_EventKeyChanged(Key key)
        {
            selectKey(key);
        }


        /// <summary>
        /// Opens the editor in ADD mode for the selected row whatever the key's status.
        /// </summary>
        private void btnAddKey_Click(object sender, EventArgs e)
        {
            if (dgvKeys.SelectedRows.Count > 0)
            {
                DataGridViewRow R_row = dgvKeys.SelectedRows[0];

                if (R_row.Tag != null && R_row.Tag is Key)
                {
                    Key key = (Key)R_row.Tag;
                    openUcScankeyKeyInfo(key, ucScankeyKeyInfo.enmMode.ADD);
                }
            }
        }

        private void btnDeleteKey_Click(object sender, EventArgs e)
        {
            if (dgvKeys.SelectedRows.Count > 0)
            {
                DataGridViewRow R_row = dgvKeys.SelectedRows[0];

                if (R_row.Tag != null && R_row.Tag is Key)
                {
                    Key key = (Key)R_row.Tag;
                    deleteKey(key);
                }
            }
        }

        private void btnSearchKey_Click(object sender, EventArgs e)
        {
            if (dgvKeys.SelectedRows.Count == 0)
                return;

            DataGridViewRow R_row = dgvKeys.SelectedRows[0];

            if (R_row.Tag != null && R_row.Tag is Key)
            {
                Key key = (Key)R_row.Tag;
                openUcScankeyKeyInfo(key, ucScankeyKeyInfo.enmMode.SEARCH);
            }
        }

        private void btnEditKey_Click(object sender, EventArgs e)
        {
            if (dgvKeys.SelectedRows.Count == 0)
                return;

            DataGridViewRow R_row = dgvKeys.SelectedRows[0];

            if (R_row.Tag != null && R_row.Tag is Key)
            {
                Key key = (Key)R_row.Tag;
                openUcScankeyKeyInfo(key, ucScankeyKeyInfo.enmMode.EDIT);
            }
        }

        /// <summary>
        /// After confirmation, sends one delete-all message whose link depends on the device type,
        /// Scankey3 and ScankeyReader getting the newer one, and opens the progress bar; completion
        /// arrives as a message with that link and is handled in ProcessMessage.
        /// </summary>
        private void btnDeleteAllKeys_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Interpreter.GetTranslation("txtDeleteAllKeys") + Environment.NewLine + Interpreter.GetTranslation("txtAreYouSure"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                int delKeys = 11313;
                if (SelectedDevice is Devices.Scankey3)
                    delKeys = 15409;

                if (SelectedDevice is Devices.ScankeyReader)
                    delKeys = 15409;

                // 11313 = old scankey
                // 15409 = new scankey
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, delKeys));

                String str = Interpreter.GetTranslation("txtDeletingKeysFromScankey") + " \"" + SelectedDevice.Name + "\"";
                String num = "0/" + maxKeys.ToString();

                openProgressBar(str, num);

                // The bar starts at 0; ProcessMessage sets it straight to maxKeys when the reply
                // arrives.
                ucProgressBar.Value = 0;
                ucProgressBar.MaxValue = maxKeys;
            }
        }

        private void btnCopyKeyToScankeys_Click(object sender, EventArgs e)
        {
            if (dgvKeys.SelectedRows.Count == 0)
                return;

            DataGridViewRow R_row = dgvKeys.SelectedRows[0];

            if (R_row.Tag != null && R_row.Tag is Key)
            {
                List<Key> keys = new List<Key>();
                Key key = (Key)R_row.Tag;
                keys.Add(key);
                copyTheseKeys(keys);
            }
        }

        /// <summary>
        /// Copies the non-null keys into copyKeys, remembers the first entry as currentCopyKey and
        /// opens the destination selection; an empty list does nothing, while a list of only nulls
        /// still opens it with zero keys.
        /// </summary>
        private void copyTheseKeys(List<Key> keys)
        {
            if (keys.Count > 0)
            {
                copyKeys.Clear();
                currentCopyKey = keys[0];

                // are all keys valid?
                foreach (Key key in keys)
                {
                    if (key != null)
                        copyKeys.Add(key);
                }

                startCopyKeys();
            }
        }

        /// <summary>
        /// Collects the key of every row that has one, in grid order; blank rows are left out.
        /// </summary>
        private void btnCopyAllKeysToScankeys_Click(object sender, EventArgs e)
        {
            List<Key> keys = new List<Key>();
            foreach (DataGridViewRow row in dgvKeys.Rows)
            {
                if (row.Tag != null && row.Tag is Key)
                {
                    Key rowKey = (Key)row.Tag;
                    keys.Add(rowKey);
                }
            }
            copyTheseKeys(keys);
        }

        /// <summary>
        /// Looks up a public OpenSettings method on the parent form by reflection and calls it with
        /// "Scankey"; if the form has none, the link does nothing.
        /// </summary>
        private void txtGoToSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MethodInfo info = this.ParentForm.GetType().GetMethod("OpenSettings");
            if (info != null)
            {
                info.Invoke(this.ParentForm, new object[] { "Scankey" });
            }
        }
        #endregion button events

        /// <summary>
        /// Opens the backup dialog modally for the selected device; the page itself is not changed
        /// afterwards.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            TelriTor.Forms.Scankey2.frmScankeyBackupKeys backup = new TelriTor.Forms.Scankey2.frmScankeyBackupKeys();
            backup.Icon = this.Icon;
            backup.StartPosition = FormStartPosition.CenterParent;
            backup.Scankey = SelectedDevice as IScankeyKeyContainer;

            backup.ShowDialog();
        }

        /// <summary>
        /// After a restore that reports a change, the copy-all path runs, which collects every
        /// row's key and opens the device selection to copy the restored keys to other scankeys.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            TelriTor.Forms.Scankey2.frmScankeyRestoreKeys restore = new TelriTor.Forms.Scankey2.frmScankeyRestoreKeys();
            restore.Icon = this.Icon;
            restore.StartPosition = FormStartPosition.CenterParent;
            restore.Scankey = SelectedDevice as IScankeyKeyContainer;

            restore.ShowDialog();

            if (restore.Changed)
            {
                btnCopyAllKeysToScankeys_Click(null, null);
            }
        }
    }
}
