/*
 * Shows and edits one group of the selected scankey device: its name, its output checkboxes and a
 * weekly plan of half-hour slots that the group stores as six bit bytes per day. Read and Write
 * start a request or save on the selected Group and subscribe to its events, and the event
 * handlers fill the controls and store the baseline values that Changed compares against.
 * TimerTick drives the group's own timer, turns its state into the busyReading and busyWriting
 * flags, and runs a copy state machine. That machine reads every group from the selected device
 * and then writes them, one group per step, to each queued target device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Settings;
using TelriTor.Tabpages.ControlLinks;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using WeekPlanningControl;

namespace TelriTor.Tabpages.Scankey
{
    public partial class tabPageScankeyGroups : GarrevexUserControl
    {
        /// <summary>
        /// Rebuilt on each UpdateUI call from every device that implements
        /// IScankeyGroupNameContainer; its count only decides whether the copy buttons are enabled.
        /// </summary>
        List<GarrevexDevice> allScankeys = new List<GarrevexDevice>();
        /// <summary>
        /// Bound to cmbGroup in the constructor, so Clear, Add and ResetBindings on this list
        /// rebuild the combo items directly; it holds at most NrOfGroups of the device's groups.
        /// </summary>
        BindingList<Group> allGroups = new BindingList<Group>();

        /// <summary>
        /// Started when a read completes; TimerTick clears the progress bar once more than 1000 ms
        /// have passed and then resets it.
        /// </summary>
        Stopwatch swProgressBarResetTimeout = new Stopwatch();
        /// <summary>
        /// Started in Read, restarted on every day event during a read, and reset when the group is
        /// read.
        /// </summary>
        Stopwatch swReadGroupTimeout = new Stopwatch();
        Stopwatch swWriteGroupTimeout = new Stopwatch();

        /// <summary>
        /// Target devices of a copy run, taken one at a time in SELECT_SCANKEY; emptied on
        /// ERROR_GET and by the default branch that ends a run.
        /// </summary>
        Queue<GarrevexDevice> copyScankeys = new Queue<GarrevexDevice>();
        /// <summary>
        /// Source groups of a copy run in order: COLLECT_GROUPS reads each one until AllRead, and
        /// SEND walks them by list position.
        /// </summary>
        List<Group> copyGroups = new List<Group>();
        /// <summary>
        /// Number last shown by COLLECT_GROUPS; START sets it to -1 so the first request of a run
        /// never matches and is always forced.
        /// </summary>
        int copyGetGroupIndex = -1;
        /// <summary>
        /// Restarted on each copy error and before DONE; the error states wait until it passes 2000
        /// ms.
        /// </summary>
        Stopwatch swCopyStateTimeout = new Stopwatch();

        /// <summary>
        /// Group name as last loaded from the device; Changed compares the name box against it.
        /// </summary>
        private string originalString = "";

        // framework methods
        public tabPageScankeyGroups()
        {
            InitializeComponent();

            // DisplayMember "Name" makes the combo show each Group's Name, which
            // grp_EventGroupNameChanged refreshes when it changes.
            cmbGroup.DataSource = allGroups;
            cmbGroup.DisplayMember = "Name";
        }

        public override void Translate()
        {
            // Titles for the two output checkboxes whose combined Value is stored in
            // Group.Outputs.
            List<string> titles = new List<string>();
            titles.Add("Lock 1");
            titles.Add("Relais 1");

            ucCheckboxOutputs.Titles = titles.ToArray();

            // The note is filled with the configured number of groups and the device maximum.
            txtNoteNumberOfGroups.Text = Interpreter.GetTranslation("txtNoteNumberOfGroups", GarrevexStudioSettings.CurrentSettings.Scankey2Settings.NrOfGroups.ToString(), Devices.Scankey.MaxNoGroups.ToString());

            // Redraw after setting the culture so the week plan labels follow the current
            // language.
            weekPlanningControlGroup.CurrentCultureInfo = Interpreter.CurrentCultureInfo;
            weekPlanningControlGroup.Redraw();
            
            base.Translate();
        }

        public override void Open()
        {
            // Baselines are cleared before anything is loaded, so Changed never compares against
            // values of the group shown before.
            originalString = "";
            originalValue = 0;
            ucCheckboxOutputs.Value = originalValue;

            ControlFunctions.SetColor(ucCheckboxOutputs, ControlFunctions.CONTROL_COLOR_WAIT);

            busyReading = false;

            ControlFunctions.SetVisible(NetworkCommControl, true);

            // Block is held true for the whole method and then restored to its previous value
            // rather than to false, so a caller that already blocked keeps its block.
            bool bOldBlock = ControlFunctions.Block;
            ControlFunctions.Block = true;

            // The timeclock option is shown only for Scankey3 devices.
            if (SelectedDevice is Devices.Scankey3)
            {
                ControlFunctions.SetVisible(cmbUseTimeclock, true);
                ControlFunctions.SetVisible(txtUseGroupAsTimeClock, true);
            }
            else
            {
                ControlFunctions.SetVisible(cmbUseTimeclock, false);
                ControlFunctions.SetVisible(txtUseGroupAsTimeClock, false);
            }
          
            // Detached while the list is rebuilt so that clearing and refilling the bound list
            // doesn't run the selection handler.
            cmbGroup.SelectedIndexChanged -= cmbGroup_SelectedIndexChanged;

            if (SelectedDevice is IScankeyGroupContainer)
            {
                // The list is rebuilt only when the device changed; reopening the same device
                // keeps its Group objects and the combo items.
                if (selectedScankey != (IScankeyGroupContainer)SelectedDevice)
                {
                    selectedScankey = (IScankeyGroupContainer)SelectedDevice; // jus to be sure

                    allGroups.Clear();

                    // Capping example: a device with 16 groups and NrOfGroups set to 10 gives the
                    // first 10 groups, while NrOfGroups 20 gives all 16.
                    int maxGroups = selectedScankey.Groups.Length;
                    if (GarrevexStudioSettings.CurrentSettings != null && GarrevexStudioSettings.CurrentSettings.Scankey2Settings != null)
                        maxGroups = GarrevexStudioSettings.CurrentSettings.Scankey2Settings.NrOfGroups;

                    foreach (Group grp in selectedScankey.Groups)
                    {
                        if (allGroups.Count < maxGroups)
                            allGroups.Add(grp);
                    }
                    allGroups.ResetBindings();
                }

                // update events when name changed
                foreach (Group grp in selectedScankey.Groups)
                    grp.EventGroupNameChanged += new Group.EventGroupDelegate(grp_EventGroupNameChanged);
            }

            // busyReading stays true while the selection is set in code, so Changed returns false
            // during this step.
            busyReading = true;
            // always select first item
            ControlFunctions.SetComboIndex(cmbGroup, -1);
            // Reattaching the handler between the -1 and 0 selections makes the move to index 0 a
            // real change, so SelectedIndexChanged fires even if index 0 was already selected
            // before Open.
            cmbGroup.SelectedIndexChanged += cmbGroup_SelectedIndexChanged;
            ControlFunctions.SetComboIndex(cmbGroup, 0);

            ControlFunctions.SetColor(cmbGroup, ControlLink.CONTROL_COLOR_OK);

            // The group chosen by the selection above supplies the name baseline.
            if (selectedGroup != null)
                originalString = selectedGroup.Name;

            busyReading = false;

            ControlFunctions.SetTag(cmbUseTimeclock, "LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK01");
            ControlFunctions.Block = bOldBlock;
            base.Open();
        }

        /// <summary>
        /// ResetItem makes the bound combo read that group's Name again; busyReading is held around
        /// it so Changed reports no edit. Groups beyond the NrOfGroups cap aren't in the list and
        /// are ignored.
        /// </summary>
        void grp_EventGroupNameChanged(Group grp)
        {
            if (allGroups.Contains(grp))
            {
                busyReading = true;
                allGroups.ResetItem(allGroups.IndexOf(grp));
                busyReading = false;
            }
        }

        public override void UpdateUI()
        {
            AcceptFromAllDevices = true;

            ControlFunctions.SetVisible(this.NetworkCommControl, true);

            // Keeps selectedScankey in step with the device chosen elsewhere, since the steps
            // below use its groups.
            if (SelectedDevice != null && SelectedDevice is IScankeyGroupContainer && selectedScankey != (IScankeyGroupContainer)SelectedDevice)
                selectedScankey = (IScankeyGroupContainer)SelectedDevice; // jus to be sure

            // The list is rebuilt only when its length differs from the configured NrOfGroups,
            // capped at the device's group count, for example after the setting was edited.
            if (GarrevexStudioSettings.CurrentSettings != null && GarrevexStudioSettings.CurrentSettings.Scankey2Settings != null && allGroups.Count != Math.Min(GarrevexStudioSettings.CurrentSettings.Scankey2Settings.NrOfGroups, selectedScankey.Groups.Length))
            {
                // Same capping rule as in Open.
                allGroups.Clear();

                int maxGroups = selectedScankey.Groups.Length;
                if (GarrevexStudioSettings.CurrentSettings != null && GarrevexStudioSettings.CurrentSettings.Scankey2Settings != null)
                    maxGroups = GarrevexStudioSettings.CurrentSettings.Scankey2Settings.NrOfGroups;

                foreach (Group grp in selectedScankey.Groups)
                {
                    if (allGroups.Count < maxGroups)
                        allGroups.Add(grp);
                }
                allGroups.ResetBindings();
            }

            allScankeys.Clear();
            foreach (GarrevexDevice device in AllDevices)
            {
                if (device is IScankeyGroupNameContainer)
                    allScankeys.Add(device);
            }

            // A copy needs a source and at least one other device, so two or more matching devices
            // are required.
            if (allScankeys.Count > 1)
            {
                ControlFunctions.SetEnabled(btnCopyAll, true);
                ControlFunctions.SetEnabled(btnCopyThis, true);
            }
            else
            {
                ControlFunctions.SetEnabled(btnCopyAll, false);
                ControlFunctions.SetEnabled(btnCopyThis, false);
            }

            // Without a group container the combo keeps the wait color that Open gave it.
            if (selectedScankey != null)
                ControlFunctions.SetColor(cmbGroup, ControlFunctions.CONTROL_COLOR_OK);

            base.UpdateUI();
        }

        public override bool Changed()
        {
            // when busy, ignore
            if (busyReading || busyWriting)
                return false;

            // After a timeout the controls hold no loaded values, so these comparisons are skipped
            // and only the base class decides.
            if (NetworkCommControl.State != NetworkCommReadWrite.enmState.TIMEOUT)
            {
                if (originalString != txtBoxName.Text)
                    return true;

                if(originalValue != ucCheckboxOutputs.Value)
                    return true;

                // originalWeekplan stays null until the first read completes, and until then the
                // plan isn't compared. Once set, the snapshot is compared with the current plan
                // after it is packed into the same bytes.
                if(originalWeekplan != null && originalWeekplan != convertWeekplan(weekPlanningControlGroup.WeekPlan))
                    return true;

            }

            return base.Changed();
        }

        public override bool Close()
        {
            // Removes the name-change handlers that Open subscribed on this device's groups.
            if (selectedScankey != null)
            {
                foreach (Group grp in selectedScankey.Groups)
                    grp.EventGroupNameChanged -= new Group.EventGroupDelegate(grp_EventGroupNameChanged);
            }

            // While a copy runs, Yes sets the machine to IDLE, so the next TimerTick removes the
            // progress bar, and returns true without calling base.Close; No keeps the tab open.
            if (copyState != enmCopyState.IDLE)
            {
                string txtSure = Interpreter.GetTranslation("txtAreYouSure");
                txtSure += Environment.NewLine;
                txtSure += Interpreter.GetTranslation("txtStopCopyingGroups");
                if (MessageBox.Show(txtSure, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    copyState = enmCopyState.IDLE;
                    copyGroups.Clear();
                    return true;
                }
                else
                    return false;
            }
            else if (busyWriting)
            {
                // Closing during a group write is refused until TimerTick or the written handler
                // clears busyWriting.
                MessageBox.Show(Interpreter.GetTranslation("txtBusyWritingGroup"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return base.Close();
        }

        // forward requests
        public override void Read()
        {
            base.Read();

            // Without a selected group there is nothing to request.
            if (selectedGroup == null)
                return;

            // busyReading stops a second request while one is running; TimerTick clears it on READ
            // or READ_TIMEOUT.
            if (!busyReading)
            {
                busyReading = true;

                ControlFunctions.SetColor(ucCheckboxOutputs, ControlFunctions.CONTROL_COLOR_WAIT);

                ControlFunctions.SetProgress(pbarProgress, 0);

                if (selectedGroup != null)
                {
                    // Removing before adding leaves exactly one subscription even when Read runs
                    // again before the earlier read finished.
                    selectedGroup.EventGroupReaded -= new Group.EventGroupDelegate(selectedGroup_EventGroupReaded);
                    selectedGroup.EventGroupDayReaded -= new Group.EventGroupDayDelegate(selectedGroup_EventGroupDayChanged);
                    selectedGroup.EventGroupReaded += new Group.EventGroupDelegate(selectedGroup_EventGroupReaded);
                    selectedGroup.EventGroupDayReaded += new Group.EventGroupDayDelegate(selectedGroup_EventGroupDayChanged);


                    selectedGroup.Request(SelectedDevice as IScankeyGroupContainer);
                }

                swReadGroupTimeout.Start();

                // show when reading start of network convert
                ControlFunctions.SetText(lblGroupNr, "-");
                ControlFunctions.SetText(txtBoxName, "");
                ControlFunctions.SetColor(txtBoxName, ControlFunctions.CONTROL_COLOR_WAIT);
                NetworkCommControl.State = NetworkCommReadWrite.enmState.COMMUNICATING;
                NetworkCommControl.Value = 0;
                // Max 7 matches the seven days of the group's plan.
                NetworkCommControl.Max = 7;
                NetworkCommControl.Writing = false;
            }
        }

        void selectedGroup_EventGroupReaded(Group grp)
        {
            try
            {
                // Events from any other group, such as one selected earlier, are ignored.
                if (grp == selectedGroup)
                {
                    // The read handlers work once per request and are detached here; Read and
                    // TimerTick subscribe them again.
                    selectedGroup.EventGroupReaded -= new Group.EventGroupDelegate(selectedGroup_EventGroupReaded);
                    selectedGroup.EventGroupDayReaded -= new Group.EventGroupDayDelegate(selectedGroup_EventGroupDayChanged);

                    ControlFunctions.SetText(txtBoxName, selectedGroup.Name);
                    originalString = selectedGroup.Name;
                    ControlFunctions.SetColor(txtBoxName, ControlFunctions.CONTROL_COLOR_OK);
                    ControlFunctions.SetColor(cmbGroup, ControlFunctions.CONTROL_COLOR_OK);

                    if (weekPlanningControlGroup != null)
                    {
                        weekPlanningControlGroup.GroupName = "";
                        this.redrawWeekplan();
                    }

                    // Each day has 6 bytes, 48 bits in all: bit hh of byte group sets half-hour
                    // index group*8+hh, and a set bit becomes -1, a clear bit 0. Example:
                    // DayBytes[2] = 0x05 has bits 0 and 2 set, so indices 16 and 18 become -1.
                    for (int day = 0; day < 7; day++)
                    {
                        for (int group = 0; group < 6; group++)
                        {
                            byte dayByte = (byte)selectedGroup.GroupTimes.DayTimes[day].DayBytes[group];

                            for (int hh = 0; hh < 8; hh++)
                            {
                                int index = group * 8 + hh;

                                int val = 0;
                                if ((dayByte & (1 << hh)) == (1 << hh))
                                    val = -1;

                                setTimeInWeekplan(day, index, val);
                            }
                        }
                    }

                    // The snapshot is taken after the plan is filled, so Changed sees no edit for
                    // freshly loaded values.
                    originalWeekplan = convertWeekplan(weekPlanningControlGroup.WeekPlan);
                    this.redrawWeekplan();

                    ControlFunctions.SetColor(ucCheckboxOutputs, ControlFunctions.CONTROL_COLOR_OK);
                    ucCheckboxOutputs.Value = selectedGroup.Outputs;
                    originalValue = ucCheckboxOutputs.Value;

                    ControlFunctions.SetText(this.lblGroupNr, selectedGroup.GroupNr.ToString());

                    // TimerTick clears the progress bar about one second after this.
                    swProgressBarResetTimeout.Start();
                    swReadGroupTimeout.Reset();
                    swWriteGroupTimeout.Reset();

                    if (busyReading)
                        busyReading = false;

                    ControlFunctions.SetEnabled(this.cmbGroup, true);
                }
            }
            catch (Exception exc)
            {
                log.Error("[tabPageScankeyGroups] Exception in selectedGroupReaded", exc);
            }
        }


        /// <summary>
        /// Handles both the day-read and the day-written events: cntDone + 1 becomes the progress,
        /// so cntDone 0 shows 1 of 7. During a read the timeout stopwatch restarts on each day, so
        /// it measures the gap between days rather than the whole read.
        /// </summary>
        void selectedGroup_EventGroupDayChanged(Group grp, int dayNr, int cntDone)
        {
            if (busyReading)
            {
                ControlFunctions.SetProgress(pbarProgress, cntDone + 1, true);
                swReadGroupTimeout.Reset();
                swReadGroupTimeout.Start();
            }
            if (busyWriting)
            {
                ControlFunctions.SetProgress(pbarProgress, cntDone + 1, true);
            }
        }

        /// <summary>
        /// Reverses the decoding in selectedGroup_EventGroupReaded: each half-hour equal to -1 sets
        /// bit hh of byte index / 8. Example: only indices 16 and 18 set gives DayBytes[2] = 0x05.
        /// Any value other than -1 counts as a clear bit.
        /// </summary>
        private GroupTimes convertWeekplan(WeekPlan weekplan)
        {
            GroupTimes newGroupTimes = new GroupTimes();

            for (int day = 0; day < 7; day++)
            {
                int[] newDayBytes = new int[6];
                for (int group = 0; group < 6; group++)
                {
                    int newByte = 0;
                    for (int hh = 0; hh < 8; hh++)
                    {
                        int index = group * 8 + hh;
                        if (weekplan.DayPlans[day].HalfHours[index] == -1)
                            newByte |= (1 << hh);
                    }

                    newDayBytes[group] = newByte;
                }
                newGroupTimes.DayTimes[day].DayBytes = newDayBytes;
            }
            return newGroupTimes;
        }


        public override void Write()
        {
            base.Write();

            // The trimmed name goes to the group; the name box is refilled from the group when the
            // written handler runs.
            string txt = txtBoxName.Text.Trim();

            selectedGroup.Name = txt;

            // Packs the plan into bytes in the same way as convertWeekplan.
            for (int day = 0; day < 7; day++)
            {
                int[] newDayBytes = new int[6];

                for (int group = 0; group < 6; group++)
                {
                    int newByte = 0;
                    for (int hh = 0; hh < 8; hh++)
                    {
                        int index = group * 8 + hh;
                        if (weekPlanningControlGroup.WeekPlan.DayPlans[day].HalfHours[index] == -1)
                            newByte |= (1 << hh);
                    }

                    newDayBytes[group] = newByte;
                }

                selectedGroup.GroupTimes.DayTimes[day].DayBytes = newDayBytes;
            }

            // Both handlers are removed again in selectedGroup_EventGroupWritten.
            selectedGroup.EventGroupWritten += new Group.EventGroupDelegate(selectedGroup_EventGroupWritten);
            selectedGroup.EventGroupDayWritten += new Group.EventGroupDayDelegate(selectedGroup_EventGroupDayChanged);


            selectedGroup.Outputs = ucCheckboxOutputs.Value;
            
            selectedGroup.Save(SelectedDevice as IScankeyGroupContainer);

            // Close refuses while this is set; selectedGroup_EventGroupWritten or TimerTick
            // (WRITTEN or WRITE_TIMEOUT) clears it.
            busyWriting = true;
            swWriteGroupTimeout.Start();

            // show when reading start of network convert
            NetworkCommControl.State = NetworkCommReadWrite.enmState.COMMUNICATING;
            NetworkCommControl.Value = 0;
            NetworkCommControl.Max = 7;
            NetworkCommControl.Writing = true;
        }

        void selectedGroup_EventGroupWritten(Group grp)
        {
            if (grp == selectedGroup)
            {
                selectedGroup.EventGroupDayWritten -= new Group.EventGroupDayDelegate(selectedGroup_EventGroupDayChanged);
                selectedGroup.EventGroupWritten -= new Group.EventGroupDelegate(selectedGroup_EventGroupWritten);

                // Reusing the read handler fills the controls and all baselines from the values
                // just written, so Changed returns false after a successful write.
                selectedGroup_EventGroupReaded(grp);
                busyWriting = false;
            }
        }

        public override void TimerTick()
        {
            base.TimerTick();

            // Clears the progress bar one second after a completed read and stops that timer until
            // the next read.
            if (swProgressBarResetTimeout.ElapsedMilliseconds > 1000)
            {
                ControlFunctions.SetProgress(pbarProgress, 0);
                swProgressBarResetTimeout.Reset();
            }

            if (selectedGroup != null)
            {
                // The group's own timer advances its request or save; the switch below copies its
                // state into the busy flags and control colors.
                selectedGroup.TimerTick(SelectedDevice as IScankeyGroupContainer);
                switch (selectedGroup.State)
                {
                    case Group.groupState.NOT_READ:
                        // If the group is still unread during a read, it is requested again with
                        // the handlers detached and subscribed once more, so they aren't added
                        // twice.
                        if (busyReading)
                        {
                            selectedGroup.EventGroupReaded -= new Group.EventGroupDelegate(selectedGroup_EventGroupReaded);
                            selectedGroup.EventGroupDayReaded -= new Group.EventGroupDayDelegate(selectedGroup_EventGroupDayChanged);
                            selectedGroup.EventGroupReaded += new Group.EventGroupDelegate(selectedGroup_EventGroupReaded);
                            selectedGroup.EventGroupDayReaded += new Group.EventGroupDayDelegate(selectedGroup_EventGroupDayChanged);

                            selectedGroup.Request(selectedScankey);
                        }
                        break;

                    case Group.groupState.READ:
                        busyReading = false;
                        break;

                    case Group.groupState.WRITTEN:
                        busyWriting = false;
                        break;

                    // On a timeout the fields get the timeout color and the busy flag is cleared
                    // so the user can retry.
                    case Group.groupState.READ_TIMEOUT:
                        ControlFunctions.SetColor(txtBoxName, ControlFunctions.CONTROL_COLOR_TIMEOUT);
                        ControlFunctions.SetColor(ucCheckboxOutputs, ControlFunctions.CONTROL_COLOR_TIMEOUT);
                        busyReading = false;
                        break;

                    case Group.groupState.WRITE_TIMEOUT:
                        ControlFunctions.SetColor(txtBoxName, ControlFunctions.CONTROL_COLOR_TIMEOUT);
                        ControlFunctions.SetColor(ucCheckboxOutputs, ControlFunctions.CONTROL_COLOR_TIMEOUT);
                        busyWriting = false;
                        break;
                }
            }


            // Copy machine, one step per tick: START, COLLECT_GROUPS and GROUP_RECEIVE read all
            // source groups, then SELECT_SCANKEY, SEND and RECEIVE write them to each target in
            // turn, with error pauses and DONE ending the run.
            switch (copyState)
            {
                case enmCopyState.IDLE:
                    // A progress bar in IDLE means a run has just ended, so it is disposed and the
                    // controls disabled for the copy are enabled again.
                    if (ucCopyProgressBar != null)
                    {
                        ucCopyProgressBar.Dispose();
                        ucCopyProgressBar = null;
                        ControlFunctions.SetEnabled(weekPlanningControlGroup, true);
                        ControlFunctions.SetEnabled(btnCopyAll, true);
                        ControlFunctions.SetEnabled(btnCopyThis, true);
                    }
                    break;

                case enmCopyState.START:
                    copyState = enmCopyState.COLLECT_GROUPS;
                    copyGetGroupIndex = -1;

                    break;

                case enmCopyState.COLLECT_GROUPS:
                    bool ready = true;
                    // Walks the groups in order and requests the first one not fully read, one
                    // request per tick; each group already read before it adds 1 to the progress
                    // value.
                    foreach (Group grp in copyGroups)
                    {
                        if (!grp.GroupTimes.AllRead)
                        {
                            // grpIndex is one more than the list position of the group requested
                            // on the previous pass, or 0 when none is set. A new number forces a
                            // fresh request and resets copyRetryCount; a repeated number counts as
                            // a retry.
                            int grpIndex = copyGroups.IndexOf(copyGroupSource) + 1;

                            bool bForce = false;
                            if (copyGetGroupIndex != grpIndex)
                            {
                                copyRetryCount = 0;
                                bForce = true;
                                copyGetGroupIndex = grpIndex;
                            }

                            grp.Request(SelectedDevice as IScankeyGroupContainer, bForce);
                            copyRetryCount++;

                            swCopyStateTimeout.Reset();
                            swCopyStateTimeout.Start();
                            copyGroupSource = grp;
                            copyState = enmCopyState.GROUP_RECEIVE;

                            ucCopyProgressBar.ProgressLabel = Interpreter.GetTranslation("txtCollectGroup") + " " + (grpIndex) + "/" + copyGroups.Count.ToString();
                            ready = false;
                            // After the count passes 5, ERROR_GET replaces the GROUP_RECEIVE set
                            // above, and the stopwatch restarted just before times its 2000 ms
                            // pause.
                            if (copyRetryCount > 5)
                            {
                                ucCopyProgressBar.ProgressLabel = Interpreter.GetTranslation("txtErrorDuringRetreivingGroupsFrom") + " " + selectedScankey.Name;
                                copyState = enmCopyState.ERROR_GET;
                            }
                            break;
                        }
                        else
                            ucCopyProgressBar.Value += 1;
                    }
                    // All groups are read, so the run moves on to the targets with the progress
                    // value reset.
                    if (ready)
                    {
                        copyState = enmCopyState.SELECT_SCANKEY;
                        ucCopyProgressBar.ProgressLabel = Interpreter.GetTranslation("txtSelectScankey");
                        ucCopyProgressBar.Value = 0;
                    }
                    break;

                case enmCopyState.GROUP_RECEIVE:
                    copyGroupSource.TimerTick(SelectedDevice as IScankeyGroupContainer);

                    // Either a complete read or a read timeout returns to COLLECT_GROUPS, which
                    // requests an unread group again.
                    if (copyGroupSource.GroupTimes.AllRead)
                    {
                        copyState = enmCopyState.COLLECT_GROUPS;
                    }
                    else if (copyGroupSource.State == Group.groupState.READ_TIMEOUT)
                        copyState = enmCopyState.COLLECT_GROUPS;
                    break;

                case enmCopyState.SELECT_SCANKEY:
                    if (copyScankeys.Count > 0)
                    {
                        copyCurrentScankey = copyScankeys.Dequeue();
                        copyGroupSource = null;

                        copyState = enmCopyState.SEND;
                        // Example: with MaxValue2 of 3 and two targets still queued, Value2
                        // becomes 1.
                        ucCopyProgressBar.Value2 = ucCopyProgressBar.MaxValue2 - copyScankeys.Count;
                    }
                    else
                    {
                        swCopyStateTimeout.Reset();
                        swCopyStateTimeout.Start();
                        // DONE has no case of its own, so the next tick's default branch empties
                        // the queue and sets IDLE, and the tick after that removes the progress
                        // bar.
                        copyState = enmCopyState.DONE;
                    }
                    break;

                case enmCopyState.SEND:
                    // A null source means a new target, so sending starts with the first group;
                    // otherwise the next group in the list follows. Example: source at index 1
                    // sets Value to 3 and moves to copyGroups[2]. Past the last group the source
                    // becomes null and the next target is chosen.
                    if (copyGroupSource == null)
                    {
                        copyGroupSource = copyGroups[0];
                        ucCopyProgressBar.Value = 1;
                    }
                    else
                    {
                        int index = copyGroups.IndexOf(copyGroupSource);
                        ucCopyProgressBar.Value = index + 2;
                        if (index + 1 < copyGroups.Count)
                            copyGroupSource = copyGroups[index + 1];
                        else
                            copyGroupSource = null;
                    }

                    if (copyGroupSource != null)
                    {
                        // A ScankeyReader target gets only the group name, set by GroupNr starting
                        // at 1 (group 1 goes to GroupNames[0]). The state stays SEND, so the next
                        // group follows on the next tick.
                        if (copyCurrentScankey is Devices.ScankeyReader)
                        {
                            Devices.ScankeyReader readerDest = (Devices.ScankeyReader)copyCurrentScankey;

                            readerDest.GroupNames[copyGroupSource.GroupNr - 1] = copyGroupSource.Name;
                            copyState = enmCopyState.SEND;
                        }
                        else
                        {
                            int id = copyGroups.IndexOf(copyGroupSource) + 1;
                            ucCopyProgressBar.ProgressLabel = Interpreter.GetTranslation("txtSendGroup") + " " + id + "/" + copyGroups.Count + " " + Interpreter.GetTranslation("txtTo").ToLower() + " " + copyCurrentScankey.Name;

                            copyState = enmCopyState.RECEIVE;

                            if (copyCurrentScankey is IScankeyGroupContainer)
                            {
                                IScankeyGroupContainer destDevice = (IScankeyGroupContainer)copyCurrentScankey;

                                // The destination group is matched by group number, not by list
                                // position, then filled from the source and saved to the target
                                // device.
                                copyGroupDestination = destDevice.GetGroupByNr(copyGroupSource.GroupNr);
                                copyGroupSource.Copy(copyGroupDestination);
                                copyGroupDestination.Save(destDevice);

                                swCopyStateTimeout.Reset();
                                swCopyStateTimeout.Start();
                            }
                        }
                    }
                    else
                    {
                        copyState = enmCopyState.SELECT_SCANKEY;
                    }
                    break;

                case enmCopyState.RECEIVE:
                    // The destination's own timer advances its save; a read or write timeout stops
                    // the copy to this target.
                    copyGroupDestination.TimerTick(copyCurrentScankey as IScankeyGroupContainer);

                    switch (copyGroupDestination.State)
                    {
                        case Group.groupState.READ_TIMEOUT:
                        case Group.groupState.WRITE_TIMEOUT:
                            ucCopyProgressBar.ProgressLabel = Interpreter.GetTranslation("txtErrorDuringCopyTo") + " " + copyCurrentScankey.Name;

                            copyState = enmCopyState.ERROR_SEND;
                            swCopyStateTimeout.Reset();
                            swCopyStateTimeout.Start();
                            break;
                    }

                    // Once all days are written, SEND moves to the next group; otherwise the timer
                    // is advanced a second time in this tick.
                    if (copyGroupDestination.GroupTimes.AllWritten)
                    {
                        copyState = enmCopyState.SEND;
                    }
                    else
                        copyGroupDestination.TimerTick(copyCurrentScankey as IScankeyGroupContainer);

                    break;

                case enmCopyState.ERROR_SEND:
                    // After the 2000 ms pause the run goes on with the next target, so the
                    // remaining groups for the failed target are skipped.
                    if (swCopyStateTimeout.ElapsedMilliseconds > 2000)
                    {
                        if (copyScankeys.Count > 0)
                            copyState = enmCopyState.SELECT_SCANKEY;
                        else
                            copyState = enmCopyState.DONE;
                    }
                    break;

                case enmCopyState.ERROR_GET:
                    // The source groups couldn't be read, so nothing is sent and every queued
                    // target is dropped.
                    if (swCopyStateTimeout.ElapsedMilliseconds > 2000)
                    {
                        // skip and clear
                        copyScankeys.Clear();
                        copyState = enmCopyState.DONE;
                    }
                    break;


                // Also handles DONE: ends the run by emptying the queue and returning to IDLE.
                default:
                    copyScankeys.Clear();
                    copyState = enmCopyState.IDLE;
                    break;
            }
        }

        /// <summary>
        /// Adds nothing to message handling and only passes each message to the base class.
        /// </summary>
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            return base.ProcessMessage(message);
        }
    }
}
