/*
 * Lists, for the day chosen in the date picker, each user's first and last access and the time
 * between them, as returned by HourRegistrationManager.GetHours. The list is rebuilt on load and
 * whenever the picker's value changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Projects;
using TelriTor.Translation;

namespace TelriTor.HourRegistration.Forms
{
    /// <summary>
    /// Shows the hours of a chosen day per key user (first and last access on the Scankeys).
    /// </summary>
    public partial class frmHourRegistration : Form
    {
        /// <summary>
        /// The project open in the program.
        /// </summary>
        public Project CurrentProject { get; set; }

        public frmHourRegistration()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            // Starts on today. If this changes the picker's value, ValueChanged also triggers a
            // reload.
            dtpDay.Value = DateTime.Today;
            updateHours();
        }

        private void updateHours()
        {
            lstHours.Items.Clear();
            List<HourRegistrationDay> hours = HourRegistrationManager.GetHours(dtpDay.Value);
            // Null means the database could not be read, so a status message replaces the rows and
            // the list stays empty.
            if (hours == null)
            {
                lblStatus.Text = Interpreter.GetTranslation("txtCannotConnectToDatabase");
                return;
            }
            lblStatus.Text = "";
            foreach (HourRegistrationDay day in hours)
            {
                ListViewItem item = new ListViewItem(day.UserName);
                item.SubItems.Add(day.FirstAccess.ToString("HH:mm"));
                item.SubItems.Add(day.LastAccess.ToString("HH:mm"));
                // Whole hours, then minutes padded to two digits. For example, 8 h 5 min gives
                // "8:05".
                item.SubItems.Add(((int)day.Hours.TotalHours).ToString() + ":" + day.Hours.Minutes.ToString("00"));
                lstHours.Items.Add(item);
            }
        }

        private void dtpDay_ValueChanged(object sender, EventArgs e)
        {
            updateHours();
        }
    }
}
