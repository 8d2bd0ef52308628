/*
 * Unit conversions between the metric values the program stores and the US units it shows
 * when the language is English_US. Water is taken as 1 kg per litre.
 */
using System;

namespace Converters
{
    /// <summary>
    /// Stateless pairs of conversions; each float overload widens its argument to double, calls the
    /// double form and narrows the result, so float callers get the same formula at float
    /// precision.
    /// </summary>
    public static class NumericConverter
    {
        /// <summary>
        /// The exact US gallon in litres; dividing by it gives gallons, e.g. 7.570823568 L gives 2
        /// gal.
        /// </summary>
        const double LitresPerUSGallon = 3.785411784;
        const double PoundsPerKilo = 2.20462262;
        /// <summary>
        /// The exact pound in kilograms, used only by ConvertPoundsToKilos; the other pound
        /// conversions multiply or divide by PoundsPerKilo instead.
        /// </summary>
        const double KilosPerPound = 0.45359237;

        public static double ConvertLitresToGallons(double Litres) { return Litres / LitresPerUSGallon; }
        public static float ConvertLitresToGallons(float Litres) { return (float)ConvertLitresToGallons((double)Litres); }

        public static double ConvertUSGalToLitres(double Gallons) { return Gallons * LitresPerUSGallon; }
        public static float ConvertUSGalToLitres(float Gallons) { return (float)ConvertUSGalToLitres((double)Gallons); }

        /// <summary>
        /// Litres count as kilograms, so 10 L gives 10 × 2.20462262 = 22.0462262 lb.
        /// </summary>
        public static double ConvertLitresToPounds(double Litres) { return Litres * PoundsPerKilo; }
        public static float ConvertLitresToPounds(float Litres) { return (float)ConvertLitresToPounds((double)Litres); }

        public static double ConvertPoundsToLitres(double Pounds) { return Pounds / PoundsPerKilo; }
        public static float ConvertPoundsToLitres(float Pounds) { return (float)ConvertPoundsToLitres((double)Pounds); }

        public static double ConvertKilosToPounds(double Kilos) { return Kilos * PoundsPerKilo; }
        public static float ConvertKilosToPounds(float Kilos) { return (float)ConvertKilosToPounds((double)Kilos); }

        public static double ConvertPoundsToKilos(double Pounds) { return Pounds * KilosPerPound; }
        public static float ConvertPoundsToKilos(float Pounds) { return (float)ConvertPoundsToKilos((double)Pounds); }

        /// <summary>
        /// Goes through litres and then kilograms: 1 gal is 3.785411784 L, about 8.345 lb.
        /// </summary>
        public static double ConvertUSGalToPounds(double Gallons) { return Gallons * LitresPerUSGallon * PoundsPerKilo; }
        public static float ConvertUSGalToPounds(float Gallons) { return (float)ConvertUSGalToPounds((double)Gallons); }

        /// <summary>
        /// Divides by the same product that ConvertUSGalToPounds multiplies by, so 8.345 lb gives
        /// about 1 gal.
        /// </summary>
        public static double ConvertPoundsToUSGal(double Pounds) { return Pounds / (LitresPerUSGallon * PoundsPerKilo); }
        public static float ConvertPoundsToUSGal(float Pounds) { return (float)ConvertPoundsToUSGal((double)Pounds); }

        /// <summary>
        /// 100 °C gives 100 × 9 / 5 + 32 = 212 °F.
        /// </summary>
        public static double ConvertCelciusToFahrenheit(double Celcius) { return Celcius * 9.0 / 5.0 + 32.0; }
        public static float ConvertCelciusToFahrenheit(float Celcius) { return (float)ConvertCelciusToFahrenheit((double)Celcius); }

        /// <summary>
        /// The inverse of ConvertCelciusToFahrenheit: (212 − 32) × 5 / 9 gives 100 °C back.
        /// </summary>
        public static double ConvertFahrenheitToCelcius(double Fahrenheit) { return (Fahrenheit - 32.0) * 5.0 / 9.0; }
        public static float ConvertFahrenheitToCelcius(float Fahrenheit) { return (float)ConvertFahrenheitToCelcius((double)Fahrenheit); }

        /// <summary>
        /// Rounds to the given number of decimal places, e.g. 1.23456 to 2 places gives 1.23.
        /// </summary>
        public static float RoundSingle(float Value, int Decimals)
        {
            // Math.Round rounds an exact midpoint to the even digit by default, so 0.125 to 2
            // places gives 0.12, not 0.13.
            return (float)Math.Round(Value, Decimals);
        }
    }
}
