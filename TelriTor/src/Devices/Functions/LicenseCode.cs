using TelriTor.Translation;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Lizenzcode eines Geräts.
    /// </summary>
    public class LicenseCode
    {
        /// <summary>
        /// Liefert den Lizenzcode.
        /// </summary>
        public License.Code Code
        {
            get;
            private set;
        }
        /// <summary>
        /// Liefert den Programmierschlüssel der geschrieben werden muss
        /// um den Lizenzcode im Gerät auszuwählen.
        /// </summary>
        public int WriteCode
        {
            get;
            private set;
        }

        /// <summary>
        /// Liefert den Namen des Lizenzcodes.
        /// </summary>
        public string Name
        {
            get
            {
                // Each known code maps to a translation key. Any other value, including codes not
                // listed here, shows the no-licence text.
                switch (Code)
                {
                    case License.Code.LogLicense: return Interpreter.GetTranslation("txtLogLicense");
                    // The multi user licence uses the key txtMultipleConnection4, not a key named
                    // after the licence.
                    case License.Code.MultiUserLicense: return Interpreter.GetTranslation("txtMultipleConnection4");
                    case License.Code.AppLicense: return Interpreter.GetTranslation("txtAppLicense");
                    case License.Code.HourRegistration: return Interpreter.GetTranslation("txtHourRegistrationLicense");
                    case License.Code.NetworkInterface: return Interpreter.GetTranslation("txtNetworkInterface");
                    default: return Interpreter.GetTranslation("txtNoLicense");


                }
            }
        }
        /// <summary>
        /// Erstellt einen neue Lizenzcodeinstanz.
        /// </summary>
        /// <param name="code">Lizenzcode.</param>
        /// <param name="writeCode">Programmierschlüssel.</param>
        public LicenseCode(License.Code code, int writeCode)
        {
            // Both values are fixed after construction, since the setters are private.
            this.Code = code;
            this.WriteCode = writeCode;
        }
    }
}
