/*
 * Shows a device value as a Label's text through the overrides of ControlLink, and gives back the
 * shown text as the value.
 */
using System;
using System.Windows.Forms;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.ControlLinks
{
    /// <summary>
    /// Links a Label: it shows a status value, or with a "UNIT_…" tag the unit of a value.
    /// </summary>
    public class ControlLinkLabel : ControlLink
    {
        public static new Type ControlType
        {
            get { return typeof(Label); }
        }

        public ControlLinkLabel(Control c, GarrevexDevice selectedDevice)
        {
            control = c;
            this.selectedDevice = selectedDevice;
        }

        protected override void ResetValue()
        {
            // A UNIT label keeps its text on reset; every other label shows "-" until a value
            // arrives.
            if (type != enmType.UNIT)
                ControlFunctions.SetText(control, "-");
        }

        protected override bool SetValue(ControlData controlData)
        {
            if (controlData == null)
                return false;
            // A null StringValue shows as an empty text rather than "-".
            ControlFunctions.SetText(control, controlData.StringValue ?? "");
            return true;
        }

        protected override string GetValue()
        {
            return control.Text;
        }
    }
}
