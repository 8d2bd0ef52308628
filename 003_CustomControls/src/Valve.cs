/*
 * Draws a valve: a wide top nozzle, a narrow stem, a horizontal body and two side bars, all in a
 * pair of shades chosen by On. When On is true the stem is repainted with the body's gradient and
 * a flow gradient in the water shades fills the body's inner channel. Setters store and call
 * Refresh; On repaints only when it changes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomControls
{
    public class Valve : UserControl
	{
		private Color onshade1;
		private Color onshade2;
		private Color offshade1;
		private Color offshade2;
		private Color watershade1;
		private Color watershade2;
		/// <summary>
		/// Used as the sigma-bell focus of the flow gradient, which SetSigmaBellShape takes between
		/// 0 and 1; read only while the valve is on.
		/// </summary>
		private float waveposition;
		private int numberofwaves;
		private bool on;
		private IContainer components;


        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Valve"/> is on.
        /// </summary>
        public bool On
		{
			get { return on; }
			set 
			{ 
				if (on!=value)
				{
					on = value;
					Refresh();
				}
			}
		}

        /// <summary>
        /// Gets or sets the water shade1.
        /// </summary>
        public Color WaterShade1
        {
            get { return watershade1; }
            set
            {
                watershade1 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the water shade2.
        /// </summary>
        public Color WaterShade2
        {
            get { return watershade2; }
            set
            {
                watershade2 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the on shade1.
        /// </summary>
        public Color OnShade1 {
			get { return onshade1; }
			set { onshade1 = value;	Refresh();}
		}

        /// <summary>
        /// Gets or sets the on shade2.
        /// </summary>
        public Color OnShade2 {
			get { return onshade2; }
			set { onshade2 = value;	Refresh();}
		}

        /// <summary>
        /// Gets or sets the off shade1.
        /// </summary>
        public Color OffShade1 {
			get { return offshade1; }
			set { offshade1 = value; Refresh();}
		}

        /// <summary>
        /// Gets or sets the off shade2.
        /// </summary>
        public Color OffShade2 {
			get { return offshade2; }
			set { offshade2 = value; Refresh();}
		}

        /// <summary>
        ///  0-1: set the bias of the color layout only.
        /// </summary>
        public float WavePosition {
			get { return waveposition; }
			set { waveposition = value; Refresh();}
		}

        /// <summary>
        /// Gets or sets the number of waves.
        /// </summary>
        public int NumberOfWaves {
			get { return numberofwaves; }
			set { numberofwaves = value; Refresh();}
		}

        #endregion

        public Valve()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
		{
	

			Color coloura, colourb;

			// Set up our colours.

			if (on==true)
			{
				coloura = onshade1;
				colourb = onshade2;
			}
			else
			{
				coloura = offshade1;
				colourb = offshade2;
			}

			
			// Set up our rectangles

			Rectangle topnozzle = new Rectangle (Width/4, 0, Width/2, Height/3);
			// For a 120 × 240 valve the top nozzle is (30, 0, 60, 80), and the stem is 60/4 = 15
			// wide at X 30 + 30 - 7 = 53, centred under it, and 240/8 = 30 tall.
			Rectangle bottomnozzle = new Rectangle (Width/4+ topnozzle.Width/2 - topnozzle.Width/8, topnozzle.Height, topnozzle.Width / 4, Height/8);
			// The body starts where the stem ends (Y 110 in that example) and is a third of the
			// height tall.
			Rectangle mainbody = new Rectangle (0, bottomnozzle.Height+topnozzle.Height, Width, Height /3);
			// Side bars are 10 pixels wide just outside the nozzle edges (X 15 and 95 in the
			// example), running from the nozzle bottom through the body plus one more stem height.
			Rectangle joiningpiece1 = new Rectangle (Width / 4 - 15, topnozzle.Height, 10, bottomnozzle.Height*2+mainbody.Height);
			Rectangle joiningpiece2 = new Rectangle (Width / 4* 3 + 5, topnozzle.Height, 10, bottomnozzle.Height*2+mainbody.Height);
			Rectangle innermainpart = new Rectangle (0, bottomnozzle.Height+topnozzle.Height+5, Width, mainbody.Height-10);


			// Set up our waves

			if (numberofwaves!=0)
			{
				Rectangle wave = new Rectangle (innermainpart.Left, innermainpart.Top,innermainpart.Width/numberofwaves, innermainpart.Height);
			}



			// Create a brush for their text colors.
			SolidBrush textbrush = new SolidBrush (Color.White);
            Pen outlinepen = new Pen(Color.Black, 1);

			
			LinearGradientBrush TheBrush = new LinearGradientBrush (topnozzle,coloura, colourb, 0, false);
			TheBrush.SetSigmaBellShape (0.5F, 1);
			pe.Graphics.FillRectangle (TheBrush,topnozzle);
			
			TheBrush.Dispose();
			TheBrush = new LinearGradientBrush (bottomnozzle,coloura, colourb, 0, false);
			TheBrush.SetSigmaBellShape (0.5F, 1);
			pe.Graphics.FillRectangle (TheBrush,bottomnozzle);
			
			// A 90-degree gradient runs top to bottom, putting the highlight along the middle of
			// the band.
			TheBrush.Dispose();
			TheBrush = new LinearGradientBrush (mainbody,coloura, colourb, 90, true);
			TheBrush.SetSigmaBellShape (0.5F, 1);
			pe.Graphics.FillRectangle (TheBrush,mainbody);
			
			if (on==true)
			{
				// The stem is repainted with the body brush, whose vertical gradient is laid out
				// over the body rectangle.
				pe.Graphics.FillRectangle (TheBrush,bottomnozzle);

				// Built on the body rectangle but filling only the inner channel: WaterShade2 at
				// both edges, WaterShade1 at WavePosition across the width, e.g. 0.25 puts it a
				// quarter of the way in.
				TheBrush.Dispose();
				TheBrush = new LinearGradientBrush (mainbody, watershade2,watershade1, 0, true);
				TheBrush.SetSigmaBellShape (waveposition, 1);
				pe.Graphics.FillRectangle (TheBrush, innermainpart);
			}
			
			// Side bars are painted last so they overlap the body edges.
			TheBrush.Dispose();
			TheBrush = new LinearGradientBrush (joiningpiece1,coloura, colourb, 90, true);
			TheBrush.SetSigmaBellShape (0.5F, 1);
			pe.Graphics.FillRectangle(TheBrush,joiningpiece1);
			
			TheBrush.Dispose();
			TheBrush = new LinearGradientBrush (joiningpiece2,coloura, colourb, 90, true);
			TheBrush.SetSigmaBellShape (0.5F, 1);
			pe.Graphics.FillRectangle (TheBrush,joiningpiece2);
			TheBrush.Dispose();
			textbrush.Dispose();
			outlinepen.Dispose();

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
            // Valve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "Valve";
            this.ResumeLayout(false);

        }
    }
}
