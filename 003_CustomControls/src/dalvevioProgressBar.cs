/*
 * Draws a flat progress bar: a sunken one-pixel border, a solid fill whose width follows
 * CurrentValue relative to MaxValue, and the Text caption centred over both. Every setter repaints
 * unconditionally, and CurrentValue is rounded to one decimal on the way in.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace CustomControls
{
	public class dalvevioProgressBar : UserControl
	{
		private double currentvalue;
		private double maxvalue;
		private Color progresscolour;
		private IContainer components;



        /// <summary>
        /// Gets or sets the progress color.
        /// </summary>
        public Color ProgressColour {
			get { return progresscolour; }
			set { 
				progresscolour = value; 
				Refresh();
			}
		}

        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        public double CurrentValue {
			get { return currentvalue; }
			set { 
				currentvalue = Math.Round(value,1); 
				Refresh();
			}
		}

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        public double MaxValue {
			get { return maxvalue; }
			set { 
				maxvalue = value; 
				Refresh();
			}
		}


        public dalvevioProgressBar()
        {
            InitializeComponent();




			currentvalue = 0.0;
			maxvalue  = 100;
			Text = "Progress";
			
			DoubleBuffered = true;
        }


		protected override void OnPaint(PaintEventArgs pe) {

		    Pen ourpen = new Pen(Color.DimGray,1);
            // Dim gray on top and left with white on bottom and right gives a sunken frame; the
            // right and bottom lines sit on the last pixel, Width - 1 and Height - 1.
            pe.Graphics.DrawLine(ourpen, 0, Height - ourpen.Width, 0, 0);
            pe.Graphics.DrawLine(ourpen, 0, 0, Width - ourpen.Width, 0);


            ourpen.Color = Color.White;

            pe.Graphics.DrawLine(ourpen, Width - ourpen.Width, 0, Width - ourpen.Width, Height - ourpen.Width);
            pe.Graphics.DrawLine(ourpen, Width - ourpen.Width, Height - ourpen.Width, 0, Height - ourpen.Width);

			double ratio = maxvalue != 0 ? currentvalue/maxvalue : 0;
			// The fill sits inside the border: with Width 200, CurrentValue 50 and MaxValue 100 it
			// is 200 × 0.5 - 2 = 98 wide from X 1. A value above MaxValue runs past the right
			// border; a MaxValue of zero, which Convert.ToInt32 could not take as a ratio, paints
			// no fill.
			Rectangle r = new Rectangle (Convert.ToInt32(ourpen.Width), Convert.ToInt32(ourpen.Width), 
			                             Convert.ToInt32(Width*ratio - ourpen.Width*2),
			                             Convert.ToInt32(Height - ourpen.Width*2));
			SolidBrush brush = new SolidBrush (progresscolour);
            pe.Graphics.FillRectangle(brush, r);
			brush.Dispose ();
			ourpen.Dispose ();

			if (Text.Length > 0) {

				// Create a brush for their text colors.
				SolidBrush textbrush = new SolidBrush (ForeColor);
					
				// Create a StringFormat that prints in the center of the control.
				StringFormat format = new StringFormat ();
				format.Alignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				format.LineAlignment = StringAlignment.Center;

                // Drawn after the fill so the caption sits on top of it.
                Rectangle tr = new Rectangle(0, 0, Width, Height);
                // Draw the string.
                pe.Graphics.DrawString(Text, Font, textbrush, tr, format);

				textbrush.Dispose ();
				format.Dispose ();

			}
		}


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // dalvevioProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FancyProgressBar";
            this.ResumeLayout(false);

        }
    }
}
