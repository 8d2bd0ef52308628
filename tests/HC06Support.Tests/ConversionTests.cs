/*
 * Pins NumericConverter's unit factors and round trips to known values, then checks
 * DataViewConversions' converted mix-log view. The second test wraps the two-row table from OneLog
 * once. It then changes DisplayState and the filter on that same object, calling GetMixLog again
 * after each change so it reads the view for the current state.
 */
using System;
using System.Data;
using Converters;
using HC06Support;
using Xunit;

namespace HC06Support.Tests
{
    /// <summary>
    /// The unit conversions and the mix-log screen's converted view, on known values.
    /// </summary>
    public class ConversionTests
    {
        [Fact]
        public void UnitConversionsGiveKnownValuesAndInvertEachOther()
        {
            // 3.785411784 litres is one US gallon; the last argument of each Assert.Equal is the
            // number of decimal places compared.
            Assert.Equal(1.0, NumericConverter.ConvertLitresToGallons(3.785411784), 9);
            Assert.Equal(37.85411784, NumericConverter.ConvertUSGalToLitres(10.0), 9);
            // One litre gives the same 2.20462262 pounds that one kilogram gives below.
            Assert.Equal(2.20462262f, NumericConverter.ConvertLitresToPounds(1f), 5);
            Assert.Equal(1.0, NumericConverter.ConvertPoundsToLitres(2.20462262), 9);
            Assert.Equal(220.462262, NumericConverter.ConvertKilosToPounds(100.0), 6);
            Assert.Equal(45.359237, NumericConverter.ConvertPoundsToKilos(100.0), 6);
            // 8.345404 is 3.785411784 × 2.20462262, a gallon in litres times pounds per litre.
            Assert.Equal(8.345404, NumericConverter.ConvertUSGalToPounds(1f), 4);
            Assert.Equal(1f, NumericConverter.ConvertPoundsToUSGal(NumericConverter.ConvertUSGalToPounds(1f)), 5);
            // 20 × 9/5 + 32 = 68; -40 is the point where both scales agree.
            Assert.Equal(68f, NumericConverter.ConvertCelciusToFahrenheit(20f), 4);
            Assert.Equal(-40.0, NumericConverter.ConvertFahrenheitToCelcius(-40.0), 9);
            Assert.Equal(100.0, NumericConverter.ConvertFahrenheitToCelcius(212.0), 9);
            Assert.Equal(1.24f, NumericConverter.RoundSingle(1.23556f, 2));
        }

        private static DataTable OneLog()
        {
            DataTable log = new DataTable("MixLog");
            foreach (string column in new[] { "TotalWater", "DryWeight", "MixTemperature", "DryMixValue", "DryMixDeviation", "WetMixValue", "PrewetMixValue", "MoistureGain1", "MoistureOffset1", "MoistureGain2", "MoistureOffset2", "PrewetMoistureGain", "PrewetMoistureOffset" })
                log.Columns.Add(column, typeof(double));
            log.Columns.Add("RecipeNumber", typeof(int));
            // Row one holds one gallon of water and a dry weight of 1, which is 2.20462262 lb; row
            // two holds exactly two gallons.
            log.Rows.Add(3.785411784, 1.0, 20.0, 50.0, 10.0, 80.0, 40.0, 0.2, -1.0, 0.1, 3.0, 0.5, 2.0, 1);
            log.Rows.Add(7.570823568, 2.0, 30.0, 60.0, 0.0, 90.0, 30.0, 0.2, -1.0, 0.1, 3.0, 0.5, 2.0, 2);
            return log;
        }

        [Fact]
        public void MixLogViewConvertsToUSUnitsAndMoisture()
        {
            DataViewConversions logs = new DataViewConversions(OneLog());

            logs.DisplayState = DataViewConversions.MixLogDisplayState.UnitedStatesVolumeImperialWithMoisture;
            DataRowView row = logs.GetMixLog()[0];
            Assert.Equal(1.0, (double)row["TotalWater"], 6);
            Assert.Equal(2.20462262, (double)row["DryWeight"], 6);
            Assert.Equal(68.0, (double)row["MixTemperature"], 6);
            // The expected values come from the row's gain/offset pairs: dry 50 × 0.2 − 1 = 9,
            // deviation 10 × 0.2 = 2 with no offset, wet 80 × 0.1 + 3 = 11, prewet 40 × 0.5 + 2 =
            // 22.
            Assert.Equal(9.0, (double)row["DryMixValue"], 6);
            Assert.Equal(2.0, (double)row["DryMixDeviation"], 6);
            Assert.Equal(11.0, (double)row["WetMixValue"], 6);
            Assert.Equal(22.0, (double)row["PrewetMixValue"], 6);

            logs.DisplayState = DataViewConversions.MixLogDisplayState.UnitedStatesWeightImperial;
            row = logs.GetMixLog()[0];
            Assert.Equal(8.345404, (double)row["TotalWater"], 5);
            // The weight state converts the water to pounds but leaves DryMixValue at its raw 50.
            Assert.Equal(50.0, (double)row["DryMixValue"], 6);

            logs.DisplayState = DataViewConversions.MixLogDisplayState.MetricWithMoisture;
            // Only the RecipeNumber 2 row remains; the metric state keeps its water in litres and
            // turns dry 60 into 60 × 0.2 − 1 = 11.
            logs.SetFilter("RecipeNumber = 2");
            DataView view = logs.GetMixLog();
            Assert.Single(view);
            Assert.Equal(7.570823568, (double)view[0]["TotalWater"], 6);
            Assert.Equal(11.0, (double)view[0]["DryMixValue"], 6);
        }
    }
}
