/*
 * Exercises the Sensor class against simulated sensors over HydroLink serial channels. Connect
 * opens a channel, searches the bus and builds a Sensor from the first sensor listed. Tests then
 * write settings, reconnect or re-read, and compare cached properties with values read from the
 * device. Further tests cover the live-data refresher, backup and restore files in two cultures,
 * the queued write worker switched on by Running, calibration status polling, the -99 and null
 * results on a closed channel, and writes refused by older models.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using HydroLinkProtocol;
using SensorClass;
using Xunit;

namespace SensorClass.Tests
{
    /// <summary>
    /// The sensor library driven as the program drives it: a HydroLink channel is opened, the bus
    /// searched, and a Sensor built on the first sensor found. Each test uses its own port, so it
    /// talks to its own simulated sensor.
    /// </summary>
    public class SensorTests
    {
        public SensorTests()
        {
            // The bulk parsers read numbers in the current culture; the sensor writes '.'.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            // Both the default for new threads and the current thread are set, so threads created
            // later parse numbers with '.' just like this one.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static Sensor Connect(string port, out HydroLink link)
        {
            link = new HydroLink();
            link.SetChannelType(HydroLink.IfaceType.htSerial);
            Assert.Equal(HydroLink.HLSTATUS.HL_SUCCESS, link.OpenChannel(port));
            // The search fills link.Sensors; only the first sensor found is used.
            Assert.Equal(HydroLink.HLSTATUS.HL_SUCCESS, link.SearchNetwork(500, true));
            HydroLink.SensorInfo info = link.Sensors[0];
            // Address, firmware and product type come from the search result, so the Sensor
            // matches the device that answered.
            return new Sensor(link, info.Address, info.FirmwareVersion, info.ProductType, 1000, 0);
        }

        [Fact]
        public void ConnectIdentifiesTheSensor()
        {
            Sensor sensor = Connect("COM2", out HydroLink link);
            string loopback = sensor.PrivateLoopback();

            Assert.Equal(8, sensor.ID.Length);
            // The loopback text is a prefix, a space and the name, and SensorName must equal the
            // part after the first space.
            Assert.Equal(loopback.Substring(loopback.IndexOf(' ') + 1), sensor.SensorName);
            Assert.Equal(link.Sensors[0].FirmwareVersion, sensor.FirmwareVersion);
            Assert.Equal(Sensor.SensorConfig.HM08, sensor.CustomConfigs);
            Assert.True(sensor.IsMultiMode);
        }

        [Fact]
        public void ConfigurationBlocksReadWhatWasWritten()
        {
            Sensor sensor = Connect("COM3", out HydroLink link);
            // Each write must report HS_SUCCESS before the reconnect, or the read-back below would
            // prove nothing.
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, sensor.WriteCalibrationCoefficientB(0.25));
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, sensor.WriteFrequencyAirCalibration(815.25));
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, sensor.WriteIO2Use(2));
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, sensor.WriteSmoothTime(3));
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, sensor.WriteMaterialFrequencyCoefficient(0.0125));

            // A reconnect builds a new link and a new Sensor; the settings stay in the sensor.
            link.CloseChannel();
            sensor = Connect("COM3", out link);
            // The properties asserted below are checked only after these five block reads, which
            // refresh them from the sensor.
            sensor.ReadCalibrationCoefficients();
            sensor.ReadCalibrationData();
            sensor.ReadIOConfiguration();
            sensor.ReadSigProcConfiguration();
            sensor.ReadTemperatureCompensation();

            Assert.Equal(0.25, sensor.CalibrationCoefficientB);
            Assert.Equal(815.25, sensor.FrequencyAirCalibration);
            Assert.Equal(2, sensor.ConfigIO2Use);
            Assert.Equal(3, sensor.SmoothingTime);
            Assert.Equal(0.0125, sensor.MaterialFrequencyCoefficient);
        }

        [Fact]
        public void OutputVariableWithModeIsWrittenAndReadBack()
        {
            Sensor sensor = Connect("COM4", out HydroLink link);
            // The mode is written with the variable as Mode.V and is expected back as
            // Mode.Velocity.
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, sensor.WriteConfigOutputVariable(4, Sensor.Mode.V));

            // A freshly built Sensor does the read-back, so the values come from what the sensor
            // stored.
            sensor = Connect("COM4", out link);
            Assert.Equal(4, sensor.ReadConfigOutputVariable());
            Assert.Equal((int)Sensor.Mode.Velocity, sensor.ConfigOutput1VariableMode);
        }

        [Fact]
        public void LiveMoistureIsReadForAllFiveModes()
        {
            Sensor sensor = Connect("COM5", out HydroLink link);
            // A non-null result means the bulk read worked, and the five filtered unscaled mode
            // properties then hold values in the 0 to 100 range.
            Assert.NotNull(sensor.ReadAllUnscaledData());

            foreach (double value in new[] { sensor.FilteredUnscaledModeF, sensor.FilteredUnscaledModeA, sensor.FilteredUnscaledModeV, sensor.FilteredUnscaledModeE, sensor.FilteredUnscaledModeI })
            {
                Assert.InRange(value, 0, 100);
            }
            Assert.InRange(sensor.ReadFilteredUnscaled(), 0, 100);
            // -99 is the value these reads return on failure, as FailedReadsGiveTheirSentinel
            // shows.
            Assert.NotEqual(-99, sensor.ReadResonatorTemperature());

            // A raw moisture read for one mode is cached as that mode's raw value.
            double filtered = sensor.ReadFilteredMoisture(Sensor.Mode.Standard);
            // The expected argument is evaluated first, so ReadRawMoisture runs before
            // RawMoistureModeF is read and the cached value must equal the one just read.
            Assert.Equal(sensor.ReadRawMoisture(Sensor.Mode.Standard), sensor.RawMoistureModeF);
            // ReadFilteredMoisture leaves its result in FilteredMoistureModeF as well.
            Assert.Equal(filtered, sensor.FilteredMoistureModeF);
        }

        [Fact]
        public void LiveDataRefreshCallsTheReadMethods()
        {
            Sensor sensor = Connect("COM6", out HydroLink link);
            LiveData live = new LiveData();
            live.DataValues = new System.Collections.Generic.List<Sensor.LiveDataType> { Sensor.LiveDataType.FilteredUnscaled };
            int sent = link.MessagesSent;

            live.UpdateSensorLiveData(sensor, false);

            // One value in DataValues costs exactly one message per refresh.
            Assert.Equal(sent + 1, link.MessagesSent);

            // A fast-trend refresh resets the trend of each reading, and reads a temperature,
            // which has no trend.
            live.DataValues.Add(Sensor.LiveDataType.MaterialTemperature);
            live.UpdateSensorLiveData(sensor, true);
            // The second refresh adds two messages for two values (1 + 2 = 3), so resetting the
            // trend sends nothing extra.
            Assert.Equal(sent + 3, link.MessagesSent);
        }

        private static void Restore(Sensor sensor, string file)
        {
            bool? success = null;
            // success stays null unless the event fires during RestoreSensor. Assert.True(null)
            // fails, so a missing completion fails the test just as a false one does.
            sensor.RestoreSensorComplete += ok => success = ok;
            sensor.RestoreSensor(file);
            Assert.True(success);
        }

        private static void ReadAll(Sensor sensor)
        {
            sensor.ReadCalibrationCoefficients();
            sensor.ReadCalibrationData();
            sensor.ReadIOConfiguration();
            sensor.ReadSigProcConfiguration();
            sensor.ReadTemperatureCompensation();
        }

        [Fact]
        public void BackupThenRestorePutsTheSettingsBack()
        {
            Sensor sensor = Connect("COM7", out HydroLink link);
            sensor.WriteCalibrationCoefficientB(0.5);
            sensor.WriteConfigOutputVariable(1);
            sensor.WriteConfigOutput2Variable(4);
            sensor.WriteAverageIncludeLow(2.5);
            sensor.WriteAverageIncludeHigh(18.75);
            sensor.WriteOutputLowMoisture(1);
            sensor.WriteOutputHighMoisture(20);
            sensor.WriteUnscaledType(2);
            sensor.WriteUnscaledType2(3);
            sensor.WriteDSPType(4);
            // Blocks are re-read after the writes and before the backup, and again after the
            // restore, so cached properties such as AverageIncludeLow and DSPType reflect the
            // sensor.
            ReadAll(sensor);
            // A GUID file name keeps each run's backup distinct inside the sensortests folder
            // under the temp path.
            string file = Path.Combine(Path.GetTempPath(), "sensortests", Guid.NewGuid() + ".txt");
            sensor.BackupSensor(new FileInfo(file), CultureInfo.GetCultureInfo("en-GB"), "Test");

            // These changes must be undone by the restore; output variable 1 and the low and high
            // moisture values are left alone, so their checks only show that the restore kept
            // them.
            sensor.WriteCalibrationCoefficientB(0.1);
            sensor.WriteConfigOutput2Variable(0);
            sensor.WriteAverageIncludeLow(0);
            sensor.WriteAverageIncludeHigh(0);
            sensor.WriteUnscaledType(0);
            sensor.WriteUnscaledType2(0);
            sensor.WriteDSPType(0);
            Restore(sensor, file);
            ReadAll(sensor);

            Assert.Equal(0.5, sensor.ReadCalibrationCoefficientB());
            Assert.Equal(1, sensor.ReadConfigOutputVariable());
            Assert.Equal(4, sensor.ReadConfigOutput2Variable());
            Assert.Equal(2.5, sensor.AverageIncludeLow);
            Assert.Equal(18.75, sensor.AverageIncludeHigh);
            Assert.Equal(1, sensor.ReadOutputLowMoisture());
            Assert.Equal(20, sensor.ReadOutputHighMoisture());
            Assert.Equal(2, sensor.ReadUnscaledType());
            Assert.Equal(3, sensor.ReadUnscaledType2());
            Assert.Equal(4, sensor.DSPType);
        }

        [Fact]
        public void BackupInAnotherLanguageRestores()
        {
            Sensor sensor = Connect("COM8", out HydroLink link);
            sensor.WriteCalibrationCoefficientB(0.75);
            ReadAll(sensor);
            string file = Path.Combine(Path.GetTempPath(), "sensortests", Guid.NewGuid() + ".txt");
            // With ru-RU the backup is written with Russian headings, checked by the text below,
            // and the restore must still read that file.
            sensor.BackupSensor(new FileInfo(file), CultureInfo.GetCultureInfo("ru-RU"), "Test");
            Assert.Contains("Датчик Конфигурация", File.ReadAllText(file));

            sensor.WriteCalibrationCoefficientB(0.1);
            Restore(sensor, file);

            // The value written before the backup comes back after the restore overwrites 0.1.
            Assert.Equal(0.75, sensor.ReadCalibrationCoefficientB());
        }

        [Fact]
        public void QueuedWriteReachesTheSensor()
        {
            Sensor sensor = Connect("COM9", out HydroLink link);
            ManualResetEventSlim done = new ManualResetEventSlim();
            // The handler receives the update by ref and only signals that a queued task finished.
            sensor.ThisTaskFinished += (ref Sensor.SensorUpdate update) => done.Set();

            // The true argument queues the write, and setting Running afterwards lets the queue be
            // worked.
            sensor.WriteCalibrationCoefficientB(1.5, true);
            sensor.Running = true;
            Assert.True(done.Wait(10000));
            // Once the task has finished, the cached property holds the queued value.
            Assert.Equal(1.5, sensor.CalibrationCoefficientB);

            // A queued address change moves the sensor and this Sensor with it.
            done.Reset();
            sensor.ReadSensorID();
            // After the move to address 7, the follow-up read through the same Sensor reaches the
            // device at its new address and still finds 1.5.
            sensor.ActionUpdateAddress(7, true);
            Assert.True(done.Wait(10000));
            Assert.Equal(7, sensor.SensorAddress);
            Assert.Equal(1.5, sensor.ReadCalibrationCoefficientB());

            // A queued write that fails is neither cached nor reported as done.
            link.CloseChannel();
            done.Reset();
            sensor.WriteCalibrationCoefficientB(2.5, true);
            // Waiting one second shows that no completion arrives; the queue is then stopped.
            Assert.False(done.Wait(1000));
            sensor.Running = false;
            Assert.Equal(1.5, sensor.CalibrationCoefficientB);

            // A new link and Sensor read 1.5 from the device, so the failed 2.5 never reached it.
            Assert.Equal(1.5, Connect("COM9", out link).ReadCalibrationCoefficientB());

            // The queue drains with no handler subscribed, and past a handler that throws.
            foreach (string port in new[] { "COM13", "COM14" })
            {
                // COM13 runs with no handler, while COM14 gets one that throws on every finished
                // task.
                Sensor other = Connect(port, out link);
                if (port == "COM14")
                    other.ThisTaskFinished += (ref Sensor.SensorUpdate update) => throw new InvalidOperationException();
                other.WriteCalibrationCoefficientB(0.5, true);
                other.WriteCalibrationCoefficientB(0.75, true);
                other.Running = true;
                Stopwatch watch = Stopwatch.StartNew();
                // Polls for up to 10 s for the second queued value. Reaching 0.75 means the first
                // task's completion, even with the throwing handler on COM14, did not stop the
                // queue.
                while (other.CalibrationCoefficientB != 0.75 && watch.ElapsedMilliseconds < 10000)
                    Thread.Sleep(20);
                other.Running = false;
                Assert.Equal(0.75, other.CalibrationCoefficientB);
            }
        }

        [Fact]
        public void CalibrationIsStartedOnceAndCompletes()
        {
            Sensor sensor = Connect("COM10", out HydroLink link);
            int sent = link.MessagesSent;
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, sensor.ActionCalibrate());
            // Starting a calibration sends exactly one message.
            Assert.Equal(sent + 1, link.MessagesSent);

            Stopwatch watch = Stopwatch.StartNew();
            string status;
            // Polls every 100 ms for up to 10 s until the status is "1"; a "2" seen at any poll
            // fails the test at once.
            while ((status = sensor.ActionCalibrateStatus()) != "1" && watch.ElapsedMilliseconds < 10000)
            {
                Assert.NotEqual("2", status);
                Thread.Sleep(100);
            }
            Assert.Equal("1", status);
        }

        [Fact]
        public void FailedReadsGiveTheirSentinel()
        {
            Sensor sensor = Connect("COM11", out HydroLink link);
            // With the channel closed every call fails: single reads give -99, the bulk read gives
            // null, and the write gives HS_FAIL.
            link.CloseChannel();

            Assert.Equal(-99, sensor.ReadFilteredUnscaled());
            Assert.Equal(-99, sensor.ReadCalibrationCoefficientB());
            Assert.Null(sensor.ReadAllUnscaledData());
            Assert.Equal(Sensor.HS_STATUS.HS_FAIL, sensor.WriteCalibrationCoefficientB(1));
        }

        [Fact]
        public void WriteIsRefusedOnAModelWithoutTheSetting()
        {
            Sensor multi = Connect("COM12", out HydroLink link);
            // DSPType is set to 1 through the multi-mode Sensor first, so the later read shows
            // that the refused write left it unchanged.
            multi.WriteDSPType(1);
            // This uses the same link and address, but firmware "HS0029 v1.00" and product type 0
            // are expected to make both writes return HS_FAIL.
            Sensor old = new Sensor(link, link.Sensors[0].Address, "HS0029 v1.00", 0, 1000, 0);

            Assert.Equal(Sensor.HS_STATUS.HS_FAIL, old.WriteDSPType(3));
            Assert.Equal(Sensor.HS_STATUS.HS_FAIL, old.WriteUnscaledType(2));
            Assert.Equal(1, multi.ReadDSPType());

            // An HT02 reads back both analogue output types that its writes accept.
            Sensor ht02 = new Sensor(link, link.Sensors[0].Address, "HS0089 v1.00", 32, 1000, 0);
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, ht02.WriteUnscaledType(2));
            Assert.Equal(Sensor.HS_STATUS.HS_SUCCESS, ht02.WriteUnscaledType2(3));
            Assert.Equal(2, ht02.ReadUnscaledType());
            Assert.Equal(3, ht02.ReadUnscaledType2());
        }
    }
}
