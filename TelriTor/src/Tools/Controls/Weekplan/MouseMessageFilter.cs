using System;
using System.Windows.Forms;

namespace TelriTor.Tools.Controls.Weekplan
{
    /// <summary>
    /// Passes the left mouse button messages of the controls inside a ucWeekplan (its half-hour
    /// panels) to the ucWeekplan, so a press and a drag over several panels reach it. Only the
    /// first filter made for a ucWeekplan is installed; Dispose removes it.
    /// </summary>
    public class MouseMessageFilter : IMessageFilter, IDisposable
    {
        private const int WM_MOUSEMOVE = 0x200;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONUP = 0x202;

        private readonly ucWeekplan weekplan;
        private bool installed;

        public MouseMessageFilter(ucWeekplan weekplan)
        {
            this.weekplan = weekplan;
            if (weekplan != null && weekplan.Filter == null)
            {
                weekplan.Filter = this;
                installed = true;
                Application.AddMessageFilter(this);
            }
        }

        /// <summary>
        /// Hands button press, move and release over the ucWeekplan to it; never swallows a message.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_MOUSEMOVE && m.Msg != WM_LBUTTONUP)
                return false;
            if (weekplan.IsDisposed || !weekplan.IsHandleCreated)
                return false;
            if (m.Msg == WM_LBUTTONUP)
            {
                weekplan.MouseAt(System.Drawing.Point.Empty, false, true);
                return false;
            }
            Control target = Control.FromHandle(m.HWnd);
            if (target == null || (target != weekplan && !weekplan.Contains(target)))
                return false;
            if (m.Msg == WM_MOUSEMOVE && (Control.MouseButtons & MouseButtons.Left) == 0)
                return false;
            weekplan.MouseAt(weekplan.PointToClient(Control.MousePosition), m.Msg == WM_LBUTTONDOWN, false);
            return false;
        }

        /// <summary>
        /// Removes the filter when it is the one installed.
        /// </summary>
        public void Dispose()
        {
            if (installed)
            {
                Application.RemoveMessageFilter(this);
                installed = false;
                if (weekplan.Filter == this)
                    weekplan.Filter = null;
            }
        }
    }
}
