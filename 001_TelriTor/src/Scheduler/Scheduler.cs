using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;

namespace TelriTor.Scheduler
{
    /// <summary>
    /// Runs methods at their own intervals on the UI thread, all driven by one WinForms timer.
    /// A tick that comes while the callbacks run (through Application.DoEvents) is skipped.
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
        private bool busy = false;

        /// <summary>
        /// Makes a stopped scheduler.
        /// </summary>
        public Scheduler()
        {
            timer.Interval = 20;
            timer.Tick += timer_Tick;
        }

        /// <summary>
        /// Adds a method to run every interval milliseconds.
        /// </summary>
        public void Add(Action method, int interval)
        {
            tasks.Add(new Task { Method = method, Interval = interval, Due = DateTime.Now.AddMilliseconds(interval) });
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
            if (busy)
                return;
            busy = true;
            try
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
            finally
            {
                busy = false;
            }
        }
    }
}
