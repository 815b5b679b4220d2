using System.Collections.Generic;

namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// Interface for a device holding phone numbers
    /// </summary>
    public interface IPhoneNumberContainer
    {
        /// <summary>
        /// Get the link to write the phone number to
        /// </summary>
        /// <param name="index">Index of the phone number</param>
        /// <returns></returns>
        int SetPhoneNumberLink(int index);

        /// <summary>
        /// Get the link to read the phone number from
        /// </summary>
        /// <param name="index">Index of the phone number</param>
        /// <returns></returns>
        int GetPhoneNumberLink(int index);

        /// <summary>
        /// Overloads either take one flat index or an input number plus a sub number.
        /// </summary>
        PhoneNumber GetPhoneNumber(int index);
        PhoneNumber GetPhoneNumber(int inputNr, int subNr);
        /// <summary>
        /// Returns every phone number that belongs to a single input.
        /// </summary>
        List<PhoneNumber> GetPhoneNumbers(int inputNr);
    }
}
