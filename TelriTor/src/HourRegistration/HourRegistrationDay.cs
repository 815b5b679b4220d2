using System;

namespace TelriTor.HourRegistration
{
    /// <summary>
    /// The first and last access of a key user on one day.
    /// </summary>
    public class HourRegistrationDay
    {
        /// <summary>
        /// Name of the key user.
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// First access of the day.
        /// </summary>
        public DateTime FirstAccess { get; private set; }

        /// <summary>
        /// Last access of the day.
        /// </summary>
        public DateTime LastAccess { get; private set; }

        /// <summary>
        /// Time between the first and last access.
        /// </summary>
        public TimeSpan Hours
        {
            get { return LastAccess - FirstAccess; }
        }

        public HourRegistrationDay(string userName, DateTime firstAccess, DateTime lastAccess)
        {
            UserName = userName;
            FirstAccess = firstAccess;
            LastAccess = lastAccess;
        }
    }
}
