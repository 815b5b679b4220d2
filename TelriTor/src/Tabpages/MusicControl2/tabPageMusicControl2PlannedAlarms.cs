using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.MusicControl2
{
    /// <summary>
    /// One of the twenty planned alarms of a MusicControl2: weekdays, time, drive time and melody.
    /// </summary>
    public partial class tabPageMusicControl2PlannedAlarms : GarrevexUserControl
    {
        /// <summary>
        /// Designer tags of the controls that follow the choice in cmbAlarm.
        /// </summary>
        private Dictionary<Control, string> designerTags = new Dictionary<Control, string>();

        /// <summary>
        /// Creates the page showing planned alarm 1.
        /// </summary>
        public tabPageMusicControl2PlannedAlarms()
        {
            InitializeComponent();
            collectTags(this);
            for (int i = 1; i <= 20; i++)
                cmbAlarm.Items.Add(i.ToString());
            cmbAlarm.SelectedIndex = 0;
            cmbAlarm.SelectedIndexChanged += new EventHandler(cmbAlarm_SelectedIndexChanged);
        }

        private void collectTags(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag is string && ((string)c.Tag).Contains("TMR_ALARM1"))
                    designerTags[c] = (string)c.Tag;
                collectTags(c);
            }
        }

        /// <summary>
        /// Binds the controls to the chosen alarm and reads it.
        /// </summary>
        private void cmbAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            string replacement = "TMR_ALARM" + (cmbAlarm.SelectedIndex + 1).ToString();
            foreach (KeyValuePair<Control, string> item in designerTags)
            {
                item.Key.Tag = item.Value.Replace("TMR_ALARM1", replacement);
                ControlManager.UpdateControl(item.Key);
            }
            Read();
        }
    }
}
