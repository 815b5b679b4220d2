/*
 * Builds and places a row of check boxes, with an optional title label above each, inside the
 * control. buildBoxes replaces all boxes, then rebuilds the titles and lays everything out.
 * buildTitles and layoutBoxes also run on their own when the titles, alignment, spacing or size
 * change. Titles are made only for boxes that exist, so buildTitles must run after buildBoxes
 * whenever the count changes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelriTor.Tools.Controls
{
    /// <summary>
    /// A row of check boxes whose Value is a bit mask (box i is bit i), with an optional row of
    /// titles above the boxes.
    /// </summary>
    public partial class ucCheckbox : ucCheckboxes
    {
        /// <summary>
        /// Top of the boxes when there is a title row; without titles the boxes sit 2 pixels down.
        /// </summary>
        private const int titleHeight = 22;

        private ContentAlignment align = ContentAlignment.TopLeft;
        private int noCheckboxes = 1;
        private int spacing = 20;
        private string[] titles = new string[0];
        private readonly System.Collections.Generic.List<Label> titleLabels = new System.Collections.Generic.List<Label>();

        public ucCheckbox()
        {
            InitializeComponent();
            buildBoxes();
        }

        /// <summary>
        /// Where the boxes sit in the control (left, centre or right).
        /// </summary>
        public ContentAlignment Align
        {
            get { return align; }
            set
            {
                align = value;
                layoutBoxes();
            }
        }

        /// <summary>
        /// Number of check boxes.
        /// </summary>
        public int NoCheckboxes
        {
            get { return noCheckboxes; }
            set
            {
                if (value < 0)
                    value = 0;
                // Value is read before buildBoxes discards the old boxes and is written back to
                // the new ones, so the checked states carry over to the new count.
                if (noCheckboxes != value)
                {
                    int old = Value;
                    noCheckboxes = value;
                    buildBoxes();
                    Value = old;
                }
            }
        }

        /// <summary>
        /// Distance in pixels from one box to the next.
        /// </summary>
        public int Spacing
        {
            get { return spacing; }
            set
            {
                spacing = value;
                layoutBoxes();
            }
        }

        /// <summary>
        /// Titles shown above the boxes, one per box; none gives no title row.
        /// </summary>
        public string[] Titles
        {
            get { return titles; }
            set
            {
                titles = value ?? new string[0];
                buildTitles();
                layoutBoxes();
            }
        }

        private void buildBoxes()
        {
            SuspendLayout();
            // Old boxes are removed and disposed before new ones are made, so each rebuild leaves
            // exactly noCheckboxes boxes.
            foreach (CheckBox cb in checkBoxes)
            {
                Controls.Remove(cb);
                cb.Dispose();
            }
            checkBoxes.Clear();
            for (int i = 0; i < noCheckboxes; i++)
            {
                CheckBox cb = new CheckBox();
                cb.Name = "checkBox" + i;
                cb.Size = new Size(15, 14);
                cb.TabIndex = i;
                cb.UseVisualStyleBackColor = false;
                checkBoxes.Add(cb);
                Controls.Add(cb);
            }
            ResumeLayout(false);
            buildTitles();
            layoutBoxes();
        }

        private void buildTitles()
        {
            foreach (Label l in titleLabels)
            {
                Controls.Remove(l);
                l.Dispose();
            }
            titleLabels.Clear();
            // Titles beyond the box count are ignored, and if there are fewer titles than boxes,
            // the later boxes get no label.
            for (int i = 0; i < titles.Length && i < noCheckboxes; i++)
            {
                Label l = new Label();
                l.Name = "lblTitle" + i;
                l.Tag = "STATIC";
                l.AutoSize = true;
                l.Text = titles[i];
                titleLabels.Add(l);
                Controls.Add(l);
            }
        }

        private void layoutBoxes()
        {
            // Width runs from the left edge of the first box to the right edge of the last: with 3
            // boxes and spacing 20 it is 2*20+15 = 55.
            int width = noCheckboxes > 0 ? (noCheckboxes - 1) * spacing + 15 : 0;
            int x = 2;
            // Any Center alignment centres the row and any Right alignment puts it 2 pixels from
            // the right edge; the vertical part of the alignment is not used. For example, Width
            // 200 and a row width of 55 give x = 72.
            if (align == ContentAlignment.TopCenter || align == ContentAlignment.MiddleCenter || align == ContentAlignment.BottomCenter)
                x = (Width - width) / 2;
            else if (align == ContentAlignment.TopRight || align == ContentAlignment.MiddleRight || align == ContentAlignment.BottomRight)
                x = Width - width - 2;
            int y = titleLabels.Count > 0 ? titleHeight : 2;
            for (int i = 0; i < checkBoxes.Count; i++)
            {
                checkBoxes[i].Location = new Point(x + i * spacing, y);
            }
            for (int i = 0; i < titleLabels.Count; i++)
            {
                // Each title sits 2 pixels left of its box at y 3, within the titleHeight band.
                titleLabels[i].Location = new Point(x + i * spacing - 2, 3);
            }
        }

        /// <summary>
        /// Centre and right placement depend on Width, so the row is laid out again on every
        /// resize.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            layoutBoxes();
        }
    }
}
