/*
 * The mix log as the mix-log screen shows it: a view over a copy of the MixLog table with
 * every column kept, its values converted for the chosen display state (metric as stored, US
 * units, and/or sensor readings turned into moisture percent with each log's own gains).
 */
using System;
using System.Data;
using Converters;

namespace HC06Support
{
    public class DataViewConversions
    {
        public enum MixLogDisplayState
        {
            Metric,
            MetricWithMoisture,
            UnitedStatesVolumeImperial,
            UnitedStatesVolumeImperialWithMoisture,
            UnitedStatesWeightImperial,
            UnitedStatesWeightImperialWithMoisture,
            UnitedStatesTimeImperial,
            UnitedStatesTimeImperialDoubleMoisture
        }

        static readonly string[] WaterColumns = { "PrewetWater", "MainWater", "CalculatedWater", "AutomaticTrim", "ManualTrim", "AdditionError", "TotalWater" };

        readonly DataTable mixLog;
        DataTable shown;
        DataView view;
        string filter;

        public DataViewConversions(DataTable MixLog)
        {
            mixLog = MixLog;
        }

        public MixLogDisplayState DisplayState { get; set; }

        /// <summary>
        /// The view of the mix log converted for DisplayState, with the current filter. It is one
        /// view over one table, refilled in place each time, so a grid bound to it again keeps its
        /// columns (headers, formats, order) rather than making new ones.
        /// </summary>
        public DataView GetMixLog()
        {
            if (view == null || shown.Rows.Count != mixLog.Rows.Count)
            {
                shown = mixLog.Copy();
                view = new DataView(shown);
            }
            else
            {
                for (int i = 0; i < mixLog.Rows.Count; i++)
                    if (mixLog.Rows[i].RowState != DataRowState.Deleted)
                        shown.Rows[i].ItemArray = mixLog.Rows[i].ItemArray;
            }
            string state = DisplayState.ToString();
            bool US = state.StartsWith("UnitedStates");
            bool moisture = state.EndsWith("Moisture");
            foreach (DataRow row in shown.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                if (US)
                {
                    foreach (string column in WaterColumns)
                    {
                        if (state.StartsWith("UnitedStatesVolume"))
                            Convert(row, column, 1, 0, NumericConverter.ConvertLitresToGallons);
                        else if (state.StartsWith("UnitedStatesWeight"))
                            Convert(row, column, 1, 0, NumericConverter.ConvertLitresToPounds);
                    }
                    Convert(row, "DryWeight", 1, 0, NumericConverter.ConvertKilosToPounds);
                    Convert(row, "CementWeight", 1, 0, NumericConverter.ConvertKilosToPounds);
                    Convert(row, "MixTemperature", 1, 0, NumericConverter.ConvertCelciusToFahrenheit);
                }
                if (moisture)
                {
                    double prewetGain = Value(row, "PrewetMoistureGain"), prewetOffset = Value(row, "PrewetMoistureOffset");
                    double gain1 = Value(row, "MoistureGain1"), offset1 = Value(row, "MoistureOffset1");
                    double gain2 = Value(row, "MoistureGain2"), offset2 = Value(row, "MoistureOffset2");
                    Convert(row, "InitialMixValue", prewetGain, prewetOffset, null);
                    Convert(row, "PrewetMixValue", prewetGain, prewetOffset, null);
                    Convert(row, "PrewetTargetValue", prewetGain, prewetOffset, null);
                    Convert(row, "DryMixValue", gain1, offset1, null);
                    Convert(row, "WetMixValue", gain2, offset2, null);
                    Convert(row, "TargetValue", gain2, offset2, null);
                    Convert(row, "InitialMixDeviation", prewetGain, 0, null);
                    Convert(row, "PrewetMixDeviation", prewetGain, 0, null);
                    Convert(row, "DryMixDeviation", gain1, 0, null);
                    Convert(row, "WetMixDeviation", gain2, 0, null);
                }
            }
            view.RowFilter = filter;
            return view;
        }

        /// <summary>
        /// Filters the current view and the ones GetMixLog makes later; null shows every row.
        /// </summary>
        public void SetFilter(string Filter)
        {
            filter = Filter;
            if (view != null)
                view.RowFilter = Filter;
        }

        static double Value(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? System.Convert.ToDouble(row[column]) : 0;
        }

        // The cell becomes unit(gain × value + offset); an absent column or empty cell is left.
        static void Convert(DataRow row, string column, double gain, double offset, Func<double, double> unit)
        {
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
                return;
            double converted = gain * System.Convert.ToDouble(row[column]) + offset;
            row[column] = unit == null ? converted : unit(converted);
        }
    }
}
