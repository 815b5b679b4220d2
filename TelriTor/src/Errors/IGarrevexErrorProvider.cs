/*
 * Declares an error source: an ErrorHandler, a name, a device type, an Error list, a count and two
 * lists of integer links.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using TelriTor.Communication;

namespace TelriTor.Errors
{
    public interface IGarrevexErrorProvider
    {
        ErrorHandler ErrorHandler { get; }
        string Name { get; }
        string DeviceType { get; }

        List<Error> GetErrors();
        List<int> GetErrorLinks();
        List<int> GetResetErrorLinks();

        int ErrorCount { get; }
    }
}
