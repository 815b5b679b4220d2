using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.Standard
{
    /// <summary>
    /// Configured network settings of a network device next to the ones it uses, and its MAC
    /// address, bound to the device's network links.
    /// </summary>
    public partial class tabPageNetworkSettings : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; the links are tagged in Open.
        /// </summary>
        public tabPageNetworkSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tags each control with the name of the device's link; rows without a link are hidden.
        /// </summary>
        public override void Open()
        {
            GarrevexNetworkDevice d = SelectedDevice as GarrevexNetworkDevice;
            if (d != null)
            {
                setLinkTag(txtBoxIpAddress, txtIpAddress, d.LinkConfigIP, false);
                setLinkTag(txtBoxSubnet, txtSubnet, d.LinkSubnet, false);
                setLinkTag(txtBoxGateway, txtGateway, d.LinkGateway, false);
                setLinkTag(txtBoxDnsServer, txtDnsServer, d.LinkDNS, false);
                setLinkTag(txtBoxNtpServer, txtNtpServer, d.LinkNTP, false);
                setLinkTag(lblCurrentIpAddress, txtCurrentIpAddress, d.LinkCurrentIP, true);
                setLinkTag(lblCurrentSubnet, txtCurrentSubnet, d.LinkCurrentSubnet, true);
                setLinkTag(lblCurrentGateway, txtCurrentGateway, d.LinkCurrentGateway, true);
                setLinkTag(lblCurrentDnsServer, txtCurrentDnsServer, d.LinkCurrentDNS, true);
                setLinkTag(lblCurrentNtpServer, txtCurrentNtpServer, d.LinkCurrentNTP, true);
                setLinkTag(lblMacAddress, txtMacAddress, d.LinkMAC, true);
            }
            base.Open();
        }

        private void setLinkTag(Control c, Control caption, int link, bool status)
        {
            string name = link != 0 ? SelectedDevice.GetLinkName(link) : null;
            bool present = !string.IsNullOrEmpty(name) && name.StartsWith("LINK_");
            if (present && status)
                name = "STATUS_" + name.Substring(5);
            c.SetTag(present ? name : null, true);
            c.SetVisible(present, true);
            caption.SetVisible(present, true);
        }
    }
}
