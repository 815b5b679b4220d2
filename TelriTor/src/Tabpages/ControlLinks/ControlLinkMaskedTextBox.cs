/*
 * Puts a device value into a MaskedTextBox as text and hands the box's Text back for writing, with
 * no conversion either way.
 */
using System;
using System.Windows.Forms;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.ControlLinks
{
    /// <summary>
    /// Links a MaskedTextBox: it shows the value as text and the typed text is written.
    /// </summary>
    public class ControlLinkMaskedTextBox : ControlLink
    {
        public static new Type ControlType
        {
            get { return typeof(MaskedTextBox); }
        }

        public ControlLinkMaskedTextBox(Control c, GarrevexDevice selectedDevice)
        {
            control = c;
            this.selectedDevice = selectedDevice;
        }

        protected override void ResetValue()
        {
            // Reset empties the box, so no old text stays visible before the value is read.
            ControlFunctions.SetText(control, "");
        }

        protected override bool SetValue(ControlData controlData)
        {
            if (controlData == null)
                return false;
            // A reply without a string value empties the box instead of failing; SetValue returns
            // false only when no data came.
            ControlFunctions.SetText(control, controlData.StringValue ?? "");
            return true;
        }

        protected override string GetValue()
        {
            return control.Text;
        }
    }
}
