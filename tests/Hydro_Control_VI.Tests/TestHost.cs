using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using HC06Support;
using HC06Support.Enums;
using Hydro_Control_VI.Classes;
using Xunit;
using MixStatus = Hydro_Control_VI.Classes.ClassWaterControl.MixStatus;

namespace Hydro_Control_VI.Tests
{
    /// <summary>The app's statics are shared by every test class, so all of them run in this one collection.</summary>
    [CollectionDefinition("Hydro_Control_VI app state")]
    public class AppStateCollection : ICollectionFixture<TestHost>
    {
    }

    /// <summary>
    /// The unit's host as run.sh makes it, once for the whole run: stubs/Host (seeded registry,
    /// C:\_Build Description.resx) copied into a temporary folder that is the working folder and
    /// Mono's registry, set before anything touches ClassGlobal (whose static constructor reads
    /// the registry). Each test then takes a new data folder under it; all are deleted at the end.
    /// </summary>
    public sealed class TestHost : IDisposable
    {
        private static readonly object Lock = new object();
        private static string run, host;
        private static int folders;

        public TestHost() => Start();

        public void Dispose()
        {
            try { Directory.Delete(run, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        private static void Start()
        {
            lock (Lock)
            {
                if (run != null)
                    return;
                string repo = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(repo, "stubs", "Host")))
                    repo = Path.GetDirectoryName(repo.TrimEnd(Path.DirectorySeparatorChar));
                run = Path.Combine(Path.GetTempPath(), "hc06tests" + Guid.NewGuid().ToString("N"));
                host = Path.Combine(run, "Host");
                Copy(Path.Combine(repo, "stubs", "Host"), host);
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(host, "Registry"));
                Environment.CurrentDirectory = host;
                // Mono takes the registry's folder at its first use, which is here.
                RuntimeHelpers.RunClassConstructor(typeof(ClassGlobal).TypeHandle);
            }
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        /// <summary>
        /// A new empty data folder, named alike by DataFolder.Root, HC06_DATA_FOLDER and
        /// ClassGlobal.FileName, with the host as working folder, no removable drive, and the
        /// program-wide state that tests change back as a started program has it. Returns the
        /// folder, ending in a separator.
        /// </summary>
        public static string NewDataFolder()
        {
            Start();
            string folder = Path.Combine(run, "data" + Interlocked.Increment(ref folders));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(host, "Registry"));
            Environment.SetEnvironmentVariable("HC06_DATA_FOLDER", folder);
            Environment.SetEnvironmentVariable("HC06_REMOVABLE_DRIVE", null);
            Environment.CurrentDirectory = host;
            DataFolder.Root = folder;
            ClassGlobal.FileName = DataFolder.Root + "HC06Database.sdf";

            // A batch that a failed test left running is ended as Reset does.
            if (ClassWaterControl.Running)
                ClassWaterControl.ResetCycle(true);
            for (int i = 0; i < 750 && ClassWaterControl.Running; i++)
                Thread.Sleep(20);
            ClassWaterControl.Running = false;
            ClassWaterControl.RS232CementIn = false;
            ClassControlSystemSim.Activated = false;
            ClassGlobal.VirtualSetup = false;
            ClassGlobal.LastSuccessfulUnscaled = 0;
            ClassGlobal.CurrentUser = new ClassUserAccount();
            ClassGlobal.CurrentSystemParameters.SetCulture(Language.English_UK);
            ClassAlarm.ResetAlarms();
            return DataFolder.Root;
        }

        /// <summary>A new data folder with a new database open in it, the I/O board in demo mode and a sensor object.</summary>
        public static string NewDatabase()
        {
            string folder = NewDataFolder();
            OpenDatabase(folder);
            ClassGlobal.MixerSensor = new SensorClass.Sensor();
            if (ClassGlobal.MixerHydroLink == null)
                ClassGlobal.MixerHydroLink = new HydroLinkProtocol.HydroLink();
            return folder;
        }

        /// <summary>
        /// The database steps of the splash screen's start-up worker, in its order, on the database
        /// in this data folder, with the I/O board in demo mode as the program sets it when no
        /// board is found.
        /// </summary>
        public static void OpenDatabase(string folder)
        {
            DataFolder.Root = folder;
            ClassGlobal.HC06IO.DemoMode = true;
            ClassGlobal.FileName = DataFolder.Root + "HC06Database.sdf";
            ClassGlobal.HC06DataSet = new DataSet("HC06DataSet");
            DatabaseActions.OpenDataBase(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.SystemColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
            ClassGlobal.CurrentSystemParameters.SetCulture(ClassGlobal.CurrentSystemParameters.LanguageUsed);
            DatabaseActions.RecipeColumnCheck(ClassGlobal.CurrentSystemParameters.LanguageUsed,
                ClassGlobal.CurrentSystemParameters.WaterMode, ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.MixTraceColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.MixLogColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            if (!DatabaseActions.MixLogIDCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName))
                DatabaseActions.AddMixLogIDToMixLogAndMixTrace(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.UserAccountsColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.FillDatasets(ref ClassGlobal.HC06DataSet, true, ClassGlobal.FileName, "Dalvevio");
            ClassGlobal.CurrentRecipe.LoadRecipeMetric(1);
        }

        /// <summary>One pass of the I/O poll the main screen's IO timer runs (ClassIOControl is internal to the program).</summary>
        public static readonly Action MonitorIO = (Action)Delegate.CreateDelegate(typeof(Action),
            typeof(ClassWaterControl).Assembly.GetType("Hydro_Control_VI.Classes.ClassIOControl").GetMethod("MonitorIO"));

        /// <summary>The plant simulator on its own thread, as the program's no-board "Yes" starts it.</summary>
        public static Thread StartSimulator()
        {
            ClassControlSystemSim.Activated = true;
            Thread simulator = new Thread(ClassControlSystemSim.RunWater);
            simulator.Start();
            return simulator;
        }

        /// <summary>
        /// Ends a test's batch as Reset does, stops the simulator (if one was started) and waits for
        /// the cycle to end, then leaves the internal virtual sensor, as a new serial connection does.
        /// </summary>
        public static void EndBatch(Thread simulator)
        {
            if (ClassWaterControl.Running)
                ClassWaterControl.ResetCycle(true);
            ClassControlSystemSim.Activated = false;
            simulator?.Join(15000);
            Stopwatch clock = Stopwatch.StartNew();
            while (ClassWaterControl.Running && clock.Elapsed.TotalSeconds < 15)
                Thread.Sleep(20);
            ClassSensorComms.ConnectSensor();
        }

        /// <summary>
        /// Polls as the main screen's timers do until the step returns true; records each phase
        /// seen. The step runs on every poll.
        /// </summary>
        public static List<MixStatus> RunUntil(Func<bool> step, bool sensor = false, int seconds = 50)
        {
            List<MixStatus> phases = new List<MixStatus>();
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < seconds)
            {
                MonitorIO();
                if (sensor)
                    ClassSensorComms.SensorUpdate();
                MixStatus phase = ClassWaterControl.MixPhase;
                if (phases.Count == 0 || phases[phases.Count - 1] != phase)
                    phases.Add(phase);
                if (step())
                    return phases;
                Thread.Sleep(20);
            }
            throw new TimeoutException("phases seen: " + string.Join(",", phases));
        }

        /// <summary>Asserts that the phases seen hold the expected ones in their order.</summary>
        public static void PhasesInOrder(List<MixStatus> phases, params MixStatus[] expected)
        {
            int next = 0;
            foreach (MixStatus phase in phases)
                if (next < expected.Length && phase == expected[next])
                    next++;
            Assert.True(next == expected.Length, "phases seen: " + string.Join(",", phases));
        }

        /// <summary>Runs a handler while a timer does, in order, what the operator does on each dialog it opens.</summary>
        public static void Answering(Action action, params Func<Form, bool>[] answers)
        {
            int next = 0;
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        if (open.Visible && next < answers.Length && answers[next](open))
                        {
                            next++;
                            return;
                        }
                };
                answer.Start();
                action();
                answer.Stop();
            }
            Assert.Equal(answers.Length, next);
        }
    }
}
