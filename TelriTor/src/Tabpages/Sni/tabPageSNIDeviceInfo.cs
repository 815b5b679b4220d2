/*
 * Shows status for an SNI device on a tab page: it asks the device for its CAN and LAN load, shows
 * the replies as percentages and progress bars, and on each timer tick refreshes the subnet
 * warning, the binding of the MAC label and the connected IP. Open must run before TimerTick does
 * any work, since it caches the device in selectedSni. Incoming messages reach ProcessMessage,
 * which handles the load reply itself and passes every other link to the base class.
 */
using System.Windows.Forms;

using TelriTor.Devices;
using TelriTor.Tabpages;
using TelriTor.Communication;
using TelriTor.Communication.Connections;

using TelriTor.Tools.Types;
using TelriTor.Tools.Controls;
using TelriTor.Communication.Commands;
using TelriTor.Translation;


namespace TelriTor.Tabpages.Sni
{
    public partial class tabPageSNIDeviceInfo : GarrevexUserControl
    {
        /// <summary>
        /// Set only by Open, and only when the selected device is an Sni; TimerTick skips its work
        /// while this is null.
        /// </summary>
        private Devices.Sni selectedSni = null;

        public tabPageSNIDeviceInfo()
        {
            InitializeComponent();
        }


        public override void RequestStatus()
        {
            base.RequestStatus();            

            // Asks for the network load; the reply is handled in ProcessMessage under the same
            // link value.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)LinkMessageSNIControl.ACT_XPORTCANLAN_REQUEST_NETWORK_LOAD));
        }

        public override void Open()
        {
            base.Open();

            if (SelectedDevice is Devices.Sni)
            {
                selectedSni = (Devices.Sni)SelectedDevice;
            }

        
            ControlFunctions.SetText(lblDeviceType, selectedSni.DeviceType);                    
            ControlFunctions.SetText(lblMACAddress, selectedSni.MacAddress);
            
        }

        public override void UpdateUI()
        {
            base.UpdateUI();

            // Both bars start at zero until a load reply arrives.
            ControlFunctions.SetProgress(pbarSNICanLoad, 0);
            ControlFunctions.SetProgress(pbarSNILanLoad, 0);                
        }

        public override void TimerTick()
        {
            base.TimerTick();           

            if (selectedSni != null)
            {               
                // If the SNI is not in the same subnet
                if(selectedSni.IpAddress != "")
                {
                    if(!selectedSni.InSameSubnet)
                    {
                        ControlFunctions.SetVisible(txtNoteNotInSameSubnet, true);
                    } 
                    else
                    {
                        ControlFunctions.SetVisible(txtNoteNotInSameSubnet, false);
                    }
                }

            
                // The current Block value is kept in b and written back at the end of the tick, so
                // the earlier setting survives.
                bool b = ControlFunctions.Block;
                ControlFunctions.Block = true;


                // A main version of zero is skipped, so the label's tag is left as it is.
                if (selectedSni.SoftwareVersion.MainVersion > 0)
                {
                    // Below 3.1a the label uses the plain "STATUS" tag; from 3.1a on it uses the
                    // XPORTGETMAC status tag. Comparing against the current tag means the tag is
                    // set and the control updated only when the version side changes, not on every
                    // tick.
                    if (selectedSni.SoftwareVersion < new SoftwareVersion(3, 1, 'a'))
                    {                       
                        if (((string)lblMACAddress.Tag) != "STATUS") // <- Only once
                        {
                            ControlFunctions.SetTag(lblMACAddress, "STATUS");
                            ControlManager.UpdateControl(lblMACAddress);
                        }
                    }
                    else
                    {
                        if (((string)lblMACAddress.Tag) != "STATUS_SNICONTROLACT_XPORTGETMAC") // <- Only once
                        {
                            ControlFunctions.SetTag(lblMACAddress, "STATUS_SNICONTROLACT_XPORTGETMAC");                           
                            ControlManager.UpdateControl(lblMACAddress);
                        }
                    }
                }

                // Only a TCP connection has an IP to show; any other connection shows the
                // translated not-connected text.
                if(selectedSni.Connection is TCPConnection) {
                    ControlFunctions.SetText(lblConnectedIp, selectedSni.Xport.IpAddress);
                } else {
                    ControlFunctions.SetText(lblConnectedIp, Interpreter.GetTranslation("txtNotConnectedViaIP"));
                }

                ControlFunctions.Block = b;
            }
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {
            try
            {
                if (SelectedDevice is Devices.Sni)
                {
                    Devices.Sni device = (Devices.Sni)SelectedDevice;
                    
                    // For devices older than v3.0a the MAC label is rewritten from the cached
                    // address on every message this page handles.
                    if (SelectedDevice.SoftwareVersion < new SoftwareVersion("v3.0a"))
                    {
                        ControlFunctions.SetText(lblMACAddress, device.MacAddress);
                    }

                    switch (message.Link)
                    {                         
                        case (int)LinkMessageSNIControl.ACT_XPORTCANLAN_REQUEST_NETWORK_LOAD: {
                            if (message.Data != null) {
                                // Only a six-byte reply is used; bytes 4 and 5 hold the CAN and
                                // LAN load. Null or other lengths are ignored, but the message
                                // still counts as handled.
                                if (message.Data.Length == 6) 
                                {
                                    int canLoad = message.Data[4];
                                    int lanLoad = message.Data[5];

                                    // Each load is capped at 100, so a byte of 150 shows as "100%"
                                    // with a full bar.
                                    if (canLoad > 100) {
                                        canLoad = 100;
                                    }

                                    if (lanLoad > 100) {
                                        lanLoad = 100;
                                    }

                                    ControlFunctions.SetText(lblSNICanLoad, canLoad.ToString() + "%");
                                    ControlFunctions.SetText(lblSNILanLoad, lanLoad.ToString() + "%");

                                    ControlFunctions.SetProgress(pbarSNICanLoad, canLoad);
                                    ControlFunctions.SetProgress(pbarSNILanLoad, lanLoad);
                                }
                            }
                            break;
                        }
                        default:
                        {
                            return base.ProcessMessage(message);
                        }
                    }

                    return true;
                }

                // A message for a device that is not an Sni is reported as unhandled.
                return false;
            }
            catch
            {
                // Any exception while handling the message is swallowed and reported as unhandled.
                return false;
            }
           
        }
    }
}
