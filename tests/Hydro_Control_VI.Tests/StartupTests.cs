/*
 * Drives a full start of the program on a new data folder. It first clears the database name, the
 * serial number and the sensor flag, then runs FrmMain on the message loop while a 100 ms timer
 * answers each newly visible dialog as an operator would: it types a serial number, presses Yes on
 * the box that shows that button, and presses OK on the others while noting whether the serial
 * port error appeared. The timer closes the main form once start-up is done or after 60 seconds,
 * and the assertions after Application.Run returns check the state the start left behind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using HC06Support;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Properties;
using Xunit;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// Runs in the shared app-state collection, so it never overlaps other tests that change
    /// ClassGlobal's statics.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class StartupTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The start turns the simulator on (asserted at the end), so it is switched off here
        /// before the next test in the collection runs.
        /// </summary>
        public void Dispose()
        {
            ClassControlSystemSim.Activated = false;
        }

        /// <summary>
        /// Because the flags include Public, this reads public fields as well as private ones; a
        /// wrong name makes GetField return null and the call throws.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        /// <summary>
        /// A new install started as run.sh starts it, in a new data folder: FrmMain's load and its
        /// splash worker create the database, the serial number is typed once, the serial port's
        /// error box shows (no COM1 here), the no-hardware question is answered Yes, and the main
        /// screen then runs with system parameters, recipe 1 and the simulated sensor.
        /// </summary>
        [Fact]
        public void NewInstallStartsToTheMainScreenWithDatabaseRecipeAndSensor()
        {
            // A new install: nothing has named the database yet.
            TestHost.NewDataFolder();
            // These three are the values the test later sees put back: FileName set to the new
            // database, SerialNumber to the typed one, SensorConnected to true.
            ClassGlobal.FileName = null;
            Settings.Default.SerialNumber = "";
            ClassSensorComms.SensorConnected = false;

            Application.EnableVisualStyles();
            FrmMain main = new FrmMain();
            // The same resource string the message box uses for a serial port error; it is
            // compared with the box's title label below, so the match holds whatever that text is.
            string portErrorTitle = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", typeof(FrmMain).Assembly).GetString("SerialPortErrorText");
            // A dialog stays open for a tick or more after its click is posted, so this set keeps
            // each dialog from being answered twice.
            HashSet<Form> answered = new HashSet<Form>();
            bool serialAsked = false, portErrorShown = false, hardwareAsked = false, started = false;
            Exception failure = null;
            Stopwatch clock = Stopwatch.StartNew();
            // A Windows Forms timer ticks on the UI thread inside Application.Run, so the handler
            // can touch forms directly.
            Timer driver = new Timer { Interval = 100 };
            driver.Tick += (s, e) =>
            {
                try
                {
                    // A dialog's owner may be disabled while the dialog is open, and only visible,
                    // enabled forms are handled, so the disabled owner is never treated as the
                    // thing to answer.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Enabled && !answered.Contains(f)).ToList())
                    {
                        if (form is FrmSerialNumberEntry)
                        {
                            // Add returns true only on the first add, so this is true once the
                            // entry form has been seen.
                            serialAsked = answered.Add(form);
                            Field<TextBox>(form, "TBSerialNumber").Text = "51234";
                            // The click is posted rather than made here, so it runs after this
                            // tick returns, inside the dialog's own message loop.
                            form.BeginInvoke((Action)(() => Field<Button>(form, "BtnOK").PerformClick()));
                        }
                        else if (form is FrmCustomMessageBox box)
                        {
                            answered.Add(form);
                            // Only the no-hardware question is expected to show a Yes button, so
                            // its presence is taken as that question.
                            if (box.BtnYes.Visible)
                            {
                                hardwareAsked = true;
                                box.BeginInvoke((Action)(() => box.BtnYes.PerformClick()));
                            }
                            else
                            {
                                // The |= keeps the flag true once the port error has been seen,
                                // even when later boxes have other titles.
                                portErrorShown |= Field<Label>(box, "LblTitle").Text == portErrorTitle;
                                box.BeginInvoke((Action)(() => box.BtnOK.PerformClick()));
                            }
                        }
                    }
                    // All conditions must hold on the same tick: splash screen gone, no-hardware
                    // answered, sensor connected with a reading above zero, and the main form
                    // enabled (no modal dialog over it).
                    started = Field<Form>(main, "SplashScreen").IsDisposed && hardwareAsked && ClassSensorComms.SensorConnected
                        && ClassGlobal.LastSuccessfulUnscaled > 0 && main.Enabled;
                    if (started || clock.Elapsed.TotalSeconds > 60)
                    {
                        driver.Stop();
                        ClassGlobal.isShuttingDown = (int)DialogResult.OK;
                        main.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Only the first exception is kept, and it fails the test through Assert.Null
                    // once the loop has ended.
                    failure = failure ?? ex;
                }
            };
            driver.Start();
            // Blocks until main closes; every step of the test until then happens in the timer's
            // ticks.
            Application.Run(main);
            driver.Dispose();

            Assert.Null(failure);
            Assert.True(started, "the main screen did not start within 60 s");
            Assert.True(serialAsked);
            Assert.Equal("51234", Settings.Default.SerialNumber);
            Assert.True(portErrorShown);
            Assert.Equal(DataFolder.Root + "HC06Database.sdf", ClassGlobal.FileName);
            Assert.True(File.Exists(ClassGlobal.FileName));
            Assert.Equal(1, ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows.Count);
            Assert.NotNull(ClassGlobal.Culture);
            Assert.Equal(1, ClassGlobal.CurrentRecipe.RecipeNumber);
            Assert.True(ClassControlSystemSim.Activated);
            Assert.True(ClassGlobal.VirtualSetup);
            Assert.True(ClassGlobal.HC06IO.DemoMode);
        }
    }
}
