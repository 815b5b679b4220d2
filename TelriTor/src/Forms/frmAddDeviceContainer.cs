/*
 * Collects an interface unit's MAC address, IP address and device type, checks the two addresses
 * in btnOK_Click, then builds a NetworkDevice holding a new device of the chosen type and passes
 * it to frmTestNetworkDevice. OnLoad must run before OK is pressed, because it fills cmbType, and
 * btnOK_Click creates an instance of the Type selected there. The dialog closes with OK only when
 * the test dialog returns OK and reports the same MAC address. A failed check leaves the dialog
 * open with errorProvider1 marks, and a cancelled test cancels this dialog too. Callers may set
 * RegisteredTypes and ConnectionType before showing it and read NetworkDevice or Device
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Communication.Connections;
using TelriTor.Forms.TestNetworkDevice;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Manual entry of an interface unit (SNI) on the network: IP and MAC address and the unit's
    /// type. The unit is tested with frmTestNetworkDevice before OK is accepted.
    /// </summary>
    public partial class frmAddDeviceContainer : Form
    {
        private NetworkDevice networkDevice;
        public NetworkDevice NetworkDevice 
        { 
            get
            {
                return networkDevice;
            }
            set
            {
                networkDevice = value;
            }
        }

        /// <summary>
        /// Device types to choose from; the interface types (IDeviceContainer and INetworkDevice)
        /// among them are offered. Without it only the SNI is offered.
        /// </summary>
        public List<Type> RegisteredTypes { get; set; }

        /// <summary>
        /// Connection type the new unit is reached by, built from the IP address (e.g. TCPConnection).
        /// </summary>
        public Type ConnectionType { get; set; }

        /// <summary>
        /// The unit entered, once the dialog closed with OK.
        /// </summary>
        public GarrevexDevice Device
        {
            // Null until NetworkDevice is assigned, either by a caller or by btnOK_Click.
            // btnOK_Click assigns it before the test dialog runs, so it is also set when the
            // dialog then ends with Cancel.
            get { return networkDevice == null ? null : networkDevice.Device; }
        }

        public frmAddDeviceContainer()
        {
            InitializeComponent();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);

            // Items are Type objects, so DisplayMember "Name" makes the list show each Type.Name,
            // such as Sni.
            cmbType.DisplayMember = "Name";
            cmbType.Items.Clear();
            if (RegisteredTypes != null)
            {
                foreach (Type type in RegisteredTypes)
                {
                    // A type is offered only when it can be instantiated and implements both
                    // IDeviceContainer and INetworkDevice. btnOK_Click later casts the created
                    // instance to GarrevexDevice.
                    if (!type.IsAbstract && typeof(IDeviceContainer).IsAssignableFrom(type) && typeof(INetworkDevice).IsAssignableFrom(type))
                    {
                        cmbType.Items.Add(type);
                    }
                }
            }
            // When RegisteredTypes is null or holds no matching type, Sni is the single choice, so
            // cmbType.Items[0] below always exists.
            if (cmbType.Items.Count == 0)
            {
                cmbType.Items.Add(typeof(Sni));
            }
            // Sni is preferred when listed; otherwise the first matching type is selected, so
            // SelectedItem is never null by the time OK can be pressed.
            cmbType.SelectedItem = cmbType.Items.Contains(typeof(Sni)) ? typeof(Sni) : cmbType.Items[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool result = false;
            bool result1 = true;
            bool result2 = true;

            // Marks from an earlier attempt are removed so that only this attempt's errors show.
            errorProvider1.Clear();

            // Check MAC address
            string mac = mskTxtMacAddress.Text.Trim();

            // The box gets the upper-case text, but the checks below use mac as trimmed; the
            // character pattern accepts both cases anyway.
            mskTxtMacAddress.Text = mac.ToUpper();
            
            // 17 characters means six pairs and five separators, e.g. 00-20-4A-AB-08-C3.
            if (mac.Length != 17)
            {
                result1 = false;
                errorProvider1.SetError(mskTxtMacAddress, Interpreter.GetTranslation("txtMacLengthError"));
            }
            else
            {
                string stringPattern = @"[a-fA-F0-9:-]*";
                System.Text.RegularExpressions.Match validStringPattern = System.Text.RegularExpressions.Regex.Match(mac, stringPattern);

                // The pattern can match empty text, so the first match starts at index 0 and runs
                // up to the first disallowed character. It equals mac only when every character is
                // a hex digit, colon or dash; for 00-20-4G-AB-08-C3 the match is 00-20-4, which is
                // rejected.
                if (validStringPattern.Value.ToString() != mac)
                {
                    result1 = false;
                    errorProvider1.SetError(mskTxtMacAddress, Interpreter.GetTranslation("txtMacInvalidChars"));
                }
                else
                {
                        // Check the seperators, all must be the same dash or colon
                        if (mac[2] != mac[5])
                        {
                            result1 = false;
                        }
                        if (mac[5] != mac[8])
                        {
                            result1 = false;
                        }
                        if (mac[8] != mac[11])
                        {
                            result1 = false;
                        }
                        if (mac[11] != mac[14])
                        {
                            result1 = false;
                        }

                        // Positions 2, 5, 8, 11 and 14 are the separators. The four comparisons
                        // above require them to be equal, and this check requires the shared
                        // character to be ':' or '-'. So 00:20:4A:AB:08:C3 passes, while
                        // 00-20:4A-AB-08-C3 fails.
                        if (mac[2] != ':' && mac[2] != '-')
                        {
                            result1 = false;
                        }

                        if (!result1)
                        {
                            errorProvider1.SetError(mskTxtMacAddress, Interpreter.GetTranslation("txtMacSeperatorError"));
                        }
                }
            }

            // result1 is false whenever the length check failed, so mac[2] is only read on a
            // 17-character string. Colon form becomes dash form, e.g. 00:20:4A:AB:08:C3 becomes
            // 00-20-4A-AB-08-C3, which is the form stored and compared below.
            if (result1 && mac[2]== ':')
            {
                mac = mac.Replace(':', '-');
            }

            // Check IP address
            string ip = txtBoxIpAddress.Text.Trim();
            string ipStringPattern = @"[0-9.]*";
            System.Text.RegularExpressions.Match ipValidStringPattern = System.Text.RegularExpressions.Regex.Match(ip, ipStringPattern);

            // The same prefix-match test as for the MAC address, with only digits and dots
            // allowed, so 192.168.1.x is rejected here.
            if (ipValidStringPattern.Value.ToString() != ip)
            {
                result2 = false;
                errorProvider1.SetError(txtBoxIpAddress, Interpreter.GetTranslation("txtIpAddressInvalidChars"));
            }
            else
            {
                // Check number of dotted.
                string[] ips = ip.Split('.');
                // Exactly four dot-separated parts are required; 192.168.1 gives three.
                if (ips.Length != 4){
                    result2 = false;
                    errorProvider1.SetError(txtBoxIpAddress, Interpreter.GetTranslation("txtIpAddressInvalid"));
                }
                else
                {
                    // Check the values of the seperated ips
                    foreach (string ipPart in ips)
                    {
                        try
                        {
                            int ipPartInt = int.Parse(ipPart);

                            if (ipPartInt < 0 || ipPartInt > 255)
                            {
                                errorProvider1.SetError(txtBoxIpAddress, Interpreter.GetTranslation("txtIpAddressInvalid"));
                                result2 = false;
                                break;
                            }
                        }
                        catch
                        {
                            errorProvider1.SetError(txtBoxIpAddress, Interpreter.GetTranslation("txtIpAddressInvalid"));
                            result2 = false;
                            break;
                        }
                    }
                }
            }

            result = (result1 == false || result2 == false) ? false : true;

            if (result)
            {
                NetworkDevice = new NetworkDevice();

                NetworkDevice.IpAddress = ip;
                NetworkDevice.MacAddress = mac.ToUpper();

                // The selected Type is created through its parameterless constructor and cast to
                // GarrevexDevice.
                GarrevexDevice device = (GarrevexDevice)Activator.CreateInstance((Type)cmbType.SelectedItem);
                if (device is Sni)
                {
                    ((Sni)device).Xport = NetworkDevice.Xport;
                }
                if (ConnectionType != null)
                {
                    // ConnectionType is created through a constructor that takes the IP string as
                    // its single argument.
                    device.Connection = (Connection)Activator.CreateInstance(ConnectionType, ip);
                }
                NetworkDevice.Device = device;
                NetworkDevice.Device.DeviceNr = 800;

                frmTestNetworkDevice frmTest = new frmTestNetworkDevice();
                frmTest.NetworkDevice = NetworkDevice;

                frmTest.StartPosition = FormStartPosition.CenterParent;
                frmTest.Icon = this.Icon;

                // The test dialog works on the same NetworkDevice instance that was built above.
                if (frmTest.ShowDialog() == DialogResult.OK)
                {
                    // mac is already in upper-case dash form, so an entry of 00:20:4a:ab:08:c3
                    // matches a unit reporting 00-20-4A-AB-08-C3. On a mismatch DialogResult is
                    // not set, and the form stays open.
                    if (frmTest.NetworkDevice.MacAddress == mac.ToUpper())
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        errorProvider1.SetError(mskTxtMacAddress, Interpreter.GetTranslation("txtMacAddressesDontMatch"));
                    }
                }
                else
                {
                    // Either close this form with a DialogResult.Cancel or not at all.
                    DialogResult = DialogResult.Cancel;
                }
            }
        }
   
    }
}
