using System;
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
    /// written (the device turns it back into its index); a combo without options writes its index.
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
            if (options != null && options.Length > 0)
            {
                if (!cmb.Items.Cast<object>().Select(o => o.ToString()).SequenceEqual(options))
                {
                    cmb.Items.Clear();
                    cmb.Items.AddRange(options);
                }
            }
            int index = -1;
            if (controlData.Value >= 0 && controlData.Value < cmb.Items.Count)
                index = (int)controlData.Value;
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

        protected override string GetValue()
        {
            ComboBox cmb = (ComboBox)control;
            if ((options == null || options.Length == 0) && cmb.Items.Count > 0)
                return cmb.SelectedIndex.ToString();
            return cmb.Text;
        }
    }
}
