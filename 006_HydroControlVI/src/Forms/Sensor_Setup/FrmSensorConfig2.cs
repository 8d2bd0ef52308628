/*
 * Edits the second page of sensor settings on a touchscreen: filtering time, DSP filter, positive
 * and negative slew, the use of the two digital I/O lines, filter include and the material
 * temperature alarms. On load it replaces every caption with resource text, then UpdateForm fills
 * the controls from the shared MixerSensor values. While a write is still pending, UpdateForm also
 * lays the queued SensorTemporaryVariables over them, and it then shows or hides rows by the
 * sensor's configuration. SaveSensorSettings copies the controls back into
 * SensorTemporaryVariables and sets the flags that queue the write. A timer then waits for the
 * pending flag to clear and reloads the page. Leaving through Next or Menu offers to save if
 * anything was edited, opens the target form and disposes this one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    public partial class FrmSensorConfig2 : Form
    {
        /// <summary>
        /// Set when the operator opens a keypad or picks an entry in one of the lists. Next and Menu read
        /// it to decide whether to ask about saving. It is cleared at the end of Load and by the
        /// Save button.
        /// </summary>
        private bool sensorconfigchanged = false;

        /// <summary>
        /// Page captions come from rm. rm2 holds the shared message box strings used by the save
        /// prompt and the save confirmation.
        /// </summary>
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Sensor_Setup.FrmSensorConfig2.LanguageStrings", Assembly.GetExecutingAssembly());
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        public FrmSensorConfig2()
        {
            InitializeComponent();
            CBDSPFilter.SelectionChangeCommitted += ListSelectionCommitted;
            CBSlewPlus.SelectionChangeCommitted += ListSelectionCommitted;
            CBSlewMinus.SelectionChangeCommitted += ListSelectionCommitted;
            CBInput1Use.SelectionChangeCommitted += ListSelectionCommitted;
            CBInput2Use.SelectionChangeCommitted += ListSelectionCommitted;
        }

        private void ListSelectionCommitted(object sender, EventArgs e)
        {
            sensorconfigchanged = true;
        }

        /// <summary>
        /// Sets the gradient colours, replaces every caption and list entry with the text for
        /// ClassGlobal.Culture, rebuilds the filtering-time list and then loads the values through
        /// UpdateForm. The colours go to the backing fields rather than the FirstShade and
        /// SecondShade properties, so no Refresh is forced during load; the Paint handler reads the
        /// fields.
        /// </summary>
        private void FrmSensorConfig2_Load(object sender, EventArgs e)
        {
            //Color Settings
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            //Change Text - Translate
            BtnSaveSensorSettings.Text = rm.GetString("BtnSaveSensorSettingsText", Classes.ClassGlobal.Culture);
            BtnNext.Text = rm.GetString("BtnNextText", Classes.ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", Classes.ClassGlobal.Culture);

            LblSensorConfigTitle.Text = rm.GetString("LblSensorConfigTitleText", Classes.ClassGlobal.Culture);
            GBSignalProcessing.Text = rm.GetString("GBSignalProcessingText", Classes.ClassGlobal.Culture);
            GBDigitalInputs.Text = rm.GetString("GBDigitalInputsText", Classes.ClassGlobal.Culture);

            LblFilteringTime.Text = rm.GetString("LblFilteringTimeText", Classes.ClassGlobal.Culture);
            LblFilteringTimeUnit.Text = rm.GetString("LblSecondsText", Classes.ClassGlobal.Culture);
            CBFiltieringTime.Items[6] = rm.GetString("CBFilteringTimeText", Classes.ClassGlobal.Culture);
            LblDSPFilter.Text = rm.GetString("LblDSPFilterText", Classes.ClassGlobal.Culture);
            LblSlewPlus.Text = rm.GetString("LblSlewPlusText", Classes.ClassGlobal.Culture);
            LblSlewMinus.Text = rm.GetString("LblSlewMinusText", Classes.ClassGlobal.Culture);

            // The list is rebuilt so that its length depends on the configuration. Positions 0 to
            // 5 are always present. The "Any" entry at position 6 is added only when the sensor is
            // not Mixer, MixerLevel or MixerLevelDSP2. UpdateForm, SaveSensorSettings and the
            // selection handler all treat position 6 as the switch to a free value typed into
            // TBFilteringTime.
            CBFiltieringTime.Items.Clear();
            CBFiltieringTime.Items.Add("0");
            CBFiltieringTime.Items.Add("1");
            CBFiltieringTime.Items.Add("2.5");
            CBFiltieringTime.Items.Add("5");
            CBFiltieringTime.Items.Add("7.5");
            CBFiltieringTime.Items.Add("10");
            if (Classes.ClassGlobal.MixerSensor.CustomConfigs != SensorClass.Sensor.SensorConfig.Mixer && Classes.ClassGlobal.MixerSensor.CustomConfigs != SensorClass.Sensor.SensorConfig.MixerLevel && Classes.ClassGlobal.MixerSensor.CustomConfigs != SensorClass.Sensor.SensorConfig.MixerLevelDSP2)
            {
                string tempstring = rm.GetString("CBFilterTimeAnyText", Classes.ClassGlobal.Culture);
                CBFiltieringTime.Items.Add(tempstring);
            }

            CBDSPFilter.Items[0] = rm.GetString("CBFilterAText", Classes.ClassGlobal.Culture);
            CBDSPFilter.Items[1] = rm.GetString("CBFilterBText", Classes.ClassGlobal.Culture);
            CBDSPFilter.Items[2] = rm.GetString("CBFilterCText", Classes.ClassGlobal.Culture);
            CBDSPFilter.Items[3] = rm.GetString("CBFilterDText", Classes.ClassGlobal.Culture);
            CBDSPFilter.Items[4] = rm.GetString("CBFilterEText", Classes.ClassGlobal.Culture);
            CBDSPFilter.Items[5] = rm.GetString("CBFilterFText", Classes.ClassGlobal.Culture);

            // The slew lists have four entries and reuse the DSP filter strings A, C, D and E,
            // skipping B, so each of their four positions gets its own caption from the same set.
            CBSlewPlus.Items[0] = rm.GetString("CBFilterAText", Classes.ClassGlobal.Culture);
            CBSlewPlus.Items[1] = rm.GetString("CBFilterCText", Classes.ClassGlobal.Culture);
            CBSlewPlus.Items[2] = rm.GetString("CBFilterDText", Classes.ClassGlobal.Culture);
            CBSlewPlus.Items[3] = rm.GetString("CBFilterEText", Classes.ClassGlobal.Culture);
            CBSlewMinus.Items[0] = rm.GetString("CBFilterAText", Classes.ClassGlobal.Culture);
            CBSlewMinus.Items[1] = rm.GetString("CBFilterCText", Classes.ClassGlobal.Culture);
            CBSlewMinus.Items[2] = rm.GetString("CBFilterDText", Classes.ClassGlobal.Culture);
            CBSlewMinus.Items[3] = rm.GetString("CBFilterEText", Classes.ClassGlobal.Culture);

            LblFilterInclude.Text = rm.GetString("LblFilterIncludeText", Classes.ClassGlobal.Culture);

            LblInput1Use.Text = rm.GetString("LblInput1UseText", Classes.ClassGlobal.Culture);
            LblInput2Use.Text = rm.GetString("LblInput2UseText", Classes.ClassGlobal.Culture);
            // The I/O 1 list uses strings A, B and C. The I/O 2 list shares A and C for its first
            // two positions and then uses D, so the matching entries read the same in both lists.
            CBInput1Use.Items[0] = rm.GetString("CBInputUseAText", Classes.ClassGlobal.Culture);
            CBInput1Use.Items[1] = rm.GetString("CBInputUseBText", Classes.ClassGlobal.Culture);
            CBInput1Use.Items[2] = rm.GetString("CBInputUseCText", Classes.ClassGlobal.Culture);
            CBInput2Use.Items[0] = rm.GetString("CBInputUseAText", Classes.ClassGlobal.Culture);
            CBInput2Use.Items[1] = rm.GetString("CBInputUseCText", Classes.ClassGlobal.Culture);
            CBInput2Use.Items[2] = rm.GetString("CBInputUseDText", Classes.ClassGlobal.Culture);
            // Position 3 of the I/O 2 list changes meaning with the sensor mode. On a multi-mode
            // or mode-restricted sensor it shows string G and stands for sensor code 6. Otherwise
            // it shows string E and stands for code 3. UpdateForm and SaveSensorSettings apply the
            // same translation.
            if (!Classes.ClassGlobal.MixerSensor.IsMultiMode && !Classes.ClassGlobal.MixerSensor.IsModeRestricted)
            {
                CBInput2Use.Items[3] = rm.GetString("CBInputUseEText", Classes.ClassGlobal.Culture);
            }
            else
            {
                CBInput2Use.Items[3] = rm.GetString("CBInputUseGText", Classes.ClassGlobal.Culture);
            }
            CBInput2Use.Items[4] = rm.GetString("CBInputUseFText", Classes.ClassGlobal.Culture);

            LblTemperatureHighAlarm.Text = rm.GetString("LblTemperatureHighAlarmText", Classes.ClassGlobal.Culture);
            LblTemperatureLowAlarm.Text = rm.GetString("LblTemperatureLowAlarmText", Classes.ClassGlobal.Culture);

            //Finish Changing Text

            UpdateForm();
            // Setting SelectedIndex inside UpdateForm raises
            // CBFiltieringTime_SelectedIndexChanged, which sets the change flag. Clearing the flag
            // here stops the freshly loaded values from counting as an edit.
            sensorconfigchanged = false;
        }

        /// <summary>
        /// Fills the whole client area with a gradient from firstshade to secondshade at 45
        /// degrees. It shows behind the group boxes and labels, whose backgrounds are transparent.
        /// </summary>
        private void FrmSensorConfig2_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush linearBrush = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(linearBrush, ClientRectangle);
            linearBrush.Dispose();
        }

        /// <summary>
        /// When edits are pending, the operator is asked whether to save. Yes runs
        /// SaveSensorSettings, which shows its own confirmation; No drops the edits. In both cases
        /// page 3 is opened and this form is disposed, so any edit not saved here is discarded.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (sensorconfigchanged == true)
            {
                Common_Controls.FrmCustomMessageBox savesettings =
                    new Common_Controls.FrmCustomMessageBox(rm2.GetString("SensorDetailsChangedTitleText", Classes.ClassGlobal.Culture),
                    rm2.GetString("SensorDetailsChangedDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.YesNo);
                savesettings.BtnYes.Text = rm2.GetString("BtnYesText", Classes.ClassGlobal.Culture);
                savesettings.BtnNo.Text = rm2.GetString("BtnNoText", Classes.ClassGlobal.Culture);
                // ShowDialog blocks until the operator answers, so Result is read only after the
                // box has closed.
                savesettings.ShowDialog();
                if (savesettings.Result == Common_Controls.FrmCustomMessageBox.MBResult.Yes)
                {
                    SaveSensorSettings();
                }
            }
            FrmSensorConfig3 nextform = new FrmSensorConfig3();
            nextform.Show();

            Dispose();
        }

        /// <summary>
        /// Same save prompt as BtnNext_Click, but it returns to the main menu instead of going on
        /// to page 3.
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            if (sensorconfigchanged == true)
            {
                Common_Controls.FrmCustomMessageBox savesettings =
                    new Common_Controls.FrmCustomMessageBox(rm2.GetString("SensorDetailsChangedTitleText", Classes.ClassGlobal.Culture),
                    rm2.GetString("SensorDetailsChangedDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.YesNo);
                savesettings.BtnYes.Text = rm2.GetString("BtnYesText", Classes.ClassGlobal.Culture);
                savesettings.BtnNo.Text = rm2.GetString("BtnNoText", Classes.ClassGlobal.Culture);
                savesettings.ShowDialog();
                if (savesettings.Result == Common_Controls.FrmCustomMessageBox.MBResult.Yes)
                {
                    SaveSensorSettings();
                }
            }
            Common_Controls.FrmMainMenu mainmenu = new Common_Controls.FrmMainMenu();
            mainmenu.Show();

            Dispose();
        }

        /// <summary>
        /// The flag is cleared first so that a later Next or Menu does not ask again about the
        /// values just saved. A new keypad entry or list selection sets it again.
        /// </summary>
        private void BtnSaveSensorSettings_Click(object sender, EventArgs e)
        {
            sensorconfigchanged = false;
            SaveSensorSettings();
        }

        /// <summary>
        /// Fills the controls in three passes. First it uses MixerSensor, where -99 means no value:
        /// the control is left as it is, and for the alarms the row is hidden. Next, if
        /// UpdateSensorConfig2 shows a write still pending, it uses the queued
        /// SensorTemporaryVariables, so the operator sees what was saved rather than what the
        /// sensor last reported, and it starts the timer. Last, the sensor configuration decides
        /// which rows are visible.
        /// </summary>
        private void UpdateForm()
        {
            if (Classes.ClassGlobal.MixerSensor.SmoothingTime == -99)
            {
                CBFiltieringTime.SelectedIndex = -1;
            }
            else
            {
                // Values 0 to 5 are used directly as list positions, so a SmoothingTime of 2
                // selects the third entry. Any larger value selects position 6 and puts the number
                // itself in the visible TBFilteringTime: 15 gives "Any" with "15" in the box.
                if (Classes.ClassGlobal.MixerSensor.SmoothingTime < 6)
                {
                    CBFiltieringTime.SelectedIndex = Convert.ToInt16(Classes.ClassGlobal.MixerSensor.SmoothingTime);
                    TBFilteringTime.Visible = false;
                }
                else
                {
                    if (Classes.ClassGlobal.MixerSensor.SmoothingTime > 5)
                    {
                        CBFiltieringTime.SelectedIndex = 6;
                    }
                    else
                    {
                        CBFiltieringTime.SelectedIndex = -1;
                    }
                    TBFilteringTime.Visible = true;
                    TBFilteringTime.Text = Classes.ClassGlobal.MixerSensor.SmoothingTime.ToString();
                }
            }

            if (Classes.ClassGlobal.MixerSensor.DSPType != -99)
            {
                CBDSPFilter.SelectedIndex = Classes.ClassGlobal.MixerSensor.DSPType;
            }

            if (Classes.ClassGlobal.MixerSensor.PositiveSlew != -99)
            {
                CBSlewPlus.SelectedIndex = Classes.ClassGlobal.MixerSensor.PositiveSlew;
            }

            if (Classes.ClassGlobal.MixerSensor.NegativeSlew != -99)
            {
                CBSlewMinus.SelectedIndex = Classes.ClassGlobal.MixerSensor.NegativeSlew;
            }

            if (Classes.ClassGlobal.MixerSensor.ConfigInputUse != -99)
            {
                CBInput1Use.SelectedIndex = Classes.ClassGlobal.MixerSensor.ConfigInputUse;
            }

            if (Classes.ClassGlobal.MixerSensor.ConfigIO2Use != -99)
            {
                // On a multi-mode or mode-restricted sensor, code 6 is shown at position 3. Every
                // other code, and every code on other sensors, is used directly as the position;
                // for example, code 4 selects the fifth entry.
                if (!Classes.ClassGlobal.MixerSensor.IsMultiMode && !Classes.ClassGlobal.MixerSensor.IsModeRestricted)
                {
                    CBInput2Use.SelectedIndex = Classes.ClassGlobal.MixerSensor.ConfigIO2Use;
                }
                else
                {
                    if (Classes.ClassGlobal.MixerSensor.ConfigIO2Use == 6)
                    {
                        CBInput2Use.SelectedIndex = 3;
                    }
                    else
                    {
                        CBInput2Use.SelectedIndex = Classes.ClassGlobal.MixerSensor.ConfigIO2Use;
                    }
                }

            }

            if (Classes.ClassGlobal.MixerSensor.FilterInclude != -99)
            {
                TBFilterInclude.Text = Classes.ClassGlobal.MixerSensor.FilterInclude.ToString();
            }

            // A -99 alarm threshold hides both the label and its box. The box then stays empty, so
            // SaveSensorSettings writes 0 for that alarm.
            if (Classes.ClassGlobal.MixerSensor.ConfigMaterialTempHighAlarm != -99)
            {
                TBMaterialTemperatureHigh.Text = Classes.ClassGlobal.MixerSensor.ConfigMaterialTempHighAlarm.ToString();
            }
            else
            {
                LblTemperatureHighAlarm.Visible = false;
                TBMaterialTemperatureHigh.Visible = false;
            }

            if (Classes.ClassGlobal.MixerSensor.ConfigMaterialTempLowAlarm != -99)
            {
                TBMaterialTemperatureLow.Text = Classes.ClassGlobal.MixerSensor.ConfigMaterialTempLowAlarm.ToString();
            }
            else
            {
                LblTemperatureLowAlarm.Visible = false;
                TBMaterialTemperatureLow.Visible = false;
            }

            // A write queued by SaveSensorSettings is still pending. The queued values replace
            // those just loaded from MixerSensor. The timer then polls the flag and calls
            // UpdateForm again once the flag reads false.
            if (Classes.ClassSensorComms.UpdateSensorConfig2 == true)
            {
                if (Classes.ClassGlobal.SensorTemporaryVariables.FliteringTime == -99)
                {
                    CBFiltieringTime.SelectedIndex = -1;
                }
                else
                {
                    // The choice between setting the list and showing the box follows the
                    // queued value itself.
                    if (Classes.ClassGlobal.SensorTemporaryVariables.FliteringTime < 6)
                    {
                        CBFiltieringTime.SelectedIndex = Convert.ToInt16(Classes.ClassGlobal.SensorTemporaryVariables.FliteringTime);
                        TBFilteringTime.Visible = false;
                    }
                    else
                    {
                        CBFiltieringTime.SelectedIndex = 6;
                        TBFilteringTime.Visible = true;
                        TBFilteringTime.Text = Classes.ClassGlobal.SensorTemporaryVariables.FliteringTime.ToString();
                    }
                }

                if (Classes.ClassGlobal.SensorTemporaryVariables.DSPFilter != -99)
                {
                    CBDSPFilter.SelectedIndex = Classes.ClassGlobal.SensorTemporaryVariables.DSPFilter;
                }

                if (Classes.ClassGlobal.SensorTemporaryVariables.SlewRatePositive != -99)
                {
                    CBSlewPlus.SelectedIndex = Classes.ClassGlobal.SensorTemporaryVariables.SlewRatePositive;
                }

                if (Classes.ClassGlobal.SensorTemporaryVariables.SlewRateNegative != -99)
                {
                    CBSlewMinus.SelectedIndex = Classes.ClassGlobal.SensorTemporaryVariables.SlewRateNegative;
                }

                if (Classes.ClassGlobal.SensorTemporaryVariables.Input1Use != -99)
                {
                    CBInput1Use.SelectedIndex = Classes.ClassGlobal.SensorTemporaryVariables.Input1Use;
                }

                // In this pass, code 6 is always shown at position 3, whatever the sensor mode.
                if (Classes.ClassGlobal.SensorTemporaryVariables.Input2Use != -99)
                {
                    if (Classes.ClassGlobal.SensorTemporaryVariables.Input2Use != 6)
                    {
                        CBInput2Use.SelectedIndex = Classes.ClassGlobal.SensorTemporaryVariables.Input2Use;
                    }
                    else
                    {
                        CBInput2Use.SelectedIndex = 3;
                    }
                }

                if (Classes.ClassGlobal.SensorTemporaryVariables.FilterInclude != -99)
                {
                    TBFilterInclude.Text = Classes.ClassGlobal.SensorTemporaryVariables.FilterInclude.ToString();
                }

                // No Interval is set for this Windows Forms timer, so it ticks at the default 100
                // ms. It keeps ticking until UpdateTimer_Tick sees the pending flag cleared.
                UpdateTimer.Enabled = true;
            }

            // Sets visibility by configuration. Mixer and MixerLevel hide the free filtering-time
            // box, the DSP filter and I/O 2. The DSP filter shows only for MixerDSP2,
            // MixerLevelDSP1DSP2, GrainTempDSP, MixerTempDSP, the Min/Max DSP group and unlisted
            // configurations. Filter Include shows only for the Min/Max DSP group. Because this
            // step runs last, it overrides any TBFilteringTime visibility set above for Mixer and
            // MixerLevel. Unlisted configurations keep their current Filter Include visibility.
            SensorClass.Sensor.SensorConfig sensorconfig = Classes.ClassGlobal.MixerSensor.CustomConfigs;

            switch (sensorconfig)
            {
                case SensorClass.Sensor.SensorConfig.Mixer:
                    TBFilteringTime.Visible = false;
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = false;
                    CBInput2Use.Visible = false;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerDSP1:
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerLevel:
                    TBFilteringTime.Visible = false;
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = false;
                    CBInput2Use.Visible = false;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerLevelDSP2:
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = false;
                    CBInput2Use.Visible = false;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerLevelDSP1:
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerDSP2:
                case SensorClass.Sensor.SensorConfig.MixerLevelDSP1DSP2:
                    LblDSPFilter.Visible = true;
                    CBDSPFilter.Visible = true;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerExtTemp:
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.GrainNoTempDSP:
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.GrainTempDSP:
                    LblDSPFilter.Visible = true;
                    CBDSPFilter.Visible = true;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerTemp:
                    LblDSPFilter.Visible = false;
                    CBDSPFilter.Visible = false;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerTempDSP:
                    LblDSPFilter.Visible = true;
                    CBDSPFilter.Visible = true;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = false;
                    TBFilterInclude.Visible = false;
                    break;
                case SensorClass.Sensor.SensorConfig.MixerMinDSP1:
                case SensorClass.Sensor.SensorConfig.MixerMaxDSP1:
                case SensorClass.Sensor.SensorConfig.MixerMinDSP2:
                case SensorClass.Sensor.SensorConfig.MixerMaxDSP2:
                case SensorClass.Sensor.SensorConfig.MixerMinDSP3:
                    LblDSPFilter.Visible = true;
                    CBDSPFilter.Visible = true;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    LblFilterInclude.Visible = true;
                    TBFilterInclude.Visible = true;
                    break;
                default:
                    LblDSPFilter.Visible = true;
                    CBDSPFilter.Visible = true;
                    LblInput2Use.Visible = true;
                    CBInput2Use.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Copies every control into SensorTemporaryVariables, marks the set ready to write and
        /// raises UpdateSensorConfig2 as pending, then shows a confirmation box. The pending flag
        /// is also what makes UpdateForm show these queued values and start the timer the next time
        /// it runs.
        /// </summary>
        private void SaveSensorSettings()
        {
            // Positions 0 to 5 are stored as the position itself, the reverse of UpdateForm:
            // choosing "2.5" at position 2 stores 2. No selection (-1) also falls in this branch
            // and stores -1. Position 6 ("Any") takes the typed value, or 10 when the box is
            // empty.
            if (CBFiltieringTime.SelectedIndex < 6)
            {
                Classes.ClassGlobal.SensorTemporaryVariables.FliteringTime = Convert.ToDouble(CBFiltieringTime.SelectedIndex);
            }
            else
            {
                if (TBFilteringTime.Text != "")
                {
                    Classes.ClassGlobal.SensorTemporaryVariables.FliteringTime = Convert.ToDouble(TBFilteringTime.Text);
                }
                else
                {
                    Classes.ClassGlobal.SensorTemporaryVariables.FliteringTime = Convert.ToDouble(10);
                }
            }

            // An empty Filter Include box, as when it was never filled because the sensor gave
            // -99, stores 0.
            if (!string.IsNullOrEmpty(TBFilterInclude.Text))
            {
                Classes.ClassGlobal.SensorTemporaryVariables.FilterInclude = Convert.ToDouble(TBFilterInclude.Text);
            }
            else
            {
                Classes.ClassGlobal.SensorTemporaryVariables.FilterInclude = Convert.ToDouble(0);
            }

            // Each SelectedIndex is stored as the code, so an empty selection stores -1.
            Classes.ClassGlobal.SensorTemporaryVariables.DSPFilter = CBDSPFilter.SelectedIndex;
            Classes.ClassGlobal.SensorTemporaryVariables.SlewRatePositive = CBSlewPlus.SelectedIndex;
            Classes.ClassGlobal.SensorTemporaryVariables.SlewRateNegative = CBSlewMinus.SelectedIndex;
            Classes.ClassGlobal.SensorTemporaryVariables.Input1Use = CBInput1Use.SelectedIndex;
            // Position 3 is saved as code 6 only on multi-mode or mode-restricted sensors,
            // matching how UpdateForm shows code 6. On other sensors the position is stored as the
            // code.
            if (CBInput2Use.SelectedIndex != 3 || (!Classes.ClassGlobal.MixerSensor.IsMultiMode && !Classes.ClassGlobal.MixerSensor.IsModeRestricted))
            {
                Classes.ClassGlobal.SensorTemporaryVariables.Input2Use = CBInput2Use.SelectedIndex;
            }
            else
            {
                Classes.ClassGlobal.SensorTemporaryVariables.Input2Use = 6;
            }

            // Empty alarm boxes, including those hidden because the sensor gave -99, store 0.
            if (!string.IsNullOrEmpty(TBMaterialTemperatureHigh.Text))
            {
                Classes.ClassGlobal.SensorTemporaryVariables.MaterialTemperatureHighAlarm = Convert.ToDouble(TBMaterialTemperatureHigh.Text);
            }
            else
            {
                Classes.ClassGlobal.SensorTemporaryVariables.MaterialTemperatureHighAlarm = 0;
            }

            if (!string.IsNullOrEmpty(TBMaterialTemperatureLow.Text))
            {
                Classes.ClassGlobal.SensorTemporaryVariables.MaterialTemperatureLowAlarm = Convert.ToDouble(TBMaterialTemperatureLow.Text);
            }
            else
            {
                Classes.ClassGlobal.SensorTemporaryVariables.MaterialTemperatureLowAlarm = 0;
            }

            // WriteReady marks the queued set as complete. UpdateSensorConfig2 makes this page
            // show the queued values on its next UpdateForm until the flag is cleared.
            Classes.ClassGlobal.SensorTemporaryVariables.WriteReady = true;
            Classes.ClassSensorComms.UpdateSensorConfig2 = true;
            Common_Controls.FrmCustomMessageBox msgbox =
                            new Common_Controls.FrmCustomMessageBox(rm2.GetString("SensorUpdateTitleText", Classes.ClassGlobal.Culture),
                            rm2.GetString("SensorUpdateDescText", Classes.ClassGlobal.Culture), Common_Controls.FrmCustomMessageBox.ButtonType.OK);
            msgbox.ShowDialog();
        }

        /// <summary>
        /// Polls while a write is pending. Once UpdateSensorConfig2 reads false, it reloads the
        /// page from MixerSensor and stops itself, so only one reload follows each save.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!Classes.ClassSensorComms.UpdateSensorConfig2)
            {
                UpdateForm();
                UpdateTimer.Enabled = false;
            }
        }

        /// <summary>
        /// The filtering-time keypad disallows both the decimal point and the sign. The change flag
        /// is set after the keypad closes, whether or not the value changed.
        /// </summary>
        private void TBFilteringTime_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBFilteringTime, this, true, true);
            sensorconfigchanged = true;
        }

        /// <summary>
        /// Position 6 is "Any" and shows the box for a free value. The exception is Mixer,
        /// MixerLevel and MixerLevelDSP2, the same configurations whose list Load builds without
        /// "Any". Any other position hides the box. A selection here, as in the other lists,
        /// marks the page as edited.
        /// </summary>
        private void CBFiltieringTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBFiltieringTime.SelectedIndex == 6) //Any
            {
                SensorClass.Sensor.SensorConfig sensorconfig = Classes.ClassGlobal.MixerSensor.CustomConfigs;

                if (sensorconfig == SensorClass.Sensor.SensorConfig.Mixer || sensorconfig == SensorClass.Sensor.SensorConfig.MixerLevel || sensorconfig == SensorClass.Sensor.SensorConfig.MixerLevelDSP2)
                {
                    TBFilteringTime.Visible = false;
                }
                else
                {
                    TBFilteringTime.Visible = true;
                }
            }
            else
            {
                TBFilteringTime.Visible = false;
            }
            sensorconfigchanged = true;
        }

        /// <summary>
        /// The keypad for Filter Include and for both alarm thresholds allows decimals and a sign.
        /// </summary>
        private void TBFilterInclude_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBFilterInclude, this, false, false);
            sensorconfigchanged = true;
        }

        private void TBMaterialTemperatureHigh_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMaterialTemperatureHigh, this, false, false);
            sensorconfigchanged = true;
        }

        private void TBMaterialTemperatureLow_Click(object sender, EventArgs e)
        {
            LoadKeyPad(TBMaterialTemperatureLow, this, false, false);
            sensorconfigchanged = true;
        }

        /// <summary>
        /// Opens the numeric keypad modally over the given form to edit the text box. The boxes
        /// passed here are read-only, so values are entered only through the keypad. The two flags
        /// and the culture are passed straight to the keypad.
        /// </summary>
        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            TouchScreenControls.FrmNumericKeyPad nkp = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, Classes.ClassGlobal.Culture);
            nkp.ShowDialog();
            // Moves focus to the Save button so the edited box does not stay focused after the
            // keypad closes.
            BtnSaveSensorSettings.Focus();
        }
    }
}
