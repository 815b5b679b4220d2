using System;
using System.Collections.Generic;
using TelriTor.Devices;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Forms.Scankey2;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Scankey
{
    /// <summary>
    /// The state of tabPageScankeyGroups, the group selection and the start of a group copy.
    /// </summary>
    public partial class tabPageScankeyGroups
    {
        /// <summary>
        /// Steps of copying groups to other Scankeys, driven by TimerTick.
        /// </summary>
        private enum enmCopyState { IDLE, START, COLLECT_GROUPS, GROUP_RECEIVE, SELECT_SCANKEY, SEND, RECEIVE, ERROR_SEND, ERROR_GET, DONE }

        private Group selectedGroup;
        private IScankeyGroupContainer selectedScankey;
        private bool busyReading;
        private bool busyWriting;
        /// <summary>
        /// The outputs as last read from the device. Changed() compares the check boxes against it.
        /// </summary>
        private int originalValue;
        /// <summary>
        /// The week plan as last read from the device; null before the first read.
        /// </summary>
        private GroupTimes originalWeekplan;

        private enmCopyState copyState = enmCopyState.IDLE;
        private GarrevexDevice copyCurrentScankey;
        private Group copyGroupSource;
        private Group copyGroupDestination;
        private int copyRetryCount;
        private ucCopyProgressBar ucCopyProgressBar;

        /// <summary>
        /// Sets one half-hour of the shown week plan (-1 set, 0 not set); redrawWeekplan shows it.
        /// </summary>
        private void setTimeInWeekplan(int day, int halfHour, int val)
        {
            weekPlanningControlGroup.WeekPlan.DayPlans[day].HalfHours[halfHour] = val;
        }

        private void redrawWeekplan()
        {
            weekPlanningControlGroup.Redraw();
        }

        /// <summary>
        /// Shows the chosen group: its time clock setting is bound to the group's own link and the
        /// group is read.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Group grp = cmbGroup.SelectedItem as Group;
            if (grp == null || grp == selectedGroup)
                return;
            selectedGroup = grp;
            ControlFunctions.SetTag(cmbUseTimeclock, "LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK" + grp.GroupNr.ToString("D2"), true);
            ControlManager.UpdateControl(cmbUseTimeclock);
            Read();
        }

        private void btnCopyThis_Click(object sender, EventArgs e)
        {
            if (selectedGroup != null)
                startCopy(new List<Group> { selectedGroup });
        }

        private void btnCopyAll_Click(object sender, EventArgs e)
        {
            startCopy(new List<Group>(allGroups));
        }

        /// <summary>
        /// Asks for the Scankeys to copy the groups to; the copy then runs in TimerTick.
        /// </summary>
        private void startCopy(List<Group> groups)
        {
            if (copyState != enmCopyState.IDLE || groups.Count == 0)
                return;

            frmSelectDevices selectForm = new frmSelectDevices();
            selectForm.AllDevices = allScankeys;
            selectForm.SourceDevice = SelectedDevice;
            selectForm.Icon = this.Icon;
            selectForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            if (selectForm.ShowDialog() != System.Windows.Forms.DialogResult.OK || selectForm.SelectedDevices.Count == 0)
                return;

            copyScankeys.Clear();
            foreach (GarrevexDevice device in selectForm.SelectedDevices)
            {
                if (device != SelectedDevice && device is IScankeyGroupNameContainer)
                    copyScankeys.Enqueue(device);
            }
            if (copyScankeys.Count == 0)
                return;

            copyGroups.Clear();
            copyGroups.AddRange(groups);
            copyGroupSource = null;

            if (ucCopyProgressBar == null)
            {
                ucCopyProgressBar = new ucCopyProgressBar();
                ucCopyProgressBar.CancelClicked += ucCopyProgressBar_CancelClicked;
                ucCopyProgressBar.Translate();
                Controls.Add(ucCopyProgressBar);
            }
            ucCopyProgressBar.Status = Interpreter.GetTranslation("txtCopyGroupsFrom") + " " + SelectedDevice.Name;
            ucCopyProgressBar.ProgressLabel = "0/" + copyGroups.Count;
            ucCopyProgressBar.MaxValue = copyGroups.Count;
            ucCopyProgressBar.Value = 0;
            ucCopyProgressBar.MaxValue2 = copyScankeys.Count;
            ucCopyProgressBar.Value2 = 0;
            ucCopyProgressBar.Location = new System.Drawing.Point((Width - ucCopyProgressBar.Width) / 2, (Height - ucCopyProgressBar.Height) / 2);
            ucCopyProgressBar.BringToFront();

            ControlFunctions.SetEnabled(weekPlanningControlGroup, false);
            ControlFunctions.SetEnabled(btnCopyAll, false);
            ControlFunctions.SetEnabled(btnCopyThis, false);

            copyState = enmCopyState.START;
        }

        private void ucCopyProgressBar_CancelClicked(ucCopyProgressBar sender)
        {
            copyState = enmCopyState.DONE;
        }
    }
}
