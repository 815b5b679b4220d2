using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;

namespace TelriTor.Tools.Controls
{
    /// <summary>
    /// Changes controls from any thread. On the control's own thread (or before it has a window) a
    /// change is made at once. From another thread it is made at once through Invoke when Block is
    /// set or the call asks to block; otherwise it is queued, a later change of the same kind on the
    /// same control replacing the queued one, and made on the UI thread by the next Update().
    /// </summary>
    public static class ControlFunctions
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ControlFunctions));

        public static Color CONTROL_COLOR_DEFAULT = Color.FromKnownColor(KnownColor.Control);
        public static Color CONTROL_COLOR_OK = Color.LightGreen;
        public static Color CONTROL_COLOR_WAIT = Color.Orange;
        public static Color CONTROL_COLOR_TIMEOUT = Color.Yellow;

        /// <summary>
        /// While set, changes from other threads wait until they are made instead of being queued.
        /// </summary>
        public static bool Block { get; set; }

        private static readonly object queueLock = new object();
        private static readonly List<KeyValuePair<Control, Action>> queue = new List<KeyValuePair<Control, Action>>();
        private static readonly Dictionary<string, int> queueIndex = new Dictionary<string, int>();

        private static void run(Control c, string kind, Action action, bool block)
        {
            if (c == null)
                return;
            if (!c.InvokeRequired)
            {
                action();
            }
            else if (block || Block)
            {
                try
                {
                    c.Invoke(action);
                }
                catch (Exception ex)
                {
                    log.Error("[ControlFunctions] " + kind + " on " + c.Name, ex);
                }
            }
            else
            {
                lock (queueLock)
                {
                    string key = kind + "#" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(c);
                    int index;
                    if (kind != null && queueIndex.TryGetValue(key, out index) && queue[index].Key == c)
                    {
                        queue[index] = new KeyValuePair<Control, Action>(c, action);
                    }
                    else
                    {
                        if (kind != null)
                            queueIndex[key] = queue.Count;
                        queue.Add(new KeyValuePair<Control, Action>(c, action));
                    }
                }
            }
        }

        /// <summary>
        /// Makes the queued changes, each on its control's thread.
        /// </summary>
        public static void Update()
        {
            List<KeyValuePair<Control, Action>> todo;
            lock (queueLock)
            {
                todo = new List<KeyValuePair<Control, Action>>(queue);
                queue.Clear();
                queueIndex.Clear();
            }
            foreach (KeyValuePair<Control, Action> item in todo)
            {
                try
                {
                    if (item.Key.IsDisposed)
                        continue;
                    if (item.Key.InvokeRequired)
                        item.Key.BeginInvoke(item.Value);
                    else
                        item.Value();
                }
                catch (Exception ex)
                {
                    log.Error("[ControlFunctions] Update of " + item.Key.Name, ex);
                }
            }
        }

        /// <summary>
        /// Sets the Text of the control.
        /// </summary>
        public static void SetText(this Control c, string text, bool block = false)
        {
            run(c, "Text", delegate { if (c.Text != text) c.Text = text; }, block);
        }

        /// <summary>
        /// Enables or disables the control.
        /// </summary>
        public static void SetEnabled(this Control c, bool enabled, bool block = false)
        {
            run(c, "Enabled", delegate { c.Enabled = enabled; }, block);
        }

        /// <summary>
        /// Shows or hides the control.
        /// </summary>
        public static void SetVisible(this Control c, bool visible, bool block = false)
        {
            run(c, "Visible", delegate { c.Visible = visible; }, block);
        }

        /// <summary>
        /// Sets the Tag of the control (for linked controls the link name).
        /// </summary>
        public static void SetTag(this Control c, object tag, bool block = false)
        {
            run(c, "Tag", delegate { c.Tag = tag; }, block);
        }

        /// <summary>
        /// Sets the back colour of the control.
        /// </summary>
        public static void SetColor(this Control c, Color color, bool block = false)
        {
            run(c, "Color", delegate { c.BackColor = color; }, block);
        }

        /// <summary>
        /// The back colour of the control.
        /// </summary>
        public static Color GetColor(this Control c)
        {
            return c.BackColor;
        }

        /// <summary>
        /// Checks or unchecks a check box.
        /// </summary>
        public static void SetChecked(this CheckBox c, bool value, bool block = false)
        {
            run(c, "Checked", delegate { c.Checked = value; }, block);
        }

        /// <summary>
        /// Checks or unchecks a radio button.
        /// </summary>
        public static void SetChecked(this RadioButton c, bool value, bool block = false)
        {
            run(c, "Checked", delegate { c.Checked = value; }, block);
        }

        /// <summary>
        /// Selects an item of a combo box by index; an index outside the items selects nothing.
        /// </summary>
        public static void SetComboIndex(this ComboBox c, int index, bool block = false)
        {
            run(c, "ComboIndex", delegate
            {
                if (index < -1 || index >= c.Items.Count)
                    index = -1;
                if (c.SelectedIndex != index)
                    c.SelectedIndex = index;
            }, block);
        }

        /// <summary>
        /// Adds an item to a combo box.
        /// </summary>
        public static void AddToCombo(this ComboBox c, object item, bool block = false)
        {
            run(c, null, delegate { c.Items.Add(item); }, block);
        }

        /// <summary>
        /// Removes all items of a combo box or list box, or all rows of a grid.
        /// </summary>
        public static void Clear(this Control c, bool block = false)
        {
            run(c, null, delegate
            {
                if (c is ComboBox)
                    ((ComboBox)c).Items.Clear();
                else if (c is ListBox)
                    ((ListBox)c).Items.Clear();
                else if (c is DataGridView)
                    ((DataGridView)c).Rows.Clear();
            }, block);
        }

        /// <summary>
        /// Sets the value of a progress bar, kept within its minimum and maximum.
        /// </summary>
        public static void SetProgress(this ProgressBar pb, int value, bool block = false)
        {
            run(pb, "Progress", delegate
            {
                pb.Value = Math.Max(pb.Minimum, Math.Min(pb.Maximum, value));
            }, block);
        }

        /// <summary>
        /// Sets the minimum of a progress bar.
        /// </summary>
        public static void SetProgressMin(this ProgressBar pb, int value, bool block = false)
        {
            run(pb, "ProgressMin", delegate { pb.Minimum = value; }, block);
        }

        /// <summary>
        /// Sets the maximum of a progress bar.
        /// </summary>
        public static void SetProgressMax(this ProgressBar pb, int value, bool block = false)
        {
            run(pb, "ProgressMax", delegate { pb.Maximum = value; }, block);
        }

        /// <summary>
        /// Adds a row with the given cell values and tag to a grid.
        /// </summary>
        public static void AddRow(this DataGridView dgv, object[] values, object tag, bool block = false)
        {
            run(dgv, null, delegate
            {
                int index = dgv.Rows.Add(values);
                dgv.Rows[index].Tag = tag;
            }, block);
        }

        /// <summary>
        /// Adds a row (its cell values are taken over) with the given tag to a grid.
        /// </summary>
        public static void AddRow(this DataGridView dgv, DataGridViewRow row, object tag, bool block = false)
        {
            run(dgv, null, delegate
            {
                row.Tag = tag;
                if (row.DataGridView == null && row.Cells.Count == dgv.Columns.Count)
                {
                    dgv.Rows.Add(row);
                }
                else
                {
                    int index = dgv.Rows.Add(cellValues(row));
                    dgv.Rows[index].Tag = tag;
                }
            }, block);
        }

        /// <summary>
        /// Adds the rows to a grid.
        /// </summary>
        public static void AddRows(this DataGridView dgv, List<DataGridViewRow> rows, bool block = false)
        {
            run(dgv, null, delegate { dgv.Rows.AddRange(rows.ToArray()); }, block);
        }

        /// <summary>
        /// Sets the cell values of a grid row.
        /// </summary>
        public static void ChangeRow(this DataGridViewRow row, object[] values, bool block = false)
        {
            Action action = delegate
            {
                for (int i = 0; i < values.Length && i < row.Cells.Count; i++)
                {
                    row.Cells[i].Value = values[i];
                }
            };
            if (row.DataGridView != null)
                run(row.DataGridView, null, action, block);
            else
                action();
        }

        /// <summary>
        /// Copies the cell values and styles (a status colour) of one row into a grid row.
        /// </summary>
        public static void ChangeRow(this DataGridViewRow row, DataGridViewRow newRow, bool block = false)
        {
            ChangeRow(row, cellValues(newRow), block);
            for (int i = 0; i < newRow.Cells.Count && i < row.Cells.Count; i++)
                row.Cells[i].Style = newRow.Cells[i].Style;
        }

        private static object[] cellValues(DataGridViewRow row)
        {
            object[] values = new object[row.Cells.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = row.Cells[i].Value;
            }
            return values;
        }

        /// <summary>
        /// Selects the row with the given index (and only it) and scrolls it into view.
        /// </summary>
        public static void SelectRow(this DataGridView dgv, int index, bool block = false)
        {
            run(dgv, "SelectRow", delegate
            {
                if (index >= 0 && index < dgv.Rows.Count)
                {
                    dgv.ClearSelection();
                    dgv.Rows[index].Selected = true;
                    if (dgv.Rows[index].Visible)
                        dgv.FirstDisplayedScrollingRowIndex = index;
                }
            }, block);
        }

        /// <summary>
        /// Removes all rows of a grid.
        /// </summary>
        public static void ClearDgv(this DataGridView dgv, bool block = false)
        {
            run(dgv, null, delegate { dgv.Rows.Clear(); }, block);
        }

        /// <summary>
        /// Sorts a grid by a column.
        /// </summary>
        public static void SortDgv(this DataGridView dgv, DataGridViewColumn column, ListSortDirection direction, bool block = false)
        {
            run(dgv, "Sort", delegate { dgv.Sort(column, direction); }, block);
        }

        /// <summary>
        /// Sets the error text of a grid cell.
        /// </summary>
        public static void SetCellError(DataGridViewCell cell, string error, bool block = false)
        {
            Action action = delegate { cell.ErrorText = error; };
            if (cell.DataGridView != null)
                run(cell.DataGridView, null, action, block);
            else
                action();
        }

        /// <summary>
        /// Shows (or with an empty text clears) the error mark of an error provider at a control.
        /// </summary>
        public static void SetError(ErrorProvider errorProvider, Control c, string error, bool block = false)
        {
            if (errorProvider == null)
                return;
            run(c, "Error", delegate { errorProvider.SetError(c, error); }, block);
        }

        /// <summary>
        /// Sets the mouse cursor shown over the control.
        /// </summary>
        public static void SetCursor(this Control c, Cursor cursor, bool block = false)
        {
            run(c, "Cursor", delegate { c.Cursor = cursor; }, block);
        }

        /// <summary>
        /// The check boxes as a bit mask: box i checked sets bit i.
        /// </summary>
        public static int GetValueFromCheckBoxes(List<CheckBox> checkBoxes)
        {
            int value = 0;
            for (int i = 0; i < checkBoxes.Count; i++)
            {
                if (checkBoxes[i].Checked)
                    value |= 1 << i;
            }
            return value;
        }

        /// <summary>
        /// Checks box i when bit i of the value is set.
        /// </summary>
        public static void SetCheckBoxes(List<CheckBox> checkBoxes, int value)
        {
            for (int i = 0; i < checkBoxes.Count; i++)
            {
                SetChecked(checkBoxes[i], (value & (1 << i)) != 0);
            }
        }
    }
}
