/*
 * Runs a full-screen I/O test and setup page. A one-second timer copies live main-board inputs,
 * outputs, the water-meter pulse count and the remote recipe number into indicator lights. It
 * reads them from ClassControlSystemSim when simulation is active and from ClassGlobal.HC06IO
 * otherwise. Tapping an output light or its label flips that output, and leaving through Next or
 * Menu first switches the tested outputs off again. Three combo boxes edit the admix mode, the
 * recipe input coding and the tank-full signal type; each change sets
 * CurrentSystemParameters.DetailsChanged, which Load clears after seeding the boxes and
 * CommitSystemParams clears after writing the settings file. Leaving with unsaved changes asks
 * whether to save, then shows the next form and disposes this one.
 */
#region Directives
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Hydro_Control_VI.Forms.Common_Controls;
using System.Threading;
using HC06Support.Enums;
using static HardwareClass.GenericHydroControl;
using Hydro_Control_VI.Classes;
using CustomControls;
using System.Resources;
using System.Reflection;
#endregion
namespace Hydro_Control_VI.Forms.IO_Setup
{
    /// <summary>
    /// This class is the main IO Setup Screen 1 of 2
    /// </summary>
    public partial class FrmIOSetup1 : Form
    {
        #region Class Level Variables
        /// <summary>
        /// Backing field for FirstShade, the starting colour of the 45-degree background gradient;
        /// Load seeds it directly with CornflowerBlue.
        /// </summary>
        private Color firstshade;
        /// <summary>
        /// Backing field for SecondShade, the ending colour of the background gradient; Load seeds
        /// it directly with LightGoldenrodYellow.
        /// </summary>
        private Color secondshade;
        /// <summary>
        /// Supplies this page's localized captions, looked up with ClassGlobal.Culture in Load and
        /// again whenever the inputs button swaps its caption.
        /// </summary>
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.IOSetup.FrmIOSetup1.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Supplies the shared message-box texts: the unsaved-changes prompt with its Yes and No
        /// captions, and the saved confirmation shown by CommitSystemParams.
        /// </summary>
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());
        #endregion

        #region Properties
        /// <summary>
        /// The first colour of the background gradient.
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
                // Refresh invalidates and repaints at once, so FrmIOSetup_Paint redraws the
                // gradient with the new colour straight away.
                this.Refresh();
            }
        }
        /// <summary>
        /// The second colour of the background gradient.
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
                // Same immediate repaint as FirstShade, so the gradient picks up the new ending
                // colour.
                this.Refresh();
            }
        }
        #endregion

        #region Constructor
        public FrmIOSetup1()
        {
            // Creates the controls and enables IOTimer, which the designer sets to enabled with a
            // 1000 ms interval; captions, combo selections and output light states are filled in
            // later by FrmIOSetup1_Load.
            InitializeComponent();
        }
        #endregion

        #region Form Methods
        /// <summary>
        /// This metohd assigns text to the screen items.
        /// </summary>
        private void FrmIOSetup1_Load(object sender, EventArgs e)
        {
            //Text Here!
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            // Every caption is taken from the resource set for ClassGlobal.Culture, replacing the
            // English text the designer assigned.
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            // Caption A is the one shown while inputs are live; BtnDisableInputs_Click switches
            // between caption A and caption B.
            BtnDisableInputs.Text = rm.GetString("BtnDisableInputsTextA", ClassGlobal.Culture);
            BtnSaveSystemParams.Text = rm.GetString("BtnSaveSystemParamsText", ClassGlobal.Culture);
            LblIOSetupTitle.Text = rm.GetString("LblIOSetupTitleText", ClassGlobal.Culture);
            GBMainInputs.Text = rm.GetString("GBMainInputsText", ClassGlobal.Culture);
            LblCementIn.Text = rm.GetString("LblCementInText", ClassGlobal.Culture);
            LblWaterMeter.Text = rm.GetString("LblWaterMeterText", ClassGlobal.Culture);
            LblStartResume.Text = rm.GetString("LblStartResumeText", ClassGlobal.Culture);
            LblPauseReset.Text = rm.GetString("LblPauseResetText", ClassGlobal.Culture);
            GBMainOutputs.Text = rm.GetString("GBMainOutputsText", ClassGlobal.Culture);
            LblCoarseValve.Text = rm.GetString("LblCoarseValveText", ClassGlobal.Culture);
            LblFineValve.Text = rm.GetString("LblFineValveText", ClassGlobal.Culture);
            LblAlarm.Text = rm.GetString("LblAlarmText", ClassGlobal.Culture);
            LblRequestAdmix.Text = rm.GetString("LblRequestAdmixText", ClassGlobal.Culture);
            LblPrewetDone.Text = rm.GetString("LblPrewetDoneText", ClassGlobal.Culture);
            LblWaterTankFill.Text = rm.GetString("LblWaterTankFillText", ClassGlobal.Culture);
            // The tank-full and input-method boxes keep their designer items and have them
            // overwritten by position. The designer must therefore still add exactly two and three
            // items, or these index writes throw ArgumentOutOfRangeException. Position 0 here is
            // the tank-full signal and position 1 the shutdown signal, which is the number later
            // stored as WaterTankFullType.
            CBWaterTankFull.Items[0] = rm.GetString("LblWaterTankFullText", ClassGlobal.Culture);
            CBWaterTankFull.Items[1] = rm.GetString("ShutdownSignalText", ClassGlobal.Culture);
            LblMixComplete.Text = rm.GetString("LblMixCompleteText", ClassGlobal.Culture);
            GBDaughterBoardInputs.Text = rm.GetString("GBDaughterBoardInputsText", ClassGlobal.Culture);
            LblInput1.Text = rm.GetString("LblInput1Text", ClassGlobal.Culture);
            LblInput2.Text = rm.GetString("LblInput2Text", ClassGlobal.Culture);
            LblInput3.Text = rm.GetString("LblInput3Text", ClassGlobal.Culture);
            LblInput4.Text = rm.GetString("LblInput4Text", ClassGlobal.Culture);
            LblInput5.Text = rm.GetString("LblInput5Text", ClassGlobal.Culture);
            LblInput6.Text = rm.GetString("LblInput6Text", ClassGlobal.Culture);
            LblInput7.Text = rm.GetString("LblInput7Text", ClassGlobal.Culture);
            LblInput8.Text = rm.GetString("LblInput8Text", ClassGlobal.Culture);
            LblRecipeNumberDESC.Text = rm.GetString("LblRecipeNumberDESCText", ClassGlobal.Culture);
            LblInputMethod.Text = rm.GetString("LblInputMethodText", ClassGlobal.Culture);
            // Item order is the RemoteRecipeMethod code: 0 binary, 1 BCD, 2 discrete, matching
            // CBInputMethod_SelectedIndexChanged, CommitSystemParams and the decoding in
            // IOTimer_Tick.
            CBInputMethod.Items[0] = rm.GetString("CBInputMethodTextA", ClassGlobal.Culture);
            CBInputMethod.Items[1] = rm.GetString("CBInputMethodTextB", ClassGlobal.Culture);
            CBInputMethod.Items[2] = rm.GetString("CBInputMethodTextC", ClassGlobal.Culture);
            LblAdmixSignal.Text = rm.GetString("LblAdmixSignalText", ClassGlobal.Culture);
            // The admix list is cleared and rebuilt rather than overwritten. Its four positions
            // must stay in the order that the switch below and CommitSystemParams map to
            // AdmixModeType values.
            CBAdmixSignal.Items.Clear();
            CBAdmixSignal.Items.Add(rm.GetString("CBAdmixSignalTextA", ClassGlobal.Culture));
            CBAdmixSignal.Items.Add(rm.GetString("CBAdmixSignalTextB", ClassGlobal.Culture));
            CBAdmixSignal.Items.Add(rm.GetString("CBAdmixSignalTextC", ClassGlobal.Culture));
            CBAdmixSignal.Items.Add(rm.GetString("CBAdmixSignalTextD", ClassGlobal.Culture));


            //Other Setup Here!
            switch (ClassGlobal.CurrentSystemParameters.AdmixMode)
            {
                // Maps the stored mode to a list position: Water 0, HC05Admix 1, AllAdmixings 2,
                // AdmixEnable 3. Any other value shows as AdmixEnable, which the next commit then
                // writes back. The assignment moves the box from -1, so
                // CBAdmixSignal_SelectedIndexChanged runs and marks the parameters changed.
                case AdmixModeType.Water:
                    CBAdmixSignal.SelectedIndex = 0;
                    break;
                case AdmixModeType.HC05Admix:
                    CBAdmixSignal.SelectedIndex = 1;
                    break;
                case AdmixModeType.AllAdmixings:
                    CBAdmixSignal.SelectedIndex = 2;
                    break;
                case AdmixModeType.AdmixEnable:
                    CBAdmixSignal.SelectedIndex = 3;
                    break;
                default:
                    CBAdmixSignal.SelectedIndex = 3;
                    break;
            }
            // Stored values are used directly as positions, so WaterTankFullType must be 0 or 1
            // and RemoteRecipeMethod 0 to 2. Setting CBInputMethod also runs its change handler,
            // which rewrites RemoteRecipeMethod and pushes the matching style to
            // HC06IO.RemoteRecipe.
            CBWaterTankFull.SelectedIndex = ClassGlobal.CurrentSystemParameters.WaterTankFullType;
            CBInputMethod.SelectedIndex = ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod;
            //Set Light Initial Shades
            firstshade = Color.CornflowerBlue;
            // Written through the fields, not the properties, so no Refresh is forced here; the
            // first Paint picks both colours up.
            secondshade = Color.LightGoldenrodYellow;
            // Output lights start from the current output state, so an output already on shows lit
            // when the page opens; in simulation the sim flags are the source. Input lights, the
            // pulse count and the recipe number are left for IOTimer_Tick to fill.
            if (!ClassControlSystemSim.Activated)
            {
                // ConvertHWStateToBool turns each output's hardware state into the light's on/off
                // flag; the timer uses the same conversion for every light it refreshes outside
                // simulation.
                IOCoarseValve.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.CoarseValve.Status);
                IOFineValve.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.FineValve.Status);
                IOPrewetDone.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.PreWetDone.Status);
                IOMixComplete.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.MixComplete.Status);
                IOALarm.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.Alarm.Status);
                IORequestAdmix.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.Admix.Status);
                // The water tank fill light reflects HC06IO.Custom, the same output that
                // ResetOutputs and IOWaterTankFill_MouseDown drive.
                IOWaterTankFill.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.Custom.Status);
            }
            else
            {
                // Simulated output flags are plain booleans, so they are copied straight into the
                // lights with no conversion.
                IOCoarseValve.OnOff = ClassControlSystemSim.IOCoarseValve;
                IOFineValve.OnOff = ClassControlSystemSim.IOFineValve;
                IOPrewetDone.OnOff = ClassControlSystemSim.IOPreWetDone;
                IOMixComplete.OnOff = ClassControlSystemSim.IOMixComplete;
                IOALarm.OnOff = ClassControlSystemSim.IOAlarm;
                IORequestAdmix.OnOff = ClassControlSystemSim.IORequestAdmix;
                IOWaterTankFill.OnOff = ClassControlSystemSim.IOWaterTankFill;
            }
            // The daughter-board group holds the eight recipe input lights and the input-method
            // box. It is enabled only when HC06IO.WeighScale reports itself available; while
            // disabled, the timer still sets its lights but the method cannot be changed.
            if (!ClassGlobal.HC06IO.WeighScale.Available)
            {
                GBDaughterBoardInputs.Enabled = false;
            }
            else
            {
                GBDaughterBoardInputs.Enabled = true;
            }
            // Must stay after the combo selections above. Each SelectedIndex assignment fires a
            // change handler that sets DetailsChanged, and without this reset leaving the page
            // would always ask to save.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = false;
            //The lower access levels cannot period!
            if (ClassGlobal.CurrentUser.Access == AccessLevel.Administrator)
            {
                // Only Administrator access may change the recipe input method or open page two.
                // Every other level has both disabled but can still toggle outputs, edit the admix
                // and tank-full boxes, and save.
                LblInputMethod.Enabled = true;
                CBInputMethod.Enabled = true;
                BtnNext.Enabled = true;
            }
            else
            {
                LblInputMethod.Enabled = false;
                CBInputMethod.Enabled = false;
                BtnNext.Enabled = false;
            }
        }
        /// <summary>
        /// This method paints the back ground of the form using light shades.
        /// </summary>
        private void FrmIOSetup_Paint(object sender, PaintEventArgs e)
        {
            //Get the form gradient brush
            Graphics g = e.Graphics;
            // The gradient runs at 45 degrees across the client area from firstshade to
            // secondshade and fills the whole client rectangle on every paint, including the
            // repaints forced by the property setters.
            using (System.Drawing.Drawing2D.LinearGradientBrush back = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, firstshade, secondshade, 45, true))
            {
                g.FillRectangle(back, this.ClientRectangle);
            }
        }
        /// <summary>
        /// This button allows to navigate to the next page in the IO Setup section.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // InputsDisabled is a global flag, so clearing it here keeps the disabled state from
            // outlasting this page. ResetOutputs then switches off the outputs tested here before
            // the page changes.
            ClassGlobal.InputsDisabled = false;
            ResetOutputs();
            // Any change since Load or the last commit raises a Yes/No prompt. Only an explicit No
            // skips saving; any other result commits.
            if (ClassGlobal.CurrentSystemParameters.DetailsChanged)
            {
                FrmCustomMessageBox fm = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture), rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                fm.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                fm.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                fm.ShowDialog();
                if (fm.Result == FrmCustomMessageBox.MBResult.No)
                {
                    // No skips the file write, but values the input-method handler already placed
                    // in CurrentSystemParameters and on HC06IO.RemoteRecipe stay in memory. The
                    // water meter count is reset before moving on.
                    ClassGlobal.HC06IO.WaterMeter.Reset();
                    // The next page is shown before this form is disposed. Disposing also disposes
                    // the components container, which stops IOTimer.
                    FrmIOSetup2 f = new FrmIOSetup2();
                    f.Show();
                    this.Dispose();
                }
                else
                {
                    // Yes writes and saves the settings and shows the saved confirmation before
                    // the meter reset and the page change.
                    CommitSystemParams();
                    ClassGlobal.HC06IO.WaterMeter.Reset();
                    FrmIOSetup2 f = new FrmIOSetup2();
                    f.Show();
                    this.Dispose();
                }
            }
            else
            {
                // With nothing changed, Next goes straight on; unlike the Menu path, the water
                // meter count is not reset on this branch.
                FrmIOSetup2 f = new FrmIOSetup2();
                f.Show();
                this.Dispose();
            }
        }
        /// <summary>
        /// This method resets all of the outputs to their default values.
        /// </summary>
        private void ResetOutputs()
        {
            //Reset all confirmation outputs
            ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
            // Coarse, fine, pre-wet, admix and mix-complete outputs are forced off on the hardware
            // object only; the ClassControlSystemSim flags set by the toggle handlers keep their
            // values.
            ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
            ClassGlobal.HC06IO.PreWetDone.Status = hwState.Inactive;
            ClassGlobal.HC06IO.Admix.Status = hwState.Inactive;
            ClassGlobal.HC06IO.MixComplete.Status = hwState.Inactive;
            // The alarm output is not written here; it is left to ClassAlarm.ResetAlarms.
            ClassAlarm.ResetAlarms();
            // The tank fill output is HC06IO.Custom. In HCWTFCustom water mode it is switched off
            // only while the WaterTankFull input reads On, and otherwise left as it is. In every
            // other water mode it is switched off unconditionally.
            if (ClassGlobal.CurrentSystemParameters.WaterMode == WaterModeType.Weighed)
            {
                if (ClassGlobal.HC06IO.WaterTankFull.Status == hwState.Active)
                {
                    ClassGlobal.HC06IO.Custom.Status = hwState.Inactive;
                }
            }
            else
            {
                ClassGlobal.HC06IO.Custom.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to navigate to the main menu.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            //First clear all inputs
            ClassGlobal.InputsDisabled = false;
            //Reset all confirmation outputs
            ResetOutputs();
            //Set back the water meter inputs
            if (ClassGlobal.CurrentSystemParameters.DetailsChanged)
            {
                // Same save prompt as BtnNext_Click; on this path every branch resets the water
                // meter count before the main menu opens.
                FrmCustomMessageBox fm = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture), rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.YesNo);
                fm.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                fm.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                fm.ShowDialog();
                if (fm.Result == FrmCustomMessageBox.MBResult.No)
                {
                    // No skips the save, yet the meter count is still reset and the main menu
                    // replaces this form.
                    ClassGlobal.HC06IO.WaterMeter.Reset();
                    FrmMainMenu f = new FrmMainMenu();
                    f.Show();
                    this.Dispose();
                }
                else
                {
                    // Yes commits first, so the confirmation box appears before the menu opens.
                    CommitSystemParams();
                    ClassGlobal.HC06IO.WaterMeter.Reset();
                    FrmMainMenu f = new FrmMainMenu();
                    f.Show();
                    this.Dispose();
                }
            }
            else
            {
                // Reset even when there is nothing to save, so every exit to the menu resets the
                // count.
                ClassGlobal.HC06IO.WaterMeter.Reset();
                FrmMainMenu f = new FrmMainMenu();
                f.Show();
                this.Dispose();
            }
        }
        /// <summary>
        /// This method saves all of the configurations to the current system parameters.
        /// </summary>
        private void BtnSaveSystemParams_Click(object sender, EventArgs e)
        {
            // Saves without checking DetailsChanged, so a press with no edits still rewrites the
            // settings file and shows the confirmation.
            CommitSystemParams();
        }
        /// <summary>
        /// This method allows to disable the inputs.
        /// </summary>
        private void BtnDisableInputs_Click(object sender, EventArgs e)
        {
            // Toggles the global InputsDisabled flag. Caption A with red shades means inputs are
            // live; caption B with green shades means they are disabled. Load always shows caption
            // A and the designer colours are red, so the page assumes the flag is clear on entry;
            // Next and Menu clear it again on exit.
            if (ClassGlobal.InputsDisabled)
            {
                BtnDisableInputs.Text = rm.GetString("BtnDisableInputsTextA", ClassGlobal.Culture);
                ClassGlobal.InputsDisabled = false;
                BtnDisableInputs.FirstShade = Color.Red;
                BtnDisableInputs.SecondShade = Color.Firebrick;
            }
            else
            {
                BtnDisableInputs.Text = rm.GetString("BtnDisableInputsTextB", ClassGlobal.Culture);
                ClassGlobal.InputsDisabled = true;
                BtnDisableInputs.FirstShade = Color.YellowGreen;
                BtnDisableInputs.SecondShade = Color.Green;
            }
        }
        /// <summary>
        /// This method allows to toggle the state of the Coarse Valve output.
        /// </summary>
        private void IOCoarseValve_MouseDown(object sender, MouseEventArgs e)
        {
            // The light's own OnOff value is the toggle state: off turns the output on, on turns
            // it off. The designer wires both this light and LblCoarseValve to this handler, so a
            // tap on either toggles the valve.
            if (!IOCoarseValve.OnOff)
            {
                IOCoarseValve.OnOff = true;
                // Switching on writes only one target: the sim flag when simulation is active, the
                // hardware output otherwise.
                if (ClassControlSystemSim.Activated)
                {
                    ClassControlSystemSim.IOCoarseValve = true;
                }
                else
                {
                    ClassGlobal.HC06IO.CoarseValve.Status = hwState.Active;
                }
            }
            else
            {
                IOCoarseValve.OnOff = false;
                ClassControlSystemSim.IOCoarseValve = false;
                // Switching off always writes both, so the sim flag and the hardware output end up
                // off whichever mode is active.
                ClassGlobal.HC06IO.CoarseValve.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to toggle the state of the Fine Valve output.
        /// </summary>
        private void IOFineValve_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlike the coarse valve, both the sim flag and the hardware output are written in
            // either direction. Outside simulation, the next timer tick repaints the light from
            // HC06IO.FineValve.Status, so the light ends up showing what the hardware object
            // reports.
            if (!IOFineValve.OnOff)
            {
                IOFineValve.OnOff = true;
                ClassControlSystemSim.IOFineValve = true;
                ClassGlobal.HC06IO.FineValve.Status = hwState.Active;
            }
            else
            {
                IOFineValve.OnOff = false;
                ClassControlSystemSim.IOFineValve = false;
                ClassGlobal.HC06IO.FineValve.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to toggle the state of the Pre-Wet Done output.
        /// </summary>
        private void IOPrewetDone_MouseDown(object sender, MouseEventArgs e)
        {
            // Same toggle pattern as the fine valve, driving HC06IO.PreWetDone and the sim pre-wet
            // flag; LblPrewetDone is wired to this handler too.
            if (!IOPrewetDone.OnOff)
            {
                IOPrewetDone.OnOff = true;
                ClassControlSystemSim.IOPreWetDone = true;
                ClassGlobal.HC06IO.PreWetDone.Status = hwState.Active;
            }
            else
            {
                IOPrewetDone.OnOff = false;
                ClassControlSystemSim.IOPreWetDone = false;
                ClassGlobal.HC06IO.PreWetDone.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to toggled the state of the Mix Complete output.
        /// </summary>
        private void IOMixComplete_MouseDown(object sender, MouseEventArgs e)
        {
            // Same toggle for the mix-complete output and its sim flag; LblMixComplete shares this
            // handler.
            if (!IOMixComplete.OnOff)
            {
                IOMixComplete.OnOff = true;
                ClassControlSystemSim.IOMixComplete = true;
                ClassGlobal.HC06IO.MixComplete.Status = hwState.Active;
            }
            else
            {
                IOMixComplete.OnOff = false;
                ClassControlSystemSim.IOMixComplete = false;
                ClassGlobal.HC06IO.MixComplete.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to toggle the state of the Alarm output.
        /// </summary>
        private void IOALarm_MouseDown(object sender, MouseEventArgs e)
        {
            // Toggles the alarm output directly. ResetOutputs does not write this output but calls
            // ClassAlarm.ResetAlarms instead.
            if (!IOALarm.OnOff)
            {
                IOALarm.OnOff = true;
                ClassControlSystemSim.IOAlarm = true;
                ClassGlobal.HC06IO.Alarm.Status = hwState.Active;
            }
            else
            {
                IOALarm.OnOff = false;
                ClassControlSystemSim.IOAlarm = false;
                ClassGlobal.HC06IO.Alarm.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to toggle the state of the request admix output.
        /// </summary>
        private void IORequestAdmix_MouseDown(object sender, MouseEventArgs e)
        {
            // Toggles HC06IO.Admix. CBAdmixSignal does not change what this toggle drives; it only
            // selects the AdmixMode that CommitSystemParams saves.
            if (!IORequestAdmix.OnOff)
            {
                IORequestAdmix.OnOff = true;
                ClassControlSystemSim.IORequestAdmix = true;
                ClassGlobal.HC06IO.Admix.Status = hwState.Active;
            }
            else
            {
                IORequestAdmix.OnOff = false;
                ClassControlSystemSim.IORequestAdmix = false;
                ClassGlobal.HC06IO.Admix.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to toogle the state of the water tank fill.
        /// </summary>
        private void IOWaterTankFill_MouseDown(object sender, MouseEventArgs e)
        {
            // Toggles HC06IO.Custom, which this page treats as the water tank fill output. On
            // leaving, ResetOutputs may leave it on in HCWTFCustom mode while the tank-full input
            // is off.
            if (!IOWaterTankFill.OnOff)
            {
                IOWaterTankFill.OnOff = true;
                ClassControlSystemSim.IOWaterTankFill = true;
                ClassGlobal.HC06IO.Custom.Status = hwState.Active;
            }
            else
            {
                IOWaterTankFill.OnOff = false;
                ClassControlSystemSim.IOWaterTankFill = false;
                ClassGlobal.HC06IO.Custom.Status = hwState.Inactive;
            }
        }
        /// <summary>
        /// This method allows to manpulate the state of the Coarse Valve output.
        /// </summary>
        private void LblCoarseValve_MouseDown(object sender, MouseEventArgs e)
        {
            IOCoarseValve.OnOff = !IOCoarseValve.OnOff;
            IOCoarseValve_MouseDown(sender, e);
        }
        /// <summary>
        /// This method allows to manpulate the state of the Fine Valve output.
        /// </summary>
        private void LblFineValve_MouseDown(object sender, MouseEventArgs e)
        {
            IOFineValve.OnOff = !IOFineValve.OnOff;
            IOFineValve_MouseDown(sender, e);
        }
        /// <summary>
        /// This method allows to manpulate the state of the Pre-Wet Done output.
        /// </summary>
        private void LblPrewetDone_MouseDown(object sender, MouseEventArgs e)
        {
            IOPrewetDone.OnOff = !IOPrewetDone.OnOff;
            IOPrewetDone_MouseDown(sender, e);
        }
        /// <summary>
        /// This method allows to manpulate the state of the Mix Complete output.
        /// </summary>
        private void LblMixComplete_MouseDown(object sender, MouseEventArgs e)
        {
            IOMixComplete.OnOff = !IOMixComplete.OnOff;
            IOMixComplete_MouseDown(sender, e);
        }
        /// <summary>
        /// This method allows to manpulate the state of the Alarm output.
        /// </summary>
        private void LblAlarm_MouseDown(object sender, MouseEventArgs e)
        {
            IOALarm.OnOff = !IOALarm.OnOff;
            IOALarm_MouseDown(sender, e);
        }
        /// <summary>
        /// This method allows to manpulate the state of the request admix output.
        /// </summary>
        private void LblRequestAdmix_MouseDown(object sender, MouseEventArgs e)
        {
            IORequestAdmix.OnOff = !IORequestAdmix.OnOff;
            IORequestAdmix_MouseDown(sender, e);
        }
        /// <summary>
        /// This method allows to manpulate the stats of the water tank fill output.
        /// </summary>
        private void LblWaterTankFill_MouseDown(object sender, MouseEventArgs e)
        {
            IOWaterTankFill.OnOff = !IOWaterTankFill.OnOff;
            IOWaterTankFill_MouseDown(sender, e);
        }
        /// <summary>
        /// This method calculates the remote recipe number.
        /// </summary>
        /// <returns>a recipe number from 0-255</returns>
        private int CalculateRecipe()
        {
            int uiRecipeNumber = 0;
            switch (CBInputMethod.SelectedIndex)
            {
                case 0://binary
                    if (IODaughter1.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 0);
                    }
                    if (IODaughter2.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 1);
                    }
                    if (IODaughter3.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 2);
                    }
                    if (IODaughter4.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 3);
                    }
                    if (IODaughter5.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 4);
                    }
                    if (IODaughter6.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 5);
                    }
                    if (IODaughter7.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 6);
                    }
                    if (IODaughter8.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 7);
                    }
                    break;
                case 1://BCD
                    if (IODaughter1.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 0);
                    }
                    if (IODaughter2.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 1);
                    }
                    if (IODaughter3.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 2);
                    }
                    if (IODaughter4.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 3);
                    }
                    uiRecipeNumber *= 10;
                    if (IODaughter5.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 0);
                    }
                    if (IODaughter6.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 1);
                    }
                    if (IODaughter7.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 2);
                    }
                    if (IODaughter8.OnOff)
                    {
                        uiRecipeNumber += (int)Math.Pow(2, 3);
                    }
                    break;
            }
            return uiRecipeNumber;
        }
        #endregion

        #region Timer
        /// <summary>
        /// This method paints all of the light inputs states, and water meter pulse count.
        /// </summary>
        private void IOTimer_Tick(object sender, EventArgs e)
        {
            //Update the inputs or the simulated data.
            if (ClassControlSystemSim.Activated)
            {
                //Update the Main Inputs
                IOCementIn.OnOff = ClassControlSystemSim.IOCementIn;
                // In simulation, only the four main inputs and the eight daughter inputs are
                // copied from ClassControlSystemSim each second. Output lights keep whatever the
                // toggle handlers set, and the water meter label is not updated.
                IOStartResume.OnOff = ClassControlSystemSim.IOStartResume;
                IOPauseReset.OnOff = ClassControlSystemSim.IOPauseReset;
                IOWaterTankFull.OnOff = ClassControlSystemSim.IOWaterTankFull;

                //Update the Weigh Scale Inputs on lower board.
                IODaughter1.OnOff = ClassControlSystemSim.IODaughter1;
                // Simulated recipe inputs are shown as raw flags, with no decoding by input
                // method.
                IODaughter2.OnOff = ClassControlSystemSim.IODaughter2;
                IODaughter3.OnOff = ClassControlSystemSim.IODaughter3;
                IODaughter4.OnOff = ClassControlSystemSim.IODaughter4;
                IODaughter5.OnOff = ClassControlSystemSim.IODaughter5;
                IODaughter6.OnOff = ClassControlSystemSim.IODaughter6;
                IODaughter7.OnOff = ClassControlSystemSim.IODaughter7;
                IODaughter8.OnOff = ClassControlSystemSim.IODaughter8;
            }
            else
            {
                //Update the Main Inputs
                IOCementIn.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.CementIn.Status);
                // Runs once a second on the UI thread. Hardware inputs are converted from their
                // hardware states on every tick.
                IOStartResume.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.StartResume.Status);
                IOPauseReset.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.PauseReset.Status);
                IOWaterTankFull.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.WaterTankFull.Status);
                // The pulse count is shown only outside simulation; in simulation the label keeps
                // its last text.
                LblWaterMeterPulseCount.Text = ClassGlobal.HC06IO.WaterMeter.Count.ToString();

                //Update the outputs
                IOCoarseValve.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.CoarseValve.Status);
                // Outputs are repainted from HC06IO every tick, so within a second a toggled light
                // is overwritten by whatever status the hardware object holds.
                IOFineValve.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.FineValve.Status);
                IOPrewetDone.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.PreWetDone.Status);
                IOMixComplete.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.MixComplete.Status);
                IOALarm.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.Alarm.Status);
                IORequestAdmix.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.Admix.Status);
                IOWaterTankFill.OnOff = ClassGlobal.ConvertHWStateToBool(ClassGlobal.HC06IO.Custom.Status);

                //Update the weigh scale inputs
                switch (ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod)
                {
                    // The eight daughter lights are not read as raw inputs. They are rebuilt from
                    // HC06IO.RemoteRecipe.RecipeNumber using RemoteRecipeMethod, which
                    // CBInputMethod's handler updates immediately, so a newly chosen method shows
                    // before it is saved.
                    case 0://Binary
                        //Convert to binary string
                        string sRecipeNumber = Convert.ToString(ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber, 2);
                        //Pad out the receipe to 8 characters
                        sRecipeNumber = sRecipeNumber.PadLeft(8, Convert.ToChar("0"));
                        //Process the binary inputs!
                        if (sRecipeNumber[0] == Convert.ToChar("1"))
                        {
                            // Character 0 of the padded string is the most significant bit and
                            // drives IODaughter8; character 7 drives IODaughter1. Example: recipe
                            // 37 gives "100101", padded to "00100101", which lights inputs 6, 3
                            // and 1 (32 + 4 + 1). Eight characters cover recipes 0 to 255.
                            IODaughter8.OnOff = true;
                        }
                        else
                        {
                            IODaughter8.OnOff = false;
                        }
                        if (sRecipeNumber[1] == Convert.ToChar("1"))
                        {
                            IODaughter7.OnOff = true;
                        }
                        else
                        {
                            IODaughter7.OnOff = false;
                        }
                        if (sRecipeNumber[2] == Convert.ToChar("1"))
                        {
                            IODaughter6.OnOff = true;
                        }
                        else
                        {
                            IODaughter6.OnOff = false;
                        }
                        if (sRecipeNumber[3] == Convert.ToChar("1"))
                        {
                            IODaughter5.OnOff = true;
                        }
                        else
                        {
                            IODaughter5.OnOff = false;
                        }
                        if (sRecipeNumber[4] == Convert.ToChar("1"))
                        {
                            IODaughter4.OnOff = true;
                        }
                        else
                        {
                            IODaughter4.OnOff = false;
                        }
                        if (sRecipeNumber[5] == Convert.ToChar("1"))
                        {
                            IODaughter3.OnOff = true;
                        }
                        else
                        {
                            IODaughter3.OnOff = false;
                        }
                        if (sRecipeNumber[6] == Convert.ToChar("1"))
                        {
                            IODaughter2.OnOff = true;
                        }
                        else
                        {
                            IODaughter2.OnOff = false;
                        }
                        // The last character is bit 0, worth 1, and is shown on input 1.
                        if (sRecipeNumber[7] == Convert.ToChar("1"))
                        {
                            IODaughter1.OnOff = true;
                        }
                        else
                        {
                            IODaughter1.OnOff = false;
                        }
                        break;
                    case 1://BCD
                        //Convert to binary string
                        string sRecipeNumberBCDHigh = Convert.ToString(ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber / 10, 2);
                        // The tens digit and the units digit are each coded in four bits: inputs 8
                        // to 5 carry the tens, inputs 4 to 1 the units. Example: recipe 47 gives
                        // tens "0100" and units "0111", lighting input 7 for the tens and inputs
                        // 3, 2 and 1 for the units.
                        string sRecipeNumberBCDLow = Convert.ToString(ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber % 10, 2);
                        //Pad out the receipe to 4 characters
                        sRecipeNumberBCDHigh = sRecipeNumberBCDHigh.PadLeft(4, Convert.ToChar("0"));
                        // A units digit is at most 9, so its string is never longer than the four
                        // characters read below.
                        sRecipeNumberBCDLow = sRecipeNumberBCDLow.PadLeft(4, Convert.ToChar("0"));
                        //Process the bcd inputs!
                        if (sRecipeNumberBCDHigh[0] == Convert.ToChar("1"))
                        {
                            IODaughter8.OnOff = true;
                        }
                        else
                        {
                            IODaughter8.OnOff = false;
                        }
                        if (sRecipeNumberBCDHigh[1] == Convert.ToChar("1"))
                        {
                            IODaughter7.OnOff = true;
                        }
                        else
                        {
                            IODaughter7.OnOff = false;
                        }
                        if (sRecipeNumberBCDHigh[2] == Convert.ToChar("1"))
                        {
                            IODaughter6.OnOff = true;
                        }
                        else
                        {
                            IODaughter6.OnOff = false;
                        }
                        if (sRecipeNumberBCDHigh[3] == Convert.ToChar("1"))
                        {
                            IODaughter5.OnOff = true;
                        }
                        else
                        {
                            IODaughter5.OnOff = false;
                        }
                        // In the units group the first character carries weight 8 and drives input
                        // 4, down to weight 1 on input 1.
                        if (sRecipeNumberBCDLow[0] == Convert.ToChar("1"))
                        {
                            IODaughter4.OnOff = true;
                        }
                        else
                        {
                            IODaughter4.OnOff = false;
                        }
                        if (sRecipeNumberBCDLow[1] == Convert.ToChar("1"))
                        {
                            IODaughter3.OnOff = true;
                        }
                        else
                        {
                            IODaughter3.OnOff = false;
                        }
                        if (sRecipeNumberBCDLow[2] == Convert.ToChar("1"))
                        {
                            IODaughter2.OnOff = true;
                        }
                        else
                        {
                            IODaughter2.OnOff = false;
                        }
                        if (sRecipeNumberBCDLow[3] == Convert.ToChar("1"))
                        {
                            IODaughter1.OnOff = true;
                        }
                        else
                        {
                            IODaughter1.OnOff = false;
                        }
                        break;
                    case 2://Discrete
                        //Process the binary inputs!
                        switch (ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber)
                        {
                            // Discrete coding uses one line per recipe: recipe n from 1 to 8
                            // lights only input n. Recipe 0 and any value above 8 light nothing;
                            // for example, recipe 12 shows all inputs off while the number label
                            // still reads 12.
                            case 0:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                            case 1:
                                IODaughter1.OnOff = true;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                            case 2:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = true;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                            case 3:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = true;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                            case 4:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = true;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                            case 5:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = true;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                            case 6:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = true;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                            case 7:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = true;
                                IODaughter8.OnOff = false;
                                break;
                            case 8:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = true;
                                break;
                            // Any value not listed above is shown the same as recipe 0, with every
                            // input off.
                            default:
                                IODaughter1.OnOff = false;
                                IODaughter2.OnOff = false;
                                IODaughter3.OnOff = false;
                                IODaughter4.OnOff = false;
                                IODaughter5.OnOff = false;
                                IODaughter6.OnOff = false;
                                IODaughter7.OnOff = false;
                                IODaughter8.OnOff = false;
                                break;
                        }
                        break;
                }
            }
            //Dont do anything for an invalid remote recipe method?!?!
            LblRecipeNumberDAT.Text = ClassGlobal.HC06IO.RemoteRecipe.RecipeNumber.ToString();
        }
        #endregion

        #region Combo Boxes
        /// <summary>
        /// This method allows to select the method for the remote recipe inputs.
        /// </summary>
        private void CBInputMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The change takes effect at once as well as being marked: RemoteRecipeMethod and the
            // hardware recipe style switch immediately, so the timer decodes with the new method
            // before any save. This also runs when Load seeds the box.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
            switch (CBInputMethod.SelectedIndex)
            {
                case 0://Binary
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 0;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.Binary;
                    break;
                case 1://BCD
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 1;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.BCD;
                    break;
                case 2://Discrete
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 2;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.Selector;
                    break;
                // Index -1, or any position beyond the three items, falls back to binary.
                default://Default to binary
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 0;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.Binary;
                    break;
            }
        }
        /// <summary>
        /// This method allows to select admix mode of the admix output.
        /// </summary>
        private void CBAdmixSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only marks the settings changed; the selected position becomes an AdmixMode in
            // CommitSystemParams.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
            return;
        }
        #endregion

        #region Commit System Parameters
        /// <summary>
        /// This method commits all of the new system parameters to the class variable and save to the
        /// system file.
        /// </summary>
        private void CommitSystemParams()
        {
            //Write all of the system parameters!
            switch (CBAdmixSignal.SelectedIndex)
            {
                // Position to mode: 0 Water, 1 HC05Admix, 2 AllAdmixings, 3 AdmixEnable. No
                // selection (-1) also saves AdmixEnable.
                case 0:
                    ClassGlobal.CurrentSystemParameters.AdmixMode = AdmixModeType.Water;
                    break;
                case 1:
                    ClassGlobal.CurrentSystemParameters.AdmixMode = AdmixModeType.HC05Admix;
                    break;
                case 2:
                    ClassGlobal.CurrentSystemParameters.AdmixMode = AdmixModeType.AllAdmixings;
                    break;
                case 3:
                    ClassGlobal.CurrentSystemParameters.AdmixMode = AdmixModeType.AdmixEnable;
                    break;
                default:
                    ClassGlobal.CurrentSystemParameters.AdmixMode = AdmixModeType.AdmixEnable;
                    break;
            }

            // Re-applies the input-method mapping from the current selection so the saved value
            // and HC06IO.RemoteRecipe.Style agree with the box; -1 saves binary.
            switch (CBInputMethod.SelectedIndex)
            {
                case 0:
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 0;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.Binary;
                    break;
                case 1:
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 1;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.BCD;
                    break;
                case 2:
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 2;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.Selector;
                    break;
                default:
                    ClassGlobal.CurrentSystemParameters.RemoteRecipeMethod = 0;
                    ClassGlobal.HC06IO.RemoteRecipe.Style = hwRemoteRecipeStyle.Binary;
                    break;
            }
            // The tank-full position is stored as is: 0 for the tank-full signal, 1 for the
            // shutdown signal, following the item order set in Load.
            ClassGlobal.CurrentSystemParameters.WaterTankFullType = CBWaterTankFull.SelectedIndex;
            //Commit these changes to the system parameters file.
            ClassGlobal.CurrentSystemParameters.SaveSystemParamsFromMetric();
            // The file is written first, then a modal OK box confirms; DetailsChanged is cleared
            // only after the box closes.
            FrmCustomMessageBox fm = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture), rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture), FrmCustomMessageBox.ButtonType.OK);
            fm.ShowDialog();
            // Clearing the flag stops the next Next or Menu press from prompting again for changes
            // that are already saved.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = false;
        }
        /// <summary>
        /// This method allows to configure the selection type for the water tank full signal.
        /// </summary>
        private void CBWaterTankFull_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks the change only; WaterTankFullType is written in CommitSystemParams.
            ClassGlobal.CurrentSystemParameters.DetailsChanged = true;
        }
        #endregion
    }
}
