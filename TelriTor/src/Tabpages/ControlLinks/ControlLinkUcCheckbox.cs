using System;
using System.Windows.Forms;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.ControlLinks
{
    /// <summary>
    /// Links a ucCheckbox: box i is checked when bit i of the value is set; written as the number.
    /// </summary>
    public class ControlLinkUcCheckbox : ControlLink
    {
        public static new Type ControlType
        {
            get { return typeof(ucCheckbox); }
        }

        public ControlLinkUcCheckbox(Control c, GarrevexDevice selectedDevice)
        {
            control = c;
            this.selectedDevice = selectedDevice;
        }

        protected override void ResetValue()
        {
            ((ucCheckbox)control).Value = 0;
        }

        protected override bool SetValue(ControlData controlData)
        {
            if (controlData == null)
                return false;
            ((ucCheckbox)control).Value = (int)controlData.Value;
            return true;
        }

        protected override string GetValue()
        {
            return ((ucCheckbox)control).Value.ToString();
        }
    }
}
