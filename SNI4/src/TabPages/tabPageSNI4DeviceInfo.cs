/*
 * Refreshes the device-info labels on each timer tick: when the selected device is an SNI4, its
 * number, type, serial, software version, connection, MAC and local IP replace the labels' text.
 */
using System.Windows.Forms;

namespace SNI4.TabPages
{
    public partial class tabPageSNI4DeviceInfo : TelriTor.Tabpages.GarrevexUserControl
    {
        public tabPageSNI4DeviceInfo()
        {

            InitializeComponent();
        }

        public override void TimerTick()
        {
            base.TimerTick();

            // Any other device type, or none, leaves the labels unchanged, so they keep the
            // designer's "-" or the last SNI4's values.
            if (SelectedDevice is Device.SNI4)
            {
                Device.SNI4 dev = (Device.SNI4)SelectedDevice;
                this.lblDeviceNr.Text = dev.DeviceNr.ToString();
                this.lblDeviceType.Text = dev.DeviceType;
                this.lblSerialNr.Text = dev.GetSerialNr();
                this.lblSoftwareVersion.Text = dev.GetSoftwareVersion();
                this.lblConnectedVia.Text = dev.Connection.ToString();
                this.lblMacAddress.Text = dev.GetMacAddress();
                this.lblLocalIp.Text = dev.GetLocalIpAddress();
            }
        }
    }
}
