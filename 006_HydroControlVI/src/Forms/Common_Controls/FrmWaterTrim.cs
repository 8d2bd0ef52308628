/*
 * Shows a small always-on-top trim dialog where the operator enters an extra amount of water, caps
 * it at 10 units, and delivers it on a worker thread through ClassWaterControl. Load sets
 * ClassWaterControl.TrimActive, and TerminateTrim is the only place that clears it. A UI timer
 * polls the mix phase, the running water total, the worker thread's state and the alarm state. It
 * uses these to refresh the label, toggle the buttons, and close the form. The text box is the
 * only channel between the click handlers and the worker thread: the keypad writes it,
 * TBTrimWater_Click clamps it, and AddWater parses it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HC06Support.Enums;
using System.Reflection;
using System.Resources;
using Converters;
using System.Threading;
using Hydro_Control_VI.Classes;

namespace Hydro_Control_VI.Forms.Common_Controls
{
    public partial class FrmWaterTrim : Form
    {
        #region "CREATE OBJECTS"

        //Create resource managers
        ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmWaterTrim.LanguageStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Both managers look up localized strings with ClassGlobal.Culture, so every label follows
        /// the culture chosen elsewhere in the program.
        /// </summary>
        ResourceManager rm2 = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", Assembly.GetExecutingAssembly());

        #endregion

        #region "CONST"

        /// <summary>
        /// Total manual trim after an addition, converted back to the operator's unit and rounded
        /// as in AddWater.
        /// </summary>
        double WaterAdded;
        /// <summary>
        /// Lower bound for an entry, set to 0 in every water mode at load; it is also the value
        /// restored when an entry cannot be parsed.
        /// </summary>
        double MinimumDelivery;
        /// <summary>
        /// Null until Auto Trim is first pressed with text present; the timer reads IsAlive to
        /// decide which buttons are enabled.
        /// </summary>
        Thread AdditionThread;

        #endregion

        #region " ACCESSORS AND MUTATORS "

        private Color firstshade;

        public Color FirstShade
        {
            get { return firstshade; }
            // The setter repaints at once so the gradient in FrmWaterTrim_Paint picks up the new
            // colour.
            set
            {
                firstshade = value;
                Refresh();
            }
        }

        private Color secondshade;

        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                Refresh();
            }
        }

        #endregion
        
        #region "CLASS INIT"

        public FrmWaterTrim()
        {
            InitializeComponent();
        }

        #endregion

        #region "FRM LOAD"

        private void FrmWaterTrim_Load(object sender, EventArgs e)
        {
            // The backing fields are written directly, so no Refresh runs during load.
            firstshade = Color.Orange;
            secondshade = Color.BlanchedAlmond;
            
            GBAutoTrim.Text = rm.GetString("GBAutoTrimText", ClassGlobal.Culture);
            LblWaterToAddDESC.Text = rm.GetString("LblWaterToAddDescText", ClassGlobal.Culture);
            BtnAutoTrim.Text = rm.GetString("BtnAutoTrimText", ClassGlobal.Culture);
            LblWaterAddedDESC.Text = rm.GetString("LblWaterAddedDESCText", ClassGlobal.Culture);
            BtnFinish.Text = rm.GetString("BtnFinishText", ClassGlobal.Culture);
            LblMinimumDelivery.Text = rm.GetString("LblMinimumDeliveryText", ClassGlobal.Culture);

            // Each mode uses its own unit string (A, B or C), but the minimum is 0 in all three.
            // The added-water text here is TotalWater unformatted and unconverted; the first timer
            // tick replaces it with the formatted, converted value.
            switch (ClassGlobal.CurrentSystemParameters.WaterMode)
            {
                case WaterModeType.Metered:

                    LblTrimWaterUnit.Text = rm.GetString("LblTrimWaterUnitTextA", ClassGlobal.Culture);
                    LblWaterAddedDAT.Text = ClassWaterControl.TotalWater.ToString() + rm.GetString("LblTrimWaterUnitTextA", ClassGlobal.Culture);
                    MinimumDelivery = 0;
                    LblMinimumDeliveryDAT.Text = MinimumDelivery.ToString("0.#") + rm.GetString("LblTrimWaterUnitTextA", ClassGlobal.Culture);

                    TBTrimWater.Text = MinimumDelivery.ToString("0.#");

                    break;

                case WaterModeType.Timed:

                    LblTrimWaterUnit.Text = rm.GetString("LblTrimWaterUnitTextB", ClassGlobal.Culture);
                    LblWaterAddedDAT.Text = ClassWaterControl.TotalWater.ToString() + rm.GetString("LblTrimWaterUnitTextB", ClassGlobal.Culture);
                    MinimumDelivery = 0;
                    LblMinimumDeliveryDAT.Text = MinimumDelivery.ToString("0.#") + rm.GetString("LblTrimWaterUnitTextB", ClassGlobal.Culture);

                    TBTrimWater.Text = MinimumDelivery.ToString("0.#");

                    break;

                case WaterModeType.Weighed:

                    LblTrimWaterUnit.Text = rm.GetString("LblTrimWaterUnitTextC", ClassGlobal.Culture);
                    LblWaterAddedDAT.Text = ClassWaterControl.TotalWater.ToString() + rm.GetString("LblTrimWaterUnitTextC", ClassGlobal.Culture);
                    MinimumDelivery = 0;
                    LblMinimumDeliveryDAT.Text = MinimumDelivery.ToString("0.#") + rm.GetString("LblTrimWaterUnitTextC", ClassGlobal.Culture);

                    TBTrimWater.Text = MinimumDelivery.ToString("0.#");

                    break;
            }

            // Lines the dialog up horizontally with the first form the application opened.
            this.Left = Application.OpenForms[0].Left;

            // Marks a trim as running; this stays set until TerminateTrim.
            ClassWaterControl.TrimActive = true;
        }

        #endregion

        #region "FORM PAINT"

        private void FrmWaterTrim_Paint(object sender, PaintEventArgs e)
        {
            // Diagonal gradient from FirstShade to SecondShade over the whole client area.
            System.Drawing.Drawing2D.LinearGradientBrush gradbrush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true);
            e.Graphics.FillRectangle(gradbrush, ClientRectangle);
            gradbrush.Dispose();
        }

        #endregion

        #region " LOAD KEYPAD "

        private void LoadKeyPad(TextBox ThisTextBox, Form ThisForm, bool DisableDecimal, bool DisablePlusMinus)
        {
            TouchScreenControls.FrmNumericKeyPad KeyPad = new TouchScreenControls.FrmNumericKeyPad(ThisTextBox, ThisForm, DisableDecimal, DisablePlusMinus, ClassGlobal.Culture);
            // ShowDialog blocks until the keypad closes, so the caller reads the edited text box
            // right after this returns.
            KeyPad.ShowDialog();

            // Moves focus off the read-only text box onto Finish.
            BtnFinish.Focus();
        }

        #endregion

        #region "BUTTON CLICKS"

        private void BtnFinish_Click(object sender, EventArgs e)
        {
            TerminateTrim();
        }


        private void BtnAutoTrim_Click(object sender, EventArgs e)
        {
            // Finish is disabled at once, before the next timer tick can see the thread alive; if
            // no thread starts, the timer re-enables it on that tick.
            BtnFinish.Enabled = false;

            if (TBTrimWater.Text != "")
            {

                // Each press starts a fresh thread; the timer keeps Auto Trim disabled while one
                // is alive, so two additions do not overlap through this form.
                AdditionThread = new Thread(AddWater);
                AdditionThread.Start();
            }
        }

        #endregion

        #region "WATER TEXTBOX"

        private void TBTrimWater_Click(object sender, EventArgs e)
        {
            try
            {
                LoadKeyPad(TBTrimWater, Application.OpenForms[0], false, true);

                // Normalises the keypad entry to one decimal place before it is parsed below.
                TBTrimWater.Text = ClassGlobal.FormatTextNumber(TBTrimWater.Text, 1);

                double WaterToAdd = Convert.ToDouble(TBTrimWater.Text);

                // The cap is always 10 litres, or 10 pounds' worth of litres in gravimetric mode.
                // In Imperial it is checked after converting the entry to litres. An entry over
                // the cap becomes 10 litres converted back into the display unit and formatted as
                // "0.#". Timed mode takes the entry as is.
                if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
                {
                    switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                    {
                        case WaterModeType.Metered:

                            if ((NumericConverter.ConvertUSGalToLitres(WaterToAdd)) > 10)
                            {
                                TBTrimWater.Text = NumericConverter.ConvertLitresToGallons(10).ToString("0.#");
                            }
                            break;

                        case WaterModeType.Timed:

                            // Timed entries are capped at 10 with no unit conversion in either
                            // language.
                            if (WaterToAdd > 10)
                            {
                                TBTrimWater.Text = "10";
                            }
                            break;

                        case WaterModeType.Weighed:

                            if ((NumericConverter.ConvertPoundsToLitres(WaterToAdd)) > 10)
                            {
                                TBTrimWater.Text = NumericConverter.ConvertLitresToPounds(10).ToString("0.#");
                            }
                            break;
                    }
                }
                else
                {
                    //In Metric, dont have to convert into litres, like you would in Imperial.
                    if (WaterToAdd > 10)
                    {
                        TBTrimWater.Text = "10";
                    }
                }

                // Compares the parsed value as entered, not the capped text; for example, an entry
                // of -3 is replaced by "0".
                if (WaterToAdd < MinimumDelivery)
                {
                    TBTrimWater.Text = MinimumDelivery.ToString("0.#");
                }
            }
            catch
            {
                // Any parse or conversion failure resets the box to the minimum, so AddWater
                // always finds a number here.
                TBTrimWater.Text = MinimumDelivery.ToString("0.#");
            }
        }

        #endregion

        #region "WATER ADDITION CALLS"

        /// <summary>
        /// Runs on AdditionThread. In Imperial mode the entry is converted to litres or kilos
        /// before it is passed to ClassWaterControl, and TotalManualTrim is converted back
        /// afterwards. Timed mode passes seconds straight through in both languages. WaterAdded is
        /// read only after the addition call returns.
        /// </summary>
        private void AddWater()
        {
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:

                        ClassWaterControl.PresetWaterAddtion(NumericConverter.ConvertUSGalToLitres(Convert.ToSingle(TBTrimWater.Text)));
                        WaterAdded = NumericConverter.ConvertLitresToGallons(Math.Round(ClassWaterControl.TotalManualTrim, 1));

                        break;

                    case WaterModeType.Timed:

                        ClassWaterControl.TimedPresetWaterAddition(Convert.ToDouble(TBTrimWater.Text), 0);
                        // Timed totals are rounded to whole units; the other modes are rounded to
                        // one decimal before conversion.
                        WaterAdded = Math.Round(ClassWaterControl.TotalManualTrim, 0);

                        break;

                    case WaterModeType.Weighed:

                        // The entry in pounds is converted to kilos here, while the cap in
                        // TBTrimWater_Click was checked via a pounds-to-litres conversion.
                        ClassWaterControl.WeighedWaterAddition(NumericConverter.ConvertPoundsToKilos(Convert.ToSingle(Convert.ToSingle(TBTrimWater.Text))), 0, false);
                        WaterAdded = NumericConverter.ConvertKilosToPounds(Math.Round(ClassWaterControl.TotalManualTrim, 1));

                        break;
                }
            }
            else
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:

                        ClassWaterControl.PresetWaterAddtion(Convert.ToSingle(TBTrimWater.Text));
                        break;

                    case WaterModeType.Timed:

                        ClassWaterControl.TimedPresetWaterAddition(Convert.ToDouble(TBTrimWater.Text), 0);

                        break;

                    case WaterModeType.Weighed:

                        ClassWaterControl.WeighedWaterAddition(Convert.ToSingle(Convert.ToSingle(TBTrimWater.Text)), 0, false);
                        
                        break;
                }

                // In metric, every mode rounds TotalManualTrim to one decimal with no conversion.
                WaterAdded = Math.Round(ClassWaterControl.TotalManualTrim, 1);
            }
        }
        #endregion

        #region "TIMERS"

        /// <summary>
        /// Runs every 250 ms. The form closes itself once the mix is in Standby, Prewet or
        /// WaitingForCement, which is how it shuts when the mix leaves the mixing phase.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            switch (ClassWaterControl.MixPhase)
            {
                case ClassWaterControl.MixStatus.Standby:

                    TerminateTrim();
                    break;

                case ClassWaterControl.MixStatus.Prewet:

                    TerminateTrim();
                    break;

                case ClassWaterControl.MixStatus.WaitingForCement:

                    TerminateTrim();
                    break;
            }

            // TotalWater is shown in litres for metric. In Imperial it is converted to gallons or
            // pounds, while timed mode shows the raw value with the timed unit.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:

                        LblWaterAddedDAT.Text = NumericConverter.ConvertLitresToGallons(ClassWaterControl.TotalWater).ToString("0.#") + rm.GetString("LblTrimWaterUnitTextA", ClassGlobal.Culture);
                        break;

                    case WaterModeType.Timed:

                        LblWaterAddedDAT.Text = ClassWaterControl.TotalWater.ToString("0.#") + rm.GetString("LblTrimWaterUnitTextB", ClassGlobal.Culture);

                        break;

                    case WaterModeType.Weighed:

                        LblWaterAddedDAT.Text = NumericConverter.ConvertLitresToPounds(ClassWaterControl.TotalWater).ToString("0.#") + rm.GetString("LblTrimWaterUnitTextC", ClassGlobal.Culture);

                        break;
                }
            }
            else
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case WaterModeType.Metered:

                        LblWaterAddedDAT.Text = ClassWaterControl.TotalWater.ToString("0.#") + rm.GetString("LblTrimWaterUnitTextA", ClassGlobal.Culture);
                        break;

                    case WaterModeType.Timed:

                        LblWaterAddedDAT.Text = ClassWaterControl.TotalWater.ToString("0.#") + rm.GetString("LblTrimWaterUnitTextB", ClassGlobal.Culture);

                        break;

                    case WaterModeType.Weighed:

                        LblWaterAddedDAT.Text = ClassWaterControl.TotalWater.ToString("0.#") + rm.GetString("LblTrimWaterUnitTextC", ClassGlobal.Culture);

                        break;
                }
            }

            // An empty box disables Auto Trim. The checks below run afterwards, so once a finished
            // thread exists, Auto Trim is enabled again.
            if (TBTrimWater.Text == "")
            {
                BtnAutoTrim.Enabled = false;
            }

            // No thread yet: only Finish is forced on, and Auto Trim keeps its current state.
            // Thread finished: both buttons are enabled. Thread running: both are held off, so the
            // dialog cannot be closed by Finish mid-addition.
            if (AdditionThread == null)
            {
                BtnFinish.Enabled = true;
            }
            else if (AdditionThread.IsAlive == false)
            {
                BtnAutoTrim.Enabled = true;
                BtnFinish.Enabled = true;
            }
            else
            {
                BtnAutoTrim.Enabled = false;
                BtnFinish.Enabled = false;
            }

            // An active alarm closes the dialog through TerminateTrim, so TrimActive is cleared as
            // well.
            if (ClassAlarm.AlarmActive())
            {
                TerminateTrim();
            }
        }
        #endregion

        #region "Terminate Trim"

        /// <summary>
        /// Clears the flag set in Load before closing; Finish and the alarm check both close
        /// through here.
        /// </summary>
        private void TerminateTrim()
        {
            ClassWaterControl.TrimActive = false;
            Close();
        }

        #endregion
    }
}
