using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Tools.Types;
using TelriTor.Devices.Functions;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Tools.LogCollector;
using TelriTor.Devices.Functions.DeviceInformation;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Devices.ScankeyPart.Exceptions;
using TelriTor.Data;
using TelriTor.Errors;
using TelriTor.Communication.Connections;
using TelriTor.Database;
using TelriTor.Devices.Tools;

namespace TelriTor.Database
{
    /// <summary>
    /// Handler that receives the DatabaseObject the event is about.
    /// </summary>
    public delegate void DatabaseObjectDelage(DatabaseObject dbObj);
}
