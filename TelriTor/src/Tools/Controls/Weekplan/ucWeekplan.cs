using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WeekPlanningControl;

namespace TelriTor.Tools.Controls.Weekplan
{
    /// <summary>
    /// A week of half-hours, 24 ucWeekplanHour columns under hour titles with the day names on the
    /// left. Clicking a half-hour toggles it; dragging with the button down gives the half-hours
    /// passed the same value. WeekPlan holds the values (-1 set, 0 not set).
    /// </summary>
    public partial class ucWeekplan : UserControl
    {
        /// <summary>
        /// The week plan type the designer creates for this control.
        /// </summary>
        public class Weekplan : WeekPlan
        {
        }

        private const int left = 75;
        private const int top = 40;

        private readonly List<ucWeekplanHour> hours = new List<ucWeekplanHour>();
        private readonly List<Label> dayLabels = new List<Label>();
        private WeekPlan weekPlan = new Weekplan();
        private CultureInfo cultureInfo = CultureInfo.CurrentCulture;
        private bool dragging;
        private bool dragValue;

        /// <summary>
        /// The filter that passes mouse messages of the half-hours to this control (one per control).
        /// </summary>
        internal MouseMessageFilter Filter { get; set; }

        public ucWeekplan()
        {
            InitializeComponent();
            for (int d = 0; d < 7; d++)
            {
                Label l = new Label();
                l.Name = "lblDay" + d;
                l.Tag = "STATIC";
                l.AutoSize = false;
                l.TextAlign = ContentAlignment.MiddleLeft;
                l.Location = new Point(0, top + d * 21);
                l.Size = new Size(left - 2, 20);
                dayLabels.Add(l);
                Controls.Add(l);
            }
            for (int h = 0; h < 24; h++)
            {
                Label l = new Label();
                l.Name = "lblHour" + h;
                l.Tag = "STATIC";
                l.AutoSize = false;
                l.Text = h.ToString("D2");
                l.Location = new Point(left + h * 25, top - 16);
                l.Size = new Size(25, 14);
                Controls.Add(l);

                ucWeekplanHour hour = new ucWeekplanHour();
                hour.Name = "ucWeekplanHour" + h;
                hour.Hour = h;
                hour.Location = new Point(left + h * 25, top);
                hours.Add(hour);
                Controls.Add(hour);
            }
            Redraw();
        }

        /// <summary>
        /// Title shown above the plan.
        /// </summary>
        public string PlanName
        {
            get { return lblPlanName.Text; }
            set { lblPlanName.Text = value; }
        }

        /// <summary>
        /// Title shown above the plan (the group the plan belongs to).
        /// </summary>
        public string GroupName
        {
            get { return PlanName; }
            set { PlanName = value; }
        }

        /// <summary>
        /// Culture of the day names.
        /// </summary>
        public CultureInfo CurrentCultureInfo
        {
            get { return cultureInfo; }
            set { cultureInfo = value ?? CultureInfo.CurrentCulture; }
        }

        /// <summary>
        /// The values shown; call Redraw after changing them.
        /// </summary>
        public WeekPlan WeekPlan
        {
            get { return weekPlan; }
            set
            {
                weekPlan = value ?? new Weekplan();
                Redraw();
            }
        }

        /// <summary>
        /// Shows the day names and the values of WeekPlan.
        /// </summary>
        public void Redraw()
        {
            for (int d = 0; d < 7; d++)
            {
                // Monday first: DayOfWeek counts from Sunday.
                dayLabels[d].Text = cultureInfo.DateTimeFormat.GetDayName((DayOfWeek)((d + 1) % 7));
                for (int hh = 0; hh < 48; hh++)
                {
                    WeekplanTime time = new WeekplanTime(d, hh);
                    hours[time.Hour].Set(time, weekPlan.DayPlans[d].HalfHours[hh] == -1);
                }
            }
        }

        /// <summary>
        /// Handles the mouse at a point of this control: a press toggles the half-hour under it and
        /// starts a drag, a move while dragging gives the half-hour the value of the press.
        /// </summary>
        internal void MouseAt(Point p, bool down, bool up)
        {
            if (up || !Enabled)
            {
                dragging = false;
                return;
            }
            WeekplanTime time = null;
            foreach (ucWeekplanHour hour in hours)
            {
                if (hour.Bounds.Contains(p))
                {
                    time = hour.GetTime(new Point(p.X - hour.Left, p.Y - hour.Top));
                    break;
                }
            }
            if (time == null)
                return;
            bool current = weekPlan.DayPlans[time.Day].HalfHours[time.HalfHour] == -1;
            if (down)
            {
                dragging = true;
                dragValue = !current;
            }
            else if (!dragging || current == dragValue)
            {
                return;
            }
            weekPlan.DayPlans[time.Day].HalfHours[time.HalfHour] = dragValue ? -1 : 0;
            hours[time.Hour].Set(time, dragValue);
        }
    }
}
