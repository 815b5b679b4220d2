using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.MusicControl4
{
    /// <summary>
    /// One of the 24 time clock programs of a MusicControl4: name, weekdays, melody, volume, priority, drive time, input and relay links and its twelve switching times.
    /// </summary>
    public partial class tabPageMusicControl4TimeClock : GarrevexUserControl
    {
        /// <summary>
        /// Designer tags of the controls that follow the choice in cmbAlarm.
        /// </summary>
        private Dictionary<Control, string> designerTags = new Dictionary<Control, string>();

        /// <summary>
        /// Creates the page showing time clock program 1.
        /// </summary>
        public tabPageMusicControl4TimeClock()
        {
            InitializeComponent();
            collectTags(this);
            for (int i = 1; i <= 24; i++)
                cmbAlarm.Items.Add(i.ToString());
            cmbAlarm.SelectedIndex = 0;
            cmbAlarm.SelectedIndexChanged += new EventHandler(cmbAlarm_SelectedIndexChanged);
        }

        private void collectTags(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag is string && ((string)c.Tag).Contains("ALARM01_"))
                    designerTags[c] = (string)c.Tag;
                collectTags(c);
            }
        }

        /// <summary>
        /// Binds the controls to the chosen program and reads it.
        /// </summary>
        private void cmbAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            string replacement = "ALARM" + (cmbAlarm.SelectedIndex + 1).ToString("D2") + "_";
            foreach (KeyValuePair<Control, string> item in designerTags)
            {
                item.Key.Tag = item.Value.Replace("ALARM01_", replacement);
                ControlManager.UpdateControl(item.Key);
            }
            Read();
        }
    }
}
