/*
 * Builds a chart-axis control that holds a lower and an upper limit, shows them in two editable
 * boxes with four step buttons, and lays them out in a row for an X axis or a column for a Y axis.
 * The constructors create the child controls, give them starting values and attach the key, focus,
 * text and mouse handlers, then lay them out for the chosen direction. Step-button presses and
 * Enter in a limit box change the private toplimit and bottomlimit fields, optionally clamped to
 * the bounds and rounded, and write the values back into the boxes. Text changes, paints and
 * resizes all end in Rescale, which recomputes axisscale as pixels per axis unit from the width or
 * height. The Paint handler places the children again on every repaint and, for a Y axis, draws
 * the title itself as rotated text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZBobb;
using System.ComponentModel;

namespace GraphControl
{
    /// <summary>
    /// Composite control whose public child controls and properties let a host read the current
    /// limits, the pixel scale and a dirty flag after the user edits the axis.
    /// </summary>
    public class Axis : UserControl
    {
        /// <summary>
        /// X gives a horizontal row whose scale comes from Width; Y gives a vertical column whose
        /// scale comes from Height, with the title drawn by Axis_Paint instead of the label.
        /// </summary>
        public enum AxisType
        {
            X = 0,
            Y = 1
        }

        #region Axis members
            /// <summary>
            /// Chooses the layout in SetUpXAxis, SetUpYAxis and Axis_Paint, and which dimension
            /// Rescale divides by the limit span.
            /// </summary>
            private Axis.AxisType axisdirection = Axis.AxisType.X;

            /// <summary>
            /// Amount a left mouse press on any step button adds to or subtracts from a limit.
            /// </summary>
            private double leftbuttonstep = 10;

            /// <summary>
            /// Amount a right mouse press on any step button adds to or subtracts from a limit.
            /// </summary>
            private double rightbuttonstep = 1;

            /// <summary>
            /// Stored lower limit; the text in BottomLimitBox is only a view of it and reverts to
            /// it when an edit is rejected or abandoned.
            /// </summary>
            private double bottomlimit = 0;

            /// <summary>
            /// Stored upper limit; SetUpAxisComponents sets it to 100 during construction, before
            /// any scale is computed from it.
            /// </summary>
            private double toplimit;

            private string title;

            private bool buttonsvisible;

            private bool limitseditable;

            /// <summary>
            /// Set to true by text edits, Enter in a limit box and title changes; nothing in this
            /// class sets it back to false, so a host that reads UpdateRequired must reset it
            /// itself.
            /// </summary>
            private bool updaterequired = false;

            /// <summary>
            /// Pixels per axis unit, for example a 216-pixel-wide X axis from 0 to 100 gives 2.16.
            /// </summary>
            private double axisscale;

            /// <summary>
            /// The AxisLength setter accepts only positive values; the layout code here never reads
            /// it.
            /// </summary>
            private int axislength;

            /// <summary>
            /// The VerticalPosition setter accepts only values of zero or more.
            /// </summary>
            private int verticalposition = 0;

            private int horizontalposition = 0;

            private Color colour;

            /// <summary>
            /// Ceiling applied to the top limit by the top plus button and by Enter, but only while
            /// boundsenabled is true.
            /// </summary>
            private double upperbound; //Highest value

            /// <summary>
            /// Floor applied to the bottom limit by the bottom minus button and by Enter, but only
            /// while boundsenabled is true.
            /// </summary>
            private double lowerbound = 0; //Lowest value

            private bool boundsenabled = false;

            /// <summary>
            /// SetUpAxisComponents overwrites this initial value with 1 during construction, so the
            /// starting precision is one decimal place.
            /// </summary>
            private int dpprecision = 2; //Variable for number of decimal places in value boxes

            /// <summary>
            /// SetUpAxisComponents sets this to false during construction, so typed limits are not
            /// rounded until a host enables it.
            /// </summary>
            private bool dpprecisionenabled = true; //Boolean used to see if decimal precision is enabled in the control

        #endregion

        #region Axis Control Members

            public AlphaBlendTextBox TopLimitBox;

            public AlphaBlendTextBox BottomLimitBox;

            public Label TitleBox;

            public Button TopShiftUp;

            public Button TopShiftDown;

            public Button BottomShiftUp;

            public Button BottomShiftDown;

        #endregion

        /// <summary>
        /// Recomputed from the measured text of both limit boxes on every text change and on Enter,
        /// with a floor of 25 pixels, so both boxes always share one width.
        /// </summary>
        private int valueboxwidth = 32;

        private int valueboxheight = 20;

        private int titleboxheight = 20;

        private int buttonheight = 20;

        private int buttonwidth = 30;

        /// <summary>
        /// Follows the autosized title label's width through TitleBox_TextChanged; Axis_Paint uses
        /// it to centre the title between the inner buttons.
        /// </summary>
        private int titleboxwidth = 32;

        [DefaultValue(false)]
        public bool UpdateRequired
        {
            get {return updaterequired;}
            set {updaterequired = value;}
        }

        /// <summary>
        /// Step size for left mouse presses on the four shift buttons.
        /// </summary>
        [DefaultValue(10)]
        public double LeftButtonStep
        {
            get { return leftbuttonstep; }
            set { leftbuttonstep = value; }
        }

        [DefaultValue(1)]
        public double RightButtonStep
        {
            get { return rightbuttonstep; }
            set { rightbuttonstep = value; }
        }

        /// <summary>
        /// Changing the direction lays the children out again at once.
        /// </summary>
        [DefaultValue(Axis.AxisType.X)]
        public Axis.AxisType AxisDirection
        {
            get { return axisdirection; }
            set 
            { 
                axisdirection = value; //Set the direction to the new one.

                switch (axisdirection)
                {
                    case Axis.AxisType.X:
                        SetUpXAxis();
                        if (!Controls.Contains(TitleBox)) Controls.Add(TitleBox);
                        break;

                    case Axis.AxisType.Y:
                        SetUpYAxis();
                        // A Y axis draws its title rotated in Axis_Paint, so the label is taken
                        // out to keep the horizontal text from also appearing.
                        Controls.Remove(TitleBox);
                        break;
                }
            }
        }

        [DefaultValue(0)]
        public double BottomLimit
        {
            get { return bottomlimit; }
            // A value at or above toplimit is ignored, but the box is still rewritten from the
            // stored field, rounded to dpprecision; with limits 0 to 100, assigning 120 leaves 0
            // and the box shows "0".
            set { if (value < toplimit) bottomlimit = value;
            string boxstring = Convert.ToString(Math.Round(bottomlimit, dpprecision));
            BottomLimitBox.Text = boxstring;
            }
        }

        [DefaultValue(100)]
        public double TopLimit
        {
            get { return toplimit; }
            // A value at or below bottomlimit is ignored and the box is rewritten from the
            // unchanged field; writing the box raises LimitBox_TextChanged, which resizes the
            // boxes and rescales.
            set { if (value > bottomlimit) toplimit = value; 
                string boxstring = Convert.ToString(Math.Round(toplimit,dpprecision));
            TopLimitBox.Text = boxstring;
            }
        }

        [DefaultValue(1)]
        public double AxisScale
        {
            get { return axisscale; }
            set { axisscale = value; }
        }

        [DefaultValue(100)]
        public int AxisLength
        {
            get { return axislength;}
            // Only positive lengths are stored; zero or negative values are dropped without an
            // error.
            internal set { if (value > 0) axislength = value;}
        }
        
        [DefaultValue(0)]
        public int VerticalPosition
        {
            get {return verticalposition;}
            internal set { if (value >= 0) verticalposition = value; }
        }

        [DefaultValue(0)]
        public int HorizontalPosition
        {
            get { return horizontalposition; }
            internal set { if (value >= 0) horizontalposition = value; }
        }        

        [DefaultValue("Axis")]
        public string Title
        {
            get { return title; }
            // Writing the label text raises TitleBox_TextChanged, which records the new label
            // width for centring and sets the dirty flag.
            set { title = value; TitleBox.Text = title; }
        }

        [DefaultValue(true)]
        public bool ButtonsVisible
        {
            get { return buttonsvisible; }
            // Shows or hides all four step buttons together; the limit boxes stay visible either
            // way.
            set { buttonsvisible = value; TopShiftDown.Visible = buttonsvisible; TopShiftUp.Visible = buttonsvisible; 
            BottomShiftDown.Visible = buttonsvisible; BottomShiftUp.Visible = buttonsvisible; }
        }

        [DefaultValue(true)]
        public bool LimitsEditable
        {
            get { return limitseditable; }
            // Read-only boxes stop typed edits, but the step buttons can still change the limits.
            set { limitseditable = value; TopLimitBox.ReadOnly = !limitseditable; BottomLimitBox.ReadOnly = !limitseditable; }
        }

        [DefaultValue(100)]
        public double UpperBound
        {
            get { return upperbound; }
            // Stored without any check against LowerBound or the current limits; it only matters
            // while BoundsEnabled is true.
            set { upperbound = value; }
        }

        [DefaultValue(0)]
        public double LowerBound
        {
            get { return lowerbound; }
            set { lowerbound = value; }
        }

        [DefaultValue(false)]
        public bool BoundsEnabled
        {
            get { return boundsenabled; }
            set { boundsenabled = value; }
        }

        /// <summary>
        /// Used for display rounding in the TopLimit and BottomLimit setters, and for rounding
        /// typed values only when DPPrecisionEnabled and BoundsEnabled are both true.
        /// </summary>
        [DefaultValue(1)]
        public int DPPrecision
        {
            get { return dpprecision; }
            set { dpprecision = value; }
        }

        [DefaultValue(false)]
        public bool DPPrecisionEnabled
        {
            get { return dpprecisionenabled; }
            set { dpprecisionenabled = value; }
        }

        public Color Colour
        {
            get { return colour; }
            // Applies one foreground colour to the label, both boxes and all four buttons; the
            // rotated Y title takes its brush from TitleBox.ForeColor, so it follows as well.
            set { colour = value; TitleBox.ForeColor = colour; TopLimitBox.ForeColor = colour; 
                BottomLimitBox.ForeColor = colour; BottomShiftDown.ForeColor = colour; BottomShiftUp.ForeColor = colour;
                TopShiftDown.ForeColor = colour; TopShiftUp.ForeColor = colour;}
        }
  
        /// <summary>
        /// Default constructor; builds an X axis. CreateControls must run before
        /// SetUpAxisComponents, which configures those instances, and SetUpXAxis reads the box
        /// texts that SetUpAxisComponents filled in.
        /// </summary>
        public Axis()
        {            
            // Hooks Resize to Axis_Resize before any size is set, so the size changes that follow
            // already trigger Rescale.
            InitializeComponent();
            Paint += new PaintEventHandler(Axis_Paint);
            CreateControls();
            SetUpAxisComponents();
            SetUpXAxis();
            Controls.Add(TopLimitBox);
            Controls.Add(BottomLimitBox);
            Controls.Add(TopShiftUp);
            Controls.Add(BottomShiftDown);
            Controls.Add(BottomShiftUp);
            Controls.Add(TopShiftDown);
            Controls.Add(TitleBox);
            // With the default X width of 216 and limits 0 to 100 the parsed texts give 216 / 100
            // = 2.16 pixels per unit.
            axisscale = Width / (Convert.ToDouble(TopLimitBox.Text) - Convert.ToDouble(BottomLimitBox.Text)); //Calculate the axisscale
        }

        /// <summary>
        /// Builds an axis in the given direction; the title label is added as a child only for X,
        /// because Y draws its title in Axis_Paint.
        /// </summary>
        public Axis(AxisType direction)
        {
            InitializeComponent();
            Name = "Axis";
            Paint += new PaintEventHandler(Axis_Paint);

            Font afont = new Font("Arial", 10.0f, FontStyle.Regular);
            // The field is set before layout so the switch below and the later handlers see the
            // requested direction.
            axisdirection = direction;
            CreateControls();
            SetUpAxisComponents();
            switch (axisdirection)
            {
                case AxisType.X:
                    SetUpXAxis();
                    break;

                case AxisType.Y:
                    SetUpYAxis();
                    break;
            }
            Controls.Add(TopLimitBox);
            Controls.Add(BottomLimitBox);
            Controls.Add(TopShiftUp);
            Controls.Add(BottomShiftDown);
            Controls.Add(BottomShiftUp);
            Controls.Add(TopShiftDown);
            if (direction == AxisType.X) Controls.Add(TitleBox);
            //Add all the control to this control.
        }

        /// <summary>
        /// Creates the child instances only; every later setup step dereferences these fields, so
        /// this has to run first.
        /// </summary>
        void CreateControls()
        {
            TopLimitBox = new AlphaBlendTextBox();
            BottomLimitBox = new AlphaBlendTextBox();
            TopShiftUp = new System.Windows.Forms.Button();
            TopShiftDown = new System.Windows.Forms.Button();
            BottomShiftDown = new System.Windows.Forms.Button();
            BottomShiftUp = new System.Windows.Forms.Button();
            TitleBox = new System.Windows.Forms.Label();
        }

        /// <summary>
        /// Puts every limit, bound and flag back to its starting value and configures and wires the
        /// children; the field values set here take the place of the field initializers.
        /// </summary>
        void SetUpAxisComponents()
        {
            bottomlimit = 0.0;
            toplimit = 100.0;
            title = "Axis";
            buttonsvisible = true;
            limitseditable = true;
            upperbound = 100;
            lowerbound = 0;
            boundsenabled = false;
            dpprecision = 1;
            dpprecisionenabled = false;

            // One font object is shared by both limit boxes and the title label.
            Font afont = new Font("Arial", 10.0f, FontStyle.Regular); //Declare shared font

            //Sort the value boxes
            TopLimitBox.Height = valueboxheight;
            TopLimitBox.Width = valueboxwidth;
            TopLimitBox.Font = afont;
            TopLimitBox.TextAlign = HorizontalAlignment.Right;
            // The text is assigned before the handlers below are attached, so this first value
            // does not raise LimitBox_TextChanged.
            TopLimitBox.Text = Convert.ToString(toplimit);
            TopLimitBox.KeyPress += new KeyPressEventHandler(LimitBox_KeyPressed);
            TopLimitBox.LostFocus += new EventHandler(LimitBox_LostFocus);
            TopLimitBox.TextChanged += new EventHandler(LimitBox_TextChanged);
            TopLimitBox.BackAlpha = 100;

            BottomLimitBox.BackAlpha = 100;
            BottomLimitBox.Height = valueboxheight;
            BottomLimitBox.Width = valueboxwidth;
            BottomLimitBox.Font = afont;
            BottomLimitBox.TextAlign = HorizontalAlignment.Right;
            // As with the top box, the starting text is set before the handlers are wired, so no
            // resize or rescale runs yet.
            BottomLimitBox.Text = Convert.ToString(bottomlimit);
            BottomLimitBox.KeyPress += new KeyPressEventHandler(LimitBox_KeyPressed);
            BottomLimitBox.LostFocus += new EventHandler(LimitBox_LostFocus);
            BottomLimitBox.TextChanged += new EventHandler(LimitBox_TextChanged);

            //Sort the buttons out
            TopShiftUp.Name = "btnTopShiftUp";
            // MouseDown is used instead of Click so the handler can tell left presses from right
            // presses and choose the step size.
            TopShiftUp.Text = "+";
            TopShiftUp.Font = new Font(FontFamily.GenericSansSerif, 10.0f, FontStyle.Regular);
            TopShiftUp.MouseDown += new MouseEventHandler(btn_TSU_Click);
            TopShiftUp.Height = buttonheight;
            TopShiftUp.Width = buttonwidth;

            TopShiftDown.Name = "btnTopShiftDown";
            TopShiftDown.Text = "-";
            TopShiftDown.Font = new Font(FontFamily.GenericSansSerif, 10.0f, FontStyle.Regular);
            TopShiftDown.MouseDown += new MouseEventHandler(btn_TSD_Click);
            TopShiftDown.Height = buttonheight;
            TopShiftDown.Width = buttonwidth;

            BottomShiftDown.Name = "btnBottomShiftDown";
            BottomShiftDown.Text = "-";
            BottomShiftDown.Font = new Font(FontFamily.GenericSansSerif, 10.0f, FontStyle.Regular);
            BottomShiftDown.MouseDown += new MouseEventHandler(btn_BSD_Click);
            BottomShiftDown.Height = buttonheight;
            BottomShiftDown.Width = buttonwidth;

            BottomShiftUp.Name = "btnBottomShiftUp";
            BottomShiftUp.Text = "+";
            BottomShiftUp.Font = new Font(FontFamily.GenericSansSerif, 10.0f, FontStyle.Regular);
            BottomShiftUp.MouseDown += new MouseEventHandler(btn_BSU_Click);
            BottomShiftUp.Height = buttonheight;
            BottomShiftUp.Width = buttonwidth;

            //Sort the title
            TitleBox.AutoSize = true;
            // The TextChanged handler is attached before the text is set, so assigning the title
            // here already records the autosized label width in titleboxwidth.
            TitleBox.TextAlign = ContentAlignment.MiddleCenter;
            TitleBox.Height = titleboxheight;
            TitleBox.Width = titleboxwidth;
            TitleBox.Font = afont;
            TitleBox.TextChanged += new EventHandler(TitleBox_TextChanged);
            TitleBox.Text = title;

        }

        /// <summary>
        /// Lays out a row with the bottom limit box and its buttons at the left, the title next to
        /// them and the top buttons and box at the right, then recomputes the scale from Width;
        /// Axis_Paint later places the same children again from their actual widths.
        /// </summary>
        void SetUpXAxis()
        {
            axisdirection = AxisType.X;
            Location = new Point(0, 0); //Positions the axis on top of the parent control.
            // With the default sizes, 32 * 2 + 30 * 4 + 32 gives a width of 216 and a height of
            // 20.
            Width = (valueboxwidth * 2) + (buttonwidth * 4) + titleboxwidth; //Set the width of the control
            Height = valueboxheight;

            //Set out the text boxes                
            TopLimitBox.Location = new Point(Right - (valueboxwidth), Top);
            // Location was just set to (0, 0), so Left and Top are both zero here and Right equals
            // Width.
            BottomLimitBox.Location = new Point(Left, Top);

            //Set out the buttons
            TopShiftUp.Location = new Point(TopLimitBox.Left - valueboxwidth, Top);
            TopShiftDown.Location = new Point(TopShiftUp.Left - buttonwidth, Top);

            BottomShiftDown.Location = new Point(BottomLimitBox.Right, Top);
            BottomShiftUp.Location = new Point(BottomShiftDown.Right, Top);

            //Set out the title box
            TitleBox.Location =  new Point(BottomShiftUp.Right, Top);

            // Same pixels-per-unit formula as Rescale, but parsed from the box texts rather than
            // the stored limits.
            axisscale = Width / (Convert.ToDouble(TopLimitBox.Text) - Convert.ToDouble(BottomLimitBox.Text));
        }

        /// <summary>
        /// Lays out a column with the top box at the top and the bottom box at the bottom, its
        /// width the widest of the title, value box and button, and then recomputes the scale from
        /// Height.
        /// </summary>
        void SetUpYAxis()
        {
            axisdirection = AxisType.Y; //Y axis
            Location = new Point(0, 0); //Positions the axis on top of the parent control.
            // With the defaults title 32, value box 32 and button 30, the first branch wins and
            // the width is 32.
            if (titleboxwidth >= valueboxwidth && titleboxwidth >= buttonwidth) //Find the widest component
                Width = titleboxwidth;
            else if (valueboxwidth >= titleboxwidth && valueboxwidth >= buttonwidth)
                Width = valueboxwidth;
            else
                Width = buttonwidth;

            // With the default sizes, 20 * 2 + 20 * 4 + 20 gives a height of 140.
            Height = (valueboxheight * 2) + (buttonheight * 4) + titleboxheight; //Figure out the height

            //Set up the boxes first
            TopLimitBox.Location = new Point(0, 0);
            BottomLimitBox.Location = new Point(Left, Height - valueboxheight);

            //Set up the buttons
            TopShiftUp.Location = new Point(Left, TopLimitBox.Bottom + buttonheight);
            TopShiftDown.Location = new Point(Left, TopShiftUp.Bottom + buttonheight);
            BottomShiftDown.Location = new Point(Left, BottomLimitBox.Top + buttonheight);
            BottomShiftUp.Location = new Point(Left, BottomShiftDown.Top + buttonheight);

            //Set up the title box
            TitleBox.Location = new Point(0, TopShiftDown.Bottom);

            // With a height of 140 and limits 0 to 100 the scale is 1.4 pixels per unit.
            axisscale = Height / (Convert.ToDouble(TopLimitBox.Text) - Convert.ToDouble(BottomLimitBox.Text));
        }

        /// <summary>
        /// Raises the top limit on mouse down: a left press uses leftbuttonstep and a right press
        /// uses rightbuttonstep, and other buttons do nothing.
        /// </summary>
        void btn_TSU_Click(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //Left click
            {
                if (boundsenabled)
                {
                    // With bounds on, a step that would reach or pass upperbound snaps to it; for
                    // example a top of 95, a step of 10 and a bound of 100 gives 105, which is not
                    // below 100, so the top becomes 100.
                    if (toplimit + leftbuttonstep < upperbound)
                    {
                        // This path writes the field directly, skipping the TopLimit setter, so no
                        // rounding is applied to the displayed value.
                        toplimit += leftbuttonstep;
                        TopLimitBox.Text = Convert.ToString(toplimit);
                    }
                    else
                    {
                        toplimit = upperbound; //Set it back to the upper bound
                        TopLimitBox.Text = Convert.ToString(upperbound);
                    }
                }

                else
                {
                    // Without bounds the setter is used; raising the top always keeps it above
                    // bottomlimit, so the setter accepts it.
                    TopLimit += leftbuttonstep;
                    TopLimitBox.Text = Convert.ToString(toplimit);
                }
            }

            if (e.Button == MouseButtons.Right) //Right click
            {
                if (boundsenabled)
                {
                    if (toplimit + rightbuttonstep < upperbound)
                    {
                        toplimit += rightbuttonstep;
                        TopLimitBox.Text = Convert.ToString(toplimit);
                    }
                    else
                    {
                        toplimit = upperbound; //Set it back to the upper bound
                        TopLimitBox.Text = Convert.ToString(upperbound);
                    }
                }

                else
                {
                    TopLimit += rightbuttonstep;
                    TopLimitBox.Text = Convert.ToString(toplimit);
                }
            }
        }

        /// <summary>
        /// Lowers the bottom limit on mouse down by the left or right step, clamped at lowerbound
        /// while bounds are on.
        /// </summary>
        void btn_BSD_Click(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //Left click
            {
                if (boundsenabled)
                {
                    // For example a bottom of 5, a step of 10 and a lower bound of 0 gives -5,
                    // which is not above 0, so the bottom is set to 0.
                    if (bottomlimit - leftbuttonstep > lowerbound)
                    {
                        bottomlimit = bottomlimit - leftbuttonstep;
                        BottomLimitBox.Text = Convert.ToString(bottomlimit);
                    }
                    else
                    {
                        bottomlimit = lowerbound; //Set the value equal to lower bound
                        BottomLimitBox.Text = Convert.ToString(bottomlimit);
                    }
                }

                else
                {
                    // Without bounds the setter is used, and a decrease always keeps the bottom
                    // below the top.
                    BottomLimit -= leftbuttonstep;
                    BottomLimitBox.Text = Convert.ToString(bottomlimit);
                }
            }

            if (e.Button == MouseButtons.Right) //Right click
            {
                if (boundsenabled)
                {
                    if (bottomlimit - rightbuttonstep > lowerbound)
                    {
                        bottomlimit = bottomlimit - rightbuttonstep;
                        BottomLimitBox.Text = Convert.ToString(bottomlimit);
                    }
                    else
                    {
                        bottomlimit = lowerbound; //Set the value equal to lower bound
                        BottomLimitBox.Text = Convert.ToString(bottomlimit);
                    }
                }

                else
                {
                    BottomLimit -= rightbuttonstep;
                    BottomLimitBox.Text = Convert.ToString(bottomlimit);
                }
            }
        }

        /// <summary>
        /// Lowers the top limit only if it stays strictly above the bottom; otherwise the press is
        /// ignored instead of clamped. For example with a top of 15 and a bottom of 10, a left step
        /// of 10 is ignored and a right step of 1 gives 14.
        /// </summary>
        void btn_TSD_Click(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //Left click
            {
                // This check uses the stored fields, so the limits never meet or cross through
                // this button.
                if (toplimit - leftbuttonstep > bottomlimit)
                {
                    TopLimit -= leftbuttonstep;
                    TopLimitBox.Text = Convert.ToString(toplimit);
                }
            }

            if (e.Button == MouseButtons.Right) //Right click
            {
                if (toplimit - rightbuttonstep > bottomlimit)
                {
                    TopLimit -= rightbuttonstep;
                    TopLimitBox.Text = Convert.ToString(toplimit);
                }
            }
        }

        /// <summary>
        /// Raises the bottom limit only if it stays strictly below the top, the mirror of
        /// btn_TSD_Click; otherwise nothing changes.
        /// </summary>
        void btn_BSU_Click(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //Left click
            {
                if (BottomLimit + leftbuttonstep < toplimit)
                {
                    BottomLimit += leftbuttonstep;
                    BottomLimitBox.Text = Convert.ToString(bottomlimit);
                }
            }

            if (e.Button == MouseButtons.Right) //Right click
            {
                if (BottomLimit + rightbuttonstep < toplimit)
                {
                    BottomLimit += rightbuttonstep;
                    BottomLimitBox.Text = Convert.ToString(bottomlimit);
                }
            }
        }

        /// <summary>
        /// Leaving either box throws away typed text that was not confirmed with Enter, so both
        /// boxes again show the stored limits.
        /// </summary>
        void LimitBox_LostFocus(Object sender, EventArgs e)
        {
            TopLimitBox.Text = toplimit.ToString();
            BottomLimitBox.Text = bottomlimit.ToString();
        }

        //This method will fire once a value is entered into the Limit boxes, regardless of button presses
        void LimitBox_KeyPressed(Object sender, KeyPressEventArgs e)
        {
            // Commits typed limits only on Enter. Both boxes are parsed; if the top is not greater
            // than the bottom, or with bounds on the bottom is not below the upper bound or the top
            // not above the lower bound, or parsing throws, both boxes revert to the stored fields.
            // With bounds on, out-of-range values snap to the bounds, for example 150 against an
            // upper bound of 100 becomes 100, and in-range values are rounded when
            // DPPrecisionEnabled is set. With bounds off, the parsed values are stored as they are.
            if (e.KeyChar == Convert.ToChar("\r")) //Enter
            {
                //Set Update Required flag.
                updaterequired = true;

                Type SenderType = sender.GetType(); //Get type of Sender

                if (TopLimitBox != null && BottomLimitBox != null)
                {                    
                    try
                    {
                        if (Convert.ToDouble(TopLimitBox.Text) > Convert.ToDouble(BottomLimitBox.Text) && (!boundsenabled || (Convert.ToDouble(BottomLimitBox.Text) < upperbound && Convert.ToDouble(TopLimitBox.Text) > lowerbound)))
                        {
                            if (boundsenabled)
                            {
                                if (Convert.ToDouble(TopLimitBox.Text) <= upperbound) //If the value does not exceed the bound
                                {
                                    if (!dpprecisionenabled)
                                    {
                                        toplimit = Convert.ToDouble(TopLimitBox.Text);
                                    }
                                    else
                                    {
                                        // Writing the rounded value back makes the box match the
                                        // stored limit; it also raises LimitBox_TextChanged
                                        // synchronously.
                                        toplimit = Math.Round(Convert.ToDouble(TopLimitBox.Text), dpprecision); 
                                        TopLimitBox.Text = toplimit.ToString();
                                    }     
                                }
                                else
                                {
                                    toplimit = upperbound;
                                    TopLimitBox.Text = toplimit.ToString();
                                }

                                // Checked separately from the top, so a typed top can be accepted
                                // while the bottom is clamped, or the other way round.
                                if (Convert.ToDouble(BottomLimitBox.Text) >= lowerbound)
                                {
                                    if (!dpprecisionenabled)
                                    {
                                        bottomlimit = Convert.ToDouble(BottomLimitBox.Text);
                                    }
                                    else
                                    {
                                        bottomlimit = Math.Round(Convert.ToDouble(BottomLimitBox.Text), dpprecision);
                                        BottomLimitBox.Text = bottomlimit.ToString();
                                    }
                                }
                                else
                                {
                                    bottomlimit = lowerbound;
                                    BottomLimitBox.Text = bottomlimit.ToString();
                                }
                            }

                            else
                            {
                                // No bounds and no rounding on this path; the only rule is the
                                // top-above-bottom check made above.
                                toplimit = Convert.ToDouble(TopLimitBox.Text);
                                bottomlimit = Convert.ToDouble(BottomLimitBox.Text);
                            }
                          
                            
                        }
                        else
                        {
                            TopLimitBox.Text = Convert.ToString(toplimit);
                            BottomLimitBox.Text = Convert.ToString(bottomlimit);
                        }
                    }
                    catch
                    {
                        TopLimitBox.Text = Convert.ToString(toplimit);
                        BottomLimitBox.Text = Convert.ToString(bottomlimit);
                    }
                }

                #region Box and Axis Representation Resizing

                //Resize the boxes, the buttons will be relocated in the paint event
                if (TopLimitBox != null && BottomLimitBox != null)
                {
                    //Set out the text box sizes.
                    Graphics tgfx = TopLimitBox.CreateGraphics();
                    // Each box is measured with its own Graphics and font so both widths come from
                    // what is actually drawn.
                    Graphics bgfx = BottomLimitBox.CreateGraphics();
                    SizeF sztop = new SizeF();
                    SizeF szbottom = new SizeF();
                    sztop = tgfx.MeasureString(TopLimitBox.Text, TopLimitBox.Font);
                    szbottom = bgfx.MeasureString(BottomLimitBox.Text, BottomLimitBox.Font);
                    tgfx.Dispose();
                    bgfx.Dispose();
                    // The boxes get the wider of the two measured texts plus 5 pixels, with a
                    // floor of 25, so a short value such as "0" still gets a 25-pixel box.
                    valueboxwidth = ((sztop.Width) > (szbottom.Width)) ? (int)(sztop.Width) + 5 : (int)(szbottom.Width) + 5; //Set the control to be 5 pixels longer
                    if (valueboxwidth < 25) //Hardcode a minimum value box width
                        valueboxwidth = 25;
                    
                    // Both boxes get the same width so the X layout in Axis_Paint stays symmetric
                    // around the title.
                    TopLimitBox.Width = valueboxwidth;
                    BottomLimitBox.Width = valueboxwidth;

                    //Refresh the boxes
                    TopLimitBox.Refresh();
                    BottomLimitBox.Refresh();

                    //Refresh the control to show the new controls.
                    Refresh();
                }
                #endregion

                // Rescale uses the stored limits, so the scale changes here only if the commit
                // above changed them.
                Rescale(); //Call rescale to rescale the axis representation
            }
        }

       //This method will fire once there is text written to the text boxes
        void LimitBox_TextChanged(Object sender, EventArgs e)
        {
            //Set update required flag
            updaterequired = true;

            // Runs on every keystroke and on every programmatic write to either box. It resizes
            // both boxes to fit the wider text and repaints, but Rescale reads the stored limits,
            // so typing alone does not change the scale until Enter commits it.
            Type SenderType = sender.GetType(); //Get the type of Sender

            if (TopLimitBox != null && BottomLimitBox != null)
            {

            
            #region Box Resizing
                //Set out the text box sizes
                Graphics tgfx = TopLimitBox.CreateGraphics();
            Graphics bgfx = BottomLimitBox.CreateGraphics();
            SizeF sztop = new SizeF();
            SizeF szbottom = new SizeF();
            sztop = tgfx.MeasureString(TopLimitBox.Text, TopLimitBox.Font);
            szbottom = bgfx.MeasureString(BottomLimitBox.Text, BottomLimitBox.Font);
            tgfx.Dispose();
            bgfx.Dispose();
            // Same sizing rule as the Enter handler: the wider text plus 5 pixels, never under 25.
            valueboxwidth = ((sztop.Width) > (szbottom.Width)) ? (int)(sztop.Width) + 5 : (int)(szbottom.Width) + 5; //Set the control to be 5 pixels longer
            if (valueboxwidth < 25) //Hardcode a minimum value box width
                valueboxwidth = 25;
            
            TopLimitBox.Width = valueboxwidth;
            BottomLimitBox.Width = valueboxwidth;

            //Refresh the boxes
            TopLimitBox.Refresh();
            BottomLimitBox.Refresh();

            //Refresh the control to show the new controls.
            Refresh();
            #endregion


            }

            try
            {
                // Any exception from Rescale is caught here, so a text change never raises one to
                // the caller.
                Rescale(); //Call rescale to rescale the axis representation
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Marks the axis dirty and keeps the label's current width for centring the title in the X
        /// layout.
        /// </summary>
        void TitleBox_TextChanged(Object sender, EventArgs e)
        {
            updaterequired = true;
            titleboxwidth = TitleBox.Width;
        }

        /// <summary>
        /// Places the children again on every repaint, because box widths change with their text;
        /// for a Y axis it also fits the width to the boxes and paints the title rotated, then
        /// finishes by rescaling.
        /// </summary>
        void Axis_Paint(Object sender, PaintEventArgs e)
        {
            switch (axisdirection)
            {
                case AxisType.X:
                    TopLimitBox.Location = new Point(Width - TopLimitBox.Width, 0);
                    BottomLimitBox.Location = new Point(0,0);
                    TopShiftUp.Location = new Point(TopLimitBox.Left - buttonwidth, 0);
                    TopShiftDown.Location = new Point(TopShiftUp.Left - buttonwidth, 0);
                    BottomShiftDown.Location = new Point(BottomLimitBox.Right, 0);
                    BottomShiftUp.Location = new Point(BottomShiftDown.Right, 0);
                    // Centres the title between the inner edges of the two button pairs; with the
                    // defaults BottomShiftUp ends at 92, TopShiftDown starts at 124 and the title
                    // is 32 wide, so 92 + 16 - 16 puts it at 92.
                    TitleBox.Location = new Point(BottomShiftUp.Right + ((TopShiftDown.Left - BottomShiftUp.Right) / 2) - (titleboxwidth / 2), 0);
                    break;

                case AxisType.Y:
                    TopLimitBox.Location = new Point(0, 0);
                    BottomLimitBox.Location = new Point(0, Height - valueboxheight);
                    TopShiftUp.Location = new Point(0, TopLimitBox.Bottom);
                    TopShiftDown.Location = new Point(0, TopShiftUp.Bottom);
                    // The bottom buttons stack upward from the bottom box; with a height of 140
                    // the bottom box spans 120 to 140, BottomShiftDown 100 to 120 and
                    // BottomShiftUp 80 to 100.
                    BottomShiftDown.Location = new Point(0, BottomLimitBox.Top - BottomShiftDown.Height);
                    BottomShiftUp.Location = new Point(0, BottomShiftDown.Top - BottomShiftUp.Height);

                    // Changing Width here raises Resize, whose handler rescales and refreshes the
                    // control.
                    if (TopLimitBox.Width > BottomLimitBox.Width) //Set up the width for the axis control (changes the location of the control)
                    {
                        if (TopLimitBox.Width > buttonwidth) //Stop the control becoming narrower than the buttons
                            Width = TopLimitBox.Width;
                        else
                            Width = buttonwidth;
                    }
                    else
                    {
                        if (BottomLimitBox.Width > buttonwidth)
                            Width = BottomLimitBox.Width;
                        else
                            Width = buttonwidth;
                    }
                    //Vertical box title text cannot be rotated by 90 or 270 degrees because the text leaves this.ClientRectangle when rotated.

                        // Measure the string to center it in the TitleBox
                        SizeF size = e.Graphics.MeasureString(TitleBox.Text, TitleBox.Font);

                        // Create a new Bitmap the size of the text string.
                        Bitmap myBitmap = new Bitmap((int)size.Height + 1, (int)size.Width + 1);

                        // Create a new Graphics object from the text string
                        Graphics graphics1 = Graphics.FromImage(myBitmap);

                        // Move the origin to the lower left corner and 
                        // rotate the graphics to reverse the meaning of 
                        // "width" and "height."
                        graphics1.TranslateTransform(0, size.Width);
                        // The bitmap is allocated with the text's height and width swapped; moving
                        // the origin down by the text width and turning by -90 degrees makes the
                        // text run upward inside it.
                        graphics1.RotateTransform(-90.0F);
                        
                        // Draw the text string directly in the image
                        SolidBrush myBrush = new SolidBrush(TitleBox.ForeColor);
                        StringFormat myFormat = new StringFormat();
                        // The text goes into the off-screen bitmap first so the rotated drawing
                        // stays inside a rectangle as narrow as the text is high.
                        graphics1.DrawString(TitleBox.Text, TitleBox.Font, myBrush, new PointF(0, 0), myFormat);
                        
                        // Now draw the bitmap.
                        e.Graphics.DrawImage(myBitmap, ClientRectangle.Left, ClientRectangle.Top + TopShiftDown.Bottom +
                            ((BottomShiftUp.Top - TopShiftDown.Bottom) / 2) - (size.Width/2));

                        // The Graphics and the bitmap are created on every Y paint and disposed
                        // here once the image has been drawn.
                        graphics1.Dispose();
                        myBitmap.Dispose();
                        myBrush.Dispose();
                        myFormat.Dispose();
                    break;
            }

            // The scale is recomputed after the Y branch may have changed the width.
            Rescale();
        }

        //This method rescales the axis representation
        void Rescale()
        {
            
            // Pixels per unit equals the pixel length divided by the limit span; an X axis 216
            // wide with limits 20 to 80 gives 216 / 60 = 3.6. The division is in double, so a zero
            // span yields infinity rather than an exception.
            if (axisdirection == AxisType.X)
                axisscale = Width / (Convert.ToDouble(TopLimit) - Convert.ToDouble(BottomLimit));
            else
                axisscale = Height / (Convert.ToDouble(TopLimit) - Convert.ToDouble(BottomLimit));
        }

        /// <summary>
        /// Attached to Resize in InitializeComponent, so every size change, including those from
        /// the layout methods and Axis_Paint, updates the scale and repaints.
        /// </summary>
        void Axis_Resize(Object sender, EventArgs e)
        {
            Rescale();
            Refresh();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs first in both constructors; apart from the name and scale mode, its job is to
        /// attach the Resize handler.
        /// </summary>
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Axis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "Axis";
            this.Resize += new System.EventHandler(this.Axis_Resize);
            this.ResumeLayout(false);
        }        
        #endregion
    }
}
