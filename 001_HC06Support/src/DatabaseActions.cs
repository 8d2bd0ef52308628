/*
 * Keeps a password-protected SQL Server Compact file with five tables (Recipes, SystemParameters,
 * MixLog, MixTrace, UserAccounts) in step with an in-memory DataSet that callers own and pass in.
 * OpenDataBase creates the file or verifies it, then hands over to FillDatasets. FillDatasets
 * loads each table through FillDataSet, which creates a table from the CREATE strings when the
 * first read fails, and a brand-new file then gets a default system row and a default recipe. The
 * ColumnCheck methods add missing columns, convert changed column types, write the table and
 * reload it, so an older file reaches the current schema. Mix logs beyond the MaxMixLogs cap are
 * either deleted or copied with their traces into dated archive files, and trace rows are copied
 * into standalone tables, optionally rescaled by the log's gains, for charting. Most public
 * methods share one static lock and several call each other while holding it, which works only
 * because a C# lock is re-entrant on the owning thread.
 */
using System;
using System.Data.SqlServerCe;
using HC06Support;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Management;
using DataBaseOperations;
using Converters;
using RemovableMedia;


namespace HC06Support
{
    /// <summary>
    /// Holds only static members, so every caller shares the same lock and table-definition
    /// strings. Methods that change rows leave the file write to DataSetToSqlCE.UpdateDatabase.
    /// Methods that change the schema or bulk-copy rows run SQL commands on their own
    /// SqlCeConnection, opened and disposed within the call.
    /// </summary>
    public class DatabaseActions
    {
        /// <summary>
        /// Beaware of deadlocks
        /// </summary>

        private static readonly object databaseLock = new object();

        #region "Table Creation Strings"

        /// <summary>
        /// Used by CreateDatabase for new files and by FillDataSet when a read of Recipes fails.
        /// RecipeNumber is the key that FillDatasets also sets as the DataTable primary key, and
        /// CreateDefaultRecipe derives new numbers from it. The column names here must stay in step
        /// with the fields CreateDefaultRecipe writes and the columns RecipeColumnCheck adds to
        /// older files. A column added here but not there is present only in files created from now
        /// on.
        /// </summary>
        public static string CreateRecipesTable = "CREATE TABLE Recipes (" +
                                        "RecipeNumber int PRIMARY KEY,RecipeName nvarchar(255),RecipeDesc nvarchar(1000),PrewetWater float,PrewetTarget float,PrewetWaterLimit float," +
                                        "PresetWater float,PresetWaterLimit float,MoistureTarget float,WaterLimit float,WaterTrim float,AdmixEnablePercentage int,AdmixAmount float,DryWeight float,DryWeightCal float,CementWeight float,InitialMixTime int," +
                                        "PrewetMixTime int,MaxDryMixTime int,MaxWetMixTime int,MixExtensionEnable bit,MixExtensionTime int," +
                                        "CementTimeout int,PlusTolerance float,MinusTolerance float,AveragingTime int,PrewetMode int," +
                                        "ATInitialEnable bit,ATPrewetEnable bit,ATDryEnable bit,ATWetEnable bit," +
                                        "LocalAutoTrackEnable bit,LocalAutoTrackInitialMixDev float,LocalAutoTrackInitialMixTime float," +
                                        "LocalAutoTrackPrewetMixDev float,LocalAutoTrackPrewetMixTime float,LocalAutoTrackDryMixDev float,LocalAutoTrackDryMixTime int," +
                                        "LocalAutoTrackWetMixDev float,LocalAutoTrackWetMixTime int," +
                                        "PrewetMoistureOffset float,PrewetMoistureGain float,MoistureOffset1 float,MoistureGain1 float,MoistureOffset2 float,MoistureGain2 float,CalcGain float,CalcOffset float,UsePrewetValueForCalc bit,LocalAutoLoopEnabled bit," +
                                        "LocalProportionalGain float,LocalIntegralGain float,LocalDerivativeGain float,ControlMethod int,BatchCounter int,TemperatureSetpoint float,TemperatureCoefficient float,PresetType bit,SwitchCalPoint float," +
                                        "RecipeGain float,UnitStoredAs int,RecipeUnscaledMode int,CalibrationMixID int)";


        /// <summary>
        /// ID is an identity key, and MixTrace.MixLog_ID refers to it. FillDatasets seeds the
        /// DataTable's AutoIncrement from the file, so rows created in memory continue the
        /// sequence. The column list must match the explicit INSERT statements in
        /// AddMixLogToDatabaseWithID and AddMixLogIDToMixLogAndMixTrace and the ColumnCreate list
        /// in MixLogColumnCheck, because those name every column one by one.
        /// </summary>
        public static string CreateMixLogTable = "CREATE TABLE MixLog (ID int NOT NULL IDENTITY PRIMARY KEY,EntryTime datetime,RecipeNumber int,BatchNumber int,PrewetControlMethod nvarchar(255),ControlMethod nvarchar(255),AutoTrackInitial bit," +
                                                 "AutoTrackPrewet bit,AutoTrackDry bit,AutoTrackWet bit,PrewetMixValue float,PrewetMixValueModeF float,PrewetMixValueModeA float,PrewetMixValueModeV float,PrewetMixValueModeE float,PrewetMixValueModeI float,PrewetMixDeviation float,PrewetMixDeviationModeF float,PrewetMixDeviationModeA float,PrewetMixDeviationModeV float,PrewetMixDeviationModeE float," +
                                                 "PrewetMixDeviationModeI float,InitialMixValue float,InitialMixValueModeF float,InitialMixValueModeA float,InitialMixValueModeV float,InitialMixValueModeE float,InitialMixValueModeI float,InitialMixDeviation float,InitialMixDeviationModeF float,InitialMixDeviationModeA float,InitialMixDeviationModeV float,InitialMixDeviationModeE float,InitialMixDeviationModeI float,DryMixValue float,"+
                                                 "DryMixValueModeF float,DryMixValueModeA float,DryMixValueModeV float,DryMixValueModeE float,DryMixValueModeI float,DryMixDeviation float,DryMixDeviationModeF float,DryMixDeviationModeA float,DryMixDeviationModeV float,DryMixDeviationModeE float,DryMixDeviationModeI float,PrewetTargetValue float,TargetValue float,WetMixValue float,WetMixValueModeF float,WetMixValueModeA float,WetMixValueModeV float,WetMixValueModeE float," +
                                                 "WetMixValueModeI float,WetMixDeviation float,WetMixDeviationModeF float,WetMixDeviationModeA float,WetMixDeviationModeV float,WetMixDeviationModeE float,WetMixDeviationModeI float,RecipeMode nvarchar(255),PrewetWater float,MainWater float,CalculatedWater float,AutomaticTrim float,ManualTrim float,AdditionError float,TotalWater float,WCRatio float,InitialMixTime int,"+
                                                 "PrewetMixTime int,DryMixTime int,WetMixTime int,WaterAdditionTime int,TotalTime int,DryWeight float,CementWeight float,MixTemperature float,PrewetMoistureGain float,PrewetMoistureOffset float,MoistureGain1 float,MoistureOffset1 float,MoistureGain2 float,MoistureOffset2 float,CalcGain float,CalcOffset float,ProportionalGain float,IntegralGain float,DerivativeGain float,PresetType bit,AdmixEnablePercentage float,SwitchCalPoint float,CementInError bit,WaterMeterFault bit,LeakingWaterValve bit,"+
                                                 "WaitingForWaterTankToFill bit, NoWaterRequired bit,TooMuchWaterCalculated bit,PrewetTargetNotReached bit,MixTooWetRejected bit,MixTooDryRejected bit,MixTooWetAccepted bit,MixTooDryAccepted bit,WaterLimitExceeded bit,MaxDryTimeReached bit,MaxWetTimeReached bit,MixAborted bit,SensorFault bit,MixerBladesWorn bit,CalibrationMix bit)";

        /// <summary>
        /// The code treats this table as a single row. SetDefaultSystemParams writes Rows[0], and
        /// the archive and prune methods read MaxMixLogs from Rows[0]. WaterMode is the primary
        /// key, so that one row is keyed by whatever water mode value it holds.
        /// </summary>
        public static string CreateSysParamTable = "CREATE TABLE SystemParameters (WaterMode int PRIMARY KEY,MeterPulses float,MeterTimeout int,FineDelivery float,FineInflightWater float,CoarseInflightWater float,"+
                                                   "WaterValveOnTime float,WaterValveOffTime float,FineValveOnly bit,AveragingTime int,LanguageUsed int," +
                                                   "SystemProportionalGain float,SystemIntegralGain float,SystemDerivativeGain float,SystemATInitialMixDev float,SystemATInitialMixTime float,SystemATPrewetMixDev float,SystemATPrewetMixTime float,SystemATDryDev float,SystemATDryMixTime float,SystemATWetDev float,SystemATWetMixTime float," +
                                                   "RemoteRecipeMethod int,RS232Mode nvarchar(50),CycleLoops int,RemoteSupportConnection nvarchar(255),RemoteSupportTelephoneNumber nvarchar(50),RemoteConnectionPublisher nvarchar(255),RemoteConnectionSubscriber nvarchar(255),"+
                                                   "EnableCursor bit,CementInAlarmEnable bit,WaterMeterFaultAlarmEnable bit,LeakingWaterValveAlarmEnable bit,NoWaterRequiredAlarmEnable bit,TooMuchWaterCalculatedAlarmEnable bit,MixTooWetAlarmEnable bit,MixTooDryAlarmEnable bit,WaterLimitExceededEnable bit,MaxDryMixTimeReachedEnable bit,MaxWetMixTimeReachedEnable bit,SensorFaultAlarmEnable bit,MixerBladesWornAlarmEnable bit," +
                                                   "AnalogueIn1Config bit,AnalogueIn2Config bit,AnalogueOut1Config bit,AnalogueOut2Config bit,WeighScaleEmptyAVal int,WeighScaleFullAVal int,WeighScaleFullWeight int," +
                                                   "MixerBladesWornValue int,MixerBladesWornTime int,AdmixMode int," +
                                                   "SystemMaxTemp float,SystemMinTemp float,MaxMixLogs int,WaterTankFullType int,Archiving bit)";

        /// <summary>
        /// One row per sensor sample, linked to its mix log through MixLog_ID. Traces whose
        /// MixLog_ID is 0 belong to no log and are removed by AddMixLogIDToMixLogAndMixTrace and by
        /// the prune and archive methods. ID is an identity column, so archived copies keep their
        /// IDs only through IDENTITY_INSERT.
        /// </summary>
        public static string CreateMixTraceTable = "CREATE TABLE MixTrace (ID int NOT NULL IDENTITY PRIMARY KEY,MixLog_ID int,RecipeNumber int,BatchNumber int,EntryTime datetime,SensorValue float,SensorValueModeF float,SensorValueModeA float,SensorValueModeV float,SensorValueModeE float,SensorValueModeI float,Action int," +
                                                   "WaterAmount float)";

        /// <summary>
        /// UserName is the key here and is also set as the DataTable primary key by FillDatasets,
        /// so accounts are unique by name both in the file and in memory.
        /// </summary>
        public static string CreateUserAccounts = "CREATE TABLE UserAccounts(UserName nvarchar(255) PRIMARY KEY,Password nvarchar(255),AccessLevel int,UserID  int)";
        
        #endregion

        #region "Database Methods"

        /// <summary>
        /// Appends one recipe with the next free number and factory values to the in-memory Recipes
        /// table, then writes that table to DatabasePath. Only the American language converts the
        /// 20 degree setpoint and the 500-unit water limits through NumericConverter and records
        /// the unit in UnitStoredAs. Every other language stores the plain numbers with
        /// UnitStoredAs 0. The DataSet must already hold a loaded Recipes table, since its rows
        /// decide the number and its schema supplies the columns.
        /// </summary>
        public static void CreateDefaultRecipe(string DatabasePath, DataSet DataSetToUpdate, Enums.Language LanguageToUse, Enums.WaterModeType WaterMode)
        {
            // Held for the whole method, so another locked caller cannot pick the same recipe
            // number between the scan below and the save at the end.
            lock (databaseLock)
            {
                
                
                int index;
                int RecipeNo = 0;
                // Scans every row for the largest RecipeNumber rather than using the row count, so
                // gaps left by deleted recipes are not reused. Example: numbers 1, 2 and 5 leave 5
                // here, and the increment gives 6; an empty table leaves 0, so the first recipe
                // gets 1. The (int) unboxing needs RecipeNumber to hold an Int32, never DBNull.
                for (index = 0; index < DataSetToUpdate.Tables["Recipes"].Rows.Count; index++)
                {
                    if ((int)DataSetToUpdate.Tables["Recipes"].Rows[index]["RecipeNumber"] > RecipeNo)
                    {
                        RecipeNo = (int)DataSetToUpdate.Tables["Recipes"].Rows[index]["RecipeNumber"];
                    }
                }
                RecipeNo++;
                // NewRow only builds a detached row with this table's schema. The row joins the
                // table at Rows.Add below, so an exception while setting fields leaves the table
                // unchanged.
                DataRow newRow = DataSetToUpdate.Tables["Recipes"].NewRow();
                newRow["RecipeNumber"] = RecipeNo;
                newRow["RecipeName"] = "";
                newRow["RecipeDesc"] = "";
                newRow["PrewetWater"] = 0;                

                // American mode converts the 20 °C setpoint and the 500-litre limits and records
                // the unit in UnitStoredAs: 1 for metered and 3 for timed (both converted to
                // gallons), 2 for weighed (converted to pounds). A WaterMode outside these three
                // cases matches no branch, so PrewetWaterLimit, WaterLimit and UnitStoredAs stay
                // unset on the new row.
                if (LanguageToUse == Enums.Language.English_US)
                {
                    newRow["TemperatureSetpoint"] = NumericConverter.ConvertCelciusToFahrenheit(20);

                    switch (WaterMode)
                    {
                        case Enums.WaterModeType.Metered:
                            newRow["PrewetWaterLimit"] = NumericConverter.ConvertLitresToGallons(500);
                            newRow["WaterLimit"] = NumericConverter.ConvertLitresToGallons(500);
                            newRow["UnitStoredAs"] = 1;
                            break;
                        case Enums.WaterModeType.Timed:
                            newRow["PrewetWaterLimit"] = NumericConverter.ConvertLitresToGallons(500);
                            newRow["WaterLimit"] = NumericConverter.ConvertLitresToGallons(500);
                            newRow["UnitStoredAs"] = 3;
                            break;
                        case Enums.WaterModeType.Weighed:
                            newRow["PrewetWaterLimit"] = NumericConverter.ConvertLitresToPounds(500);
                            newRow["WaterLimit"] = NumericConverter.ConvertLitresToPounds(500);
                            newRow["UnitStoredAs"] = 2;
                            break;
                    }
                }
                else
                {
                    // Non-American languages store the numbers as given: 500 for both water
                    // limits, 20 for the temperature setpoint, and UnitStoredAs 0 for the
                    // unconverted unit.
                    newRow["PrewetWaterLimit"] = 500;
                    newRow["WaterLimit"] = 500;                    
                    newRow["TemperatureSetpoint"] = 20;
                    newRow["UnitStoredAs"] = 0; 
                }

                newRow["PresetWater"] = 0;
                newRow["PresetWaterLimit"] = 0;
                newRow["MoistureTarget"] = 0;

                newRow["WaterTrim"] = 0;
                newRow["AdmixEnablePercentage"] = 0;
                newRow["AdmixAmount"] = 0;
                newRow["DryWeight"] = 0;
                newRow["DryWeightCal"] = 0;
                newRow["CementWeight"] = 0;
                newRow["InitialMixTime"] = 0;
                newRow["PrewetMixTime"] = 0;
                newRow["MaxDryMixTime"] = 0;
                newRow["MaxWetMixTime"] = 0;
                newRow["MixExtensionEnable"] = false;
                newRow["MixExtensionTime"] = 0;
                newRow["CementTimeout"] = 0;
                newRow["AveragingTime"] = 10;
                newRow["PrewetMode"] = false;
                newRow["ATInitialEnable"] = false;
                newRow["ATPrewetEnable"] = false;
                newRow["ATDryEnable"] = false;
                newRow["ATWetEnable"] = false;
                newRow["LocalAutoTrackEnable"] = false;
                // Each auto-track time starts at 10 and each matching deviation at 1.1 further
                // down. RecipeColumnCheck gives these columns the same values when it adds them to
                // an older file.
                newRow["LocalAutoTrackInitialMixTime"] = 10;
                newRow["LocalAutoTrackPrewetMixTime"] = 10;
                newRow["LocalAutoTrackWetMixTime"] = 10;
                newRow["LocalAutoTrackWetMixTime"] = 10;
                newRow["LocalAutoTrackDryMixTime"] = 10;
                newRow["LocalAutoTrackWetMixTime"] = 10;
                // The prewet, range 1, range 2 and calculation gain/offset pairs all start from
                // one shared pair. RecipeColumnCheck uses the same values as its column defaults.
                // MixLog has columns with these names too, and the dual-trace methods apply a pair
                // as gain * raw + offset.
                newRow["PrewetMoistureOffset"] = -3.6463;
                newRow["PrewetMoistureGain"] = 0.1818;
                newRow["MoistureOffset1"] = -3.6463;
                newRow["MoistureGain1"] = 0.1818;
                newRow["MoistureOffset2"] = -3.6463;
                newRow["MoistureGain2"] = 0.1818;
                newRow["CalcGain"] = 0.1818;
                newRow["CalcOffset"] = -3.6463;
                newRow["UsePrewetValueForCalc"] = false;
                newRow["LocalAutoLoopEnabled"] = false;
                // A proportional gain of 5 with zero integral and derivative gains matches the
                // SystemProportionalGain, SystemIntegralGain and SystemDerivativeGain values
                // SetDefaultSystemParams writes.
                newRow["LocalProportionalGain"] = 5.0;
                newRow["LocalIntegralGain"] = 0.0;
                newRow["LocalDerivativeGain"] = 0.0;
                newRow["ControlMethod"] = 0;
                newRow["BatchCounter"] = 0;
                newRow["TemperatureCoefficient"] = 0.0;
                newRow["PresetType"] = false;                
                newRow["MoistureTarget"] = 75.06;
                newRow["PrewetTarget"] = 64.06;
                // MixLog also has a SwitchCalPoint column; the dual-trace methods use the log's
                // value as the raw sensor reading at which they change from the first to the
                // second gain/offset pair. 70 matches the default RecipeColumnCheck gives this
                // column.
                newRow["SwitchCalPoint"] = 70;
                // DataColumnCollection falls back to a case-insensitive match when no column has
                // the exact spelling, so the lowercase 'dev' names still reach the
                // LocalAutoTrack...MixDev columns.
                newRow["LocalAutoTrackInitialMixdev"] = 1.1;
                newRow["LocalAutoTrackPrewetMixdev"] = 1.1;
                newRow["LocalAutoTrackWetMixdev"] = 1.1;
                newRow["LocalAutoTrackDryMixdev"] = 1.1;
                newRow["PlusTolerance"] = 2.75;
                newRow["MinusTolerance"] = 2.75;
                // RecipeGain 1, RecipeUnscaledMode -1 and CalibrationMixID 0 match
                // RecipeColumnCheck's defaults. DeleteOldMixLogRecords counts only recipes whose
                // CalibrationMixID is not 0, so a new recipe adds nothing to that count.
                newRow["RecipeGain"] = 1;
                newRow["RecipeUnscaledMode"] = -1;
                newRow["CalibrationMixID"] = 0;

                // Rows.Add gives the row RowState Added, which is the state in which it reaches
                // UpdateDatabase. The row just added is the last in the collection, so the next
                // line's EndEdit acts on newRow.
                DataSetToUpdate.Tables["Recipes"].Rows.Add(newRow);
                DataSetToUpdate.Tables["Recipes"].Rows[DataSetToUpdate.Tables["Recipes"].Rows.Count-1].EndEdit();
                // Only the Recipes table is written; the whole DataSet goes in because
                // DataSetToSqlCE.UpdateDatabase picks the table by name. The file is opened with
                // the class's fixed password, so DatabasePath must name a file created with that
                // password, as CreateDatabase does.
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(DatabasePath, DataSetToUpdate, "Recipes", "Dalvevio");
            }
        }

        /// <summary>
        /// Writes the factory system settings into the single SystemParameters row, creates that
        /// row when the table is empty, and saves the table. An existing row is overwritten field
        /// by field, so a call on a configured system resets every listed setting, WaterMode and
        /// LanguageUsed included. FillDatasets calls it only for a file it has just created.
        /// </summary>
        public static void SetDefaultSystemParams(string DatabasePath, DataSet DataSetToUpdate)
        {
            lock (databaseLock)
            {
                DataRow newRow;
                // Reusing Rows[0] when present keeps the table at one row. When the table is
                // empty, a detached row is built here and added only after every field is set.
                if (DataSetToUpdate.Tables["SystemParameters"].Rows.Count < 1)
                {
                    newRow = DataSetToUpdate.Tables["SystemParameters"].NewRow();
                }
                else
                {
                    // The existing row is edited in place, so it will reach UpdateDatabase with
                    // RowState Modified rather than Added.
                    newRow = DataSetToUpdate.Tables["SystemParameters"].Rows[0];
                }
                // WaterMode is this table's primary key, so writing 0 into an existing row changes
                // that row's key as well as the stored water mode.
                newRow["WaterMode"] = 0;
                newRow["MeterPulses"] = 1;
                newRow["MeterTimeout"] = 5;
                newRow["FineDelivery"] = 10;
                newRow["FineInflightWater"] = 0.0;
                newRow["CoarseInflightWater"] = 0.0;
                // Valve on and off times start at 0.5, with FineDelivery at 10 and both inflight
                // amounts at 0. SystemColumnCheck gives the same values when it adds these columns
                // to an older file.
                newRow["WaterValveOnTime"] = 0.5;
                newRow["WaterValveOffTime"] = 0.5;
                newRow["FineValveOnly"] = false;
                newRow["AveragingTime"] = 5;
                newRow["LanguageUsed"] = 0;
                newRow["SystemProportionalGain"] = 5.0;
                newRow["SystemIntegralGain"] = 0.0;
                newRow["SystemDerivativeGain"] = 0.0;
                // Each auto-track phase (initial, prewet, dry, wet) starts with deviation 0.1 and
                // time 10, matching SystemColumnCheck.
                newRow["SystemATInitialMixDev"] = 0.1;
                newRow["SystemATInitialMixTime"] = 10;
                newRow["SystemATPrewetMixDev"] = 0.1;
                newRow["SystemATPrewetMixTime"] = 10;
                newRow["SystemATDryMixTime"] = 10;
                newRow["SystemATDryDev"] = 0.1;
                newRow["SystemATDryMixTime"] = 10;
                newRow["SystemATWetDev"] = 0.1;
                newRow["SystemATWetMixTime"] = 10;
                newRow["RemoteRecipeMethod"] = 0;
                // RS232Mode and the remote support and connection strings below are stored as text
                // only. SystemColumnCheck uses the same text as its column defaults.
                newRow["RS232Mode"] = ("HC06");
                newRow["CycleLoops"] = 1;
                newRow["RemoteSupportConnection"] = "hc06support.example";
                newRow["RemoteSupportTelephoneNumber"] = "+44 (0)1632 960 000";
                newRow["RemoteConnectionPublisher"] = "localhost:7003";
                newRow["RemoteConnectionSubscriber"] = "localhost:7004";
                // Every alarm enable starts true, so all listed alarms are active on a new system.
                newRow["EnableCursor"] = true;
                newRow["CementInAlarmEnable"] = true;
                newRow["WaterMeterFaultAlarmEnable"] = true;
                newRow["LeakingWaterValveAlarmEnable"] = true;
                newRow["NoWaterRequiredAlarmEnable"] = true;
                newRow["TooMuchWaterCalculatedAlarmEnable"] = true;
                newRow["MixTooWetAlarmEnable"] = true;
                newRow["MixTooDryAlarmEnable"] = true;
                newRow["WaterLimitExceededEnable"] = true;
                newRow["MaxDryMixTimeReachedEnable"] = true;
                newRow["MaxWetMixTimeReachedEnable"] = true;
                newRow["SensorFaultAlarmEnable"] = true;
                newRow["MixerBladesWornAlarmEnable"] = true;
                newRow["AnalogueIn1Config"] = false;
                newRow["AnalogueIn2Config"] = false;
                newRow["AnalogueOut1Config"] = false;
                newRow["AnalogueOut2Config"] = false;
                // The weigh-scale empty reading, full reading and full weight start at 0, 4095 and
                // 1000. SystemColumnCheck uses the same three values.
                newRow["WeighScaleEmptyAVal"] = 0;
                newRow["WeighScaleFullAVal"] = 4095;
                newRow["WeighScaleFullWeight"] = 1000;
                newRow["MixerBladesWornTime"] = 10;
                newRow["MixerBladesWornValue"] = 10.00;
                newRow["AdmixMode"] = 3;
                newRow["SystemMaxTemp"] = 0;
                newRow["SystemMinTemp"] = 100;                
                newRow["WaterTankFullType"] = 0;
                newRow["MaxMixLogs"] = 100;
                newRow["Archiving"] = true;

                // Add the system parameters back 
                if(DataSetToUpdate.Tables["SystemParameters"].Rows.Count < 1)
                    DataSetToUpdate.Tables["SystemParameters"].Rows.Add(newRow);

                // Only SystemParameters is saved. A new row reaches UpdateDatabase with RowState
                // Added and a reused one with RowState Modified.
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(DatabasePath,DataSetToUpdate, "SystemParameters", "Dalvevio");

            }
        }

        /// <summary>
        /// Reads every row of TableName from the file into DataSetToFill under the same table name,
        /// and creates the table in the file first when that read fails. Any exception from the
        /// first read, not only a missing table, leads to the CREATE for a known name. For an
        /// unknown name nothing is created and the read is simply repeated. The second read is not
        /// guarded, so its exception reaches the caller. Fill adds rows to an existing DataTable;
        /// when a primary key is set, rows whose key is already present are refreshed instead of
        /// duplicated, which is why several callers clear the table before refilling.
        /// </summary>
        public static void FillDataSet(string TableName, string PrimaryKey, DataSet DataSetToFill, string Path, string Password)
        {
            lock (databaseLock)
            {
                // Each call opens and disposes its own connection. The using block closes it even
                // when the CREATE or the second read throws.
                using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(Path, Password)))
                {
                    MyDBConnection.Open();

                    try
                    {
                        // TableName is spliced into the SQL text, so it must be one of the five
                        // known table names.
                        using (SqlCeDataAdapter MyDBSqlCeDataAdapter = new SqlCeDataAdapter("SELECT * FROM " + TableName, MyDBConnection))
                        {
                            // Fill creates the DataTable when the DataSet lacks it, taking the
                            // columns from the query result.
                            MyDBSqlCeDataAdapter.Fill(DataSetToFill, TableName);
                            //Make the given column the datatable primary key for unique entries
                            if(PrimaryKey != null)
                                DataSetToFill.Tables[TableName].PrimaryKey = new DataColumn[] { DataSetToFill.Tables[TableName].Columns[PrimaryKey] };
                        }
                    }
                    catch
                    {
                        // The switch matches the exact table name and runs that table's DDL string
                        // on the same connection; after that the read is repeated.
                        switch (TableName)
                        {
                            case "Recipes":
                                SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand(DatabaseActions.CreateRecipesTable, MyDBConnection);
                                MyDBSqlCeCommand.ExecuteNonQuery();
                                break;
                            case "SystemParameters":
                                SqlCeCommand MyDBSqlCeCommand2 = new SqlCeCommand(DatabaseActions.CreateSysParamTable, MyDBConnection);
                                MyDBSqlCeCommand2.ExecuteNonQuery();
                                break;
                            case "MixLog":
                                SqlCeCommand MyDBSqlCeCommand4 = new SqlCeCommand(DatabaseActions.CreateMixLogTable, MyDBConnection);
                                MyDBSqlCeCommand4.ExecuteNonQuery();
                                break;
                            case "MixTrace":
                                SqlCeCommand MyDBSqlCeCommand5 = new SqlCeCommand(DatabaseActions.CreateMixTraceTable, MyDBConnection);
                                MyDBSqlCeCommand5.ExecuteNonQuery();
                                break;
                            case "UserAccounts":
                                SqlCeCommand MyDBSqlCeCommand6 = new SqlCeCommand(DatabaseActions.CreateUserAccounts, MyDBConnection);
                                MyDBSqlCeCommand6.ExecuteNonQuery();
                                break;
                            default:
                                break;
                        }

                        // Repeats the read against the table just created, so a new table comes
                        // back with all its columns and no rows.
                        using (SqlCeDataAdapter MyDBSqlCeDataAdapter = new SqlCeDataAdapter("SELECT * FROM " + TableName, MyDBConnection))
                        {
                            MyDBSqlCeDataAdapter.Fill(DataSetToFill, TableName);
                            //Make the given column the datatable primary key for unique entries
                            if (PrimaryKey != null)
                                DataSetToFill.Tables[TableName].PrimaryKey = new DataColumn[] { DataSetToFill.Tables[TableName].Columns[PrimaryKey] };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads all five tables from the file, then writes defaults when the file has just been
        /// created. The order matters at the end: CreateDefaultRecipe reads the loaded recipe
        /// numbers, and SetDefaultSystemParams looks for the loaded Rows[0]. FileExisted false
        /// means the file was made moments ago, and only then are the default system row and recipe
        /// written.
        /// </summary>
        public static void FillDatasets(ref DataSet DataSetToFill, bool FileExisted, string Path, string Password)
        {
            lock (databaseLock)
            {
                // DataSet.Clear removes the rows of every table but keeps their columns and keys,
                // so the reads below start from empty tables and cannot merge with stale rows.
                DataSetToFill.Clear();

                DatabaseActions.FillDataSet("Recipes", "RecipeNumber", DataSetToFill, Path, Password);
                DatabaseActions.FillDataSet("SystemParameters", "WaterMode", DataSetToFill, Path, Password);
                // Older files may have a MixLog without an ID column. Such a table is loaded
                // without a primary key or auto-increment, and MixLogColumnCheck and
                // AddMixLogIDToMixLogAndMixTrace handle it later.
                if (DataBaseOperations.SQLCETasks.ColumnExists("MixLog", "ID", Path, Password))
                {
                    DatabaseActions.FillDataSet("MixLog", "ID", DataSetToFill, Path, Password);
                    // The seed is whatever ReseedIdentityColumn returns for the file's table, so
                    // rows created in memory get IDs that follow the stored ones. Example: a
                    // return of 201 gives the next row added to the DataTable ID 201.
                    // AutoIncrement is switched on only after the seed is in place.
                    DataSetToFill.Tables["MixLog"].Columns["ID"].AutoIncrementSeed = DataBaseOperations.DataSetToSqlCE.ReseedIdentityColumn("MixLog", Path, Password);
                    DataSetToFill.Tables["MixLog"].Columns["ID"].AutoIncrement = true;
                }
                else
                {
                    DatabaseActions.FillDataSet("MixLog", null, DataSetToFill, Path, Password);
                }
                // MixTrace is handled the same way as MixLog: keyed and auto-incremented when the
                // file has an ID column, loaded unkeyed otherwise.
                if (DataBaseOperations.SQLCETasks.ColumnExists("MixTrace", "ID", Path, Password))
                {
                    DatabaseActions.FillDataSet("MixTrace", "ID", DataSetToFill, Path, Password);
                    DataSetToFill.Tables["MixTrace"].Columns["ID"].AutoIncrementSeed = DataBaseOperations.DataSetToSqlCE.ReseedIdentityColumn("MixTrace", Path, Password);
                    DataSetToFill.Tables["MixTrace"].Columns["ID"].AutoIncrement = true;
                }
                else
                {
                    DatabaseActions.FillDataSet("MixTrace", null, DataSetToFill, Path, Password);
                }
                // UserAccounts is keyed on UserName, matching the primary key in
                // CreateUserAccounts.
                DatabaseActions.FillDataSet("UserAccounts", "UserName", DataSetToFill, Path, Password);

                // DefaultView is one shared view per table. ArchiveOldMixLogRecords and
                // DeleteOldMixLogRecords later replace this sort with ID descending, and
                // ArchiveOldMixLogRecords also sets a RowFilter, so anything bound to this view
                // changes with them.
                DataSetToFill.Tables["MixLog"].DefaultView.Sort = "EntryTime DESC";

                if (!FileExisted)
                {
                    // If the file did not exist perpetrate a new file with some default data.
                    DatabaseActions.SetDefaultSystemParams(Path, DataSetToFill);
                    // The defaults always use English and metered water, so a new file's first
                    // recipe is stored unconverted with UnitStoredAs 0, whatever the
                    // installation's language.
                    DatabaseActions.CreateDefaultRecipe(Path, DataSetToFill, Enums.Language.English_UK, Enums.WaterModeType.Metered);
                }

            }
        }

        /// <summary>
        /// Creates the database file at Path with the given password and all five tables, then
        /// returns Path so a caller can create and assign in one step, as ArchiveOldMixLogRecords
        /// does for archive files. It takes no lock; OpenDataBase and ArchiveOldMixLogRecords call
        /// it while holding theirs. SqlCeEngine.CreateDatabase makes a new file, so Path must not
        /// already name one.
        /// </summary>
        public static string CreateDatabase(string Path, string Password)
        {
            System.Data.SqlServerCe.SqlCeEngine engine = new SqlCeEngine(DataBaseOperations.SQLCETasks.CreateConnectionString(Path, Password));
            engine.CreateDatabase();

            // The five CREATE TABLE statements run on one connection in a fixed order. If one
            // fails part-way, the file keeps the tables made so far, and FillDataSet creates a
            // missing table when it later fails to read it.
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(Path, Password)))
            {
                MyDBConnection.Open();
                SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand(DatabaseActions.CreateRecipesTable, MyDBConnection);
                MyDBSqlCeCommand.ExecuteNonQuery();
                SqlCeCommand MyDBSqlCeCommand2 = new SqlCeCommand(DatabaseActions.CreateSysParamTable, MyDBConnection);
                MyDBSqlCeCommand2.ExecuteNonQuery();
                SqlCeCommand MyDBSqlCeCommand4 = new SqlCeCommand(DatabaseActions.CreateMixLogTable, MyDBConnection);
                MyDBSqlCeCommand4.ExecuteNonQuery();
                SqlCeCommand MyDBSqlCeCommand5 = new SqlCeCommand(DatabaseActions.CreateMixTraceTable, MyDBConnection);
                MyDBSqlCeCommand5.ExecuteNonQuery();
                SqlCeCommand MyDBSqlCeCommand6 = new SqlCeCommand(DatabaseActions.CreateUserAccounts, MyDBConnection);
                MyDBSqlCeCommand6.ExecuteNonQuery();
            }

            // Returns the same path it was given; no other value is derived.
            return Path;
        }

        /// <summary>
        /// Makes the file at Path usable and loads it. A missing file is created with all tables
        /// and later filled with defaults. An existing file is checked with SqlCeEngine.Verify and
        /// repaired when the check fails. Both paths end in FillDatasets under the same lock, so
        /// the DataSet is loaded only once the file is in a readable state.
        /// </summary>
        public static void OpenDataBase(DataSet DataSetToFill, string Path)
        {            
            // SilentConvert becomes FillDatasets' FileExisted argument. It stays true for an
            // existing file and turns false only when this call creates the file, which is what
            // triggers the default system row and recipe.
            var SilentConvert = true;
            lock (databaseLock)
            {
                if (!File.Exists(Path))
                {
                    //Database doesnt exist, so create it and fill it with defaults
                    SilentConvert = false;
                    DatabaseActions.CreateDatabase(Path, "Dalvevio");                    
                }
                else
                {
                    SqlCeEngine engine = new SqlCeEngine(DataBaseOperations.SQLCETasks.CreateConnectionString(Path, "Dalvevio"));
                    // When Verify reports a problem, Repair runs with RecoverCorruptedRows, the
                    // option that tries to keep corrupted rows rather than drop them, before any
                    // table is read.
                    if (!engine.Verify())
                    {
                        engine.Repair(null, RepairOption.RecoverCorruptedRows);
                    }
                }

                DatabaseActions.FillDatasets(ref DataSetToFill, SilentConvert, Path, "Dalvevio");
            }
        }

        #region "Operations with no state"
        
        /// <summary>
        /// Brings an older file's SystemParameters table up to the current column set, writes the
        /// table back and rereads it. Each ColumnCreate call names a column and the value it should
        /// have when created. The .NET type of that value (int, float, bool, or string with a
        /// length) is the only type information passed, so float columns are given float literals
        /// and integer columns int literals. The steps run in order: ColumnCreate calls, then
        /// UpdateDatabase, then FillDataSet, so the reread sees what the write stored.
        /// </summary>
        public static void SystemColumnCheck(DataSet DataSetToCheck, string FileName)
        {
            lock (databaseLock)
            {
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WaterMode", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MeterPulses", 1.00f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MeterTimeout", 5, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "FineDelivery", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "FineInflightWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "CoarseInflightWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WaterValveOnTime", 0.5f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WaterValveOffTime", 0.5f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "FineValveOnly", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "AveragingTime", 5, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "LanguageUsed", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemProportionalGain", 5.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemIntegralGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemDerivativeGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATInitialMixDev", 0.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATInitialMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATPrewetMixDev", 0.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATPrewetMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATDryDev", 0.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATDryMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATWetDev", 0.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemATWetMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "RemoteRecipeMethod", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "CycleLoops", 1, DataSetToCheck, FileName, "Dalvevio");
                // String columns take an extra length argument. 255 and 50 here mirror the
                // nvarchar sizes in CreateSysParamTable.
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "RemoteSupportConnection", "hc06support.example", 255, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "RemoteSupportTelephoneNumber", "+44 (0)1632 960 000", 50, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "RemoteConnectionPublisher", "localhost:7003", 255, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "RemoteConnectionSubscriber", "localhost:7004", 255, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "EnableCursor", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "CementInAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WaterMeterFaultAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "LeakingWaterValveAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "NoWaterRequiredAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "TooMuchWaterCalculatedAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MixTooWetAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MixTooDryAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WaterLimitExceededEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MaxDryMixTimeReachedEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MaxWetMixTimeReachedEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SensorFaultAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MixerBladesWornAlarmEnable", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "AnalogueIn1Config", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "AnalogueIn2Config", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "AnalogueOut1Config", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "AnalogueOut2Config", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WeighScaleEmptyAVal", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WeighScaleFullAVal", 4095.000f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WeighScaleFullWeight", 1000, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MixerBladesWornValue", 10.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MixerBladesWornTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "AdmixMode", 3, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemMaxTemp", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "SystemMinTemp", 100.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "RS232Mode", "HC06", 255, DataSetToCheck, FileName, "Dalvevio");
                // MaxMixLogs is the cap that ArchiveOldMixLogRecords and DeleteOldMixLogRecords
                // read from Rows[0], and it is given 100 here. Archiving is given true.
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "MaxMixLogs", 100.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "Archiving", true, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("SystemParameters", "WaterTankFullType", 0, DataSetToCheck, FileName, "Dalvevio");
                // Update the Exisiting Database
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToCheck, "SystemParameters", "Dalvevio");

                // The table is reread without clearing first. With WaterMode as primary key, Fill
                // refreshes the existing row instead of adding a second one.
                DatabaseActions.FillDataSet("SystemParameters", "WaterMode", DataSetToCheck, FileName, "Dalvevio");
            }
        }

        #endregion

        //**********************************************************************************************************

        #region "Operations with no state"

        public static bool MixLogIDCheck(DataSet DataSetToCheck, string FileName)
        {
            // Looks only at the in-memory MixLog table, so the answer reflects how that table was
            // loaded or changed in memory, not the file's current schema.
            if (!DataSetToCheck.Tables["MixLog"].Columns.Contains("ID"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Inserts one DataRow into TableName in the file at FileName, building the column list
        /// from the row's own table. It works for any table whose in-memory columns all exist in
        /// the target. ArchiveOldMixLogRecords uses it to copy recipes, system parameters,
        /// accounts, logs and traces into an archive file. Each call opens its own connection and
        /// takes no lock, so it relies on the caller's.
        /// </summary>
        public static void AddRecordToDatabaseWithID(string FileName, string TableName, DataRow NewRow)
        {
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(FileName, "Dalvevio")))
            {
                MyDBConnection.Open();
                SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand();
                // When the row's table has an ID column, IDENTITY_INSERT is switched on so the
                // stored ID is the row's own rather than a fresh identity value. This keeps
                // archived MixTrace.MixLog_ID values pointing at the right archived log.
                if (NewRow.Table.Columns.Contains("ID"))
                {
                    MyDBSqlCeCommand = new SqlCeCommand("SET IDENTITY_INSERT " + TableName + " ON", MyDBConnection);
                    MyDBSqlCeCommand.ExecuteNonQuery();
                }
                //Now we need to populate the SQL insert query with the column names
                string testcommand = "INSERT INTO " + TableName + " (";

                // The column count lets the loop put a comma after every name except the last.
                // Example: columns RecipeNumber, RecipeName, RecipeDesc give 'RecipeNumber,
                // RecipeName, RecipeDesc'.
                int numofcolumns = NewRow.Table.Columns.Count;
                int counter = 0;
                foreach (DataColumn MixDataColumn in NewRow.Table.Columns)
                {
                    counter++;
                    testcommand += counter != numofcolumns ? (MixDataColumn.ColumnName + ", ") : (MixDataColumn.ColumnName);
                }

                testcommand += ") Values(";
                counter = 0;

                // The VALUES list repeats the same column order with an @ prefix, so each
                // placeholder lines up with its column. Example: '@RecipeNumber, @RecipeName,
                // @RecipeDesc'.
                foreach (DataColumn MixDataColumn in NewRow.Table.Columns)
                {
                    counter++;
                    if (counter != numofcolumns)
                        testcommand += "@" + MixDataColumn.ColumnName + ", ";
                    else
                        testcommand += "@" + MixDataColumn.ColumnName;
                    MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter(MixDataColumn.ColumnName, NewRow[MixDataColumn.ColumnName]));
                }

                testcommand += ")";
                // The command that actually runs is built here from the finished text. The loop
                // below gives it one parameter per column, named after the column and carrying the
                // row's current value, DBNull included.
                MyDBSqlCeCommand = new SqlCeCommand(testcommand, MyDBConnection);

                foreach (DataColumn MixDataColumn in NewRow.Table.Columns)
                {
                    MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter(MixDataColumn.ColumnName, NewRow[MixDataColumn.ColumnName]));
                }

                // A failed insert throws past this point, and the using block still closes the
                // connection.
                MyDBSqlCeCommand.ExecuteNonQuery();

                // Explicit identity values are switched off again after the row is in, using the
                // same ID-column test as at the start.
                if (NewRow.Table.Columns.Contains("ID"))
                {
                    MyDBSqlCeCommand = new SqlCeCommand("SET IDENTITY_INSERT " + TableName + " OFF", MyDBConnection);
                    MyDBSqlCeCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts one trace row into the file's MixTrace and keeps its ID, using a fixed list of
        /// the thirteen MixTrace columns rather than the row's schema. Every value is unboxed with
        /// an exact cast, so the row must hold Int32 for the integer columns, DateTime for
        /// EntryTime and Double for the float columns. DBNull or another numeric type in any of
        /// them throws InvalidCastException after IDENTITY_INSERT is already on.
        /// </summary>
        public static void AddMixTraceToDatabaseWithID(string FileName, DataRow NewRow)
        {
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(FileName, "Dalvevio")))
            {
                MyDBConnection.Open();
                // IDENTITY_INSERT must be on before an INSERT that supplies @ID, because the
                // database rejects an explicit value for an identity column otherwise.
                SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand("SET IDENTITY_INSERT MixTrace ON", MyDBConnection);
                MyDBSqlCeCommand.ExecuteNonQuery();
                string testcommand;
                testcommand = "INSERT INTO MixTrace (ID,MixLog_ID,RecipeNumber,BatchNumber,EntryTime,SensorValue,SensorValueModeF,SensorValueModeA,SensorValueModeV,SensorValueModeE,SensorValueModeI,Action,WaterAmount" +
                ") Values(@ID,@MixLog_ID,@RecipeNumber,@BatchNumber,@EntryTime,@SensorValue,@SensorValueModeF,@SensorValueModeA,@SensorValueModeV,@SensorValueModeE,@SensorValueModeI,@Action,@WaterAmount)";

                MyDBSqlCeCommand = new SqlCeCommand(testcommand, MyDBConnection);
                // Parameter names match the @ placeholders without the prefix. SQL float maps to
                // Double, which is why the float columns are unboxed as double.
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ID", (int)NewRow["ID"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixLog_ID", (int)NewRow["MixLog_ID"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("RecipeNumber", (int)NewRow["RecipeNumber"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("BatchNumber", (int)NewRow["BatchNumber"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("EntryTime", (DateTime)NewRow["EntryTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorValue", (double)NewRow["SensorValue"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorValueModeF", (double)NewRow["SensorValueModeF"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorValueModeA", (double)NewRow["SensorValueModeA"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorValueModeV", (double)NewRow["SensorValueModeV"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorValueModeE", (double)NewRow["SensorValueModeE"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorValueModeI", (double)NewRow["SensorValueModeI"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("Action", (int)NewRow["Action"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaterAmount", (double)NewRow["WaterAmount"]));

                MyDBSqlCeCommand.ExecuteNonQuery();

                // Switches explicit identity values off once the row has been inserted.
                MyDBSqlCeCommand = new SqlCeCommand("SET IDENTITY_INSERT MixTrace OFF", MyDBConnection);

                MyDBSqlCeCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts one MixLog row into the file and keeps its ID, naming every MixLog column
        /// explicitly, so this list must change whenever CreateMixLogTable changes. Integer, date,
        /// bool and string columns are unboxed with exact casts and throw on DBNull. The float
        /// columns go through Convert.ToSingle, which accepts any numeric type, throws on DBNull
        /// and hands the value over in single precision.
        /// </summary>
        public static void AddMixLogToDatabaseWithID(string FileName, DataRow NewRow)
        {
            using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(FileName, "Dalvevio")))
            {
                MyDBConnection.Open();
                // IDENTITY_INSERT is on for the explicit @ID below and off again after the insert.
                SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand("SET IDENTITY_INSERT MixLog ON", MyDBConnection);
                MyDBSqlCeCommand.ExecuteNonQuery();
                string testcommand;
                testcommand = "INSERT INTO MixLog (ID, EntryTime,RecipeNumber,BatchNumber,PrewetControlMethod,ControlMethod,AutoTrackInitial,AutoTrackPrewet,AutoTrackDry,AutoTrackWet" +
                ",PrewetMixValue,PrewetMixValueModeF,PrewetMixValueModeA,PrewetMixValueModeV,PrewetMixValueModeE,PrewetMixValueModeI,PrewetMixDeviation,PrewetMixDeviationModeF,PrewetMixDeviationModeA,PrewetMixDeviationModeV,PrewetMixDeviationModeE,PrewetMixDeviationModeI,InitialMixValue" +
                ",InitialMixValueModeF,InitialMixValueModeA,InitialMixValueModeV,InitialMixValueModeE,InitialMixValueModeI,InitialMixDeviation,InitialMixDeviationModeF,InitialMixDeviationModeA,InitialMixDeviationModeV,InitialMixDeviationModeE,InitialMixDeviationModeI,DryMixValue" +
                ",DryMixValueModeF,DryMixValueModeA,DryMixValueModeV,DryMixValueModeE,DryMixValueModeI,DryMixDeviation,DryMixDeviationModeF,DryMixDeviationModeA,DryMixDeviationModeV,DryMixDeviationModeE,DryMixDeviationModeI,PrewetTargetValue,TargetValue,WetMixValue" +
                ",WetMixValueModeF,WetMixValueModeA,WetMixValueModeV,WetMixValueModeE,WetMixValueModeI,WetMixDeviation,WetMixDeviationModeF,WetMixDeviationModeA,WetMixDeviationModeV,WetMixDeviationModeE,WetMixDeviationModeI,RecipeMode,PrewetWater,MainWater,CalculatedWater,AutomaticTrim," +
                "ManualTrim,AdditionError,TotalWater,WCRatio,InitialMixTime,PrewetMixTime,DryMixTime,WetMixTime,WaterAdditionTime,TotalTime,DryWeight,CementWeight,MixTemperature,PrewetMoistureGain" +
                ",PrewetMoistureOffset,MoistureGain1,MoistureOffset1,MoistureGain2,MoistureOffset2,CalcGain,CalcOffset,ProportionalGain,IntegralGain,DerivativeGain,PresetType,AdmixEnablePercentage,SwitchCalPoint,CementInError" +
                ",WaterMeterFault,LeakingWaterValve,WaitingForWaterTankToFill,NoWaterRequired,TooMuchWaterCalculated,PrewetTargetNotReached,MixTooWetRejected,MixTooDryRejected,MixTooWetAccepted,MixTooDryAccepted,WaterLimitExceeded,MaxDryTimeReached,MaxWetTimeReached,MixAborted,SensorFault,MixerBladesWorn,CalibrationMix" +
                ") Values(@ID,@EntryTime,@RecipeNumber,@BatchNumber,@PrewetControlMethod,@ControlMethod,@AutoTrackInitial,@AutoTrackPrewet,@AutoTrackDry,@AutoTrackWet,@PrewetMixValue,@PrewetMixValueModeF,@PrewetMixValueModeA,@PrewetMixValueModeV,@PrewetMixValueModeE,@PrewetMixValueModeI,@PrewetMixDeviation,@PrewetMixDeviationModeF,@PrewetMixDeviationModeA,@PrewetMixDeviationModeV,@PrewetMixDeviationModeE" +
                ",@PrewetMixDeviationModeI,@InitialMixValue,@InitialMixValueModeF,@InitialMixValueModeA,@InitialMixValueModeV,@InitialMixValueModeE,@InitialMixValueModeI,@InitialMixDeviation,@InitialMixDeviationModeF,@InitialMixDeviationModeA,@InitialMixDeviationModeV,@InitialMixDeviationModeE,@InitialMixDeviationModeI" +
                ",@DryMixValue,@DryMixValueModeF,@DryMixValueModeA,@DryMixValueModeV,@DryMixValueModeE,@DryMixValueModeI,@DryMixDeviation,@DryMixDeviationModeF,@DryMixDeviationModeA,@DryMixDeviationModeV,@DryMixDeviationModeE,@DryMixDeviationModeI,@PrewetTargetValue,@TargetValue,@WetMixValue,@WetMixValueModeF,@WetMixValueModeA,@WetMixValueModeV,@WetMixValueModeE,@WetMixValueModeI,@WetMixDeviation,@WetMixDeviationModeF,@WetMixDeviationModeA,@WetMixDeviationModeV,@WetMixDeviationModeE,@WetMixDeviationModeI,@RecipeMode,@PrewetWater,@MainWater,@CalculatedWater,@AutomaticTrim,@ManualTrim,@AdditionError,@TotalWater,@WCRatio" +
                ",@InitialMixTime,@PrewetMixTime,@DryMixTime,@WetMixTime,@WaterAdditionTime,@TotalTime,@DryWeight,@CementWeight,@MixTemperature,@PrewetMoistureGain,@PrewetMoistureOffset,@MoistureGain1,@MoistureOffset1,@MoistureGain2,@MoistureOffset2,@CalcGain,@CalcOffset,@ProportionalGain,@IntegralGain,@DerivativeGain,@PresetType,@AdmixEnablePercentage,@SwitchCalPoint" +
                ",@CementInError,@WaterMeterFault,@LeakingWaterValve,@WaitingForWaterTankToFill,@NoWaterRequired,@TooMuchWaterCalculated,@PrewetTargetNotReached,@MixTooWetRejected,@MixTooDryRejected,@MixTooWetAccepted,@MixTooDryAccepted,@WaterLimitExceeded,@MaxDryTimeReached,@MaxWetTimeReached,@MixAborted,@SensorFault,@MixerBladesWorn,@CalibrationMix)";

                MyDBSqlCeCommand = new SqlCeCommand(testcommand, MyDBConnection);
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ID", (int)NewRow["ID"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("EntryTime", (DateTime)NewRow["EntryTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("RecipeNumber", (int)NewRow["RecipeNumber"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("BatchNumber", (int)NewRow["BatchNumber"]));
                // Strings use a (string) cast, so a DBNull PrewetControlMethod, ControlMethod or
                // RecipeMode throws here.
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetControlMethod", (string)NewRow["PrewetControlMethod"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ControlMethod", (string)NewRow["ControlMethod"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackInitial", (bool)NewRow["AutoTrackInitial"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackPrewet", (bool)NewRow["AutoTrackPrewet"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackDry", (bool)NewRow["AutoTrackDry"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackWet", (bool)NewRow["AutoTrackWet"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValue", Convert.ToSingle(NewRow["PrewetMixValue"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeF", Convert.ToSingle(NewRow["PrewetMixValueModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeA", Convert.ToSingle(NewRow["PrewetMixValueModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeV", Convert.ToSingle(NewRow["PrewetMixValueModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeE", Convert.ToSingle(NewRow["PrewetMixValueModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeI", Convert.ToSingle(NewRow["PrewetMixValueModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviation", Convert.ToSingle(NewRow["PrewetMixDeviation"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeF", Convert.ToSingle(NewRow["PrewetMixDeviationModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeA", Convert.ToSingle(NewRow["PrewetMixDeviationModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeV", Convert.ToSingle(NewRow["PrewetMixDeviationModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeE", Convert.ToSingle(NewRow["PrewetMixDeviationModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeI", Convert.ToSingle(NewRow["PrewetMixDeviationModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValue", Convert.ToSingle(NewRow["InitialMixValue"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeF", Convert.ToSingle(NewRow["InitialMixValueModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeA", Convert.ToSingle(NewRow["InitialMixValueModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeV", Convert.ToSingle(NewRow["InitialMixValueModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeE", Convert.ToSingle(NewRow["InitialMixValueModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeI", Convert.ToSingle(NewRow["InitialMixValueModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviation", Convert.ToSingle(NewRow["InitialMixDeviation"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeF", Convert.ToSingle(NewRow["InitialMixDeviationModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeA", Convert.ToSingle(NewRow["InitialMixDeviationModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeV", Convert.ToSingle(NewRow["InitialMixDeviationModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeE", Convert.ToSingle(NewRow["InitialMixDeviationModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeI", Convert.ToSingle(NewRow["InitialMixDeviationModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValue", Convert.ToSingle(NewRow["DryMixValue"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeF", Convert.ToSingle(NewRow["DryMixValueModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeA", Convert.ToSingle(NewRow["DryMixValueModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeV", Convert.ToSingle(NewRow["DryMixValueModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeE", Convert.ToSingle(NewRow["DryMixValueModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeI", Convert.ToSingle(NewRow["DryMixValueModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviation", Convert.ToSingle(NewRow["DryMixDeviation"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeF", Convert.ToSingle(NewRow["DryMixDeviationModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeA", Convert.ToSingle(NewRow["DryMixDeviationModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeV", Convert.ToSingle(NewRow["DryMixDeviationModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeE", Convert.ToSingle(NewRow["DryMixDeviationModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeI", Convert.ToSingle(NewRow["DryMixDeviationModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetTargetValue", Convert.ToSingle(NewRow["PrewetTargetValue"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TargetValue", Convert.ToSingle(NewRow["TargetValue"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValue", Convert.ToSingle(NewRow["WetMixValue"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeF", Convert.ToSingle(NewRow["WetMixValueModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeA", Convert.ToSingle(NewRow["WetMixValueModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeV", Convert.ToSingle(NewRow["WetMixValueModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeE", Convert.ToSingle(NewRow["WetMixValueModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeI", Convert.ToSingle(NewRow["WetMixValueModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviation", Convert.ToSingle(NewRow["WetMixDeviation"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeF", Convert.ToSingle(NewRow["WetMixDeviationModeF"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeA", Convert.ToSingle(NewRow["WetMixDeviationModeA"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeV", Convert.ToSingle(NewRow["WetMixDeviationModeV"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeE", Convert.ToSingle(NewRow["WetMixDeviationModeE"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeI", Convert.ToSingle(NewRow["WetMixDeviationModeI"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("RecipeMode", (string)NewRow["RecipeMode"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetWater", Convert.ToSingle(NewRow["PrewetWater"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MainWater", Convert.ToSingle(NewRow["MainWater"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalculatedWater", Convert.ToSingle(NewRow["CalculatedWater"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutomaticTrim", Convert.ToSingle(NewRow["AutomaticTrim"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ManualTrim", Convert.ToSingle(NewRow["ManualTrim"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AdditionError", Convert.ToSingle(NewRow["AdditionError"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TotalWater", Convert.ToSingle(NewRow["TotalWater"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WCRatio", Convert.ToSingle(NewRow["WCRatio"])));
                // The six time columns are int in MixLog and are unboxed directly, so they must
                // hold Int32.
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixTime", (int)NewRow["InitialMixTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixTime", (int)NewRow["PrewetMixTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixTime", (int)NewRow["DryMixTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixTime", (int)NewRow["WetMixTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaterAdditionTime", (int)NewRow["WaterAdditionTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TotalTime", (int)NewRow["TotalTime"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryWeight", Convert.ToSingle(NewRow["DryWeight"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CementWeight", Convert.ToSingle(NewRow["CementWeight"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTemperature", Convert.ToSingle(NewRow["MixTemperature"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMoistureGain", Convert.ToSingle(NewRow["PrewetMoistureGain"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMoistureOffset", Convert.ToSingle(NewRow["PrewetMoistureOffset"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureGain1", Convert.ToSingle(NewRow["MoistureGain1"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureOffset1", Convert.ToSingle(NewRow["MoistureOffset1"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureGain2", Convert.ToSingle(NewRow["MoistureGain2"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureOffset2", Convert.ToSingle(NewRow["MoistureOffset2"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalcGain", Convert.ToSingle(NewRow["CalcGain"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalcOffset", Convert.ToSingle(NewRow["CalcOffset"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ProportionalGain", Convert.ToSingle(NewRow["ProportionalGain"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("IntegralGain", Convert.ToSingle(NewRow["IntegralGain"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DerivativeGain", Convert.ToSingle(NewRow["DerivativeGain"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PresetType", (bool)NewRow["PresetType"]));
                // AdmixEnablePercentage is float in MixLog but int in Recipes, so a value copied
                // from a recipe is accepted here through Convert.ToSingle.
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AdmixEnablePercentage", Convert.ToSingle(NewRow["AdmixEnablePercentage"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SwitchCalPoint", Convert.ToSingle(NewRow["SwitchCalPoint"])));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CementInError", (bool)NewRow["CementInError"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaterMeterFault", (bool)NewRow["WaterMeterFault"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("LeakingWaterValve", (bool)NewRow["LeakingWaterValve"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaitingForWaterTankToFill", (bool)NewRow["WaitingForWaterTankToFill"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("NoWaterRequired", (bool)NewRow["NoWaterRequired"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TooMuchWaterCalculated", (bool)NewRow["TooMuchWaterCalculated"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetTargetNotReached", (bool)NewRow["PrewetTargetNotReached"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooWetRejected", (bool)NewRow["MixTooWetRejected"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooDryRejected", (bool)NewRow["MixTooDryRejected"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooWetAccepted", (bool)NewRow["MixTooWetAccepted"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooDryAccepted", (bool)NewRow["MixTooDryAccepted"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaterLimitExceeded", (bool)NewRow["WaterLimitExceeded"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MaxDryTimeReached", (bool)NewRow["MaxDryTimeReached"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MaxWetTimeReached", (bool)NewRow["MaxWetTimeReached"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixAborted", (bool)NewRow["MixAborted"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorFault", (bool)NewRow["SensorFault"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixerBladesWorn", (bool)NewRow["MixerBladesWorn"]));
                MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalibrationMix", (bool)NewRow["CalibrationMix"]));

                MyDBSqlCeCommand.ExecuteNonQuery();


                MyDBSqlCeCommand = new SqlCeCommand("SET IDENTITY_INSERT MixLog OFF", MyDBConnection);

                MyDBSqlCeCommand.ExecuteNonQuery();
            }
        }

        #endregion

        //**********************************************************************************************************

        #region "Operations with state"

        /// <summary>
        /// Adds the ID column to the MixLog table and links the MixTrace records to their MixLog by ID.
        /// </summary>
        /// <param name="DataSetToCheck"></param>
        /// <param name="FileName"></param>
        public static void AddMixLogIDToMixLogAndMixTrace(DataSet DataSetToCheck, string FileName)
        {
            // Rebuilds MixLog with the identity column, then links traces to logs by time. Once
            // the DROP runs, the in-memory rows are the only copy. Each row is reinserted without
            // an ID so the database numbers them in row order, the table is reread to pick up
            // those IDs, and each log's ID is written into the traces recorded for the same recipe
            // and batch during that mix. Traces that match no log are deleted. MixTrace must
            // already have a MixLog_ID column, and the DataSet must hold every MixLog row before
            // the call.
            lock (databaseLock)
            {
                // The ID column is added to the in-memory table before the rebuild. The inserts
                // below leave it out, and the reread further down replaces these rows with the
                // file's.
                DataBaseOperations.DataSetToSqlCE.AddIDColumn(DataSetToCheck, "MixLog", "ID");

                using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(FileName, "Dalvevio")))
                {
                    MyDBConnection.Open();

                    // Dropping and recreating the table is how the identity column gets into the
                    // file. Any MixLog row not held in DataSetToCheck is gone after this line.
                    SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand("DROP TABLE MixLog", MyDBConnection);
                    MyDBSqlCeCommand.ExecuteNonQuery();

                    SqlCeCommand MyDBSqlCeCommand4 = new SqlCeCommand(DatabaseActions.CreateMixLogTable, MyDBConnection);
                    MyDBSqlCeCommand4.ExecuteNonQuery();

                    int tmpidentity = 0;

                    // Rows are inserted in the order the DataTable holds them, and that order
                    // decides the identity values. Example: three rows loaded oldest first get IDs
                    // 1, 2 and 3.
                    foreach (DataRow MixDataRow in DataSetToCheck.Tables["MixLog"].Rows)
                    {
                        tmpidentity++;

                        DateTime EntryTime = (DateTime)MixDataRow["EntryTime"];

                        // ID is left out of the column list, so the database assigns every
                        // identity value.
                        string testcommand = "INSERT INTO MixLog (EntryTime,RecipeNumber,BatchNumber,PrewetControlMethod,ControlMethod,AutoTrackInitial,AutoTrackPrewet,AutoTrackDry,AutoTrackWet" +
                                             ",PrewetMixValue,PrewetMixValueModeF,PrewetMixValueModeA,PrewetMixValueModeV,PrewetMixValueModeE,PrewetMixValueModeI,PrewetMixDeviation,PrewetMixDeviationModeF,PrewetMixDeviationModeA,PrewetMixDeviationModeV,PrewetMixDeviationModeE,PrewetMixDeviationModeI,InitialMixValue" +
                                             ",InitialMixValueModeF,InitialMixValueModeA,InitialMixValueModeV,InitialMixValueModeE,InitialMixValueModeI,InitialMixDeviation,InitialMixDeviationModeF,InitialMixDeviationModeA,InitialMixDeviationModeV,InitialMixDeviationModeE,InitialMixDeviationModeI,DryMixValue" +
                                             ",DryMixValueModeF,DryMixValueModeA,DryMixValueModeV,DryMixValueModeE,DryMixValueModeI,DryMixDeviation,DryMixDeviationModeF,DryMixDeviationModeA,DryMixDeviationModeV,DryMixDeviationModeE,DryMixDeviationModeI,PrewetTargetValue,TargetValue,WetMixValue" +
                                             ",WetMixValueModeF,WetMixValueModeA,WetMixValueModeV,WetMixValueModeE,WetMixValueModeI,WetMixDeviation,WetMixDeviationModeF,WetMixDeviationModeA,WetMixDeviationModeV,WetMixDeviationModeE,WetMixDeviationModeI,RecipeMode,PrewetWater,MainWater,CalculatedWater,AutomaticTrim," +
                                             "ManualTrim,AdditionError,TotalWater,WCRatio,InitialMixTime,PrewetMixTime,DryMixTime,WetMixTime,WaterAdditionTime,TotalTime,DryWeight,CementWeight,MixTemperature,PrewetMoistureGain" +
                                             ",PrewetMoistureOffset,MoistureGain1,MoistureOffset1,MoistureGain2,MoistureOffset2,CalcGain,CalcOffset,ProportionalGain,IntegralGain,DerivativeGain,PresetType,AdmixEnablePercentage,SwitchCalPoint,CementInError" +
                                             ",WaterMeterFault,LeakingWaterValve,WaitingForWaterTankToFill,NoWaterRequired,TooMuchWaterCalculated,PrewetTargetNotReached,MixTooWetRejected,MixTooDryRejected,MixTooWetAccepted,MixTooDryAccepted,WaterLimitExceeded,MaxDryTimeReached,MaxWetTimeReached,MixAborted,SensorFault,MixerBladesWorn,CalibrationMix" +
                                             ") Values(@EntryTime,@RecipeNumber,@BatchNumber,@PrewetControlMethod,@ControlMethod,@AutoTrackInitial,@AutoTrackPrewet,@AutoTrackDry,@AutoTrackWet,@PrewetMixValue,@PrewetMixValueModeF,@PrewetMixValueModeA,@PrewetMixValueModeV,@PrewetMixValueModeE,@PrewetMixValueModeI,@PrewetMixDeviation,@PrewetMixDeviationModeF,@PrewetMixDeviationModeA,@PrewetMixDeviationModeV,@PrewetMixDeviationModeE" +
                                             ",@PrewetMixDeviationModeI,@InitialMixValue,@InitialMixValueModeF,@InitialMixValueModeA,@InitialMixValueModeV,@InitialMixValueModeE,@InitialMixValueModeI,@InitialMixDeviation,@InitialMixDeviationModeF,@InitialMixDeviationModeA,@InitialMixDeviationModeV,@InitialMixDeviationModeE,@InitialMixDeviationModeI" +
                                             ",@DryMixValue,@DryMixValueModeF,@DryMixValueModeA,@DryMixValueModeV,@DryMixValueModeE,@DryMixValueModeI,@DryMixDeviation,@DryMixDeviationModeF,@DryMixDeviationModeA,@DryMixDeviationModeV,@DryMixDeviationModeE,@DryMixDeviationModeI,@PrewetTargetValue,@TargetValue,@WetMixValue,@WetMixValueModeF,@WetMixValueModeA,@WetMixValueModeV,@WetMixValueModeE,@WetMixValueModeI,@WetMixDeviation,@WetMixDeviationModeF,@WetMixDeviationModeA,@WetMixDeviationModeV,@WetMixDeviationModeE,@WetMixDeviationModeI,@RecipeMode,@PrewetWater,@MainWater,@CalculatedWater,@AutomaticTrim,@ManualTrim,@AdditionError,@TotalWater,@WCRatio" +
                                             ",@InitialMixTime,@PrewetMixTime,@DryMixTime,@WetMixTime,@WaterAdditionTime,@TotalTime,@DryWeight,@CementWeight,@MixTemperature,@PrewetMoistureGain,@PrewetMoistureOffset,@MoistureGain1,@MoistureOffset1,@MoistureGain2,@MoistureOffset2,@CalcGain,@CalcOffset,@ProportionalGain,@IntegralGain,@DerivativeGain,@PresetType,@AdmixEnablePercentage,@SwitchCalPoint" +
                                             ",@CementInError,@WaterMeterFault,@LeakingWaterValve,@WaitingForWaterTankToFill,@NoWaterRequired,@TooMuchWaterCalculated,@PrewetTargetNotReached,@MixTooWetRejected,@MixTooDryRejected,@MixTooWetAccepted,@MixTooDryAccepted,@WaterLimitExceeded,@MaxDryTimeReached,@MaxWetTimeReached,@MixAborted,@SensorFault,@MixerBladesWorn,@CalibrationMix)";

                        MyDBSqlCeCommand = new SqlCeCommand(testcommand, MyDBConnection);
                        // Exact casts are used for ints, dates, bools and strings, so a DBNull in
                        // one of those columns of an old row throws and stops the rebuild after
                        // the table has already been dropped.
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("EntryTime", (DateTime)MixDataRow["EntryTime"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("RecipeNumber", (int)MixDataRow["RecipeNumber"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("BatchNumber", (int)MixDataRow["BatchNumber"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetControlMethod", (string)MixDataRow["PrewetControlMethod"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ControlMethod", (string)MixDataRow["ControlMethod"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackInitial", (bool)MixDataRow["AutoTrackInitial"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackPrewet", (bool)MixDataRow["AutoTrackPrewet"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackDry", (bool)MixDataRow["AutoTrackDry"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutoTrackWet", (bool)MixDataRow["AutoTrackWet"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValue", Convert.ToSingle(MixDataRow["PrewetMixValue"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeF", Convert.ToSingle(MixDataRow["PrewetMixValueModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeA", Convert.ToSingle(MixDataRow["PrewetMixValueModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeV", Convert.ToSingle(MixDataRow["PrewetMixValueModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeE", Convert.ToSingle(MixDataRow["PrewetMixValueModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixValueModeI", Convert.ToSingle(MixDataRow["PrewetMixValueModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviation", Convert.ToSingle(MixDataRow["PrewetMixDeviation"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeF", Convert.ToSingle(MixDataRow["PrewetMixDeviationModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeA", Convert.ToSingle(MixDataRow["PrewetMixDeviationModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeV", Convert.ToSingle(MixDataRow["PrewetMixDeviationModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeE", Convert.ToSingle(MixDataRow["PrewetMixDeviationModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixDeviationModeI", Convert.ToSingle(MixDataRow["PrewetMixDeviationModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValue", Convert.ToSingle(MixDataRow["InitialMixValue"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeF", Convert.ToSingle(MixDataRow["InitialMixValueModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeA", Convert.ToSingle(MixDataRow["InitialMixValueModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeV", Convert.ToSingle(MixDataRow["InitialMixValueModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeE", Convert.ToSingle(MixDataRow["InitialMixValueModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixValueModeI", Convert.ToSingle(MixDataRow["InitialMixValueModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviation", Convert.ToSingle(MixDataRow["InitialMixDeviation"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeF", Convert.ToSingle(MixDataRow["InitialMixDeviationModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeA", Convert.ToSingle(MixDataRow["InitialMixDeviationModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeV", Convert.ToSingle(MixDataRow["InitialMixDeviationModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeE", Convert.ToSingle(MixDataRow["InitialMixDeviationModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixDeviationModeI", Convert.ToSingle(MixDataRow["InitialMixDeviationModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValue", Convert.ToSingle(MixDataRow["DryMixValue"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeF", Convert.ToSingle(MixDataRow["DryMixValueModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeA", Convert.ToSingle(MixDataRow["DryMixValueModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeV", Convert.ToSingle(MixDataRow["DryMixValueModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeE", Convert.ToSingle(MixDataRow["DryMixValueModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixValueModeI", Convert.ToSingle(MixDataRow["DryMixValueModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviation", Convert.ToSingle(MixDataRow["DryMixDeviation"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeF", Convert.ToSingle(MixDataRow["DryMixDeviationModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeA", Convert.ToSingle(MixDataRow["DryMixDeviationModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeV", Convert.ToSingle(MixDataRow["DryMixDeviationModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeE", Convert.ToSingle(MixDataRow["DryMixDeviationModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixDeviationModeI", Convert.ToSingle(MixDataRow["DryMixDeviationModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetTargetValue", Convert.ToSingle(MixDataRow["PrewetTargetValue"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TargetValue", Convert.ToSingle(MixDataRow["TargetValue"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValue", Convert.ToSingle(MixDataRow["WetMixValue"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeF", Convert.ToSingle(MixDataRow["WetMixValueModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeA", Convert.ToSingle(MixDataRow["WetMixValueModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeV", Convert.ToSingle(MixDataRow["WetMixValueModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeE", Convert.ToSingle(MixDataRow["WetMixValueModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixValueModeI", Convert.ToSingle(MixDataRow["WetMixValueModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviation", Convert.ToSingle(MixDataRow["WetMixDeviation"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeF", Convert.ToSingle(MixDataRow["WetMixDeviationModeF"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeA", Convert.ToSingle(MixDataRow["WetMixDeviationModeA"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeV", Convert.ToSingle(MixDataRow["WetMixDeviationModeV"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeE", Convert.ToSingle(MixDataRow["WetMixDeviationModeE"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixDeviationModeI", Convert.ToSingle(MixDataRow["WetMixDeviationModeI"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("RecipeMode", (string)MixDataRow["RecipeMode"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetWater", Convert.ToSingle(MixDataRow["PrewetWater"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MainWater", Convert.ToSingle(MixDataRow["MainWater"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalculatedWater", Convert.ToSingle(MixDataRow["CalculatedWater"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AutomaticTrim", Convert.ToSingle(MixDataRow["AutomaticTrim"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ManualTrim", Convert.ToSingle(MixDataRow["ManualTrim"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AdditionError", Convert.ToSingle(MixDataRow["AdditionError"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TotalWater", Convert.ToSingle(MixDataRow["TotalWater"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WCRatio", Convert.ToSingle(MixDataRow["WCRatio"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("InitialMixTime", (int)MixDataRow["InitialMixTime"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMixTime", (int)MixDataRow["PrewetMixTime"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryMixTime", (int)MixDataRow["DryMixTime"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WetMixTime", (int)MixDataRow["WetMixTime"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaterAdditionTime", (int)MixDataRow["WaterAdditionTime"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TotalTime", (int)MixDataRow["TotalTime"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DryWeight", Convert.ToSingle(MixDataRow["DryWeight"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CementWeight", Convert.ToSingle(MixDataRow["CementWeight"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTemperature", Convert.ToSingle(MixDataRow["MixTemperature"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMoistureGain", Convert.ToSingle(MixDataRow["PrewetMoistureGain"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetMoistureOffset", Convert.ToSingle(MixDataRow["PrewetMoistureOffset"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureGain1", Convert.ToSingle(MixDataRow["MoistureGain1"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureOffset1", Convert.ToSingle(MixDataRow["MoistureOffset1"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureGain2", Convert.ToSingle(MixDataRow["MoistureGain2"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MoistureOffset2", Convert.ToSingle(MixDataRow["MoistureOffset2"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalcGain", Convert.ToSingle(MixDataRow["CalcGain"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalcOffset", Convert.ToSingle(MixDataRow["CalcOffset"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("ProportionalGain", Convert.ToSingle(MixDataRow["ProportionalGain"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("IntegralGain", Convert.ToSingle(MixDataRow["IntegralGain"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("DerivativeGain", Convert.ToSingle(MixDataRow["DerivativeGain"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PresetType", (bool)MixDataRow["PresetType"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("AdmixEnablePercentage", Convert.ToSingle(MixDataRow["AdmixEnablePercentage"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SwitchCalPoint", Convert.ToSingle(MixDataRow["SwitchCalPoint"])));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CementInError", (bool)MixDataRow["CementInError"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaterMeterFault", (bool)MixDataRow["WaterMeterFault"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("LeakingWaterValve", (bool)MixDataRow["LeakingWaterValve"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaitingForWaterTankToFill", (bool)MixDataRow["WaitingForWaterTankToFill"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("NoWaterRequired", (bool)MixDataRow["NoWaterRequired"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("TooMuchWaterCalculated", (bool)MixDataRow["TooMuchWaterCalculated"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("PrewetTargetNotReached", (bool)MixDataRow["PrewetTargetNotReached"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooWetRejected", (bool)MixDataRow["MixTooWetRejected"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooDryRejected", (bool)MixDataRow["MixTooDryRejected"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooWetAccepted", (bool)MixDataRow["MixTooWetAccepted"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixTooDryAccepted", (bool)MixDataRow["MixTooDryAccepted"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("WaterLimitExceeded", (bool)MixDataRow["WaterLimitExceeded"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MaxDryTimeReached", (bool)MixDataRow["MaxDryTimeReached"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MaxWetTimeReached", (bool)MixDataRow["MaxWetTimeReached"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixAborted", (bool)MixDataRow["MixAborted"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("SensorFault", (bool)MixDataRow["SensorFault"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("MixerBladesWorn", (bool)MixDataRow["MixerBladesWorn"]));
                        MyDBSqlCeCommand.Parameters.Add(new SqlCeParameter("CalibrationMix", (bool)MixDataRow["CalibrationMix"]));

                        MyDBSqlCeCommand.ExecuteNonQuery();
                    }

                    // The table is cleared before the reread so the old keyless rows are not
                    // merged in; afterwards every row carries the ID the database gave it.
                    DataSetToCheck.Tables["MixLog"].Clear();
                    DatabaseActions.FillDataSet("MixLog", "ID", DataSetToCheck, FileName, "Dalvevio");

                    foreach (DataRow MixDataRow in DataSetToCheck.Tables["MixLog"].Rows)
                    {
                        DateTime StartTime = (DateTime)MixDataRow["EntryTime"];

                        // A mix's window runs from its EntryTime for TotalTime seconds. Example:
                        // EntryTime 10:00:00 with TotalTime 90 gives FinishTime 10:01:30.
                        DateTime FinishTime = StartTime.AddSeconds(Convert.ToDouble((int)MixDataRow["TotalTime"]));

                        // Only traces with the same recipe and batch and a time strictly between
                        // the two bounds are linked, so a sample taken exactly at EntryTime or
                        // FinishTime keeps its previous MixLog_ID. When two logs for the same
                        // recipe and batch have overlapping windows, the log processed later
                        // writes the final link.
                        SqlCeCommand MyUpdateCommand = new SqlCeCommand("UPDATE MixTrace SET Mixlog_ID = @MixLogID WHERE RecipeNumber = @RecipeNumber AND BatchNumber = @BatchNumber AND EntryTime > @EntryTime AND EntryTime < @FinishTime", MyDBConnection);
                        MyUpdateCommand.Parameters.Add(new SqlCeParameter("MixLogID", MixDataRow["ID"]));
                        MyUpdateCommand.Parameters.Add(new SqlCeParameter("RecipeNumber", MixDataRow["RecipeNumber"]));
                        MyUpdateCommand.Parameters.Add(new SqlCeParameter("BatchNumber", MixDataRow["BatchNumber"]));
                        MyUpdateCommand.Parameters.Add(new SqlCeParameter("EntryTime", (DateTime)MixDataRow["EntryTime"]));
                        MyUpdateCommand.Parameters.Add(new SqlCeParameter("FinishTime", FinishTime));
                        MyUpdateCommand.ExecuteNonQuery();
                    }

                    // Traces still at MixLog_ID 0 after linking belong to no log and are removed.
                    // Rows whose MixLog_ID is NULL do not match '= 0' and stay.
                    SqlCeCommand MyDeleteMixTrace = new SqlCeCommand("DELETE FROM MixTrace WHERE MixLog_ID = 0", MyDBConnection);
                    MyDeleteMixTrace.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the largest ID stored in TableName, or 0 when there is none. MAX over an empty
        /// table yields DBNull, which Convert.ToInt32 rejects with an exception, and the catch
        /// turns that into 0. Example: IDs 3, 7 and 12 give 12; an empty MixLog gives 0. TableName
        /// goes into the SQL text unquoted, so it must be a known table with an ID column.
        /// </summary>
        public static int GetCurrentTableID(string path, string password, string TableName)
        {
            lock (databaseLock)
            {
                using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(path, password)))
                {
                    MyDBConnection.Open();
                    SqlCeCommand MyDBSqlCeCommand = (SqlCeCommand)MyDBConnection.CreateCommand();
                    MyDBSqlCeCommand.CommandText = "SELECT MAX(ID) FROM " + TableName;
                    object IDValue = MyDBSqlCeCommand.ExecuteScalar();
                    try
                    {
                        return Convert.ToInt32(IDValue);
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Upgrades an older file's MixLog in place. It adds every missing column, converts
        /// DryWeight from int to single and PrewetControlMethod from int to nvarchar(255), writes
        /// the table and reloads it. It takes no lock itself, so it is serialized only when the
        /// caller already holds the lock. For PrewetControlMethod the type check runs after that
        /// column's ColumnCreate call.
        /// </summary>
        public static void MixLogColumnCheck(DataSet DataSetToCheck, string FileName)
        {
            //Add in new columns to database
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "RecipeNumber", 0, DataSetToCheck, FileName, "Dalvevio");
            // RecipeNumber and BatchNumber come first because AddMixLogIDToMixLogAndMixTrace and
            // CreateSingleMixTrace match logs to traces on these two values.
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "BatchNumber", 0, DataSetToCheck, FileName, "Dalvevio");
            //Convert ColumnType to single for Dry Weight
            if (DataBaseOperations.DataSetToSqlCE.GetColumnType("MixLog", "DryWeight", FileName, "Dalvevio") == "System.Int32")
            {
                // GetColumnType reports a .NET type name. An int DryWeight column is converted to
                // Single, which matches the float type CreateMixLogTable declares and lets
                // fractional weights be stored.
                DataBaseOperations.SQLCETasks.ColumnConvert("MixLog", "DryWeight", "System.Single",FileName, "Dalvevio");
            }
            //Convert the Pre-Wet Control Method column to NVARCHAR(255)
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetControlMethod", "Preset", 255, DataSetToCheck, FileName, "Dalvevio");

            // Current files hold text such as 'Preset' in PrewetControlMethod. A file where the
            // column is still int has it converted to nvarchar(255).
            if (DataBaseOperations.DataSetToSqlCE.GetColumnType("MixLog", "PrewetControlMethod", FileName, "Dalvevio") == "System.Int32")
            {
                DataBaseOperations.SQLCETasks.ColumnConvert("MixLog", "PrewetControlMethod", "nvarchar(255)", FileName, "Dalvevio");
            }


            // ControlMethod gets the same 'Preset' text and 255 length, but no type check or
            // conversion.
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "ControlMethod", "Preset", 255, DataSetToCheck, FileName, "Dalvevio");
            
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "AutoTrackInitial", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "AutoTrackPrewet", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "AutoTrackDry", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "AutoTrackWet", false, DataSetToCheck, FileName, "Dalvevio");
            //These already exist just need to make sure
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixValue", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixValueModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixValueModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixValueModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixValueModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixValueModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixDeviation", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixDeviationModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixDeviationModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixDeviationModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixDeviationModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixDeviationModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixValue", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixValueModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixValueModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixValueModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixValueModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixValueModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixDeviation", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixValue", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixValueModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixValueModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixValueModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixValueModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixValueModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixDeviationModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixDeviationModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixDeviationModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixDeviationModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixDeviationModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixDeviation", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixDeviationModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixDeviationModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixDeviationModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixDeviationModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixDeviationModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetTargetValue", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "TargetValue", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixValue", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixValueModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixValueModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixValueModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixValueModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixValueModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixDeviation", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixDeviationModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixDeviationModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixDeviationModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixDeviationModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixDeviationModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            // RecipeMode is a text column, given 'F' with length 255.
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "RecipeMode", "F", 255, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MainWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "CalculatedWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "AutomaticTrim", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "ManualTrim", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "AdditionError", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "TotalWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WCRatio", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "InitialMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WetMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WaterAdditionTime", 0, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "TotalTime", 0, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DryWeight", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "CementWeight", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MixTemperature", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            // Only the prewet gain and offset columns are given the same pair that
            // CreateDefaultRecipe writes. The other gain and offset columns are given 0, so logs
            // added before these columns existed carry zeros there.
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMoistureGain", 0.1818f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetMoistureOffset", -3.6463f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MoistureGain1", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MoistureOffset1", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MoistureGain2", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MoistureOffset2", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "CalcGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "CalcOffset", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "ProportionalGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "IntegralGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "DerivativeGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PresetType", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "AdmixEnablePercentage", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "SwitchCalPoint", 0.0f, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "CementInError", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WaterMeterFault", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "LeakingWaterValve", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WaitingForWaterTankToFill", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "NoWaterRequired", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "TooMuchWaterCalculated", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "PrewetTargetNotReached", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MixTooWetRejected", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MixTooDryRejected", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MixTooWetAccepted", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MixTooDryAccepted", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "WaterLimitExceeded", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MaxDryTimeReached", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MaxWetTimeReached", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MixAborted", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "SensorFault", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "MixerBladesWorn", false, DataSetToCheck, FileName, "Dalvevio");
            DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixLog", "CalibrationMix", false, DataSetToCheck, FileName, "Dalvevio");

            // Update the Exisiting Database and refresh the dataset
            DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToCheck, "MixLog", "Dalvevio");

            //Refill the dataset to make sure dataset matches with database            
            DataSetToCheck.Tables["Mixlog"].Clear();
            // The reread picks its key by checking the file, as FillDatasets does: keyed on ID
            // when the column exists, unkeyed otherwise. The table was cleared just before;
            // 'Mixlog' finds MixLog because DataTableCollection falls back to a case-insensitive
            // match.
            if (DataBaseOperations.SQLCETasks.ColumnExists("MixLog", "ID", FileName, "Dalvevio"))
            {
                DatabaseActions.FillDataSet("MixLog", "ID", DataSetToCheck, FileName, "Dalvevio");
            }
            else
            {
                DatabaseActions.FillDataSet("MixLog", null, DataSetToCheck, FileName, "Dalvevio");
            }
        }

        /// <summary>
        /// Empties MixLog and MixTrace in the file with two DELETE statements on one connection,
        /// then runs FillDataSet on both tables with ID as key. Both steps happen under the lock,
        /// so no other locked method sees the file between them.
        /// </summary>
        public static void DeleteAllMixTraceAndMixlogData(DataSet DataSetToCheck, string FileName)
        {
            lock (databaseLock)
            {
                using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(FileName, "Dalvevio")))
                {
                    MyDBConnection.Open();
                    // MixLog is emptied before MixTrace. Both are plain DELETE statements without
                    // a WHERE clause, so every row goes.
                    SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand("DELETE MixLog", MyDBConnection);
                    MyDBSqlCeCommand.ExecuteNonQuery();

                    SqlCeCommand MyDBSqlCeCommand2 = new SqlCeCommand("DELETE MixTrace", MyDBConnection);
                    MyDBSqlCeCommand2.ExecuteNonQuery();
                }

                // Fill adds or refreshes only the rows the file returns, and the file tables are
                // empty at this point, so both tables are cleared first.
                DataSetToCheck.Tables["MixTrace"].Clear();
                DataSetToCheck.Tables["MixLog"].Clear();
                DatabaseActions.FillDataSet("MixTrace", "ID", DataSetToCheck, FileName, "Dalvevio");
                DatabaseActions.FillDataSet("MixLog", "ID", DataSetToCheck, FileName, "Dalvevio");
            }
        }

        /// <summary>
        /// Runs the same two deletes as the DataSet overload but reloads nothing, so a caller's
        /// DataSet keeps whatever rows it had.
        /// </summary>
        public static void DeleteAllMixTraceAndMixlogData(string FileName)
        {
            lock (databaseLock)
            {
                using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(FileName, "Dalvevio")))
                {
                    MyDBConnection.Open();
                    SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand("DELETE MixLog", MyDBConnection);
                    MyDBSqlCeCommand.ExecuteNonQuery();

                    SqlCeCommand MyDBSqlCeCommand2 = new SqlCeCommand("DELETE MixTrace", MyDBConnection);
                    MyDBSqlCeCommand2.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Upgrades MixTrace in two stages. If the file's MixTrace lacks ID, the table is dropped
        /// and recreated from CreateMixTraceTable, and the loaded rows are written back with new
        /// identity values. After that, every current column goes through ColumnCreate, the table
        /// is written, and it is reread keyed on ID when the file has that column. The DataSet must
        /// already hold every old trace row, since after the DROP they exist nowhere else.
        /// </summary>
        public static void MixTraceColumnCheck(DataSet DataSetToCheck, string FileName)
        {
            lock (databaseLock)
            {
                //Check that the Identity column exists. If not then Make new MixTrace with Identity Column and duplicate tables
                //this then has to be deleted and recreated with the correct datatypes
                if (!DataBaseOperations.SQLCETasks.ColumnExists("MixTrace", "ID", FileName, "Dalvevio"))
                {
                    //This is just to make sure that the unconfigured exisiting mixtrace table is on the same configuration.
                    DataBaseOperations.DataSetToSqlCE.AddIDColumn(DataSetToCheck, "MixTrace", "ID");

                    //Work out which data columns are missing in the incorrect dataset
                    //We do this by comparing the Dataset to the new one
                    using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(FileName, "Dalvevio")))
                    {
                        MyDBConnection.Open();
                        // Clone copies the tables and columns without rows. Filling its MixTrace
                        // from the new, empty file table adds any columns the new layout has that
                        // the old one lacked.
                        DataSet TemporaryDataSet = DataSetToCheck.Clone();

                        // Once MixTrace is dropped, the old trace rows survive only in
                        // DataSetToCheck until the insert loop below writes them back.
                        SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand("DROP TABLE MixTrace", MyDBConnection);
                        MyDBSqlCeCommand.ExecuteNonQuery();

                        SqlCeCommand MyDBSqlCeCommand5 = new SqlCeCommand(DatabaseActions.CreateMixTraceTable, MyDBConnection);
                        MyDBSqlCeCommand5.ExecuteNonQuery();
                        DatabaseActions.FillDataSet("MixTrace", null, TemporaryDataSet, FileName, "Dalvevio");

                        // Each column of the new layout that the loaded table lacks is added to it
                        // with the same type, so the loaded rows match the new column set; the new
                        // columns hold DBNull for old rows.
                        foreach (DataColumn MixTraceColumn in TemporaryDataSet.Tables["MixTrace"].Columns)
                        {
                            if (!DataSetToCheck.Tables["MixTrace"].Columns.Contains(MixTraceColumn.ColumnName))
                            {
                                DataSetToCheck.Tables["MixTrace"].Columns.Add(MixTraceColumn.ColumnName, MixTraceColumn.DataType);
                            }
                        }

                        foreach (DataRow MixTraceRow in DataSetToCheck.Tables["MixTrace"].Rows)
                        {
                            DateTime InsertTime = (DateTime)MixTraceRow["EntryTime"];

                            // Only six columns are written back. ID comes from the identity, and
                            // MixLog_ID and the per-mode sensor columns are left out, so they
                            // start as NULL for these rows. RecipeNumber, BatchNumber and Action
                            // are unboxed as Int32 and throw on DBNull.
                            SqlCeCommand MyInsertCommand = new SqlCeCommand("INSERT INTO MixTrace (RecipeNumber, BatchNumber, EntryTime, SensorValue, Action, WaterAmount) VALUES(@RecipeNumber, @BatchNumber, @EntryTime, @SensorValue, @Action, @WaterAmount)", MyDBConnection);
                            MyInsertCommand.Parameters.Add(new SqlCeParameter("RecipeNumber", (int)MixTraceRow["RecipeNumber"]));
                            MyInsertCommand.Parameters.Add(new SqlCeParameter("BatchNumber", (int)MixTraceRow["BatchNumber"]));
                            MyInsertCommand.Parameters.Add(new SqlCeParameter("EntryTime", InsertTime));
                            MyInsertCommand.Parameters.Add(new SqlCeParameter("SensorValue", Convert.ToSingle(MixTraceRow["SensorValue"])));
                            MyInsertCommand.Parameters.Add(new SqlCeParameter("Action", (int)MixTraceRow["Action"]));
                            MyInsertCommand.Parameters.Add(new SqlCeParameter("WaterAmount", Convert.ToSingle(MixTraceRow["WaterAmount"])));
                            MyInsertCommand.ExecuteNonQuery();
                        }
                        // The table is cleared and reread so the in-memory rows carry their new
                        // IDs and the ID key.
                        DataSetToCheck.Tables["MixTrace"].Clear();
                        DatabaseActions.FillDataSet("MixTrace", "ID", DataSetToCheck, FileName, "Dalvevio");

                    }
                }

                // MixLog_ID is given 0, the value the prune and archive methods treat as 'no log'.
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "MixLog_ID", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "RecipeNumber", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "BatchNumber", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "SensorValue", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "SensorValueModeF", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "SensorValueModeA", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "SensorValueModeV", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "SensorValueModeE", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "SensorValueModeI", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "Action", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("MixTrace", "WaterAmount", 0.0f, DataSetToCheck, FileName, "Dalvevio");

                // Update the Exisiting Database
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToCheck, "MixTrace", "Dalvevio");

                // The key is chosen from the file's schema, as in FillDatasets: ID when present,
                // none otherwise.
                if (DataBaseOperations.SQLCETasks.ColumnExists("MixTrace", "ID", FileName, "Dalvevio"))
                {
                    DatabaseActions.FillDataSet("MixTrace", "ID", DataSetToCheck, FileName, "Dalvevio");
                }
                else
                {
                    DatabaseActions.FillDataSet("MixTrace", null, DataSetToCheck, FileName, "Dalvevio");
                }
            }
        }

        /// <summary>
        /// Adds any missing UserAccounts columns (UserID 0, empty name and password, AccessLevel
        /// 2), writes the table and rereads it keyed on UserName.
        /// </summary>
        public static void UserAccountsColumnCheck(DataSet DataSetToCheck, string FileName)
        {
            lock (databaseLock)
            {
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("UserAccounts", "UserID", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("UserAccounts", "UserName", "", 256, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("UserAccounts", "Password", "", 256, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("UserAccounts", "AccessLevel", 2, DataSetToCheck, FileName, "Dalvevio");

                // Update the Exisiting Database
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToCheck, "UserAccounts", "Dalvevio");

                DatabaseActions.FillDataSet("UserAccounts", "UserName", DataSetToCheck, FileName, "Dalvevio");
            }
        }

        /// <summary>
        /// Deletes every mix log not flagged as a calibration mix, together with its traces, from
        /// the DataSet, then writes MixLog and MixTrace to the file. The schema checks look at the
        /// file through ColumnExists, while the selections run on the in-memory tables, so the
        /// DataSet must have been loaded from this file. Rows are only marked Deleted here; the
        /// UpdateDatabase calls at the end turn the marks into deletes in the file.
        /// </summary>
        public static void DeleteAllMixLogsAndTracesExceptCalibrationMixes(DataSet DataSetToRemoveLogsFrom, string FileName)
        {
            lock (databaseLock)
            {
                DataRow[] MixLogsToDelete;
                // A file without CalibrationMix cannot mark any log as a calibration mix, so every
                // log is selected.
                if (!DataBaseOperations.SQLCETasks.ColumnExists("MixLog", "CalibrationMix", FileName, "Dalvevio"))
                {
                    MixLogsToDelete = DataSetToRemoveLogsFrom.Tables["MixLog"].Select();
                }
                else
                {
                    // 'NOT CalibrationMix' keeps only logs whose flag is false.
                    MixLogsToDelete = DataSetToRemoveLogsFrom.Tables["MixLog"].Select("NOT CalibrationMix");
                }
                // Loop through sets to be deleted
                foreach (DataRow MixToDelete in MixLogsToDelete)
                {
                    DataRow[] TraceToDelete;
                    // Without MixLog_ID there is no link from trace to log, so every trace is
                    // selected. Select skips rows already marked Deleted, so later passes of the
                    // outer loop find only traces not yet marked.
                    if (!DataBaseOperations.SQLCETasks.ColumnExists("MixTrace", "MixLog_ID", FileName, "Dalvevio"))
                    {
                        TraceToDelete = DataSetToRemoveLogsFrom.Tables["MixTrace"].Select();
                    }
                    else
                    {
                        // The log's ID goes into the filter as a number, matching the traces
                        // linked to this log only.
                        TraceToDelete = DataSetToRemoveLogsFrom.Tables["MixTrace"].Select("MixLog_ID = " + MixToDelete["ID"].ToString());
                    }
                    foreach (DataRow TraceRecord in TraceToDelete)
                    {
                        TraceRecord.Delete();
                    }

                    MixToDelete.Delete();
                }

                // Traces linked to no log (MixLog_ID 0) are removed as well, whichever logs were
                // deleted.
                foreach (DataRow TraceRecord in DataSetToRemoveLogsFrom.Tables["MixTrace"].Select("MixLog_ID = 0"))
                {
                    TraceRecord.Delete();
                }

                // Update the Exisiting Database
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToRemoveLogsFrom, "MixLog", "Dalvevio");
                // Here MixLog is written before MixTrace. ArchiveOldMixLogRecords and
                // DeleteOldMixLogRecords write MixTrace first.
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToRemoveLogsFrom, "MixTrace", "Dalvevio");
            }
        }

        /// <summary>
        /// Keeps the newest MaxMixLogs ordinary logs in the main file and moves older ones, with
        /// their traces, into an archive database in a fixed archive folder. The cutoff comes from
        /// the MixLog DefaultView sorted by ID descending. The archive used is an existing one
        /// dated today or later while it still has room, otherwise a new file named with today's
        /// date and the next free counter. A new archive first receives every recipe, system
        /// parameter row and user account; then the old logs and traces are copied and marked
        /// Deleted, and both tables are written back to FileName.
        /// </summary>
        public static void ArchiveOldMixLogRecords(DataSet DataSetToRemoveLogsFrom, string FileName)
        {
            int lowest = 0;
            // MaxMixLogs is read before the lock is taken, from Rows[0]. An empty SystemParameters
            // table or a DBNull value throws here.
            int numofmixlogs = Convert.ToInt32(DataSetToRemoveLogsFrom.Tables["SystemParameters"].Rows[0]["MaxMixLogs"]);

            string countername = String.Empty;

            string archivename = string.Empty;

            lock (databaseLock)
            {
                // This is the table's shared DefaultView, so the sort and RowFilter set below stay
                // on it after the method returns and affect anything else that uses it.
                DataView mixlog = DataSetToRemoveLogsFrom.Tables["MixLog"].DefaultView;
                mixlog.Sort = "ID desc";
                mixlog.ToTable();

                // Starts as a one-element array, so when MixLog has no CalibrationMix column,
                // CalBatches.Length is 1 and the threshold below becomes MaxMixLogs + 1.
                DataRow[] CalBatches = new DataRow[1];

                // With a CalibrationMix column, the calibration rows are collected for the count
                // and filtered out of the view, leaving only ordinary logs, newest first.
                if (mixlog.ToTable().Columns.Contains("CalibrationMix"))
                {
                    CalBatches = DataSetToRemoveLogsFrom.Tables["MixLog"].Select("CalibrationMix = true");
                    mixlog.RowFilter = "CalibrationMix = 0";
                }

                // Check to see if we have exceeded the recipe limit in the System 
                if (DataSetToRemoveLogsFrom.Tables["MixLog"].DefaultView.Count > numofmixlogs)
                {
                    // Find the record that is % limit in the list and get here ID.
                    // Some gymnastics required to find the maximum ID.
                    lowest = (int)mixlog[numofmixlogs - 1].Row["ID"];
                }

                // Archiving starts only when the total row count, calibration mixes included,
                // exceeds the cap plus the number of calibration mixes. Example: MaxMixLogs 100
                // and 150 logs, 5 of them calibration mixes, give 150 > 105. The view then holds
                // 145 ordinary logs, lowest is the ID at view position 99, and the 45 logs below
                // it are archived when their IDs are consecutive. If the view holds no more than
                // the cap, lowest stays 0 and no ID is below it.
                if (DataSetToRemoveLogsFrom.Tables["MixLog"].Rows.Count > numofmixlogs + CalBatches.Length)
                {
                    // CreateDirectory does nothing when the folder already exists.
                    Directory.CreateDirectory(DataFolder.Root + "HC06Archives");
                    // When the drive holding FileName has fewer than 50,000,000 bytes free, the
                    // file GetOldestArchive picks is deleted before anything new is written.
                    // GetTotalFreediskSpace returns -1 when that drive is missing or not ready,
                    // which also counts as below the limit.
                    if(GetTotalFreediskSpace(Path.GetPathRoot(FileName)) < 50000000)
                    {
                        string OldestArchive = GetOldestArchive(FileName);
                        if (OldestArchive != String.Empty)
                            File.Delete(OldestArchive);
                    }

                    // The candidates are ordinary logs with IDs below the cutoff, sorted by entry
                    // time ascending, so they reach the archive in chronological order.
                    DataRow[] OldMixLog = DataSetToRemoveLogsFrom.Tables["MixLog"].Select("ID < '" + lowest.ToString() + "' AND NOT CalibrationMix", "EntryTime asc");

                    DateTime fileDateTime = new DateTime();
                    // Archive names have the form <prefix>_Archive_<counter>_<dd-MM-yyyy>.sdf.
                    // Splitting the full path on '_' must give exactly four parts, so the folder
                    // path and prefix may contain no other underscore. Example: a name ending in
                    // _Archive_3_<date>.sdf splits into path-and-prefix, 'Archive', '3' and the
                    // date with its extension.
                    string[] filePaths = Directory.GetFiles(DataFolder.Root + "HC06Archives", "HC06Database*.sdf");

                    DateTime newestDate;
                    // newestDate starts at midnight today, so only archives dated today or later
                    // are candidates for appending; older archives are never reused.
                    newestDate = DateTime.Today;
                    foreach (string filename in filePaths)
                    {
                        int tempcounter = 0;
                        if (filename.Contains("Archive"))
                        {

                            string[] hyphen = filename.Split('_');
                            if (hyphen.Length == 4)
                            {
                                // The date is parsed with the exact dd-MM-yyyy format and
                                // invariant culture. A name that fails to parse leaves
                                // DateTime.MinValue, which never passes the check below.
                                DateTime.TryParseExact(hyphen[3].Split('.')[0], "dd-MM-yyyy", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out fileDateTime);
                                if (fileDateTime.Ticks >= newestDate.Ticks)
                                {
                                    newestDate = fileDateTime;

                                    int dupcounter = Convert.ToInt32(filename.Split('_')[2]);
                                    if (tempcounter <= dupcounter)
                                    {
                                        tempcounter = dupcounter;
                                        archivename = Path.GetFullPath(filename);
                                    }
                                }
                            }
                        }
                    }

                    bool NewArchive = false;

                    // No archive dated today or later was found, so a new file with counter 0 and
                    // today's date is created and marked new so it receives the reference tables
                    // below.
                    if (string.IsNullOrEmpty(archivename))
                    {
                        //Create Database and populate it with systemparams, users, recipe logs, and default mixlog.
                        archivename = CreateDatabase(DataFolder.Root + "HC06Archives" + Path.DirectorySeparatorChar + "HC06Database_Archive_0_" + DateTime.Now.ToString("dd-MM-yyyy") + ".sdf", "Dalvevio");
                        NewArchive = true;
                    }
                    else
                    {
                        int Archivedsets = 0;
                        using (SqlCeConnection MyDBConnection = new SqlCeConnection(DataBaseOperations.SQLCETasks.CreateConnectionString(archivename, "Dalvevio")))
                        {
                            MyDBConnection.Open();
                            // The chosen archive's MixLog rows are counted, and it is reused while
                            // it holds fewer than MaxMixLogs logs. All old logs from this call go
                            // into the one file chosen, so an archive can end up with more than
                            // MaxMixLogs logs.
                            SqlCeCommand MyDBSqlCeCommand = new SqlCeCommand("SELECT COUNT(*) FROM MixLog", MyDBConnection);
                            Archivedsets = Convert.ToInt32(MyDBSqlCeCommand.ExecuteScalar());
                        }
                        if (Archivedsets >= numofmixlogs)
                        {
                            // The newest archive is from today, so the next counter is one above
                            // the highest counter among today's files. Example: today's files with
                            // counters 0 and 2 give 3.
                            if (newestDate.ToString("dd-MM-yyyy") == DateTime.Now.ToString("dd-MM-yyyy"))
                            {
                                int duplicateCounter = 0;
                                foreach (string filename in filePaths)
                                {
                                    if (filename.Contains(newestDate.ToString("dd-MM-yyyy")))
                                    {
                                        int dupcounter = Convert.ToInt32(filename.Split('_')[2]);
                                        if (dupcounter > duplicateCounter)
                                        {
                                            duplicateCounter = dupcounter;
                                        }
                                    }
                                }
                                duplicateCounter++;
                                countername = DataFolder.Root + "HC06Archives" + Path.DirectorySeparatorChar + "HC06Database_Archive_" + duplicateCounter.ToString() + "_" + DateTime.Now.ToString("dd-MM-yyyy") + ".sdf";
                            }
                            else
                            {
                                // Otherwise the name starts at counter 0, and the counter rises
                                // until no file with that name exists.
                                countername = DataFolder.Root + "HC06Archives" + Path.DirectorySeparatorChar + "HC06Database_Archive_0_" + DateTime.Now.ToString("dd-MM-yyyy") + ".sdf";
                                int tempcounter = 0;
                                while (File.Exists(countername))
                                {
                                    tempcounter++;
                                    countername = DataFolder.Root + "HC06Archives" + Path.DirectorySeparatorChar + "HC06Database_Archive_" + tempcounter + "_" + DateTime.Now.ToString("dd-MM-yyyy") + ".sdf";
                                }
                            }
                            // CreateDatabase returns the path it was given, so archivename now
                            // names the new, empty archive.
                            archivename = CreateDatabase(countername, "Dalvevio");
                            NewArchive = true;
                        }
                    }

                    // A new archive receives the reference tables so it can be opened on its own.
                    // Every recipe, system parameter row and account is inserted through
                    // AddRecordToDatabaseWithID, one connection per row.
                    if (NewArchive == true && !string.IsNullOrEmpty(archivename))
                    {
                        // Copy Recipes
                        foreach (DataRow MixDataRow in DataSetToRemoveLogsFrom.Tables["Recipes"].Rows)
                        {
                            DatabaseActions.AddRecordToDatabaseWithID(archivename, "Recipes", MixDataRow);
                        }
                        // Copy SystemParameters
                        foreach (DataRow MixDataRow in DataSetToRemoveLogsFrom.Tables["SystemParameters"].Rows)
                        {
                            DatabaseActions.AddRecordToDatabaseWithID(archivename, "SystemParameters", MixDataRow);
                        }
                        // Copy UserAccounts
                        foreach (DataRow MixDataRow in DataSetToRemoveLogsFrom.Tables["UserAccounts"].Rows)
                        {
                            DatabaseActions.AddRecordToDatabaseWithID(archivename, "UserAccounts", MixDataRow);
                        }
                    }

                    // counter and tempcounter pace the copy: after every 10 logs, and every 10
                    // traces of a log, the thread sleeps 10 ms while still holding the lock.
                    int counter = 0;

                    foreach (DataRow MixLogRow in OldMixLog)
                    {
                        if ((bool)MixLogRow["CalibrationMix"] == false)
                        {
                            try
                            {
                                // The log keeps its ID in the archive because its table has an ID
                                // column, which makes AddRecordToDatabaseWithID switch
                                // IDENTITY_INSERT on.
                                DatabaseActions.AddRecordToDatabaseWithID(archivename, "MixLog", MixLogRow);
                            }
                            catch (Exception)
                            {
                                // A log the archive did not take stays in the main file with its
                                // traces.
                                continue;
                            }

                            //Loop through mixTrace-- Delete rows in both datasets and then also add it too the SDF.
                            DataRow[] OldMixTrace = DataSetToRemoveLogsFrom.Tables["MixTrace"].Select("MixLog_ID = " + MixLogRow["ID"].ToString());

                            int tempcounter = 0;

                            foreach (DataRow MixTraceRow in OldMixTrace)
                            {
                                try
                                {
                                    // Each trace linked to the log through MixLog_ID is copied
                                    // with its own ID and then marked Deleted in the DataSet; one
                                    // the archive did not take stays in the main file.
                                    DatabaseActions.AddRecordToDatabaseWithID(archivename, "MixTrace", MixTraceRow);
                                }
                                catch (Exception)
                                {
                                    continue;
                                }
                                MixTraceRow.Delete();

                                tempcounter++;
                                if (tempcounter == 10)
                                {
                                    System.Threading.Thread.Sleep(10);
                                    tempcounter = 0;
                                }
                            }
                        }

                        counter++;
                        if (counter == 10)
                        {
                            System.Threading.Thread.Sleep(10);
                            counter = 0;
                        }

                        // Every archived log is marked Deleted once its traces are handled.
                        // Nothing leaves the main file until the UpdateDatabase calls at the end.
                        MixLogRow.Delete();
                    }

                    // Clean up any old mixtraces
                    foreach (DataRow TraceRecord in DataSetToRemoveLogsFrom.Tables["MixTrace"].Select("MixLog_ID = 0"))
                    {
                        // Orphaned traces (MixLog_ID 0) are deleted from the DataSet without being
                        // archived.
                        TraceRecord.Delete();
                    }
                }

                // Update the Exisiting Database and Refresh DataSet
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToRemoveLogsFrom, "MixTrace", "Dalvevio");
                // MixTrace is written before MixLog, so traces leave the file before the logs they
                // point to. Both writes run even when nothing was archived, sending whatever
                // pending changes the two tables already hold.
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToRemoveLogsFrom, "MixLog", "Dalvevio");
            }

        }


        /// <summary>
        /// Applies the same MaxMixLogs cutoff as ArchiveOldMixLogRecords, but deletes the old
        /// ordinary logs and their traces instead of copying them, then writes MixTrace and MixLog
        /// to the file. The number of calibration mixes comes from Recipes rows whose
        /// CalibrationMixID is not 0, not from the MixLog flag, and no RowFilter is set here.
        /// </summary>
        public static void DeleteOldMixLogRecords(DataSet DataSetToRemoveLogsFrom, string FileName)
        {
            int lowest = 0;
            int numofmixlogs = Convert.ToInt32(DataSetToRemoveLogsFrom.Tables["SystemParameters"].Rows[0]["MaxMixLogs"]);


            lock (databaseLock)
            {
                // The shared DefaultView is resorted by ID descending. Any RowFilter left on it,
                // such as the calibration filter ArchiveOldMixLogRecords sets, still applies to
                // the count and to the cutoff position below.
                DataView mixlog = DataSetToRemoveLogsFrom.Tables["MixLog"].DefaultView;
                mixlog.Sort = "ID desc";
                mixlog.ToTable();

                // Example: 150 logs, MaxMixLogs 100 and two recipes with a non-zero
                // CalibrationMixID give 150 > 102, so ordinary logs with IDs below the one at view
                // position 99 are deleted.
                DataRow[] CalBatches = DataSetToRemoveLogsFrom.Tables["Recipes"].Select("NOT CalibrationMixID = 0");


                // Check to see if we have exceeded the recipe limit in the System 
                if (DataSetToRemoveLogsFrom.Tables["MixLog"].DefaultView.Count > numofmixlogs)
                {
                    // Find the record that is % limit in the list and get here ID.
                    // Some gymnastics required to find the maximum ID.
                    lowest = (int)mixlog[numofmixlogs - 1].Row["ID"];
                }

                if (DataSetToRemoveLogsFrom.Tables["MixLog"].Rows.Count > numofmixlogs + CalBatches.Length)
                {
                    // Selected logs must be ordinary and older than the cutoff. Each log's traces
                    // are marked Deleted before the log itself.
                    DataRow[] OldMixLog = DataSetToRemoveLogsFrom.Tables["MixLog"].Select("ID < '" + lowest.ToString() + "' AND NOT CalibrationMix", "EntryTime asc");
                    foreach (DataRow MixLogRow in OldMixLog)
                    {
                        if ((bool)MixLogRow["CalibrationMix"] == false)
                        {
                            //Loop through mixTrace and delete the rows belonging to this mix log.
                            DataRow[] OldMixTrace = DataSetToRemoveLogsFrom.Tables["MixTrace"].Select("MixLog_ID = " + MixLogRow["ID"].ToString());
                            foreach (DataRow MixTraceRow in OldMixTrace)
                            {
                                MixTraceRow.Delete();
                            }
                            MixLogRow.Delete();
                        }
                    }

                    // Clean up any old mixtraces
                    foreach (DataRow TraceRecord in DataSetToRemoveLogsFrom.Tables["MixTrace"].Select("MixLog_ID = 0"))
                    {
                        // Traces with MixLog_ID 0 are removed as well, but only when the cap was
                        // exceeded.
                        TraceRecord.Delete();
                    }
                }

                // Update the Exisiting Database and Refresh DataSet
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToRemoveLogsFrom, "MixTrace", "Dalvevio");
                // The file is written MixTrace first, then MixLog, as in ArchiveOldMixLogRecords.
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToRemoveLogsFrom, "MixLog", "Dalvevio");
            }

        }

        /// <summary>
        /// Deletes every trace sampled at or before FromTime from the DataSet and writes MixTrace
        /// to the file. The filter carries FromTime as text from DateTime.ToString in the current
        /// culture. The loop then compares each row's EntryTime with FromTime as DateTime values,
        /// so only rows at or before FromTime are marked Deleted.
        /// </summary>
        public static void DeleteMixTraceFromDatabase(DataSet DataSetToRemoveFrom, DateTime FromTime, string FileName)
        {
            lock (databaseLock)
            {
                System.Data.DataRow[] OldMixTrace = DataSetToRemoveFrom.Tables["MixTrace"].Select("EntryTime <= '" + FromTime.ToString() + "'");

                if (OldMixTrace != null)
                {

                    foreach (DataRow MixTraceRow in OldMixTrace)
                    {
                        if ((DateTime)MixTraceRow["EntryTime"] <= FromTime)
                        {
                            MixTraceRow.Delete();
                        }
                    }

                    // The table is written once, after all matching rows are marked.
                    DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToRemoveFrom, "MixTrace", "Dalvevio");
                }
            }
        }

        /// <summary>
        /// Wraps DataSetToSqlCE.UpdateDatabase in the shared lock, so callers outside this class
        /// can write a table without overlapping the locked methods here. It passes the caller's
        /// Password through, unlike the other methods.
        /// </summary>
        public static void UpdateDatabase(string DatabasePath, DataSet DataSetToUpdate, string TableName, string Password)
        {
            lock (databaseLock)
            {
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(DatabasePath, DataSetToUpdate, TableName, Password);
            }
        }

        /// <summary>
        /// Builds a standalone table holding the traces of one log, found through MixLog_ID. Clone
        /// copies the MixTrace columns without rows, and ImportRow copies each selected row's
        /// values and state, so the result can be changed without touching the DataSet. A log with
        /// no traces gives an empty table that still has every column.
        /// </summary>
        public static DataTable CreateSingleMixTraceByID(DataSet DataSetToAddTo, int MixLogID)
        {
            lock (databaseLock)
            {
                DataRow[] OldMixTrace = DataSetToAddTo.Tables["MixTrace"].Select("MixLog_ID = " + MixLogID.ToString());

                DataTable tempTable = new DataTable();

                tempTable = DataSetToAddTo.Tables["MixTrace"].Clone();
                //Populate the log with the required MixTrace data
                foreach (DataRow MixTraceRow in OldMixTrace)
                {
                    tempTable.ImportRow(MixTraceRow); //MixTrace Table cloned above will be the same, but need to account for possibilities of database changing
                }

                return tempTable;
            }
        }

        /// <summary>
        /// Finds traces by recipe, batch and time window, for logs without a MixLog_ID link, and
        /// copies them into a new table with the MixTrace columns. The window excludes both ends:
        /// after FromTime and before FromTime plus TotalTime seconds. Example: FromTime 08:00:00
        /// with TotalTime 120 selects samples after 08:00:00 and before 08:02:00.
        /// </summary>
        public static DataTable CreateSingleMixTrace(DataSet DataSetToAddTo, int RecipeNo, int BatchNo, DateTime FromTime, int TotalTime)
        {
            lock (databaseLock)
            {
                DateTime EndTime = FromTime.AddSeconds(TotalTime);

                // Both times are inserted into the filter as quoted text formatted in the current
                // culture, and the filter parser reads them back as dates for the comparison.
                DataRow[] OldMixTrace = DataSetToAddTo.Tables["MixTrace"].Select("RecipeNumber = " + RecipeNo.ToString() + " AND BatchNumber = " + BatchNo.ToString() + " AND EntryTime > '" + FromTime + "' AND EntryTime < '" + EndTime + "'");

                DataTable tempTable = new DataTable();

                tempTable = DataSetToAddTo.Tables["MixTrace"].Clone();
                //Populate the log with the required MixTrace data
                foreach (DataRow MixTraceRow in OldMixTrace)
                {
                    tempTable.ImportRow(MixTraceRow); //MixTrace Table cloned above will be the same, but need to account for possibilities of database changing
                }

                return tempTable;
            }
        }

        /// <summary>
        /// This function add another copy of the mixtrace values, and corrects each sensorvalue to account for
        /// the Moisture and calc values in the calculation.
        /// </summary>
        /// <param name="DataSetToAddTo"></param>
        /// <param name="MixLogRecord"></param>
        /// <returns></returns>
        public static DataTable[] CreateDualMixTraceByID(DataSet DataSetToAddTo, DataRow MixLogRecord)
        {
            // Returns two copies of one log's traces: [0] as stored, and [1] with each SensorValue
            // replaced by a value computed from the gain/offset pairs recorded in the log row.
            // Rows with Action below 2 use the prewet pair. Other rows use pair 1 when the raw
            // value is under SwitchCalPoint and pair 2 otherwise. Example: prewet gain 0.5 and
            // offset 2 turn a raw 40 into 0.5 * 40 + 2 = 22. The two tables are separate copies,
            // so rescaling [1] leaves [0] unchanged.
            lock (databaseLock)
            {
                DataTable[] tempTable = new DataTable[2];
                tempTable[0] = DatabaseActions.CreateSingleMixTraceByID(DataSetToAddTo, (int)MixLogRecord["ID"]);
                tempTable[1] = DatabaseActions.CreateSingleMixTraceByID(DataSetToAddTo, (int)MixLogRecord["ID"]);

                double PrewetMoistureGain = Convert.ToDouble(MixLogRecord["PrewetMoistureGain"]);
                double PrewetMoistureOffset = Convert.ToDouble(MixLogRecord["PrewetMoistureOffset"]);
                double MoistureGain1 = Convert.ToDouble(MixLogRecord["MoistureGain1"]);
                double MoistureGain2 = Convert.ToDouble(MixLogRecord["MoistureGain2"]);
                double MoistureOffset1 = Convert.ToDouble(MixLogRecord["MoistureOffset1"]);
                double MoistureOffset2 = Convert.ToDouble(MixLogRecord["MoistureOffset2"]);
                double SwitchCalPoint = Convert.ToDouble(MixLogRecord["SwitchCalPoint"]);

                foreach (DataRow MixTraceRow in tempTable[1].Rows)
                {
                    // Action and SensorValue are unboxed with exact casts, so the trace table must
                    // hold Int32 and Double there; a DBNull sample throws.
                    if ((int)MixTraceRow["Action"] < 2)
                    {
                        MixTraceRow["SensorValue"] = ((PrewetMoistureGain * (double)MixTraceRow["SensorValue"]) + PrewetMoistureOffset);
                    }
                    else
                    {
                        // The switch point is compared with the raw reading, before any gain is
                        // applied. Example: with SwitchCalPoint 70, a raw 75 uses pair 2 and a raw
                        // 69.9 uses pair 1.
                        if ((double)MixTraceRow["SensorValue"] < SwitchCalPoint)
                        {
                            MixTraceRow["SensorValue"] = ((MoistureGain1 * (double)MixTraceRow["SensorValue"]) + MoistureOffset1);
                        }
                        else
                        {
                            MixTraceRow["SensorValue"] = ((MoistureGain2 * (double)MixTraceRow["SensorValue"]) + MoistureOffset2);
                        }
                    }
                }

                return tempTable;
            }
        }

        /// <summary>
        /// This function add another copy of the mixtrace values, and corrects each sensorvalue to account for
        /// the Moisture and calc values in the calculation.
        /// </summary>
        /// <param name="DataSetToAddTo">DataSet containing the MixTrace Table</param>
        /// <param name="RecipeNo">What recipe the Mixtrace relates to </param>
        /// <param name="BatchNo">What batch the Mixtrace relates to</param>
        /// <param name="FromTime">What time the MixTrace starts at </param>
        /// <param name="TotalTime">Total Time of the MixTrace</param>
        /// <param name="MixLogRecord">The log record have the calc values</param>
        /// <returns>A table of Datatables 0 has the mixtrace table collected and 1 has the same table with the calculation point added.</returns>
        public static DataTable[] CreateDualMixTrace(DataSet DataSetToAddTo, int RecipeNo, int BatchNo, DateTime FromTime, int TotalTime, DataRow MixLogRecord)
        {
            // Returns the same two tables with the same rescaling rules as CreateDualMixTraceByID,
            // but finds the traces by recipe, batch and time window through CreateSingleMixTrace.
            // The gains still come from MixLogRecord, so it must be the log that matches RecipeNo,
            // BatchNo and FromTime.
            lock (databaseLock)
            {
                DataTable[] tempTable = new DataTable[2];
                tempTable[0] = DatabaseActions.CreateSingleMixTrace(DataSetToAddTo,RecipeNo,BatchNo, FromTime, TotalTime);
                tempTable[1] = DatabaseActions.CreateSingleMixTrace(DataSetToAddTo, RecipeNo, BatchNo, FromTime, TotalTime);

                double PrewetMoistureGain = Convert.ToDouble(MixLogRecord["PrewetMoistureGain"]);
                double PrewetMoistureOffset = Convert.ToDouble(MixLogRecord["PrewetMoistureOffset"]);
                double MoistureGain1 = Convert.ToDouble(MixLogRecord["MoistureGain1"]);
                double MoistureGain2 = Convert.ToDouble(MixLogRecord["MoistureGain2"]);
                double MoistureOffset1 = Convert.ToDouble(MixLogRecord["MoistureOffset1"]);
                double MoistureOffset2 = Convert.ToDouble(MixLogRecord["MoistureOffset2"]);
                double SwitchCalPoint = Convert.ToDouble(MixLogRecord["SwitchCalPoint"]);

                // Only the second table is rescaled; each row's SensorValue is overwritten in
                // place with gain * raw + offset.
                foreach (DataRow MixTraceRow in tempTable[1].Rows)
                {
                    if ((int)MixTraceRow["Action"] < 2)
                    {
                        MixTraceRow["SensorValue"] = ((PrewetMoistureGain * (double)MixTraceRow["SensorValue"]) + PrewetMoistureOffset);
                    }
                    else
                    {
                        if ((double)MixTraceRow["SensorValue"] < SwitchCalPoint)
                        {
                            MixTraceRow["SensorValue"] = ((MoistureGain1 * (double)MixTraceRow["SensorValue"]) + MoistureOffset1);
                        }
                        else
                        {
                            MixTraceRow["SensorValue"] = ((MoistureGain2 * (double)MixTraceRow["SensorValue"]) + MoistureOffset2);
                        }
                    }
                }

                return tempTable;
            }
        }

        /// <summary>
        /// Adds any missing Recipes columns, converts a boolean PrewetMode column to int, writes
        /// the table and rereads it keyed on RecipeNumber. The UnitStoredAs value given depends on
        /// LanguageUsed and WaterMode. American gives 1 for metered and timed and 2 for weighed;
        /// every other language gives 0.
        /// </summary>
        public static void RecipeColumnCheck(Enums.Language LanguageUsed, Enums.WaterModeType WaterMode, DataSet DataSetToCheck, string FileName)
        {
            lock (databaseLock)
            {
                // String columns carry their length as the fourth argument; RecipeName is given 25
                // and RecipeDesc 255 here.
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "RecipeName", "", 25, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "RecipeDesc", "", 255, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PrewetWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PrewetTarget", 64.06f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PrewetWaterLimit", 500.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PresetWater", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PresetWaterLimit", 500, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MoistureTarget", 75.06f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "WaterLimit", 500, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "WaterTrim", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "AdmixEnablePercentage", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "AdmixAmount", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "DryWeight", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "DryWeightCal", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "CementWeight", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "InitialMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PrewetMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MaxDryMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MaxWetMixTime", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MixExtensionEnable", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MixExtensionTime", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "CementTimeout", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PlusTolerance", 2.75f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MinusTolerance", 2.75f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "AveragingTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PrewetMode", 0, DataSetToCheck, FileName, "Dalvevio");

                // In files where PrewetMode is a bit column, GetColumnType reports System.Boolean,
                // and ColumnConvert changes it to int, the type CreateRecipesTable declares.
                if (DataBaseOperations.DataSetToSqlCE.GetColumnType("Recipes", "PrewetMode", FileName, "Dalvevio") == "System.Boolean")
                {
                    DataBaseOperations.SQLCETasks.ColumnConvert("Recipes", "PrewetMode", "int", FileName, "Dalvevio");
                }

                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "ATInitialEnable", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "ATPrewetEnable", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "ATDryEnable", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "ATWetEnable", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackEnable", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackInitialMixDev", 1.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackInitialMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackPrewetMixDev", 1.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackPrewetMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackDryMixDev", 1.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackDryMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackWetMixDev", 1.1f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoTrackWetMixTime", 10, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PrewetMoistureOffset", -3.6463f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PrewetMoistureGain", 0.1818f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MoistureOffset1", -3.6463f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MoistureGain1", 0.1818f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MoistureOffset2", -3.6463f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "MoistureGain2", 0.1818f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "CalcGain", 0.1818f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "CalcOffset", -3.6463f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "UsePrewetValueForCalc", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalAutoLoopEnabled", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalProportionalGain", 5.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalIntegralGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "LocalDerivativeGain", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "ControlMethod", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "BatchCounter", 0, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "TemperatureSetpoint", 20.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "TemperatureCoefficient", 0.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "PresetType", false, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "SwitchCalPoint", 70.0f, DataSetToCheck, FileName, "Dalvevio");
                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "RecipeGain", 1.0f, DataSetToCheck, FileName, "Dalvevio");

                // A WaterMode outside the three cases makes no ColumnCreate call for UnitStoredAs.
                if (LanguageUsed == Enums.Language.English_US)
                {
                    switch (WaterMode)
                    {
                        case Enums.WaterModeType.Metered:
                            DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "UnitStoredAs", 1, DataSetToCheck, FileName, "Dalvevio");
                            break;
                        case Enums.WaterModeType.Timed:
                            DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "UnitStoredAs", 1, DataSetToCheck, FileName, "Dalvevio");
                            break;
                        case Enums.WaterModeType.Weighed:
                            DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "UnitStoredAs", 2, DataSetToCheck, FileName, "Dalvevio");
                            break;
                    }
                }
                else
                {
                    DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "UnitStoredAs", 0, DataSetToCheck, FileName, "Dalvevio");
                }


                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "RecipeUnscaledMode", (int)-1, DataSetToCheck, FileName, "Dalvevio");

                DataBaseOperations.DataSetToSqlCE.ColumnCreate("Recipes", "CalibrationMixID", 0, DataSetToCheck, FileName, "Dalvevio");
                // Update the Exisiting Database
                DataBaseOperations.DataSetToSqlCE.UpdateDatabase(FileName, DataSetToCheck, "Recipes", "Dalvevio");

                // The table is reread without clearing, so Fill refreshes existing recipes by
                // RecipeNumber and adds any that the file has and the DataSet lacked.
                DatabaseActions.FillDataSet("Recipes", "RecipeNumber", DataSetToCheck, FileName, "Dalvevio");
            }
        }



        #endregion


        #endregion

        #region "Functions"

        /// <summary>
        /// Picks the oldest archive file from the same folder and naming pattern
        /// ArchiveOldMixLogRecords uses, the lowest counter among those of the earliest date, and
        /// returns its full path, or an empty string when no name qualifies. The date part is
        /// parsed with the same fixed dd-MM-yyyy format used when choosing an archive to append to,
        /// and a name whose date does not parse is passed over. CreateDirectory runs first so
        /// GetFiles always has a folder to list.
        /// </summary>
        public static string GetOldestArchive(string FileName)
        {
            Directory.CreateDirectory(DataFolder.Root + "HC06Archives");
                    string[] filePaths = Directory.GetFiles(DataFolder.Root + "HC06Archives", "HC06Database*.sdf");

                    DateTime fileDateTime, newestDateTime = default(DateTime);
                    string oldestArchive = String.Empty;
                    int tempcounter = 0;
                    foreach (string filename in filePaths)
                    {
                        if (filename.Contains("Archive"))
                        {
                            string[] hyphen = filename.Split('_');
                            if (hyphen.Length == 4 && DateTime.TryParseExact(hyphen[3].Split('.')[0], "dd-MM-yyyy", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out fileDateTime))
                            {
                                int dupcounter = Convert.ToInt32(filename.Split('_')[2]);
                                if ((fileDateTime < newestDateTime) || (fileDateTime == newestDateTime && dupcounter < tempcounter) || (oldestArchive == String.Empty))
                                {
                                    newestDateTime = fileDateTime;
                                    tempcounter = dupcounter;
                                    oldestArchive = Path.GetFullPath(filename);
                                }
                            }
                        }
                    }                   
                    return oldestArchive;
        }

        /// <summary>
        /// Returns the free bytes available to the current user on the drive whose name equals
        /// driveName, or -1 when no ready drive has that name. DriveInfo names are root paths such
        /// as 'C:\', the same form Path.GetPathRoot gives for a full local path. The comparison is
        /// exact and case-sensitive.
        /// </summary>
        public static long GetTotalFreediskSpace(string driveName)
        {
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && drive.Name == driveName)
                {                    
                    return drive.AvailableFreeSpace;
                }
            }
            return -1;
        }


        /// <summary>
        /// Copies the database file to the root of the first ready removable drive that has more
        /// free space than the file's size, overwriting any file of the same name there, and then
        /// stops. Drives are tried in DriveInfo.GetDrives order. With no such drive nothing is
        /// copied, and any exception ends the attempt without reaching the caller.
        /// </summary>
        public static void SaveDatabaseToRemoveableDrive(string FileName)
        {
            try
            {
                foreach (RemovableDrive drive in RemovableDrive.GetDrives())
                {
                    if (drive.DriveType == DriveType.Removable)
                    {
                        if (drive.IsReady)
                        {
                            FileInfo fi =  new FileInfo(FileName);
                            // Free space must be strictly greater than the file length; a drive
                            // with exactly that much is skipped and the next one is tried.
                            if (drive.AvailableFreeSpace > fi.Length)
                            {
                                // RootDirectory.FullName ends with a separator, so appending the
                                // bare file name gives a path in the drive's root.
                                File.Copy(FileName, drive.RootDirectory.FullName + Path.GetFileName(FileName), true);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        #endregion
    }
}
