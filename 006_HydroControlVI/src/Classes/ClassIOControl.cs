/*
 * Polls the HC06IO inputs, turns them into actions on ClassWaterControl, ClassShutdown and
 * ClassAlarm, and drives the Custom output. MonitorIO acts on input levels, so it has to be called
 * repeatedly. The StartDetected and PauseDetected latches turn a held remote Start/Resume or
 * Pause/Reset input into a single action. A latch is set when its action fires and cleared only
 * when a later poll sees the input Off. Tank-full shutdown, screen calibration and the fan check
 * run on every poll. Start, pause, the Custom output and remote recipe loading are skipped while
 * InputsDisabled is set.
 */
using System.Windows.Forms;

namespace Hydro_Control_VI.Classes
{
    static class ClassIOControl
    {
        #region - Declerations -

         /// <summary>
         /// While true, further On readings of the matching input are ignored until MonitorIO sees
         /// that input Off.
         /// </summary>
         static bool StartDetected = false;
         static bool PauseDetected = false;

        #endregion

        #region - Methods -

        /// <summary>
        /// Resumes a running cycle or starts a new one, then latches, so later polls with the input
        /// still On do nothing.
        /// </summary>
        private static void StartResume()
        {
            if (!StartDetected)
            {
                if (ClassWaterControl.Running)
                {
                    ClassWaterControl.ResumeCycle();
                }
                else
                {
                    ClassWaterControl.RunCycle();
                }

                StartDetected = true;
            }
        }

        /// <summary>
        /// A press while running pauses the cycle, or resets it with false when MixComplete is On.
        /// A press while already paused resets with true. The latch is set only if a cycle was
        /// running, so a press with nothing running is tried again on every poll.
        /// </summary>
        private static void PauseReset()
        {
            if (!PauseDetected)
            {
                // Incase the user uses the buttons directly on the main form
                if (ClassWaterControl.Running)
                {
                    if (ClassWaterControl.Paused)
                    {
                        ClassWaterControl.ResetCycle(true);
                    }
                    else
                    {
                        // If the Mix complete switch is on, always Reset, otherwise pause
                        if (ClassGlobal.HC06IO.MixComplete.Status == HardwareClass.GenericHydroControl.hwState.Active)
                        {
                            ClassWaterControl.ResetCycle(false);
                        }
                        else
                        {                            
                            ClassWaterControl.PauseCycle();
                        }
                    }

                    PauseDetected = true;
                }
            }
        }

        /// <summary>
        /// Any exception is swallowed, so a failing read skips the rest of that poll without
        /// reaching the caller.
        /// </summary>
        public static void MonitorIO()
        {
            try
            {
                // Remote shutdown switch from water tank sensor
                if (ClassGlobal.CurrentSystemParameters.WaterTankFullType == 1 && ClassGlobal.HC06IO.WaterTankFull.Status == HardwareClass.GenericHydroControl.hwState.Active)
                {
                    // Water tank filling - abort recipe if necessary
                    if (ClassWaterControl.Running)
                        ClassWaterControl.MixAbort = true;

                    // The abort flag is set before this wait. The poll then blocks here, checking
                    // once a second, until the cycle stops Running, and only then is the exit
                    // requested.
                    while (ClassWaterControl.Running)
                    {
                        // Await the ending of the Mix cycle...
                        System.Threading.Thread.Sleep(1000);
                    }

                    ClassShutdown.DoExitWin(false, false);
                }

                // System is asking for a screen touch calibration
                if (ClassGlobal.HC06IO.ScreenCalRequest.Status == HardwareClass.GenericHydroControl.hwState.Active)
                {
                    // TopMost is cleared on every open form first, so none of them can stay above
                    // the calibration screen.
                    foreach (Form CurrentForm in Application.OpenForms)
                    {
                        CurrentForm.TopMost = false;
                    }
                    
                    TouchScreenCal.ScreenCal.CalibrateScreen();

                    // Called straight after CalibrateScreen, so the commit includes whatever the
                    // calibration changed.
                    ClassEWF.CommitToDisk();
                }                

                if (ClassGlobal.HC06IO.FanRunning.Status == HardwareClass.GenericHydroControl.hwState.Inactive)
                {
                    ClassAlarm.FanStopped = true;
                }
                // A running fan leaves a raised alarm for ResetAlarms; once it is reset, the next
                // stop is allowed to raise it again.
                else if (!ClassAlarm.FanStopped)
                {
                    ClassAlarm.FanStopped = false;
                }

                // Switch has been switched off -> switch has been reset... new detection allowed
                if (ClassGlobal.HC06IO.StartResume.Status == HardwareClass.GenericHydroControl.hwState.Inactive)
                {
                    // Latches are cleared before the InputsDisabled check, so a switch released
                    // while inputs are disabled is ready for its next press.
                    StartDetected = false;
                }

                // Switch has been switched off -> switch has been reset... new detection allowed
                if (ClassGlobal.HC06IO.PauseReset.Status == HardwareClass.GenericHydroControl.hwState.Inactive)
                {
                    PauseDetected = false;
                }

                // Only respond to remote IO if allowed to do so
                if (!ClassGlobal.InputsDisabled)
                {
                    if (ClassGlobal.HC06IO.StartResume.Status == HardwareClass.GenericHydroControl.hwState.Active)
                    {
                        StartResume();
                    }

                    if (ClassGlobal.HC06IO.PauseReset.Status == HardwareClass.GenericHydroControl.hwState.Active)
                    {
                        PauseReset();
                    }

                    // Water control mode is weight
                    if (ClassGlobal.CurrentSystemParameters.WaterMode == HC06Support.Enums.WaterModeType.Weighed)
                    {
                        // In Weight mode, Custom is Off while a cycle runs and no tank wait is
                        // active. Otherwise it is On unless WaterTankFull is On. Example: idle
                        // with the tank not full gives On.
                        if (ClassWaterControl.Running && !ClassAlarm.WaitingForWaterTankToFill)
                        {
                            ClassGlobal.HC06IO.Custom.Status = HardwareClass.GenericHydroControl.hwState.Inactive;
                        }
                        else
                        {
                            if (ClassGlobal.HC06IO.WaterTankFull.Status != HardwareClass.GenericHydroControl.hwState.Active)
                            {
                                ClassGlobal.HC06IO.Custom.Status = HardwareClass.GenericHydroControl.hwState.Active;
                            }
                            else
                            {
                                ClassGlobal.HC06IO.Custom.Status = HardwareClass.GenericHydroControl.hwState.Inactive;
                            }
                        }
                    }
                    else
                    {
                        // In any mode other than Weight, Custom is forced Off on every poll.
                        ClassGlobal.HC06IO.Custom.Status = HardwareClass.GenericHydroControl.hwState.Inactive;
                    }

                    // If there is a recipe change request... and are allowed to load it
                    if (ClassGlobal.HC06IO.WeighScale.Available)
                    {
                        // A remote recipe loads only while WeighScale is Available, no cycle runs,
                        // and the requested number is non-zero and differs from the current one,
                        // so the same recipe is not reloaded each poll. Example: current 3 and
                        // remote 5 while idle calls LoadRecipeMetric(5); remote 0 does nothing.
                        if (ClassGlobal.CurrentRecipe.RecipeNumber != ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber && !ClassWaterControl.Running && ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber != 0)
                        {
                            ClassGlobal.CurrentRecipe.LoadRecipeMetric(ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber);
                        }
                    }
                }
            }
            catch
            { }
        }

        #endregion
    }
}
