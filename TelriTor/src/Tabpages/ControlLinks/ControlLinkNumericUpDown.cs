using System;
using System.Globalization;
using System.Windows.Forms;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.ControlLinks
{
    /// <summary>
    /// Links a NumericUpDown: it shows the value within its range; written as a number with the
    /// control's decimal places.
    /// </summary>
    public class ControlLinkNumericUpDown : ControlLink
    {
        public static new Type ControlType
        {
            get { return typeof(NumericUpDown); }
        }

        public ControlLinkNumericUpDown(Control c, GarrevexDevice selectedDevice)
        {
            control = c;
            this.selectedDevice = selectedDevice;
        }

        protected override void ResetValue()
        {
            ControlFunctions.SetText(control, "");
        }

        protected override bool SetValue(ControlData controlData)
        {
            if (controlData == null)
                return false;
            NumericUpDown nud = (NumericUpDown)control;
            decimal value;
            string text = (controlData.StringValue ?? "").Trim();
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value)
                && !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                value = controlData.Value;
            }
            value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, value));
            nud.Value = value;
            // Text was emptied by ResetValue; show the value again even when it did not change.
            nud.Text = value.ToString("F" + nud.DecimalPlaces, CultureInfo.CurrentCulture);
            return true;
        }

        protected override string GetValue()
        {
            NumericUpDown nud = (NumericUpDown)control;
            return Math.Round(nud.Value, nud.DecimalPlaces).ToString("F" + nud.DecimalPlaces, CultureInfo.InvariantCulture);
        }
    }
}
