/*
 * Shows one logged mix. When the form is shown, a background worker reads the mix's two trace
 * tables; once it finishes, the grid is bound, the buttons are enabled and the graph is built.
 * RefreshForm rebuilds the graph lines, axis limits and column headers from ThisMixTraceUS each
 * time the display mode is toggled. It also fills a fourth series with one marker for every change
 * of recorded action. The action buttons move the selected marker along that series, and
 * UpdateAction maps the marker back to a grid row and an action label. The calibrate button chains
 * modal entry dialogs and passes the answers, with the log row, to ClassMixTrace.CalibrateMix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using TouchScreenControls;
using GraphControl;
using CustomControls;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;


namespace Hydro_Control_VI.Forms.Mix_Log
{
    public partial class FrmMixTrace : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start and end colours of the background gradient drawn in FrmMixTrace_Paint. Load
        /// assigns these fields directly.
        /// </summary>
        private Color firstshade;
        private Color secondshade;
        /// <summary>
        /// These five values are copied from the log row by the constructor. RecipeMode later
        /// chooses which graph line and marker series are used.
        /// </summary>
        private int recipe;
        private int batchnumber; 
        private DateTime entrytime;
        private int totaltime;
        private string recipemode;
        /// <summary>
        /// Strings for this screen. All lookups pass ClassGlobal.Culture, so labels follow the
        /// language chosen in the global settings.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.MixLog.FrmMixTrace.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Strings for the calibration result message boxes. These come from the message box's
        /// resource set, not this form's.
        /// </summary>
        private ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Starts false, so the grid first shows ThisMixTraceMoisture and the toggle button shows
        /// its "B" text. BtnMoistureUnscaled_Click flips it.
        /// </summary>
        private bool DisplayUnscaled;
        /// <summary>
        /// Empty until LoadThread_DoWork replaces both tables with the ones read from the database.
        /// Any code that runs before RunWorkerCompleted sees zero rows.
        /// </summary>
        private DataTable ThisMixTraceUS = new DataTable();
        private DataTable ThisMixTraceMoisture = new DataTable();
        /// <summary>
        /// The table the grid is bound to: a copy of ThisMixTraceMoisture, refilled in place from
        /// whichever table the unit toggle shows, so the grid keeps its columns (under Mono a new
        /// data source makes new ones, with their headers and hidden columns lost).
        /// </summary>
        private DataTable ShownMixTrace;
        /// <summary>
        /// Loaded in the background worker from the recipe number in the first trace row. It
        /// supplies the starting sensor mode for a calibration.
        /// </summary>
        private ClassRecipe ThisRecipe = new ClassRecipe();

        /// <summary>
        /// The full log row, kept for the trace query and for CalibrateMix. Calibration also reads
        /// PrewetMixValue, DryWeight, EntryTime and TotalTime from it.
        /// </summary>
        private DataRow MixLogRow;

        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                // Refresh repaints the form so the new gradient colour shows at once.
                Refresh();
            }
        } 

        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        } 

        public int Recipe
        {
            get { return recipe; }
            set
            {
                recipe = value;
            }
        } 

        public int BatchNumber
        {
            get { return batchnumber; }
            set
            {
                batchnumber = value;
            }
        }

        public DateTime EntryTime
        {
            get { return entrytime; }
            set
            {
                entrytime = value;
            }
        }

        public int TotalTime
        {
            get { return totaltime; }
            set
            {
                totaltime = value;
            }
        }

        /// <summary>
        /// Holds the logged recipe mode as text. RefreshForm compares it with "V", "E", "F" and
        /// "Legacy", and any other text is treated like "F".
        /// </summary>
        public string RecipeMode
        {
            get { return recipemode; }
            set
            {
                recipemode = value;
            }
        } 

         /// <summary>
         /// Builds the form for one mix log row. The row must have RecipeNumber, BatchNumber and
         /// TotalTime as int, EntryTime as DateTime and a RecipeMode column, or the casts throw
         /// before the form exists. No trace data is read here; that waits for the Shown event.
         /// </summary>
         public FrmMixTrace(DataRow RowToDisplay)
        {
            InitializeComponent();
            Recipe = (int)RowToDisplay["RecipeNumber"];
            BatchNumber = (int)RowToDisplay["BatchNumber"];
            EntryTime = (DateTime)RowToDisplay["EntryTime"];
            TotalTime = (int)RowToDisplay["TotalTime"];
            RecipeMode = RowToDisplay["RecipeMode"].ToString();  
            MixLogRow = RowToDisplay;
        }

        private void FrmMixTrace_Load(object sender, EventArgs e)
        {
            try
            {
                // The fields are set directly rather than through FirstShade/SecondShade, so no
                // extra Refresh is started during Load.
                firstshade = Color.CornflowerBlue;
                secondshade = Color.LightGoldenrodYellow;

                #region Language

                // Every visible text is replaced with the resource string for the current culture.
                // This overwrites the default texts set at design time.
                LblMixTraceTitle.Text = rm.GetString("LblMixTraceTitleText", ClassGlobal.Culture);
                BtnCalibrate.Text = rm.GetString("BtnCalibrateText", ClassGlobal.Culture);
                BtnMoistureUnscaled.Text = rm.GetString("BtnMoistureUnscaledTextB", ClassGlobal.Culture);
                BtnMixLog.Text = rm.GetString("BtnMixLogText", ClassGlobal.Culture);
                BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
                LblStatus.Text = rm.GetString("LblLoadMixTrace", ClassGlobal.Culture);

                LblRecipe.Text = rm.GetString("LblRecipeText", ClassGlobal.Culture);
                LblBatch.Text = rm.GetString("LblBatchText", ClassGlobal.Culture);

                GraphMixTrace.XAxes[0].Title = rm.GetString("GraphXAxisText", ClassGlobal.Culture);
                GraphMixTrace.YAxes[0].Title = rm.GetString("GraphYAxisTextB", ClassGlobal.Culture); 
                #endregion

                #region Graph Setup
                // The shift buttons are hidden and limits cannot be edited on either axis, so the
                // axis ranges come only from RefreshForm.
                GraphMixTrace.XAxes[0].TopShiftDown.Visible = false;
                GraphMixTrace.XAxes[0].TopShiftUp.Visible = false;
                GraphMixTrace.XAxes[0].BottomShiftDown.Visible = false;
                GraphMixTrace.XAxes[0].BottomShiftUp.Visible = false;
                GraphMixTrace.XAxes[0].LimitsEditable = false;
                GraphMixTrace.XAxes[0].TopLimitBox.BorderStyle = BorderStyle.None;
                GraphMixTrace.XAxes[0].TopLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);
                GraphMixTrace.XAxes[0].BottomLimitBox.BorderStyle = BorderStyle.None;
                GraphMixTrace.XAxes[0].BottomLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);

                GraphMixTrace.YAxes[0].TopShiftDown.Visible = false;
                GraphMixTrace.YAxes[0].TopShiftUp.Visible = false;
                GraphMixTrace.YAxes[0].BottomShiftDown.Visible = false;
                GraphMixTrace.YAxes[0].BottomShiftUp.Visible = false;
                GraphMixTrace.YAxes[0].LimitsEditable = false;
                GraphMixTrace.YAxes[0].TopLimitBox.BorderStyle = BorderStyle.None;
                GraphMixTrace.YAxes[0].TopLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);
                GraphMixTrace.YAxes[0].BottomLimitBox.BorderStyle = BorderStyle.None;
                GraphMixTrace.YAxes[0].BottomLimitBox.BackColor = Color.FromKnownColor(KnownColor.White);

                // A zero alpha makes the limit boxes see-through over the graph.
                GraphMixTrace.XAxes[0].TopLimitBox.BackAlpha = 0;
                GraphMixTrace.XAxes[0].BottomLimitBox.BackAlpha = 0;
                GraphMixTrace.YAxes[0].TopLimitBox.BackAlpha = 0;
                GraphMixTrace.YAxes[0].BottomLimitBox.BackAlpha = 0;

                // Series 0 already exists on the graph. It carries the F-mode values in multi-mode
                // and SensorValue otherwise, and UpdateAction searches it to find a grid row.
                GraphMixTrace.GraphData[0].LegendBox.Visible = true;
                GraphMixTrace.GraphData[0].LegendBox.Text = rm.GetString("CBMode0Text", ClassGlobal.Culture);
                GraphMixTrace.GraphData[0].DotsVisible = false;
                GraphMixTrace.GraphData[0].LineColor = Color.DarkBlue;

                // Series 1 and 2 receive the V and E values in multi-mode. They stay hidden until
                // RefreshForm turns them on for the current mode.
                GraphMixTrace.GraphData.Add(new Line(GraphMixTrace));
                GraphMixTrace.GraphData[1].LegendBox.Text = rm.GetString("CBMode1Text", ClassGlobal.Culture);
                GraphMixTrace.GraphData[1].LegendBox.Visible = false;
                GraphMixTrace.GraphData[1].DotsVisible = false;
                GraphMixTrace.GraphData[1].LineColor = Color.Green;
                GraphMixTrace.GraphData[1].LineVisible = false;

                GraphMixTrace.GraphData.Add(new Line(GraphMixTrace));
                GraphMixTrace.GraphData[2].LegendBox.Text = rm.GetString("CBMode2Text", ClassGlobal.Culture);
                GraphMixTrace.GraphData[2].LegendBox.Visible = false;
                GraphMixTrace.GraphData[2].DotsVisible = false;
                GraphMixTrace.GraphData[2].LineColor = Color.Orange;
                GraphMixTrace.GraphData[2].LineVisible = false;

                // Series 3 is drawn as dots with no line. It holds one marker per action change,
                // and the selected marker is the one the action buttons step through.
                GraphMixTrace.GraphData.Add(new Line(GraphMixTrace));
                GraphMixTrace.GraphData[3].DotsVisible = true;
                GraphMixTrace.GraphData[3].LegendBox.Visible = false;
                GraphMixTrace.GraphData[3].LineVisible = false;
                #endregion
            }
            catch { }
        }

        private void FrmMixTrace_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The load starts only once the form is on screen, so the "Loading" status label shows
        /// while the worker runs. The designer leaves every button disabled until
        /// RunWorkerCompleted.
        /// </summary>
        private void FrmMixTrace_Shown(object sender, EventArgs e)
        {
            // This global flag stays true for the whole load and is cleared at the end of
            // LoadThread_RunWorkerCompleted.
            ClassGlobal.MixLogLoading = true;
            LoadThread.RunWorkerAsync();
        }

        private void FrmMixTrace_Paint(object sender, PaintEventArgs e)
        {
            // The brush spans the whole client area and runs diagonally from firstshade to
            // secondshade. The final true lets the 45-degree angle scale with the rectangle's
            // shape.
            LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true); //45-degrees
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
        }

        /// <summary>
        /// Returns to the main menu. It closes any mix log screen still open, opens a new main menu
        /// and then disposes this form.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            // Both loops dispose every open FrmMixLog. One by index and one by enumeration give
            // two passes over Application.OpenForms.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].GetType() == typeof(FrmMixLog))
                {
                    ((FrmMixLog)Application.OpenForms[i]).Dispose();
                }
            }

            foreach (object OtherForm in Application.OpenForms)
            {
                if (OtherForm.GetType() == typeof(FrmMixLog))
                {
                    ((FrmMixLog)OtherForm).Dispose();
                }
            }
            // The main menu is shown before this form is disposed, so a form is always on screen.
            Forms.Common_Controls.FrmMainMenu FormMainMenu = new Forms.Common_Controls.FrmMainMenu();
            FormMainMenu.Show();
            this.Dispose();
        }

        /// <summary>
        /// Returns to the mix log list. An already-open FrmMixLog is reused in preference to the
        /// new instance.
        /// </summary>
        private void BtnMixLog_Click(object sender, EventArgs e)
        {
            // This instance is used both as the type to compare against and as the form to show
            // when none is open.
            FrmMixLog FormMixLog = new FrmMixLog();
            int l;
            bool FormExists = false;

            // Every open form of the same type is made visible again. FormExists records that at
            // least one was found.
            for (l = 0; l < Application.OpenForms.Count; l++)
            {
                if (Application.OpenForms[l].GetType() == FormMixLog.GetType())
                {
                    Application.OpenForms[l].Visible = true;
                    FormExists = true;
                }
            }
            // When an existing list was revealed, the new instance is disposed unshown. Otherwise
            // the new one is shown.
            if (FormExists)
            {
                FormMixLog.Dispose();
            }
            else
            {
                FormMixLog.Show();
            }
            this.Dispose();
        }

        /// <summary>
        /// Switches the display between the two trace tables. The button text becomes the "A"
        /// string while unscaled is shown and the "B" string otherwise.
        /// </summary>
        private void BtnMoistureUnscaled_Click(object sender, EventArgs e)
        {
            DisplayUnscaled = !DisplayUnscaled;
            if (DisplayUnscaled)
            {
                BtnMoistureUnscaled.Text = rm.GetString("BtnMoistureUnscaledTextA", ClassGlobal.Culture);
            }
            else
            {
                BtnMoistureUnscaled.Text = rm.GetString("BtnMoistureUnscaledTextB", ClassGlobal.Culture);
            }
            GraphMixTrace.Visible = false;
            // Only the grid's rows change here, refilled from ThisMixTraceUS when unscaled and
            // ThisMixTraceMoisture otherwise. RefreshForm always builds the graph points from
            // ThisMixTraceUS and changes only headers, titles and which lines are visible.
            DataTable ToShow = DisplayUnscaled ? ThisMixTraceUS : ThisMixTraceMoisture;
            for (int i = 0; i < ToShow.Rows.Count; i++)
                ShownMixTrace.Rows[i].ItemArray = ToShow.Rows[i].ItemArray;
            // The graph is hidden during the rebuild and shown again afterwards, so partial line
            // data is never drawn.
            RefreshForm();
            GraphMixTrace.Visible = true;
        }

        /// <summary>
        /// Recalibrates the recipe from this mix. It asks for the calibration type, the targets
        /// that type needs, a water trim, a dry weight when the logged one is not positive, and the
        /// sensor mode. It then calls CalibrateMix and shows either a report or an error message.
        /// Any exception in the chain ends at the generic "H" message.
        /// </summary>
        private void BtnCalibrate_Click(object sender, EventArgs e)
        { 
            //Store variables relating to recalibration
            double _PrewetTarget = 0;
            double _MoistureTarget = 0;
            double _DryWeight = 0;
            double _WaterTrim = 0;
            // The recipe's unscaled mode is the starting value. It is kept only when the mode
            // dialog returns an index outside 0–3.
            SensorClass.Sensor.Mode _SensorMode = (SensorClass.Sensor.Mode)ThisRecipe.RecipeUnscaledMode;

            FrmCalReport CalReport;
            DateTime _MixLogEntryTime = new DateTime();
            int _TotalMixTime = 0;
            ClassMixTrace _RecalTrace = new ClassMixTrace();
            ClassMixTrace.CalibrationType _CalibrationType = ClassMixTrace.CalibrationType.Main;
            ClassMixTrace.CalibrationResult _CalibrationResult = ClassMixTrace.CalibrationResult.Success;
            // This second recipe is loaded from the log row's recipe number. It is used only to
            // get the water unit shown in the trim prompt.
            ClassRecipe _CalibRecipe = new ClassRecipe();
            _CalibRecipe.LoadRecipe(Recipe);

            try
            {
                #region Calibration Type

                // The operator sees three types normally, or five when the logged prewet mix value
                // is non-zero. The two extra types use the prewet reading.
                List<string> ComboItems = new List<string>(3);
                ComboItems.Add(rm.GetString("CalMainWaterText", ClassGlobal.Culture));
                ComboItems.Add(rm.GetString("CalPrewetText", ClassGlobal.Culture));
                ComboItems.Add(rm.GetString("CalBothText", ClassGlobal.Culture));

                if (Convert.ToDouble(MixLogRow["PrewetMixValue"]) != 0)
                {
                    ComboItems.Add(rm.GetString("CalMainUsingPrewetText", ClassGlobal.Culture));
                    ComboItems.Add(rm.GetString("CalBothUsingPrewetText", ClassGlobal.Culture));
                }

                FrmComboBoxEntry FormCalibrationType = new FrmComboBoxEntry(rm.GetString("CalibationTypeTitle", ClassGlobal.Culture), rm.GetString("CalibrationTypeText", ClassGlobal.Culture), ComboItems, ClassGlobal.Culture);
                FormCalibrationType.ShowDialog();

                // Indexes 0–4 match the order of ComboItems. Any other index leaves the default
                // Main.
                switch (FormCalibrationType.SelectedItemIndex)
                {
                    case 0:
                        _CalibrationType = ClassMixTrace.CalibrationType.Main;
                        break;
                    case 1:
                        _CalibrationType = ClassMixTrace.CalibrationType.Prewet;
                        break;
                    case 2:
                        _CalibrationType = ClassMixTrace.CalibrationType.PrewetAndMain;
                        break;
                    case 3:
                        _CalibrationType = ClassMixTrace.CalibrationType.MainUsingPrewet;
                        break;
                    case 4:
                        _CalibrationType = ClassMixTrace.CalibrationType.PrewetAndMainUsingPrewet;
                        break;
                }

                // If the dialog is already disposed when ShowDialog returns, the calibration ends
                // here with no further prompts. The same check follows every later dialog.
                if (FormCalibrationType.IsDisposed) { return; }
                FormCalibrationType.Dispose();

                #endregion

                // These are read only after a type is chosen. The casts need DryWeight as double,
                // EntryTime as DateTime and TotalTime as int.
                _DryWeight = (double)MixLogRow["DryWeight"];
                _MixLogEntryTime = (DateTime)MixLogRow["EntryTime"];
                _TotalMixTime = (int)MixLogRow["TotalTime"];

                #region Prewet 
                // A prewet target is asked for only when the type includes prewet: Prewet,
                // PrewetAndMain or PrewetAndMainUsingPrewet.
                if (_CalibrationType == ClassMixTrace.CalibrationType.Prewet || _CalibrationType == ClassMixTrace.CalibrationType.PrewetAndMain ||
                    _CalibrationType == ClassMixTrace.CalibrationType.PrewetAndMainUsingPrewet)
                {
                    //Input new prewet target
                    FrmTextEntry FormAlarmSetting = new FrmTextEntry(rm.GetString("PrewetEntryTitleText", ClassGlobal.Culture), rm.GetString("PrewetEntryText", ClassGlobal.Culture), "8", "%", ClassGlobal.Culture);
                    FormAlarmSetting.KeyPadRequired = FrmTextEntry.KeypadType.Numeric;
                    FormAlarmSetting.BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
                    FormAlarmSetting.BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);
                    FormAlarmSetting.ShowDialog();
                    // An empty entry falls back to 8, the same value the prompt was preset with.
                    if (!string.IsNullOrEmpty(FormAlarmSetting.EnteredValue))
                    {
                        _PrewetTarget = Convert.ToDouble(FormAlarmSetting.EnteredValue);
                    }
                    else
                    {
                        _PrewetTarget = 8;
                    }

                    if (FormAlarmSetting.IsDisposed) { return; }
                    FormAlarmSetting.Dispose();
                }

                #endregion

                #region Main Water

                // Every type except Prewet needs a main moisture target.
                if (_CalibrationType == ClassMixTrace.CalibrationType.Main || _CalibrationType == ClassMixTrace.CalibrationType.PrewetAndMain ||
                    _CalibrationType == ClassMixTrace.CalibrationType.MainUsingPrewet || _CalibrationType == ClassMixTrace.CalibrationType.PrewetAndMainUsingPrewet)
                {
                    //Input new moisture target
                    FrmTextEntry FormMoistTarget = new FrmTextEntry(rm.GetString("MoisturetargetEntryTitleText", ClassGlobal.Culture), rm.GetString("MoistureTargetText", ClassGlobal.Culture), "10", "%", ClassGlobal.Culture);
                    FormMoistTarget.KeyPadRequired = FrmTextEntry.KeypadType.Numeric;
                    FormMoistTarget.BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
                    FormMoistTarget.BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);
                    FormMoistTarget.ShowDialog();
                    // An empty entry falls back to 10, the prompt's preset value.
                    if (!string.IsNullOrEmpty(FormMoistTarget.EnteredValue))
                    {
                        _MoistureTarget = Convert.ToDouble(FormMoistTarget.EnteredValue);
                    }
                    else
                    {
                        _MoistureTarget = 10;
                    }

                    if (FormMoistTarget.IsDisposed) { return; }
                    FormMoistTarget.Dispose();
                }
                #endregion

                #region Water Trim

                FrmTextEntry FormTrimTarget = null;
                // The trim prompt starts at "0" and shows the recipe's water unit.
                FormTrimTarget = new FrmTextEntry(rm.GetString("TrimTargetEntryTitleText", ClassGlobal.Culture), rm.GetString("WaterTrimText", ClassGlobal.Culture), _WaterTrim.ToString(), _CalibRecipe.GetWaterUnit(), ClassGlobal.Culture); 

                FormTrimTarget.KeyPadRequired = FrmTextEntry.KeypadType.Numeric;
                FormTrimTarget.BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
                FormTrimTarget.BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);
                FormTrimTarget.ShowDialog();
                // The entered trim is in the recipe's display unit and is converted to metric by
                // GetMetricWaterAmount. An empty entry leaves the trim at 0.
                if (!string.IsNullOrEmpty(FormTrimTarget.EnteredValue))
                {
                    _WaterTrim = ClassWaterControl.GetMetricWaterAmount(Convert.ToDouble(FormTrimTarget.EnteredValue));
                }

                if (FormTrimTarget.IsDisposed) { return; }
                FormTrimTarget.Dispose();
                #endregion

                #region Batch Weight
                
                //Check to see if the dry weight is bad
                if (_DryWeight <= 0)
                {
                    //Input dry weight for recalibration
                    FrmTextEntry FormDryWeight = new FrmTextEntry(rm.GetString("DryWeightFailTitleText", ClassGlobal.Culture), rm.GetString("DryWeightFailText", ClassGlobal.Culture),
                                                            "1000", rm.GetString("WeightUnitText", ClassGlobal.Culture), ClassGlobal.Culture);
                    // This prompt appears only when the logged dry weight is zero or negative. It
                    // is preset to 1000 and uses the Numeric keypad.
                    FormDryWeight.KeyPadRequired = FrmTextEntry.KeypadType.Numeric;
                    FormDryWeight.BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
                    FormDryWeight.BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture);
                    FormDryWeight.ShowDialog();

                    // With English as the language the value is taken as pounds and converted to
                    // kilos; otherwise it is used as entered. An empty entry marks DryWeightFail
                    // but still lets the sensor mode prompt run.
                    if (!string.IsNullOrEmpty(FormDryWeight.EnteredValue))
                    {
                        if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
                        {
                            _DryWeight = Converters.NumericConverter.ConvertPoundsToKilos(Convert.ToDouble(FormDryWeight.EnteredValue));
                        }
                        else
                        {
                            _DryWeight = Convert.ToDouble(FormDryWeight.EnteredValue);
                        }
                    }
                    else
                    {
                        _CalibrationResult = ClassMixTrace.CalibrationResult.DryWeightFail;                       
                    }
                    
                    if (FormDryWeight.IsDisposed) { return; }
                    FormDryWeight.Dispose();
                }
                #endregion

                #region Unscaled Mode
                // The measurement mode is asked for only on a multi-mode or mode-restricted
                // sensor. Any other sensor always uses UseRecipe.
                if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
                {
                    List<string> ComboItems2 = new List<string>(3);
                    ComboItems2.Add(rm.GetString("CBMode0Text", ClassGlobal.Culture));
                    ComboItems2.Add(rm.GetString("CBMode1Text", ClassGlobal.Culture));
                    ComboItems2.Add(rm.GetString("CBMode2Text", ClassGlobal.Culture)); 

                    FrmComboBoxEntry FormModeType = new FrmComboBoxEntry(rm.GetString("MeasurementModeTitleText", ClassGlobal.Culture), rm.GetString("LblModeText", ClassGlobal.Culture), ComboItems2, ClassGlobal.Culture);
                    FormModeType.BtnOK.Text = rm.GetString("BtnOKText", ClassGlobal.Culture);
                    FormModeType.BtnCancel.Text = rm.GetString("BtnCancelText", ClassGlobal.Culture); 
                    FormModeType.ShowDialog(); 
                    // Indexes 0, 1 and 2 pick Standard, Velocity and Energy in the order of
                    // ComboItems2.
                    switch (FormModeType.SelectedItemIndex)
                    {
                        case 0:
                            _SensorMode = SensorClass.Sensor.Mode.Standard;  
                            break;
                        case 1:
                            _SensorMode = SensorClass.Sensor.Mode.Velocity; 
                            break;
                        case 2:
                            _SensorMode = SensorClass.Sensor.Mode.Energy;
                            break;
                        case 3:
                            _SensorMode = SensorClass.Sensor.Mode.Legacy;
                            break;
                    } 

                    if (FormModeType.IsDisposed) { return; }
                    FormModeType.Dispose();
                }    
                else
                {
                    _SensorMode = SensorClass.Sensor.Mode.Legacy;
                }
                #endregion

                #region Calibration and Report
                // CalibrateMix runs only when no earlier step failed. A DryWeightFail from the
                // empty weight entry goes straight to the error message.
                if (_CalibrationResult == ClassMixTrace.CalibrationResult.Success)
                {
                    ClassMixTrace.CalibReport thisReport = new ClassMixTrace.CalibReport();

                    // The log row, trim, dry weight, both targets and the chosen mode are passed
                    // on. On success, thisReport carries what FrmCalReport shows.
                    _CalibrationResult = _RecalTrace.CalibrateMix(_CalibrationType, MixLogRow, _WaterTrim, _DryWeight, _PrewetTarget, _MoistureTarget, _SensorMode, out thisReport);

                    if (_CalibrationResult == ClassMixTrace.CalibrationResult.Success)
                    {
                        // The report is modal, so the calibrate handler returns only after the
                        // operator closes it.
                        CalReport = new FrmCalReport(thisReport);
                        CalReport.ShowDialog();
                    }
                    else
                    {
                        // Whichever way the calibration fails, CalibResultError chooses the
                        // message from the result.
                        this.CalibResultError(_CalibrationResult);
                    }
                }
                else
                {
                    this.CalibResultError(_CalibrationResult);
                }
                #endregion
            }
            catch
            {
                // Any exception in the chain, including a failed number conversion of an entered
                // value, shows the same generic message as an unlisted result.
                FrmCustomMessageBox FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextH", ClassGlobal.Culture),
                                                                             FrmCustomMessageBox.ButtonType.OK);

                FormMessage.ShowDialog();
            }
        }    

        /// <summary>
        /// Maps a failed calibration result to one modal message box. All boxes share the same
        /// title and differ only in the text key. Results not listed, Success included, get the
        /// generic "H" text.
        /// </summary>
        private void CalibResultError(ClassMixTrace.CalibrationResult CalibResult)
        {
            FrmCustomMessageBox FormMessage;

            switch (CalibResult)
            {             
                case ClassMixTrace.CalibrationResult.AlarmFail:
                    FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextB", ClassGlobal.Culture),
                                                                 FrmCustomMessageBox.ButtonType.OK);
                    FormMessage.ShowDialog();

                    break;

                case ClassMixTrace.CalibrationResult.DryMixTimeFail:
                    // The dry mix time message is made from two strings joined with a carriage
                    // return, so it shows on two lines.
                    FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextC1", ClassGlobal.Culture) + "\r" + rm2.GetString("CalibResultTextC2", ClassGlobal.Culture),
                                                                 FrmCustomMessageBox.ButtonType.OK);
                    FormMessage.ShowDialog();

                    break;

                case ClassMixTrace.CalibrationResult.DryWeightFail:
                    FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextD", ClassGlobal.Culture),
                                                                 FrmCustomMessageBox.ButtonType.OK);
                    FormMessage.ShowDialog();

                    break;

                case ClassMixTrace.CalibrationResult.WetMixTimeFail:
                    FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextE", ClassGlobal.Culture),
                                                                 FrmCustomMessageBox.ButtonType.OK);
                    FormMessage.ShowDialog();

                    break;

                case ClassMixTrace.CalibrationResult.UnscaledDifFail:
                    FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextF", ClassGlobal.Culture),
                                                                 FrmCustomMessageBox.ButtonType.OK);
                    FormMessage.ShowDialog();

                    break;

                case ClassMixTrace.CalibrationResult.WaterAdditionFail:
                    FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextG", ClassGlobal.Culture),
                                                                 FrmCustomMessageBox.ButtonType.OK);
                    FormMessage.ShowDialog();

                    break; 
             
                default:
                    FormMessage = new FrmCustomMessageBox(rm2.GetString("CalibResultTitleText", ClassGlobal.Culture), rm2.GetString("CalibResultTextH", ClassGlobal.Culture),
                                                                 FrmCustomMessageBox.ButtonType.OK);
                    FormMessage.ShowDialog();

                    break;
            }
        }

        /// <summary>
        /// Replaces every space with a carriage return so that a header text wraps onto several
        /// lines; the header style allows wrapping. For example, "Entry Time" becomes "Entry", a
        /// return, then "Time". A null input returns an empty string.
        /// </summary>
        private string StringSplit(string StringToSplit)
        {
            int i;
            string StringToReturn = "";


            if (StringToSplit != null)
            {
                for (i = 0; i < StringToSplit.Length; i++)
                {
                    // Only the space character is replaced. All other characters are copied one at
                    // a time into the result.
                    if (StringToSplit[i] == Convert.ToChar(" "))
                    {
                        StringToReturn += Convert.ToChar("\r");
                    }
                    else
                    {
                        StringToReturn += StringToSplit[i];
                    }
                }
            }
            else
            {
                StringToReturn = "";
            }
            return StringToReturn;
        }

        /// <summary>
        /// Moves the grid's current row down to the next visible row, skipping hidden rows. Nothing
        /// moves when there are no rows or when only hidden rows lie below.
        /// </summary>
        private void BtnScrollDown_Click(object sender, EventArgs e)
        {
            if (DGVMixTrace.Rows.Count > 0)
            {
                // With no current row, the first row's EntryTime cell is selected. EntryTime is
                // never hidden, so it can hold the current cell.
                if (DGVMixTrace.CurrentRow == null)
                {
                    DGVMixTrace.CurrentCell = DGVMixTrace.Rows[0].Cells["EntryTime"];
                    return;
                }
                // Nothing happens on the last row.
                if (DGVMixTrace.CurrentRow.Index < DGVMixTrace.Rows.Count - 1)
                {
                    if (!DGVMixTrace.Rows[DGVMixTrace.CurrentRow.Index + 1].Visible)
                    {
                        //Find next visible row.
                        int FoundIndex = DGVMixTrace.CurrentRow.Index + 1;
                        // Example: the current row is 2 and row 3 is hidden. FoundIndex starts at
                        // 3; row 4 is visible, so the loop stops and row 4 becomes current. If
                        // every row after the current one is hidden, FoundIndex reaches the last
                        // index and nothing moves.
                        while ((FoundIndex < DGVMixTrace.Rows.Count - 1) && !DGVMixTrace.Rows[FoundIndex + 1].Visible) { FoundIndex++; }
                        if (FoundIndex < DGVMixTrace.Rows.Count - 1)
                        {
                            DGVMixTrace.CurrentCell = DGVMixTrace.Rows[FoundIndex + 1].Cells["EntryTime"];
                            return;
                        }
                    }
                    else
                    {
                        // If the next row is visible it becomes current directly.
                        DGVMixTrace.CurrentCell = DGVMixTrace.Rows[DGVMixTrace.CurrentRow.Index + 1].Cells["EntryTime"];
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the scroll-down handler. It moves to the previous visible row and stops at row
        /// 0.
        /// </summary>
        private void BtnScrollUp_Click(object sender, EventArgs e)
        {
            if (DGVMixTrace.Rows.Count > 0)
            {
                if (DGVMixTrace.CurrentRow == null)
                {
                    DGVMixTrace.CurrentCell = DGVMixTrace.Rows[0].Cells["EntryTime"];
                    return;
                }
                if (DGVMixTrace.CurrentRow.Index > 0)
                {
                    if (!DGVMixTrace.Rows[DGVMixTrace.CurrentRow.Index - 1].Visible)
                    {
                        //Find previous visible row.
                        int FoundIndex = DGVMixTrace.CurrentRow.Index - 1;
                        // Example: the current row is 5 and row 4 is hidden. FoundIndex starts at
                        // 4 and rises toward the top past hidden rows until the row above it is
                        // visible, which then becomes current. If FoundIndex reaches 0, nothing
                        // moves.
                        while ((FoundIndex > 0) && !DGVMixTrace.Rows[FoundIndex - 1].Visible) { FoundIndex--; }
                        if (FoundIndex > 0)
                        {
                            DGVMixTrace.CurrentCell = DGVMixTrace.Rows[FoundIndex - 1].Cells["EntryTime"];
                            return;
                        }
                    }
                    else
                    {
                        DGVMixTrace.CurrentCell = DGVMixTrace.Rows[DGVMixTrace.CurrentRow.Index - 1].Cells["EntryTime"];
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the display for the current mode. It sets the headers and axis title, applies
        /// the date format and, in English, the water unit to the grid, and refills all four graph
        /// series from ThisMixTraceUS. It then fits the axes to the data and sets which lines and
        /// columns are visible. It runs once after loading and again on every mode toggle.
        /// </summary>
        private void RefreshForm()
        {
            int i;
            DateTime FirstPoint;
            TimeSpan TimeDif;
            Line.DataPoint LinePoint = new Line.DataPoint();
            double MaxYValue = 0; double MinYValue = 0;
            GraphMixTrace.Visible = false;

            // Both branches set the same headers. Each mode column header is the mode name with
            // the unscaled "A" or scaled "B" unit text on a second line.
            if (DisplayUnscaled)
            {
                DGVMixTrace.Columns["SensorValue"].HeaderText = StringSplit(rm.GetString("DGVSensorValueTextA", ClassGlobal.Culture));
                DGVMixTrace.Columns["SensorValueModeF"].HeaderText = rm.GetString("CBMode0Text", ClassGlobal.Culture) + "\r" + rm.GetString("GraphYAxisTextA", ClassGlobal.Culture);
                DGVMixTrace.Columns["SensorValueModeA"].HeaderText = "A";
                DGVMixTrace.Columns["SensorValueModeV"].HeaderText = rm.GetString("CBMode1Text", ClassGlobal.Culture) + "\r" + rm.GetString("GraphYAxisTextA", ClassGlobal.Culture);
                DGVMixTrace.Columns["SensorValueModeE"].HeaderText = rm.GetString("CBMode2Text", ClassGlobal.Culture) + "\r" + rm.GetString("GraphYAxisTextA", ClassGlobal.Culture);
                DGVMixTrace.Columns["SensorValueModeI"].HeaderText = "I";
                GraphMixTrace.YAxes[0].Title = rm.GetString("GraphYAxisTextA", ClassGlobal.Culture);

                // On a single-mode sensor, series 0 is the only line, so its legend shows the
                // sensor value name instead of a mode name.
                if (!ClassGlobal.MixerSensor.IsMultiMode && !ClassGlobal.MixerSensor.IsModeRestricted)
                {
                    GraphMixTrace.GraphData[0].LegendBox.Text = rm.GetString("DGVSensorValueTextA", ClassGlobal.Culture);
                }
            }
            else
            {
                DGVMixTrace.Columns["SensorValue"].HeaderText = StringSplit(rm.GetString("DGVSensorValueTextB", ClassGlobal.Culture));
                DGVMixTrace.Columns["SensorValueModeF"].HeaderText = rm.GetString("CBMode0Text", ClassGlobal.Culture) + "\r" + rm.GetString("GraphYAxisTextB", ClassGlobal.Culture);
                DGVMixTrace.Columns["SensorValueModeA"].HeaderText = "A";
                DGVMixTrace.Columns["SensorValueModeV"].HeaderText = rm.GetString("CBMode1Text", ClassGlobal.Culture) + "\r" + rm.GetString("GraphYAxisTextB", ClassGlobal.Culture);
                DGVMixTrace.Columns["SensorValueModeE"].HeaderText = rm.GetString("CBMode2Text", ClassGlobal.Culture) + "\r" + rm.GetString("GraphYAxisTextB", ClassGlobal.Culture);
                DGVMixTrace.Columns["SensorValueModeI"].HeaderText = "I";
                GraphMixTrace.YAxes[0].Title = rm.GetString("GraphYAxisTextB", ClassGlobal.Culture);

                if (!ClassGlobal.MixerSensor.IsMultiMode && !ClassGlobal.MixerSensor.IsModeRestricted)
                {
                    GraphMixTrace.GraphData[0].LegendBox.Text = rm.GetString("DGVSensorValueTextB", ClassGlobal.Culture);
                }
            }

            // In English the date is month-first and each grid row's water amount is replaced with
            // its value in gallons. In other languages the date is day-first and litres are kept.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                DGVMixTrace.Columns["EntryTime"].DefaultCellStyle.Format = "MM/dd/yyyy HH:mm:ss";

                foreach (DataGridViewRow Row in DGVMixTrace.Rows)
                {
                    Row.Cells["waterAmount"].Value = Converters.NumericConverter.ConvertLitresToGallons((double)Row.Cells["waterAmount"].Value);
                }
            }
            else 
            {
                DGVMixTrace.Columns["EntryTime"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }

            // All four series are cleared, so the points below are the only data on the graph.
            GraphMixTrace.GraphData[0].LineData.Clear();
            GraphMixTrace.GraphData[1].LineData.Clear();
            GraphMixTrace.GraphData[2].LineData.Clear();
            GraphMixTrace.GraphData[3].LineData.Clear();
            
            // Without trace rows the axes get fixed 0–100 ranges and no points are drawn.
            if (ThisMixTraceUS.Rows.Count > 0)
            {
                FirstPoint = (DateTime)ThisMixTraceUS.Rows[0]["EntryTime"];

                for (i = 0; i < ThisMixTraceUS.Rows.Count; i++)
                {
                    // Min and max start at 0, so the Y range always includes 0. All four value
                    // columns count, whatever the mode. Example: values from 2 to 40 give a Y axis
                    // from −5 to 45.
                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValue"]) < MinYValue)
                    { MinYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValue"]); }
                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeF"]) < MinYValue)
                    { MinYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeF"]); }
                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeV"]) < MinYValue)
                    { MinYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeV"]); }
                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeE"]) < MinYValue)
                    { MinYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeE"]); }

                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValue"]) > MaxYValue)
                    { MaxYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValue"]); }
                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeF"]) > MaxYValue)
                    { MaxYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeF"]); }
                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeV"]) > MaxYValue)
                    { MaxYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeV"]); }
                    if (Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeE"]) > MaxYValue)
                    { MaxYValue = Convert.ToDouble(ThisMixTraceUS.Rows[i]["SensorValueModeE"]); }
                }

                // After the loop, i equals the row count, so i − 1 is the last row. Example: a
                // first row at 10:00:00 and a last row at 10:03:20 give an X axis of 0 to 200
                // seconds.
                TimeDif = (DateTime)ThisMixTraceUS.Rows[i - 1]["EntryTime"] - FirstPoint;
                GraphMixTrace.XAxes[0].BottomLimit = 0;
                GraphMixTrace.XAxes[0].TopLimit = TimeDif.TotalSeconds; 
                GraphMixTrace.YAxes[0].BottomLimit = MinYValue - 5;
                GraphMixTrace.YAxes[0].TopLimit = MaxYValue + 5;
                
                // The graph is shown and redrawn with the new limits, then hidden again while the
                // lines are filled.
                GraphMixTrace.Visible = true;
                GraphMixTrace.Refresh();
                GraphMixTrace.Visible = false;

                // The points are taken from a copy sorted by EntryTime, so the lines run left to
                // right. FirstPoint still comes from the first row in the table's own order.
                ThisMixTraceUS.DefaultView.Sort = "EntryTime ASC";
                DataTable ThisTraceSorted = ThisMixTraceUS.DefaultView.ToTable();

                // The last action starts at 0, so the first row gets a marker only when its action
                // is not 0.
                int LastActionState = 0;
                for (i = 0; i < ThisMixTraceUS.Rows.Count; i++)
                {
                    TimeDif = (DateTime)ThisTraceSorted.Rows[i]["EntryTime"] - FirstPoint;
                    // X is seconds since FirstPoint, rounded to one decimal place.
                    LinePoint.X = Math.Round(TimeDif.TotalSeconds, 1);
                    LinePoint.SelectedColor = Color.Yellow;

                    Line.DataPoint ThisPointTo1 = new Line.DataPoint();
                    Line.DataPoint ThisPointTo2 = new Line.DataPoint();
                    // In multi-mode, series 0 takes the F value and series 1 and 2 take V and E at
                    // the same X. In single mode, only series 0 gets a point, taken from
                    // SensorValue.
                    if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
                    {
                        LinePoint.Y = Convert.ToDouble(ThisTraceSorted.Rows[i]["SensorValueModeF"]);

                        ThisPointTo1.X = LinePoint.X;
                        ThisPointTo1.Y = Convert.ToDouble(ThisTraceSorted.Rows[i]["SensorValueModeV"]);
                        GraphMixTrace.GraphData[1].LineData.Add(ThisPointTo1);

                        ThisPointTo2.X = LinePoint.X;
                        ThisPointTo2.Y = Convert.ToDouble(ThisTraceSorted.Rows[i]["SensorValueModeE"]);
                        GraphMixTrace.GraphData[2].LineData.Add(ThisPointTo2);
                    }
                    else
                    {
                        LinePoint.Y = Convert.ToDouble(ThisTraceSorted.Rows[i]["SensorValue"]);
                    }
                    GraphMixTrace.GraphData[0].LineData.Add(LinePoint);


                    // A marker is added only at rows where the action differs from the previous
                    // row. Example: actions 0, 0, 3, 3, 5 give markers at the third and fifth
                    // rows.
                    if (LastActionState != Convert.ToInt32(ThisTraceSorted.Rows[i]["Action"]))
                    {
                        LastActionState = Convert.ToInt32(ThisTraceSorted.Rows[i]["Action"]);
                        // The marker is copied from the line that RecipeMode shows in scaled view:
                        // V uses the V point, E the E point, and every other mode the series 0
                        // point.
                        switch (RecipeMode)
                        {
                            case "V":
                                GraphMixTrace.GraphData[3].LineData.Add(ThisPointTo1);
                                break;
                            case "E":
                                GraphMixTrace.GraphData[3].LineData.Add(ThisPointTo2);
                                break;
                            case "F":
                            case "Legacy":
                            default:
                                GraphMixTrace.GraphData[3].LineData.Add(LinePoint);
                                break;
                        }
                    }
                }
            }
            else
            {
                GraphMixTrace.XAxes[0].BottomLimit = 0;
                GraphMixTrace.XAxes[0].TopLimit = 100;
                GraphMixTrace.YAxes[0].BottomLimit = 0;
                GraphMixTrace.YAxes[0].TopLimit = 100;                
            }

            // On the first refresh after loading, this reveals the graph and grid and hides the
            // "Loading" status label.
            if (!GraphMixTrace.Visible || !DGVMixTrace.Visible)
            {
                GraphMixTrace.Visible = true;
                DGVMixTrace.Visible = true;
                LblStatus.Visible = false;
            }

            //Draw legend boxes and lines on graph display for multi-mode
            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                // Unscaled view shows all three mode lines with their legends and the F, V and E
                // columns, but not SensorValue.
                if (DisplayUnscaled)
                {
                    GraphMixTrace.GraphData[0].LineVisible = DisplayUnscaled;
                    GraphMixTrace.GraphData[0].LegendBox.Visible = DisplayUnscaled;
                    GraphMixTrace.GraphData[1].LineVisible = DisplayUnscaled;
                    GraphMixTrace.GraphData[1].LegendBox.Visible = DisplayUnscaled;
                    GraphMixTrace.GraphData[2].LineVisible = DisplayUnscaled;
                    GraphMixTrace.GraphData[2].LegendBox.Visible = DisplayUnscaled;
                    DGVMixTrace.Columns["SensorValue"].Visible = false;
                    DGVMixTrace.Columns["SensorValueModeF"].Visible = true;
                    DGVMixTrace.Columns["SensorValueModeV"].Visible = true;
                    DGVMixTrace.Columns["SensorValueModeE"].Visible = true;
                }
                else
                {
                    DGVMixTrace.Columns["SensorValue"].Visible = true;
                    DGVMixTrace.Columns["SensorValueModeF"].Visible = false;
                    DGVMixTrace.Columns["SensorValueModeA"].Visible = false;
                    DGVMixTrace.Columns["SensorValueModeV"].Visible = false;
                    DGVMixTrace.Columns["SensorValueModeE"].Visible = false;
                    DGVMixTrace.Columns["SensorValueModeI"].Visible = false;
                    // Scaled view shows only SensorValue in the grid and only the line that
                    // matches RecipeMode. "Legacy", "F" and unknown modes show series 0.
                    switch (RecipeMode)
                    {
                        case "V":
                            GraphMixTrace.GraphData[0].LineVisible = false;
                            GraphMixTrace.GraphData[0].LegendBox.Visible = false;
                            GraphMixTrace.GraphData[1].LineVisible = true;
                            GraphMixTrace.GraphData[1].LegendBox.Visible = true;
                            GraphMixTrace.GraphData[2].LineVisible = false;
                            GraphMixTrace.GraphData[2].LegendBox.Visible = false;
                            break;
                        case "E":
                            GraphMixTrace.GraphData[0].LineVisible = false;
                            GraphMixTrace.GraphData[0].LegendBox.Visible = false;
                            GraphMixTrace.GraphData[1].LineVisible = false;
                            GraphMixTrace.GraphData[1].LegendBox.Visible = false;
                            GraphMixTrace.GraphData[2].LineVisible = true;
                            GraphMixTrace.GraphData[2].LegendBox.Visible = true;
                            break;
                        case "Legacy":
                        case "F":
                        default:
                            GraphMixTrace.GraphData[0].LineVisible = true;
                            GraphMixTrace.GraphData[0].LegendBox.Visible = true;
                            GraphMixTrace.GraphData[1].LineVisible = false;
                            GraphMixTrace.GraphData[1].LegendBox.Visible = false;
                            GraphMixTrace.GraphData[2].LineVisible = false;
                            GraphMixTrace.GraphData[2].LegendBox.Visible = false;
                            break;
                    }
                }
            }
        }

        #region Thread2 Stuff

        /// <summary>
        /// Runs on the worker thread and only reads the database and loads the recipe. All control
        /// updates wait for RunWorkerCompleted.
        /// </summary>
        private void LoadThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // Element 0 becomes ThisMixTraceUS and element 1 becomes ThisMixTraceMoisture. Both
            // tables are built from the same log row.
            DataTable[] ThisMixDS = HC06Support.DatabaseActions.CreateDualMixTraceByID(ClassGlobal.HC06DataSet, MixLogRow);
            ThisMixTraceUS = ThisMixDS[0];
            ThisMixTraceMoisture = ThisMixDS[1];

            // The row count of the US table gates the read of the moisture table's first row. The
            // recipe number comes from that row.
            if (ThisMixTraceUS.Rows.Count > 0)
            {
                ThisRecipe.LoadRecipe((int)ThisMixTraceMoisture.Rows[0]["RecipeNumber"]);
            }       
        }

        /// <summary>
        /// Runs on the UI thread when loading ends. It binds the moisture table, then sets up the
        /// columns, labels and buttons. It calls RefreshForm before selecting the first action
        /// marker and updating the action label, because the markers exist only after RefreshForm
        /// has filled series 3.
        /// </summary>
        private void LoadThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The grid's handle is made before binding: under Mono a grid bound while it has none
            // makes its columns again when it is shown, losing the setup below.
            IntPtr GridHandle = DGVMixTrace.Handle;
            ShownMixTrace = ThisMixTraceMoisture.Copy();
            DGVMixTrace.DataSource = ShownMixTrace;
            // The grid font is set here, overriding the cell styles from design time.
            DGVMixTrace.Font = new Font("Microsoft Sans Serif", 14);

            DGVMixTrace.Columns["RecipeNumber"].HeaderText = StringSplit(rm.GetString("DGVRecipeNumberText", ClassGlobal.Culture));
            DGVMixTrace.Columns["BatchNumber"].HeaderText = StringSplit(rm.GetString("DGVBatchNumberText", ClassGlobal.Culture));
            // Key and grouping columns are hidden. Recipe and batch are shown in the labels above
            // the graph instead.
            DGVMixTrace.Columns["ID"].Visible = false;
            DGVMixTrace.Columns["MixLog_ID"].Visible = false;
            DGVMixTrace.Columns["RecipeNumber"].Visible = false;
            DGVMixTrace.Columns["BatchNumber"].Visible = false;

            // These visibility settings are overwritten by RefreshForm further down for the
            // multi-mode case.
            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                DGVMixTrace.Columns["SensorValue"].Visible = false;
                DGVMixTrace.Columns["SensorValueModeF"].Visible = true;
                DGVMixTrace.Columns["SensorValueModeA"].Visible = false;
                DGVMixTrace.Columns["SensorValueModeV"].Visible = true;
                DGVMixTrace.Columns["SensorValueModeE"].Visible = true;
                DGVMixTrace.Columns["SensorValueModeI"].Visible = false;
            }
            else
            {
                DGVMixTrace.Columns["SensorValue"].Visible = true;
                DGVMixTrace.Columns["SensorValueModeF"].Visible = false;
                DGVMixTrace.Columns["SensorValueModeA"].Visible = false;
                DGVMixTrace.Columns["SensorValueModeV"].Visible = false;
                DGVMixTrace.Columns["SensorValueModeE"].Visible = false;
                DGVMixTrace.Columns["SensorValueModeI"].Visible = false;
            }

            DGVMixTrace.Columns["SensorValueModeF"].HeaderText = "F";
            DGVMixTrace.Columns["SensorValueModeA"].HeaderText = "A";
            DGVMixTrace.Columns["SensorValueModeV"].HeaderText = "V";
            DGVMixTrace.Columns["SensorValueModeE"].HeaderText = "E"; 
            DGVMixTrace.Columns["SensorValueModeI"].HeaderText = "I"; 

            // All sensor and water columns show two decimal places.
            DGVMixTrace.Columns["SensorValue"].DefaultCellStyle.Format = "0.00";
            DGVMixTrace.Columns["SensorValueModeF"].DefaultCellStyle.Format = "0.00";
            DGVMixTrace.Columns["SensorValueModeA"].DefaultCellStyle.Format = "0.00";
            DGVMixTrace.Columns["SensorValueModeV"].DefaultCellStyle.Format = "0.00";
            DGVMixTrace.Columns["SensorValueModeE"].DefaultCellStyle.Format = "0.00";
            DGVMixTrace.Columns["SensorValueModeI"].DefaultCellStyle.Format = "0.00";
            DGVMixTrace.Columns["WaterAmount"].DefaultCellStyle.Format = "0.00";
            
            try
            {
                // With no trace rows, the row index throws and both labels show "0".
                LblRecipeDAT.Text = ThisMixTraceUS.Rows[0]["RecipeNumber"].ToString();
                LblBatchDAT.Text = ThisMixTraceUS.Rows[0]["BatchNumber"].ToString();
            }
            catch 
            { 
                LblRecipeDAT.Text = "0";
                LblBatchDAT.Text = "0";
            }
            DGVMixTrace.Columns["EntryTime"].HeaderText = StringSplit(rm.GetString("DGVEntryTimeText", ClassGlobal.Culture));
            // EntryTime is the column that holds the current cell in the scroll handlers, so it
            // always stays visible.
            DGVMixTrace.Columns["EntryTime"].Width = 200;

            DGVMixTrace.Columns["SensorValue"].Width = 100;

            DGVMixTrace.Columns["Action"].Visible = false;
            DGVMixTrace.Columns["WaterAmount"].HeaderText = StringSplit(rm.GetString("DGVWaterAmountText", ClassGlobal.Culture));

            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                DGVMixTrace.Columns["EntryTime"].DefaultCellStyle.Format = "MM/dd/yyyy HH:mm:ss";
            }
            else
            {
                DGVMixTrace.Columns["EntryTime"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }

            // The buttons are enabled only now, so none of them can act on tables that are still
            // empty.
            BtnCalibrate.Enabled = true;
            BtnMenu.Enabled = true;
            BtnMoistureUnscaled.Enabled = true;            
            BtnScrollDown.Enabled = true;
            BtnScrollUp.Enabled = true;
            BtnMixLog.Enabled = true;
            BtnNextAction.Enabled = true;
            BtnLastAction.Enabled = true;
            RefreshForm();
            // With no marker selected yet, this selects the first action marker.
            MoveSelectedPoint(-1);
            UpdateAction();

            // The global flag set in FrmMixTrace_Shown is cleared only after the whole screen is
            // ready.
            ClassGlobal.MixLogLoading = false;
        }
        #endregion

        #region Actions

        /// <summary>
        /// Steps to the previous action marker and updates the grid row and label. Stepping back
        /// from the first marker ends with the first marker still selected.
        /// </summary>
        private void BtnLastAction_Click(object sender, EventArgs e)
        {
            MoveSelectedPoint(-1);
            UpdateAction();
        }

        /// <summary>
        /// Steps to the next action marker. From the last marker, the selection wraps to the first.
        /// </summary>
        private void BtnNextAction_Click(object sender, EventArgs e)
        {
            MoveSelectedPoint(1);
            UpdateAction();
        }

        /// <summary>
        /// Shows the action at the selected marker. It finds the point with the same X and Y on the
        /// line the markers were copied from, uses its index to select and scroll to that grid
        /// row, and names the row's Action in LblActionDAT.
        /// </summary>
        private void UpdateAction()
        {
            Line.DataPoint ThisPoint = GraphMixTrace.GraphData[3].LineData.Find(x => x.IsSelected == true);
            ClassMixTrace.Action ActionInt;
            int FindIndex = 0;
            // In multi-mode the markers of a V or E recipe mode are copies of series 1 or 2 points.
            int MarkerLine = (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted) ? (RecipeMode == "V" ? 1 : RecipeMode == "E" ? 2 : 0) : 0;
            // When several points match, the last one wins. When none matches, FindIndex stays 0
            // and the first row is used.
            foreach (Line.DataPoint TempPt in GraphMixTrace.GraphData[MarkerLine].LineData)
            {
                if (TempPt.X == ThisPoint.X && TempPt.Y == ThisPoint.Y)
                {
                    FindIndex = GraphMixTrace.GraphData[MarkerLine].LineData.IndexOf(TempPt);
                }
            }
            try
            {
                // A failed row lookup or conversion leaves ActionInt as UnkownState, which shows
                // the default text.
                ActionInt = (ClassMixTrace.Action)Convert.ToInt32(ThisMixTraceUS.Rows[FindIndex]["Action"]);
                DGVMixTrace.Rows[FindIndex].Selected = true;
                DGVMixTrace.FirstDisplayedScrollingRowIndex = FindIndex;
            }
            catch
            {
                ActionInt = ClassMixTrace.Action.UnkownState;
            }


            switch (ActionInt)
            {
                case ClassMixTrace.Action.InitialMix:
                    LblActionDAT.Text = rm.GetString("ActionText3", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.PrewetWater:
                    LblActionDAT.Text = rm.GetString("ActionText7", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.PrewetMix: 
                    LblActionDAT.Text = rm.GetString("ActionText5", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.PrewetDone:
                    LblActionDAT.Text = rm.GetString("ActionText8", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.DryMixing:
                    LblActionDAT.Text = rm.GetString("ActionText4", ClassGlobal.Culture);
                    break;
                // The prewet and main forms of each valve state share one label. The combined text
                // is joined with "+", and the no-water cases add the "off" text after a space.
                case ClassMixTrace.Action.CoarseAndFineValveOn:                
                case ClassMixTrace.Action.PrewetCoarseAndFineValveOn: 
                    LblActionDAT.Text = rm.GetString("ActionText1", ClassGlobal.Culture) + "+" + rm.GetString("ActionText2", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.FineValveOnlyOn:
                case ClassMixTrace.Action.PrewetFineValveOnlyOn: 
                    LblActionDAT.Text = rm.GetString("ActionText2", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.WaterAdditionNoWater: 
                case ClassMixTrace.Action.PrewetWaterAdditionNoWater: 
                    LblActionDAT.Text = rm.GetString("ActionText1", ClassGlobal.Culture) + "+"
                        + rm.GetString("ActionText2", ClassGlobal.Culture) + " " + rm.GetString("OffText", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.WetMix:
                    LblActionDAT.Text = rm.GetString("ActionText6", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.MixComplete:
                    LblActionDAT.Text = rm.GetString("ActionText11", ClassGlobal.Culture);
                    break;
                case ClassMixTrace.Action.Paused:
                    LblActionDAT.Text = rm.GetString("ActionText12", ClassGlobal.Culture);
                    break;
                // Any other action value gets the same fallback text as UnkownState.
                default:
                    LblActionDAT.Text = rm.GetString("ActionText13", ClassGlobal.Culture);
                    break;
            }
        }

        /// <summary>
        /// Moves the IsSelected flag along the action markers in series 3 by Step, then redraws.
        /// Each changed point is stored back at its index so the list holds the new flag. An
        /// out-of-range target, or no current selection, falls back to selecting the first marker.
        /// </summary>
        private void MoveSelectedPoint(int Step)
        {          
            try
            {
                Line.DataPoint ThisPoint = GraphMixTrace.GraphData[3].LineData.Find(x => x.IsSelected == true);
                int PtToMove = GraphMixTrace.GraphData[3].LineData.FindIndex(x => x.IsSelected == true);

                // The step is taken only when a marker is selected and the target index is below
                // the count. Example: with 4 markers and marker 3 selected, Step 1 gives index 4,
                // which is out of range, so the else branch selects marker 0.
                if ((PtToMove >= 0) && (PtToMove + Step) < GraphMixTrace.GraphData[3].LineData.Count)
                {
                    ThisPoint.IsSelected = false;
                    GraphMixTrace.GraphData[3].LineData[PtToMove] = ThisPoint;
                    Line.DataPoint NewSelection = GraphMixTrace.GraphData[3].LineData[PtToMove + Step];
                    NewSelection.IsSelected = true;
                    GraphMixTrace.GraphData[3].LineData[PtToMove + Step] = NewSelection;
                    GraphMixTrace.DrawGraph();
                }
                else
                {
                    // The old point, if any, is unflagged and written back into its own slot, then
                    // slot 0 is read, flagged and redrawn.
                    ThisPoint.IsSelected = false;
                    if (PtToMove >= 0)
                        GraphMixTrace.GraphData[3].LineData[PtToMove] = ThisPoint;
                    Line.DataPoint NewSelection = GraphMixTrace.GraphData[3].LineData[0];
                    NewSelection.IsSelected = true;
                    GraphMixTrace.GraphData[3].LineData[0] = NewSelection;
                    GraphMixTrace.DrawGraph();
                }
            }
            catch
            {
                // If the step threw, for example from the index −1 produced by stepping back from
                // marker 0, marker 0 is flagged. With no markers at all, this inner try gives up
                // quietly.
                try
                {
                    Line.DataPoint NewSelection = GraphMixTrace.GraphData[3].LineData[0];
                    NewSelection.IsSelected = true;
                    GraphMixTrace.GraphData[3].LineData[0] = NewSelection;
                    GraphMixTrace.DrawGraph();
                }
                catch { }
            }
        }
        #endregion
    }
}
