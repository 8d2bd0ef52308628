/*
 * Draws a thermometer-style gauge: a vertical stem ending in a round bulb, with the upper stem
 * repainted to show how far the level falls short of MaxValue and the current value printed in the
 * bulb as a percentage. Setters store their value and call Refresh; CurrentValue rounds to one
 * decimal and repaints only on change. OnPaint draws straight onto the control's Graphics and
 * sizes everything from Width and Height, so the bulb is always a circle as wide as the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    public class MoistureMeter : UserControl
	{
		private Color firstshade;
		private Color secondshade;
        private Color firstglassshade;
        private Color secondglassshade;
		private double currentvalue;
		private double maxvalue;
		private Color basecolour;
        private IContainer components;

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
                if (maxvalue != value)
                {
                    maxvalue = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Gets or sets the first shade.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the second shade.
        /// </summary>
        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the first glass shade.
        /// </summary>
        public Color FirstGlassShade
        {
            get { return firstglassshade; }
            set
            {
                firstglassshade = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the second glass shade.
        /// </summary>
        public Color SecondGlassShade
        {
            get { return secondglassshade; }
            set
            {
                secondglassshade = value;
                Refresh();
            }
        }

        public MoistureMeter()
		{
			InitializeComponent();

			maxvalue = 100;
			currentvalue = 0.0;
			// Only a starting caption; OnPaint overwrites Text from currentvalue on every paint.
			Text = "0%";
			DoubleBuffered = true;
		}

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
		{
			double ratio;

			// A MaxValue of zero would make this infinite or NaN, which Convert.ToInt16 below
			// cannot take, so the gauge then shows empty.
			ratio = maxvalue != 0 ? currentvalue / maxvalue : 0;

            // The stem is inset 25 pixels on each side, so it is Width - 50 wide and reaches down
            // to the bulb centre at Height - Width/2.
            int waterlevel;

            // rectangle used for the main silvered background rectangle

            Rectangle mainrectangle = new Rectangle(25,0,Width-50,Height-(Width/2));
            // rectangle used to draw the base bulb
            Rectangle bulbrectangle = new Rectangle(0,Height-Width,Width,Width);

            // Work out the water level based on current level
            waterlevel = Height - bulbrectangle.Height;
            // With Width 80 and Height 300 the bulb starts at Y 220, so a ratio of 0.25 leaves 220
            // - 55 = 165 unfilled pixels at the top.
            waterlevel = Convert.ToInt16(waterlevel - waterlevel*ratio);
            Rectangle glassrectangle = new Rectangle(25, 0, Width-50, waterlevel) ;

            // create paintbrushes (actually linear gradient ones)
            
            // glass walls
            LinearGradientBrush colourbrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 0, false);
            // Stem and bulb are first filled in FirstShade and SecondShade, peaking at 95% of the
            // second shade mid-width; the filled part keeps this colour.
            colourbrush.SetSigmaBellShape(0.5F,0.95F);
            pe.Graphics.FillRectangle(colourbrush,mainrectangle);
			pe.Graphics.FillEllipse(colourbrush,bulbrectangle);
			colourbrush.Dispose();

            // fluid
            LinearGradientBrush fluidbrush = new LinearGradientBrush(ClientRectangle, firstglassshade, secondglassshade, 0, false);
            fluidbrush.SetSigmaBellShape(0.5F,0.95F);

            // The glass shades then cover only the unfilled top of the stem.
            pe.Graphics.FillRectangle(fluidbrush, glassrectangle);

			// rounded edge at the bottom of the upper fill
            Rectangle ellipserectangle =new Rectangle(mainrectangle.Left,glassrectangle.Height-5,mainrectangle.Width,10);

           // A 10-pixel ellipse centred on the lower edge of the unfilled part rounds the
           // boundary, e.g. Y 160 to 170 when 165 pixels are unfilled.
           pe.Graphics.FillEllipse(fluidbrush, ellipserectangle);
           fluidbrush.Dispose();

           // Built from the rounded value, e.g. 42.5 gives "42.5%", so the check below is always
           // true here.
           Text = currentvalue.ToString() + "%";

			if (Text.Length > 0)
			{

				// Create a brush for the text color.
				SolidBrush colourbrush2 = new SolidBrush(ForeColor);

				// Create a StringFormat that prints in the center of the control.
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				format.LineAlignment = StringAlignment.Center;

				// Draw the string.
				pe.Graphics.DrawString(Text, Font, colourbrush2, bulbrectangle, format);

				colourbrush2.Dispose();
				format.Dispose();

			}
		}

		/// <summary>
		/// Disposes the specified disposing.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
