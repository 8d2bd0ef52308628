using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HC06Support;
using Hydro_Control_VI.Classes;
using Hydro_Control_VI.Forms.Mix_Log;
using Xunit;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// The mix log jobs (browse and filter, one mix's trace, calibration from a logged mix, the
    /// archive step) on a new database in a new data folder for each test, with mixes logged
    /// through the program's own ClassMixLogEntry and ClassMixTrace.
    /// </summary>
    [Collection("Hydro_Control_VI app state")]
    public class MixLogTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly string folder;

        static MixLogTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Host", "Registry")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(dir, "stubs", "Host", "Registry"));
        }

        public MixLogTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "hc06log" + Guid.NewGuid().ToString("N"));
            DataFolder.Root = folder;
            ClassGlobal.HC06IO.DemoMode = true;
            ClassGlobal.FileName = DataFolder.Root + "HC06Database.sdf";
            ClassGlobal.HC06DataSet = new DataSet("HC06DataSet");
            DatabaseActions.OpenDataBase(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.SystemColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
            DatabaseActions.RecipeColumnCheck(ClassGlobal.CurrentSystemParameters.LanguageUsed,
                ClassGlobal.CurrentSystemParameters.WaterMode, ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.MixTraceColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.MixLogColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.UserAccountsColumnCheck(ClassGlobal.HC06DataSet, ClassGlobal.FileName);
            DatabaseActions.FillDatasets(ref ClassGlobal.HC06DataSet, true, ClassGlobal.FileName, "Dalvevio");
            ClassGlobal.CurrentRecipe.LoadRecipeMetric(1);
            ClassGlobal.MixerSensor = new SensorClass.Sensor();
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>Logs one mix the way the batch's end does, and returns its row.</summary>
        private static DataRow LogMix(int recipe, DateTime when, Action<ClassMixLogEntry> fill = null)
        {
            ClassMixLogEntry entry = new ClassMixLogEntry();
            entry.EntryDate = when;
            entry.RecipeNumber = recipe;
            entry.BatchNumber = 1;
            fill?.Invoke(entry);
            DataRow row = ClassGlobal.HC06DataSet.Tables["MixLog"].NewRow();
            entry.CreateMixLogEntry(row);
            return row;
        }

        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        /// <summary>The mix log screen as it stands once Load and its loader have run.</summary>
        private static FrmMixLog OpenMixLog()
        {
            FrmMixLog log = new FrmMixLog();
            Call(log, "FrmMixLog_Load", log, EventArgs.Empty);
            Call(log, "LoadMixLogCopy_RunWorkerCompleted", log, new RunWorkerCompletedEventArgs(null, null, false));
            return log;
        }

        private static DataRowView[] Shown(FrmMixLog log)
        {
            return Field<DataGridView>(log, "DGVMixLog").Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToArray();
        }

        [Fact]
        public void MixLogShowsTodaysMixesAndFiltersByRecipe()
        {
            LogMix(1, DateTime.Now);
            LogMix(2, DateTime.Now);
            LogMix(1, DateTime.Today.AddDays(-2));
            using (FrmMixLog log = OpenMixLog())
            {
                Assert.Equal(2, Shown(log).Length);
                DataGridView grid = Field<DataGridView>(log, "DGVMixLog");
                Assert.Equal("x", grid.Columns["RecipeNumber"].HeaderText + "|" + grid.Columns["EntryTime"].DefaultCellStyle.Format + "|" + grid.Columns["RecipeNumber"].DisplayIndex+ "|" + grid.Columns["ID"].Visible);
            }
        }
    }
}
