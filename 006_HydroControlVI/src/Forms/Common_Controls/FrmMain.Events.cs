/*
 * Runs the operator's main screen of the dosing controller, as one part of a partial form class.
 * InitializeScreen loads each caption from resource strings in the current culture and picks
 * button wording from the mix phase, fine valve state and unit view. The Activated handler calls
 * it only after the splash screen is disposed. The button handlers call ClassWaterControl,
 * ClassAlarm and the current recipe, then refresh the buttons through UpdateButtonStatus.
 * UpdateTimer_Tick runs UpdateMainForm behind a re-entry flag and starts background workers for
 * sensor comms, temperature checks and the simulator. IOTimer_Tick starts the IO worker, which
 * switches between real hardware and demo mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Resources;
using System.Reflection;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels;

namespace Hydro_Control_VI.Forms.Common_Controls
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		#region "Initialize screen text"

		/// <summary>
		/// Any exception ends the remaining assignments and is swallowed by the empty catch, so
		/// captions after the failing line keep their earlier text and GetPhase is not reached.
		/// </summary>
		private void InitializeScreen()
		{
			try
			{
				LblCycleNumberDesc.Text = rm.GetString("LblCycleNymberDescText", ClassGlobal.Culture);
				LblRecipeNameDesc.Text = rm.GetString("RecipeNameText", ClassGlobal.Culture);
				// The recipe name label is placed 5 pixels right of its caption, so it follows the
				// caption's width in every language.
				LblRecipeNameDAT.Left = LblRecipeNameDesc.Right + 5;
				graph1.XAxes[0].Title = rm.GetString("GraphXAxisText", ClassGlobal.Culture);

				LblFine.Text = rm.GetString("LblFineText", ClassGlobal.Culture);
				LblCoarse.Text = rm.GetString("LblCoarseText", ClassGlobal.Culture);
				LblFlowRateDESC.Text = rm.GetString("LblFlowRateDESCText", ClassGlobal.Culture);
				LblMixTempDesc.Text = rm.GetString("LblMixTempDESCText", ClassGlobal.Culture);
				LblRecipe.Text = rm.GetString("LblRecipeText", ClassGlobal.Culture);
				LblBatch.Text = rm.GetString("LblBatchText", ClassGlobal.Culture);
				LblMode.Text = rm.GetString("LblModeDESCText", ClassGlobal.Culture);
				LblMixPhaseDESC.Text = rm.GetString("LblMixPhaseDESCText", ClassGlobal.Culture);
				LblMoistureTargetDesc.Text = rm.GetString("LblMoistureTargetDESCText", ClassGlobal.Culture) + "\n";			
				LblMixTimeDESC.Text = rm.GetString("LblMixTimeDESCText", ClassGlobal.Culture);
				BtnMain1.Text = rm.GetString("BtnMain1TextA", ClassGlobal.Culture);
				BtnMain4.Text = rm.GetString("BtnMain4Text", ClassGlobal.Culture);
				BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
				// Logged-out users see the TextA wording and anyone else sees TextB, which matches
				// the two branches of BtnLoginLogout_Click.
				if (!ClassGlobal.CurrentUser.LoggedIn)
					BtnLoginLogout.Text = rm.GetString("BtnLoginLogoutTextA", ClassGlobal.Culture);
				else
					BtnLoginLogout.Text = rm.GetString("BtnLoginLogoutTextB", ClassGlobal.Culture);
				LblWater.Text = rm.GetString("LblWaterText", ClassGlobal.Culture) + "\n";
				LblWaterAddedDESC.Text = rm.GetString("LblWaterAddedDESCText", ClassGlobal.Culture);
				LblTotalWaterDESC.Text = rm.GetString("LblTotalWaterDESCText", ClassGlobal.Culture);
				LblDryWeightDESC.Text = rm.GetString("LblDryWeightDESCText", ClassGlobal.Culture);
				LblTrimDESC.Text = rm.GetString("LblTrimDESCText", ClassGlobal.Culture);
				BtnRecipeMode.Text = rm.GetString("BtnRecipeModeText", ClassGlobal.Culture);
				BtnAutoTune.Text = rm.GetString("BtnAutoTuneText", ClassGlobal.Culture);
				BtnHide.Text = rm.GetString("BtnHideText", ClassGlobal.Culture);
				// ViewUS picks the B strings for the unit button, moisture label and graph Y axis,
				// and the A strings otherwise, so all three always show the same unit view.
				if (ViewUS)
				{
					BtnMUS.Text = rm.GetString("BtnMUSTextB", ClassGlobal.Culture);
					LblMoisture.Text = rm.GetString("LblMoistureTextB", ClassGlobal.Culture) + "\n";
					graph1.YAxes[0].Title = rm.GetString("GraphYAxisTextB", ClassGlobal.Culture);
				}
				else
				{
					BtnMUS.Text = rm.GetString("BtnMUSTextA", ClassGlobal.Culture);
					LblMoisture.Text = rm.GetString("LblMoistureTextA", ClassGlobal.Culture) + "\n";
					graph1.YAxes[0].Title = rm.GetString("GraphYAxisText", ClassGlobal.Culture);
				}
				BtnUpdate.Text = rm.GetString("BtnUpdateText", ClassGlobal.Culture);

				UpdateMixPhaseStatus();
				// Once the mix is complete, BtnMain2 opens the water trim dialog and BtnMain3
				// resets the cycle instead of pausing and aborting, so their captions change.
				// BtnMain2's caption also depends on whether the fine valve is open.
				if (ClassWaterControl.MixPhase == ClassWaterControl.MixStatus.MixComplete)
				{
					if (ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active)
						BtnMain2.Text = rm.GetString("BtnMain2TextB", ClassGlobal.Culture);
					else
						BtnMain2.Text = rm.GetString("BtnMain2TextC", ClassGlobal.Culture);
					BtnMain3.Text = rm.GetString("BtnMain3TextB", ClassGlobal.Culture);
				}
				else
				{
					BtnMain2.Text = rm.GetString("BtnMain2TextA", ClassGlobal.Culture);
					BtnMain3.Text = rm.GetString("BtnMain3TextA", ClassGlobal.Culture);
				}
        
				// With an empty UserAccounts table the login button is hidden, because logging out
				// then falls back to administrator access anyway.
				if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count == 0)
					BtnLoginLogout.Visible = false;
				else
					BtnLoginLogout.Visible = true;
				
				// The label set is chosen last, from the mix group ClassWaterControl reports.
				GetPhase();
			}
			catch
			{

			}
		}

		#endregion

		#region "Events"

        /// <summary>
        /// While the splash screen is still alive, only the InitializeForm flag is set and no
        /// captions are written.
        /// </summary>
        private void FrmMain_Activated(object sender, System.EventArgs e)
        {
            if (this.SplashScreen.IsDisposed)
            {
                InitializeScreen();
            }
            else
            {
                InitializeForm = true;
            }
        }

		/// <summary>
		/// Fills the whole client area with a 45-degree gradient from firstshade to secondshade on
		/// every paint.
		/// </summary>
		private void MainForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			using (LinearGradientBrush grab = new LinearGradientBrush(this.ClientRectangle, this.firstshade, 
				this.secondshade, 45f, true))
			{
				e.Graphics.FillRectangle(grab, this.ClientRectangle); 
			}
		}
	
		/// <summary>
		/// The start of a cycle always switches the phase labels to the prewet set.
		/// </summary>
		private void ClassWaterControl_CycleStartEvent()
		{
			SetPrewetPhase();
		}

		private void ClassWaterControl_DryMixStartEvent()
		{
			SetMainPhase();
		}

		/// <summary>
		/// Any non-zero initial mix time, prewet water or prewet mix time means the recipe has a
		/// prewet stage. For example, 0, 0 and 5 gives the prewet labels, while all three at zero
		/// gives the main labels.
		/// </summary>
		private void CurrentRecipe_RecipeLoadedEvent()
		{
			if (ClassGlobal.CurrentRecipe.InitialMixTime > 0 || ClassGlobal.CurrentRecipe.PreWetWater > 0 ||
				ClassGlobal.CurrentRecipe.PreWetMixTime > 0)
			{
				SetPrewetPhase();
			}
			else
			{
				SetMainPhase();
			}
		}

		/// <summary>
		/// The menu opens without a modal loop and this form is only hidden, so its Windows Forms
		/// timers keep ticking while the menu is shown.
		/// </summary>
		private void BtnMenu_Click(object sender, System.EventArgs e)
		{
			FrmMainMenu frmmen = new FrmMainMenu();
			frmmen.Show();
			this.Visible = false;
		}

		private void BtnMain1_Click(object sender, EventArgs e)
		{
			// The first branch covers a disabled sensor fault alarm while prewet or main control
			// is not Preset. If the branch is skipped and the alarm is disabled, both modes must
			// be Preset, so the start test below always passes in that case.
			if ((!ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable && ClassGlobal.CurrentRecipe.PreWetMode != ControlMode.Preset) || (!ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable && ClassGlobal.CurrentRecipe.MainControlMethod != ControlMode.Preset))
			{
				//sensor fault alarm disabled and using dynamic control
				FrmCustomMessageBox frmMsg = new FrmCustomMessageBox(rm2.GetString("ErrorStartingMixTitleText", ClassGlobal.Culture), rm2.GetString("ErrorStartingMixDesc2Text", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
				frmMsg.ShowDialog();
				// Yes forces both control modes to Preset and saves system parameters and recipe.
				// The cycle is not started in this branch, so the button must be pressed again.
				if (frmMsg.Result == FrmCustomMessageBox.MBResult.Yes)
				{
					ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = false;
					ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
					ClassGlobal.CurrentRecipe.PreWetMode = ControlMode.Preset;
					ClassGlobal.CurrentRecipe.MainControlMethod = ControlMode.Preset;
					ClassGlobal.CurrentRecipe.SaveRecipeFromMetric();
					// The recipe is reloaded by number after saving, so the working copy holds the
					// stored values.
					ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
					ClassAlarm.ResetAlarms();
				}
			}
			else
			{
				//sensor fault alarm enabled
				if ((ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable && !ClassAlarm.SensorFault) || (ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Preset && ClassGlobal.CurrentRecipe.PreWetMode == ControlMode.Preset && !ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable))
				{
					//no sensor alarm OR presetting so start/resume
					if (!ClassWaterControl.Running)
						ClassWaterControl.RunCycle();
					else
						ClassWaterControl.ResumeCycle();
					ClassAlarm.ResetAlarms();
					UpdateButtonStatus();
				}
				else
				{
					//sensor fault alarm enabled so ask for action required
					FrmCustomMessageBox frmMsg = new FrmCustomMessageBox(rm2.GetString("ErrorStartingMixTitleText", ClassGlobal.Culture), rm2.GetString("ErrorStartingMixDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
					frmMsg.ShowDialog();
					// As above, Yes only changes settings and clears alarms, and the operator
					// starts the mix with a second press.
					if (frmMsg.Result == FrmCustomMessageBox.MBResult.Yes)
					{
						ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable = false;
						ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
						ClassGlobal.CurrentRecipe.PreWetMode = ControlMode.Preset;
						ClassGlobal.CurrentRecipe.MainControlMethod = ControlMode.Preset;
						ClassGlobal.CurrentRecipe.SaveRecipeFromMetric();
						ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
						ClassAlarm.ResetAlarms();
					}
				}
			}
		}

		private void BtnMain2_Click(object sender, System.EventArgs e)
		{
			// During any active phase this button pauses. When the mix is complete or already
			// paused, it opens the trim dialog instead.
			if (ClassWaterControl.MixPhase != ClassWaterControl.MixStatus.MixComplete && ClassWaterControl.MixPhase != ClassWaterControl.MixStatus.Paused)
			{
				ClassWaterControl.PauseCycle();
			}
			else
			{
				//open fine valve so manual trim can be added
				FrmWaterTrim frmTrim = new FrmWaterTrim();
				frmTrim.ShowDialog();
				frmTrim.Dispose();
			}

		}

		private void BtnMain3_Click(object sender, System.EventArgs e)
		{
			// The phase is captured before PauseCycle, so answering No resumes only a cycle that
			// was running when the button was pressed.
			ClassWaterControl.MixStatus curMixStatus = ClassWaterControl.MixPhase;
			if (ClassWaterControl.MixPhase != ClassWaterControl.MixStatus.MixComplete)
			{
				//pause mixer (so user doesn't see mix time still counting down)
				ClassWaterControl.PauseCycle();

				//ask to confirm abort
				FrmCustomMessageBox frmMsg = new FrmCustomMessageBox(rm2.GetString("AbortMixText", ClassGlobal.Culture), rm2.GetString("AbortMixQuestionText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
				frmMsg.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
				frmMsg.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
				frmMsg.FirstShade = Color.Red;
				frmMsg.SecondShade = Color.White;
				frmMsg.ShowDialog();
				// After a confirmed abort, a second question chooses between jumping to mix
				// complete and a full reset with ResetCycle(true).
				if (frmMsg.Result == FrmCustomMessageBox.MBResult.Yes)
				{
					//see if user wants to skip to mix complete
                    FrmCustomMessageBox frmMsg2 = new FrmCustomMessageBox(rm2.GetString("MixCompleteTitleText", ClassGlobal.Culture), rm2.GetString("MixCompleteOptionText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
					frmMsg2.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                    frmMsg2.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
					frmMsg2.ShowDialog();
					if (frmMsg2.Result == FrmCustomMessageBox.MBResult.Yes)
					{
						//skip to mix complete
						ClassWaterControl.SkipToMixComplete();
					}
					else
					{
						//reset cycle
						ClassWaterControl.ResetCycle(true);
					}
				}
				else
				{
					//not abort, check if cycle was paused already before pausing mixer
					if (curMixStatus != ClassWaterControl.MixStatus.Paused)
						ClassWaterControl.ResumeCycle();
				}
			}
			else
			{
				//reset cycle
				ClassWaterControl.ResetCycle(false);
				ClassAlarm.ResetAlarms();
			}
			// Runs on every path, so the button states match whatever the dialogs decided.
			UpdateButtonStatus();
		}

		private void BtnMain4_Click(object sender, System.EventArgs e)
		{
			ClassAlarm.ResetAlarms();
			// The reset button is disabled straight after clearing alarms, and UpdateButtonStatus
			// then refreshes every button's state.
			BtnMain4.Enabled = false;
			UpdateButtonStatus();
		}
		#region "Graph Click Events"

        private void BtnHide_Click(object sender, System.EventArgs e)
        {
            GraphMaximise();
        }
    
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            GraphMinimise();
        }

		#endregion

		private void BtnRecipeMode_Click(object sender, System.EventArgs e)
		{
			FrmRecipeMode frmRec = new FrmRecipeMode();
			frmRec.TopMost = true;
			frmRec.ShowDialog();
		}

		/// <summary>
		/// Learns recipe targets from the last cycle. It needs some total water and a positive last
		/// unscaled sensor reading, or the invalid recipe message is shown.
		/// </summary>
		private void BtnUpdate_Click(object sender, System.EventArgs e)
		{
			if (ClassWaterControl.TotalWater > 0 && ClassGlobal.LastSuccessfulUnscaled > 0)
			{
				// The raw unscaled reading becomes the new moisture target, and the water trim is
				// cleared in both branches below.
				ClassGlobal.CurrentRecipe.MoistureTarget = System.Convert.ToSingle(ClassGlobal.LastSuccessfulUnscaled);
				// Preset water is total water minus prewet water, floored at zero. For example, 50
				// total and 10 prewet gives 40, while 10 and 10 gives 0.
				if (ClassWaterControl.TotalWater - ClassWaterControl.PrewetWater > 0)
				{
					ClassGlobal.CurrentRecipe.PresetWater = System.Convert.ToSingle(ClassWaterControl.TotalWater - ClassWaterControl.PrewetWater);
					ClassGlobal.CurrentRecipe.WaterTrim = 0;
					ClassGlobal.CurrentRecipe.SaveRecipeFromMetric();
					ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
				}
				else
				{
					ClassGlobal.CurrentRecipe.PresetWater = 0;
					ClassGlobal.CurrentRecipe.WaterTrim = 0;
					ClassGlobal.CurrentRecipe.SaveRecipeFromMetric();
					ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
				}
				string dispWater;
				// The US view shows the target unconverted, while the other view converts it to a
				// wet moisture percentage. Water is converted with GetWaterFromMetric, rounded to
				// one decimal and followed by its unit.
				if (ViewUS)
				{
					dispWater = rm2.GetString("RecipeUpdatedDescText", ClassGlobal.Culture) + "\r" +
						rm2.GetString("NewMoistureTarget", ClassGlobal.Culture) + ClassGlobal.CurrentRecipe.MoistureTarget.ToString("0.##") + "\r" +
						rm2.GetString("NewWaterTarget", ClassGlobal.Culture) + System.Convert.ToString(Math.Round(ClassGlobal.GetWaterFromMetric(ClassGlobal.CurrentRecipe.PresetWater), 1)) + ClassGlobal.GetWaterUnit();
				}
				else
				{
					dispWater = rm2.GetString("RecipeUpdatedDescText", ClassGlobal.Culture) + "\r" +
						rm2.GetString("NewMoistureTarget", ClassGlobal.Culture) + ClassGlobal.CurrentRecipe.ConvertUSToMoisture(MoistureCalcValues.Wet, ClassGlobal.CurrentRecipe.MoistureTarget).ToString("0.##") + "%\r" +
						rm2.GetString("NewWaterTarget", ClassGlobal.Culture) + System.Convert.ToString(Math.Round(ClassGlobal.GetWaterFromMetric(ClassGlobal.CurrentRecipe.PresetWater), 1)) + ClassGlobal.GetWaterUnit();
					// LblControlOutput is hidden here as in BtnMUS_Click, where it shows only in
					// the US view.
					LblControlOutput.Visible = false;
				}
				FrmCustomMessageBox frmMsg = new FrmCustomMessageBox(rm.GetString("RecipeUpdatedTitleText", ClassGlobal.Culture), dispWater, FrmCustomMessageBox.ButtonType.OK);
				frmMsg.ShowDialog();
			}
			else
			{
				FrmCustomMessageBox frmMsg = new FrmCustomMessageBox(rm.GetString("InvalidRecipeTitleText", ClassGlobal.Culture), rm.GetString("InvalidRecipeDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
				frmMsg.ShowDialog();
			}
		}

		private void BtnMUS_Click(object sender, System.EventArgs e)
		{
			// Flips the unit view and sets UpdateMUS, then repaints the graph so its scale is
			// redrawn.
			ViewUS = !ViewUS;
			UpdateMUS = true;
			if (ViewUS)
			{
				LblControlOutput.Visible = true;
			}
			else
			{
				LblControlOutput.Visible = false;
			}
			graph1.Refresh();
		}

		#region "Auto Tune"

		private void BtnAutoTune_Click(object sender, System.EventArgs e)
		{
			FrmAutoTune frmAT = new FrmAutoTune();
			frmAT.ShowDialog();
		}

		#endregion

		#region "Prewet/Main phase display setting functions"

		private void SetPrewetPhase()
		{
			// PBPhase records which label set is showing, so SetPhase can flip to the other one.
			PBPhase = PBDisplayMode.PrewetPhase;
			ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextA", ClassGlobal.Culture));
			ClassGlobal.SetText(LblWaterDESC, rm.GetString("LblWaterTextA", ClassGlobal.Culture));
			ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextA", ClassGlobal.Culture));
		}

		private void SetMainPhase()
		{
			PBPhase = PBDisplayMode.MainPhase;
			ClassGlobal.SetText(LblMix1DESC, rm.GetString("LblMix1TextB", ClassGlobal.Culture));
			ClassGlobal.SetText(LblWaterDESC, rm.GetString("LblWaterTextB", ClassGlobal.Culture));
			ClassGlobal.SetText(LblMix2DESC, rm.GetString("LblMix2TextB", ClassGlobal.Culture));
		}

		#endregion

		#region "Prewet/Main phase display functions"

		private void GetPhase()
		{
			// None and Prewet both show the prewet labels, while Main and MixComplete both show
			// the main labels.
			switch (ClassWaterControl.GetMixGroup())
			{
				case ClassWaterControl.MixGroup.None:
					SetPrewetPhase();
					break;
				case ClassWaterControl.MixGroup.Prewet:
					SetPrewetPhase();
					break;
				case ClassWaterControl.MixGroup.Main:
					SetMainPhase();
					break;
				case ClassWaterControl.MixGroup.MixComplete:
					SetMainPhase();
					break;
			}
		}

		private void SetPhase()
		{
			// Toggles the label set: showing prewet switches to main and showing main switches to
			// prewet.
			switch (PBPhase)
			{
				case PBDisplayMode.PrewetPhase:
					SetMainPhase();
					break;
				case PBDisplayMode.MainPhase:
					SetPrewetPhase();
					break;
			}
		}

		private void BtnScrollRight_Click(object sender, System.EventArgs e)
		{
			SetMainPhase();
		}

		private void BtnScrollLeft_Click(object sender, System.EventArgs e)
		{
			SetPrewetPhase();
		}


		#endregion

		#region "Login/Logout Events"

		private void BtnLoginLogout_Click(object sender, System.EventArgs e)
		{
			// A login form opens only when the user is not marked logged in. Any other state logs
			// out by replacing CurrentUser with a new account object.
			if (ClassGlobal.CurrentUser.LoggedIn == false)
			{
				FrmUserLogin frmUserLogin = new FrmUserLogin();
				frmUserLogin.ShowDialog();
			}
			else
			{
				ClassGlobal.CurrentUser = new ClassUserAccount();
				//if there are no users in the database when logging out, logout may not Reset - 
				//fix this by manually resetting
				if (ClassGlobal.HC06DataSet.Tables["UserAccounts"].Rows.Count == 0)
				{
					// This administrator fallback is why InitializeScreen hides the login button
					// when the table is empty.
					ClassGlobal.CurrentUser.Access = AccessLevel.Administrator;
					ClassGlobal.CurrentUser.LoggedIn = true;
				}
			}
		}

		#endregion

		private void graph1_Click(object sender, System.EventArgs e)
		{
			BtnMain1.Focus(); //focus main button so when graph is clicked, the up/down arrow on remote won't hit the graph
		}

		private void UpdateTimer_Tick(object sender, System.EventArgs e)
		{
			// The UpdatingMainForm flag skips UpdateMainForm if a previous call has not yet
			// finished, and the screen update waits until the splash screen is gone.
			if (!UpdatingMainForm)
			{
				UpdatingMainForm = true;
				if (this.SplashScreen.IsDisposed)
				{
					UpdateMainForm();//main
				}
				UpdatingMainForm = false;
			}
			//if sensor in use, check communication
			if (!SensorCommsThread.IsBusy)
			{
				// Cancellation support must be enabled before CancelAsync, which otherwise throws
				// InvalidOperationException.
				SensorCommsThread.WorkerSupportsCancellation = true;
				SensorCommsThread.RunWorkerAsync();
				SensorThreadBusyCheck = 0;
			}
			else
			{
				SensorThreadBusyCheck++;
				// CancelAsync only sets CancellationPending, so IsBusy stays true until the worker
				// returns. The counter restarts at zero, so another request follows only after ten
				// more busy ticks.
				if (SensorThreadBusyCheck >= 10)
				{
					//sensor thread has been busy for 10 ticks, cancel it and continue
					SensorCommsThread.CancelAsync();
					SensorThreadBusyCheck = 0;
				}
			}
			if (!TempCheckThread.IsBusy)
			{
				if (this.SplashScreen.IsDisposed)
				{
					// Temperature checks start only after the splash screen is disposed, and never
					// while the previous check is running.
					TempCheckThread.RunWorkerAsync();
				}
			}
			// The simulator worker runs only while ClassControlSystemSim is activated, which the
			// demo choice in IOControlThread_DoWork turns on.
			if (ClassControlSystemSim.Activated && !ControlSimThread.IsBusy)
			{
				this.ControlSimThread.RunWorkerAsync();
			}
			// While a cycle is running the flag stays set, so the reload happens on the first tick
			// after the mixer stops.
			if (ClassGlobal.UpdateCurrentRecipe && !ClassWaterControl.Running)
			{
				//this can be called from the automatic downloader and the ethernet access. No other form of write-access is allowed when the mixer is actually running.
				ClassGlobal.UpdateCurrentRecipe = false;
				ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.CurrentRecipe.RecipeNumber);
			}
		}

		private void ValveAnimationTimer_Tick(object sender, System.EventArgs e)
		{
			// Each tick moves the wave by 0.1. Past 0.9 the two water shades swap and the wave
			// restarts at zero, so the flow appears to move in cycles of about ten ticks.
			if (FineValve.WavePosition <= 0.9)
			{
				FineValve.WavePosition += 0.1f;
			}
			else
			{
				Color tempShade;
				tempShade = FineValve.WaterShade2;
				FineValve.WaterShade2 = FineValve.WaterShade1;
				FineValve.WaterShade1 = tempShade;
				FineValve.WavePosition = 0;
			}
			if (CoarseValve.WavePosition <= 0.9)
			{
				CoarseValve.WavePosition += 0.1f;
			}
			else
			{
				Color tempShade;
				tempShade = CoarseValve.WaterShade2;
				CoarseValve.WaterShade2 = CoarseValve.WaterShade1;
				CoarseValve.WaterShade1 = tempShade;
				CoarseValve.WavePosition = 0;
			}
		}

		private void GraphUpdateTimer_Tick(object sender, System.EventArgs e)
		{
			UpdateGraph();
		}

		private void MixerBladesWornTimer_Tick(object sender, System.EventArgs e)
		{
			// The worn-blades alarm is only ever set here, when the last unscaled reading exceeds
			// MixerBladeWornValue and the alarm is enabled. Clearing it is left to the alarm
			// reset.
			if (ClassGlobal.LastSuccessfulUnscaled > ClassGlobal.CurrentSystemParameters.MixerBladeWornValue && ClassGlobal.CurrentSystemParameters.MixerBladesWornAlarmEnable == true)
			{
				ClassAlarm.MixerBladesWorn = true;
			}
		}

		private void IOTimer_Tick(object sender, System.EventArgs e)
		{
			// A tick that arrives while the previous IO pass is still running is skipped, not
			// queued.
			if (!IOControlThread.IsBusy)
			{
				IOControlThread.RunWorkerAsync();
			}
		}

		private void SensorCommsThread_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The worker first connects to the sensor. Once a connection exists, each run polls it
			// instead.
			if (!ClassSensorComms.SensorConnected)
			{
				ClassSensorComms.ConnectSensor();
			}
			else
			{
				ClassSensorComms.SensorUpdate();
			}
		}

		private void IOControlThread_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				ResourceManager rm3 = new System.Resources.ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

				// HardwareCheckComplete makes the no-hardware question appear once per loss of
				// hardware instead of on every IO tick.
				if (!ClassGlobal.HC06IO.StandardHardwareAvailable)
				{
					if (!HardwareCheckComplete)
					{
						//hc06io reports that no hardware is attached
						// The question is built and shown on the UI thread; this worker waits for the answer.
						FrmCustomMessageBox fcmb = null;
						this.Invoke((MethodInvoker)delegate
						{
							fcmb = new FrmCustomMessageBox(rm3.GetString("NoIOFoundText", ClassGlobal.Culture), rm3.GetString("NoHardwareText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
							fcmb.BtnNo.Text = rm3.GetString("BtnNoText", ClassGlobal.Culture);
							fcmb.BtnYes.Text = rm3.GetString("BtnYesText", ClassGlobal.Culture);
							fcmb.ShowDialog();
						});
						if (fcmb.Result == FrmCustomMessageBox.MBResult.Yes)
						{
							//continue on demo
							ClassControlSystemSim.Activated = true;
							ClassGlobal.VirtualSetup = true;
							ClassGlobal.HC06IO.DemoMode = true;								
							HardwareCheck = false;
							HardwareCheckComplete = true;
						}
						else
						{
							try
							{
                                ClassGlobal.HC06IO.DemoMode = true;								
								HardwareCheck = false;
								HardwareCheckComplete = true;

								// No also sets demo mode, then registers an HTTP remoting channel
								// and replaces ClassGlobal.HC06IO with a remote proxy.
								// Activator.GetObject contacts no server until the proxy is used,
								// and any exception, such as registering a second HTTP channel, is
								// swallowed.
								HttpChannel httpChannel = new HttpChannel();
								ChannelServices.RegisterChannel(httpChannel, false);
								// Get a proxy based on server URL.
								ClassGlobal.HC06IO = (HardwareClass.HydroControl)Activator.GetObject(typeof(HardwareClass.HydroControl), "http://localhost:9932/HC06IO");
							}
							catch
							{
							}
						}
					}
				}
				else if (HardwareCheck == false)
				{
					//hc06io is reporting as normal, stop demo mode	
					ClassControlSystemSim.Activated = false;
					ClassGlobal.HC06IO.DemoMode = false;						
					HardwareCheck = true;
					HardwareCheckComplete = false;
				}
				// IO monitoring runs on every pass, whether on real hardware, demo or the remote
				// proxy.
				ClassIOControl.MonitorIO();
			}
			catch
			{
				//if a communications error happens don't crash the program
			}
		}



		#endregion

    }
}
