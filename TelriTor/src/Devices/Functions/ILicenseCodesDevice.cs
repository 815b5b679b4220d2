using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Tools.Types;
using TelriTor.Data;
using TelriTor.Errors;
using TelriTor.Communication.Connections;
using TelriTor.Database;

namespace TelriTor.Devices.Functions
{
	/// <summary>
	/// Raised after the code list of a device has been refreshed.
	/// </summary>
	public delegate void ILicenseCodeDelegate(ILicenseCodesDevice device);
    /// <summary>
    /// The index gives the slot that was written by SetDeviceCode.
    /// </summary>
    public delegate void ILicenseCodeSetDelegate(ILicenseCodesDevice device, int index);

	/// <summary>
	/// Class to read the license code list from the HDC-net unit
	/// </summary>
	public interface ILicenseCodesDevice
	{
        event ILicenseCodeDelegate LicenseCodesChanged;
	    event ILicenseCodeSetDelegate LicenseCodeSet;

		/// <summary>
		/// List of license codes from the unit
		/// </summary>
	    List<License.Code> LicenseCodes { get; }

	    /// <summary>
	    /// Test if a license code is present
	    /// </summary>
	    /// <param name="code">Code to check for presence</param>
	    /// <returns>True if license code is present in the device</returns>
	    bool LicenseCodePresent(License.Code code);

        /// <summary>
        /// Direct indication if the code alive routine should be triggered
        /// </summary>
        bool Alive { get; }

	    /// <summary>
        /// Start a code refresh sequence
        /// </summary>
        void GetLicenseCodes();

        /// <summary>
        /// Get the name of the license code
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
	    string GetLicenseCodeLinkName(int index);

        /// <summary>
        /// Codes that may be written to the device, as opposed to the codes already present on it.
        /// </summary>
        List<License.Code> AvailableCodes { get; }

        /// <summary>
        /// confirmCode has to match what the device expects before the code at this index is
        /// replaced. Success is reported through LicenseCodeSet.
        /// </summary>
        void SetDeviceCode(int index, int confirmCode, License.Code newCode);
	}
}
