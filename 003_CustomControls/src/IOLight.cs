/*
 * An I/O indicator lamp: a round light filled with a radial gradient of OnShade1/OnShade2 while
 * OnOff is true and OffShade1/OffShade2 while it is false, ringed in the darker shade. It does not
 * toggle itself; the page that owns it sets OnOff from its Click or MouseDown handler. Every
 * setter repaints; OnOff repaints only when it changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    public class IOLight : Control
    {
        private bool onoff;
        private Color onshade1;
        private Color onshade2;
        private Color offshade1;
        private Color offshade2;

        #region Properties
        /// <summary>
        /// Gets or sets whether the light is lit.
        /// </summary>
        public bool OnOff {
            get { return onoff; }
            set {
                if (onoff != value)
                {
                    onoff = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Gets or sets the outer shade of the lit light.
        /// </summary>
        public Color OnShade1 {
            get { return onshade1; }
            set { onshade1 = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the centre shade of the lit light.
        /// </summary>
        public Color OnShade2 {
            get { return onshade2; }
            set { onshade2 = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the outer shade of the unlit light.
        /// </summary>
        public Color OffShade1 {
            get { return offshade1; }
            set { offshade1 = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the centre shade of the unlit light.
        /// </summary>
        public Color OffShade2 {
            get { return offshade2; }
            set { offshade2 = value; Refresh(); }
        }
        #endregion

        public IOLight()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Rectangle lamp = new Rectangle(1, 1, Width - 3, Height - 3);
            if (lamp.Width < 1 || lamp.Height < 1)
                return;
            Color outer = onoff ? onshade1 : offshade1;
            Color centre = onoff ? onshade2 : offshade2;

            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(lamp);
            PathGradientBrush brush = new PathGradientBrush(path);
            brush.CenterColor = centre;
            brush.SurroundColors = new Color[] { outer };
            pe.Graphics.FillPath(brush, path);
            Pen ring = new Pen(outer, 1);
            pe.Graphics.DrawEllipse(ring, lamp);

            ring.Dispose();
            brush.Dispose();
            path.Dispose();
        }
    }
}
