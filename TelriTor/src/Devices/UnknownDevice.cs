using System;
using static TelriTor.Tabpages.TabDefinition;
using System.Xml.Serialization;
using TelriTor.Tabpages.Standard;
using TelriTor.Tabpages;
using System.Collections.Generic;

namespace TelriTor.Devices
{
    /// <summary>   The unknown device is used when no device is connected. </summary>
    public class UnknownDevice : GarrevexDevice
    {
        /// <summary>   Gets the identifier of the device. </summary>
        /// <value> The identifier of the device. </value>
        public override Int32 DeviceId { get { return deviceId; } }
        /// <summary>   Gets the garrevex name of the device. </summary>
        /// <value> The garrevex name. </value>
        public static String GarrevexName { get { return "UnknownDevice"; } }

        /// <summary>   Gets type of the device. </summary>
        /// <value> The type of the device. </value>
        public override String DeviceType { get { return Translation.Interpreter.GetTranslation("txtUnknownDevice"); } }
        /// <summary>   Gets name of the device type. </summary>
        /// <value> Name of the device type. </value>
        public override String DeviceTypeName { get { return "UNKNOWN_DEVICE"; } }

        /// <summary>   Gets the name of the link device nr. </summary>
        /// <value> Name of the link device nr. </value>
        [XmlIgnore]
        public override String LinkNameGetDeviceNr { get { return String.Empty; } }

        /// <summary>   Gets the name of the link serial nr. </summary>
        /// <value> Name of the link serial nr. </value>
        [XmlIgnore]
        public override string LinkNameGetSerialNr { get { return String.Empty; } }

        /// <summary>   Gets the name of the link name. </summary>
        /// <value> Name of the link. </value>
        [XmlIgnore]
        public override string LinkNameGetName { get { return String.Empty; } }

        /// <summary>   Gets the name of the link can bus speed. </summary>
        /// <value> Name of the link can bus. </value>
        [XmlIgnore]
        public override string LinkNameCanBusSpeed { get { return String.Empty; } }

        /// <summary>   Gets the name of the link debug level. </summary>
        /// <value> Name of the link debug. </value>
        [XmlIgnore]
        public override string LinkNameDebugLevel { get { return String.Empty; } }

        /// <summary>   Gets the tab pages. </summary>
        /// <returns>   The tab pages. </returns>
        public override List<TabDef> GetTabPages()
        {
            // Only a device info tab is offered, at login level 1.
            return new List<TabDef> { new TabDef(0, typeof(tabPageDeviceInfo), Login.enmLoginLevel.LEVEL1), };
        }

        /// <summary>   Equals. </summary>
        /// <param name="obj">  The object to compare with the current object.</param>
        /// <returns>   true if the specified object  is equal to the current object; otherwise, false. </returns>
        public override bool Equals(object obj)
        {
            // Two unknown devices are equal only when Connection, DeviceNr and SerialNr all match.
            // Any other object type compares as unequal.
            if (obj is UnknownDevice)
            {
                UnknownDevice bd = (UnknownDevice)obj;
                // Connection is compared with ==, so if it is a reference type this is reference
                // equality unless that type overloads the operator.
                if (bd.Connection == this.Connection)
                    if (bd.DeviceNr == this.DeviceNr)
                        if (bd.SerialNr == this.SerialNr)
                            return true;
                        else
                            return false;
                    else
                        return false;
                else
                    return false;
            }
            return false;
        }

        /// <summary>   Returns a hash code for this object. </summary>
        /// <returns>   A hash code for this object. </returns>
        public override int GetHashCode()
        {
            // The hash comes from the base class rather than from the fields compared in Equals.
            // Two devices that are equal here may therefore get different hash codes in hashed
            // collections.
            return base.GetHashCode();
        }

        /// <summary>   Resets the device to factory. </summary>
        /// <param name="resetType">    The reset type. </param>
        public override void ResetToFactory(enmFactoryResetType resetType)
        {
            //not possible to reset
        }

    }
}
