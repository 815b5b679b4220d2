using System;
using System.Threading;
using log4net;

namespace TelriTor.Tools.Types
{
    /// <summary>
    /// A named, re-entrant lock. A wait longer than a second is logged with the lock's name, so a
    /// stuck lock shows in the log.
    /// </summary>
    public class TryLock
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TryLock));

        private readonly object locker = new object();
        private readonly string name;

        /// <summary>
        /// Makes the lock; the name appears in the log.
        /// </summary>
        public TryLock(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Runs the action while holding the lock.
        /// </summary>
        public void Lock(Action action)
        {
            if (!Monitor.TryEnter(locker, 1000))
            {
                log.Warn("[TryLock] Waiting for " + name);
                Monitor.Enter(locker);
            }
            try
            {
                action();
            }
            finally
            {
                Monitor.Exit(locker);
            }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
