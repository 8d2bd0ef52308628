/*
 * Shows live resonator readings for a sensor setup page and draws the resonator response curve,
 * with an optional second curve as a reference. Load fills in localised text, builds the graph's
 * two lines and fixed axes, starts the timer and raises ClassSensorComms.UpdateResonatorParams.
 * Every 500 ms tick, UpdateForm copies values from ClassGlobal.SensorTemporaryVariables into the
 * labels and graph. The reference-line button flips displayrefline, which the next tick reads.
 * Both navigation buttons clear the flag set in Load, open the next form and dispose this one,
 * which also disposes the timer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using GraphControl;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Converters;
using HC06Support.Enums;
using CustomControls;

namespace Hydro_Control_VI.Forms.Sensor_Setup
{
    public partial class FrmSensorConfig5 : Form
    {
        /// <summary>
        /// Starts false, so the reference curve is hidden until the button is pressed; UpdateForm
        /// reads it on every tick.
        /// </summary>
        private bool displayrefline;
        //*********************פּ¯`·.¸.·´¯`·.. Background Paint  ..·´¯`·.¸.·´¯פּ********************************

        private Color firstshade;

        /// <summary>
        /// The setter calls Refresh, so a new colour repaints the gradient background at once.
        /// </summary>
        public Color FirstShade
        {
            get { return firstshade; }
            set
            {
                firstshade = value;
                this.Refresh();
            }
        }

        private Color secondshade;

        public Color SecondShade
        {
            get { return secondshade; }
            set
            {
                secondshade = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Holds every caption on the page; each lookup passes ClassGlobal.Culture, so the text
        /// follows the chosen culture, not the thread's UI culture.
        /// </summary>
        private readonly ResourceManager rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Sensor_Setup.FrmSensorConfig5.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        public FrmSensorConfig5()
        {
            InitializeComponent();
        }

        private void FrmSensorConfig5_Load(object sender, EventArgs e)
        {
            // The backing fields are set directly rather than through the properties, which skips
            // the Refresh those setters force; the first paint reads these values.
            firstshade = Color.CornflowerBlue;
            secondshade = Color.LightGoldenrodYellow;

            #region Language Settings

            BtnNext.Text = rm.GetString("BtnNextText", ClassGlobal.Culture);
            BtnMenu.Text = rm.GetString("BtnMenuText", ClassGlobal.Culture);
            BtnEnableRefLine.Text = rm.GetString("BtnEnableRefLineText", ClassGlobal.Culture);
            GBResParams.Text = rm.GetString("GBResParamsText", ClassGlobal.Culture);
            LblSensorConfigTitle.Text = rm.GetString("LblSensorConfigTitleText", ClassGlobal.Culture);
            LblCompensated.Text = rm.GetString("LblCompensatedText", ClassGlobal.Culture);
            LblCompFreq.Text = rm.GetString("FrequencyText", ClassGlobal.Culture);
            LblCompAmp.Text = rm.GetString("AmplitudeText", ClassGlobal.Culture); 
            LblUncompensated.Text = rm.GetString("LblUncompensatedText", ClassGlobal.Culture);
            LblUncompFreq.Text = rm.GetString("FrequencyText", ClassGlobal.Culture);
            LblUncompBandwidth.Text = rm.GetString("LblUncompBandwidthText", ClassGlobal.Culture);
            LblUncompAmp.Text = rm.GetString("AmplitudeText", ClassGlobal.Culture);
            LblUncompRef.Text = rm.GetString("LblUncompRefText", ClassGlobal.Culture);
            LblTemp.Text = rm.GetString("LblTempText", ClassGlobal.Culture);
            LblElectronics.Text = rm.GetString("LblElectronicsText", ClassGlobal.Culture);
            LblResonator.Text = rm.GetString("LblResonatorText", ClassGlobal.Culture);
            LblTemp1.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblTemp2.Text = rm.GetString("LblCelciusText", ClassGlobal.Culture);
            LblRunTimeDESC.Text = rm.GetString("LblRunTimeText", ClassGlobal.Culture);

            #endregion
            // The run-time row is shown only when the sensor is multi-mode or mode-restricted;
            // otherwise the caption, value and unit are all hidden.
            if (!ClassGlobal.MixerSensor.IsMultiMode  && !ClassGlobal.MixerSensor.IsModeRestricted)
            {
                LblRunTimeDESC.Visible = false;
                LblRuntimeDAT.Visible = false;
                LblMin.Visible = false;
            }

            // Green is the "off" look, matching the colours the click handler restores when the
            // reference line is turned off.
            BtnEnableRefLine.FirstShade = Color.Green;
            BtnEnableRefLine.SecondShade = Color.GreenYellow;
            BtnEnableRefLine.Visible = true;

            // GraphData[0] is the live response curve; the line added below becomes GraphData[1],
            // the reference curve, and UpdateForm relies on that order.
            ResonatorGraph.GraphData[0].LegendBox.Visible = false;
            ResonatorGraph.XAxes[0].Title = "";
            ResonatorGraph.YAxes[0].Title = "";

            // Add new line

            Line newline = new Line(ResonatorGraph);
            // Both lines share axis 0, so the reference curve is drawn on the same scale as the
            // live curve.
            newline.XAxis = 0;  // Link line to Axis0 on x-axis
            newline.YAxis = 0;  // Link line to Axis0 on y-axis
            newline.DotsVisible = false;
            newline.LineColor = Color.Red;
            ResonatorGraph.GraphData.Add(newline);
            ResonatorGraph.GraphData[1].LegendBox.Visible = false;

            // General Graph Properties
            ResonatorGraph.XAxes[0].TopShiftDown.Visible = false;
            ResonatorGraph.XAxes[0].TopShiftUp.Visible = false;
            ResonatorGraph.XAxes[0].BottomShiftDown.Visible = false;
            ResonatorGraph.XAxes[0].BottomShiftUp.Visible = false;

            ResonatorGraph.XAxes[0].LimitsEditable = false;
            ResonatorGraph.XAxes[0].TopLimitBox.Visible = false;
            ResonatorGraph.XAxes[0].BottomLimitBox.Visible = false;
            ResonatorGraph.XAxes[0].BottomLimit = 0;
            // The X range 0 to 50 fits the 50 samples UpdateForm plots at X = 0 to 49.
            ResonatorGraph.XAxes[0].TopLimit = 50;

            ResonatorGraph.YAxes[0].TopShiftDown.Visible = false;
            ResonatorGraph.YAxes[0].TopShiftUp.Visible = false;
            ResonatorGraph.YAxes[0].BottomShiftDown.Visible = false;
            ResonatorGraph.YAxes[0].BottomShiftUp.Visible = false;

            // Limits are fixed and their edit boxes hidden, so the Y range stays 0 to 255 whatever
            // the data.
            ResonatorGraph.YAxes[0].LimitsEditable = false;
            ResonatorGraph.YAxes[0].TopLimitBox.Visible = false;
            ResonatorGraph.YAxes[0].BottomLimitBox.Visible = false;
            ResonatorGraph.YAxes[0].BottomLimit = 0;
            ResonatorGraph.YAxes[0].TopLimit = 255;

            ResonatorGraph.GraphData[0].DotsVisible = false;
            ResonatorGraph.GraphData[0].LineColor = Color.DarkBlue;

            ResonatorGraph.Refresh();

            // The timer starts only after both graph lines exist, because the first tick indexes
            // GraphData[1].
            UpdateTimer.Enabled = true;

            // Raised here and lowered again by both exit buttons, so it stays true only while this
            // page is open.
            ClassSensorComms.UpdateResonatorParams = true;
        }

        private void FrmSensorConfig5_Paint(object sender, PaintEventArgs e)
        {
            // The gradient runs at 45 degrees across the whole client area from firstshade to
            // secondshade and is repainted on every Paint event.
            using (LinearGradientBrush brs = new LinearGradientBrush(ClientRectangle, firstshade, secondshade, 45, true))
            {
                e.Graphics.FillRectangle(brs, ClientRectangle);
            }
        }

        private void BtnEnableRefLine_Click(object sender, EventArgs e)
        {
            // The button only changes colour and the flag; the curve itself changes on the next
            // timer tick, up to 500 ms later.
            if (displayrefline)
            {
                BtnEnableRefLine.Text = rm.GetString("BtnEnableRefLineText", ClassGlobal.Culture);
                BtnEnableRefLine.FirstShade = Color.Green;
                BtnEnableRefLine.SecondShade = Color.GreenYellow;
                displayrefline = false;
            }
            else
            {
                BtnEnableRefLine.Text = rm.GetString("BtnEnableRefLineText", ClassGlobal.Culture);
                BtnEnableRefLine.FirstShade = Color.Firebrick;
                BtnEnableRefLine.SecondShade = Color.Red;
                // The curve shown now is kept as the reference that later curves are drawn against.
                ClassGlobal.SensorTemporaryVariables.RefGraph = ClassGlobal.SensorTemporaryVariables.ResonatorGraph ?? "";
                displayrefline = true;
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Clearing the flag before Dispose keeps it from staying true after this page is gone;
            // BtnMenu_Click does the same.
            ClassSensorComms.UpdateResonatorParams = false;
            // With the plant simulator running, the virtual sensor page comes before page 1.
            Form f1 = ClassGlobal.VirtualSetup ? (Form)new FrmSensorConfig6() : new FrmSensorConfig1();
            f1.Show();
            // Dispose also disposes the components container, which holds UpdateTimer, so no
            // further ticks reach this form.
            Dispose();
        }

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            ClassSensorComms.UpdateResonatorParams = false;
            FrmMainMenu fmainmenu = new FrmMainMenu();
            fmainmenu.Show();
            Dispose();
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            UpdateForm();
        }

        /// <summary>
        /// Copies each reading to its label with ToString and redraws the graph only when a full
        /// response curve is present.
        /// </summary>
        private void UpdateForm()
        {
            LblCompFreqDAT.Text = ClassGlobal.SensorTemporaryVariables.CompensatedFrequency.ToString();
            LblUncompBandwidthDAT.Text = ClassGlobal.SensorTemporaryVariables.Bandwidth.ToString();
            LblCompAmpDAT.Text = ClassGlobal.SensorTemporaryVariables.CompensatedAmplitude.ToString();
            LblUncompRefDAT.Text = ClassGlobal.SensorTemporaryVariables.Reference.ToString();

            // Only with the American language are both temperatures converted with
            // ConvertCelciusToFahrenheit; in every other language the raw values are shown.
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == Language.English_US)
            {
                LblElectroincsDAT.Text = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.SensorTemporaryVariables.ElectronicsTemperature));
                LblResonatorDAT.Text = Convert.ToString(NumericConverter.ConvertCelciusToFahrenheit(ClassGlobal.SensorTemporaryVariables.ResonatorTemperature));
            }
            else
            {
                LblElectroincsDAT.Text = ClassGlobal.SensorTemporaryVariables.ElectronicsTemperature.ToString();
                LblResonatorDAT.Text = ClassGlobal.SensorTemporaryVariables.ResonatorTemperature.ToString();
            }

            LblUncompFreqDAT.Text = ClassGlobal.SensorTemporaryVariables.UncompensatedFrequency.ToString();
            LblUncompAmpDAT.Text = ClassGlobal.SensorTemporaryVariables.UncompensatedAmplitude.ToString();

            // A null or wrongly sized curve leaves the graph as last drawn. For example, 49
            // samples skip the redraw, but the labels above and the run time below still update.
            if (ClassGlobal.SensorTemporaryVariables.ResonatorGraph != null)
            {
                if (ClassGlobal.SensorTemporaryVariables.ResonatorGraph.Length == 50)
                {
                    // The line is cleared first because points are appended; without this each
                    // tick would add another 50 points.
                    ResonatorGraph.GraphData[0].LineData.Clear();
                    for (int i = 0; i < ClassGlobal.SensorTemporaryVariables.ResonatorGraph.Length; i++)
                    {
                        GraphControl.Line.DataPoint point = new GraphControl.Line.DataPoint();
                        point.X = i;
                        // The sample index becomes X, so sample 10 is plotted at X = 10.
                        // Convert.ToInt16 throws if a value falls outside the Int16 range.
                        point.Y = Convert.ToInt16(ClassGlobal.SensorTemporaryVariables.ResonatorGraph[i]);
                        ResonatorGraph.GraphData[0].LineData.Add(point);
                    }

                    if (displayrefline)
                    {
                        ResonatorGraph.GraphData[1].LineData.Clear();
                        // The reference loop uses RefGraph's own length, not the 50 checked above,
                        // and also starts at X = 0.
                        for (int i = 0; i < ClassGlobal.SensorTemporaryVariables.RefGraph.Length; i++)
                        {
                            GraphControl.Line.DataPoint point = new GraphControl.Line.DataPoint();
                            point.X = i;
                            point.Y = Convert.ToInt16(ClassGlobal.SensorTemporaryVariables.RefGraph[i]);
                            ResonatorGraph.GraphData[1].LineData.Add(point);
                        }
                    }
                    else
                    {
                        // Clearing when the reference line is off removes a curve left over from
                        // when it was on.
                        ResonatorGraph.GraphData[1].LineData.Clear();
                    }

                    // DrawGraph runs once, after both lines are filled, so the two curves always
                    // appear together.
                    ResonatorGraph.DrawGraph();
                }
            }

            // Runs on every tick even when the graph is skipped; it is also updated while its row
            // is hidden.
            LblRuntimeDAT.Text = ClassGlobal.SensorTemporaryVariables.RunTime.ToString();
        }
    }
}
