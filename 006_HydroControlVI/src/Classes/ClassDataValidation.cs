/*
 * Range checks for values typed in or loaded into recipes, system parameters and setup pages.
 * A check that fails throws an exception whose message names the value (the label), the
 * allowed range and its unit; callers show that message. Limits are given in metric units.
 * When the value is held in US units (the English_US language, or a recipe's UnitStoredAs tag
 * 1 for US gallons or 2 for pounds, with 1 to 3 meaning US weights) the limits are converted to
 * that unit before comparing, so the same window applies whichever unit is shown.
 */
using System;
using System.Globalization;
using Converters;
using HC06Support.Enums;

namespace Hydro_Control_VI.Classes
{
    public static class ClassDataValidation
    {
        /// <summary>
        /// What a checked value measures, which decides how its limits are converted.
        /// </summary>
        public enum UnitTypes { Volume, Weight, Time, Other }

        /// <summary>
        /// The units a value may be held in.
        /// </summary>
        private enum Unit { None, Litres, Kilograms, Seconds, USGallons, Pounds }

        public static void RangeCheck(string Label, double Value, double Min, double Max)
        {
            Check(Label, Value, Min, Max, Unit.None);
        }

        /// <summary>
        /// Checks the length of a text: from MinLength to MaxLength characters (null counts as
        /// empty).
        /// </summary>
        public static void RangeCheck(string Label, string Value, int MinLength, int MaxLength)
        {
            int length = Value == null ? 0 : Value.Length;
            if (length < MinLength || length > MaxLength)
            {
                throw new ArgumentOutOfRangeException(null, Label + " must be " + MinLength + " to " + MaxLength + " characters long");
            }
        }

        /// <summary>
        /// Under English_US, volumes are held in US gallons and weights in pounds.
        /// </summary>
        public static void RangeCheck(string Label, double Value, double Min, double Max, Language LanguageUsed, UnitTypes UnitType)
        {
            bool us = LanguageUsed == Language.English_US;
            switch (UnitType)
            {
                case UnitTypes.Volume:
                    Check(Label, Value, Min, Max, us ? Unit.USGallons : Unit.Litres);
                    break;
                case UnitTypes.Weight:
                    Check(Label, Value, Min, Max, us ? Unit.Pounds : Unit.Kilograms);
                    break;
                case UnitTypes.Time:
                    Check(Label, Value, Min, Max, Unit.Seconds);
                    break;
                default:
                    Check(Label, Value, Min, Max, Unit.None);
                    break;
            }
        }

        /// <summary>
        /// A water amount in the unit of the water mode: litres (US gallons under English_US)
        /// when metered, kilograms (pounds) when weighed, seconds when timed.
        /// </summary>
        public static void RangeCheck(string Label, double Value, double Min, double Max, Language LanguageUsed, WaterModeType WaterMode)
        {
            switch (WaterMode)
            {
                case WaterModeType.Metered:
                    RangeCheck(Label, Value, Min, Max, LanguageUsed, UnitTypes.Volume);
                    break;
                case WaterModeType.Weighed:
                    RangeCheck(Label, Value, Min, Max, LanguageUsed, UnitTypes.Weight);
                    break;
                default:
                    RangeCheck(Label, Value, Min, Max, LanguageUsed, UnitTypes.Time);
                    break;
            }
        }

        /// <summary>
        /// A recipe value, held in the unit its UnitStoredAs tag names: 0 metric, 1 US gallons,
        /// 2 pounds, 3 litres; weights are pounds under any US tag (1 to 3).
        /// </summary>
        public static void RangeCheck(string Label, double Value, double Min, double Max, UnitTypes UnitType, int UnitStoredAs)
        {
            switch (UnitType)
            {
                case UnitTypes.Volume:
                    Check(Label, Value, Min, Max, UnitStoredAs == 1 ? Unit.USGallons : UnitStoredAs == 2 ? Unit.Pounds : Unit.Litres);
                    break;
                case UnitTypes.Weight:
                    Check(Label, Value, Min, Max, UnitStoredAs >= 1 && UnitStoredAs <= 3 ? Unit.Pounds : Unit.Kilograms);
                    break;
                case UnitTypes.Time:
                    Check(Label, Value, Min, Max, Unit.Seconds);
                    break;
                default:
                    Check(Label, Value, Min, Max, Unit.None);
                    break;
            }
        }

        /// <summary>
        /// Returns the value held within Min to Max.
        /// </summary>
        public static float RangeCheckAndLimit(float Value, float Min, float Max)
        {
            if (Value < Min)
            {
                return Min;
            }
            if (Value > Max)
            {
                return Max;
            }
            return Value;
        }

        /// <summary>
        /// Checks that a typed text is a whole number from Min to Max. Callers put the field's
        /// label in front of the message.
        /// </summary>
        public static void CheckIntegerTextEntry(string Text, int Min, int Max)
        {
            long value;
            if (!long.TryParse((Text ?? "").Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out value) || value < Min || value > Max)
            {
                throw new ArgumentOutOfRangeException(null, " must be a whole number from " + Min + " to " + Max);
            }
        }

        /// <summary>
        /// Converts the metric limits to the unit the value is held in and compares.
        /// </summary>
        private static void Check(string Label, double Value, double Min, double Max, Unit HeldIn)
        {
            switch (HeldIn)
            {
                case Unit.USGallons:
                    Min = NumericConverter.ConvertLitresToGallons(Min);
                    Max = NumericConverter.ConvertLitresToGallons(Max);
                    break;
                case Unit.Pounds:
                    Min = NumericConverter.ConvertKilosToPounds(Min);
                    Max = NumericConverter.ConvertKilosToPounds(Max);
                    break;
            }

            // A small tolerance keeps a limit that went through a float conversion inside the
            // window it came from.
            double tolerance = (Math.Abs(Min) + Math.Abs(Max)) * 1e-6;
            if (double.IsNaN(Value) || Value < Min - tolerance || Value > Max + tolerance)
            {
                throw new ArgumentOutOfRangeException(null, Label + " must be from " + Min.ToString("0.####") + " to " + Max.ToString("0.####") + UnitText(HeldIn));
            }
        }

        private static string UnitText(Unit HeldIn)
        {
            switch (HeldIn)
            {
                case Unit.Litres: return " L";
                case Unit.Kilograms: return " kg";
                case Unit.Seconds: return " s";
                case Unit.USGallons: return " gal";
                case Unit.Pounds: return " lb";
                default: return "";
            }
        }
    }
}
