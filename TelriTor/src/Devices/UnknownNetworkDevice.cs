/*
 * Stands in for a network device whose type is not recognised, giving neutral values for every
 * member the network device base class requires. Its link name properties return empty strings and
 * its numeric link properties return 0. Only the device info tab is offered, at login level 1. Two
 * instances are equal when their connection, device number and serial number all match.
 */
using System;
using System.Collections.Generic;
using TelriTor.Devices;
using System.Xml.Serialization;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Tabpages.Standard;
using TelriTor.Login;
using TelriTor.Translation;
namespace TelriTor.Devices
{
    public class UnknownNetworkDevice : GarrevexNetworkDevice, TelriTor.Devices.Functions.INetworkDevice
    {
        public override int DeviceId
        {
            get { return deviceId; }
        }

        /// <summary>
        /// Static, so it can be read without an instance; unlike DeviceType, it is a fixed
        /// identifier and not translated.
        /// </summary>
        public static string GarrevexName
        {
            get { return "UnknownDevice";  }
        }

        public override string DeviceType
        {
            // Looked up through Interpreter with the key txtUnknownDevice, so the text follows the
            // current translation.
            get { return Interpreter.GetTranslation("txtUnknownDevice"); }
        }

        public override string DeviceTypeName
        {
            // Fixed uppercase type identifier, independent of the translation.
            get { return "UNKNOWN_DEVICE"; }
        }

        /// <summary>
        /// Each link name here is empty, and XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetDeviceNr { get { return ""; } }

        [XmlIgnore]
        public override string LinkNameGetSerialNr { get { return ""; } }

        [XmlIgnore]
        public override string LinkNameGetName { get { return ""; } }

        [XmlIgnore]
        public override string LinkNameCanBusSpeed { get { return ""; } }

        [XmlIgnore]
        public override string LinkNameDebugLevel { get { return ""; } }



        /// <summary>
        /// Each UInt16 link value in this class returns 0.
        /// </summary>
        [XmlIgnore]
        public override UInt16 LinkConfigIP
        {
            get { return 0; }
        }

        [XmlIgnore]
        public override UInt16 LinkCurrentDNS
        {
            get { return 0; }
        }

        [XmlIgnore]
        public override UInt16 LinkCurrentGateway
        {
            get { return 0; }
        }

        [XmlIgnore]
        public override UInt16 LinkCurrentIP
        {
            get { return 0; }
        }

        [XmlIgnore]
        public override UInt16 LinkSubnet
        {
            get { return 0; }
        }

        [XmlIgnore]
        public override UInt16 LinkCurrentSubnet
        {
            get 
            {
                return 0;
            }
        }

        public override UInt16 LinkDNS
        {
            get
            {
                return 0;
            }
        }
        [XmlIgnore]
        public override UInt16 LinkGateway
        {
            get
            {
                return 0;
            }
        }

        [XmlIgnore]
        public override UInt16 LinkMAC
        {
            get
            {
                return 0;
            }
        }
               
        /// <summary>
        /// Definition der anzuzegienden Tabpages
        /// </summary>
        public override List<TabDef> GetTabPages()
        {
            // Single entry: tab index 0, page type tabPageDeviceInfo, shown from LEVEL1 on.
            List<TabDef> tabPages = new List<TabDef>()
            { 
                new TabDef(0, typeof(tabPageDeviceInfo),enmLoginLevel.LEVEL1),

            };
            return tabPages;
        }

        public override bool Equals(object obj)
        {
            // Any other type, and null, fails the type test and yields false.
            if (obj is UnknownNetworkDevice)
            {
                UnknownNetworkDevice otherBoard = (UnknownNetworkDevice)obj;

                // Checked in order of connection, device number, then serial number; the first
                // mismatch returns false.
                if (otherBoard.Connection != Connection) return false;

                if (otherBoard.DeviceNr != DeviceNr) return false;

                if (otherBoard.SerialNr != SerialNr) return false;                

                return true;
            }
            return false;
         }

        public override int GetHashCode()
        {
 	         return base.GetHashCode();
        }

        public override void ResetToFactory(enmFactoryResetType resetType)
        {
           
        }
    }
}
