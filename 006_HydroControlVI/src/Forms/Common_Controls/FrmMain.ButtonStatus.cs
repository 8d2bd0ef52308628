/*
 * Refreshes the main screen from shared water-control, alarm, valve, sensor and user state. It
 * sets which main buttons, the menu button and the login button are enabled and what they say,
 * keeps a progress bar cycling while old records are deleted, and labels the current mix phase.
 * Both methods only read static state and write to form controls, with all texts looked up from
 * resources in the global culture. The only state kept between calls is the FinishProgress bar, so
 * the bar moves only when the button update is called again.
 */
using System.Drawing.Drawing2D;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using Hydro_Control_VI.Classes;
using HardwareClass;
using Converters;
namespace Hydro_Control_VI.Forms.Common_Controls
{
	public partial class FrmMain : Form
	{
		
		private void UpdateButtonStatus()
		{
			// Each mix phase decides all four main buttons. Any phase without its own case, such
			// as Prewet or DryMix, falls to the default branch.
			switch (ClassWaterControl.MixPhase) {
				case ClassWaterControl.MixStatus.Standby:
					BtnMain1.Enabled = true;
					BtnMain1.Text = rm.GetString("BtnMain1TextA", ClassGlobal.Culture);
					BtnMain2.Enabled = false;
					BtnMain2.Text = rm.GetString("BtnMain2TextA", ClassGlobal.Culture);
					BtnMain3.Enabled = false;
					BtnMain3.Text = rm.GetString("BtnMain3TextA", ClassGlobal.Culture);
					// In Standby, BtnMain4 follows the alarm state: it is enabled only while an
					// alarm is active.
					if (!ClassAlarm.AlarmActive()) {
						BtnMain4.Enabled = false;
					} else {
						BtnMain4.Enabled = true;
					}
					
					break;
				case ClassWaterControl.MixStatus.MixComplete:
					BtnMain1.Enabled = false;
					BtnMain1.Text = rm.GetString("BtnMain1TextA", ClassGlobal.Culture);
					// BtnMain2 is enabled either way here. Only its text depends on whether the
					// fine valve reports on.
					if (ClassGlobal.HC06IO.FineValve.Status == HardwareClass.GenericHydroControl.hwState.Active) {
						BtnMain2.Text = rm.GetString("BtnMain2TextB", ClassGlobal.Culture);
						BtnMain2.Enabled = true;
					} else {
						BtnMain2.Text = rm.GetString("BtnMain2TextC", ClassGlobal.Culture);
						BtnMain2.Enabled = true;
					}					
					BtnMain3.Text = rm.GetString("BtnMain3TextB", ClassGlobal.Culture);
					BtnMain3.Enabled = true;
					BtnMain4.Enabled = false;
					
					break;
				case ClassWaterControl.MixStatus.Paused :
					// BtnMain1 is disabled only when all three hold: the sensor-fault alarm is
					// enabled, a sensor fault is present, and the recipe uses Auto or Calculation
					// control.
					if (ClassGlobal.CurrentSystemParameters.SensorFaultAlarmEnable && ClassAlarm.SensorFault) {
						if(ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Auto || ClassGlobal.CurrentRecipe.MainControlMethod == ControlMode.Calculation) {
							BtnMain1.Enabled = false;
						} else {
							BtnMain1.Enabled = true;
						}
					} else {
						BtnMain1.Enabled = true;
					}
					
					BtnMain1.Text = rm.GetString("BtnMain1TextB", ClassGlobal.Culture);
                    // BtnMain2 keeps the same text but is enabled only if the pause began during
                    // WetMix.
                    if (ClassWaterControl.PrePauseStatus == ClassWaterControl.MixStatus.WetMix) {
                        BtnMain2.Enabled = true;
                        BtnMain2.Text = rm.GetString("BtnMain2TextB", ClassGlobal.Culture);
                    } else {
                        BtnMain2.Enabled = false;
                        BtnMain2.Text = rm.GetString("BtnMain2TextB", ClassGlobal.Culture);
                    }
                    BtnMain3.Enabled = true;
					BtnMain3.Text = rm.GetString("BtnMain3TextA", ClassGlobal.Culture);
					if (!ClassAlarm.AlarmActive()) {
						BtnMain4.Enabled = false;
					} else {
						BtnMain4.Enabled = true;
					}
					
					break;
				default:
					BtnMain1.Enabled = false;
					BtnMain1.Text = rm.GetString("BtnMain1TextA", ClassGlobal.Culture);
					BtnMain2.Enabled = true;
					BtnMain2.Text = rm.GetString("BtnMain2TextA", ClassGlobal.Culture);
					// BtnMain3 is disabled while a trim is active.
					if (!ClassWaterControl.TrimActive) {
						BtnMain3.Enabled = true;
					} else {
						BtnMain3.Enabled = false;
					}
					
					BtnMain3.Text = rm.GetString("BtnMain3TextA", ClassGlobal.Culture);
					BtnMain4.Enabled = false;
					
					break;
			}
			
			if (!ClassGlobal.CurrentUser.LoggedIn) {
				BtnMenu.Enabled = false;
				BtnLoginLogout.Text = rm.GetString("BtnLoginLogoutTextA", ClassGlobal.Culture);
			} else {
				// For a logged-in user with PlantOperator access, BtnMenu is left in whatever state it
				// already had.
				if (ClassGlobal.CurrentUser.Access != AccessLevel.PlantOperator) {
					BtnMenu.Enabled = true;
				}
				
				BtnLoginLogout.Text = rm.GetString("BtnLoginLogoutTextB", ClassGlobal.Culture);
			}
			
			
			
			if (ClassWaterControl.DeletingOldRecords) {
				// The first call while deleting adds the bar and brings it forward. This relies on
				// CreateProgressBar having set FinishProgress by the time it returns.
				if (FinishProgress == null) {
					base.Controls.Add(CreateProgressBar());
					FinishProgress.BringToFront();
				} else {
					if ((FinishProgress.Value == 0)) {
						FinishProgress.BringToFront();
					}
					// Each later call advances the bar by one and wraps from 100 to 0. For
					// example, 99 becomes 100, the next call resets it to 0, and the call after
					// that brings it back to the front.
					if (FinishProgress.Value < 100) {
						FinishProgress.Value = (FinishProgress.Value + 1);
					} else {
						FinishProgress.Value = 0;
					}
				}
			} else {
				// When deletion ends, the bar is reset and sent behind the other controls rather
				// than removed, so it can be reused next time.
				if (FinishProgress != null) {
					if (FinishProgress.Value != 0) {
						FinishProgress.Value = 0;
					}
					FinishProgress.SendToBack();
				}
			}
			
		}
		
		private void UpdateMixPhaseStatus()
		{
			switch (ClassWaterControl.MixPhase) {
				case ClassWaterControl.MixStatus.Standby:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextA", ClassGlobal.Culture);
					break;
				case ClassWaterControl.MixStatus.Prewet:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextB", ClassGlobal.Culture);
					break;
				case ClassWaterControl.MixStatus.WaitingForCement:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextC", ClassGlobal.Culture);
					break;
				case ClassWaterControl.MixStatus.DryMix:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextD", ClassGlobal.Culture);
					break;
				case ClassWaterControl.MixStatus.MainWaterAddition:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextE", ClassGlobal.Culture);
					break;
				case ClassWaterControl.MixStatus.WetMix:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextF", ClassGlobal.Culture);
					break;
				case ClassWaterControl.MixStatus.MixComplete:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextG", ClassGlobal.Culture);
					break;
				// InitialMix and PrewetMix leave the label unchanged, so it keeps showing the
				// previous phase text. Any phase not listed does the same.
				case ClassWaterControl.MixStatus.InitialMix:
				case ClassWaterControl.MixStatus.PrewetMix:
					break;
				case ClassWaterControl.MixStatus.Paused:
					LblMixPhase.Text = rm.GetString("LblMixPhaseTextH", ClassGlobal.Culture);
					break;
			}
		}
		
		
		
	}
}
