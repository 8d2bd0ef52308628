/*
 * A touch button: a rounded rectangle whose corners follow CornerSize, filled top to bottom from
 * FirstShade to SecondShade (the two swap while the button is held) and outlined in BorderColor;
 * when disabled the face is flat BaseColor. Text is centred in ForeColor; a button with no text and
 * a ScrollDirection draws that arrow instead. Click is raised once per tap and, when
 * HoldDownRepeatAction is set, again every RepeatActionSpeed ms while the button is held.
 * Every setter repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    public class DalvevioButton : Button
    {
        /// <summary>
        /// The arrow a text-less button draws.
        /// </summary>
        public enum ScrollType { None, Up, Down, Left, Right }

        private Color basecolour;
        private Color bordercolour;
        private Size cornersize;
        private Color firstshade;
        private Color secondshade;
        private bool holddownrepeataction;
        private int repeatactionspeed;
        private ScrollType scrolldirection;
        private bool pressed;
        private Timer repeattimer;

        #region Properties
        /// <summary>
        /// Gets or sets the flat face colour used while the button is disabled.
        /// </summary>
        public Color BaseColor {
            get { return basecolour; }
            set { basecolour = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the outline colour.
        /// </summary>
        public Color BorderColor {
            get { return bordercolour; }
            set { bordercolour = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the width and height of the rounded corners.
        /// </summary>
        public Size CornerSize {
            get { return cornersize; }
            set { cornersize = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the top shade of the face.
        /// </summary>
        public Color FirstShade {
            get { return firstshade; }
            set { firstshade = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the bottom shade of the face.
        /// </summary>
        public Color SecondShade {
            get { return secondshade; }
            set { secondshade = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets whether Click repeats while the button is held.
        /// </summary>
        public bool HoldDownRepeatAction {
            get { return holddownrepeataction; }
            set { holddownrepeataction = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the repeat period in milliseconds.
        /// </summary>
        public int RepeatActionSpeed {
            get { return repeatactionspeed; }
            set { repeatactionspeed = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the arrow drawn when the button has no text.
        /// </summary>
        public ScrollType ScrollDirection {
            get { return scrolldirection; }
            set { scrolldirection = value; Refresh(); }
        }
        #endregion

        public DalvevioButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            basecolour = SystemColors.Control;
            bordercolour = Color.DarkGray;
            cornersize = new Size(50, 50);
            firstshade = Color.SteelBlue;
            secondshade = Color.SkyBlue;
            repeattimer = new Timer();
            repeattimer.Tick += new EventHandler(RepeatTimer_Tick);
        }

        private void RepeatTimer_Tick(object sender, EventArgs e)
        {
            OnClick(EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            pressed = true;
            if (holddownrepeataction && repeatactionspeed > 0)
            {
                repeattimer.Interval = repeatactionspeed;
                repeattimer.Start();
            }
            Refresh();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            repeattimer.Stop();
            pressed = false;
            base.OnMouseUp(e);
            Refresh();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            repeattimer.Stop();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Rectangle face = new Rectangle(0, 0, Width - 1, Height - 1);
            if (face.Width < 1 || face.Height < 1)
                return;
            int cw = Math.Max(1, Math.Min(cornersize.Width, face.Width));
            int ch = Math.Max(1, Math.Min(cornersize.Height, face.Height));

            GraphicsPath path = new GraphicsPath();
            path.AddArc(face.Left, face.Top, cw, ch, 180, 90);
            path.AddArc(face.Right - cw, face.Top, cw, ch, 270, 90);
            path.AddArc(face.Right - cw, face.Bottom - ch, cw, ch, 0, 90);
            path.AddArc(face.Left, face.Bottom - ch, cw, ch, 90, 90);
            path.CloseFigure();

            Brush facebrush;
            if (Enabled)
            {
                facebrush = pressed ? new LinearGradientBrush(face, secondshade, firstshade, 90F)
                                    : new LinearGradientBrush(face, firstshade, secondshade, 90F);
            }
            else
            {
                facebrush = new SolidBrush(basecolour);
            }
            g.FillPath(facebrush, path);
            Pen borderpen = new Pen(bordercolour, 2);
            g.DrawPath(borderpen, path);

            Color textcolour = Enabled ? ForeColor : SystemColors.GrayText;
            SolidBrush textbrush = new SolidBrush(textcolour);
            if (Text.Length > 0)
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                g.DrawString(Text, Font, textbrush, new RectangleF(0, 0, Width, Height), format);
                format.Dispose();
            }
            else if (scrolldirection != ScrollType.None)
            {
                // The arrow fills the middle third of the smaller side.
                float cx = Width / 2F, cy = Height / 2F, r = Math.Min(Width, Height) / 4F;
                PointF[] arrow;
                switch (scrolldirection)
                {
                    case ScrollType.Up:
                        arrow = new PointF[] { new PointF(cx, cy - r), new PointF(cx + r, cy + r), new PointF(cx - r, cy + r) };
                        break;
                    case ScrollType.Down:
                        arrow = new PointF[] { new PointF(cx, cy + r), new PointF(cx - r, cy - r), new PointF(cx + r, cy - r) };
                        break;
                    case ScrollType.Left:
                        arrow = new PointF[] { new PointF(cx - r, cy), new PointF(cx + r, cy - r), new PointF(cx + r, cy + r) };
                        break;
                    default:
                        arrow = new PointF[] { new PointF(cx + r, cy), new PointF(cx - r, cy + r), new PointF(cx - r, cy - r) };
                        break;
                }
                g.FillPolygon(textbrush, arrow);
            }

            textbrush.Dispose();
            borderpen.Dispose();
            facebrush.Dispose();
            path.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                repeattimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
