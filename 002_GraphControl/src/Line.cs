/*
 * Holds one chart series: its points, line and dot styling, axis indexes and, when built with a
 * Graph, a legend checkbox placed on that Graph. Ticking the checkbox refreshes the Graph, and
 * right-clicking it opens a colour dialog and raises UpdateLegend. CalculateBestFit and
 * CalculateBestQuadraticFit share the bestfit fields and write each point's fitted value and
 * relative residual back into LineData. CalculateBRIXFit runs a bounded coordinate search and
 * stores its coefficients and error in the brix fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GraphControl  {
	public class Line {
		/// <summary>
		/// A value type, so a point read from LineData is a copy; bfY and bfErr are filled by the
		/// fit methods.
		/// </summary>
		public struct DataPoint {
			public double X;
			public double Y;
			public bool IsSelected;
			public Color SelectedColor;
			public double bfY; public double bfErr;
		}

		public delegate void RefreshLegend();
		/// <summary>
		/// Raised after a right-click colour change so subscribers can redraw the legend.
		/// </summary>
		public event RefreshLegend UpdateLegend;

		DashStyle linestyle; Color linecolor; string name;
		bool linevisible; bool dotsvisible;
		int xaxis, yaxis;
		List<DataPoint> lineData=new List<DataPoint>();
		CheckBox legendBox;
		/// <summary>
		/// Shared by both least-squares fits; CalculateBestFit leaves bestfitsquare at whatever
		/// value it last had.
		/// </summary>
		double bestfitsquare,bestfitslope, bestfitoffset, bestfiterror;
		double brixa,brixb,brixc,brixd,brixerror;
		Graph Owner;

		[System.ComponentModel.DefaultValue(DashStyle.Solid)]
		public DashStyle LineStyle {
			get { return linestyle; }
			set { linestyle=value; }
		}
		public Color LineColor {
			get { return linecolor; }
			set { linecolor=value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool LineVisible {
			get {return linevisible; }
			set { linevisible=value; }
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool DotsVisible {
			get {return dotsvisible; }
			set { dotsvisible=value; }
		}

		/// <summary>
		/// Returns the live list, so points added by callers are the ones the fits read and
		/// rewrite.
		/// </summary>
		public List<DataPoint> LineData {
			get { return lineData; }
		}

		[System.ComponentModel.DefaultValue(0)]
		public int XAxis {
			get {return xaxis ; }
			set {xaxis =value; }
		}
		[System.ComponentModel.DefaultValue(0)]
		public int YAxis {
			get {return yaxis ; }
			set {yaxis =value; }
		}
		[System.ComponentModel.DefaultValue("Line")]
		public string Name {
			get {return name; }
			set {
				name=value;
				// A Line made without a Graph has no legendBox until the LegendBox setter
				// provides one.
				if (legendBox!=null) {
					legendBox.Text=name;
					legendBox.Refresh();
				}
			}
		}
		public CheckBox LegendBox {
			get { return legendBox; }
			set { legendBox=value; }
		}


		public double BestFitSlope {
			get { return bestfitslope; }
		}
		public double BestFitSquare {
			get { return bestfitsquare; }
		}
		public double BestFitOffset {
			get { return bestfitoffset; }
		}
		public double BestFitError {
			get { return bestfiterror; }
		}

		public double BrixA {
			get { return brixa; }
		}
		public double BrixB {
			get { return brixb; }
		}
		public double BrixC {
			get { return brixc; }
		}
		public double BrixD {
			get { return brixd; }
		}
		public double BrixError {
			get { return brixerror; }
		}

		/// <summary>
		/// Creates no legend checkbox and sets no Owner, so the legend handlers are never wired.
		/// </summary>
		public Line() {
			Font tmpFont;
			tmpFont=new Font("Arial",8, FontStyle.Regular);

			linestyle=DashStyle.Solid;
			linecolor=Color.Red;
			name="Line";
			linevisible=true;
			dotsvisible=true;
			xaxis=0; yaxis=0;
			lineData= new List<DataPoint>();
		}
		public Line(Graph sender) {
			Font tmpFont;
			tmpFont=new Font("Arial",8, FontStyle.Regular);

			linestyle=DashStyle.Solid;
			linecolor=Color.Red;
			name="Line";
			linevisible=true;
			dotsvisible=true;
			xaxis=0; yaxis=0;
			lineData= new List<DataPoint>();

			legendBox=new CheckBox();
			legendBox.Text=name;
			legendBox.Font=tmpFont;
			legendBox.Visible=true;
			legendBox.Checked=true;
			legendBox.Height=18;
			legendBox.Width=46;
			legendBox.AutoSize=true;
			// MouseDown reports the right button, which Line_MouseClick uses for the colour
			// choice.
			legendBox.MouseDown+=new MouseEventHandler(Line_MouseClick);
			sender.Controls.Add(legendBox);
			legendBox.Refresh();
			legendBox.Click+=new EventHandler(legendBox_Click);
			// Owner is what legendBox_Click refreshes when the box is ticked or cleared.
			Owner=sender;
		}

		public void CalculateBRIXFit() {
			//Fit function=A-B*exp(C*x)/100000 + D* x*x/1000 to data points
			//Result= array[0] =A, [1]=B,[2]=C,[3]=D
			int i;
			int Iterate,Direction,sum,Axis;
			double Err,PrevErr,minErr,fout;

			double[] As=new double[4];
			double[] as2=new double[4];
			double[] Lower=new double[4];
			double[] Upper=new double[4];
			double[] Steps=new double[4];
			double[] a=new double[4];

			//Init Values
			As[0]=101.0;		Lower[0]=97.0;		Upper[0]=105.0;
			As[1]=0.15;			Lower[1]=0.1;			Upper[1]=10.0;
			As[2]=0.17;			Lower[2]=0.1;			Upper[2]=0.5;
			As[3]=-2.5;			Lower[3]=-10.0;		Upper[3]=0.0;

			as2[0]=101.0;		Lower[0]=97.0;		Upper[0]=105.0;
			as2[1]=0.15;		Lower[1]=0.1;			Upper[1]=10.0;
			as2[2]=0.17;		Lower[2]=0.1;			Upper[2]=0.5;
			as2[3]=-2.5;		Lower[3]=-10.0;		Upper[3]=0.0;

			// Every axis starts with the same step, (105-97)/100 = 0.08.
			for (i=0;i<4;i++) Steps[i]=(Upper[0]-Lower[0])/100.0;


			//Fit
			sum=1;
			Iterate=0; Axis=0;
			Direction=1;
			Err=9999999;
			minErr=9999999;
			while (Iterate<50) {
				// sum is +1 or -1, so each trial moves one coefficient by one step, clamped to its
				// bounds.
				As[Axis]+= sum*Steps[Axis];
				if (As[Axis]<Lower[Axis]) As[Axis]=Lower[Axis];
				if (As[Axis]>Upper[Axis]) As[Axis]=Upper[Axis];

				// PrevErr is the error of the previous trial, not the best so far, which is kept
				// in minErr and a.
				PrevErr=Err; Err=0;
				foreach(DataPoint d in lineData) {
					fout=As[0]-As[1]*Math.Exp(As[2]*d.X)/100000.0+As[3]*d.X*d.X/1000.0;
					Err+= Math.Pow(d.Y-fout,2);

				}

				if (Err<PrevErr) {
					if (Err<minErr) {
						minErr=Err;
						a[0]=As[0]; a[1]=As[1]; a[2]=As[2]; a[3]=As[3];
					}
				} else {
					// A failed trial upward flips sum to -1 and retries downward from as2; a
					// second failure flips it back to +1, which ends work on this axis.
					sum=-sum;
					if (sum>0) {
						as2[Axis]=a[Axis];
						// Steps shrink by 0.8 per visit until near range/10000, e.g. 0.0008 for
						// axis 0 with range 8.
						if (Steps[Axis]>(Upper[Axis]-Lower[Axis])/10000.0) Steps[Axis]=Steps[Axis]*0.8;
						Axis=Axis+Direction;
						// Walking off either end counts one sweep and reverses direction, so axes
						// go 0..3 then 3..0.
						if (Axis>=4 || Axis<0) {
							Iterate++; //No improvements after 50
							Direction=-Direction;
							if (Axis >= 4) Axis= 3;
							if (Axis <0) Axis=0;
						}
					}
					As[Axis]=as2[Axis];
				}
			}
			this.brixa=a[0];
			this.brixb=a[1];
			this.brixc=a[2];
			this.brixd=a[3];
			this.brixerror=minErr;
		}

		public void CalculateBestFit() {
			// Linear Fit of the form Y=ax+b
			double SumX,SumY,SumSqrX,SumXY,AvgY,Err,Nom;
			SumX=0; SumY=0; SumSqrX=0; SumXY=0; AvgY=0; Err=0; Nom=0;
			foreach(DataPoint d in lineData) {
				SumX=SumX+d.X;
				SumY=SumY+d.Y;
				SumSqrX=SumSqrX+d.X*d.X;
				SumXY=SumXY+d.X*d.Y;
			}
			
			try{
				// For points (0,1),(1,3),(2,5): slope=(13-9)/(5-3)=2 and offset=(9-2*3)/3=1.
				bestfitslope=(SumXY-SumY*SumX/lineData.Count)/(SumSqrX-SumX*SumX/lineData.Count);
				bestfitoffset=(SumY-bestfitslope*SumX)/lineData.Count;
				if (double.IsNaN(bestfitoffset) || double.IsInfinity(bestfitoffset)) throw new DivideByZeroException();
				AvgY=SumY/lineData.Count;
			}catch{
				bestfitslope=0;
				bestfitoffset=0;
			}
			int i;
			DataPoint e;
			// Each entry is copied, updated and stored back, since changing the copy alone leaves
			// the list unchanged.
			for (i=0;i<lineData.Count;i++) {
				e=lineData[i];
				e.bfY=bestfitoffset+bestfitslope*e.X;
				// The residual is taken relative to the fitted value.
				e.bfErr=(e.Y-e.bfY)/e.bfY;
				Err=Err+(e.Y-e.bfY)*(e.Y-e.bfY);
				Nom=Nom+(e.Y-AvgY)*(e.Y-AvgY);
				lineData[i]=e;
			}
			try {
				// Coefficient of determination: 1 for a perfect fit, as with the example points
				// above where Err is 0.
				bestfiterror=Nom==0 ? 0 : 1-Err/Nom;
			} catch {
				bestfiterror=0;
			}
		}
		public void CalculateBestQuadraticFit() {
			double SumX4, SumX3, SumX2, SumX1, SumX0;
			double SumX2Y, SumX1Y, AvgY, SumY, Err, Nom;
			SumX4=0; SumX3=0; SumX2=0; SumX1=0; SumX0=0;
			SumX2Y=0; SumX1Y=0;
			SumY=0; AvgY=0;

			foreach(DataPoint d in lineData) {
				SumX4=SumX4+d.X*d.X*d.X*d.X;
				SumX3=SumX3+d.X*d.X*d.X;
				SumX2=SumX2+d.X*d.X;
				SumX1=SumX1+d.X;
				SumX0++;

				SumX2Y=SumX2Y+d.X*d.X*d.Y;
				SumX1Y=SumX1Y+d.X*d.Y;
				SumY=SumY+d.Y;
			}
			AvgY=SumY/SumX0;
			// Solves the three normal equations for y=offset+slope*x+square*x*x by eliminating
			// through ratios of the sums.
			bestfitoffset=((SumY/SumX2-SumX2Y/SumX4)/(SumX1/SumX2-SumX3/SumX4)-(SumX1Y/SumX3-SumX2Y/SumX4)/(SumX2/SumX3-SumX3/SumX4))/
						  ((SumX2/SumX4-SumX1/SumX3)/(SumX2/SumX3-SumX3/SumX4)-(SumX2/SumX4-SumX0/SumX2)/(SumX1/SumX2-SumX3/SumX4));
			bestfitslope=(SumY/SumX2-SumX0/SumX2*bestfitoffset-SumX2Y/SumX4+SumX2/SumX4*bestfitoffset)/(SumX1/SumX2-SumX3/SumX4);
			bestfitsquare=SumX2Y/SumX4-SumX3/SumX4*bestfitslope-SumX2/SumX4*bestfitoffset;

			int i;
			DataPoint e;
			i=0;
			Err=0; Nom=0;
			for (;i<lineData.Count;i++) {
				e=lineData[i];
				e.bfY=bestfitoffset+bestfitslope*e.X+bestfitsquare*e.X*e.X;
				e.bfErr=(e.Y-e.bfY)/e.bfY;
				Err=Err+(e.Y-e.bfY)*(e.Y-e.bfY);
				Nom=Nom+(e.Y-AvgY)*(e.Y-AvgY);
				lineData[i]=e;
			}
			try {
				bestfiterror=Nom==0 ? 0 : 1-Err/Nom;
			} catch {
				bestfiterror=0;
			}
		}


		private void legendBox_Click(object sender, EventArgs e) {
			// Redraws the whole Graph so the series is drawn or hidden according to the checkbox.
			Owner.Refresh();
		}
  
		public void Line_MouseClick(object sender, MouseEventArgs e) {
			// Only the right button picks a colour; the new colour is kept in linecolor and
			// subscribers are told.
			if (e.Button==MouseButtons.Right) {
				System.Windows.Forms.ColorDialog myColorDialog = new ColorDialog();
				if (myColorDialog.ShowDialog()!=DialogResult.OK) return;
				this.linecolor=myColorDialog.Color;
				if (UpdateLegend != null) UpdateLegend();
			}
		}

	}
}
