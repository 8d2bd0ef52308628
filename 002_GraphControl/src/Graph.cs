/*
 * Plots several lines of data points inside a UserControl, with stacked X axes below the plot and
 * stacked Y axes beside it, on the left or on the right depending on YAxisRight. Axes, lines and
 * their legend boxes are child controls whose positions RepositionAxis and RepositionLegend
 * recompute after construction, resizing, or adding and removing axes. Each paint draws the legend
 * markers, border, optional grid and clipped line segments into an off-screen bitmap, then copies
 * it to the screen in one step. Each line maps its X and Y data onto the axes named by its XAxis
 * and YAxis indexes. When ClickAddPointEnabled is set, mouse clicks add points to the line chosen
 * by ClickAddPointLine, or remove points from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GraphControl;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace GraphControl
{
    /// <summary>
    /// Lists XAxes, YAxes and GraphData always hold at least one entry after construction, and much
    /// of the layout and painting reads XAxes[0], YAxes[0] and GraphData[0] directly as the
    /// reference for sizes and positions.
    /// </summary>
    public class Graph : UserControl
    {		
        // backing fields of the public properties
        private int clickaddpointline;
        /// <summary>
        /// When true, Graph_MouseDown turns clicks into point additions or removals.
        /// </summary>
        private bool clickaddpointenabled;
        /// <summary>
        /// Turns on the border and interior grid lines drawn in Graph_Paint.
        /// </summary>
        private bool gridlinesenabled;
        /// <summary>
        /// Number of equal parts the X range is cut into for grid lines, so divider - 1 interior
        /// lines are drawn. A value of 10 gives 9 lines.
        /// </summary>
        private int xgridlinedivider = 10;
        private int ygridlinedivider = 10;
        /// <summary>
        /// Selects the layout: false puts the Y axes at the left with the plot to their right, true
        /// puts the plot at the left with the Y axes to its right, just before the legend.
        /// </summary>
        private bool yaxisright;
        /// <summary>
        /// Length in pixels of the colored sample line drawn at the right edge beside each legend
        /// box.
        /// </summary>
        private const int LegendLineLength = 15;
        /// <summary>
        /// Gap in pixels kept between the legend column and the plot, and above the first legend
        /// box.
        /// </summary>
        private const int GraphicsSpace = 5;
        private IContainer components;

        // public properties
        [DefaultValue(0)]
        public int ClickAddPointLine {
            // The setter keeps a value only if it is below GraphData.Count, so an index at or past
            // the end is ignored and the old value stays.
            get { return clickaddpointline; }
            set {
                if (value < GraphData.Count) {
                    clickaddpointline = value;
                }
            }
        }
			
        [DefaultValue(false)]
        public bool ClickAddPointEnabled {
            get { return clickaddpointenabled; }
            set { clickaddpointenabled = value; }
        }

        [DefaultValue(false)]
        public bool GridLinesEnabled {
            get { return gridlinesenabled; }
            set { gridlinesenabled = value; }
        }
			
        [DefaultValue(10)]
        public int XGridLineDivider {
            get { return xgridlinedivider; }
            set { xgridlinedivider = value; }
        }
			
        [DefaultValue(10)]
        public int YGridLineDivider {
            get { return ygridlinedivider; }
            set { ygridlinedivider = value; }
        }
			
        public bool YAxisRight {
            get { return yaxisright; }
            set { yaxisright = value; }
        }
			
        // axes and lines lists
        public List<Axis> XAxes = new List<Axis>();
        public List<Axis> YAxes = new List<Axis>();
        public List<Line> GraphData = new List<Line>();
			
        #region public methods
			
        /// <summary>
        /// Sets up one X axis, one Y axis and one line, then lays them out by hand from the current
        /// control size. Graph_Resize and RepositionAxis redo this layout later.
        /// </summary>
        public Graph()
        {
            // required for windows form designer support
            InitializeComponent();
            // All painting happens in Graph_Paint with double buffering, so background erasing is
            // skipped and redraws do not flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
			
            // enable mouseclick events
            this.MouseDown += new MouseEventHandler(Graph_MouseDown);
			
            // create initial axis
            this.XAxes.Add(new Axis(Axis.AxisType.X));
            this.YAxes.Add(new Axis(Axis.AxisType.Y));
			
            // create initial line
            this.GraphData.Add(new Line(this));
        
            // call when the graph needs to refresh itself
            this.RepositionLegend();
            // Only the first line's legend updates are hooked here, and they repaint the whole
            // control.
            this.GraphData[0].UpdateLegend += Graph_UpdateLegend;
			
            // The X axis spans from the right of the Y axis limit box to the start of the legend
            // column. Example: width 600, limit box 50, legend 80 gives 600 - 50 - 80 - 5 - 15 =
            // 450 pixels.
            XAxes[0].Width = this.Width - XAxes[0].BottomLimitBox.Width - GraphData[0].LegendBox.Width - GraphicsSpace - LegendLineLength;
            if(!yaxisright) {
                XAxes[0].Location = new Point(YAxes[0].BottomLimitBox.Width, this.Height -XAxes[0].Height);
            } else {
                XAxes[0].Location = new Point(0, this.Height -XAxes[0].Height);
            }
            // The Y axis fills the height left above the X axis limit box, so the two axes meet at
            // the plot corner.
            YAxes[0].Height = this.Height - XAxes[0].BottomLimitBox.Height;
            if(!yaxisright) {
                YAxes[0].Location = new Point(0, 0);
            } else {
                YAxes[0].Location = new Point(XAxes[0].Right, 0);
            }
			
            // Each shift button and limit text box repaints the graph when used, so a changed axis
            // range shows at once.
            this.Controls.Add(XAxes[0]);
            XAxes[0].BottomShiftDown.Click += AutoRefresh;
            XAxes[0].BottomShiftUp.Click += AutoRefresh;
            XAxes[0].BottomLimitBox.TextChanged += AutoRefresh;
            XAxes[0].TopShiftDown.Click += AutoRefresh;
            XAxes[0].TopShiftUp.Click += AutoRefresh;
            XAxes[0].TopLimitBox.TextChanged += AutoRefresh;
			
            this.Controls.Add(YAxes[0]);
            YAxes[0].BottomShiftDown.Click += AutoRefresh;
            YAxes[0].BottomShiftUp.Click += AutoRefresh;
            YAxes[0].BottomLimitBox.TextChanged += AutoRefresh;
            YAxes[0].TopShiftDown.Click += AutoRefresh;
            YAxes[0].TopShiftUp.Click += AutoRefresh;
            YAxes[0].TopLimitBox.TextChanged += AutoRefresh;
        }
			
			
        // add an axis in the X or Y Direction
        public void AddAxis(Axis.AxisType Direction)
        {
            // The new axis is added to its list before RepositionAxis runs, so the layout already
            // counts it. It is added as a child control after that and hooked to AutoRefresh like
            // the first axes.
            switch(Direction) {
                case Axis.AxisType.X:
                    XAxes.Add(new Axis(Axis.AxisType.X));
                    this.RepositionAxis(Direction);
                    this.Controls.Add(XAxes[XAxes.Count - 1]);
                    XAxes[XAxes.Count - 1].BottomShiftDown.Click += AutoRefresh;
                    XAxes[XAxes.Count - 1].BottomShiftUp.Click += AutoRefresh;
                    XAxes[XAxes.Count - 1].BottomLimitBox.TextChanged += AutoRefresh;
                    XAxes[XAxes.Count - 1].TopShiftDown.Click += AutoRefresh;
                    XAxes[XAxes.Count - 1].TopShiftUp.Click += AutoRefresh;
                    XAxes[XAxes.Count - 1].TopLimitBox.TextChanged += AutoRefresh;
                    break;
				
                case Axis.AxisType.Y:
                    YAxes.Add(new Axis(Axis.AxisType.Y));
                    this.RepositionAxis(Direction);
                    this.Controls.Add(YAxes[YAxes.Count - 1]);
                    YAxes[YAxes.Count - 1].BottomShiftDown.Click += AutoRefresh;
                    YAxes[YAxes.Count - 1].BottomShiftUp.Click += AutoRefresh;
                    YAxes[YAxes.Count - 1].BottomLimitBox.TextChanged += AutoRefresh;
                    YAxes[YAxes.Count - 1].TopShiftDown.Click += AutoRefresh;
                    YAxes[YAxes.Count - 1].TopShiftUp.Click += AutoRefresh;
                    YAxes[YAxes.Count - 1].TopLimitBox.TextChanged += AutoRefresh;
                    break;
            }
        }
			
        // refresh the graph
        void AutoRefresh(object sender, EventArgs e)
        {
            // Refresh repaints the whole control at once, and DrawGraph then also invalidates the
            // plot area for the next paint.
            this.Refresh();
            this.DrawGraph();
        }
			
        // Add an axis at an index
        public void AddAxis(Axis.AxisType Direction, int Index)
        {
            switch(Direction) {
                case Axis.AxisType.X:
                    // Insertion is accepted only at an index that already exists, from 0 to Count
                    // - 1. Appending an X axis goes through AddAxis(Direction).
                    if((Index >= 0) && (Index <= (XAxes.Count - 1))) {
                        XAxes.Insert(Index, new Axis(Axis.AxisType.X));
                        this.Controls.Add(XAxes[Index]);
                        XAxes[Index].BottomShiftDown.Click += AutoRefresh;
                        XAxes[Index].BottomShiftUp.Click += AutoRefresh;
                        XAxes[Index].BottomLimitBox.TextChanged += AutoRefresh;
                        XAxes[Index].TopShiftDown.Click += AutoRefresh;
                        XAxes[Index].TopShiftUp.Click += AutoRefresh;
                        XAxes[Index].TopLimitBox.TextChanged += AutoRefresh;
                        // RepositionAxis keeps XAxes[0].Left and copies XAxes[0].Width to the
                        // other X axes, so a new first axis must first take over the former first
                        // axis's width and start at the Y axis edge.
                        if(Index == 0) {
                            XAxes[0].Width = XAxes[1].Width;
                            XAxes[0].Left = YAxes[0].Right;
                        }
                        RepositionAxis(Direction);
                    } else {
                        MessageBox.Show("Axis must be inserted in a position within the bounds of the number of axes");
                    }
                    break;
				
                case Axis.AxisType.Y:
                    // For Y axes the accepted range runs up to Count, so an index equal to Count
                    // appends the axis.
                    if((Index >= 0) && (Index <= YAxes.Count)) {
                        YAxes.Insert(Index, new Axis(Axis.AxisType.Y));
                        this.Controls.Add(YAxes[Index]);
                        YAxes[Index].BottomShiftDown.Click += AutoRefresh;
                        YAxes[Index].BottomShiftUp.Click += AutoRefresh;
                        YAxes[Index].BottomLimitBox.TextChanged += AutoRefresh;
                        YAxes[Index].TopShiftDown.Click += AutoRefresh;
                        YAxes[Index].TopShiftUp.Click += AutoRefresh;
                        YAxes[Index].TopLimitBox.TextChanged += AutoRefresh;
                        // A new first Y axis takes over the former first axis's height, because
                        // RepositionAxis copies YAxes[0].Height to the rest. Its horizontal place
                        // is then recomputed by RepositionAxis.
                        if(Index == 0) {
                            YAxes[0].Height = YAxes[1].Height;
                            YAxes[0].Left = YAxes[1].Right;
                        }
                        RepositionAxis(Direction);
                    } else {
                        MessageBox.Show("Axis must be inserted in a position within the bounds of the number of axes");
                    }
                    break;
            }
        }
			
        // remove the last axis in a direction
        public void RemoveAxis(Axis.AxisType Direction)
        {
            switch(Direction) {
                case Axis.AxisType.X:
                    // Always removes the most recently listed axis of that direction. The control
                    // leaves the form before it leaves the list, and the rest are then relaid out.
                    if(XAxes.Count > 1) {
                        this.Controls.Remove(XAxes[XAxes.Count - 1]);
                        XAxes[XAxes.Count - 1].Dispose();
                        XAxes.Remove(XAxes[XAxes.Count - 1]);
                        this.RepositionAxis(Direction);
                    } else {
                        MessageBox.Show("Minimum of 1 Axis Required");
                    }
                    break;
				
                case Axis.AxisType.Y:
                    if(YAxes.Count > 1) {
                        this.Controls.Remove(YAxes[YAxes.Count -1]);
                        YAxes[YAxes.Count - 1].Dispose();
                        YAxes.Remove(YAxes[YAxes.Count - 1]);
                        RepositionAxis(Direction);
                    } else {
                        MessageBox.Show("Minimum of 1 Axis Required");
                    }
                    break;
            }
        }
			
        // Remove axis using index and direction
        public void RemoveAxis(Axis.AxisType Direction, int index)
        {
            switch(Direction) {
                case Axis.AxisType.X:
                    // One axis must remain, and the index must already exist. Otherwise a message
                    // box is shown and nothing changes.
                    if((XAxes.Count > 1) && (index >= 0) && (index < XAxes.Count)) {
                        this.Controls.Remove(XAxes[index]);
                        XAxes[index].Dispose();
                        XAxes.RemoveAt(index);
                        RepositionAxis(Direction);
                    } else {
                        MessageBox.Show("Minimum of 1 Axis Required and index must be positive and less than the number of axes that exist");
                    }
                    break;
				
                case Axis.AxisType.Y:
                    if ((YAxes.Count > 1) && (index >= 0) && (index < YAxes.Count)) {
                        this.Controls.Remove(YAxes[index]);
                        YAxes[index].Dispose();
                        YAxes.Remove(YAxes[index]);
                        RepositionAxis(Direction);
                    } else {
                        MessageBox.Show("Minimum of 1 Axis Required and index must be positive and less than the number of axes that exist");
                    }
                    break;
            }
        }
			
        // Remove Line Object
        public void RemoveLine(int LineToRemove)
        {
            // Index 0 is refused, so the first line always stays. That line's legend box is the
            // one the layout code reads. An index past the end makes the list indexer throw. The
            // legend box is disposed so its control disappears along with the line.
            if(LineToRemove > 0) {
                GraphData[LineToRemove].LegendBox.Dispose();
                GraphData.RemoveAt(LineToRemove);
                if (clickaddpointline >= GraphData.Count) {
                    clickaddpointline = GraphData.Count - 1;
                }
                this.Refresh();
            } else {
                MessageBox.Show("Cannot remove Line.  Graph must contain at least 1 line object and first line object cannot be removed from collection");
            }
        }
			
        /// <summary>
        /// Handler for a line's UpdateLegend event. A full refresh lets RepositionLegend, called
        /// from the paint, restack the legend boxes.
        /// </summary>
        public void Graph_UpdateLegend()
        {
            this.Refresh();
        }
			
        /// <summary>
        /// Invalidates only the plot rectangle between the Y axes and the legend, above the X axes,
        /// so the axis controls are not repainted.
        /// </summary>
        public void DrawGraph()
        {
            if(!yaxisright) {
                // In the left layout the area starts at the Y axis's right edge and runs to the
                // control's right edge. The width has one extra pixel so the border column is
                // included.
                this.Invalidate(new Rectangle(YAxes[0].Right, 0, this.Width - (YAxes[0].Right - 1), this.Height - (XAxes[0].Height)));
            } else {
                Invalidate(new Rectangle(0, 0, YAxes[0].Left, XAxes[0].Top));
            }
        }
			
        #endregion
			
        #region private methods
			
        /// <summary>
        /// Builds the full image in a bitmap in this order: legend markers, plot border, grid, then
        /// each line's dots and segments, and finally copies the bitmap to the screen. Any
        /// exception is caught and ends the paint.
        /// </summary>
        private void Graph_Paint(object sender, PaintEventArgs e)
        {
            // x padding, how many pixels between the end of the graph paper and the edge of the controls
            int XPadding = Convert.ToInt32(2);
            // y padding
            int YPadding = Convert.ToInt32(2);
            // counter for drawing line segments
            int LineCounter = 0;
            // Index of the first point of the current pair. Segments join point PointCounter to
            // point PointCounter + 1 in list order.
            int PointCounter = 0;
            // containers for regeneration offset and gain if the data needs to change
            double Gain;
            // Gain and Offset describe the straight line through the current pair of points.
            // RepositionDataPoint uses them to slide an out-of-range end back along that line.
            double Offset;
            // point containers
            Line.DataPoint TempPoint1 = new Line.DataPoint();
            Line.DataPoint TempPoint2 = new Line.DataPoint();
            // Pixel column of the plot's left border in the left layout. Data X values are
            // measured from here.
            int GraphLocation = 0;
            // offset for the x axis
            int XBottomDistance = 0;
            // Set when any axis reports that its size or position changed, so that layout is
            // redone once before drawing.
            bool UpdateRequired = false;
			
            // Each paint creates a new bitmap the size of the control to draw on.
            try {
                // create graphics to paint the objects
                Bitmap MyBitmap = new Bitmap(this.Width, this.Height);
                Graphics GraphicsForBitmap = Graphics.FromImage(MyBitmap);

                // two default pens and brushes, black and red
                Pen MyPen = new Pen(Color.Red);
                SolidBrush MyBrush = new SolidBrush(Color.Black);

                // reposition the legend first
                this.RepositionLegend();

                // validation for weather each point is legit, if they arent they will be fixed
                DataPointValid Validation;
                DataPointValid OtherValidation;

                // verify that all axes have been repositioned
                foreach(Axis axis in YAxes)
                {
                    // The flag is cleared as soon as it is read, so one change causes only one
                    // relayout.
                    if (axis.UpdateRequired == true)
                    {
                        UpdateRequired = true;
                        axis.UpdateRequired = false;
                    }
                }
					
                // verify that all axes have been repositioned
                foreach(Axis axis in XAxes)
                {
                    if(axis.UpdateRequired == true)
                    {
                        UpdateRequired = true;
                        axis.UpdateRequired = false;
                    }
                }
					
                if(UpdateRequired == true)
                {
                    this.RepositionAxis(Axis.AxisType.Y);
                    this.RepositionAxis(Axis.AxisType.X);
                }
					
                // draw the legend line if visible
                if(GraphData != null)
                {
                    foreach (Line ThisLine in GraphData)
                    {
                        // The marker is a short line in the line's color at the vertical middle of
                        // its legend box, ending at the control's right edge.
                        if(ThisLine.LegendBox.Visible == true)
                        {
                            MyPen.Color = ThisLine.LineColor;
                            GraphicsForBitmap.DrawLine(MyPen, this.Width - LegendLineLength, ThisLine.LegendBox.Top + ThisLine.LegendBox.Height / 2, this.Width, ThisLine.LegendBox.Top + ThisLine.LegendBox.Height / 2);
                        }
                    }
                }
					
                // offset distances
                GraphLocation = YAxes[0].Right + XPadding;
                XBottomDistance = XAxes[0].Top - YPadding;
					
                // draw the plot border
                MyPen.Color = Color.Black;
                // In the left layout the border is the left side and the bottom of the plot. In
                // the right layout it is the bottom and the right side, next to the Y axes.
                if(!yaxisright) {
                    GraphicsForBitmap.DrawLine(MyPen, GraphLocation, 0, GraphLocation, XBottomDistance);
                    GraphicsForBitmap.DrawLine(MyPen, GraphLocation, XBottomDistance - YPadding, XAxes[0].Right, XBottomDistance - YPadding);
                } else {
                    GraphicsForBitmap.DrawLine(MyPen, 0, XAxes[0].Top - YPadding, YAxes[0].Left - XPadding, XAxes[0].Top - YPadding);
                    GraphicsForBitmap.DrawLine(MyPen, YAxes[0].Left - XPadding, 0, YAxes[0].Left - XPadding, XAxes[0].Top - YPadding);
                }
					
                // draw the grid lines, this code is a little bit convoluted so please ignore the small errors given the size of the pixel area generated by the scaling of the axis
                if(gridlinesenabled == true)
                {
                    MyPen.Color = Color.Black;
                    if(!yaxisright) {
                        GraphicsForBitmap.DrawLine(MyPen, XAxes[0].Left, 0, XAxes[0].Right, 0);
                        GraphicsForBitmap.DrawLine(MyPen, XAxes[0].Right, XAxes[0].Top, XAxes[0].Right, 0);
						
                        for(int XAxisLineCount =1; XAxisLineCount <xgridlinedivider; XAxisLineCount++) {
                            GraphicsForBitmap.DrawLine(MyPen, Convert.ToInt32(GraphLocation + (XAxes[0].TopLimit - XAxes[0].BottomLimit) / xgridlinedivider * XAxisLineCount * XAxes[0].AxisScale), 0, Convert.ToInt32(GraphLocation + (XAxes[0].TopLimit - XAxes[0].BottomLimit) / xgridlinedivider * XAxisLineCount * XAxes[0].AxisScale), XBottomDistance - YPadding);
						}
                        // Horizontal lines are measured upward from the bottom border, because
                        // screen Y grows downward.
                        for(int YAxisLineCount =1; YAxisLineCount< ygridlinedivider; YAxisLineCount++) {
                            GraphicsForBitmap.DrawLine(MyPen, GraphLocation, Convert.ToInt32(XBottomDistance - (YAxes[0].TopLimit - YAxes[0].BottomLimit) / ygridlinedivider * YAxisLineCount * YAxes[0].AxisScale), XAxes[0].Right, Convert.ToInt32(XBottomDistance - (YAxes[0].TopLimit - YAxes[0].BottomLimit) / ygridlinedivider * YAxisLineCount * YAxes[0].AxisScale));
						}
                    } else {
                        // In the right layout the top and left edges close the frame, and grid
                        // offsets are measured from pixel 0 instead of GraphLocation.
                        GraphicsForBitmap.DrawLine(MyPen, 0, 0, 0, XAxes[0].Top - YPadding);
                        GraphicsForBitmap.DrawLine(MyPen, 0, 0, YAxes[0].Left - XPadding, 0);
						
                        for (int XAxisLineCount =1; XAxisLineCount<xgridlinedivider; XAxisLineCount++) {
                            GraphicsForBitmap.DrawLine(MyPen, Convert.ToInt32((XAxes[0].TopLimit - XAxes[0].BottomLimit) / xgridlinedivider * XAxisLineCount * XAxes[0].AxisScale), 0, Convert.ToInt32((XAxes[0].TopLimit - XAxes[0].BottomLimit) / xgridlinedivider * XAxisLineCount * XAxes[0].AxisScale), XAxes[0].Top - YPadding);
						}
                        for (int YAxisLineCount =1; YAxisLineCount<ygridlinedivider; YAxisLineCount++) {						
                            GraphicsForBitmap.DrawLine(MyPen, 0, Convert.ToInt32((YAxes[0].TopLimit - YAxes[0].BottomLimit) / ygridlinedivider * YAxisLineCount * YAxes[0].AxisScale), YAxes[0].Left - XPadding, Convert.ToInt32((YAxes[0].TopLimit - YAxes[0].BottomLimit) / ygridlinedivider * YAxisLineCount * YAxes[0].AxisScale));
						}					
                    }
                }
					
                // draw each lines data points that fit within the current graphing area
                for(LineCounter = 0; LineCounter < GraphData.Count; LineCounter++)
                {
                    // change color of the current pen and brush to the color of the selected line
                    MyPen.Color = GraphData[LineCounter].LineColor;
                    MyPen.DashStyle = GraphData[LineCounter].LineStyle;
                    MyBrush.Color = GraphData[LineCounter].LineColor;
					
                    // validate each point given the upper and lower limits
                    for(PointCounter = 0; PointCounter < (GraphData[LineCounter].LineData.Count - 1); PointCounter++ )
                    {
                        // retrieve the two points
                        TempPoint1 = GraphData[LineCounter].LineData[PointCounter];
                        TempPoint2 = GraphData[LineCounter].LineData[PointCounter + 1];
						
                        // Calculate the gain and offset between the points, if this is slope intercept form y = mx + b, gain is m and offset is b
                        Gain = (TempPoint2.Y - TempPoint1.Y) / (TempPoint2.X - TempPoint1.X);
                        Offset = TempPoint1.Y - Gain * TempPoint1.X;
						
                        // check the points
                        Validation = this.ValidateDataPoint(GraphData[LineCounter].LineData[PointCounter], XAxes[GraphData[LineCounter].XAxis].TopLimit, XAxes[GraphData[LineCounter].XAxis].BottomLimit, YAxes[GraphData[LineCounter].YAxis].TopLimit, YAxes[GraphData[LineCounter].YAxis].BottomLimit);
                        OtherValidation = this.ValidateDataPoint(GraphData[LineCounter].LineData[PointCounter + 1], XAxes[GraphData[LineCounter].XAxis].TopLimit, XAxes[GraphData[LineCounter].XAxis].BottomLimit, YAxes[GraphData[LineCounter].YAxis].TopLimit, YAxes[GraphData[LineCounter].YAxis].BottomLimit);
						
                        // A pair is drawn only if at least one end lies within the axis limits.
                        // The end that lies outside is moved onto the plot edge along the segment.
                        // If both ends lie outside, the pair is skipped.
                        if((OtherValidation.AllValid == true) || (Validation.AllValid == true))
                        {
                            // fix the respective point
                            if(Validation.AllValid == false) {
                                TempPoint1 = RepositionDataPoint(GraphData[LineCounter], TempPoint1, Validation, Gain, Offset);
                            }
                            if(OtherValidation.AllValid == false) {
                                TempPoint2 = RepositionDataPoint(GraphData[LineCounter], TempPoint2, OtherValidation, Gain, Offset);
                            }
								
                            // draw the two points and or line joining them together, and dots if visible
                            if(!yaxisright) {
                                // Data values become pixels as border + (value - bottom limit) *
                                // AxisScale. Y is subtracted from the bottom border. Example:
                                // bottom 0, scale 2, X = 10 gives GraphLocation + 20.
                                TempPoint1.X = GraphLocation + Convert.ToInt32((TempPoint1.X - XAxes[GraphData[LineCounter].XAxis].BottomLimit)*XAxes[GraphData[LineCounter].XAxis].AxisScale);
                                TempPoint1.Y = XBottomDistance - Convert.ToInt32((TempPoint1.Y - YAxes[GraphData[LineCounter].YAxis].BottomLimit)*YAxes[GraphData[LineCounter].YAxis].AxisScale);
                                TempPoint2.X = GraphLocation + Convert.ToInt32((TempPoint2.X - XAxes[GraphData[LineCounter].XAxis].BottomLimit)*XAxes[GraphData[LineCounter].XAxis].AxisScale);
                                TempPoint2.Y = XBottomDistance - Convert.ToInt32((TempPoint2.Y - YAxes[GraphData[LineCounter].YAxis].BottomLimit)*YAxes[GraphData[LineCounter].YAxis].AxisScale);
                            } else {
                                // In the right layout, X is measured from the control's left edge,
                                // and Y from the top of the first X axis less the padding.
                                TempPoint1.X = Convert.ToInt32((TempPoint1.X - XAxes[GraphData[LineCounter].XAxis].BottomLimit)*XAxes[GraphData[LineCounter].XAxis].AxisScale) - XPadding;
                                TempPoint1.Y = XAxes[0].Top - YPadding - Convert.ToInt32((TempPoint1.Y - YAxes[GraphData[LineCounter].YAxis].BottomLimit)*YAxes[GraphData[LineCounter].YAxis].AxisScale);
                                TempPoint2.X = Convert.ToInt32((TempPoint2.X - XAxes[GraphData[LineCounter].XAxis].BottomLimit)*XAxes[GraphData[LineCounter].XAxis].AxisScale) - XPadding;
                                TempPoint2.Y = XAxes[0].Top - YPadding - Convert.ToInt32((TempPoint2.Y - YAxes[GraphData[LineCounter].YAxis].BottomLimit)*YAxes[GraphData[LineCounter].YAxis].AxisScale);
                            }	
														
                            // Dots are 4 by 4 pixel circles centered on the point. A selected
                            // point takes its own SelectedColor in place of the line color.
                            if(GraphData[LineCounter].DotsVisible == true) {
                                // point is selected
                                if(TempPoint1.IsSelected == true) {
                                    using (SolidBrush SelectedBrush = new SolidBrush(TempPoint1.SelectedColor)) {
                                        GraphicsForBitmap.FillEllipse(SelectedBrush, new Rectangle(Convert.ToInt32(TempPoint1.X) - 2, Convert.ToInt32(TempPoint1.Y) - 2, 4, 4));
                                    }
                                } else {
                                    GraphicsForBitmap.FillEllipse(MyBrush, new Rectangle(Convert.ToInt32(TempPoint1.X) - 2, Convert.ToInt32(TempPoint1.Y) - 2, 4, 4));
                                }
								
                                if(TempPoint2.IsSelected == true) {
                                    using (SolidBrush SelectedBrush = new SolidBrush(TempPoint2.SelectedColor)) {
                                        GraphicsForBitmap.FillEllipse(SelectedBrush, new Rectangle(Convert.ToInt32(TempPoint2.X - 2), Convert.ToInt32(TempPoint2.Y - 2), 4, 4));
                                    }
                                } else {
                                    GraphicsForBitmap.FillEllipse(MyBrush, new Rectangle(Convert.ToInt32(TempPoint2.X - 2), Convert.ToInt32(TempPoint2.Y - 2), 4, 4));
                                }
                            }
                            // The segment is drawn only when the line is visible and its legend
                            // box is checked, so unchecking the legend box hides the segments but
                            // not the dots.
                            if((GraphData[LineCounter].LineVisible == true) && (GraphData[LineCounter].LegendBox.Checked == true)) {
                                GraphicsForBitmap.DrawLine(MyPen, Convert.ToInt32(TempPoint1.X) , Convert.ToInt32(TempPoint1.Y), Convert.ToInt32(TempPoint2.X), Convert.ToInt32(TempPoint2.Y));
                            }
                        }
                    }
                    // A single point has no pair to draw, so it gets its dot here, and only when
                    // it lies inside the limits.
                    if(GraphData[LineCounter].LineData.Count == 1 && GraphData[LineCounter].DotsVisible == true) {
                        Validation = ValidateDataPoint(GraphData[LineCounter].LineData[0], XAxes[GraphData[LineCounter].XAxis].TopLimit, XAxes[GraphData[LineCounter].XAxis].BottomLimit, YAxes[GraphData[LineCounter].YAxis].TopLimit, YAxes[GraphData[LineCounter].YAxis].BottomLimit);
                        if(Validation.AllValid == true) {
                            if(!yaxisright) {
                                TempPoint1.X = GraphLocation + Convert.ToInt32((GraphData[LineCounter].LineData[0].X - XAxes[GraphData[LineCounter].XAxis].BottomLimit)*XAxes[GraphData[LineCounter].XAxis].AxisScale);
                                TempPoint1.Y = XBottomDistance - Convert.ToInt32((GraphData[LineCounter].LineData[0].Y - YAxes[GraphData[LineCounter].YAxis].BottomLimit)*YAxes[GraphData[LineCounter].YAxis].AxisScale);
                                GraphicsForBitmap.FillEllipse(MyBrush, new Rectangle(Convert.ToInt32(TempPoint1.X) - 2, Convert.ToInt32(TempPoint1.Y) - 2, 4, 4));
                            } else {
								
                                TempPoint1.X = Convert.ToInt32((GraphData[LineCounter].LineData[0].X - XAxes[GraphData[LineCounter].XAxis].BottomLimit)*XAxes[GraphData[LineCounter].XAxis].AxisScale);
                                TempPoint1.Y = YAxes[0].Bottom - Convert.ToInt32((GraphData[LineCounter].LineData[0].Y - YAxes[GraphData[LineCounter].YAxis].BottomLimit)*YAxes[GraphData[LineCounter].YAxis].AxisScale);
                                GraphicsForBitmap.FillEllipse(MyBrush, new Rectangle(Convert.ToInt32(TempPoint1.X) - 2, Convert.ToInt32(TempPoint1.Y) - 2, 4, 4));
								
                            }
                        }
                    }
                }
				
                // draw the bitmap to the graph surface
                e.Graphics.DrawImage(MyBitmap, 0, 0);
                GraphicsForBitmap.Dispose();
                MyBitmap.Dispose();
                MyPen.Dispose();
                MyBrush.Dispose();
            } catch {
            }
        }
			
        /// <summary>
        /// Clips one end of a segment to the axis limits in two passes. First X is clamped and Y
        /// recomputed on the line. Then Y is clamped if needed and X recomputed from it. Example:
        /// (0,0) to (10,20) with X limits 0 to 5 and Y limits 0 to 8. X becomes 5, Y becomes 10,
        /// which is above 8, so Y becomes 8 and X becomes 8 / 2 = 4.
        /// </summary>
        private Line.DataPoint RepositionDataPoint(Line ThisLine, Line.DataPoint ThisPoint, DataPointValid Validation, double Gain, double Offset)
        {
            if(Validation.XLow == true) {
                ThisPoint.X = XAxes[ThisLine.XAxis].BottomLimit;
            }
            if(Validation.XHigh == true) {
                ThisPoint.X = XAxes[ThisLine.XAxis].TopLimit;
            }
            // A slope of magnitude 1e300 or more, including the infinities from equal X values, is
            // treated as vertical. Y then goes to the limit it broke, because y = mx + b cannot be
            // used.
            if(Math.Abs(Gain) < Math.Pow(10, 300)) {
                ThisPoint.Y = Gain * ThisPoint.X + Offset;
            } else if(Validation.YLow == true) {
                ThisPoint.Y = YAxes[ThisLine.YAxis].BottomLimit;
            } else {
                ThisPoint.Y = YAxes[ThisLine.YAxis].TopLimit;
            }
            // Rechecks after X was moved, because the recomputed Y may now fall outside the Y
            // limits.
            Validation = ValidateDataPoint(ThisPoint, XAxes[ThisLine.XAxis].TopLimit, XAxes[ThisLine.XAxis].BottomLimit, YAxes[ThisLine.YAxis].TopLimit, YAxes[ThisLine.YAxis].BottomLimit);
            if(Validation.YLow == true) {
                ThisPoint.Y = YAxes[ThisLine.YAxis].BottomLimit;
            }
            if(Validation.YHigh == true) {
                ThisPoint.Y = YAxes[ThisLine.YAxis].TopLimit;
            }
			
            // A zero gain is a horizontal segment, whose X cannot be recovered from Y, so X keeps
            // its clamped value. Very steep slopes are skipped for the same reason as above.
            if(Gain != 0 && Math.Abs(Gain) < Math.Pow(10, 300)) {
                ThisPoint.X = (ThisPoint.Y - Offset) / Gain;
            }
            return ThisPoint;
        }
			
        /// <summary>
        /// Flags each limit the point breaks. The limits are inclusive, so a point exactly on a
        /// limit counts as inside. AllValid is true only when none of the four flags is set.
        /// </summary>
        private DataPointValid ValidateDataPoint(Line.DataPoint ThisPoint, double XTopLimit, double XBottomLimit, double YTopLimit, double YBottomLimit)
        {
            DataPointValid TempValid = new DataPointValid();
            if(ThisPoint.X < XBottomLimit) {
                TempValid.XLow = true;
            } else {
                TempValid.XLow = false;
            }
            if(ThisPoint.X > XTopLimit) {
                TempValid.XHigh = true;
            } else {
                TempValid.XHigh = false;
            }
            if(ThisPoint.Y < YBottomLimit) {
                TempValid.YLow = true;
            } else {
                TempValid.YLow = false;
            }
            if(ThisPoint.Y > YTopLimit) {
                TempValid.YHigh = true;
            } else {
                TempValid.YHigh = false;
            }
			
            if(TempValid.XLow == false && TempValid.XHigh == false && TempValid.YHigh == false && TempValid.YLow == false) {
                TempValid.AllValid = true;
            } else {
                TempValid.AllValid = false;
            }
			
            return TempValid;
        }
			
        /// <summary>
        /// Stretches every X axis between the first Y axis and the legend, and every Y axis down to
        /// the top of the first X axis. The full layout then runs again, since stacked axes and
        /// legend positions depend on the new size.
        /// </summary>
        private void Graph_Resize(object sender, EventArgs e)
        {
            foreach(Axis TempAxis in XAxes)
            {
                TempAxis.Width = this.Width - YAxes[0].Right - GraphData[0].LegendBox.Width - LegendLineLength - GraphicsSpace;
            }
            foreach(Axis TempAxis in YAxes)
            {
                TempAxis.Height = this.Height - XAxes[0].Top;
            }
            this.RepositionAxis(Axis.AxisType.X);
            this.RepositionAxis(Axis.AxisType.Y);
            this.RepositionLegend();
        }
			
        /// <summary>
        /// All legend boxes share one left edge, set by the widest box, and are stacked from the
        /// top. Example: width 400, boxes 60 and 80 wide: 400 - 60 - 20 = 320 and 400 - 80 - 20 =
        /// 300, so both start at 300.
        /// </summary>
        private void RepositionLegend()
        {
            int LineCounter = 0;
            int TempRight = this.Width;
            // find the leftmost legend position so all legend boxes line up
            if(GraphData != null) {
                foreach(Line TempLine in GraphData) {
                    if(TempRight > this.Width - TempLine.LegendBox.Width - GraphicsSpace - LegendLineLength) {
                        TempRight = this.Width - TempLine.LegendBox.Width - GraphicsSpace - LegendLineLength;
                    }
                }
            }
            if(GraphData != null) {
                foreach(Line TempLine in GraphData) {
                    // Box n sits at height * n + GraphicsSpace, which assumes the boxes share the
                    // first box's height for even spacing.
                    TempLine.LegendBox.Location = new Point(TempRight, TempLine.LegendBox.Height * LineCounter + GraphicsSpace);
                    LineCounter++;
                }
            }
        }
			
        /// <summary>
        /// Lays out all axes of one direction from the first axis's size, then fits the other
        /// direction's axes to match. It ends with a full refresh, so callers see the new layout
        /// drawn.
        /// </summary>
        private void RepositionAxis(Axis.AxisType Direction)
        {
            int LoopCounter;
            int TempHeight = 0;
            int TempWidth = 0;
			
            switch (Direction) {
                case Axis.AxisType.X:
                    // The X axes are stacked at the bottom of the control, so their total height
                    // sets where the first one starts.
                    for (LoopCounter = 0; LoopCounter < XAxes.Count; LoopCounter++) {
                        TempHeight += XAxes[LoopCounter].Height;
                    }
                    if(!yaxisright) {
                        XAxes[0].Location = new Point(XAxes[0].Left, this.Height - TempHeight);
                    } else {
                        XAxes[0].Location = new Point(0, this.Height - TempHeight);
                        XAxes[0].Width = YAxes[0].Left;
                    }
					
                    this.Name = this.Name;
                    for (LoopCounter = 1; LoopCounter < XAxes.Count; LoopCounter++) {
                        // Each following X axis sits directly below the one before it and takes
                        // the first axis's left and width.
                        XAxes[LoopCounter].Location = new Point(XAxes[0].Left, XAxes[LoopCounter-1].Bottom);
                        XAxes[LoopCounter].Width = XAxes[0].Width;
                    }
                    // Y axes end where the X axes begin, so the plot corner lines up.
                    foreach(Axis TempAxis in YAxes) {
                        TempAxis.Height = XAxes[0].Top;
                    }
					
                    break;
				
                case Axis.AxisType.Y:
                    // Total Y axis width decides how far the stack reaches from the control's left
                    // edge, or from the legend.
                    for(LoopCounter = 0; LoopCounter < YAxes.Count; LoopCounter++) {
                        TempWidth += YAxes[LoopCounter].Width;
                    }
                    if(!yaxisright) {
                        // In the left layout the first axis is the rightmost, next to the plot,
                        // and the others stack leftward. Example: widths 40 and 30 give a total of
                        // 70, the first axis at left 30, the second at 30 - 30 = 0.
                        YAxes[0].Left = TempWidth - YAxes[0].Width;
                    } else {
                        // In the right layout the stack ends just before the legend column, with
                        // the first axis leftmost and the others placed to its right.
                        YAxes[0].Left = this.Width - GraphData[0].LegendBox.Width - LegendLineLength - TempWidth - GraphicsSpace;
                    }
                    for(LoopCounter = 1; LoopCounter < YAxes.Count; LoopCounter++) {
                        if(!yaxisright) {
                            YAxes[LoopCounter].Left = YAxes[LoopCounter-1].Left - YAxes[LoopCounter].Width;
                            YAxes[LoopCounter].Height = YAxes[0].Height;
                        } else {
                            YAxes[LoopCounter].Left = YAxes[LoopCounter-1].Right;
                        }
                    }
                    // X axes are then fitted to the space beside the Y axes: from the first Y axis
                    // to the legend on the left layout, or from 0 to the first Y axis on the right
                    // layout.
                    foreach(Axis TempAxis in XAxes) {
                        if(!yaxisright) {
                            TempAxis.Left = YAxes[0].Right;
						
                            TempAxis.Width = this.Width - YAxes[0].Right - GraphData[0].LegendBox.Width - LegendLineLength - GraphicsSpace;
                        } else {
                            TempAxis.Left = 0;
                            TempAxis.Width = YAxes[0].Left;
                        }
                    }
                    break;
            }
            this.Refresh();
        }
			
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal. Child axis and legend controls are disposed with the
            // control by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // designer setup of the control
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "Graph";
            this.Paint += new PaintEventHandler(this.Graph_Paint);
            this.Resize += new EventHandler(this.Graph_Resize);
            this.ResumeLayout(false);
        }

        // add or remove a point of the selected line when the mouse is clicked
        private void Graph_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks do nothing unless this is enabled. Both buttons act on the line chosen by
            // ClickAddPointLine, mapped through that line's own axes.
            if(this.clickaddpointenabled == true) {
                double ConvertedMouseClickX;
                double ConvertedMouseClickY;
                double LimitToAddWithoutOverlap;
                double LimitY;
                int Counter;
                Line LineContainer;
                Axis AxisContainer = new Axis();
                Line.DataPoint DataPointContainer = new Line.DataPoint();
					
                int MouseX = e.X;
                // Flips the mouse Y so it grows upward like data values, measured from the
                // control's bottom edge.
                int MouseY = this.Height - e.Y;
                MouseButtons buttons = e.Button;
					
                // select the point to add the point too
                LineContainer = this.GraphData[clickaddpointline];
					
                // retreive conversions for x
                AxisContainer = XAxes[LineContainer.XAxis];
                // The pixel offset past the X axis's left edge is converted into a fraction of the
                // axis width, then into data units. Example: limits 0 to 100, axis left at 50, axis
                // 500 wide, click at x 300 gives 100 * 250 / 500 = 50.
                ConvertedMouseClickX = AxisContainer.BottomLimit + (AxisContainer.TopLimit - AxisContainer.BottomLimit) * (MouseX - AxisContainer.Left) / AxisContainer.Width;
					
                // retreive conversions for y
                AxisContainer = YAxes[LineContainer.YAxis];
                // Same conversion vertically, measured from the top of the first X axis, which
                // sits above the whole X axis stack at the bottom edge.
                ConvertedMouseClickY = AxisContainer.BottomLimit + (AxisContainer.TopLimit - AxisContainer.BottomLimit) * (MouseY - (this.Height - XAxes[0].Top)) / AxisContainer.Height;
					
                if(buttons == MouseButtons.Left) {
                    DataPointContainer.X = ConvertedMouseClickX;
                    DataPointContainer.Y = ConvertedMouseClickY;
						
                    // The new point goes to the end of LineData. Segments join points in list
                    // order, so it connects to the former last point whatever its X value.
                    LineContainer.LineData.Add(DataPointContainer);
                }
                if(buttons == MouseButtons.Right) {
                    // remove point if within range
                    AxisContainer = XAxes[LineContainer.XAxis];
                    // A point is removed when it lies within 1% of each axis range from the click.
                    // Example: an X range 0 to 200 gives a tolerance of 2 units.
                    LimitToAddWithoutOverlap = (AxisContainer.TopLimit - AxisContainer.BottomLimit) / 100;
                    AxisContainer = YAxes[LineContainer.YAxis];
                    LimitY = (AxisContainer.TopLimit - AxisContainer.BottomLimit) / 100;
                    for (Counter = 0; Counter < LineContainer.LineData.Count; Counter++)
                    {
                        DataPointContainer = LineContainer.LineData[Counter];
                        if(Math.Abs(DataPointContainer.X - ConvertedMouseClickX) < LimitToAddWithoutOverlap && Math.Abs(DataPointContainer.Y - ConvertedMouseClickY) < LimitY) {
                            LineContainer.LineData.Remove(DataPointContainer);
                            Counter--;
                        }
                    }
                }
                // Redraws only the plot area, where the added or removed point shows.
                DrawGraph();
            }
        }

        #endregion

        // result of checking a data point against the axis limits
        private struct DataPointValid
        {
            /// <summary>
            /// True when the point's X is below the X axis bottom limit. The other flags mark X
            /// above the top, Y below the bottom and Y above the top.
            /// </summary>
            public bool XLow;
            public bool XHigh;
            public bool YLow;
            public bool YHigh;
            /// <summary>
            /// True only when all four limit flags are false.
            /// </summary>
            public bool AllValid;
        }
    }
}
