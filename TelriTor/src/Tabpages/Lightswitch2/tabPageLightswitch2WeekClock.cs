using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// Enable and disable links of the week clocks of a LightSwitch2 and the switching times of one of its four time tables per weekday.
    /// </summary>
    public partial class tabPageLightswitch2WeekClock : GarrevexUserControl
    {
        /// <summary>
        /// Designer tags of the controls that follow the choice in cmbTimeTable.
        /// </summary>
        private Dictionary<Control, string> designerTags = new Dictionary<Control, string>();

        /// <summary>
        /// Creates the page showing time table 1.
        /// </summary>
        public tabPageLightswitch2WeekClock()
        {
            InitializeComponent();
            collectTags(this);
            for (int i = 1; i <= 4; i++)
                cmbTimeTable.Items.Add(i.ToString());
            cmbTimeTable.SelectedIndex = 0;
            cmbTimeTable.SelectedIndexChanged += new EventHandler(cmbTimeTable_SelectedIndexChanged);
        }

        private void collectTags(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag is string && ((string)c.Tag).Contains("LIGHTCONTROLTIME00_"))
                    designerTags[c] = (string)c.Tag;
                collectTags(c);
            }
        }

        /// <summary>
        /// Binds the controls to the chosen time table and reads it.
        /// </summary>
        private void cmbTimeTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            string replacement = "LIGHTCONTROLTIME" + cmbTimeTable.SelectedIndex.ToString("D2") + "_";
            foreach (KeyValuePair<Control, string> item in designerTags)
            {
                item.Key.Tag = item.Value.Replace("LIGHTCONTROLTIME00_", replacement);
                ControlManager.UpdateControl(item.Key);
            }
            Read();
        }
    }
}
