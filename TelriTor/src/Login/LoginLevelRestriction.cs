using System;

namespace TelriTor.Login
{
    /// <summary>
    /// The lowest login level that may use a function of the program.
    /// </summary>
    [Serializable]
    public class LoginLevelRestriction
    {
        /// <summary>
        /// Name of the function, e.g. "DeviceSearch".
        /// </summary>
        public string FunctionName { get; set; }

        /// <summary>
        /// The lowest level that may use the function.
        /// </summary>
        public enmLoginLevel MinimalLevel { get; set; }

        public LoginLevelRestriction()
        {
            FunctionName = "";
        }

        public LoginLevelRestriction(string functionName, enmLoginLevel minimalLevel)
        {
            FunctionName = functionName;
            MinimalLevel = minimalLevel;
        }
    }
}
