/*
 * Edits the IPv4 settings of one device in one of two ways, chosen by which property the caller
 * set. SelectedGarrevexNetworkDevice is preferred, otherwise SelectedNetworkDevice's Xport is
 * used, and with neither the OK button is disabled. btnOK_Click validates all four boxes, sets
 * busy, disables the buttons and starts the change. The result arrives later, either through the
 * setNetworkSettingsDone callback or from a ThreadManager thread, and both paths end in done. done
 * moves to the UI thread, clears busy and closes with OK on success. While busy, FormClosing
 * refuses every close.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Sets IP address, subnet, gateway and DNS of an SNI (through its Xport, by MAC address) or
    /// of a network device (through its SetNetworkSettings).
    /// </summary>
    public partial class frmChangeNetworkSettings : Form
    {
        /// <summary>
        /// True from the start of a change until done runs.
        /// </summary>
        private bool busy;

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmChangeNetworkSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An SNI reached through its Xport.
        /// </summary>
        public NetworkDevice SelectedNetworkDevice { get; set; }

        /// <summary>
        /// A network device (XB3).
        /// </summary>
        public GarrevexNetworkDevice SelectedGarrevexNetworkDevice { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            Interpreter.TranslateSubControls(this, this);

            if (SelectedGarrevexNetworkDevice != null)
            {
                txtBoxIp.Text = SelectedGarrevexNetworkDevice.IpAddress;
                // The device keeps these as IPAddress values, and a null one shows as an empty
                // box.
                txtBoxSubnet.Text = addressText(SelectedGarrevexNetworkDevice.Subnet);
                txtBoxGateway.Text = addressText(SelectedGarrevexNetworkDevice.Gateway);
                txtBoxDns.Text = addressText(SelectedGarrevexNetworkDevice.DnsServer);
            }
            else if (SelectedNetworkDevice != null && SelectedNetworkDevice.Xport != null)
            {
                txtBoxIp.Text = SelectedNetworkDevice.Xport.IpAddress;
                txtBoxSubnet.Text = SelectedNetworkDevice.Xport.Subnet;
                txtBoxGateway.Text = SelectedNetworkDevice.Xport.Gateway;
                txtBoxDns.Text = SelectedNetworkDevice.Xport.DnsServer;
            }
            else
            {
                // Nothing to change, so the dialog can only be cancelled.
                btnOK.Enabled = false;
            }

            base.OnLoad(e);
        }

        private static string addressText(IPAddress address)
        {
            return address == null ? "" : address.ToString();
        }

        /// <summary>
        /// True when the box holds an IPv4 address; an empty box is allowed only when optional.
        /// </summary>
        private bool checkAddress(TextBox box, bool optional)
        {
            string text = box.Text.Trim();
            IPAddress address;
            if ((optional && text == "") || (IPAddress.TryParse(text, out address) && text.Split('.').Length == 4))
            {
                return true;
            }
            errorProvider1.SetError(box, Interpreter.GetTranslation("txtIpAddressInvalid"));
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (busy)
            {
                return;
            }

            errorProvider1.Clear();
            // &= instead of && checks every box, so each wrong box gets its own error marker.
            bool ok = checkAddress(txtBoxIp, false);
            ok &= checkAddress(txtBoxSubnet, false);
            ok &= checkAddress(txtBoxGateway, true);
            ok &= checkAddress(txtBoxDns, true);
            if (!ok)
            {
                return;
            }

            // Set before anything starts, so FormClosing blocks a close from the first moment a
            // result can arrive.
            busy = true;
            btnOK.Enabled = false;
            btnCancel.Enabled = false;
            lblStatus.Text = Interpreter.GetTranslation("txtBusy");

            string ip = txtBoxIp.Text.Trim();
            string subnet = txtBoxSubnet.Text.Trim();
            string gateway = txtBoxGateway.Text.Trim();
            string dns = txtBoxDns.Text.Trim();

            if (SelectedGarrevexNetworkDevice != null)
            {
                // An empty gateway or DNS is left as the device has it.
                if (!SelectedGarrevexNetworkDevice.SetNetworkSettings(ip, subnet, gateway == "" ? null : gateway, dns == "" ? null : dns, setNetworkSettingsDone))
                {
                    // A false return ends the attempt at once as a failure.
                    done(false);
                }
            }
            else
            {
                // Values are read on the UI thread before the worker starts. On this path an empty
                // gateway or DNS goes on as "" rather than null.
                string mac = SelectedNetworkDevice.Xport.MacAddress;
                // The worker passes the Xport call's result to done, which moves back to the UI
                // thread.
                ThreadManager.Start(new ThreadStart(delegate { done(Xport.SetNetworkSettings(mac, ip, subnet, gateway, dns)); }), "frmChangeNetworkSettings.SetNetworkSettings");
            }
        }

        private void setNetworkSettingsDone(SetNetworkSettingsArgs args)
        {
            // Statuses other than DONE and ERROR are ignored, and the form stays busy until one of
            // these two arrives.
            if (args.Status == SetNetworkSettingsArgs.enmStatus.DONE)
            {
                done(true);
            }
            else if (args.Status == SetNetworkSettingsArgs.enmStatus.ERROR)
            {
                done(false);
            }
        }

        /// <summary>
        /// Ends the change: closes with OK on success, otherwise shows the error and stays open.
        /// May be called from any thread.
        /// </summary>
        private void done(bool success)
        {
            // When called from a worker thread or callback, it re-posts itself to the UI thread
            // with the same result.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<bool>(done), success);
                return;
            }

            // Cleared before DialogResult is set, otherwise FormClosing would cancel the close.
            busy = false;
            btnOK.Enabled = true;
            btnCancel.Enabled = true;
            if (success)
            {
                lblStatus.Text = Interpreter.GetTranslation("txtDone");
                DialogResult = DialogResult.OK;
            }
            else
            {
                lblStatus.Text = Interpreter.GetTranslation("txtFailed");
            }
        }

        private void frmChangeNetworkSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unlike frmChangeDeviceNr, every close reason is refused while busy.
            if (busy)
            {
                e.Cancel = true;
            }
        }
    }
}
