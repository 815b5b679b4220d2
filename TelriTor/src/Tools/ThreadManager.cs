using System;
using System.Collections.Generic;
using System.Threading;
using log4net;

namespace TelriTor.Tools
{
    /// <summary>
    /// Starts the program's background threads by name and keeps them, so a name can be checked
    /// and all of them ended when the program closes.
    /// </summary>
    public static class ThreadManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ThreadManager));

        private static readonly List<Thread> threads = new List<Thread>();

        /// <summary>
        /// Starts the method on a new background thread with the given name.
        /// </summary>
        public static Thread Start(ThreadStart start, string name)
        {
            return start_(new Thread(start), name, null, false);
        }

        /// <summary>
        /// Starts the method on a new background thread with the given name and argument.
        /// </summary>
        public static Thread Start(ParameterizedThreadStart start, string name, object args)
        {
            return start_(new Thread(start), name, args, true);
        }

        private static Thread start_(Thread t, string name, object args, bool withArgs)
        {
            t.Name = name;
            t.IsBackground = true;
            lock (threads)
            {
                threads.RemoveAll(x => !x.IsAlive);
                threads.Add(t);
            }
            if (withArgs)
                t.Start(args);
            else
                t.Start();
            return t;
        }

        /// <summary>
        /// True while a thread with this name is running.
        /// </summary>
        public static bool IsThreadPresent(string name)
        {
            lock (threads)
            {
                return threads.Exists(x => x.IsAlive && x.Name == name);
            }
        }

        /// <summary>
        /// Ends every thread still running, except the calling one.
        /// </summary>
        public static void Stop()
        {
            List<Thread> running;
            lock (threads)
            {
                running = threads.FindAll(x => x.IsAlive && x != Thread.CurrentThread);
                threads.Clear();
            }
            foreach (Thread t in running)
            {
                try
                {
                    t.Abort();
                }
                catch (Exception ex)
                {
                    log.Warn("[ThreadManager] Cannot stop " + t.Name, ex);
                }
            }
        }
    }
}
