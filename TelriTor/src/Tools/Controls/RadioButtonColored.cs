/*
 * Radio button that paints colored outlines over the standard look: after the base paint, it draws
 * a square border and fills its four corners in Color. Setting Color to a new value calls Refresh,
 * which repaints through OnPaint, so the color shows at once.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace TelriTor.Tools.Controls
{
    public class RadioButtonColored : RadioButton
    {
        private System.ComponentModel.IContainer components;
        public Color Color
        {
            get { return color; }
            set 
            {
                // Repaints only on an actual change, so setting the same color again costs no
                // redraw.
                if (color != value)
                {
                    color = value;
                    Refresh();
                }
            }
        }
        /// <summary>
        /// Defaults to Transparent, so the overlay has no visible effect until Color is set.
        /// </summary>
        private Color color = Color.Transparent;

        public RadioButtonColored()
            : base()
        {
            InitializeComponent();
            Padding = new Padding(1, 0, 0, 0);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paint runs first so the colored shapes are drawn on top of the standard
            // glyph.
            base.OnPaint(pe);

            Color c = Color;

            // Width-2 border around the 15-by-15 box from (0,1) to (15,16).
            Pen p = new Pen(Color, 2);
            pe.Graphics.DrawRectangle(p, 0, 1, 15, 15);

            // Traced in order, the points fill a top-left corner triangle (0,1)-(5,1)-(0,5) and a
            // bottom-left one (0,10)-(5,15)-(0,15), joined along the left edge at x=0.
            List<Point> linePoints = new List<Point>();
            linePoints.Add(new Point(0, 1));
            linePoints.Add(new Point(5, 1));
            linePoints.Add(new Point(0, 5));
            linePoints.Add(new Point(0, 10));
            linePoints.Add(new Point(5, 15));
            linePoints.Add(new Point(0, 15));

            SolidBrush b = new SolidBrush(Color);
            pe.Graphics.FillPolygon(b, linePoints.ToArray());
            linePoints.Clear();

            // Same shape mirrored about x=15, covering the top-right and bottom-right corners.
            linePoints.Add(new Point(15, 1));
            linePoints.Add(new Point(10, 1));
            linePoints.Add(new Point(15, 6));
            linePoints.Add(new Point(15, 10));
            linePoints.Add(new Point(10, 15));
            linePoints.Add(new Point(15, 15));

            pe.Graphics.FillPolygon(b, linePoints.ToArray());
         }



        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
