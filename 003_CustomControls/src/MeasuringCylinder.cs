/*
 * Draws a measuring cylinder whose fluid column rises with CurrentValue relative to MaxValue, with
 * a half-ellipse arc marking TargetValue and the Text caption drawn near the fluid surface. Every
 * property setter stores its value and calls Refresh, so changes repaint at once; the value
 * setters round to one decimal and skip the repaint when nothing changed. OnPaint derives all
 * shapes from Width, Height and a fixed 10-pixel wall thickness, paints them into an off-screen
 * ARGB bitmap and copies that bitmap to the screen in one step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    public class MeasuringCylinder : UserControl
	{
		private Color cylinderfirstshade;
		private Color cylindersecondshade;
		private Color waterfirstshade;
		private Color watersecondshade;
		private double currentvalue;
		private double maxvalue;
		/// <summary>
		/// Level of the target arc, on the same scale as currentvalue and maxvalue.
		/// </summary>
		private double targetvalue;
        private IContainer components;

        /// <summary>
        /// Gets or sets the target value.
        /// </summary>
        public double TargetValue
        {
            get { return targetvalue; }
            set
            {
                // The incoming value is rounded before comparing, so setting 74.96 while 75.0 is
                // stored gives 75.0 again and causes neither a store nor a repaint.
                if (targetvalue != Math.Round(value, 1))
                {
                    targetvalue = Math.Round(value, 1);
                    Refresh();
                }
            }
        }

		private Color basecolour;

		/// <summary>
		/// Gets or sets the base color.
		/// </summary>
		public Color BaseColor
		{
			get { return basecolour; }
			set
			{
				basecolour = value;
				Refresh();
			}
		}

        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
		public double CurrentValue
		{
			get { return currentvalue; }
			set
			{
                if (currentvalue != Math.Round(value, 1))
                {
                    currentvalue = Math.Round(value, 1);
                    Refresh();
                }
			}
		}

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
		public double MaxValue
		{
			get { return maxvalue; }
			set
			{
				// Compared without rounding, unlike the two value setters.
				if (maxvalue != value)
				{
					maxvalue = value;
					Refresh();
				}
			}
		}

        /// <summary>
        /// Gets or sets the water first shade.
        /// </summary>
        public Color WaterFirstShade
        {
            get { return waterfirstshade; }
            set
            {
                waterfirstshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the water second shade.
        /// </summary>
        public Color WaterSecondShade
        {
            get { return watersecondshade; }
            set
            {
                watersecondshade = value;
                Refresh();
            }
        }
         /// <summary>
        /// Gets or sets the cylinder first shade.
        /// </summary>
        public Color CylinderFirstShade
        {
            get { return cylinderfirstshade; }
            set
            {
                cylinderfirstshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the cylinder second shade.
        /// </summary>
        public Color CylinderSecondShade
        {
            get { return cylindersecondshade; }
            set
            {
                cylindersecondshade = value;
                Refresh();
            }
        }

        public MeasuringCylinder()
		{
			InitializeComponent();

			currentvalue = 0.0;
            targetvalue = 75.0;
			maxvalue = 100;
			cylinderfirstshade = Color.DimGray;
			cylindersecondshade = Color.White;
            waterfirstshade = Color.RoyalBlue;
            watersecondshade = Color.LightSkyBlue;
			DoubleBuffered = true;
            // Text is only a caption: OnPaint draws whatever it holds and never rebuilds it from
            // CurrentValue.
            Text = "99.9%";
		}

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
		{
			double ratio;

            Bitmap bitmap;
            // The bitmap starts fully transparent, so pixels outside the cylinder outline let the
            // control background show through after the final DrawImage.
            bitmap = new Bitmap(Width, Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics graphicscontext = Graphics.FromImage(bitmap);

            // Fraction filled, e.g. 40 of 100 gives 0.4; a MaxValue of zero makes it infinite or
            // NaN, and Convert.ToInt16 below then throws OverflowException.
            ratio = currentvalue / maxvalue;

            int measuringcylinderwallthickness;
			int waterlevel;
			int targetlevel;

            measuringcylinderwallthickness = 10;


            // rectangle used for the main silvered background rectangle

			Rectangle mainrectangle = new Rectangle(2 * measuringcylinderwallthickness + 1, measuringcylinderwallthickness + 1, Width - 4 * measuringcylinderwallthickness - 1, Height - 3 * measuringcylinderwallthickness - 1);

            // Work out the water level based on current level

            waterlevel = Height - 5 * measuringcylinderwallthickness - 1;
			// waterlevel is the height of the empty part, measured down from Y 11: with Height 200
			// the column is 200 - 50 - 1 = 149 tall, and a ratio of 0.4 leaves 149 - 59.6 = 89.4,
			// converted to 89.
			waterlevel = Convert.ToInt16 (waterlevel - waterlevel*ratio);
            Rectangle waterrectangle = new Rectangle(2 * measuringcylinderwallthickness + 1, measuringcylinderwallthickness + 1, Width - 4 * measuringcylinderwallthickness -1, waterlevel);

            // target level
            targetlevel = Convert.ToInt32((Height - (4 *measuringcylinderwallthickness +1)) * ((maxvalue - targetvalue) / maxvalue));
            Rectangle targetoffsetrectangle = new Rectangle(2*measuringcylinderwallthickness+1, waterrectangle.Height + measuringcylinderwallthickness/2, waterrectangle.Width, measuringcylinderwallthickness );
            // Top of the target arc: with Height 200, TargetValue 75 and MaxValue 100 it is (200 -
            // 41) × 0.25 = 39.75, rounded to 40, so a higher target sits nearer the top.
            Rectangle targetrectangle = new Rectangle(2 * measuringcylinderwallthickness + 1, targetlevel, waterrectangle.Width, measuringcylinderwallthickness );


            // rectangle used for the outer shape of the measuring cylinder
            GraphicsPath cylinderpath = new GraphicsPath();
		    // The outline starts on the top edge, slants in 10 pixels at the top right to form a
		    // lip, runs down the right wall, flares out to the bottom-right corner, crosses the
		    // base and flares back in to the left wall, giving a tube on a wider foot.
		    cylinderpath.AddLine(measuringcylinderwallthickness * 2, 0, Width - measuringcylinderwallthickness - 1, 0);
			cylinderpath.AddLine(Width - measuringcylinderwallthickness - 1, 0, Width - measuringcylinderwallthickness * 2, measuringcylinderwallthickness);
			cylinderpath.AddLine(Width - measuringcylinderwallthickness * 2, measuringcylinderwallthickness, Width - measuringcylinderwallthickness * 2, Height - measuringcylinderwallthickness * 2);
			cylinderpath.AddLine(Width - measuringcylinderwallthickness * 2, Height - measuringcylinderwallthickness * 2, Width - 1, Height - 1);
			cylinderpath.AddLine(Width - 1, Height - 1, 0, Height - 1);
			cylinderpath.AddLine(0, Height - 1, measuringcylinderwallthickness * 2, Height - measuringcylinderwallthickness *2);
			cylinderpath.AddLine(measuringcylinderwallthickness * 2, Height - measuringcylinderwallthickness *2, measuringcylinderwallthickness * 2, 0);

            // create paintbrushes (actually linear gradient ones)
            
            // measuring cylinder walls
            LinearGradientBrush cylindergradientbrush = new LinearGradientBrush (ClientRectangle, cylinderfirstshade,cylindersecondshade, 0, false);
            // fluid
            LinearGradientBrush watergradientbrush = new LinearGradientBrush(ClientRectangle, waterfirstshade, watersecondshade, 0, false);

            // Centring the sigma bell puts the second shade at mid-width and fades to the first
            // shade at both edges.
            cylindergradientbrush.SetSigmaBellShape(0.5f);
            watergradientbrush.SetSigmaBellShape(0.5f);

            // and an outline pen
            SolidBrush backgroundbrush = new SolidBrush(Color.Transparent);
            Pen outlinepen = new Pen(Color.Black,1);

			// do the actual drawing

            graphicscontext.FillRectangle(backgroundbrush, ClientRectangle);
            graphicscontext.FillPath(cylindergradientbrush, cylinderpath);

            // An ellipse in the fluid brush just below the main rectangle rounds the bottom of the
            // column: with Height 200 the main rectangle is 169 tall, so the ellipse spans Y 174
            // to 184.
            targetoffsetrectangle.Y = mainrectangle.Height + measuringcylinderwallthickness/2;
            graphicscontext.FillEllipse(watergradientbrush, targetoffsetrectangle);

			// Order matters: the whole inner column is filled with fluid first, then its top
			// waterrectangle.Height pixels are repainted in the cylinder shade, leaving fluid
			// colour only below.
			graphicscontext.FillRectangle(watergradientbrush,mainrectangle);
			graphicscontext.FillRectangle(cylindergradientbrush, waterrectangle);

			// An ellipse in the cylinder shade curves the fluid surface; with the empty part 89
			// tall it spans Y 94 to 104, overlapping the fluid top at Y 100.
			targetoffsetrectangle.Y = waterrectangle.Height + measuringcylinderwallthickness/2;
			graphicscontext.FillEllipse(cylindergradientbrush, targetoffsetrectangle);

			targetoffsetrectangle.Y = Convert.ToInt32(Height - 2*measuringcylinderwallthickness - 2 - (mainrectangle.Height * ratio));

			// Sweeping 0 to 180 degrees draws only the lower half of the target ellipse.
			graphicscontext.DrawArc(outlinepen, targetrectangle, 0, 180);
            graphicscontext.DrawPath(outlinepen,cylinderpath);

			if (Text.Length > 0)
			{

				// Create a brush for their text colors.
				SolidBrush colourbrush = new SolidBrush(ForeColor);

				// Create a StringFormat that prints in the center of the control.
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				format.LineAlignment = StringAlignment.Center;

				// The 50-pixel caption band starts at the fluid surface height, so the text moves
				// with the level.
				Rectangle textrectangle = new Rectangle(waterrectangle.X, waterrectangle.Height, waterrectangle.Width,50);
				// Draw the string.
				graphicscontext.DrawString(Text, Font, colourbrush, textrectangle, format);

				colourbrush.Dispose();
				format.Dispose();

			}

            pe.Graphics.DrawImage(bitmap, 0, 0);

            outlinepen.Dispose();
            backgroundbrush.Dispose();
            watergradientbrush.Dispose();
            cylindergradientbrush.Dispose();
            cylinderpath.Dispose();
            graphicscontext.Dispose();
            bitmap.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MeasuringCylinder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MeasuringCylinder";
            this.ResumeLayout(false);

        }
    }
}
