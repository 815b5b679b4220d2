/*
 * Fills a CheckBox from a device value and turns its state into the text to write, through three
 * overrides of ControlLink: ResetValue unchecks it, SetValue fills it from a reply, and GetValue
 * gives the text.
 */
using System;
using System.Windows.Forms;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.ControlLinks
{
    /// <summary>
    /// Links a CheckBox: checked for a value other than 0; written as "1" or "0".
    /// </summary>
    public class ControlLinkCheckBox : ControlLink
    {
        public static new Type ControlType
        {
            get { return typeof(CheckBox); }
        }

        public ControlLinkCheckBox(Control c, GarrevexDevice selectedDevice)
        {
            control = c;
            this.selectedDevice = selectedDevice;
        }

        protected override void ResetValue()
        {
            ControlFunctions.SetChecked((CheckBox)control, false);
        }

        protected override bool SetValue(ControlData controlData)
        {
            if (controlData == null)
                return false;
            // Either a true BoolValue or any nonzero Value checks the box, so a Value of 2 checks
            // it too; only false with 0 unchecks it.
            ControlFunctions.SetChecked((CheckBox)control, controlData.BoolValue || controlData.Value != 0);
            return true;
        }

        protected override string GetValue()
        {
            return ((CheckBox)control).Checked ? "1" : "0";
        }
    }
}
