/*
 * A touch check box: a white square of SideLength pixels with a dark frame and a tick while
 * Checked, drawn grey when disabled. A tap toggles Checked before Click is raised, so Click
 * handlers read the new state. Every setter repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    public class DalvevioCheckBox : Control
    {
        private bool ischecked;
        private int sidelength;

        #region Properties
        /// <summary>
        /// Gets or sets whether the box is ticked.
        /// </summary>
        public bool Checked {
            get { return ischecked; }
            set { ischecked = value; Refresh(); }
        }

        /// <summary>
        /// Gets or sets the side of the drawn square in pixels.
        /// </summary>
        public int SideLength {
            get { return sidelength; }
            set { sidelength = value; Refresh(); }
        }
        #endregion

        public DalvevioCheckBox()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            sidelength = 30;
        }

        /// <summary>
        /// Toggles Checked, then raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Checked = !ischecked;
            base.OnClick(e);
        }

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            int side = Math.Min(sidelength, Math.Min(Width, Height)) - 1;
            if (side < 1)
                return;
            Rectangle box = new Rectangle(0, 0, side, side);
            Color frame = Enabled ? Color.DimGray : Color.LightGray;
            Color tick = Enabled ? Color.Black : Color.DarkGray;

            using (SolidBrush fill = new SolidBrush(Enabled ? BackColor : SystemColors.Control)) pe.Graphics.FillRectangle(fill, box);
            Pen framepen = new Pen(frame, 2);
            pe.Graphics.DrawRectangle(framepen, box);
            if (ischecked)
            {
                pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Pen tickpen = new Pen(tick, Math.Max(2, side / 8));
                pe.Graphics.DrawLines(tickpen, new PointF[] {
                    new PointF(side * 0.2F, side * 0.5F),
                    new PointF(side * 0.42F, side * 0.75F),
                    new PointF(side * 0.8F, side * 0.25F) });
                tickpen.Dispose();
            }
            framepen.Dispose();
        }
    }
}
