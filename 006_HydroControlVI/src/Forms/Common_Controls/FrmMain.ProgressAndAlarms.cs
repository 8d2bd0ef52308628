/*
 * Draws the operator's progress bars and alarm banner from the shared state in ClassGlobal and
 * ClassWaterControl, using localized strings from rm and rm2. UpdateProgressBars picks what the
 * three bars show from the display phase and the recipe's control modes, then passes current and
 * limit values to the UpdateProgressBar and UpdateProgressBarAuto helpers. UpdateAlarmBanner walks
 * the ClassAlarm flags in a fixed priority order and shows only the first active one. For an
 * out-of-spec mix it opens a modal yes/no dialog, records the answer in the current mix log and
 * may resume the water-control cycle.
 */
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using HC06Support.Enums;

namespace Hydro_Control_VI.Forms.Common_Controls
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Redraws PBMix1, PBMix2 and PBWater for the phase held in PBPhase; WaterAmount is the
		/// water dosed so far and is passed to the water bar unchanged. Each mixer bar follows one
		/// pattern: with auto-tracking off, its scale is the recipe time; with it on, the scale is
		/// twice that time, so an InitialMixTime of 30 gives a 60-second bar.
		/// </summary>
		private void UpdateProgressBars(double WaterAmount)
		{
			switch (PBPhase)
			{
			// In the prewet phase PBMix1 follows the initial mixer and PBMix2 follows either the
			// cement wait or the prewet mixer.
			case PBDisplayMode.PrewetPhase:
				if (!ClassGlobal.CurrentRecipe.ATInitialEnable)
				{
					UpdateProgressBar(PBMix1, ClassWaterControl.InitialMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.InitialMixTime, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else if (ClassWaterControl.InitialMixer.IsAutoTracking)
				{
					// While the mixer is auto-tracking, the longer overload also shows its
					// AutoTrackCountDown with the auto-track label.
					UpdateProgressBar(PBMix1, ClassWaterControl.InitialMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.InitialMixTime * 2.0, ClassWaterControl.InitialMixer.AutoTrackCountDown, rm.GetString("AutoTrackText", ClassGlobal.Culture), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else
				{
					UpdateProgressBar(PBMix1, ClassWaterControl.InitialMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.InitialMixTime * 2.0, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				// The cement wait takes priority on PBMix2: its elapsed seconds are scaled against
				// CementTimeout, with the remaining timeout as the countdown, and the prewet mixer
				// is not shown until the wait ends.
				if (ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.WaitingForCement)
				{
					UpdateProgressBar(PBMix2, ClassWaterControl.WaitingForCementTime.Elapsed.TotalSeconds, ClassGlobal.CurrentRecipe.CementTimeout, ClassWaterControl.CementTimeoutRemaining, rm.GetString("CementTimeoutText", ClassGlobal.Culture), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else if (!ClassGlobal.CurrentRecipe.ATPrewetEnable)
				{
					UpdateProgressBar(PBMix2, ClassWaterControl.PrewetMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.PreWetMixTime, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else if (ClassWaterControl.PrewetMixer.IsAutoTracking)
				{
					UpdateProgressBar(PBMix2, ClassWaterControl.PrewetMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.PreWetMixTime * 2.0, ClassWaterControl.PrewetMixer.AutoTrackCountDown, rm.GetString("AutoTrackText", ClassGlobal.Culture), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else
				{
					UpdateProgressBar(PBMix2, ClassWaterControl.PrewetMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.PreWetMixTime * 2.0, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				// In Auto prewet mode the water bar also gets the last successful unscaled sensor
				// reading and the prewet moisture target. The three water-mode cases differ only
				// in their unit text, and an unlisted WaterMode leaves PBWater untouched.
				if (ClassGlobal.CurrentRecipe.PreWetMode == ControlMode.Auto)
				{
					switch (ClassGlobal.CurrentSystemParameters.WaterMode)
					{
					case WaterModeType.Metered:
						UpdateProgressBarAuto(PBWater, ClassGlobal.LastSuccessfulUnscaled, ClassGlobal.CurrentRecipe.PreWetTarget, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PreWetWater), rm.GetString("LitresUnitText", ClassGlobal.Culture));
						break;
					case WaterModeType.Timed:
						UpdateProgressBarAuto(PBWater, ClassGlobal.LastSuccessfulUnscaled, ClassGlobal.CurrentRecipe.PreWetTarget, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PreWetWater), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
						break;
					case WaterModeType.Weighed:
						UpdateProgressBarAuto(PBWater, ClassGlobal.LastSuccessfulUnscaled, ClassGlobal.CurrentRecipe.PreWetTarget, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PreWetWater), rm.GetString("WeightUnitText", ClassGlobal.Culture));
						break;
					}
					// This break leaves the outer phase switch, so the plain water bar below is
					// drawn only when the prewet mode is not Auto.
					break;
				}
				// Outside Auto mode the water bar only compares the dosed amount with the amount
				// GetWaterAmount returns for the recipe's PreWetWater.
				switch (ClassGlobal.CurrentSystemParameters.WaterMode)
			{
				case WaterModeType.Metered:
					UpdateProgressBar(PBWater, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PreWetWater), rm.GetString("LitresUnitText", ClassGlobal.Culture));
					break;
				case WaterModeType.Timed:
					UpdateProgressBar(PBWater, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PreWetWater), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
					break;
				case WaterModeType.Weighed:
					UpdateProgressBar(PBWater, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PreWetWater), rm.GetString("WeightUnitText", ClassGlobal.Culture));
					break;
			}
				break;
			// In the main phase PBMix1 follows the dry mixer against MaxDryMixingTime and PBMix2
			// follows the wet mixer against MaxWetMixingTime, with the same doubling rule for
			// auto-tracking.
			case PBDisplayMode.MainPhase:
			{
				if (!ClassGlobal.CurrentRecipe.ATDryEnable)
				{
					UpdateProgressBar(PBMix1, ClassWaterControl.DryMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.MaxDryMixingTime, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else if (ClassWaterControl.DryMixer.IsAutoTracking)
				{
					UpdateProgressBar(PBMix1, ClassWaterControl.DryMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.MaxDryMixingTime * 2.0, ClassWaterControl.DryMixer.AutoTrackCountDown, rm.GetString("AutoTrackText", ClassGlobal.Culture), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else
				{
					UpdateProgressBar(PBMix1, ClassWaterControl.DryMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.MaxDryMixingTime * 2.0, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				if (!ClassGlobal.CurrentRecipe.ATWetEnable)
				{
					UpdateProgressBar(PBMix2, ClassWaterControl.WetMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.MaxWetMixingTime, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else if (ClassWaterControl.WetMixer.IsAutoTracking)
				{
					UpdateProgressBar(PBMix2, ClassWaterControl.WetMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.MaxWetMixingTime * 2.0, ClassWaterControl.WetMixer.AutoTrackCountDown, rm.GetString("AutoTrackText", ClassGlobal.Culture), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				else
				{
					UpdateProgressBar(PBMix2, ClassWaterControl.WetMixer.CurrentMixTime, ClassGlobal.CurrentRecipe.MaxWetMixingTime * 2.0, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
				}
				// In Auto main control the limit is GetWaterAmount of preset water plus trim, so
				// PresetWater 100 and WaterTrim 5 ask for GetWaterAmount(105), shown next to the
				// sensor reading and MoistureTarget.
				if (ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Auto)
				{
					switch (ClassGlobal.CurrentSystemParameters.WaterMode)
					{
					case WaterModeType.Metered:
						UpdateProgressBarAuto(PBWater, ClassGlobal.LastSuccessfulUnscaled, ClassGlobal.CurrentRecipe.MoistureTarget, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PresetWater + ClassGlobal.CurrentRecipe.WaterTrim), rm.GetString("LitresUnitText", ClassGlobal.Culture));
						break;
					case WaterModeType.Timed:
						UpdateProgressBarAuto(PBWater, ClassGlobal.LastSuccessfulUnscaled, ClassGlobal.CurrentRecipe.MoistureTarget, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PresetWater + ClassGlobal.CurrentRecipe.WaterTrim), rm.GetString("SecondsUnitText", ClassGlobal.Culture));
						break;
					case WaterModeType.Weighed:
						UpdateProgressBarAuto(PBWater, ClassGlobal.LastSuccessfulUnscaled, ClassGlobal.CurrentRecipe.MoistureTarget, WaterAmount, ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PresetWater + ClassGlobal.CurrentRecipe.WaterTrim), rm.GetString("WeightUnitText", ClassGlobal.Culture));
						break;
					}
					// As in the prewet phase, this break skips the non-Auto water bar that
					// follows.
					break;
				}
				// The default limit for non-Auto main control, reused by all three unit cases
				// below.
				double waterAmount2 = ClassWaterControl.GetWaterAmount(ClassGlobal.CurrentRecipe.PresetWater + ClassGlobal.CurrentRecipe.WaterTrim);
				// With Calculation prewet and Preset main control, the limit is instead preset
				// water scaled by measured over calibration dry weight, and neither GetWaterAmount
				// nor WaterTrim is applied: PresetWater 100, DryWeight 1100 and DryWeightCal 1000
				// give 110.
				if (ClassGlobal.CurrentRecipe.PreWetMode == ControlMode.Calculation && ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Preset)
				{
					waterAmount2 = ClassGlobal.CurrentRecipe.PresetWater * (ClassGlobal.CurrentRecipe.DryWeight / ClassGlobal.CurrentRecipe.DryWeightCal);
				}
				// Only the unit text changes with the water mode; the same current and limit
				// values go to every case.
				switch (ClassGlobal.CurrentSystemParameters.WaterMode)
				{
				case WaterModeType.Metered:
					UpdateProgressBar(PBWater, WaterAmount, waterAmount2, rm.GetString("LitresUnitText", ClassGlobal.Culture));
					break;
				case WaterModeType.Timed:
					UpdateProgressBar(PBWater, WaterAmount, waterAmount2, rm.GetString("SecondsUnitText", ClassGlobal.Culture));
					break;
				case WaterModeType.Weighed:
					UpdateProgressBar(PBWater, WaterAmount, waterAmount2, rm.GetString("WeightUnitText", ClassGlobal.Culture));
					break;
				}
				break;
			}
			}
		}

		/// <summary>
		/// Shows at most one banner: each check that matches sets the text, makes LblAlarm visible,
		/// brings it to the front and returns, so earlier checks hide later ones.
		/// </summary>
		private void UpdateAlarmBanner()
		{
			// Archiving during a running cycle overrides every alarm and is checked even while the
			// cycle is paused.
			if (ClassGlobal.IsArchiving && ClassWaterControl.Running)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextP", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			// While a cycle runs unpaused no banner is shown and all alarm flags are cleared. A
			// sensor fault is copied into the mix log first, because after ResetAlarms it would be
			// lost.
			if (ClassWaterControl.Running && !ClassWaterControl.Paused)
			{
				if (ClassAlarm.SensorFault && ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable)
				{
					ClassWaterControl.CurrentMixLog.SensorFault = true;
				}
				ClassAlarm.ResetAlarms();
				LblAlarm.Visible = false;
				return;
			}
			// Over-temperature and a stopped fan are shown with no enable parameter, unlike most
			// of the alarms after them.
			if (ClassAlarm.OverTemperature)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextM", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.FanStopped)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextN", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			// From here most alarms show only when both the flag and its matching ...AlarmEnable
			// parameter are set.
			if (ClassAlarm.WaterMeterTimeout && ClassGlobal.CurrentSystemParameters.WaterMeterFaultAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextB", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.CementInTimeout && ClassGlobal.CurrentSystemParameters.CementInAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextC", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.SensorFault && ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable)
			{
				// The sensor-fault text ends with the MixerHydroLink's SearchProgress, joined with
				// single spaces.
				LblAlarm.Text = rm.GetString("LblAlarmTextE", ClassGlobal.Culture) + " " + rm.GetString("OnAddressText", ClassGlobal.Culture) + " " + ClassGlobal.MixerHydroLink.SearchProgress;
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.NoWaterRequired && ClassGlobal.CurrentSystemParameters.NoWaterRequiredAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextF", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.TooMuchWaterCalculated && ClassGlobal.CurrentSystemParameters.TooMuchWaterCalculatedAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextG", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.MixerBladesWorn && ClassGlobal.CurrentSystemParameters.MixerBladesWornAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextH", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.MaxDryMixTimeReached && ClassGlobal.CurrentSystemParameters.MaxDryMixTimeReachedAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextI", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.MaxWetMixTimeReached && ClassGlobal.CurrentSystemParameters.MaxWetMixTimeReachedAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextJ", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			if (ClassAlarm.LeakingWaterValve && ClassGlobal.CurrentSystemParameters.LeakingWaterValveAlarmEnable)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextK", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			// Waiting for the tank to fill has no enable parameter and always shows when flagged.
			if (ClassAlarm.WaitingForWaterTankToFill)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextL", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			// The main and prewet water limit flags share one message.
			if (ClassAlarm.WaterLimitExceeded || ClassAlarm.PrewetWaterLimitExceeded)
			{
				LblAlarm.Text = rm.GetString("LblAlarmTextO", ClassGlobal.Culture);
				LblAlarm.Visible = true;
				LblAlarm.BringToFront();
				return;
			}
			// A too-dry mix stops here until the operator answers, because ShowDialog is modal and
			// blocks the UI thread. Alarms are reset only after the dialog closes.
			if (ClassAlarm.MixTooDry)
			{
				FrmCustomMessageBox frmCustomMessageBox = new FrmCustomMessageBox(rm2.GetString("MixCompleteOutofSpecTitleText", ClassGlobal.Culture), rm2.GetString("MixTooDryText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
				frmCustomMessageBox.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
				frmCustomMessageBox.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
				frmCustomMessageBox.TopMost = true;
				frmCustomMessageBox.ShowDialog();
				ClassAlarm.ResetAlarms();
				// All four accept and reject flags are written in both branches so that exactly
				// one is true in the log. Only a Yes result calls ResumeCycle; any other answer
				// logs a rejection and leaves the cycle as it is.
				if (frmCustomMessageBox.Result == FrmCustomMessageBox.MBResult.Yes)
				{
					ClassWaterControl.CurrentMixLog.MixTooWetRejected = false;
					ClassWaterControl.CurrentMixLog.MixTooWetAccepted = false;
					ClassWaterControl.CurrentMixLog.MixTooDryRejected = false;
					ClassWaterControl.CurrentMixLog.MixTooDryAccepted = true;
					ClassWaterControl.ResumeCycle();
				}
				else
				{
					ClassWaterControl.CurrentMixLog.MixTooWetRejected = false;
					ClassWaterControl.CurrentMixLog.MixTooWetAccepted = false;
					ClassWaterControl.CurrentMixLog.MixTooDryRejected = true;
					ClassWaterControl.CurrentMixLog.MixTooDryAccepted = false;
				}
				frmCustomMessageBox.Dispose();
				return;
			}
			// Handled the same way as a too-dry mix, but the wet accept and reject flags are the
			// ones set, and it is checked only when the mix is not too dry.
			if (ClassAlarm.MixTooWet)
			{
				FrmCustomMessageBox frmCustomMessageBox2 = new FrmCustomMessageBox(rm2.GetString("MixCompleteOutofSpecTitleText", ClassGlobal.Culture), rm2.GetString("MixTooWetText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
				frmCustomMessageBox2.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
				frmCustomMessageBox2.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
				frmCustomMessageBox2.TopMost = true;
				frmCustomMessageBox2.ShowDialog();
				ClassAlarm.ResetAlarms();
				if (frmCustomMessageBox2.Result == FrmCustomMessageBox.MBResult.Yes)
				{
					ClassWaterControl.CurrentMixLog.MixTooWetRejected = false;
					ClassWaterControl.CurrentMixLog.MixTooWetAccepted = true;
					ClassWaterControl.CurrentMixLog.MixTooDryRejected = false;
					ClassWaterControl.CurrentMixLog.MixTooDryAccepted = false;
					ClassWaterControl.ResumeCycle();
				}
				else
				{
					ClassWaterControl.CurrentMixLog.MixTooWetRejected = true;
					ClassWaterControl.CurrentMixLog.MixTooWetAccepted = false;
					ClassWaterControl.CurrentMixLog.MixTooDryRejected = false;
					ClassWaterControl.CurrentMixLog.MixTooDryAccepted = false;
				}
				frmCustomMessageBox2.Dispose();
				return;
			}
			// No banner condition matched, so any remaining flags are cleared and the banner is
			// hidden.
			ClassAlarm.ResetAlarms();
			LblAlarm.Visible = false;
		}
	}
}
