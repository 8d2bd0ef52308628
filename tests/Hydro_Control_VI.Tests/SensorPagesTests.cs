/*
 * These tests drive the sensor setup pages, with the test thread standing in for the background
 * comms worker. A page's button only sets a request flag on ClassSensorComms; one SensorUpdate
 * call then carries the request out against the sensor and clears the flag, and calling the page's
 * timer handler makes the page show the result. Each check therefore follows the order press, flag
 * set, pass, flag cleared, page refreshed. The values the sensor ends up holding are read back
 * over a separate HydroLink. Every question box is answered Yes, and the recorded texts show
 * whether a page reported success or refused the input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HC06Support;
using HC06Support.Enums;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Common_Controls;
using Hydro_Control_VI.Forms.Sensor_Setup;
using HydroLinkProtocol;
using Ionic.Zip;
using SensorClass;
using Xunit;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The sensor setup pages on the simulated sensor that the program finds on COM2. Each page is
    /// driven as a user would (boxes filled as the keypad leaves them, buttons pressed), and each
    /// pass of the comms worker is one ClassSensorComms.SensorUpdate call. What a page wrote is
    /// read back from the sensor over a link of its own. Message boxes are answered by a timer
    /// running inside their modal loops.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class SensorPagesTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The test's data folder, under which the firmware test makes its stick and host
        /// directories.
        /// </summary>
        private readonly string folder;
        private readonly List<string> messages = new List<string>();
        private readonly Timer answerer = new Timer { Interval = 20 };

        public SensorPagesTests()
        {
            folder = TestHost.NewDatabase();
            // The comms worker's first two runs: connect, then read the whole configuration.
            ClassSensorComms.ConnectSensor();
            ClassSensorComms.SensorUpdate();
            // Every test starts only after the whole configuration has been read.
            Assert.True(ClassSensorComms.ConfigRead);

            answerer.Tick += (s, e) =>
            {
                foreach (FrmCustomMessageBox box in Application.OpenForms.OfType<FrmCustomMessageBox>().Where(f => f.Visible && f.Enabled && f.Tag == null).ToList())
                {
                    box.Tag = "answered";
                    messages.Add(Field<Label>(box, "LblInformation").Text);
                    // Question boxes always get Yes here.
                    Button button = box.BtnOK.Visible ? box.BtnOK : box.BtnYes;
                    box.BeginInvoke((Action)(() => button.PerformClick()));
                }
            };
            answerer.Start();
        }

        public void Dispose()
        {
            answerer.Dispose();
            // Sensor pages, the main menu and any message box still open are all disposed, so
            // forms left by a failed test do not reach the next one.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                if (form.GetType().Namespace == typeof(FrmSensorConfig1).Namespace || form is FrmMainMenu || form is FrmCustomMessageBox)
                    form.Dispose();
        }

        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        private static void Type(object form, string box, string text) => Field<TextBox>(form, box).Text = text;

        private static void Press(object form, string button) => Field<Button>(form, button).PerformClick();

        private static void Call(object form, string handler) => form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>The sensor on COM2 as another link finds it, to read back what a page wrote.</summary>
        private static Sensor SensorOnCom2()
        {
            // A second link on COM2 finds the sensor itself and reads it back independently of the
            // program's own link.
            HydroLink link = new HydroLink();
            link.SetChannelType(HydroLink.IfaceType.htSerial);
            link.OpenChannel("COM2");
            Assert.Equal(HydroLink.HLSTATUS.HL_SUCCESS, link.SearchNetwork(500, true));
            HydroLink.SensorInfo info = link.Sensors[0];
            return new Sensor(link, info.Address, info.FirmwareVersion, info.ProductType, 1000, 0);
        }

        [Fact]
        public void Page1SaveQueuesTheWriteAndThePageReloadsWhatTheSensorThenHolds()
        {
            // Cleared first, so the assertion after Save shows that the page set it.
            ClassSensorComms.UpdateSensorConfig1 = false;
            FrmSensorConfig1 page = Open(new FrmSensorConfig1());
            double high = SensorOnCom2().ReadOutputHighMoisture();
            Assert.Equal(high.ToString(), Field<TextBox>(page, "TBAnalogueHigh").Text);

            // The new value always differs from the one the sensor holds, so the write can be
            // seen.
            double wanted = high == 12.5 ? 13.5 : 12.5;
            Type(page, "TBAnalogueHigh", wanted.ToString());
            Type(page, "TBSensorName", "Bay2");
            Press(page, "BtnSaveSensorSettings");
            // The save shows only its confirmation and queues the write; the sensor is not written
            // until the next pass.
            Assert.Equal(new[] { "The sensor settings have been sent to the sensor." }, messages);
            Assert.True(ClassSensorComms.UpdateSensorConfig1);

            // One pass writes the settings and clears the flag. The page's tick handler then
            // reloads what the sensor holds.
            ClassSensorComms.SensorUpdate();
            Assert.False(ClassSensorComms.UpdateSensorConfig1);
            Call(page, "UpdateTimer_Tick");
            Assert.Equal(wanted.ToString(), Field<TextBox>(page, "TBAnalogueHigh").Text);
            Assert.Equal("Bay2", Field<TextBox>(page, "TBSensorName").Text);

            Sensor sensor = SensorOnCom2();
            Assert.Equal(wanted, sensor.ReadOutputHighMoisture());
            sensor.PrivateLoopback();
            Assert.Equal("Bay2", sensor.SensorName);
        }

        [Fact]
        public void Page1RefusesAnOutOfRangeValueAndQueuesNothing()
        {
            ClassSensorComms.UpdateSensorConfig1 = false;
            FrmSensorConfig1 page = Open(new FrmSensorConfig1());
            // 150 is refused with a message other than the confirmation, and no write is queued.
            Type(page, "TBAnalogueHigh", "150");
            Press(page, "BtnSaveSensorSettings");

            Assert.Single(messages);
            Assert.NotEqual("The sensor settings have been sent to the sensor.", messages[0]);
            Assert.False(ClassSensorComms.UpdateSensorConfig1);
        }

        [Fact]
        public void Page3AveragesAirAndWaterWritesTheNewPointsAndAutoCalibratesTheAirPoint()
        {
            FrmSensorConfig3 page = Open(new FrmSensorConfig3());

            // The button only requests the air average; the pass takes it and clears the flag, and
            // the tick handler copies NewAirFreqReading into the box.
            Press(page, "BtnReadAir");
            Assert.True(ClassSensorComms.ReadAverageAirReading);
            ClassSensorComms.SensorUpdate();
            Assert.False(ClassSensorComms.ReadAverageAirReading);
            Call(page, "UpdateAirCal_Tick");
            double air = ClassGlobal.SensorTemporaryVariables.NewAirFreqReading;
            Assert.InRange(air, 690, 830);
            Assert.Equal(air.ToString(), Field<TextBox>(page, "TBNewAirFreq").Text);

            Press(page, "BtnReadWater");
            ClassSensorComms.SensorUpdate();
            Call(page, "UpdateWaterCal_Tick");
            Assert.Equal(ClassGlobal.SensorTemporaryVariables.NewWaterFreqReading.ToString(), Field<TextBox>(page, "TBNewWaterFreq").Text);

            Type(page, "TBNewAirFreq", "810");
            Type(page, "TBNewAirAmp", "3500");
            Type(page, "TBNewWaterFreq", "700");
            Type(page, "TBNewWaterAmp", "300");
            // Two message boxes appear, and the write waits for the next pass.
            Press(page, "BtnSaveSensorSettings");
            Assert.Equal(2, messages.Count);
            Assert.True(ClassSensorComms.UpdateSensorConfig3);
            ClassSensorComms.SensorUpdate();
            Assert.False(ClassSensorComms.UpdateSensorConfig3);
            Sensor sensor = SensorOnCom2();
            sensor.ReadCalibrationData();
            // A fresh link reads back all four calibration points as they were typed.
            Assert.Equal(new[] { 810.0, 3500, 700, 300 },
                new[] { sensor.FrequencyAirCalibration, sensor.AmplitudeAirCalibration, sensor.FrequencyWaterCalibration, sensor.AmplitudeWaterCalibration });

            // This identity gives no configuration that enables the button, so its handler is
            // raised as a click would raise it.
            Call(page, "BtnAutoCal_Click");
            Assert.True(ClassSensorComms.AutoCalRequired);
            ClassSensorComms.SensorUpdate();
            Assert.False(ClassSensorComms.AutoCalRequired);
            Assert.Equal("Calibration completed successfully.", messages.Last());
            sensor.ReadCalibrationData();
            // Auto-calibration moves the air frequency away from 810 but keeps the water frequency
            // at 700. The label shows the new air frequency rounded to 2 places.
            Assert.NotEqual(810.0, sensor.FrequencyAirCalibration);
            Assert.Equal(700.0, sensor.FrequencyWaterCalibration);
            Assert.Equal(Math.Round(sensor.FrequencyAirCalibration, 2).ToString(), Field<Label>(page, "LblAirFreq").Text);

            // A sensor that stops answering while it calibrates ends the pass as a failure.
            Call(page, "BtnAutoCal_Click");
            // The pass runs on a background thread. The test waits until AutoCalRequired is
            // cleared, waits 300 ms more, and then closes the program's link underneath it.
            System.Threading.Thread pass = new System.Threading.Thread(ClassSensorComms.SensorUpdate) { IsBackground = true };
            pass.Start();
            while (ClassSensorComms.AutoCalRequired)
                System.Threading.Thread.Sleep(10);
            System.Threading.Thread.Sleep(300);
            ClassGlobal.MixerHydroLink.CloseChannel();
            // Up to 500 × 20 ms, about 10 s, for the pass to end; DoEvents keeps the UI thread
            // pumping so the answering timer can tick.
            for (int i = 0; i < 500 && pass.IsAlive; i++)
            {
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }
            Assert.False(pass.IsAlive);
            Application.DoEvents();
            Assert.Equal("Calibration failed.", messages.Last());
        }

        [Fact]
        public void Page4UpgradesTheFirmwareFromTheZipOnTheStickBlockByBlock()
        {
            // An empty stick folder and a host folder serve as the removable drive and the working
            // directory.
            string stick = Path.Combine(folder, "stick");
            string work = Path.Combine(folder, "host");
            Directory.CreateDirectory(stick);
            Directory.CreateDirectory(work);
            ClassSensorComms.UpgradeSensor = false;
            FrmSensorConfig4 page = Open(new FrmSensorConfig4());
            try
            {
                Environment.CurrentDirectory = work;
                // With no drive set, Upgrade reports that no USB drive was found and queues
                // nothing.
                Environment.SetEnvironmentVariable("HC06_REMOVABLE_DRIVE", null);
                Press(page, "BtnUpgrade");
                Assert.Equal(new[] { "No USB drive was found." }, messages);
                Assert.False(ClassSensorComms.UpgradeSensor);

                // A 1000-byte image begins with the version text the page later shows. The zip
                // holds it beside a notes file, and the page picks the .bin entry.
                byte[] image = new byte[1000];
                for (int i = 0; i < image.Length; i++) image[i] = (byte)(i * 7);
                System.Text.Encoding.ASCII.GetBytes("HS0102 v1.41").CopyTo(image, 0);
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddEntry("HS0104_v1.41/HS0102_v1.41.bin", image);
                    zip.AddEntry("HS0104_v1.41/notes.txt", "notes");
                    zip.Save(Path.Combine(stick, "HS0104_Sensor_Firmware_Upgrade_File_v1.41.zip"));
                }
                Environment.SetEnvironmentVariable("HC06_REMOVABLE_DRIVE", stick);
                Press(page, "BtnUpgrade");
                Assert.True(ClassSensorComms.UpgradeSensor);
                Assert.Equal("HS0102_v1.41.bin", Path.GetFileName(ClassSensorComms.UpgradeFileName));
                // The progress bar exists while the upgrade is queued and is gone once it has
                // finished.
                Assert.NotNull(page.upgradeProgressBar);

                ClassSensorComms.SensorUpdate();
                // Up to 100 × 20 ms for the result box to appear after the pass.
                for (int i = 0; i < 100 && messages.Count < 2; i++)
                {
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
                Assert.Equal("Upgrade successful", messages.Last());
                Assert.False(ClassSensorComms.UpgradeSensor);
                Assert.Null(page.upgradeProgressBar);
                Assert.Equal("HS0102 v1.41", Field<Label>(page, "LblFirmwareVersionDAT").Text);
                // The sensor sums every byte it received (8 blocks, the last padded with zeros).
                Assert.Equal((image.Sum(b => b) & 0xFFFF).ToString("X4"), SensorOnCom2().ReadFirmwareChecksum());

                // An empty image leaves the sensor nothing to start, and the upgrade fails.
                using (ZipFile zip = new ZipFile())
                {
                    // The zip is rewritten under the same name with a zero-length image.
                    zip.AddEntry("HS0104_v1.41/HS0102_v1.41.bin", new byte[0]);
                    zip.Save(Path.Combine(stick, "HS0104_Sensor_Firmware_Upgrade_File_v1.41.zip"));
                }
                Press(page, "BtnUpgrade");
                Assert.True(ClassSensorComms.UpgradeSensor);
                int shown = messages.Count;
                ClassSensorComms.SensorUpdate();
                // Waits for one new message after the pass.
                for (int i = 0; i < 100 && messages.Count == shown; i++)
                {
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
                Assert.Equal("Upgrade aborted", messages.Last());
            }
            finally
            {
                // Runs even if an assertion fails, so later tests see no drive and the original
                // working directory.
                Environment.SetEnvironmentVariable("HC06_REMOVABLE_DRIVE", null);
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        [Fact]
        public void AfterPage5TheVirtualSensorPageOpensOnlyWithThePlantSimulator()
        {
            // With VirtualSetup false, Next from page 5 goes straight to page 1 and page 6 is
            // never opened.
            ClassGlobal.VirtualSetup = false;
            Press(Open(new FrmSensorConfig5()), "BtnNext");
            Assert.Single(Application.OpenForms.OfType<FrmSensorConfig1>());
            Assert.Empty(Application.OpenForms.OfType<FrmSensorConfig6>());

            ClassGlobal.VirtualSetup = true;
            Press(Open(new FrmSensorConfig5()), "BtnNext");
            FrmSensorConfig6 page6 = Application.OpenForms.OfType<FrmSensorConfig6>().Single();
            Press(page6, "BtnNext");
            // With VirtualSetup true, page 6 comes in between, and its Next opens a second page 1
            // because the first was never closed.
            Assert.Equal(2, Application.OpenForms.OfType<FrmSensorConfig1>().Count());
        }
    }
}
