/*
 * Draws a label as a rounded rectangle. The normal label paint runs first. A rounded path in
 * _BackColor is then filled and outlined over the client area, and the text is drawn again on top
 * so it stays visible.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace GARVATRA
{
    public class LabelRoundCorners : System.Windows.Forms.Label
    {
        [Browsable(true)]
        public System.Drawing.Color _BackColor { get; set; }

        public LabelRoundCorners() : base()
        {
            // Double buffering keeps the two-pass paint in OnPaint from flickering.
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (GraphicsPath gp = _getRoundRectangle(this.ClientRectangle))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (SolidBrush br = new SolidBrush(_BackColor))
                {
                    e.Graphics.FillPath(br, gp);
                }
                using (Pen p = new Pen(_BackColor, 1))
                {
                    e.Graphics.DrawPath(p, gp);
                }
                // The text is drawn again because the fill above covers whatever base.OnPaint
                // painted.
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor);
            }
        }

        private GraphicsPath _getRoundRectangle(Rectangle rectangle)
        {
            int l_Radius = 15;
            int l_Stroke = 1;
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(rectangle.X, rectangle.Y, l_Radius, l_Radius, 180, 90);
            // The 15-pixel arc box is a diameter, so each corner has a 7.5-pixel radius.
            // Subtracting the stroke keeps the right and bottom arcs inside the rectangle; for
            // example, width 100 puts this arc at x 84 to 99.
            gp.AddArc(rectangle.X + rectangle.Width - l_Radius - l_Stroke, rectangle.Y, l_Radius, l_Radius, 270, 90);
            gp.AddArc(rectangle.X + rectangle.Width - l_Radius - l_Stroke, rectangle.Y + rectangle.Height - l_Radius - l_Stroke, l_Radius, l_Radius, 0, 90);
            gp.AddArc(rectangle.X, rectangle.Y + rectangle.Height - l_Radius - l_Stroke, l_Radius, l_Radius, 90, 90);
            gp.CloseAllFigures();
            return gp;
        }
    }
}
