using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace TelriTor.Scheduler
{
    /// <summary>
    /// Runs methods at their own intervals on the UI thread, all driven by one WinForms timer; each
    /// runs first at the first tick. The timer only posts the run to the UI thread's message
    /// queue: Mono does not tick a timer again while its Tick handler runs, so a dialog a method
    /// shows (or a menu handler entered through its Application.DoEvents) would stop every method.
    /// A run posted while a method runs runs the methods that are due.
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
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private SynchronizationContext context;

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
            context = SynchronizationContext.Current;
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
            if (context != null)
                context.Post(delegate { runDue(); }, null);
            else
                runDue();
        }

        private void runDue()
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
