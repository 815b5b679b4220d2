/*
 * Draws one hour column of a weekly grid as fourteen panels: seven cells for the full hour and
 * seven for the half hour, with one cell per day stacked top to bottom. Set colours a cell by
 * access, GetAccess reads access back by comparing that cell's colour, and GetTime maps a point to
 * the cell under it. On load, a MouseMessageFilter is created for the parent if the parent is a
 * ucWeekplan, and it is disposed together with this control. WeekplanTime identifies a cell by its
 * day and half-hour index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelriTor.Tools.Controls.Weekplan
{
    public class ucWeekplanHour : UserControl
    {
        public delegate void EventWeekplanHourDelegate(ucWeekplanHour weekplanHour, int x, int y, bool access);
        private MouseMessageFilter msgFilter;

        private System.ComponentModel.IContainer components = null;
        private Panel panel9;
        private Panel pnlMonP1;
        private Panel pnlTueP1;
        private Panel pnlWedP1;
        private Panel pnlThuP1;
        private Panel pnlFriP1;
        private Panel pnlSatP1;
        private Panel pnlSunP1;
        private Panel pnlMonP2;
        private Panel pnlTueP2;
        private Panel pnlWedP2;
        private Panel pnlThuP2;
        private Panel pnlFriP2;
        private Panel pnlSatP2;
        private Panel pnlSunP2;

        private int hour;
        public int Hour
        {
            get { return hour; }
            set { hour = value; }
        }

        /// <summary>
        /// The colour is the only stored access state, since GetAccess compares BackColor with
        /// these exact values. The designer starts every cell in colorOkLight or colorOk, so each
        /// cell begins as accessible. Light shades mark minute 0 and dark shades mark minute 30.
        /// </summary>
        private Color colorOk = Color.FromArgb(165, 228, 49);
        private Color colorOkLight = Color.FromArgb(200, 239, 122);
        private Color colorNoAccess = Color.FromArgb(228, 40, 15);
        private Color colorNoAccessLight = Color.FromArgb(239, 86, 54);

        /// <summary>
        /// The list index is the Day value, so the order of Add calls in the constructor fixes the
        /// mapping: Day 0 is the first panel added.
        /// </summary>
        System.Collections.Generic.List<Panel> P1panels = new System.Collections.Generic.List<Panel>();
        System.Collections.Generic.List<Panel> P2panels = new System.Collections.Generic.List<Panel>();

        public ucWeekplanHour()
        {
            InitializeComponent();
            P1panels.Add(pnlMonP1);
            P1panels.Add(pnlTueP1);
            P1panels.Add(pnlWedP1);
            P1panels.Add(pnlThuP1);
            P1panels.Add(pnlFriP1);
            P1panels.Add(pnlSatP1);
            P1panels.Add(pnlSunP1);

            P2panels.Add(pnlMonP2);
            P2panels.Add(pnlTueP2);
            P2panels.Add(pnlWedP2);
            P2panels.Add(pnlThuP2);
            P2panels.Add(pnlFriP2);
            P2panels.Add(pnlSatP2);
            P2panels.Add(pnlSunP2);

            // The filter only exists after OnLoad, so it is released from this handler rather than
            // from Dispose.
            this.Disposed += ucWeekplanHour_Disposed;
        }

        private void ucWeekplanHour_Disposed(object sender, EventArgs e)
        {
            if (msgFilter != null)
                msgFilter.Dispose();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The filter is only built when the direct parent is a ucWeekplan, so msgFilter can
            // stay null.
            if (Parent is ucWeekplan)
                msgFilter = new TelriTor.Tools.Controls.Weekplan.MouseMessageFilter(Parent as ucWeekplan);
        }

        public void Set(WeekplanTime time, bool active)
        {
            // Times for other hours are ignored, so the same time can be passed to every hour
            // column and only the matching one changes. Minutes other than 0 or 30, and Day values
            // of 7 or more, are also ignored.
            if (time.Hour == hour)
            {
                if (time.Min == 0)
                {
                    if (time.Day < P1panels.Count)
                    {
                        if (active)
                            ControlFunctions.SetColor(P1panels[time.Day], colorOkLight);
                        else
                            ControlFunctions.SetColor(P1panels[time.Day], colorNoAccessLight);
                    }
                }
                else if (time.Min == 30)
                {
                    if (time.Day < P2panels.Count)
                    {
                        if (active)
                            ControlFunctions.SetColor(P2panels[time.Day], colorOk);
                        else
                            ControlFunctions.SetColor(P2panels[time.Day], colorNoAccess);
                    }
                }
            }
        }

        /// <summary>
        /// The hour is not checked, so the caller must pass a time meant for this column. For
        /// example, Day 2 with Min 30 reads the third half-hour cell and returns true only if it is
        /// exactly colorOk.
        /// </summary>
        public bool GetAccess(WeekplanTime time)
        {
            if (time != null)
            {
                if (time.Min == 0)
                {
                    if (time.Day < P1panels.Count)
                    {
                        return P1panels[time.Day].BackColor == colorOkLight;
                    }
                }
                else if (time.Min == 30)
                {
                    if (time.Day < P2panels.Count)
                    {
                        return P2panels[time.Day].BackColor == colorOk;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Panel locations are relative to panel9, which sits at (0,0), so p is in this control's
        /// coordinates. Cells are tested in order with inclusive edges, and null comes back when no
        /// cell contains p.
        /// </summary>
        public WeekplanTime GetTime(Point p)
        {
            foreach (var panel in P1panels)
            {
                if (positionAboveControl(p, panel))
                {
                    return new WeekplanTime(P1panels.IndexOf(panel), hour, 0);
                }
            }

            foreach (var panel in P2panels)
            {
                if (positionAboveControl(p, panel))
                {
                    return new WeekplanTime(P2panels.IndexOf(panel), hour, 30);
                }
            }

            return null;
        }

        /// <summary>
        /// All four edges are inclusive, so a 12 by 20 panel at (-1,-1) matches x from -1 to 11 and
        /// y from -1 to 19.
        /// </summary>
        private bool positionAboveControl(Point p, Control c)
        {
            var cP = c.Location;

            if (p.X >= cP.X && p.X <= cP.X + c.Width && p.Y >= cP.Y && p.Y <= cP.Y + c.Height)
            {
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel9 = new Panel();
            this.pnlMonP1 = new Panel();
            this.pnlTueP1 = new Panel();
            this.pnlWedP1 = new Panel();
            this.pnlThuP1 = new Panel();
            this.pnlFriP1 = new Panel();
            this.pnlSatP1 = new Panel();
            this.pnlSunP1 = new Panel();
            this.pnlMonP2 = new Panel();
            this.pnlTueP2 = new Panel();
            this.pnlWedP2 = new Panel();
            this.pnlThuP2 = new Panel();
            this.pnlFriP2 = new Panel();
            this.pnlSatP2 = new Panel();
            this.pnlSunP2 = new Panel();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel9
            // 
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pnlMonP1);
            this.panel9.Controls.Add(this.pnlTueP1);
            this.panel9.Controls.Add(this.pnlWedP1);
            this.panel9.Controls.Add(this.pnlThuP1);
            this.panel9.Controls.Add(this.pnlFriP1);
            this.panel9.Controls.Add(this.pnlSatP1);
            this.panel9.Controls.Add(this.pnlSunP1);
            this.panel9.Controls.Add(this.pnlMonP2);
            this.panel9.Controls.Add(this.pnlTueP2);
            this.panel9.Controls.Add(this.pnlWedP2);
            this.panel9.Controls.Add(this.pnlThuP2);
            this.panel9.Controls.Add(this.pnlFriP2);
            this.panel9.Controls.Add(this.pnlSatP2);
            this.panel9.Controls.Add(this.pnlSunP2);
            this.panel9.Location = new Point(0, 0);
            this.panel9.Margin = new Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(25, 147);
            this.panel9.TabIndex = 5;
            // 
            // pnlMonP1
            // 
            this.pnlMonP1.BackColor = Color.FromArgb(200, 239, 122);
            this.pnlMonP1.Location = new Point(-1, -1);
            this.pnlMonP1.Name = "pnlMonP1";
            this.pnlMonP1.Size = new Size(12, 20);
            this.pnlMonP1.TabIndex = 1;
            // 
            // pnlTueP1
            // 
            this.pnlTueP1.BackColor = Color.FromArgb(200, 239, 122);
            this.pnlTueP1.Location = new Point(-1, 20);
            this.pnlTueP1.Name = "pnlTueP1";
            this.pnlTueP1.Size = new Size(12, 20);
            this.pnlTueP1.TabIndex = 1;
            // 
            // pnlWedP1
            // 
            this.pnlWedP1.BackColor = Color.FromArgb(200, 239, 122);
            this.pnlWedP1.Location = new Point(-1, 41);
            this.pnlWedP1.Name = "pnlWedP1";
            this.pnlWedP1.Size = new Size(12, 20);
            this.pnlWedP1.TabIndex = 1;
            // 
            // pnlThuP1
            // 
            this.pnlThuP1.BackColor = Color.FromArgb(200, 239, 122);
            this.pnlThuP1.Location = new Point(-1, 62);
            this.pnlThuP1.Name = "pnlThuP1";
            this.pnlThuP1.Size = new Size(12, 20);
            this.pnlThuP1.TabIndex = 1;
            // 
            // pnlFriP1
            // 
            this.pnlFriP1.BackColor = Color.FromArgb(200, 239, 122);
            this.pnlFriP1.Location = new Point(-1, 83);
            this.pnlFriP1.Name = "pnlFriP1";
            this.pnlFriP1.Size = new Size(12, 20);
            this.pnlFriP1.TabIndex = 1;
            // 
            // pnlSatP1
            // 
            this.pnlSatP1.BackColor = Color.FromArgb(200, 239, 122);
            this.pnlSatP1.Location = new Point(-1, 104);
            this.pnlSatP1.Name = "pnlSatP1";
            this.pnlSatP1.Size = new Size(12, 20);
            this.pnlSatP1.TabIndex = 1;
            // 
            // pnlSunP1
            // 
            this.pnlSunP1.BackColor = Color.FromArgb(200, 239, 122);
            this.pnlSunP1.Location = new Point(-1, 125);
            this.pnlSunP1.Name = "pnlSunP1";
            this.pnlSunP1.Size = new Size(12, 20);
            this.pnlSunP1.TabIndex = 1;
            // 
            // pnlMonP2
            // 
            this.pnlMonP2.BackColor = Color.FromArgb(165, 228, 49);
            this.pnlMonP2.Location = new Point(12, -1);
            this.pnlMonP2.Name = "pnlMonP2";
            this.pnlMonP2.Size = new Size(12, 20);
            this.pnlMonP2.TabIndex = 1;
            // 
            // pnlTueP2
            // 
            this.pnlTueP2.BackColor = Color.FromArgb(165, 228, 49);
            this.pnlTueP2.Location = new Point(12, 20);
            this.pnlTueP2.Name = "pnlTueP2";
            this.pnlTueP2.Size = new Size(12, 20);
            this.pnlTueP2.TabIndex = 1;
            // 
            // pnlWedP2
            // 
            this.pnlWedP2.BackColor = Color.FromArgb(165, 228, 49);
            this.pnlWedP2.Location = new Point(12, 41);
            this.pnlWedP2.Name = "pnlWedP2";
            this.pnlWedP2.Size = new Size(12, 20);
            this.pnlWedP2.TabIndex = 1;
            // 
            // pnlThuP2
            // 
            this.pnlThuP2.BackColor = Color.FromArgb(165, 228, 49);
            this.pnlThuP2.Location = new Point(12, 62);
            this.pnlThuP2.Name = "pnlThuP2";
            this.pnlThuP2.Size = new Size(12, 20);
            this.pnlThuP2.TabIndex = 1;
            // 
            // pnlFriP2
            // 
            this.pnlFriP2.BackColor = Color.FromArgb(165, 228, 49);
            this.pnlFriP2.Location = new Point(12, 83);
            this.pnlFriP2.Name = "pnlFriP2";
            this.pnlFriP2.Size = new Size(12, 20);
            this.pnlFriP2.TabIndex = 1;
            // 
            // pnlSatP2
            // 
            this.pnlSatP2.BackColor = Color.FromArgb(165, 228, 49);
            this.pnlSatP2.Location = new Point(12, 104);
            this.pnlSatP2.Name = "pnlSatP2";
            this.pnlSatP2.Size = new Size(12, 20);
            this.pnlSatP2.TabIndex = 1;
            // 
            // pnlSunP2
            // 
            this.pnlSunP2.BackColor = Color.FromArgb(165, 228, 49);
            this.pnlSunP2.Location = new Point(12, 125);
            this.pnlSunP2.Name = "pnlSunP2";
            this.pnlSunP2.Size = new Size(12, 20);
            this.pnlSunP2.TabIndex = 1;
            // 
            // ucWeekplanHour
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel9);
            this.Margin = new Padding(0);
            this.Name = "ucWeekplanHour";
            this.Size = new Size(25, 150);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    public class WeekplanTime
    {
        private int hour;
        public int Hour
        {
            get { return hour; }
            set { hour = value; }
        }

        private int min;
        public int Min
        {
            get { return min; }
            set { min = value; }
        }

        private int day;
        public int Day
        {
            get { return day; }
            set { day = value; }
        }
        

        public int HalfHour
        {
            get
            {
                // Every half hour since midnight gets its own index; for example, 13:30 gives 26 +
                // 1 = 27. Minutes are truncated, so 13:45 also gives 27 and 13:15 gives 26.
                int result = hour * 2;
                result += min / 30;
                return result;
            }
        }
        

        public WeekplanTime(int day, int hour, int min)
        {
            this.day = day;
            this.hour = hour;
            this.min = min;
        }

        /// <summary>
        /// This is the inverse of HalfHour: 27 gives hour 13 and min 30.
        /// </summary>
        public WeekplanTime(int day, int halfHour)
        {
            this.day = day;
            this.hour = halfHour / 2;
            this.min = 30 * (halfHour % 2);
        }

        /// <summary>
        /// Minutes are only compared through HalfHour, so 10:00 and 10:15 on the same day are
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is WeekplanTime)
            {
                var given = (WeekplanTime)obj;

                if (this.day == given.day)
                {
                    return this.HalfHour == given.HalfHour;
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Uses the same day and HalfHour that Equals uses, so equal times give equal hashes.
            return unchecked((day * 397) ^ HalfHour);
        }

        public static bool operator ==(WeekplanTime t1, WeekplanTime t2)
        {
            // The cast to object compares references, so this check does not call this operator
            // again.
            if ((object)t1 == null)
                return (object)t2 == null;
            else
                return t1.Equals(t2);
        }

        public static bool operator !=(WeekplanTime t1, WeekplanTime t2)
        {
            return !(t1 == t2);
        }
    }
}
