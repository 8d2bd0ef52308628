/*
 * Drives DatabaseActions against a real database file kept in a new temporary data folder for each
 * test. The constructor points DataFolder.Root at a GUID-named folder before any action runs, so
 * the paths the actions build, including the main file and the HC06Archives subfolder, land inside
 * it; Dispose deletes the whole folder. Tests load or create the file through Open, change rows
 * with the AddLog and AddTrace helpers, and persist each table with UpdateDatabase. They check the
 * outcome by reloading with FillDatasets or by counting rows directly in a file with Count.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using HC06Support;
using Xunit;

namespace HC06Support.Tests
{
    /// <summary>
    /// The database layer as the program drives it: DatabaseActions over the SQL Server Compact
    /// stand-in, on a real SQLite file in a new data folder for each test.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// Both are set once in the constructor; file is built from DataFolder.Root, so Root must
        /// be assigned first.
        /// </summary>
        private readonly string folder;
        private readonly string file;

        public DatabaseTests()
        {
            // The GUID, formatted without hyphens, gives each test instance its own folder, so no
            // test sees another's database or archives.
            folder = Path.Combine(Path.GetTempPath(), "hc06test" + Guid.NewGuid().ToString("N"));
            DataFolder.Root = folder;
            file = DataFolder.Root + "HC06Database.sdf";
        }

        public void Dispose()
        {
            // The recursive delete removes the main file along with any archive files made under
            // the folder.
            Directory.Delete(folder, true);
        }

        private DataSet Open()
        {
            DataSet data = new DataSet();
            // If the file is missing, this creates it with its tables and default rows; if it
            // exists, its contents are loaded, as the reopen check shows.
            DatabaseActions.OpenDataBase(data, file);
            return data;
        }

        /// <summary>
        /// Fills the columns that the archive, trace and moisture code read. The moisture pairs are
        /// chosen so that traces convert to round numbers. AddTrace reads the returned row's ID, so
        /// traces can only be made after AddLog returns.
        /// </summary>
        private static DataRow AddLog(DataSet data, int batch, DateTime start, bool calibration)
        {
            DataRow log = data.Tables["MixLog"].NewRow();
            log["EntryTime"] = start;
            log["RecipeNumber"] = 1;
            log["BatchNumber"] = batch;
            log["TotalTime"] = 60;
            log["CalibrationMix"] = calibration;
            log["PrewetMoistureGain"] = 0.5;
            log["PrewetMoistureOffset"] = 2.0;
            log["MoistureGain1"] = 0.2;
            log["MoistureOffset1"] = -1.0;
            log["MoistureGain2"] = 0.1;
            log["MoistureOffset2"] = 3.0;
            log["SwitchCalPoint"] = 70.0;
            data.Tables["MixLog"].Rows.Add(log);
            return log;
        }

        private static void AddTrace(DataSet data, DataRow log, int action, double value)
        {
            DataRow trace = data.Tables["MixTrace"].NewRow();
            trace["MixLog_ID"] = log["ID"];
            trace["RecipeNumber"] = log["RecipeNumber"];
            trace["BatchNumber"] = log["BatchNumber"];
            // Each trace is stamped one second after its log's start time.
            trace["EntryTime"] = ((DateTime)log["EntryTime"]).AddSeconds(1);
            trace["SensorValue"] = value;
            trace["Action"] = action;
            data.Tables["MixTrace"].Rows.Add(trace);
        }

        private static void SaveLogs(DataSet data)
        {
            // Logs are written before their traces, in two separate calls, one per table.
            DatabaseActions.UpdateDatabase(DataFolder.Root + "HC06Database.sdf", data, "MixLog", "<db-password>");
            DatabaseActions.UpdateDatabase(DataFolder.Root + "HC06Database.sdf", data, "MixTrace", "<db-password>");
        }

        private static int Count(string path, string sql)
        {
            // Opens its own connection instead of going through a DataSet, so the count reflects
            // what is in the file rather than any loaded tables.
            using (SqlCeConnection connection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(path, "Dalvevio")))
            {
                connection.Open();
                return Convert.ToInt32(new SqlCeCommand(sql, connection).ExecuteScalar());
            }
        }

        [Fact]
        public void NewDatabaseHasTablesDefaultSystemRowAndRecipe()
        {
            DataSet data = Open();

            Assert.True(File.Exists(file));
            foreach (string table in new[] { "Recipes", "SystemParameters", "MixLog", "MixTrace", "UserAccounts" })
                Assert.True(data.Tables.Contains(table), table);
            DataRow system = data.Tables["SystemParameters"].Rows[0];
            // A new file gets MaxMixLogs 100 and archiving switched on.
            Assert.Equal(100, Convert.ToInt32(system["MaxMixLogs"]));
            Assert.True(Convert.ToBoolean(system["Archiving"]));
            DataRow recipe = data.Tables["Recipes"].Rows[0];
            Assert.Equal(1, (int)recipe["RecipeNumber"]);
            // UK English default: the limits are stored unconverted.
            Assert.Equal(0, (int)recipe["UnitStoredAs"]);
            Assert.Equal(500.0, (double)recipe["WaterLimit"]);

            // Reopening the same file finds the defaults in it rather than creating them again.
            DataSet again = Open();
            Assert.Single(again.Tables["SystemParameters"].Rows);
            Assert.Single(again.Tables["Recipes"].Rows);
            // A default value is read back from the reopened file as an int.
            Assert.Equal(4095, (int)again.Tables["SystemParameters"].Rows[0]["WeighScaleFullAVal"]);
        }

        [Fact]
        public void RecipeUserAndSystemParametersSurviveAReload()
        {
            DataSet data = Open();
            data.Tables["Recipes"].Rows[0]["RecipeName"] = "Paving";
            data.Tables["Recipes"].Rows[0]["MoistureTarget"] = 81.5;
            // Each table is saved by its own UpdateDatabase call; a change reaches the file only
            // once its table has been saved.
            DatabaseActions.UpdateDatabase(file, data, "Recipes", "<db-password>");
            // Adds recipe 2 in US form. UnitStoredAs is 2 and the limits are converted, e.g.
            // WaterLimit becomes 500 × 2.20462262 ≈ 1102.3 in pounds and the setpoint reads 68 °F,
            // which is 20 °C.
            DatabaseActions.CreateDefaultRecipe(file, data, Enums.Language.English_US, Enums.WaterModeType.Weighed);
            DataRow user = data.Tables["UserAccounts"].NewRow();
            user["UserName"] = "operator";
            user["Password"] = "1234";
            user["AccessLevel"] = 1;
            user["UserID"] = 7;
            data.Tables["UserAccounts"].Rows.Add(user);
            DatabaseActions.UpdateDatabase(file, data, "UserAccounts", "<database-password>");
            data.Tables["SystemParameters"].Rows[0]["LanguageUsed"] = (int)Enums.Language.German;
            data.Tables["SystemParameters"].Rows[0]["MaxMixLogs"] = 250;
            DatabaseActions.UpdateDatabase(file, data, "SystemParameters", "DATABASE_PASSWORD_PLACEHOLDER");

            DataSet reloaded = new DataSet();
            // Loads every table into the new DataSet; the lookups below show recipes keyed by
            // recipe number and accounts keyed by user name.
            DatabaseActions.FillDatasets(ref reloaded, true, file, "DATABASE_PASSWORD");

            DataRow recipe = reloaded.Tables["Recipes"].Rows.Find(1);
            Assert.Equal("Paving", (string)recipe["RecipeName"]);
            Assert.Equal(81.5, (double)recipe["MoistureTarget"]);
            DataRow american = reloaded.Tables["Recipes"].Rows.Find(2);
            Assert.Equal(2, (int)american["UnitStoredAs"]);
            Assert.Equal(1102.3, (double)american["WaterLimit"], 1);
            Assert.Equal(68.0, (double)american["TemperatureSetpoint"], 3);
            DataRow account = reloaded.Tables["UserAccounts"].Rows.Find("operator");
            Assert.Equal("1234", (string)account["Password"]);
            Assert.Equal(1, (int)account["AccessLevel"]);
            Assert.Equal((int)Enums.Language.German, (int)reloaded.Tables["SystemParameters"].Rows[0]["LanguageUsed"]);
            Assert.Equal(250, (int)reloaded.Tables["SystemParameters"].Rows[0]["MaxMixLogs"]);
        }

        [Fact]
        public void MixLogsWithTracesAreStoredAndATraceReadsBackRawAndAsMoisture()
        {
            DataSet data = Open();
            DateTime start = new DateTime(2024, 3, 1, 8, 0, 0);
            // Two logs five minutes apart: the second gets traces with actions 0, 2 and 3, the
            // first gets one trace, so selection by log ID can be checked.
            DataRow first = AddLog(data, 1, start, false);
            DataRow second = AddLog(data, 2, start.AddMinutes(5), false);
            AddTrace(data, second, 0, 40.0);
            AddTrace(data, second, 2, 60.0);
            AddTrace(data, second, 3, 80.0);
            AddTrace(data, first, 2, 10.0);
            SaveLogs(data);

            DataSet reloaded = new DataSet();
            DatabaseActions.FillDatasets(ref reloaded, true, file, "Dalvevio");
            // Looks up the ID the DataSet assigned before saving; the file kept that ID.
            DataRow log = reloaded.Tables["MixLog"].Rows.Find((int)second["ID"]);
            Assert.IsType<int>(log["ID"]);
            Assert.Equal(2, (int)log["BatchNumber"]);

            // Returns two tables for the given log: index 0 holds raw sensor values and index 1
            // the same rows converted to moisture. Only this log's three traces appear, not the
            // first log's.
            DataTable[] traces = DatabaseActions.CreateDualMixTraceByID(reloaded, log);

            Assert.Equal(3, traces[0].Rows.Count);
            // Raw values come back in action order. For the moisture table: 40 × 0.5 + 2 = 22, 60
            // × 0.2 − 1 = 11 below the SwitchCalPoint of 70, and 80 × 0.1 + 3 = 11 above it.
            Assert.Equal(new[] { 40.0, 60.0, 80.0 }, SensorValues(traces[0]));
            // Prewet pair for action 0, pair 1 below the switch point, pair 2 above it.
            Assert.Equal(new[] { 22.0, 11.0, 11.0 }, SensorValues(traces[1]));

            // New logs continue the file's ID sequence.
            DataRow third = AddLog(reloaded, 3, start.AddMinutes(10), false);
            // Checked before any save, so the next ID comes from the reloaded table itself.
            Assert.Equal((int)second["ID"] + 1, (int)third["ID"]);
        }

        private static double[] SensorValues(DataTable trace)
        {
            // Sorting by Action gives a fixed order; rounding to 6 places keeps small
            // floating-point error from failing an exact array comparison.
            DataRow[] rows = trace.Select("", "Action");
            double[] values = new double[rows.Length];
            for (int i = 0; i < rows.Length; i++)
                values[i] = Math.Round((double)rows[i]["SensorValue"], 6);
            return values;
        }

        [Fact]
        public void LogsBeyondMaxMixLogsAreArchivedIntoADatedArchiveThenDeleted()
        {
            DataSet data = Open();
            // Set only in memory and never saved; the archive call takes this DataSet, so the
            // limit of 2 applies from here.
            data.Tables["SystemParameters"].Rows[0]["MaxMixLogs"] = 2;
            DateTime start = DateTime.Now.AddHours(-1);
            for (int batch = 1; batch <= 5; batch++)
            {
                // Logs start an hour ago, one minute apart, so batch 5 is the newest and batch 1
                // is the only calibration mix; each log gets one trace.
                DataRow log = AddLog(data, batch, start.AddMinutes(batch), batch == 1);
                AddTrace(data, log, 2, 50 + batch);
            }
            SaveLogs(data);

            DatabaseActions.ArchiveOldMixLogRecords(data, file);

            // The archive goes in an HC06Archives subfolder, named with index 0 and today's date
            // in dd-MM-yyyy form.
            string archive = Path.Combine(folder, "HC06Archives", "HC06Database_Archive_0_" + DateTime.Now.ToString("dd-MM-yyyy") + ".sdf");
            Assert.True(File.Exists(archive));
            // The calibration mix stays; of the others the two newest stay, two go to the archive.
            Assert.Equal(3, Count(file, "SELECT COUNT(*) FROM MixLog"));
            // Batches 2 and 3 move. In a new file their IDs are 2 and 3, which the trace query
            // relies on, and the archive also receives a copy of the single recipe.
            Assert.Equal(2, Count(archive, "SELECT COUNT(*) FROM MixLog"));
            Assert.Equal(2, Count(archive, "SELECT COUNT(*) FROM MixTrace WHERE MixLog_ID IN (2, 3)"));
            Assert.Equal(1, Count(archive, "SELECT COUNT(*) FROM Recipes"));
            // Three traces remain, one per kept log, so each log's trace moves with it.
            Assert.Equal(3, Count(file, "SELECT COUNT(*) FROM MixTrace"));

            // A second overflow the same day fills a new archive once today's one is full.
            for (int batch = 6; batch <= 8; batch++)
                AddTrace(data, AddLog(data, batch, start.AddMinutes(batch), false), 2, 50 + batch);
            // The same DataSet is reused; three more logs make six in the file, three over what is
            // kept.
            SaveLogs(data);
            DatabaseActions.ArchiveOldMixLogRecords(data, file);
            // Three logs remain again, and a second archive file now exists.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(folder, "HC06Archives"), "*.sdf").Length);
            Assert.Equal(3, Count(file, "SELECT COUNT(*) FROM MixLog"));

            // With archiving off the overflow is deleted outright.
            for (int batch = 9; batch <= 11; batch++)
                AddTrace(data, AddLog(data, batch, start.AddMinutes(batch), false), 2, 50 + batch);
            SaveLogs(data);
            // Trims the file to the same three logs but writes no archive, so the archive count
            // stays at 2.
            DatabaseActions.DeleteOldMixLogRecords(data, file);
            Assert.Equal(3, Count(file, "SELECT COUNT(*) FROM MixLog"));
            Assert.Equal(3, Count(file, "SELECT COUNT(*) FROM MixTrace"));
            Assert.Equal(2, Directory.GetFiles(Path.Combine(folder, "HC06Archives"), "*.sdf").Length);

            // An archive that cannot take the logs leaves them and their traces in the main file.
            string broken = Path.Combine(folder, "HC06Archives", "HC06Database_Archive_0_" + DateTime.Now.AddDays(1).ToString("dd-MM-yyyy") + ".sdf");
            // The database must exist before the connection below can open it; its only MixLog
            // column is Note, so it cannot hold the log columns.
            new SqlCeEngine(DataBaseOperations.SQLCETasks.CreateConnectionString(broken, "Dalvevio")).CreateDatabase();
            using (SqlCeConnection connection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(broken, "Dalvevio")))
            {
                connection.Open();
                new SqlCeCommand("CREATE TABLE MixLog (Note nvarchar(10))", connection).ExecuteNonQuery();
            }
            for (int batch = 12; batch <= 14; batch++)
                AddTrace(data, AddLog(data, batch, start.AddMinutes(batch), false), 2, 50 + batch);
            SaveLogs(data);
            DatabaseActions.ArchiveOldMixLogRecords(data, file);
            // 6 is the 3 kept logs plus the 3 new ones; none were removed because their move to
            // the archive failed.
            Assert.Equal(6, Count(file, "SELECT COUNT(*) FROM MixLog"));
            Assert.Equal(6, Count(file, "SELECT COUNT(*) FROM MixTrace"));

            // Deleting every log and trace empties the loaded tables as well as the file.
            DatabaseActions.DeleteAllMixTraceAndMixlogData(data, file);
            Assert.Equal(0, Count(file, "SELECT COUNT(*) FROM MixLog"));
            // The in-memory tables are cleared too, not only the file.
            Assert.Empty(data.Tables["MixLog"].Rows);
            Assert.Empty(data.Tables["MixTrace"].Rows);
        }

        [Fact]
        public void AnOlderFileGetsItsMissingColumnsAndNewColumnTypes()
        {
            // Builds an older-layout file by hand, with only a few columns per table, DryWeight as
            // int, and one row in each table.
            using (SqlCeConnection connection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(file, "Dalvevio")))
            {
                // CreateDatabase runs before connection.Open, since the connection needs an
                // existing file.
                new SqlCeEngine(DataBaseOperations.SQLCETasks.CreateConnectionString(file, "Dalvevio")).CreateDatabase();
                connection.Open();
                new SqlCeCommand("CREATE TABLE SystemParameters (WaterMode int PRIMARY KEY,MeterPulses float)", connection).ExecuteNonQuery();
                new SqlCeCommand("INSERT INTO SystemParameters (WaterMode, MeterPulses) VALUES (1, 2.5)", connection).ExecuteNonQuery();
                new SqlCeCommand("CREATE TABLE Recipes (RecipeNumber int PRIMARY KEY,RecipeName nvarchar(25),PrewetMode bit)", connection).ExecuteNonQuery();
                new SqlCeCommand("INSERT INTO Recipes (RecipeNumber, RecipeName, PrewetMode) VALUES (4, 'Old', 1)", connection).ExecuteNonQuery();
                new SqlCeCommand("CREATE TABLE MixLog (ID int NOT NULL IDENTITY (1,1) PRIMARY KEY,EntryTime datetime,DryWeight int)", connection).ExecuteNonQuery();
                new SqlCeCommand("INSERT INTO MixLog (EntryTime, DryWeight) VALUES ('2020-01-01 10:00:00', 900)", connection).ExecuteNonQuery();
            }

            // Open loads the existing file as it is. The three checks then add missing columns and
            // change column types in the file, so only the reload shows their effect.
            DataSet data = Open();
            DatabaseActions.SystemColumnCheck(data, file);
            DatabaseActions.RecipeColumnCheck(Enums.Language.English_UK, Enums.WaterModeType.Metered, data, file);
            DatabaseActions.MixLogColumnCheck(data, file);

            DataSet reloaded = new DataSet();
            DatabaseActions.FillDatasets(ref reloaded, true, file, "Dalvevio");
            DataRow system = reloaded.Tables["SystemParameters"].Rows[0];
            // Stored values survive the upgrade, and columns added by the checks read back with
            // their defaults.
            Assert.Equal(2.5, (double)system["MeterPulses"]);
            Assert.Equal(100, Convert.ToInt32(system["MaxMixLogs"]));
            Assert.Equal("hc06support.example", (string)system["RemoteSupportConnection"]);
            DataRow recipe = reloaded.Tables["Recipes"].Rows[0];
            Assert.Equal("Old", (string)recipe["RecipeName"]);
            // The old bit column reads back as the int 1.
            Assert.Equal(1, (int)recipe["PrewetMode"]);
            Assert.Equal(-1, (int)recipe["RecipeUnscaledMode"]);
            DataRow log = reloaded.Tables["MixLog"].Rows[0];
            // The int DryWeight reads back as the double 900.0, so its type changed without losing
            // the value.
            Assert.Equal(900.0, (double)log["DryWeight"]);
            Assert.Equal("Preset", (string)log["PrewetControlMethod"]);
            Assert.False((bool)log["CalibrationMix"]);
            // The hand-inserted row keeps its identity ID of 1.
            Assert.Equal(1, (int)log["ID"]);
        }
    }
}
