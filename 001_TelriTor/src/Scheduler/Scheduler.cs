using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;

namespace TelriTor.Scheduler
{
    /// <summary>
    /// Runs methods at their own intervals on the UI thread, all driven by one WinForms timer; each
    /// runs first at the first tick. A tick that comes while a callback runs (through
    /// Application.DoEvents or a dialog it shows) runs the methods that are due, as separate
    /// WinForms timers would.
    /// </summary>
    public class Scheduler
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Scheduler));

        private class Task
        {
            public Action Method;
            public int Interval;
            public DateTime Due;
        }

        private readonly List<Task> tasks = new List<Task>();
        private readonly Timer timer = new Timer();

        /// <summary>
        /// Makes a stopped scheduler.
        /// </summary>
        public Scheduler()
        {
            timer.Interval = 20;
            timer.Tick += timer_Tick;
        }

        /// <summary>
        /// Adds a method to run every interval milliseconds, the first time at the next tick.
        /// </summary>
        public void Add(Action method, int interval)
        {
            tasks.Add(new Task { Method = method, Interval = interval, Due = DateTime.Now });
        }

        /// <summary>
        /// Starts running the methods.
        /// </summary>
        public void Start()
        {
            timer.Start();
        }

        /// <summary>
        /// Stops running the methods.
        /// </summary>
        public void Stop()
        {
            timer.Stop();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            foreach (Task t in tasks.ToArray())
            {
                if (!timer.Enabled)
                    break;
                if (DateTime.Now < t.Due)
                    continue;
                t.Due = DateTime.Now.AddMilliseconds(t.Interval);
                try
                {
                    t.Method();
                }
                catch (Exception ex)
                {
                    log.Error("[Scheduler] Exception in " + t.Method.Method.Name, ex);
                }
            }
        }
    }
}
