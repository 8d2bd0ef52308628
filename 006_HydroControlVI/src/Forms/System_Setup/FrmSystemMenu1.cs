/*
 * Edits the first page of the dosing system parameters and backs up or restores the database on
 * removable media. Load reads the stored parameters into this page's own ClassSystemParameters
 * object, fills the read-only text boxes, selects the water mode, then enables or relabels fields
 * for that mode. Keypad taps write into the boxes and mark the object as changed.
 * CommitToSystemParams copies the boxes back into the object. The save, menu and next buttons
 * commit and save it, then reload ClassGlobal.CurrentSystemParameters. Restore replaces the
 * working database and always ends in ClassShutdown.DoExitWin.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Classes;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Reflection;
using RemovableMedia;

namespace Hydro_Control_VI.Forms.System_Setup
{
    /// <summary>
    /// FrmSystemMenu1. Allows system parameters to be adjusted.
    /// </summary>
    public partial class FrmSystemMenu1 : Form
    {
        #region Create pens and brushes

        #region Page Background Brush setup

        /// <summary>
        /// Gets or sets fist shade used to paint form.
        /// </summary>
        public Color FirstShade
        {
            get
            {
                return this.firstshade;
            }
            set
            {
                this.firstshade = value;
                // Refresh repaints at once, so FrmSystemMenu_Paint picks up the new color;
                // FrmSystemMenu1_Load sets the backing fields directly and so causes no repaint.
                Refresh();
            }
        }

        /// <summary>
        /// Gets or sets second shade used to paint form.
        /// </summary>
        public Color SecondShade
        {
            get
            {
                return this.secondshade;
            }
            set
            {
                this.secondshade = value;
                // Same immediate repaint as FirstShade, for the other end of the gradient.
                Refresh();
            }
        }

        #endregion

        #endregion
        #region Private fields

        /// <summary>
        /// Combo index of the water mode last applied: 0 metered, 1 timed, 2 weighed.
        /// CBWaterMode_SelectedIndexChanged converts values only when the new index differs from
        /// this, so it must always track the mode the text boxes currently show.
        /// </summary>
        private int WaterMode;
        private Color firstshade; //the backcolor blend first color 
        private Color secondshade; //the backcolor blend second color 
        /// <summary>
        /// Working copy that this page edits. Saving writes it out, and
        /// ClassGlobal.CurrentSystemParameters is reloaded separately afterwards, so the global set
        /// does not change until a save.
        /// </summary>
        ClassSystemParameters SystemParams = new ClassSystemParameters();         
        private System.ComponentModel.IContainer components;
 #endregion

        #region Constructor

        /// <summary>
        /// Instantiate FrmSystemMenu
        /// </summary>
        public FrmSystemMenu1()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer draws the whole
            // gradient in one pass into an off-screen buffer. ResizeRedraw repaints the full
            // client area on a size change, so the gradient is redrawn across the new size rather
            // than only the exposed strip.
            this.SetStyle(
                ControlStyles.ContainerControl |
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor|
                ControlStyles.AllPaintingInWmPaint|
                ControlStyles.OptimizedDoubleBuffer,//This two reduce the form's flickering when resizing
                true);
        }
        #endregion

        #region LoadStrings
        /// <summary>
        /// Page captions and combo items come from this table, and rm2 holds the strings shared
        /// with the custom message boxes. Both are looked up in ClassGlobal.Culture, and a key
        /// missing from an existing table gives null, which shows as an empty caption.
        /// </summary>
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.System_Setup.FrmSystemMenu1.LanguageStrings", Assembly.GetExecutingAssembly());
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Sets every caption in the current culture, then picks the unit shown beside the three
        /// water quantity boxes. It runs last in FrmSystemMenu1_Load and again after a mode change,
        /// so its unit text replaces what LoadParameters set from the combo index a moment earlier.
        /// </summary>
        private void LoadStrings()
        {
            LblSystemParamsTitle.Text = rm.GetString("LblSystemParamsTitleText", ClassGlobal.Culture);
            BtnSaveSystemParams.Text = rm.GetString("BtnSaveSystemParamsText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            BtnBackupRestore.Text = rm.GetString("BtnBackupRestoreText", ClassGlobal.Culture);
            GBWaterSetup.Text = rm.GetString("GBWaterSetupText", ClassGlobal.Culture);
            GBAutoSetup.Text = rm.GetString("GBAutoSetupText", ClassGlobal.Culture);
            GBAutoTrackSettings.Text = rm.GetString("GBSystemAutoTrackSettingsText", ClassGlobal.Culture);
            LblWaterMode.Text = rm.GetString("LblWaterModeText", ClassGlobal.Culture);
            // The weight unit label reuses the kilos string; SetupWaterOptions decides whether it
            // is visible.
            LblWeightUnit.Text = rm.GetString("LblKilosText", ClassGlobal.Culture);
            LblMeterTimeout.Text = rm.GetString("LblMeterTimeoutText", ClassGlobal.Culture);
            LblFineDelivery.Text = rm.GetString("LblFineDeliveryText", ClassGlobal.Culture);
            LblFineInflight.Text = rm.GetString("LblFineInflightText", ClassGlobal.Culture);
            LblCoarseValveInflight.Text = rm.GetString("LblCoarseValveInflightText", ClassGlobal.Culture);
            LblFineValveOnTime.Text = rm.GetString("LblFineValveOnTimeText", ClassGlobal.Culture);
            LblFineValveOffTime.Text = rm.GetString("LblFineValveOffTimeText", ClassGlobal.Culture);
            LblCycleLoops.Text = rm.GetString("LblCycleLoopsText", ClassGlobal.Culture);
            LblUseFineValveOnly.Text = rm.GetString("LblUseFineValveOnlyText", ClassGlobal.Culture);
            LblNonATAveragingTime.Text = rm.GetString("LblNonATAveragingTimeText", ClassGlobal.Culture);
            LblPropGain.Text = rm.GetString("LblPropGainText", ClassGlobal.Culture);
            LblIntegralGain.Text = rm.GetString("LblIntegralGainText", ClassGlobal.Culture);
            LblDerivativeGain.Text = rm.GetString("LblDerivativeGainText", ClassGlobal.Culture);
            LblInitialMixDeviation.Text = rm.GetString("LblInitialMixDeviationText", ClassGlobal.Culture);
            LblInitialMixTime.Text = rm.GetString("LblInitialMixTimeText", ClassGlobal.Culture);
            LblPrewetDeviation.Text = rm.GetString("LblATPrewetMixDeviationText", ClassGlobal.Culture);
            LblPrewetMixTime.Text = rm.GetString("LblPrewetMixTimeText", ClassGlobal.Culture);
            LblATDryDev.Text = rm.GetString("LblATDryMixDeviationText", ClassGlobal.Culture);
            LblDryMixTime.Text = rm.GetString("LblDryMixTimeText", ClassGlobal.Culture);
            LblWetDev.Text = rm.GetString("LblWetDevText", ClassGlobal.Culture);
            LblWetMixTime.Text = rm.GetString("LblWetMixTimeText", ClassGlobal.Culture);

            // Switches on the parameter object, not the combo, so after a mode change
            // SystemParams.WaterMode must already hold the new mode. A mode outside the three
            // cases leaves the unit labels unchanged.
            switch (SystemParams.WaterMode)
            {
                case HC06Support.Enums.WaterModeType.Metered:


                    LblLitres1.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    LblLitres2.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    LblLitres3.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                    break;
                case HC06Support.Enums.WaterModeType.Timed:


                    LblLitres1.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    LblLitres2.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    LblLitres3.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                    break;
                case HC06Support.Enums.WaterModeType.Weighed:


                    LblLitres1.Text = rm.GetString("LblKilosText", ClassGlobal.Culture);
                    LblLitres2.Text = rm.GetString("LblKilosText", ClassGlobal.Culture);
                    LblLitres3.Text = rm.GetString("LblKilosText", ClassGlobal.Culture);
                    break;
            }
        }
        #endregion

        #region Form Load

        /// <summary>
        /// Order matters here: stored parameters load first, and WaterMode gets the matching index
        /// before the combo selection is set. The SelectedIndexChanged raised by that assignment
        /// therefore sees no change and converts nothing. Only then are the text boxes filled and
        /// the unit labels chosen.
        /// </summary>
        private void FrmSystemMenu1_Load(object sender, EventArgs e)
        {
            // Backing fields are assigned rather than the properties, so no Refresh happens before
            // the form is first shown.
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;
            
            SystemParams.LoadSystemParams();
            // Priming WaterMode with the index about to be selected stops the initial selection
            // from being treated as an operator change. An unknown mode leaves WaterMode at its
            // default 0, which matches the metered fallback below.
            switch (SystemParams.WaterMode)
            {
                case HC06Support.Enums.WaterModeType.Metered:
                    WaterMode = 0;
                    break;
                case HC06Support.Enums.WaterModeType.Timed:
                    WaterMode = 1;
                    break;
                case HC06Support.Enums.WaterModeType.Weighed:
                    WaterMode = 2;
                    break;
                default:
                    break;
            }
            // The designer's fixed items are replaced with localized ones in the same order,
            // metered, timed, weighed. Every switch on SelectedIndex in this page depends on that
            // order.
            CBWaterMode.Items.Clear();
            CBWaterMode.Items.Add(rm.GetString("CBWaterModeAText", ClassGlobal.Culture));
            CBWaterMode.Items.Add(rm.GetString("CBWaterModeBText", ClassGlobal.Culture));
            CBWaterMode.Items.Add(rm.GetString("CBWaterModeCText", ClassGlobal.Culture));

            #region Sets CBWaterMode Selected index
            switch (SystemParams.WaterMode)
            {
                case HC06Support.Enums.WaterModeType.Metered:
                    CBWaterMode.SelectedIndex = 0;
                    break;
                case HC06Support.Enums.WaterModeType.Timed:
                    CBWaterMode.SelectedIndex = 1;
                    break;
                case HC06Support.Enums.WaterModeType.Weighed:
                    CBWaterMode.SelectedIndex = 2;
                    break;
                default:
                    // Any other stored mode shows as metered, the same fallback
                    // CommitToSystemParams writes back.
                    CBWaterMode.SelectedIndex = 0;
                    break;
            }
            #endregion

            // Must follow the index assignment, because the unit labels it sets depend on
            // SelectedIndex.
            LoadParameters();

            // Cleared after the fields are filled, so only later operator edits set it. That flag
            // drives the unsaved-changes prompt in BtnMenu_Click and BtnNext_Click and gates
            // BtnSaveSystemParams_Click.
            SystemParams.DetailsChanged = false;
            SetupWaterOptions();
            // With fine valve only, the coarse valve inflight entry and its unit label are
            // disabled. CHBFineValveOnly_Click applies the same rule whenever the box is toggled.
            if (!SystemParams.FineValveOnly)
            {
                LblCoarseValveInflight.Enabled = true;
                TBCoarseValveInflight.Enabled = true;
                
                LblLitres3.Enabled = true;
                
            }
            else
            {
                LblCoarseValveInflight.Enabled = false;
                TBCoarseValveInflight.Enabled = false;
                           
                LblLitres3.Enabled = false;
                
            }
            LoadStrings();
  
        }

        /// <summary>
        /// Sets Water Mode, Meter Timeout and Water Meters PulsesPerLitre main parameters up
        /// </summary>
        private void SetupWaterOptions()
        {
            // Index 0, metered, enables the timeout and pulse fields. Index 1, timed, disables
            // both. Index 2, weighed, keeps the pulse box but relabels it with the resolution
            // string and shows the weight unit. Any other index changes nothing.
            switch (CBWaterMode.SelectedIndex)
            {
                #region Selected Water Mode is Metered
                case 0:
                    LblMeterTimeout.Enabled = true;
                    TBWaterMeterTimeout.Enabled = true;
                    LblSeconds1.Enabled = true;
                    LblWeightUnit.Visible = false;
                    LblMeterPulses.Text = rm.GetString("LblMeterPulsesText", ClassGlobal.Culture);
                    LblMeterPulses.Enabled = true;
                    TBPulsesPerLitre.Enabled = true;
                    break;
                #endregion


                #region Selected Water Mode is Timed
                case 1:
                    LblMeterTimeout.Enabled = false;
                    TBWaterMeterTimeout.Enabled = false;
                    LblSeconds1.Enabled = false;
                    LblWeightUnit.Visible = false;
                    LblMeterPulses.Text = rm.GetString("LblMeterPulsesText", ClassGlobal.Culture);
                    LblMeterPulses.Enabled = false;
                    TBPulsesPerLitre.Enabled = false;
                    break;
                #endregion


                #region Selected Water Mode is Weighed
                case 2:
                    LblMeterTimeout.Enabled = false;
                    TBWaterMeterTimeout.Enabled = false;
                    LblSeconds1.Enabled = false;
                    LblWeightUnit.Visible = true;
                    // The same text box edits MeterPulses in every mode; only its caption changes
                    // for weighed water.
                    LblMeterPulses.Text = rm.GetString("ResolutionText", ClassGlobal.Culture);
                    LblMeterPulses.Enabled = true;
                    TBPulsesPerLitre.Enabled = true;
                    break;
                #endregion
            }
        }

        #endregion

        #region Backcolor Gradient Paint

        private void FrmSystemMenu_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush brush;
            // A new brush is built on every paint from the current shades, blending from
            // firstshade to secondshade at 45 degrees across the whole client area.
            brush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);

            // Draw the rectangle using brush 
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();

        }

        #endregion

        #region Button Clicks

        /// <summary>
        /// Leaves for the main menu. When edits are pending, it first asks whether to save them: No
        /// discards, Yes commits and saves before leaving, and a failed commit keeps the page open.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            // With nothing edited, control falls through to the plain navigation at the end of the
            // method.
            if (SystemParams.DetailsChanged)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                                                                         rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                                                                         FrmCustomMessageBox.ButtonType.YesNo);
                NewMessage.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                NewMessage.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                NewMessage.ShowDialog();
                // No discards the edits. Nothing is committed, and the form is disposed together
                // with its SystemParams.
                if (NewMessage.Result == FrmCustomMessageBox.MBResult.No)
                {
                    FrmMainMenu NewFrmMainMenu = new FrmMainMenu();
                    NewFrmMainMenu.Show();
                    this.Dispose();
                    return;
                }
                else
                {
                    // Conversion failures come back as a returned exception, not a thrown one.
                    // That case shows the message and returns without navigating, so the operator
                    // can correct the entry.
                    Exception NewException = CommitToSystemParams();

                    if (NewException == null)
                    {
                       // SaveParams writes this page's object, and then the global parameter set
                       // used elsewhere is reloaded. Without the reload, the rest of the program
                       // would keep the values it held before the save.
                       SystemParams.SaveParams();
                        ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
                        FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                                  rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture),
                                                                                  FrmCustomMessageBox.ButtonType.OK);
                        NewMessage1.ShowDialog();
                        FrmMainMenu NewFrmMainMenu = new FrmMainMenu();

                        NewFrmMainMenu.Show();
                        this.Dispose();
                        return;
                    }
                    else
                    {
                        FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                                  NewException.Message,
                                                                                  FrmCustomMessageBox.ButtonType.OK);

                        NewMessage1.ShowDialog();
                        return;
                    }


                }
            }
            FrmMainMenu frmMain = new FrmMainMenu();
            frmMain.Show();
            this.Dispose();
        }

        /// <summary>
        /// Same save-or-discard flow as BtnMenu_Click, but the destination is FrmSystemMenu2.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (SystemParams.DetailsChanged)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("SysParamChangesNotSavedTitleText", ClassGlobal.Culture),
                                                                         rm2.GetString("SysParamChangesNotSavedDescText", ClassGlobal.Culture),
                                                                         FrmCustomMessageBox.ButtonType.YesNo);
                NewMessage.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                NewMessage.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                NewMessage.ShowDialog();
                if (NewMessage.Result == FrmCustomMessageBox.MBResult.No)
                {
                    // On the discard path, the stored values are reloaded into SystemParams before
                    // the page is left.
                    SystemParams.LoadSystemParams();
                    FrmSystemMenu2 NewFrmSystemMenu2 = new FrmSystemMenu2();
                    NewFrmSystemMenu2.Show();
                    this.Dispose();
                    return;
                }
                else
                {
                    Exception NewException = CommitToSystemParams();

                    if (NewException == null)
                    {
                        SystemParams.SaveParams();
                        ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
                        FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                                  rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture),
                                                                                  FrmCustomMessageBox.ButtonType.OK);
                        NewMessage1.ShowDialog();
                        FrmSystemMenu2 NewFrmSystemMenu2 = new FrmSystemMenu2();

                        NewFrmSystemMenu2.Show();
                        this.Dispose();
                        return;
                    }

                    #region Error
                    else
                    {
                        FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                                  NewException.Message,
                                                                                  FrmCustomMessageBox.ButtonType.OK);

                        NewMessage1.ShowDialog();
                        return;
                    }
                    #endregion
                }
            }
            FrmSystemMenu2 NewFrmSystemMenu1 = new FrmSystemMenu2();
            NewFrmSystemMenu1.Show();
            this.Dispose();
        }

        #endregion

        #region Save System Params Button Click

        /// <summary>
        /// Acts only when something has been edited since load; on an unchanged page the button
        /// does nothing.
        /// </summary>
        private void BtnSaveSystemParams_Click(object sender, EventArgs e)
        {

            Exception Empty = null;
            if (SystemParams.DetailsChanged)
            {

                try
                {
                    // CommitToSystemParams catches its own conversion errors and returns them, so
                    // a bad entry reaches the else branch below with its message.
                    Empty = CommitToSystemParams();
                }
                catch
                {
                    // An exception escaping the commit is reported through ClassGlobal.CallForm
                    // with the reset text, and the stored values are reloaded into SystemParams.
                    FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SystemParamErrorTitleText", ClassGlobal.Culture),
                                                                              rm2.GetString("SystemParamResetText", ClassGlobal.Culture),
                                                                              FrmCustomMessageBox.ButtonType.OK);
                    ClassGlobal.CallForm(NewMessage1);

                    SystemParams.LoadSystemParams();
                }
                
                if (Empty == null)
                {
                    // Same save-then-reload of the global parameter set as the navigation buttons.
                    SystemParams.SaveParams();
                    ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
                    FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                              rm2.GetString("SaveSysParamsDescText", ClassGlobal.Culture),
                                                                              FrmCustomMessageBox.ButtonType.OK);
                    NewMessage1.ShowDialog();
                }
                else
                {
                    // Shows the returned error, for example a FormatException from Convert.ToInt32
                    // on text that is not a whole number; nothing is saved in that case.
                    FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("SaveSysParamsTitleText", ClassGlobal.Culture),
                                                                              Empty.Message,
                                                                              FrmCustomMessageBox.ButtonType.OK);

                    NewMessage1.ShowDialog();
                }
            }
        }

        #endregion

        #region Backup / Restore Database

        /// <summary>
        /// One bar serves every restore. CreateProgressBar repositions and resets it each time
        /// before it is added to the form's controls.
        /// </summary>
        System.Windows.Forms.ProgressBar Progress = new System.Windows.Forms.ProgressBar();

        /// <summary>
        /// Collects the removable drives, then asks through a three-button box: Yes means backup,
        /// OK means restore, No cancels. Both backup and restore use only the last removable drive
        /// in the order DriveInfo.GetDrives reports them.
        /// </summary>
        private void BtnBackupRestore_Click(object sender, EventArgs e)
        {
            List<string> removableDrives = new List<string>();
            RemovableDrive[] allDrives = RemovableDrive.GetDrives();

            foreach (RemovableDrive driveInfo in allDrives)
            {
                // Only drives of type Removable are collected; a drive reporting any other type is
                // never offered.
                if (driveInfo.DriveType == DriveType.Removable)
                {
                    removableDrives.Add(driveInfo.Name);
                }
            }


            FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("LblBackupRestoreTitleText", ClassGlobal.Culture),
                                                                     rm2.GetString("LblBackupRestoreDescText", ClassGlobal.Culture),
                                                                     FrmCustomMessageBox.ButtonType.ThreeOption);
            NewMessage.BtnYes.Text = rm2.GetString("BtnBackupText", ClassGlobal.Culture);
            NewMessage.BtnOK.Text = rm2.GetString("BtnRestoreText", ClassGlobal.Culture);
            NewMessage.BtnNo.Text = rm2.GetString("BtnCancelText", ClassGlobal.Culture);
            NewMessage.ShowDialog();

            if (NewMessage.Result == FrmCustomMessageBox.MBResult.Yes)
            {
                try
                {
                    // With no removable drive, nothing is copied and the no-drive message is
                    // shown.
                    if (removableDrives.Count > 0)
                    {

                        try
                        {
                            // Both archive folders are created first. CreateDirectory does nothing
                            // when a folder already exists, and any failure here falls into the
                            // catch below with the no-drive message.
                            System.IO.Directory.CreateDirectory(HC06Support.DataFolder.Root + @"HC06Archives");
                            System.IO.Directory.CreateDirectory(removableDrives[removableDrives.Count - 1] + "HC06Archives");

                            // Every database file beside ClassGlobal.FileName matching the pattern
                            // is copied to the root of the removable drive, overwriting older
                            // copies. DriveInfo.Name already ends in a separator, so plain
                            // concatenation builds the path.
                            string[] mixlogFiles = Directory.GetFiles(Path.GetDirectoryName(ClassGlobal.FileName), "HC06Database*.sdf");
                            foreach (string file in mixlogFiles)
                            {
                                if (file.Contains("HC06Database"))
                                {                                    
                                    System.IO.File.Copy(file, removableDrives[removableDrives.Count - 1] + Path.GetFileName(file), true);
                                }

                            }

                            // Archived databases in the D drive archive folder are copied into the
                            // HC06Archives folder on the removable drive, again overwriting files
                            // of the same name.
                            string[] mixlogFilesDArchive = Directory.GetFiles(HC06Support.DataFolder.Root + @"HC06Archives", "HC06Database*.sdf");
                            foreach (string file in mixlogFilesDArchive)
                            {
                                if (file.Contains("HC06Database"))
                                {                                    
                                    System.IO.File.Copy(file, removableDrives[removableDrives.Count - 1] + "HC06Archives\\" + Path.GetFileName(file), true);
                                }

                            }
                            FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("LblBackupSuccessTitleText", ClassGlobal.Culture),
                                                                                      rm2.GetString("LblBackupSuccessDescText", ClassGlobal.Culture),
                                                                                      FrmCustomMessageBox.ButtonType.OK);

                            NewMessage1.ShowDialog();
                        }
                        catch(Exception ex)
                        {
                            // Copy errors are logged with their stack trace and reported with the
                            // same text as a missing drive.
                            ClassShutdown.WriteStackTraceErrorToTextFile(ex);
                            FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("LblNoDriveTitleText", ClassGlobal.Culture),
                                                                                      rm2.GetString("LblNoDriveDescText", ClassGlobal.Culture),
                                                                                      FrmCustomMessageBox.ButtonType.OK);

                            NewMessage1.ShowDialog();
                        }
                    }
                    else
                    {
                        FrmCustomMessageBox NewMessage1 = new FrmCustomMessageBox(rm2.GetString("LblNoDriveTitleText", ClassGlobal.Culture),
                                                                                  rm2.GetString("LblNoDriveDescText", ClassGlobal.Culture),
                                                                                  FrmCustomMessageBox.ButtonType.OK);

                        NewMessage1.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    // The outer catch appends the exception message after a carriage return.
                    FrmCustomMessageBox NewMessage2 = new FrmCustomMessageBox(rm2.GetString("LblNoDriveTitleText", ClassGlobal.Culture),
                                                                              rm2.GetString("LblNoDriveDescText", ClassGlobal.Culture) + "\r" + ex.Message,
                                                                              FrmCustomMessageBox.ButtonType.OK);

                    NewMessage2.ShowDialog();
                }

            }
            else if (NewMessage.Result == FrmCustomMessageBox.MBResult.OK)
            {

                // A second yes/no confirmation guards the restore; any answer other than Yes does
                // nothing.
                FrmCustomMessageBox NewMessage2 = new FrmCustomMessageBox(rm2.GetString("LblRestoreConfirmTitleText", ClassGlobal.Culture),
                                                                          rm2.GetString("LblRestoreConfirmDescText", ClassGlobal.Culture),
                                                                          FrmCustomMessageBox.ButtonType.YesNo);
                NewMessage2.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                NewMessage2.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                NewMessage2.ShowDialog();

                try
                {
                    if (NewMessage2.Result == FrmCustomMessageBox.MBResult.Yes)
                    {
                       
                            // Restore proceeds only when water control is stopped and no mix phase
                            // is active; otherwise the mix-running message is shown.
                            if ((ClassWaterControl.Running == false) && (ClassWaterControl.MixPhase == ClassWaterControl.MixStatus.Standby))
                            {
                                // Looks only for the plain database file on the root of the last
                                // removable drive, a name the backup pattern also copies. With no
                                // removable drive the list index throws, and the outer catch
                                // reports it as a restore error.
                                if (File.Exists(removableDrives[removableDrives.Count - 1] + @"\HC06Database.sdf"))
                                {                                   
                                    // The mix-log question is asked first but its answer is read
                                    // only after the copy. The database is therefore replaced and
                                    // the global dataset reloaded whichever button is pressed.
                                    FrmCustomMessageBox NewMessage3 = new FrmCustomMessageBox(rm2.GetString("LblBackupRestoreTitleText", ClassGlobal.Culture),
                                                                                              rm2.GetString("RestoreWithMixLogsText", ClassGlobal.Culture),
                                                                                              FrmCustomMessageBox.ButtonType.YesNo);
                                    NewMessage3.BtnNo.Text = rm2.GetString("BtnNoText", ClassGlobal.Culture);
                                    NewMessage3.BtnYes.Text = rm2.GetString("BtnYesText", ClassGlobal.Culture);
                                    NewMessage3.ShowDialog();

                                    // The copy overwrites the working database on the D drive, and
                                    // FillDatasets then reloads ClassGlobal.HC06DataSet from that
                                    // file by reference.
                                    System.IO.File.Copy(removableDrives[removableDrives.Count - 1] + @"\HC06Database.sdf", HC06Support.DataFolder.Root + @"HC06Database.sdf", true);

                                    HC06Support.DatabaseActions.FillDatasets(ref ClassGlobal.HC06DataSet, true, HC06Support.DataFolder.Root + @"HC06Database.sdf", "DATABASE_PASSWORD");

                                    // No keeps the restored settings but removes mix logs and
                                    // traces, except calibration mixes, on the background worker.
                                    // Navigation and save are disabled and the backup button
                                    // hidden while it runs, and the progress bar takes the hidden
                                    // button's place.
                                    if (NewMessage3.Result == FrmCustomMessageBox.MBResult.No)
                                    {
                                        this.Controls.Add(CreateProgressBar());
                                        BtnNext.Enabled = false;
                                        BtnMenu.Enabled = false;
                                        BtnBackupRestore.Visible = false;
                                        BtnSaveSystemParams.Enabled = false;
                                        RestoreTimer.Start();
                                        BWRestoreDatabase.RunWorkerAsync();
                                    }
                                    else
                                    {
                                        // Yes keeps the restored file as copied and calls
                                        // ClassShutdown.DoExitWin straight away, the same call the
                                        // worker's completion handler makes.
                                        ClassShutdown.DoExitWin(true, false);
                                    }
                                }
                                else
                                {
                                    FrmCustomMessageBox NewMessage3 = new FrmCustomMessageBox(rm2.GetString("LblRestoreErrorTitleText", ClassGlobal.Culture),
                                                                                              rm2.GetString("LblNoFileDescText", ClassGlobal.Culture),
                                                                                              FrmCustomMessageBox.ButtonType.OK);
                                    NewMessage3.ShowDialog();
                                }
                            }
                            else
                            {
                                FrmCustomMessageBox NewMessage4 = new FrmCustomMessageBox(rm2.GetString("LblRestoreErrorTitleText", ClassGlobal.Culture),
                                                                                          rm2.GetString("LblMixRunningDescText", ClassGlobal.Culture),
                                                                                          FrmCustomMessageBox.ButtonType.OK);
                                NewMessage4.ShowDialog();
                            }
                      }
                }
                catch (Exception ex)
                {
                    FrmCustomMessageBox NewMessage3 = new FrmCustomMessageBox(rm2.GetString("LblRestoreErrorTitleText", ClassGlobal.Culture),
                                                                              rm2.GetString("LblRestoreErrorDescText", ClassGlobal.Culture) + "\r" + ex.Message,
                                                                              FrmCustomMessageBox.ButtonType.OK);
                    NewMessage3.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Places the bar over the lower half of BtnBackupRestore, with the same left edge and
        /// width. With the designer's button at top 512 and height 83, the bar's top is 512 + 83 /
        /// 2 = 512 + 41 = 553 by integer division. The range is 0 to 100, starting at 0.
        /// </summary>
        private ProgressBar CreateProgressBar()
        {
            Progress.Left = BtnBackupRestore.Left;
            Progress.Top = BtnBackupRestore.Top + (BtnBackupRestore.Height / 2);
            Progress.Width = BtnBackupRestore.Width;
            Progress.Maximum = 100;
            Progress.Minimum = 0;
            Progress.Value = 0;
            Progress.BringToFront();
            return Progress;
        }

        /// <summary>
        /// Fires every 1000 ms, the designer's interval. The bar shows activity, not progress: a
        /// value above 99 resets to 0 and the increment follows, so it cycles 1, 2 … 100, then 1
        /// again until the worker completes.
        /// </summary>
        private void RestoreTimer_Tick(object sender, EventArgs e)
        {
            if (Progress.Value > 99)
            {
                Progress.Value = 0;
            }
            Progress.Value++;
            Progress.Update();
            // Application.DoEvents processes pending window messages, so the form keeps repainting
            // while the timer drives the bar.
            Application.DoEvents();

        }

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls. It works only on the
        /// restored database file and the shared global dataset.
        /// </summary>
        private void BWRestoreDatabase_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            HC06Support.DatabaseActions.DeleteAllMixLogsAndTracesExceptCalibrationMixes(ClassGlobal.HC06DataSet, HC06Support.DataFolder.Root + @"HC06Database.sdf");
        }

        /// <summary>
        /// Raised back on the UI thread once the worker ends. The timer is stopped and the bar
        /// removed before ClassShutdown.DoExitWin is called.
        /// </summary>
        private void BWRestoreDatabase_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            RestoreTimer.Stop();
            this.Controls.Remove(Progress);
            ClassShutdown.DoExitWin(true, false);
        }



        #endregion

        #region LoadSystemParamRoutines

        /// <summary>
        /// Each value is formatted for display. "0.##" keeps up to two decimals and drops trailing
        /// zeros, so 12.5 shows as "12.5" and 3.14159 as "3.14". Valve times keep up to four
        /// decimals. "0" rounds to a whole number, so an initial mix time of 12.6 shows as "13".
        /// Inflight values go through Math.Round to two places and then default string conversion.
        /// </summary>
        private void LoadParameters()
        {
            TBWaterMeterTimeout.Text = SystemParams.MeterTimeOut.ToString("0.##");
            TBPulsesPerLitre.Text = SystemParams.MeterPulses.ToString("0.##");
            TBFineDelivery.Text = SystemParams.FineDelivery.ToString("0.##");
            TBFineValveInflight.Text = Convert.ToString(Math.Round(SystemParams.FineInflightWater, 2));
            TBCoarseValveInflight.Text = Convert.ToString(Math.Round(SystemParams.CoarseInFlightWater, 2));
            TBFineValveOnTime.Text = SystemParams.FineValveOnTime.ToString("0.####");
            TBFineValveOffTime.Text = SystemParams.FineValveOffTime.ToString("0.####");
            CHBFineValveOnly.Checked = SystemParams.FineValveOnly;
            TBAveragingTime.Text = SystemParams.AveragingTime.ToString("0");
            TBProportionalGain.Text = SystemParams.SystemProportionalGain.ToString("0.##");
            TBIntegralGain.Text = SystemParams.SystemIntegralGain.ToString("0.##");
            TBDerivativeGain.Text = SystemParams.SystemDerivativeGain.ToString("0.##");
            TBInitialMixTime.Text = SystemParams.SystemATInitialMixTime.ToString("0");
            TBInitialMixDeviation.Text = SystemParams.SystemATInitialDev.ToString("0.##");
            TBPrewetMixTime.Text = SystemParams.SystemATPrewetMixTime.ToString("0");
            TBPrewetMixDeviation.Text = SystemParams.SystemATPrewetDev.ToString("0.##");
            TBDryMixTime.Text = SystemParams.SystemATDryMixTime.ToString("0");
            TBDryMixDeviation.Text = SystemParams.SystemATDryDev.ToString("0.##");
            TBWetMixTime.Text = SystemParams.SystemATWetMixTime.ToString("0");
            TBWetMixDeviation.Text = SystemParams.SystemATWetDev.ToString("0.##");

            #region Sets Water Mode UOM
            // Units here follow the combo index: 1 gives seconds, 0 litres, anything else kilos.
            // This agrees with LoadStrings for the three valid modes.
            if (CBWaterMode.SelectedIndex == 1)
            {
                LblLitres1.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                LblLitres2.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
                LblLitres3.Text = rm.GetString("LblSecondsText", ClassGlobal.Culture);
            }
            else if (CBWaterMode.SelectedIndex == 0)
            {
                LblLitres1.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                LblLitres2.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
                LblLitres3.Text = rm.GetString("LblLitresText", ClassGlobal.Culture);
            }
            else
            {
                LblLitres1.Text = rm.GetString("LblKilosText", ClassGlobal.Culture);
                LblLitres2.Text = rm.GetString("LblKilosText", ClassGlobal.Culture);
                LblLitres3.Text = rm.GetString("LblKilosText", ClassGlobal.Culture);
            }
            #endregion
            TBCycleLoops.Text = SystemParams.CycleLoops.ToString("0");

        }

        /// <summary>
        /// Commits all the new values in the textboxes to the system parameters.
        /// </summary>
        /// <returns>Returns null, or returns an 'Exception' object if something goes wrong while converting the entries.</returns>
        private Exception CommitToSystemParams()
        {
            #region Commit textbox entries to DataSet
            // All assignments share one try block. The first entry that fails to convert stops the
            // copy, leaving earlier fields with their new values in SystemParams and later ones
            // with their old values.
            try
            {

                // The combo index maps back to the mode enum; -1 or any unknown index is stored as
                // metered.
                switch (CBWaterMode.SelectedIndex)
                {
                    case 0:
                        SystemParams.WaterMode = HC06Support.Enums.WaterModeType.Metered;
                        break;
                    case 1:
                        SystemParams.WaterMode = HC06Support.Enums.WaterModeType.Timed;
                        break;
                    case 2:
                        SystemParams.WaterMode = HC06Support.Enums.WaterModeType.Weighed;
                        break;
                    default:
                        SystemParams.WaterMode = HC06Support.Enums.WaterModeType.Metered;
                        break;
                }

                // Convert.ToInt32 parses the text as a whole number in the current culture, so
                // "25" converts and "2.5" throws FormatException. AveragingTime and CycleLoops
                // below follow the same rule.
                SystemParams.MeterTimeOut = Convert.ToInt32(TBWaterMeterTimeout.Text);
                SystemParams.MeterPulses = Convert.ToSingle(TBPulsesPerLitre.Text);
                // Decimal fields are parsed and rounded to two places before storing, so "1.236"
                // becomes 1.24.
                SystemParams.FineDelivery = Convert.ToSingle(Math.Round(Convert.ToDouble(TBFineDelivery.Text), 2));
                SystemParams.FineInflightWater = Convert.ToSingle(Math.Round(Convert.ToSingle(TBFineValveInflight.Text), 2));
                SystemParams.CoarseInFlightWater = Convert.ToSingle(Math.Round(Convert.ToSingle(TBCoarseValveInflight.Text), 2));
                SystemParams.FineValveOnTime = Convert.ToSingle(Math.Round(Convert.ToSingle(TBFineValveOnTime.Text), 2));
                SystemParams.FineValveOffTime = Convert.ToSingle(Math.Round(Convert.ToSingle(TBFineValveOffTime.Text), 2));
                SystemParams.FineValveOnly = CHBFineValveOnly.Checked;
                SystemParams.AveragingTime = Convert.ToInt32(TBAveragingTime.Text);
                SystemParams.SystemProportionalGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBProportionalGain.Text), 2));
                SystemParams.SystemIntegralGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBIntegralGain.Text), 2));
                SystemParams.SystemDerivativeGain = Convert.ToSingle(Math.Round(Convert.ToSingle(TBDerivativeGain.Text), 2));
                // Mix times round to one decimal place, while the deviations round to two.
                SystemParams.SystemATInitialMixTime = Convert.ToSingle(Math.Round(Convert.ToSingle(TBInitialMixTime.Text), 1));
                SystemParams.SystemATInitialDev = Convert.ToSingle(Math.Round(Convert.ToSingle(TBInitialMixDeviation.Text), 2));
                SystemParams.SystemATPrewetMixTime = Convert.ToSingle(Math.Round(Convert.ToSingle(TBPrewetMixTime.Text), 1));
                SystemParams.SystemATPrewetDev = Convert.ToSingle(Math.Round(Convert.ToSingle(TBPrewetMixDeviation.Text), 2));
                SystemParams.SystemATDryMixTime = Convert.ToSingle(Math.Round(Convert.ToSingle(TBDryMixTime.Text), 1));
                SystemParams.SystemATDryDev = Convert.ToSingle(Math.Round(Convert.ToSingle(TBDryMixDeviation.Text), 2));
                SystemParams.SystemATWetMixTime = Convert.ToSingle(Math.Round(Convert.ToSingle(TBWetMixTime.Text), 1));
                SystemParams.SystemATWetDev = Convert.ToSingle(Math.Round(Convert.ToSingle(TBWetMixDeviation.Text), 2));
                SystemParams.CycleLoops = Convert.ToInt32(TBCycleLoops.Text);
                // Null tells the callers that every field converted.
                return null;
            }
            #endregion
            catch (Exception ex)
            {
                return ex;
            }
        }
        #endregion

        #region LoadKeyPad
        /// <summary>
        /// Loads the numeric keypad.
        /// </summary>
        /// <param name="ThisTextBox">Source calling TextBox control that will have its value changed after the user clicks OK</param>
        /// <param name="ThisForm">Form that the user will return to after clicking OK</param>
        /// <param name="DisableDecimal">Boolean - Set to true to disable the decimal point key</param>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            // The page counts as changed as soon as the keypad opens, even if the operator leaves
            // the value as it was. DisablePlusMinus is passed straight to the keypad; every caller
            // passes true except the integral gain box.
            SystemParams.DetailsChanged = true;
            #region Loads the Keypad and shows it (user clicks OK)
            // ShowDialog blocks until the keypad closes, so the calling handler's formatting and
            // range checks see the edited text.
            TouchScreenControls.FrmNumericKeyPad NKeyPad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            NKeyPad.ShowDialog();
            #endregion

            BtnSaveSystemParams.Focus(); // Removes focus from the source textbox
        }
        #endregion

        #region TextBox Clicks     

        /// <summary>
        /// Values below 0.1 are replaced with "0.1", so an entry of 0.05 ends as "0.1". Larger
        /// values go through FormatTextNumber with 4 places.
        /// </summary>
        private void TBPulsesPerLitre_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBPulsesPerLitre, this, false, true);
            if (Convert.ToDouble(TBPulsesPerLitre.Text) < 0.1)
            {
                TBPulsesPerLitre.Text = "0.1";// Reverts to previous value if input is out of range
            }
            else
            {
              TBPulsesPerLitre.Text = ClassGlobal.FormatTextNumber(TBPulsesPerLitre.Text, 4);// Ensures there is only one '.' decimal point
            }
            // Writes the edit into SystemParams at once, but the returned exception is discarded
            // here; saving or navigating commits and checks again.
            CommitToSystemParams();
        }

        /// <summary>
        /// Meter timeout is entered in whole seconds, with the keypad's decimal key disabled.
        /// </summary>
        private void TBWaterMeterTimeout_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBWaterMeterTimeout, this, true, true);

            TBWaterMeterTimeout.Text = ClassGlobal.FormatTextNumber(TBWaterMeterTimeout.Text, 0);// Ensures there is only one '.' decimal point
            
            try
            {
                // A value outside 0 to 100 makes CheckIntegerTextEntry throw, and its message is
                // appended to the localized field label.
                ClassDataValidation.CheckIntegerTextEntry(TBWaterMeterTimeout.Text, 0, 100);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture),
                                                                         rm.GetString("LblMeterTimeoutText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                // The revert uses the globally saved timeout, not the value loaded into this
                // page's SystemParams.
                TBWaterMeterTimeout.Text = ClassGlobal.CurrentSystemParameters.MeterTimeOut.ToString();// Reverts to previous value if input is out of range
            }
        }

        /// <summary>
        /// Formatted with 2 places and committed immediately, like the two inflight boxes below.
        /// </summary>
        private void TBFineDelivery_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBFineDelivery, this, false, true);
            TBFineDelivery.Text = ClassGlobal.FormatTextNumber(TBFineDelivery.Text, 2);// Ensures there is only one '.' decimal point
            CommitToSystemParams();
        }

        private void TBFineValveInflight_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBFineValveInflight, this, false, true);
            TBFineValveInflight.Text = ClassGlobal.FormatTextNumber(TBFineValveInflight.Text, 2);// Ensures there is only one '.' decimal point
           CommitToSystemParams();
        }

        private void TBCoarseValveInflight_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBCoarseValveInflight, this, false, true);
            TBCoarseValveInflight.Text = ClassGlobal.FormatTextNumber(TBCoarseValveInflight.Text, 2);// Ensures there is only one '.' decimal point
            CommitToSystemParams();
        }

        /// <summary>
        /// Valve on and off times are not committed here; they reach SystemParams on the next
        /// commit.
        /// </summary>
        private void TBFineValveOnTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBFineValveOnTime, this, false, true);
            TBFineValveOnTime.Text = ClassGlobal.FormatTextNumber(TBFineValveOnTime.Text, 1);// Ensures there is only one '.' decimal point
        }

        private void TBFineValveOffTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBFineValveOffTime, this, false, true);
            TBFineValveOffTime.Text = ClassGlobal.FormatTextNumber(TBFineValveOffTime.Text, 1);// Ensures there is only one '.' decimal point
        }

        /// <summary>
        /// Same whole-number 0 to 100 check as the meter timeout; a rejected entry reverts to the
        /// globally saved averaging time.
        /// </summary>
        private void TBAveragingTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBAveragingTime, this, true, true);
            TBAveragingTime.Text = ClassGlobal.FormatTextNumber(TBAveragingTime.Text, 0);// Ensures there is only one '.' decimal point
            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBAveragingTime.Text, 0, 100);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture),
                                                                         rm.GetString("LblAveragingTimeText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                TBAveragingTime.Text = ClassGlobal.CurrentSystemParameters.AveragingTime.ToString();// Reverts to previous value if input is out of range
            }
        }

        private void TBProportionalGain_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBProportionalGain, this, false, true);
            TBProportionalGain.Text = ClassGlobal.FormatTextNumber(TBProportionalGain.Text, 2);// Ensures there is only one '.' decimal point
        }

        /// <summary>
        /// Integral gain is the only box that passes false for DisablePlusMinus.
        /// </summary>
        private void TBIntegralGain_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBIntegralGain, this, false, false);
            TBIntegralGain.Text = ClassGlobal.FormatTextNumber(TBIntegralGain.Text, 2);// Ensures there is only one '.' decimal point
        }

        private void TBDerivativeGain_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDerivativeGain, this, false, true);
            TBDerivativeGain.Text = ClassGlobal.FormatTextNumber(TBDerivativeGain.Text, 2);// Ensures there is only one '.' decimal point
        }

        /// <summary>
        /// The AutoTrack deviation and time boxes are formatted here and reach SystemParams only on
        /// the next commit.
        /// </summary>
        private void TBInitialMixDeviation_Click(object sender, EventArgs e)
        {
            SystemParams.DetailsChanged = true;
            LoadKeyPad(TBInitialMixDeviation, this, false, true);
            TBInitialMixDeviation.Text = ClassGlobal.FormatTextNumber(TBInitialMixDeviation.Text, 2);// Ensures there is only one '.' decimal point
        }

        /// <summary>
        /// Initial and pre-wet mix times have no range check, unlike the dry and wet mix times
        /// below.
        /// </summary>
        private void TBInitialMixTime_Click(object sender, EventArgs e)
        {
            SystemParams.DetailsChanged = true;
            LoadKeyPad(TBInitialMixTime, this, true, true);
            TBInitialMixTime.Text = ClassGlobal.FormatTextNumber(TBInitialMixTime.Text, 0);// Ensures there is only one '.' decimal point
        }

        private void TBPrewetMixDeviation_Click(object sender, EventArgs e)
        {
            SystemParams.DetailsChanged = true;
            LoadKeyPad(TBPrewetMixDeviation, this, false, true);
            TBPrewetMixDeviation.Text = ClassGlobal.FormatTextNumber(TBPrewetMixDeviation.Text, 2);// Ensures there is only one '.' decimal point
        }

        private void TBPrewetMixTime_Click(object sender, EventArgs e)
        {
            SystemParams.DetailsChanged = true;
            LoadKeyPad(TBPrewetMixTime, this, true, true);
            TBPrewetMixTime.Text = ClassGlobal.FormatTextNumber(TBPrewetMixTime.Text, 0);// Ensures there is only one '.' decimal point
        }

        private void TBDryMixDeviation_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDryMixDeviation, this, false, true);
            TBDryMixDeviation.Text = ClassGlobal.FormatTextNumber(TBDryMixDeviation.Text, 2);// Ensures there is only one '.' decimal point
        }

        /// <summary>
        /// Dry mix time must be a whole number from 0 to 100; otherwise it reverts to the globally
        /// saved dry mix time.
        /// </summary>
        private void TBDryMixTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBDryMixTime, this, true, true);
            TBDryMixTime.Text = ClassGlobal.FormatTextNumber(TBDryMixTime.Text, 0);// Ensures there is only one '.' decimal point
            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBDryMixTime.Text, 0, 100);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture),
                                                                         rm.GetString("LblDryMixTimeText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                TBDryMixTime.Text = ClassGlobal.CurrentSystemParameters.SystemATDryMixTime.ToString();// Reverts to previous value if input is out of range
            }
        }

        private void TBWetMixDeviation_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBWetMixDeviation, this, false, true);
            TBWetMixDeviation.Text = ClassGlobal.FormatTextNumber(TBWetMixDeviation.Text, 2);// Ensures there is only one '.' decimal point
        }

        private void TBWetMixTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBWetMixTime, this, true, true);
            TBWetMixTime.Text = ClassGlobal.FormatTextNumber(TBWetMixTime.Text, 0);// Ensures there is only one '.' decimal point
            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBWetMixTime.Text, 0, 100);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture),
                                                                         rm.GetString("LblWetMixTimeText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                TBWetMixTime.Text = ClassGlobal.CurrentSystemParameters.SystemATWetMixTime.ToString();// Reverts to previous value if input is out of range
            }
        }

        /// <summary>
        /// Cycle loops must be a whole number; the decimal key is disabled.
        /// </summary>
        private void TBCycleLoops_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBCycleLoops, this, true, true);
            TBCycleLoops.Text = ClassGlobal.FormatTextNumber(TBCycleLoops.Text, 0);// Ensures there is only one '.' decimal point
            // Values below 1 become "1" before the 0 to 100 check, so the accepted range is 1 to
            // 100 in effect. An entry of 0 ends as 1, while 150 triggers the message and reverts
            // to the saved loop count.
            if (Convert.ToDouble(TBCycleLoops.Text) < 1)
            {
                TBCycleLoops.Text = "1";// Reverts to previous value if input is out of range
            }
            try
            {
                ClassDataValidation.CheckIntegerTextEntry(TBCycleLoops.Text, 0, 100);
            }
            catch (Exception ex)
            {
                FrmCustomMessageBox NewMessage = new FrmCustomMessageBox(rm2.GetString("OutOfRangeTitleText", ClassGlobal.Culture),
                                                                         rm.GetString("LblCycleLoopsText", ClassGlobal.Culture) + ex.Message, FrmCustomMessageBox.ButtonType.OK);
                NewMessage.ShowDialog();
                TBCycleLoops.Text = ClassGlobal.CurrentSystemParameters.CycleLoops.ToString();// Reverts to previous value if input is out of range
            }
        }

        #endregion

        #region SelectedIndexChanged and CheckBox Clicks
        /// <summary>
        /// Converts parameter values when the operator picks a different mode. The new index is
        /// compared with WaterMode, not with SystemParams.WaterMode. Reselecting the same item, or
        /// the selection made during load, therefore only reruns SetupWaterOptions.
        /// </summary>
        private void CBWaterMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region if mode changed
            try
            {
                if (WaterMode != CBWaterMode.SelectedIndex)
                {

                    int temp = CBWaterMode.SelectedIndex;
                    switch (temp)
                    {
                        #region metered
                        case 0:// Metered
                            // Conversion happens only when LanguageUsed is English; otherwise only
                            // the mode changes and the values stay as entered. Metric is passed as
                            // both source and target unit, so only the water mode differs between
                            // the two sides.
                            switch (SystemParams.WaterMode)
                            {
                                case HC06Support.Enums.WaterModeType.Timed:
                                    if (SystemParams.LanguageUsed == HC06Support.Enums.Language.English_US)
                                        ClassSystemParameters.ConvertSystemParams(SystemParams, HC06Support.Enums.UnitModeType.Metric,
                                                                                               HC06Support.Enums.UnitModeType.Metric,
                                                                                               SystemParams.WaterMode, HC06Support.Enums.WaterModeType.Metered);
                                    break;
                                case HC06Support.Enums.WaterModeType.Weighed:
                                    if (SystemParams.LanguageUsed == HC06Support.Enums.Language.English_US)
                                        ClassSystemParameters.ConvertSystemParams(SystemParams, HC06Support.Enums.UnitModeType.Metric,
                                                                                               HC06Support.Enums.UnitModeType.Metric,
                                                                                               SystemParams.WaterMode, HC06Support.Enums.WaterModeType.Metered);
                                    break;
                                default:
                                    break;
                            }
                            // The mode is stored after the conversion call, which received the old
                            // SystemParams.WaterMode as its source argument.
                            SystemParams.WaterMode = HC06Support.Enums.WaterModeType.Metered;
                            break;
                        #endregion
                        #region timed
                        case 1:// Timed
                           switch (SystemParams.WaterMode)
                            {
                                case HC06Support.Enums.WaterModeType.Metered:
                                    if (SystemParams.LanguageUsed == HC06Support.Enums.Language.English_US)
                                        ClassSystemParameters.ConvertSystemParams(SystemParams, HC06Support.Enums.UnitModeType.Metric,
                                                                                               HC06Support.Enums.UnitModeType.Metric,
                                                                                               SystemParams.WaterMode, HC06Support.Enums.WaterModeType.Timed);
                                    break;
                                case HC06Support.Enums.WaterModeType.Weighed:
                                    if (SystemParams.LanguageUsed == HC06Support.Enums.Language.English_US)
                                        ClassSystemParameters.ConvertSystemParams(SystemParams, HC06Support.Enums.UnitModeType.Metric,
                                                                                               HC06Support.Enums.UnitModeType.Metric,
                                                                                               SystemParams.WaterMode, HC06Support.Enums.WaterModeType.Timed);
                                    break;
                                default:
                                    break;
                            }
                            SystemParams.WaterMode = HC06Support.Enums.WaterModeType.Timed;
                            break;
                        #endregion
                        #region weighed
                        case 2:// Weighed
                            // Timed and metered share one conversion call to weighed.
                            switch (SystemParams.WaterMode)
                            {
                                case HC06Support.Enums.WaterModeType.Timed:
                                case HC06Support.Enums.WaterModeType.Metered:
                                    if (SystemParams.LanguageUsed == HC06Support.Enums.Language.English_US)
                                        ClassSystemParameters.ConvertSystemParams(SystemParams, HC06Support.Enums.UnitModeType.Metric,
                                                                                               HC06Support.Enums.UnitModeType.Metric,
                                                                                               SystemParams.WaterMode, HC06Support.Enums.WaterModeType.Weighed);
                                    break;
                                default:
                                    break;
                            }
                            SystemParams.WaterMode = HC06Support.Enums.WaterModeType.Weighed;
                            break;
                        #endregion
                    }

                    // LoadParameters shows the converted values, and LoadStrings picks units from
                    // the mode just stored. Recording the index in WaterMode makes the next change
                    // compare against it.
                    LoadParameters();
                    LoadStrings();
                    WaterMode = CBWaterMode.SelectedIndex;
                }

            }
            #endregion
            catch  //Error occured, sets everything back as it was before
            {
                // Any failure reloads every parameter from storage and redisplays it, dropping all
                // unsaved edits on the page, not only the mode change.
                SystemParams.LoadSystemParams();
                LoadParameters();
                LoadStrings();
            }
            // Runs on every call, including during load and after a failure, so field enabling
            // always follows the combo's current index.
            SetupWaterOptions(); 
        }

        /// <summary>
        /// Tapping the combo records its current index in WaterMode and marks the page changed,
        /// even if the same item is picked again.
        /// </summary>
        private void CBWaterMode_Click(object sender, EventArgs e)
        {
            WaterMode = CBWaterMode.SelectedIndex;
            SystemParams.DetailsChanged = true;
        }

        /// <summary>
        /// Tapping the caption flips the check box and then runs its click handler, so the label
        /// acts as part of the box.
        /// </summary>
        private void LblUseFineValveOnly_MouseDown(object sender, MouseEventArgs e)
        {
            CHBFineValveOnly.Checked = !CHBFineValveOnly.Checked;
            CHBFineValveOnly_Click(sender, e);
        }

        /// <summary>
        /// Marks the page changed and enables the coarse valve inflight entry and its unit only
        /// when the fine-valve-only box is unchecked.
        /// </summary>
        private void CHBFineValveOnly_Click(object sender, EventArgs e)
        {
            SystemParams.DetailsChanged = true;
            if (!CHBFineValveOnly.Checked)
            {
                LblCoarseValveInflight.Enabled = true;
                TBCoarseValveInflight.Enabled = true;               
                LblLitres3.Enabled = true;
                
            }
            else
            {
                LblCoarseValveInflight.Enabled = false;
                TBCoarseValveInflight.Enabled = false;               
                LblLitres3.Enabled = false;
                
            }
        }

        #endregion
    }
}
