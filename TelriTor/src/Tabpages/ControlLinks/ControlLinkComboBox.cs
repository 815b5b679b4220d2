using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.ControlLinks
{
    /// <summary>
    /// Links a ComboBox: it lists the options of the value (those of the reply, else the device's
    /// options of the setting) and selects the one the value gives. The selected option's text is
    /// written (the device turns it back into its index); a number setting without texts lists its
    /// values (Min..Max, 0..255 for one byte without a range) and writes the chosen number; a combo
    /// without options writes its index.
    /// </summary>
    public class ControlLinkComboBox : ControlLink
    {
        public static new Type ControlType
        {
            get { return typeof(ComboBox); }
        }

        private string[] options;

        public ControlLinkComboBox(Control c, GarrevexDevice selectedDevice)
        {
            control = c;
            this.selectedDevice = selectedDevice;
        }

        protected override void ResetValue()
        {
            ControlFunctions.SetComboIndex((ComboBox)control, -1);
        }

        protected override bool SetValue(ControlData controlData)
        {
            if (controlData == null)
                return false;
            ComboBox cmb = (ComboBox)control;
            options = controlData.Options;
            if ((options == null || options.Length == 0) && selectedDevice != null && dataSettings != null)
                options = selectedDevice.GetOptions(dataSettings);
            long first = 0;
            if ((options == null || options.Length == 0) && dataSettings != null && !dataSettings.IsString)
                options = GetValues(dataSettings, out first);
            if (options != null && options.Length > 0)
            {
                if (!cmb.Items.Cast<object>().Select(o => o.ToString()).SequenceEqual(options))
                {
                    cmb.Items.Clear();
                    cmb.Items.AddRange(options);
                }
            }
            int index = -1;
            if (controlData.Value - first >= 0 && controlData.Value - first < cmb.Items.Count)
                index = (int)(controlData.Value - first);
            string text = null;
            try
            {
                text = controlData.StringValue;
            }
            catch (IndexOutOfRangeException)
            {
            }
            if (!string.IsNullOrEmpty(text))
            {
                for (int i = 0; i < cmb.Items.Count; i++)
                {
                    if (cmb.Items[i].ToString().Trim() == text)
                    {
                        index = i;
                        break;
                    }
                }
            }
            cmb.SelectedIndex = index;
            return index >= 0 || cmb.Items.Count == 0;
        }

        /// <summary>
        /// The values of a number setting as texts: Min..Max, or 0..255 for a one-byte value
        /// without a range; null when it has no range or more than 256 values.
        /// </summary>
        private static string[] GetValues(DataSetting ds, out long first)
        {
            long min = ds.Min, max = ds.Max;
            if (max <= min && ds.DataBytes == 1)
            {
                min = 0;
                max = 255;
            }
            first = min;
            if (max <= min || max - min > 255)
                return null;
            return Enumerable.Range((int)min, (int)(max - min + 1)).Select(i => i.ToString(CultureInfo.InvariantCulture)).ToArray();
        }

        protected override string GetValue()
        {
            ComboBox cmb = (ComboBox)control;
            if ((options == null || options.Length == 0) && cmb.Items.Count > 0)
                return cmb.SelectedIndex.ToString();
            return cmb.Text;
        }
    }
}
