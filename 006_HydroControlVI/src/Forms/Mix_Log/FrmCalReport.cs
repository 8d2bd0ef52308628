/*
 * Shows one calibration report and lets the operator change the pre-wet and main control modes of
 * the recipe it belongs to. The constructor loads that recipe by the report's recipe number and
 * selects the matching combo-box entries. Load fills the labels from the report, using localised
 * text and the current units. OK maps the combo indexes back to modes, saves the recipe and
 * disposes the form. Paint draws the background gradient from the two shade fields, which Load
 * sets. The combo item order Preset, Auto, Calculation must match the index mapping in both the
 * constructor and BtnOK_Click.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using CustomControls;
using Hydro_Control_VI.Classes;

namespace Hydro_Control_VI.Forms.Mix_Log
{
	public class FrmCalReport : System.Windows.Forms.Form
	{

		/// <summary>
		/// Looks up the dialog's display strings by key for ClassGlobal.Culture; every caption and
		/// unit set in Load comes from here.
		/// </summary>
		private ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.MixLog.FrmCalReport.LanguageStrings", Assembly.GetExecutingAssembly());
		/// <summary>
		/// Set once in the constructor and only read in Load to fill the value labels and the mode
		/// text.
		/// </summary>
		private ClassMixTrace.CalibReport CalReport;
		/// <summary>
		/// Filled by LoadRecipe in the constructor; this same instance has its modes changed and is
		/// saved when OK is pressed.
		/// </summary>
		private ClassRecipe ThisRecipe = new ClassRecipe();

		#region Drawing Variables
		private Color firstshade;
		/// <summary>
		/// The setter calls Refresh so the gradient is redrawn at once; Load writes the backing
		/// fields directly and so does not trigger a repaint.
		/// </summary>
		public Color FirstShade
		{
			get
			{
				return firstshade;
			}
			set
			{
				firstshade = value;
				this.Refresh();
			}
		}
		private Color secondshade;
		/// <summary>
		/// Second colour of the gradient; setting it repaints the form just as FirstShade does.
		/// </summary>
		public Color SecondShade
		{
			get
			{
				return secondshade;
			}
			set
			{
				secondshade = value;
				this.Refresh();
			}
		}
		#endregion

		#region Form Designer Generated Code
		/// <summary>
		/// InitializeComponent must run first, because the combo boxes have to exist with their
		/// three items before SelectedIndex is set.
		/// </summary>
		public FrmCalReport(ClassMixTrace.CalibReport CalibrationReport)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ThisRecipe.LoadRecipe(CalibrationReport.RecipeNumber);

			CalReport = CalibrationReport;

			// Maps Preset to 0, Auto to 1 and Calculation to 2, following the Items order. A mode
			// outside these three leaves SelectedIndex at -1, and OK then leaves that recipe value
			// as it was loaded.
			switch (ThisRecipe.PreWetMode)
			{
				case ControlMode.Preset:
					CBPrewetControlMethod.SelectedIndex = 0;
					break;

				case ControlMode.Auto:
					CBPrewetControlMethod.SelectedIndex = 1;
					break;

				case ControlMode.Calculation:
					CBPrewetControlMethod.SelectedIndex = 2;
					break;
			}

			// Same mapping for the main control method, read back by the second switch in
			// BtnOK_Click.
			switch (ThisRecipe.MainControlMethod)
			{
				case ControlMode.Preset:
					CBMainControlMethod.SelectedIndex = 0;
					break;

				case ControlMode.Auto:
					CBMainControlMethod.SelectedIndex = 1;
					break;

				case ControlMode.Calculation:
					CBMainControlMethod.SelectedIndex = 2;
					break;
			}
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Label LblCalReportTitle;
		private System.Windows.Forms.GroupBox GBCalReport;
		public CustomControls.DalvevioButton BtnOK;
		private System.Windows.Forms.Label LblDryWeight;
		private System.Windows.Forms.Label LblDryWeightValue;
		private System.Windows.Forms.Label LblMainWater;
		private System.Windows.Forms.Label LblMainWaterValue;
		private System.Windows.Forms.Label LblTrimWaterValue;
		private System.Windows.Forms.Label LblTrimWater;
		private System.Windows.Forms.Label LblTotalWaterValue;
		private System.Windows.Forms.Label LblTotalWater;
		private System.Windows.Forms.Label LblPrewetMoistureGainValue;
		private System.Windows.Forms.Label LblPrewetGain;
		private System.Windows.Forms.Label LblPrewetMoistureOffsetValue;
		private System.Windows.Forms.Label LblPrewetMoistureOffset;
		private System.Windows.Forms.Label LblPrewetTargetValue;
		private System.Windows.Forms.Label LblMoistureTarget;
		private System.Windows.Forms.Label LblPrewetWaterValue;
		private System.Windows.Forms.Label LblPrewetWater;
		private System.Windows.Forms.Label LblPrewetTarget;
		private System.Windows.Forms.Label LblMoistureTargetValue;
		private System.Windows.Forms.Label LblMoistureOffset1Value;
		private System.Windows.Forms.Label LblMoistureOffset1;
		private System.Windows.Forms.Label LblMoistureGain1Value;
		private System.Windows.Forms.Label LblMoistureGain1;
		private System.Windows.Forms.Label LblMoistureOffset2Value;
		private System.Windows.Forms.Label LblMoistureOffset2;
		private System.Windows.Forms.Label LblMoistureGain2Value;
		private System.Windows.Forms.Label LblMoistureGain2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox CBPrewetControlMethod;
		private System.Windows.Forms.ComboBox CBMainControlMethod;
		private System.Windows.Forms.Label LblMode;
		private System.Windows.Forms.Label LblModeDAT;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.LblCalReportTitle = new System.Windows.Forms.Label();
			this.GBCalReport = new System.Windows.Forms.GroupBox();
			this.BtnOK = new CustomControls.DalvevioButton();
			this.LblDryWeight = new System.Windows.Forms.Label();
			this.LblDryWeightValue = new System.Windows.Forms.Label();
			this.LblMainWater = new System.Windows.Forms.Label();
			this.LblMainWaterValue = new System.Windows.Forms.Label();
			this.LblTrimWaterValue = new System.Windows.Forms.Label();
			this.LblTrimWater = new System.Windows.Forms.Label();
			this.LblTotalWaterValue = new System.Windows.Forms.Label();
			this.LblTotalWater = new System.Windows.Forms.Label();
			this.LblPrewetMoistureGainValue = new System.Windows.Forms.Label();
			this.LblPrewetGain = new System.Windows.Forms.Label();
			this.LblPrewetMoistureOffsetValue = new System.Windows.Forms.Label();
			this.LblPrewetMoistureOffset = new System.Windows.Forms.Label();
			this.LblPrewetTargetValue = new System.Windows.Forms.Label();
			this.LblMoistureTarget = new System.Windows.Forms.Label();
			this.LblPrewetWaterValue = new System.Windows.Forms.Label();
			this.LblPrewetWater = new System.Windows.Forms.Label();
			this.LblPrewetTarget = new System.Windows.Forms.Label();
			this.LblMoistureTargetValue = new System.Windows.Forms.Label();
			this.LblMoistureOffset1Value = new System.Windows.Forms.Label();
			this.LblMoistureOffset1 = new System.Windows.Forms.Label();
			this.LblMoistureGain1Value = new System.Windows.Forms.Label();
			this.LblMoistureGain1 = new System.Windows.Forms.Label();
			this.LblMoistureOffset2Value = new System.Windows.Forms.Label();
			this.LblMoistureOffset2 = new System.Windows.Forms.Label();
			this.LblMoistureGain2Value = new System.Windows.Forms.Label();
			this.LblMoistureGain2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CBPrewetControlMethod = new System.Windows.Forms.ComboBox();
			this.CBMainControlMethod = new System.Windows.Forms.ComboBox();
			this.LblMode = new System.Windows.Forms.Label();
			this.LblModeDAT = new System.Windows.Forms.Label();
			this.GBCalReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// LblCalReportTitle
			// 
			this.LblCalReportTitle.AutoSize = true;
			this.LblCalReportTitle.BackColor = System.Drawing.Color.Transparent;
			this.LblCalReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblCalReportTitle.Location = new System.Drawing.Point(217, 8);
			this.LblCalReportTitle.Name = "LblCalReportTitle";
			this.LblCalReportTitle.Size = new System.Drawing.Size(159, 24);
			this.LblCalReportTitle.TabIndex = 0;
			this.LblCalReportTitle.Text = "Calibration Report";
			// 
			// GBCalReport
			// 
			this.GBCalReport.BackColor = System.Drawing.Color.Transparent;
			this.GBCalReport.Controls.Add(this.LblCalReportTitle);
			this.GBCalReport.Location = new System.Drawing.Point(3, 1);
			this.GBCalReport.Name = "GBCalReport";
			this.GBCalReport.Size = new System.Drawing.Size(640, 40);
			this.GBCalReport.TabIndex = 2;
			this.GBCalReport.TabStop = false;
			// 
			// BtnOK
			// 
			this.BtnOK.BackColor = System.Drawing.Color.Transparent;
			this.BtnOK.BaseColor = System.Drawing.SystemColors.Control;
			this.BtnOK.BorderColor = System.Drawing.Color.DarkGray;
			this.BtnOK.CornerSize = new System.Drawing.Size(50, 50);
			this.BtnOK.FirstShade = System.Drawing.Color.SteelBlue;
			this.BtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnOK.HoldDownRepeatAction = false;
			this.BtnOK.Location = new System.Drawing.Point(233, 333);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.RepeatActionSpeed = 0;
			this.BtnOK.ScrollDirection = CustomControls.DalvevioButton.ScrollType.None;
			this.BtnOK.SecondShade = System.Drawing.Color.SkyBlue;
			this.BtnOK.Size = new System.Drawing.Size(135, 83);
			this.BtnOK.TabIndex = 188;
			this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// LblDryWeight
			// 
			this.LblDryWeight.AutoSize = true;
			this.LblDryWeight.BackColor = System.Drawing.Color.Transparent;
			this.LblDryWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblDryWeight.Location = new System.Drawing.Point(12, 54);
			this.LblDryWeight.Name = "LblDryWeight";
			this.LblDryWeight.Size = new System.Drawing.Size(103, 24);
			this.LblDryWeight.TabIndex = 1;
			this.LblDryWeight.Text = "Dry weight:";
			// 
			// LblDryWeightValue
			// 
			this.LblDryWeightValue.AutoSize = true;
			this.LblDryWeightValue.BackColor = System.Drawing.Color.Transparent;
			this.LblDryWeightValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblDryWeightValue.Location = new System.Drawing.Point(245, 54);
			this.LblDryWeightValue.Name = "LblDryWeightValue";
			this.LblDryWeightValue.Size = new System.Drawing.Size(45, 24);
			this.LblDryWeightValue.TabIndex = 189;
			this.LblDryWeightValue.Text = "0 kg";
			// 
			// LblMainWater
			// 
			this.LblMainWater.AutoSize = true;
			this.LblMainWater.BackColor = System.Drawing.Color.Transparent;
			this.LblMainWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMainWater.Location = new System.Drawing.Point(12, 137);
			this.LblMainWater.Name = "LblMainWater";
			this.LblMainWater.Size = new System.Drawing.Size(110, 24);
			this.LblMainWater.TabIndex = 190;
			this.LblMainWater.Text = "Main Water:";
			// 
			// LblMainWaterValue
			// 
			this.LblMainWaterValue.AutoSize = true;
			this.LblMainWaterValue.BackColor = System.Drawing.Color.Transparent;
			this.LblMainWaterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMainWaterValue.Location = new System.Drawing.Point(245, 137);
			this.LblMainWaterValue.Name = "LblMainWaterValue";
			this.LblMainWaterValue.Size = new System.Drawing.Size(29, 24);
			this.LblMainWaterValue.TabIndex = 191;
			this.LblMainWaterValue.Text = "0 l";
			// 
			// LblTrimWaterValue
			// 
			this.LblTrimWaterValue.AutoSize = true;
			this.LblTrimWaterValue.BackColor = System.Drawing.Color.Transparent;
			this.LblTrimWaterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblTrimWaterValue.Location = new System.Drawing.Point(245, 161);
			this.LblTrimWaterValue.Name = "LblTrimWaterValue";
			this.LblTrimWaterValue.Size = new System.Drawing.Size(29, 24);
			this.LblTrimWaterValue.TabIndex = 193;
			this.LblTrimWaterValue.Text = "0 l";
			// 
			// LblTrimWater
			// 
			this.LblTrimWater.AutoSize = true;
			this.LblTrimWater.BackColor = System.Drawing.Color.Transparent;
			this.LblTrimWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblTrimWater.Location = new System.Drawing.Point(12, 161);
			this.LblTrimWater.Name = "LblTrimWater";
			this.LblTrimWater.Size = new System.Drawing.Size(107, 24);
			this.LblTrimWater.TabIndex = 192;
			this.LblTrimWater.Text = "Trim Water:";
			// 
			// LblTotalWaterValue
			// 
			this.LblTotalWaterValue.AutoSize = true;
			this.LblTotalWaterValue.BackColor = System.Drawing.Color.Transparent;
			this.LblTotalWaterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblTotalWaterValue.Location = new System.Drawing.Point(245, 185);
			this.LblTotalWaterValue.Name = "LblTotalWaterValue";
			this.LblTotalWaterValue.Size = new System.Drawing.Size(29, 24);
			this.LblTotalWaterValue.TabIndex = 195;
			this.LblTotalWaterValue.Text = "0 l";
			// 
			// LblTotalWater
			// 
			this.LblTotalWater.AutoSize = true;
			this.LblTotalWater.BackColor = System.Drawing.Color.Transparent;
			this.LblTotalWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblTotalWater.Location = new System.Drawing.Point(12, 185);
			this.LblTotalWater.Name = "LblTotalWater";
			this.LblTotalWater.Size = new System.Drawing.Size(110, 24);
			this.LblTotalWater.TabIndex = 194;
			this.LblTotalWater.Text = "Total Water:";
			// 
			// LblPrewetMoistureGainValue
			// 
			this.LblPrewetMoistureGainValue.AutoSize = true;
			this.LblPrewetMoistureGainValue.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetMoistureGainValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetMoistureGainValue.Location = new System.Drawing.Point(555, 54);
			this.LblPrewetMoistureGainValue.Name = "LblPrewetMoistureGainValue";
			this.LblPrewetMoistureGainValue.Size = new System.Drawing.Size(65, 24);
			this.LblPrewetMoistureGainValue.TabIndex = 197;
			this.LblPrewetMoistureGainValue.Text = "0.1817";
			// 
			// LblPrewetGain
			// 
			this.LblPrewetGain.AutoSize = true;
			this.LblPrewetGain.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetGain.Location = new System.Drawing.Point(339, 54);
			this.LblPrewetGain.Name = "LblPrewetGain";
			this.LblPrewetGain.Size = new System.Drawing.Size(200, 24);
			this.LblPrewetGain.TabIndex = 196;
			this.LblPrewetGain.Text = "Pre-wet Moisture Gain:";
			// 
			// LblPrewetMoistureOffsetValue
			// 
			this.LblPrewetMoistureOffsetValue.AutoSize = true;
			this.LblPrewetMoistureOffsetValue.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetMoistureOffsetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetMoistureOffsetValue.Location = new System.Drawing.Point(555, 78);
			this.LblPrewetMoistureOffsetValue.Name = "LblPrewetMoistureOffsetValue";
			this.LblPrewetMoistureOffsetValue.Size = new System.Drawing.Size(71, 24);
			this.LblPrewetMoistureOffsetValue.TabIndex = 199;
			this.LblPrewetMoistureOffsetValue.Text = "-3.5685";
			// 
			// LblPrewetMoistureOffset
			// 
			this.LblPrewetMoistureOffset.AutoSize = true;
			this.LblPrewetMoistureOffset.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetMoistureOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetMoistureOffset.Location = new System.Drawing.Point(339, 78);
			this.LblPrewetMoistureOffset.Name = "LblPrewetMoistureOffset";
			this.LblPrewetMoistureOffset.Size = new System.Drawing.Size(202, 24);
			this.LblPrewetMoistureOffset.TabIndex = 198;
			this.LblPrewetMoistureOffset.Text = "Prewet Moisture Offset:";
			// 
			// LblPrewetTargetValue
			// 
			this.LblPrewetTargetValue.AutoSize = true;
			this.LblPrewetTargetValue.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetTargetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetTargetValue.Location = new System.Drawing.Point(245, 274);
			this.LblPrewetTargetValue.Name = "LblPrewetTargetValue";
			this.LblPrewetTargetValue.Size = new System.Drawing.Size(40, 24);
			this.LblPrewetTargetValue.TabIndex = 201;
			this.LblPrewetTargetValue.Text = "0 %";
			// 
			// LblMoistureTarget
			// 
			this.LblMoistureTarget.AutoSize = true;
			this.LblMoistureTarget.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureTarget.Location = new System.Drawing.Point(12, 303);
			this.LblMoistureTarget.Name = "LblMoistureTarget";
			this.LblMoistureTarget.Size = new System.Drawing.Size(146, 24);
			this.LblMoistureTarget.TabIndex = 200;
			this.LblMoistureTarget.Text = "Moisture Target:";
			// 
			// LblPrewetWaterValue
			// 
			this.LblPrewetWaterValue.AutoSize = true;
			this.LblPrewetWaterValue.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetWaterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetWaterValue.Location = new System.Drawing.Point(245, 113);
			this.LblPrewetWaterValue.Name = "LblPrewetWaterValue";
			this.LblPrewetWaterValue.Size = new System.Drawing.Size(29, 24);
			this.LblPrewetWaterValue.TabIndex = 203;
			this.LblPrewetWaterValue.Text = "0 l";
			// 
			// LblPrewetWater
			// 
			this.LblPrewetWater.AutoSize = true;
			this.LblPrewetWater.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetWater.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetWater.Location = new System.Drawing.Point(12, 113);
			this.LblPrewetWater.Name = "LblPrewetWater";
			this.LblPrewetWater.Size = new System.Drawing.Size(129, 24);
			this.LblPrewetWater.TabIndex = 202;
			this.LblPrewetWater.Text = "Pre-wet water:";
			// 
			// LblPrewetTarget
			// 
			this.LblPrewetTarget.AutoSize = true;
			this.LblPrewetTarget.BackColor = System.Drawing.Color.Transparent;
			this.LblPrewetTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblPrewetTarget.Location = new System.Drawing.Point(12, 274);
			this.LblPrewetTarget.Name = "LblPrewetTarget";
			this.LblPrewetTarget.Size = new System.Drawing.Size(215, 24);
			this.LblPrewetTarget.TabIndex = 204;
			this.LblPrewetTarget.Text = "Pre-wet Moisture Target:";
			// 
			// LblMoistureTargetValue
			// 
			this.LblMoistureTargetValue.AutoSize = true;
			this.LblMoistureTargetValue.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureTargetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureTargetValue.Location = new System.Drawing.Point(245, 303);
			this.LblMoistureTargetValue.Name = "LblMoistureTargetValue";
			this.LblMoistureTargetValue.Size = new System.Drawing.Size(40, 24);
			this.LblMoistureTargetValue.TabIndex = 205;
			this.LblMoistureTargetValue.Text = "0 %";
			// 
			// LblMoistureOffset1Value
			// 
			this.LblMoistureOffset1Value.AutoSize = true;
			this.LblMoistureOffset1Value.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureOffset1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureOffset1Value.Location = new System.Drawing.Point(555, 137);
			this.LblMoistureOffset1Value.Name = "LblMoistureOffset1Value";
			this.LblMoistureOffset1Value.Size = new System.Drawing.Size(71, 24);
			this.LblMoistureOffset1Value.TabIndex = 209;
			this.LblMoistureOffset1Value.Text = "-3.5685";
			// 
			// LblMoistureOffset1
			// 
			this.LblMoistureOffset1.AutoSize = true;
			this.LblMoistureOffset1.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureOffset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureOffset1.Location = new System.Drawing.Point(339, 137);
			this.LblMoistureOffset1.Name = "LblMoistureOffset1";
			this.LblMoistureOffset1.Size = new System.Drawing.Size(154, 24);
			this.LblMoistureOffset1.TabIndex = 208;
			this.LblMoistureOffset1.Text = "Moisture Offset 1:";
			// 
			// LblMoistureGain1Value
			// 
			this.LblMoistureGain1Value.AutoSize = true;
			this.LblMoistureGain1Value.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureGain1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureGain1Value.Location = new System.Drawing.Point(555, 113);
			this.LblMoistureGain1Value.Name = "LblMoistureGain1Value";
			this.LblMoistureGain1Value.Size = new System.Drawing.Size(65, 24);
			this.LblMoistureGain1Value.TabIndex = 207;
			this.LblMoistureGain1Value.Text = "0.1817";
			// 
			// LblMoistureGain1
			// 
			this.LblMoistureGain1.AutoSize = true;
			this.LblMoistureGain1.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureGain1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureGain1.Location = new System.Drawing.Point(339, 113);
			this.LblMoistureGain1.Name = "LblMoistureGain1";
			this.LblMoistureGain1.Size = new System.Drawing.Size(146, 24);
			this.LblMoistureGain1.TabIndex = 206;
			this.LblMoistureGain1.Text = "Moisture Gain 1:";
			// 
			// LblMoistureOffset2Value
			// 
			this.LblMoistureOffset2Value.AutoSize = true;
			this.LblMoistureOffset2Value.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureOffset2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureOffset2Value.Location = new System.Drawing.Point(555, 198);
			this.LblMoistureOffset2Value.Name = "LblMoistureOffset2Value";
			this.LblMoistureOffset2Value.Size = new System.Drawing.Size(71, 24);
			this.LblMoistureOffset2Value.TabIndex = 213;
			this.LblMoistureOffset2Value.Text = "-3.5685";
			// 
			// LblMoistureOffset2
			// 
			this.LblMoistureOffset2.AutoSize = true;
			this.LblMoistureOffset2.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureOffset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureOffset2.Location = new System.Drawing.Point(339, 198);
			this.LblMoistureOffset2.Name = "LblMoistureOffset2";
			this.LblMoistureOffset2.Size = new System.Drawing.Size(154, 24);
			this.LblMoistureOffset2.TabIndex = 212;
			this.LblMoistureOffset2.Text = "Moisture Offset 2:";
			// 
			// LblMoistureGain2Value
			// 
			this.LblMoistureGain2Value.AutoSize = true;
			this.LblMoistureGain2Value.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureGain2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureGain2Value.Location = new System.Drawing.Point(555, 174);
			this.LblMoistureGain2Value.Name = "LblMoistureGain2Value";
			this.LblMoistureGain2Value.Size = new System.Drawing.Size(65, 24);
			this.LblMoistureGain2Value.TabIndex = 211;
			this.LblMoistureGain2Value.Text = "0.1817";
			// 
			// LblMoistureGain2
			// 
			this.LblMoistureGain2.AutoSize = true;
			this.LblMoistureGain2.BackColor = System.Drawing.Color.Transparent;
			this.LblMoistureGain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMoistureGain2.Location = new System.Drawing.Point(339, 174);
			this.LblMoistureGain2.Name = "LblMoistureGain2";
			this.LblMoistureGain2.Size = new System.Drawing.Size(146, 24);
			this.LblMoistureGain2.TabIndex = 210;
			this.LblMoistureGain2.Text = "Moisture Gain 2:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(339, 233);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 24);
			this.label1.TabIndex = 214;
			this.label1.Text = "Prewet:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(339, 269);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 24);
			this.label2.TabIndex = 215;
			this.label2.Text = "Main:";
			// 
			// CBPrewetControlMethod
			// 
			this.CBPrewetControlMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBPrewetControlMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CBPrewetControlMethod.FormattingEnabled = true;
			this.CBPrewetControlMethod.Items.AddRange(new object[] {
            "Preset",
            "Auto",
            "Calculation"});
			this.CBPrewetControlMethod.Location = new System.Drawing.Point(480, 229);
			this.CBPrewetControlMethod.Name = "CBPrewetControlMethod";
			this.CBPrewetControlMethod.Size = new System.Drawing.Size(140, 33);
			this.CBPrewetControlMethod.TabIndex = 239;
			// 
			// CBMainControlMethod
			// 
			this.CBMainControlMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBMainControlMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CBMainControlMethod.FormattingEnabled = true;
			this.CBMainControlMethod.Items.AddRange(new object[] {
            "Preset",
            "Auto",
            "Calculation"});
			this.CBMainControlMethod.Location = new System.Drawing.Point(480, 265);
			this.CBMainControlMethod.Name = "CBMainControlMethod";
			this.CBMainControlMethod.Size = new System.Drawing.Size(140, 33);
			this.CBMainControlMethod.TabIndex = 240;
			// 
			// LblMode
			// 
			this.LblMode.AutoSize = true;
			this.LblMode.BackColor = System.Drawing.Color.Transparent;
			this.LblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblMode.Location = new System.Drawing.Point(339, 306);
			this.LblMode.Name = "LblMode";
			this.LblMode.Size = new System.Drawing.Size(64, 24);
			this.LblMode.TabIndex = 241;
			this.LblMode.Text = "Mode:";
			// 
			// LblModeDAT
			// 
			this.LblModeDAT.AutoSize = true;
			this.LblModeDAT.BackColor = System.Drawing.Color.Transparent;
			this.LblModeDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblModeDAT.Location = new System.Drawing.Point(476, 306);
			this.LblModeDAT.Name = "LblModeDAT";
			this.LblModeDAT.Size = new System.Drawing.Size(22, 24);
			this.LblModeDAT.TabIndex = 242;
			this.LblModeDAT.Text = "F";
			// 
			// FrmCalReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(647, 423);
			this.Controls.Add(this.LblModeDAT);
			this.Controls.Add(this.LblMode);
			this.Controls.Add(this.CBMainControlMethod);
			this.Controls.Add(this.CBPrewetControlMethod);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.LblMoistureOffset2Value);
			this.Controls.Add(this.LblMoistureOffset2);
			this.Controls.Add(this.LblMoistureGain2Value);
			this.Controls.Add(this.LblMoistureGain2);
			this.Controls.Add(this.LblMoistureOffset1Value);
			this.Controls.Add(this.LblMoistureOffset1);
			this.Controls.Add(this.LblMoistureGain1Value);
			this.Controls.Add(this.LblMoistureGain1);
			this.Controls.Add(this.LblMoistureTargetValue);
			this.Controls.Add(this.LblPrewetTarget);
			this.Controls.Add(this.LblPrewetWaterValue);
			this.Controls.Add(this.LblPrewetWater);
			this.Controls.Add(this.LblPrewetTargetValue);
			this.Controls.Add(this.LblMoistureTarget);
			this.Controls.Add(this.LblPrewetMoistureOffsetValue);
			this.Controls.Add(this.LblPrewetMoistureOffset);
			this.Controls.Add(this.LblPrewetMoistureGainValue);
			this.Controls.Add(this.LblPrewetGain);
			this.Controls.Add(this.LblTotalWaterValue);
			this.Controls.Add(this.LblTotalWater);
			this.Controls.Add(this.LblTrimWaterValue);
			this.Controls.Add(this.LblTrimWater);
			this.Controls.Add(this.LblMainWaterValue);
			this.Controls.Add(this.LblMainWater);
			this.Controls.Add(this.LblDryWeightValue);
			this.Controls.Add(this.LblDryWeight);
			this.Controls.Add(this.BtnOK);
			this.Controls.Add(this.GBCalReport);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmCalReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrmCalReport";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FrmCalReport_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmCalReport_Paint);
			this.GBCalReport.ResumeLayout(false);
			this.GBCalReport.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Runs after the constructor, so CalReport and ThisRecipe are already populated here.
		/// </summary>
		private void FrmCalReport_Load(object sender, System.EventArgs e)
		{
			// Assigned through the fields rather than the properties; the form is not shown yet,
			// so the first Paint will use these colours.
			firstshade = Color.Orange;
			secondshade = Color.BlanchedAlmond;

			// Set Culture and Language
			BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
			LblCalReportTitle.Text = rm.GetString("LblCalReportTitleText", ClassGlobal.Culture);
			LblDryWeight.Text = rm.GetString("LblDryWeightText", ClassGlobal.Culture);
			LblPrewetWater.Text = rm.GetString("LblPrewetWaterText", ClassGlobal.Culture);
			LblMainWater.Text = rm.GetString("LblMainWaterText", ClassGlobal.Culture);
			LblTrimWater.Text = rm.GetString("LblTrimWaterText", ClassGlobal.Culture);
			LblTotalWater.Text = rm.GetString("LblTotalWaterText", ClassGlobal.Culture);
			LblPrewetTarget.Text = rm.GetString("LblPrewetMoistureTargetText", ClassGlobal.Culture);
			LblMoistureTarget.Text = rm.GetString("LblMoistureTargetText", ClassGlobal.Culture);
			LblPrewetGain.Text = rm.GetString("LblPrewetMoistureGainText", ClassGlobal.Culture);
			LblPrewetMoistureOffset.Text = rm.GetString("LblPrewetMoistureOffsetText", ClassGlobal.Culture);
			LblMoistureGain1.Text = rm.GetString("LblMoistureGain1Text", ClassGlobal.Culture);
			LblMoistureOffset1.Text = rm.GetString("LblMoistureOffset1Text", ClassGlobal.Culture);
			LblMoistureGain2.Text = rm.GetString("LblMoistureGain2Text", ClassGlobal.Culture);
			LblMoistureOffset2.Text = rm.GetString("LblMoistureOffset2Text", ClassGlobal.Culture);

			// With English selected, the dry weight is converted from kilograms to pounds before
			// display; other languages show the stored value. The {0:0} format rounds to a whole
			// number and the resource unit is appended, for example 1234.6 becomes "1235" plus the
			// unit.
			if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
			{
				LblDryWeightValue.Text = 
					string.Format("{0:0}" + rm.GetString("WeightUnitText", ClassGlobal.Culture), 
					Converters.NumericConverter.ConvertKilosToPounds(CalReport.DryWeight));
			}
			else
			{
				LblDryWeightValue.Text =
					string.Format("{0:0}" + rm.GetString("WeightUnitText", ClassGlobal.Culture),
					CalReport.DryWeight);
			}
			// Water figures pass through ClassWaterControl.GetWaterAmount and take the recipe's
			// water unit. The format keeps at most one decimal, so 12.34 shows as "12.3" and 12.0
			// shows as "12".
			LblPrewetWaterValue.Text = string.Format("{0:0.#}" + ThisRecipe.GetWaterUnit(), ClassWaterControl.GetWaterAmount(CalReport.PrewetWater));
			LblMainWaterValue.Text = string.Format("{0:0.#}" + ThisRecipe.GetWaterUnit(), ClassWaterControl.GetWaterAmount(CalReport.MainWater));
			LblTrimWaterValue.Text = string.Format("{0:0.#}" + ThisRecipe.GetWaterUnit(), ClassWaterControl.GetWaterAmount(CalReport.Trim));
			LblTotalWaterValue.Text = string.Format("{0:0.#}" + ThisRecipe.GetWaterUnit(), ClassWaterControl.GetWaterAmount(CalReport.TotalWater));
			// Targets are shown with at most one decimal and a percent sign, for example 6.25
			// becomes "6.3%".
			LblPrewetTargetValue.Text = string.Format("{0:0.#}%", CalReport.PrewetTarget);
			LblMoistureTargetValue.Text = string.Format("{0:0.#}%", CalReport.MainTarget);
			// Gains and offsets always show four decimals, for example -3.5685.
			LblPrewetMoistureGainValue.Text = string.Format("{0:0.0000}", CalReport.PrewetMoistureGain);
			LblPrewetMoistureOffsetValue.Text = string.Format("{0:0.0000}", CalReport.PrewetMoistureOffset);
			LblMoistureGain1Value.Text = string.Format("{0:0.0000}", CalReport.MoistureGain1);
			LblMoistureOffset1Value.Text = string.Format("{0:0.0000}", CalReport.MoistureOffset1);
			LblMoistureGain2Value.Text = string.Format("{0:0.0000}", CalReport.MoistureGain2);
			LblMoistureOffset2Value.Text = string.Format("{0:0.0000}", CalReport.MoistureOffset2);

			LblMode.Text = rm.GetString("LblModeText", ClassGlobal.Culture) + ":";
			// Each sensor mode takes its name from a CBModeNText resource key. Alternating uses
			// key 3, not 0. Any mode not listed keeps the label's designer text.
			switch (CalReport.RecipeMode)
			{
				case SensorClass.Sensor.Mode.Alternating:
					LblModeDAT.Text = rm.GetString("CBMode3Text", ClassGlobal.Culture);
					break;

				case SensorClass.Sensor.Mode.TransmissionOnly:
					LblModeDAT.Text = rm.GetString("CBMode0Text", ClassGlobal.Culture);
					break;

				case SensorClass.Sensor.Mode.ReflectionOnly:
					LblModeDAT.Text = rm.GetString("CBMode1Text", ClassGlobal.Culture);
					break;

				case SensorClass.Sensor.Mode.SimultaneousReflection:
					LblModeDAT.Text = rm.GetString("CBMode2Text", ClassGlobal.Culture);
					break;
			}

			// The mode line appears only when the mixer sensor is multi-mode or mode-restricted;
			// otherwise both labels are hidden.
			if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
			{
				LblMode.Visible = true;
				LblModeDAT.Visible = true;
			}
			else
			{
				LblMode.Visible = false;
				LblModeDAT.Visible = false;
			}


		}

		/// <summary>
		/// On every paint, fills the whole client area with a 45-degree gradient from firstshade to
		/// secondshade.
		/// </summary>
		private void FrmCalReport_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			using (LinearGradientBrush lgb1 = new LinearGradientBrush(this.ClientRectangle, firstshade, secondshade, 45.0F, true))
			{
				e.Graphics.FillRectangle(lgb1, this.ClientRectangle);
			}
		}

		private void BtnOK_Click(object sender, System.EventArgs e)
		{
			// Reverses the constructor's mapping. An index of -1 matches no case and keeps the
			// recipe's loaded pre-wet mode.
			switch (CBPrewetControlMethod.SelectedIndex)
			{
				case 0:
					ThisRecipe.PreWetMode = ControlMode.Preset;
					break;

				case 1:
					ThisRecipe.PreWetMode = ControlMode.Auto;
					break;

				case 2:
					ThisRecipe.PreWetMode = ControlMode.Calculation;
					break;
			}

			// Same reverse mapping for the main control method.
			switch (CBMainControlMethod.SelectedIndex)
			{
				case 0:
					ThisRecipe.MainControlMethod = ControlMode.Preset;
					break;

				case 1:
					ThisRecipe.MainControlMethod = ControlMode.Auto;
					break;

				case 2:
					ThisRecipe.MainControlMethod = ControlMode.Calculation;
					break;
			}

			// Saves the recipe object loaded in the constructor, now carrying both selected modes.
			ThisRecipe.SaveRecipe();

			// Closes the form right after the save, so any change made in the combo
			// boxes is kept only through OK.
			this.Close();
		}
		#endregion

	}
}
