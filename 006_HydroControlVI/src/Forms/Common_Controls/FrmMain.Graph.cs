/*
 * Runs the main screen's background work for moisture graphing, progress bars and temperature
 * checking. GraphProcessingThread_DoWork rebuilds the plot data on a worker: it converts the
 * moisture history, shifts it, appends the newest reading and redraws the target and auto-track
 * bands. GraphProcessingThread_RunWorkerCompleted then fixes the Y axis and labels and calls
 * DrawGraph. UpdateGraph only starts the graph worker when it is idle, and the shared UpdateMUS
 * and ViewUS flags carry a unit change from the button into both worker stages. The temperature
 * worker records minimum and maximum readings and raises an alarm band; at 80 or above it starts a
 * thread that shuts down once water control has stopped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using CustomControls;
using GraphControl;

namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmMain : Form
    {
        #region Temperature checking thread

        /// <summary>
        /// Each run takes one reading, updates the stored extremes, applies the alarm and shutdown
        /// thresholds, then sleeps a minute before it completes.
        /// </summary>
        private void TempCheckThread_DoWork(object sender, DoWorkEventArgs e)	// Runs when the temp checking thread is ready to do work.
        {
            float CurrentTemp = Classes.ClassGlobal.HC06IO.Temperature.Current;	// Get the current temperature value from the controller.

            // MaxTemp and MinTemp are saved on each new extreme, so they persist as lifetime
            // limits across runs.
            if (CurrentTemp > Classes.ClassGlobal.CurrentSystemParameters.MaxTemp)	// If the current temperature is greater than any previously recorded max temperatures...
            {
                Classes.ClassGlobal.CurrentSystemParameters.MaxTemp = CurrentTemp;	// The max tmerpature is the current temperature.
                Classes.ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();	// Save the system parameters using metric.
            }

            if (CurrentTemp < Classes.ClassGlobal.CurrentSystemParameters.MinTemp)	// If the current temperature is less than any previously recorded min temperatures...
            {
                Classes.ClassGlobal.CurrentSystemParameters.MinTemp = CurrentTemp;	// The min temperature is the current temperature.
                Classes.ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();	// Save the system parameters using metric.
            }

            // The alarm band is open at both ends. A reading of exactly 75 sets nothing, and 80
            // falls to the shutdown branch below. This code only ever sets OverTemperature to
            // true.
            if (CurrentTemp > 75 && CurrentTemp < 80)	// Temp is too high
            {
                Classes.ClassAlarm.OverTemperature = true;
            }

            if (CurrentTemp >= 80)	// If the temperature reaches or passes 80 degrees...
            {
                // Show a warning message before shutting down. It is created and shown on the UI
                // thread, which keeps it alive after this worker completes.

                this.BeginInvoke((MethodInvoker)delegate
                {
                    FrmCustomMessageBox TempWarningBox = new FrmCustomMessageBox(rm2.GetString("OverTempTitleText", Classes.ClassGlobal.Culture), rm.GetString("OverTempDescText", Classes.ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
                    TempWarningBox.BtnOK.Text = rm2.GetString("BtnOKText", Classes.ClassGlobal.Culture);
                    TempWarningBox.Show();
                });

                // Set up and start a new thread that will shutdown the software when water control is no longer running. (Need to allow the valves to close if water is being added.)

                ShutdownThread = new Thread(OverTempShutdown);
                // Shutdown runs on its own thread because OverTempShutdown can block for as long
                // as water control keeps running.
                ShutdownThread.Start();

                // The settings are saved before CommitToDisk is called, so the OverTemp flag is
                // written before that commit.
                Properties.Settings.Default.OverTemp = true;
                Properties.Settings.Default.Save();

                Classes.ClassEWF.CommitToDisk();
            }

            // Because of this sleep, each run of the worker lasts at least 60 seconds, which
            // limits how often readings can be taken.
            Thread.Sleep(60000);	// The temperature should not warrant any higher from polling.
        }

        /// <summary>
        /// Polls ClassWaterControl.Running once a second and then calls DoExitWin(false, false).
        /// This differs from the power-button path, which passes (false, true).
        /// </summary>
        public static void OverTempShutdown()
        {
            while (Classes.ClassWaterControl.Running == true) Thread.Sleep(1000);	// Run until water control has been completed/aborted.

            Classes.ClassShutdown.DoExitWin(false, false);	// Shutdown without question.

        }
        #endregion


        /// <summary>
        /// Runs ClassControlSystemSim.RunWater on a worker thread so the form's thread is not
        /// blocked.
        /// </summary>
        private void ControlSimThread_DoWork(object sender, DoWorkEventArgs e)
        {
            Classes.ClassControlSystemSim.RunWater();
        }


        #region Functions concerning the graph display.

        /// <summary>
        /// Sets only the Y values of the auto-track band: Point1 and Point2 form the upper line,
        /// Point3 and Point4 the lower one. The points are passed by ref so the values land in the
        /// caller's variables. Example: a start value of 40 with a deviation of 5 gives lines at 45
        /// and 35 in unscaled view.
        /// </summary>
        private void SetAutoTrack(Classes.ClassMix MixerToSet, ref GraphControl.Line.DataPoint Point1, ref GraphControl.Line.DataPoint Point2, ref GraphControl.Line.DataPoint Point3, ref GraphControl.Line.DataPoint Point4)
        {
            // This sets the values for the automatic tracking lines. They will be different depending whether the moisture units are currently set to "moisture content" or "unscaled units".

            if (ViewUS)
            {
                Point1.Y = MixerToSet.AutoTrackStartValue + MixerToSet.AutoTrackDeviation;
                Point2.Y = Point1.Y;
                Point3.Y = MixerToSet.AutoTrackStartValue - MixerToSet.AutoTrackDeviation;
                Point4.Y = Point3.Y;
            }
            else
            {
                // In moisture view the deviation is added in unscaled units before conversion, so
                // each band edge is converted separately rather than offset in moisture.
                Point1.Y = Classes.ClassWaterControl.GetMoisture(MixerToSet.AutoTrackStartValue + MixerToSet.AutoTrackDeviation);
                Point2.Y = Point1.Y;
                Point3.Y = Classes.ClassWaterControl.GetMoisture(MixerToSet.AutoTrackStartValue - MixerToSet.AutoTrackDeviation);
                Point4.Y = Point3.Y;
            }
        }

        /// <summary>
        /// Adds three horizontal lines spanning the X axis. The lower tolerance goes to series 0,
        /// the upper to series 1 and the target to series 2. Nothing is cleared here, so the caller
        /// must clear those series first.
        /// </summary>
        private void DrawMoistureTargets(bool IsMain)
        {
            GraphControl.Line.DataPoint MoistTargetLineStart = new Line.DataPoint();
            GraphControl.Line.DataPoint MoistTargetLineEnd = new Line.DataPoint();
            GraphControl.Line.DataPoint PlusTargetLineStart = new Line.DataPoint();
            GraphControl.Line.DataPoint PlusTargetLineEnd = new Line.DataPoint();
            GraphControl.Line.DataPoint MinusTargetLineStart = new Line.DataPoint();
            GraphControl.Line.DataPoint MinusTargetLineEnd = new Line.DataPoint();

                // The X values come from the current axis limits, so every line reaches both edges
                // of the plot.
                MoistTargetLineStart.X = graph1.XAxes[0].BottomLimit;
                MoistTargetLineEnd.X = graph1.XAxes[0].TopLimit;
                PlusTargetLineStart.X = graph1.XAxes[0].BottomLimit;
                PlusTargetLineEnd.X = graph1.XAxes[0].TopLimit;
                MinusTargetLineStart.X = graph1.XAxes[0].BottomLimit;
                MinusTargetLineEnd.X = graph1.XAxes[0].TopLimit;

            // IsMain selects the recipe's MoistureTarget, and false selects PreWetTarget. The same
            // plus and minus tolerances apply in both cases.
            if (IsMain == true)
            {
                if (ViewUS == true)
                {

                    // Example in unscaled view: a target of 50 with plus tolerance 3 and minus
                    // tolerance 2 gives lines at 53, 50 and 48.
                    MoistTargetLineStart.Y = Classes.ClassGlobal.CurrentRecipe.MoistureTarget;
                    MoistTargetLineEnd.Y = MoistTargetLineStart.Y;
                    PlusTargetLineStart.Y = Classes.ClassGlobal.CurrentRecipe.MoistureTarget + Classes.ClassGlobal.CurrentRecipe.PlusTolerance;
                    PlusTargetLineEnd.Y = PlusTargetLineStart.Y;
                    MinusTargetLineStart.Y = Classes.ClassGlobal.CurrentRecipe.MoistureTarget - Classes.ClassGlobal.CurrentRecipe.MinusTolerance;
                    MinusTargetLineEnd.Y = MinusTargetLineStart.Y;
                }
                else
                {
                    // The targets and tolerances are used as unscaled values, and each sum is
                    // passed through GetMoisture for moisture view.
                    MoistTargetLineStart.Y = Classes.ClassWaterControl.GetMoisture(Classes.ClassGlobal.CurrentRecipe.MoistureTarget);
                    MoistTargetLineEnd.Y = MoistTargetLineStart.Y;
                    PlusTargetLineStart.Y = Classes.ClassWaterControl.GetMoisture(Classes.ClassGlobal.CurrentRecipe.MoistureTarget + Classes.ClassGlobal.CurrentRecipe.PlusTolerance);
                    PlusTargetLineEnd.Y = PlusTargetLineStart.Y;
                    MinusTargetLineStart.Y = Classes.ClassWaterControl.GetMoisture(Classes.ClassGlobal.CurrentRecipe.MoistureTarget - Classes.ClassGlobal.CurrentRecipe.MinusTolerance);
                    MinusTargetLineEnd.Y = MinusTargetLineStart.Y;
                }
            }
            else
            {
                if (ViewUS == true)
                {
                    MoistTargetLineStart.Y = Classes.ClassGlobal.CurrentRecipe.PreWetTarget;
                    MoistTargetLineEnd.Y = MoistTargetLineStart.Y;
                    PlusTargetLineStart.Y = Classes.ClassGlobal.CurrentRecipe.PreWetTarget  + Classes.ClassGlobal.CurrentRecipe.PlusTolerance;
                    PlusTargetLineEnd.Y = PlusTargetLineStart.Y;
                    MinusTargetLineStart.Y = Classes.ClassGlobal.CurrentRecipe.PreWetTarget - Classes.ClassGlobal.CurrentRecipe.MinusTolerance;
                    MinusTargetLineEnd.Y = MinusTargetLineStart.Y;
                }
                else
                {
                    MoistTargetLineStart.Y = Classes.ClassWaterControl.GetMoisture(Classes.ClassGlobal.CurrentRecipe.PreWetTarget);
                    MoistTargetLineEnd.Y = MoistTargetLineStart.Y;
                    PlusTargetLineStart.Y = Classes.ClassWaterControl.GetMoisture(Classes.ClassGlobal.CurrentRecipe.PreWetTarget + Classes.ClassGlobal.CurrentRecipe.PlusTolerance);
                    PlusTargetLineEnd.Y = PlusTargetLineStart.Y;
                    MinusTargetLineStart.Y = Classes.ClassWaterControl.GetMoisture(Classes.ClassGlobal.CurrentRecipe.PreWetTarget - Classes.ClassGlobal.CurrentRecipe.MinusTolerance);
                    MinusTargetLineEnd.Y = MinusTargetLineStart.Y;
                }
            }

                graph1.GraphData[0].LineData.Add(MinusTargetLineStart);
                graph1.GraphData[0].LineData.Add(MinusTargetLineEnd);

                graph1.GraphData[1].LineData.Add(PlusTargetLineStart);
                graph1.GraphData[1].LineData.Add(PlusTargetLineEnd);

                graph1.GraphData[2].LineData.Add(MoistTargetLineStart);
                graph1.GraphData[2].LineData.Add(MoistTargetLineEnd);
        }

        /// <summary>
        /// Series 5 holds the moisture history, 0 to 2 the recipe target band, and 3 and 4 the
        /// auto-track band. Each run updates all of them in the same order.
        /// </summary>
        private void GraphProcessingThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // By the time this runs, ViewUS already holds the newly chosen unit. The whole history
            // is converted once into that unit. UpdateMUS is cleared only in the completion
            // handler, after this conversion has run.
            if (UpdateMUS == true)
            {
                if (ViewUS == true)
                {
                    // The point is copied out, changed and written back, so the list holds the new
                    // Y value.
                    for (int index = 0; index < graph1.GraphData[5].LineData.Count; index++)
                    {
                        Line.DataPoint HistryPoint = graph1.GraphData[5].LineData[index];
                        HistryPoint.Y = Classes.ClassWaterControl.GetUnscaled(HistryPoint.Y);
                        graph1.GraphData[5].LineData[index] = HistryPoint;
                    }
                }
                else
                {
                    for (int index = 0; index < graph1.GraphData[5].LineData.Count; index++)
                    {
                        Line.DataPoint HistryPoint = graph1.GraphData[5].LineData[index];
                        HistryPoint.Y = Classes.ClassWaterControl.GetMoisture(HistryPoint.Y);
                        graph1.GraphData[5].LineData[index] = HistryPoint;
                    }

                }
            }

            // The newest sample always goes in at X = 0, and older samples sit at negative X.
            GraphControl.Line.DataPoint NewMositureLevel = new Line.DataPoint();

            NewMositureLevel.X = 0;

            for (int index = 0; index < graph1.GraphData[5].LineData.Count; index++)	// Move the history Data points backward.
            {
                GraphControl.Line.DataPoint NewNewMositureLevel = graph1.GraphData[5].LineData[index];

                // The |BottomLimit| terms cancel, so each point moves back by 1 / (1000 /
                // Interval). The inner division is integer when Interval is an int. Example: with
                // Interval 500, 1000 / 500 = 2, so each point moves back 0.5 per tick, the time of
                // one tick in seconds.
                NewNewMositureLevel.X = graph1.GraphData[5].LineData[index].X - Convert.ToDouble((Math.Abs(graph1.XAxes[0].BottomLimit)) / ((Convert.ToDouble(Math.Abs(graph1.XAxes[0].BottomLimit)) * (1000 / GraphUpdateTimer.Interval))));
                graph1.GraphData[5].LineData[index] = NewNewMositureLevel;
            }

            if (ViewUS == true)
            {
                // LastSuccessfulUnscaled is plotted as is in unscaled view and through GetMoisture
                // otherwise, which keeps the new point in the same unit as the history converted
                // above.
                NewMositureLevel.Y = Classes.ClassGlobal.LastSuccessfulUnscaled;
            }
            else
            {
                NewMositureLevel.Y = Classes.ClassWaterControl.GetMoisture(Classes.ClassGlobal.LastSuccessfulUnscaled);
            }

            graph1.GraphData[5].LineData.Add(NewMositureLevel);

            // Once the history passes 2000 points, the oldest 1000 are dropped. For example, 2001
            // points become 1001.
            if (graph1.GraphData[5].LineData.Count > 2000)
            {
                graph1.GraphData[5].LineData.RemoveRange(0, 1000);
            }

            // The target series are cleared and made visible on every run, because
            // DrawMoistureTargets only appends points.
            graph1.GraphData[0].LineData.Clear();
            graph1.GraphData[1].LineData.Clear();
            graph1.GraphData[2].LineData.Clear();
            graph1.GraphData[0].LineVisible = true;
            graph1.GraphData[1].LineVisible = true;
            graph1.GraphData[2].LineVisible = true;

            // None, Main and MixComplete show the main target. Prewet shows the prewet target
            // unless the prewet is Preset, which has no target. For any other group nothing is
            // drawn, and the cleared series stay visible but empty.
            switch (Classes.ClassWaterControl.GetMixGroup())
            {
                case Classes.ClassWaterControl.MixGroup.None:

                    DrawMoistureTargets(true);
                    break;

                case Classes.ClassWaterControl.MixGroup.Main:

                    DrawMoistureTargets(true);
                    break;

                case Classes.ClassWaterControl.MixGroup.Prewet:

                    if (Classes.ClassGlobal.CurrentRecipe.PreWetMode == Classes.ControlMode.Preset)
                    {
                        DrawMoistureTargets(true);
                    }
                    else
                    {
                        DrawMoistureTargets(false);
                    }
                    break;

                case Classes.ClassWaterControl.MixGroup.MixComplete:

                    DrawMoistureTargets(true);

                    break;
            }

            // AUTO TRACK

            if ((Classes.ClassWaterControl.InitialMixer.IsAutoTracking == true) || (Classes.ClassWaterControl.PrewetMixer.IsAutoTracking == true) || (Classes.ClassWaterControl.DryMixer.IsAutoTracking == true) || (Classes.ClassWaterControl.WetMixer.IsAutoTracking == true))
            {
                // The band is redrawn from scratch each run while any of the four mixers is auto
                // tracking.
                graph1.GraphData[3].LineData.Clear();
                graph1.GraphData[4].LineData.Clear();
                graph1.GraphData[3].LineVisible = true;
                graph1.GraphData[4].LineVisible = true;

                GraphControl.Line.DataPoint AutoTrackLineStart = new Line.DataPoint();
                GraphControl.Line.DataPoint AutoTrackLineEnd = new Line.DataPoint();
                GraphControl.Line.DataPoint AutoTrackMinusLineStart = new Line.DataPoint();
                GraphControl.Line.DataPoint AutoTrackMinusLineEnd = new Line.DataPoint();

                AutoTrackLineStart.X = graph1.XAxes[0].BottomLimit;
                AutoTrackLineEnd.X = graph1.XAxes[0].TopLimit;
                AutoTrackMinusLineStart.X = graph1.XAxes[0].BottomLimit;
                AutoTrackMinusLineEnd.X = graph1.XAxes[0].TopLimit;

                // The band follows the mixer for the PrePauseStatus. For any other status the
                // points keep the Y values from new DataPoint().
                switch (Classes.ClassWaterControl.PrePauseStatus)
                {
                    case Classes.ClassWaterControl.MixStatus.InitialMix:
                        SetAutoTrack(Classes.ClassWaterControl.InitialMixer, ref AutoTrackLineStart, ref AutoTrackLineEnd, ref AutoTrackMinusLineStart, ref AutoTrackMinusLineEnd);
                        break;
                    case Classes.ClassWaterControl.MixStatus.PrewetMix:
                        SetAutoTrack(Classes.ClassWaterControl.PrewetMixer, ref AutoTrackLineStart, ref AutoTrackLineEnd, ref AutoTrackMinusLineStart, ref AutoTrackMinusLineEnd);
                        break;
                    case Classes.ClassWaterControl.MixStatus.DryMix:
                        SetAutoTrack(Classes.ClassWaterControl.DryMixer, ref AutoTrackLineStart, ref AutoTrackLineEnd, ref AutoTrackMinusLineStart, ref AutoTrackMinusLineEnd);
                        break;
                    case Classes.ClassWaterControl.MixStatus.WetMix:
                        SetAutoTrack(Classes.ClassWaterControl.WetMixer, ref AutoTrackLineStart, ref AutoTrackLineEnd, ref AutoTrackMinusLineStart, ref AutoTrackMinusLineEnd);
                        break;

                }

                // Series 3 takes the lower line (Point3 and Point4 in SetAutoTrack) and series 4
                // the upper line.
                graph1.GraphData[3].LineData.Add(AutoTrackMinusLineStart);
                graph1.GraphData[3].LineData.Add(AutoTrackMinusLineEnd);

                graph1.GraphData[4].LineData.Add(AutoTrackLineStart);
                graph1.GraphData[4].LineData.Add(AutoTrackLineEnd);



            }
            else
            {
                graph1.GraphData[3].LineData.Clear();
                graph1.GraphData[4].LineData.Clear();
                graph1.GraphData[3].LineVisible = false;
                graph1.GraphData[4].LineVisible = false;
            }
        }

        /// <summary>
        /// Runs after the worker finishes. It adjusts the Y axis to the temperature-corrected
        /// target, applies a pending unit change to the button and labels, and redraws.
        /// </summary>
        private void GraphProcessingThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // While DeletingOldRecords is set, this run changes nothing, and the next completed
            // run applies whatever is pending.
            if (!Classes.ClassWaterControl.DeletingOldRecords)
            {
                if (ViewUS == true)
                {
                    // The top limit is the target plus 20 in unscaled view, rounded to one
                    // decimal. Example: 62.34 gives 82.3. Refresh is called only when the limit
                    // actually changes.
                    if (graph1.YAxes[0].TopLimit != Math.Round(Classes.ClassWaterControl.TempCorrectedTarget + 20, 1))
                    {
                        graph1.YAxes[0].TopLimit = Math.Round(Classes.ClassWaterControl.TempCorrectedTarget + 20, 1);
                        graph1.Refresh();
                    }
                }
                else
                {
                    // In moisture view the margin is 5 above the converted target instead of 20.
                    if (graph1.YAxes[0].TopLimit != Math.Round(Classes.ClassWaterControl.GetMoisture(Classes.ClassWaterControl.TempCorrectedTarget) + 5, 1))
                    {
                        graph1.YAxes[0].TopLimit = Math.Round(Classes.ClassWaterControl.GetMoisture(Classes.ClassWaterControl.TempCorrectedTarget) + 5, 1);
                        graph1.Refresh();
                    }
                }

                if (UpdateMUS == true)
                {
                    if (ViewUS == true)
                    {
                        // This limit of 100 lasts only until the next completion, where the
                        // target-based check above replaces it unless the two values match.
                        graph1.YAxes[0].TopLimit = 100;
                        // Texts ending in B belong to unscaled view, and those ending in A to
                        // moisture view.
                        BtnMUS.Text = rm.GetString("BtnMUSTextB", Classes.ClassGlobal.Culture);
                        graph1.YAxes[0].Title = rm.GetString("GraphYAxisTextB", Classes.ClassGlobal.Culture);
                        LblMoisture.Text = rm.GetString("LblMoistureTextB", Classes.ClassGlobal.Culture) + "\n";
                    }
                    else
                    {
                        BtnMUS.Text = rm.GetString("BtnMUSTextA", Classes.ClassGlobal.Culture);
                        graph1.YAxes[0].Title = rm.GetString("GraphYAxisText", Classes.ClassGlobal.Culture);
                        LblMoisture.Text = rm.GetString("LblMoistureTextA", Classes.ClassGlobal.Culture) + "\n";
                    }

                    // Clearing the flag here, after DoWork has converted the history, makes the
                    // unit change happen once per toggle.
                    UpdateMUS = false;
                }

                graph1.DrawGraph();
            }
        }

        #endregion

        #region Functions to handle to the GUI when shutting down.

        /// <summary>
        /// Triggered when the power-button worker finishes. The arguments differ from the
        /// over-temperature path, which passes (false, false).
        /// </summary>
        private void PowerButtonDetectThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Classes.ClassShutdown.DoExitWin(false, true);	// Power button was pressed so shut down immediately.
        }

        /// <summary>
        /// Widens the graph box to the progress bar box's width and adds a close button, then
        /// realigns the meter and labels. GraphMinimise undoes this and disposes the button, so the
        /// two calls must alternate, starting with this one.
        /// </summary>
        private void GraphMaximise()
        {
            Int32 Padding = 30;

            GBGraphDisplay.Width = GBProgressBar.Width;

            CloseButton = new DalvevioButton();
            CloseButton.Width = 50;
            CloseButton.Height = 50;
            CloseButton.CornerSize = new Size(25, 25);
            // The right edge is inset by Padding / 2 = 15. Example: with a right edge of 800, Left
            // = 800 - 50 - 15 = 735.
            CloseButton.Left = GBGraphDisplay.Right - CloseButton.Width - Padding / 2;
            CloseButton.Top = 15;
            CloseButton.BaseColor = Color.LightGray;
            CloseButton.BorderColor = Color.DarkGray;
            CloseButton.FirstShade = Color.SteelBlue;
            CloseButton.SecondShade = Color.SkyBlue;
            CloseButton.Font = new Font(FontFamily.GenericSansSerif, 25);
            CloseButton.ScrollDirection = DalvevioButton.ScrollType.None;
            CloseButton.Click += new EventHandler(CloseButton_Click);
            GBGraphDisplay.Controls.Add(CloseButton);

            // The graph is kept 30 pixels narrower than its box.
            graph1.Width = GBGraphDisplay.Width - Padding;


            // The meter sits 10 pixels right of the Y axis, and all six labels line up with the
            // meter's right edge.
            MoistureMeter1.Left = graph1.YAxes[0].Right + 10;
            LblMoistureTargetDesc.Left = MoistureMeter1.Right;
            LblMoistureTargetDAT.Left = MoistureMeter1.Right;
            LblMoisture.Left = MoistureMeter1.Right;
            LblMoistureDAT.Left = MoistureMeter1.Right;
            LblWaterToAdd.Left = MoistureMeter1.Right;
            LblWater.Left = MoistureMeter1.Right;

            // The selection buttons are hidden while the graph is enlarged, and GraphMinimise
            // shows them again.
            GBSelectionButtons.Visible = false;
        }

        /// <summary>
        /// Restores the graph box to GBWaterInfo's width and realigns the meter and labels as
        /// GraphMaximise does.
        /// </summary>
        private void GraphMinimise()
        {
            Int32 Padding = 30;

            GBSelectionButtons.Visible = true;
            GBGraphDisplay.Width = GBWaterInfo.Width;
            // This disposes the button made by GraphMaximise, so calling this first, or twice, has
            // no button of its own to dispose.
            CloseButton.Dispose();
            // LblAlarm's width is set only here, to match the restored box.
            LblAlarm.Width = GBGraphDisplay.Width;
            graph1.Width = GBGraphDisplay.Width - Padding;

            MoistureMeter1.Left = graph1.YAxes[0].Right + 10;
            LblMoistureTargetDesc.Left = MoistureMeter1.Right;
            LblMoistureTargetDAT.Left = MoistureMeter1.Right;
            LblMoisture.Left = MoistureMeter1.Right;
            LblMoistureDAT.Left = MoistureMeter1.Right;
            LblWaterToAdd.Left = MoistureMeter1.Right;
            LblWater.Left = MoistureMeter1.Right;
        }

        #endregion

        #region Updating the GUI

        /// <summary>
        /// Starts one graph-processing pass. Calls made while a pass is running are dropped rather
        /// than queued.
        /// </summary>
        private void UpdateGraph()
        {
            if (graph1.XAxes[0].TopLimitBox.Focused == true || graph1.XAxes[0].BottomLimitBox.Focused == true || graph1.YAxes[0].TopLimitBox.Focused == true || graph1.YAxes[0].BottomLimitBox.Focused == true)
            {
                BtnMain1.Focus();	// Shift focus to another GUI if the textboxes are currently open. The graph should be drawn again soon.
            }

            // Only one pass runs at a time, which keeps the history list from being changed by two
            // workers at once.
            if (GraphProcessingThread.IsBusy == false)
            {
                GraphProcessingThread.RunWorkerAsync();
            }
        }


        /// <summary>
        /// A MaxValue of zero or less shows the bar empty, as 0 of 100, instead of passing that
        /// range to the bar.
        /// </summary>
        private void UpdateProgressValues(dalvevioProgressBar PBToUpdate, double CurrentValue, double MaxValue)
        {
            /* Inputs:
             * 
             * PBToUpdate -		The progress bar to update. This will be a reference to one of the progress bars on the GUI. The reference means that the progress bars on the GUI do not need to be input
             *					each time the method is called.
             * CurrentValue -	The current value of the resource.
             * MaxValue -		The maximum value of the resource.
             * 
             * NB: The Units parameter has been removed because the units should be the same for most of the progress bars. (The exception = automix). The units are now set where the method is called.
             *
             * This method merely updates the values on the progress bar.
             */

            if (MaxValue > 0)
            {
                // MaxValue is set before CurrentValue, so the new current value is given after the
                // new range is in place.
                PBToUpdate.MaxValue = MaxValue;
                PBToUpdate.CurrentValue = CurrentValue;
            }
            else
            {
                PBToUpdate.CurrentValue = 0;	// Current value is zero.
                PBToUpdate.MaxValue = 100;	// Max value is 100.
            }
        }

        /// <summary>
        /// The bar's fill comes from CurrentValue and MaxValue, while its text shows the separate
        /// water amounts. Example: 12.34 and 40 with units "L" give "12.3 (40.0L)".
        /// </summary>
        private void UpdateProgressBarAuto(dalvevioProgressBar PBToUpdate, double CurrentValue, double MaxValue, double CurrentWater, double MaxWater, string Units)
        {

            UpdateProgressValues(PBToUpdate, CurrentValue, MaxValue);	// Update the values on the progress bar.

            // Units follow the maximum directly with no space, so any spacing must be part of
            // Units.
            PBToUpdate.Text = CurrentWater.ToString("0.0") + " (" + MaxWater.ToString("0.0") + Units + ")";
        }		

		
        /// <summary>
        /// The text always shows the raw CurrentValue and MaxValue, even when UpdateProgressValues
        /// has reset the bar to 0 of 100.
        /// </summary>
        private void UpdateProgressBar(dalvevioProgressBar PBToUpdate, double CurrentValue, double MaxValue, string Units)
        {
            /* Inputs:
             * 
             * PBToUpdate -		The progress bar to update. This will be a reference to one of the progress bars on the GUI. The reference means that the progress bars on the GUI do not need to be input
             *					each time the method is called.
             * CurrentValue -	The current value of the resource.
             * MaxValue -		The maximum value of the resource.
             *
             * This method merely updates the values on the progress bar.
             */

            UpdateProgressValues(PBToUpdate, CurrentValue, MaxValue);	// Update the values on the progress bar.

            // The check is on the control's Name, so renaming PBWater would switch it to
            // whole-number text.
            if (PBToUpdate.Name != "PBWater")	// The water box uses double instead of integer because the extra decimal place is vital.
            {
                // Example: 12.6 of 40 with units "kg" shows "13", then the localised "of" text,
                // then "40kg".
                PBToUpdate.Text = CurrentValue.ToString("0") + " " + rm.GetString("OfText", Classes.ClassGlobal.Culture) + " " + MaxValue.ToString("0") + Units;
            }
            else
            {
                PBToUpdate.Text = CurrentValue.ToString("0.0") + " " + rm.GetString("OfText", Classes.ClassGlobal.Culture) + " " + MaxValue.ToString("0.0") + Units;
            }
        }

        /// <summary>
        /// The fill follows CurrentValue over MaxValue, while the text shows only CountDownValue.
        /// </summary>
        private void UpdateProgressBar(dalvevioProgressBar PBToUpdate, double CurrentValue, double MaxValue, double CountDownValue, string CountDownText, string Units)
        {
            /* Inputs:
             * 
             * PBToUpdate -		The progress bar to update. This will be a reference to one of the progress bars on the GUI. The reference means that the progress bars on the GUI do not need to be input
             *					each time the method is called.
             * CurrentValue -	The current value of the resource.
             * MaxValue -		The maximum value of the resource.
             * CountDownValue - This is the value that should displayed on the progress bar.
             * CountDownText -	This is the text to display before the count down. E.g. "Settling time remaining".
             *
             * This method merely updates the values on the progress bar.
             * 
             */

            UpdateProgressValues(PBToUpdate, CurrentValue, MaxValue);	// Update the values on the progress bar.

            // Example: "Settling time remaining", 44.6 and "s" give "Settling time remaining 45s".
            PBToUpdate.Text = CountDownText + " " + CountDownValue.ToString("0") + Units;	// Give the progress bar the necessary text for a count down.
        }




        #endregion
    }
}
