using System.Windows.Forms;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.General
{
    /// <summary>
    /// Name, number, serial number, type, software version, CAN bus speed and debug level of a
    /// device. The bound controls get the device's own link names when the page opens.
    /// </summary>
    public partial class tabPageGeneral : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; the link tags are set in Open.
        /// </summary>
        public tabPageGeneral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tags the controls with the link names of the selected device; a row whose link the
        /// device does not name is hidden. The software version is asked for when not known.
        /// </summary>
        public override void Open()
        {
            bool block = ControlFunctions.Block;
            ControlFunctions.Block = true;
            setLinkTag(txtBoxName, txtName, SelectedDevice.LinkNameGetName, false);
            setLinkTag(lblDeviceNr, txtDeviceNr, SelectedDevice.LinkNameGetDeviceNr, true);
            setLinkTag(lblSerialNr, txtSerialNr, SelectedDevice.LinkNameGetSerialNr, true);
            setLinkTag(cmbCanBusSpeed, txtCanBusSpeed, SelectedDevice.LinkNameCanBusSpeed, false);
            setLinkTag(txtBoxDebugLevel, txtDebugLevel, SelectedDevice.LinkNameDebugLevel, false);
            ControlFunctions.Block = block;
            if (!SelectedDevice.SoftwareVersionReceived)
                SelectedDevice.GetSoftwareVersion();
            base.Open();
        }

        /// <summary>
        /// Type and software version come from the device object itself.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            if (SelectedDevice != null)
            {
                lblDeviceType.SetText(SelectedDevice.DeviceType);
                lblSoftwareVersion.SetText(SelectedDevice.SoftwareVersion.ToString());
            }
        }

        /// <summary>
        /// A status label gets "STATUS_" in place of the "LINK_" of the link name.
        /// </summary>
        private void setLinkTag(Control c, Control caption, string linkName, bool status)
        {
            bool present = !string.IsNullOrEmpty(linkName);
            if (present && status && linkName.StartsWith("LINK_"))
                linkName = "STATUS_" + linkName.Substring(5);
            c.SetTag(present ? linkName : null);
            c.SetVisible(present);
            caption.SetVisible(present);
        }
    }
}
