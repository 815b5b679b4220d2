using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.Standard
{
    /// <summary>
    /// Identity of a device the program has no pages for: type, ID, number, serial number and
    /// software version, and for a network device its IP and MAC address.
    /// </summary>
    public partial class tabPageDeviceInfo : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page.
        /// </summary>
        public tabPageDeviceInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the device for its version (and serial number) when they are not known.
        /// </summary>
        public override void Open()
        {
            if (!SelectedDevice.SoftwareVersionReceived)
                SelectedDevice.GetSoftwareVersion();
            base.Open();
        }

        /// <summary>
        /// Shows what the device object knows of itself (filled in from the device's replies).
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            GarrevexDevice d = SelectedDevice;
            if (d == null)
                return;
            lblDeviceType.SetText(d.DeviceType);
            lblDeviceId.SetText("0x" + d.DeviceId.ToString("X4"));
            lblDeviceNr.SetText(d.DeviceNr.ToString());
            lblSerialNr.SetText(d.SerialNr < 0 ? "-" : d.SerialNr.ToString());
            lblSoftwareVersion.SetText(d.SoftwareVersion.ToString());
            GarrevexNetworkDevice nd = d as GarrevexNetworkDevice;
            txtIpAddress.SetVisible(nd != null);
            lblIpAddress.SetVisible(nd != null);
            txtMacAddress.SetVisible(nd != null);
            lblMacAddress.SetVisible(nd != null);
            if (nd != null)
            {
                lblIpAddress.SetText(nd.IpAddress);
                lblMacAddress.SetText(nd.MacAddress);
            }
        }
    }
}
