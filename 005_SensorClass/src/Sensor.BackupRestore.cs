/*
 * Keeps a sensor's settings in the fields of the Sensor class and moves them between the object
 * and a localised text file. BackupSensor writes the in-memory values as labelled lines, turning
 * numeric codes into words taken from the LanguageStrings resources for a chosen culture.
 * RestoreSensor reads such a file and finds its culture from the heading line. It builds a
 * label-to-value dictionary, maps each value back to a code through the same resource strings, and
 * passes the codes to the Write methods before calling ActionCommitToFlash. The two methods depend
 * on identical label text and identical value spellings, so any change to the wording on one side
 * has to be made on the other as well.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using HydroLinkProtocol;
using System.Runtime.Serialization;
using System.IO;
using System.Globalization;
using System.Resources;
using System.Reflection;

namespace SensorClass
{
    public partial class Sensor
    {
        /// <summary>
        /// Backup a sensor configuration to a specified file.
        /// </summary>
        /// <param name="BackupFile">The path and file to use for the configuration. (Path will be create if does not exist.)</param>
        /// <param name="RequiredCulture">Culture to use for language on document.</param>
        public void BackupSensor(FileInfo BackupFile, CultureInfo RequiredCulture, string SoftwareVersionInfo)
        {
            // The base name must match the LanguageStrings resources embedded in this assembly.
            // GetString with RequiredCulture falls back to the neutral resources when that culture
            // has no entry of its own.
            ResourceManager LanguageStrings = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());

            // CreateDirectory also creates any missing parent folders, so a deep path that does
            // not exist yet is accepted.
            if (!Directory.Exists(BackupFile.DirectoryName))
            {
                Directory.CreateDirectory(BackupFile.DirectoryName);
            }
            // Because append is false, an existing file at the path is replaced. The text is
            // UTF-16 (Encoding.Unicode), and RestoreSensor opens the file with the same encoding,
            // so the two settings must change together.
            StreamWriter SW = new StreamWriter(BackupFile.FullName, false, Encoding.Unicode);
            // Sets CRLF line endings explicitly rather than relying on the platform default;
            // ReadLine in RestoreSensor splits on either form.
            SW.NewLine = "\r\n";

            // The banner lines contain '=' characters, but RestoreSensor reads them only while
            // searching for the heading, so they never reach the value dictionary.
            SW.WriteLine("#===========================================#");
            SW.WriteLine("        " + SoftwareVersionInfo);
            SW.WriteLine("#===========================================#");
            SW.WriteLine();

            // 'g' is the general short date and time pattern of RequiredCulture. The line has no
            // '=' and sits above the heading, so it is for reading only.
            SW.WriteLine(DateTime.Now.ToString("g", RequiredCulture));
            SW.WriteLine();

            // These identification lines use ':' instead of ' = ' and come before the heading, so
            // a restore never treats them as settings.
            SW.WriteLine(LanguageStrings.GetString("NameText", RequiredCulture) + ":" + this.SensorName);
            SW.WriteLine(LanguageStrings.GetString("SensorText", RequiredCulture) + ":" + this.ID);
            SW.WriteLine(LanguageStrings.GetString("AddressText", RequiredCulture) + ":" + this.SensorAddress);

            // This heading is SensorText, a space and ConfigurationText in RequiredCulture, and it
            // is the exact text RestoreSensor looks up to detect the file's language. Every line
            // after it that contains '=' is parsed as label = value, so nothing with an '=' should
            // be written above it except the banner.
            SW.WriteLine(LanguageStrings.GetString("SensorText", RequiredCulture) + " " + LanguageStrings.GetString("ConfigurationText", RequiredCulture));
            SW.WriteLine();
            // The file does not record which coefficient set it holds. Both sets use the labels A
            // to D, and the choice here and in RestoreSensor comes from IsBrixConfiguration on the
            // current object.
            if (this.IsBrixConfiguration())
            {
                SW.WriteLine("Brix " + LanguageStrings.GetString("CoeffsText", RequiredCulture));
                SW.WriteLine("A = " + this.BrixCoeffA.ToString("F2"));
                SW.WriteLine("B = " + this.BrixCoeffB.ToString("F2"));
                SW.WriteLine("C = " + this.BrixCoeffC.ToString("F2"));
                SW.WriteLine("D = " + this.BrixCoeffD.ToString("F2"));
            }
            else
            {
                // Moisture coefficients use F4, so 0.123456 is saved as '0.1235'.
                SW.WriteLine(LanguageStrings.GetString("MoistureText", RequiredCulture) + " % " + LanguageStrings.GetString("CoeffsText", RequiredCulture));
                SW.WriteLine("A = " + this.CalibrationCoefficientA.ToString("F4"));
                SW.WriteLine("B = " + this.CalibrationCoefficientB.ToString("F4"));
                SW.WriteLine("C = " + this.CalibrationCoefficientC.ToString("F4"));
                SW.WriteLine("D = " + this.CalibrationSSD.ToString("F4"));
            }
            
            // Each label is resource text followed by ' = '. After RestoreSensor splits on '=' and
            // trims, the key is the bare label, for example OPTypeText, or OPVarText followed by '
            // 1' or ' 2'.
            SW.WriteLine(LanguageStrings.GetString("OPTypeText", RequiredCulture) + " = " + Sensor.GetOPTypeText(this.ConfigOutputType, RequiredCulture));
            SW.WriteLine(LanguageStrings.GetString("OPVarText", RequiredCulture) + " 1 = " + Sensor.GetOPConfigStringExtention(this.ConfigOutputVariable, RequiredCulture));
            SW.WriteLine(LanguageStrings.GetString("OPVarText", RequiredCulture) + " 2 = " + Sensor.GetOPConfigStringExtention(this.ConfigOutput2Variable, RequiredCulture));
            // High is written before Low here. The resulting keys are HighText + ' %' and LowText
            // + ' %', which are the keys the restore looks up.
            SW.WriteLine(LanguageStrings.GetString("HighText", RequiredCulture) + " % = " + this.ConfigOutputHighMoisture.ToString("F2"));
            SW.WriteLine(LanguageStrings.GetString("LowText", RequiredCulture) + " % = " + this.ConfigOutputLowMoisture.ToString("F2"));

            // This section header contains no '=', so the restore skips it.
            SW.WriteLine(LanguageStrings.GetString("DigitalText", RequiredCulture) + " " + LanguageStrings.GetString("InputText", RequiredCulture) + "/" + LanguageStrings.GetString("OutputText", RequiredCulture));
            string TextValue;
            // Each switch below turns a stored code into display text. An unknown code gives an
            // empty value after '=', which the restore does not map back to a code.
            switch (this.ConfigInputUse)
            {
                case 0:
                    TextValue = LanguageStrings.GetString("UnusedText", RequiredCulture);
                    break;
                case 1:
                    TextValue = LanguageStrings.GetString("AvgHoldText", RequiredCulture);
                    break;
                case 2:
                    TextValue = LanguageStrings.GetString("MoisTempText", RequiredCulture);
                    break;
                default:
                    TextValue = "";
                    break;
            }
            SW.WriteLine(LanguageStrings.GetString("Input1UseText", RequiredCulture) + " = " + TextValue);

            // The suffix for codes 1 to 4 is built from OutputText inside parentheses after a
            // space, and RestoreSensor rebuilds exactly the same string to compare against.
            switch (this.ConfigIO2Use)
            {
                case 0:
                    TextValue = LanguageStrings.GetString("UnusedText", RequiredCulture);
                    break;
                case 1:
                    TextValue = LanguageStrings.GetString("MoisTempText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")";
                    break;
                case 2:
                    TextValue = LanguageStrings.GetString("BinEmptyText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")";
                    break;
                case 3:
                    TextValue = LanguageStrings.GetString("DataInvalidText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")";
                    break;
                case 4:
                    TextValue = LanguageStrings.GetString("ProbeOKText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")";
                    break;
                default:
                    TextValue = "";
                    break;
            }
            SW.WriteLine(LanguageStrings.GetString("Input2UseText", RequiredCulture) + " = " + TextValue);
            

            // This header has no '=' and only marks the averaging block for a reader.
            SW.WriteLine(LanguageStrings.GetString("AveragingText", RequiredCulture));
            SW.WriteLine(LanguageStrings.GetString("MoistureText", RequiredCulture) + " " + LanguageStrings.GetString("LowText", RequiredCulture) + " = " + this.AverageIncludeLow.ToString("F2"));
            SW.WriteLine(LanguageStrings.GetString("MoistureText", RequiredCulture) + " " + LanguageStrings.GetString("HighText", RequiredCulture) + " = " + this.AverageIncludeHigh.ToString("F2"));
            SW.WriteLine(LanguageStrings.GetString("UnscaledText", RequiredCulture) + " " + LanguageStrings.GetString("LowText", RequiredCulture) + " = " + this.UnscaledIncludeLow.ToString("F2"));
            SW.WriteLine(LanguageStrings.GetString("UnscaledText", RequiredCulture) + " " + LanguageStrings.GetString("HighText", RequiredCulture) + " = " + this.UnscaledIncludeHigh.ToString("F2"));
            // These literal strings do not depend on the culture, unlike the F2 numbers above, and
            // the restore compares against the same literals. Code 4, for instance, is written as
            // '2.0'.
            switch (this.AverageHoldDelay)
            {
                case 0:
                    TextValue = "0";
                    break;
                case 1:
                    TextValue = "0.5";
                    break;
                case 2:
                    TextValue = "1.0";
                    break;
                case 3:
                    TextValue = "1.5";
                    break;
                case 4:
                    TextValue = "2.0";
                    break;
                case 5:
                    TextValue = "5.0";
                    break;
                default:
                    TextValue = "";
                    break;
            }
            SW.WriteLine(LanguageStrings.GetString("AvgHoldText", RequiredCulture) + " " + LanguageStrings.GetString("DelayText", RequiredCulture) + " = " + TextValue);

            // Header for the signal-processing block. It contains no '=', so the restore skips it.
            SW.WriteLine(LanguageStrings.GetString("SigProcText", RequiredCulture));
            // The default branch writes the raw integer. Values outside 0 to 5 therefore still
            // round-trip through the Convert.ToInt32 fallback in RestoreSensor.
            switch (this.SmoothingTime)
            {
                case 0:
                    TextValue = "0";
                    break;
                case 1:
                    TextValue = "1.0";
                    break;
                case 2:
                    TextValue = "2.5";
                    break;
                case 3:
                    TextValue = "5.0";
                    break;
                case 4:
                    TextValue = "7.5";
                    break;
                case 5:
                    TextValue = "10.0";
                    break;
                default:
                    TextValue = this.SmoothingTime.ToString();
                    break;
            }
            SW.WriteLine(LanguageStrings.GetString("FiltTimeText", RequiredCulture) + " = " + TextValue);
            // The labels ' + = ' and ' - = ' give the keys SlewRateText + ' +' and SlewRateText +
            // ' -' once the restore splits the line on '=' and trims the parts.
            SW.WriteLine(LanguageStrings.GetString("SlewRateText", RequiredCulture) + " + = " + Sensor.GetSlewRateStringExtension(this.PositiveSlew, RequiredCulture));
            SW.WriteLine(LanguageStrings.GetString("SlewRateText", RequiredCulture) + " - = " + Sensor.GetSlewRateStringExtension(this.NegativeSlew, RequiredCulture));
            // DSP codes 0 to 5 use the same six labels that the restore maps back.
            switch (this.DSPType)
            {
                case 0:
                    TextValue = LanguageStrings.GetString("NoneText", RequiredCulture);
                    break;
                case 1:
                    TextValue = LanguageStrings.GetString("VeryLightText", RequiredCulture);
                    break;
                case 2:
                    TextValue = LanguageStrings.GetString("LightText", RequiredCulture);
                    break;
                case 3:
                    TextValue = LanguageStrings.GetString("MediumText", RequiredCulture);
                    break;
                case 4:
                    TextValue = LanguageStrings.GetString("HeavyText", RequiredCulture);
                    break;
                case 5:
                    TextValue = LanguageStrings.GetString("VeryHeavyText", RequiredCulture);
                    break;
                default:
                    TextValue = "";
                    break;
            }
            SW.WriteLine(LanguageStrings.GetString("DSPText", RequiredCulture) + " = " + TextValue);

            // Header for the diagnostics block, which contains no '='.
            SW.WriteLine(LanguageStrings.GetString("DiagnosticsText", RequiredCulture));
            // The temperatures are concatenated without a format string, so they appear in the
            // default double format of the current culture, with as many digits as that format
            // gives.
            SW.WriteLine(LanguageStrings.GetString("ElectronicText", RequiredCulture) + " " + LanguageStrings.GetString("TemperatureText", RequiredCulture) + " = " + this.ElectronicsTemperature);
            SW.WriteLine(LanguageStrings.GetString("ResonatorText", RequiredCulture) + " " + LanguageStrings.GetString("TemperatureText", RequiredCulture) + " = " + this.ResonatorTemperature);
            SW.WriteLine(LanguageStrings.GetString("MaterialText", RequiredCulture) + " " + LanguageStrings.GetString("TemperatureText", RequiredCulture) + " = " + this.MaterialTemperature);

            // This header combines FrequencyText and CoeffsText and contains no '='.
            SW.WriteLine(LanguageStrings.GetString("FrequencyText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture));
            // RestoreSensor reads the value written under this key, ElectronicText + ' ' +
            // CoeffsText, for WriteElectronicsFrequencyCoefficient.
            SW.WriteLine(LanguageStrings.GetString("ElectronicText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture) + " = " + this.ElectronicsFrequencyCoefficient.ToString("F4"));
            SW.WriteLine(LanguageStrings.GetString("ResonatorText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture) + " = " + this.ResonatorFrequencyCoefficient.ToString("F4"));
            SW.WriteLine(LanguageStrings.GetString("MaterialText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture) + " = " + this.MaterialFrequencyCoefficient.ToString("F4"));

            // The amplitude labels chain four resource strings, so each key exists only as long as
            // all four resources exist in RequiredCulture.
            SW.WriteLine(LanguageStrings.GetString("AmplitudeText", RequiredCulture) + " " + LanguageStrings.GetString("ElectronicText", RequiredCulture) + " " + LanguageStrings.GetString("TempCompText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture) + " = " + this.ElectronicsAmplitudeCoefficient.ToString("F4"));
            SW.WriteLine(LanguageStrings.GetString("AmplitudeText", RequiredCulture) + " " + LanguageStrings.GetString("ResonatorText", RequiredCulture) + " " + LanguageStrings.GetString("TempCompText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture) + " = " + this.ResonatorAmplitudeCoefficient.ToString("F4"));
            SW.WriteLine(LanguageStrings.GetString("AmplitudeText", RequiredCulture) + " " + LanguageStrings.GetString("MaterialText", RequiredCulture) + " " + LanguageStrings.GetString("TempCompText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture) + " = " + this.MaterialAmplitudeCoefficient.ToString("F4"));

            // The offset keys combine the component label with OffsetText, so they differ from the
            // coefficient keys above.
            SW.WriteLine(LanguageStrings.GetString("ElectronicText", RequiredCulture) + " " + LanguageStrings.GetString("OffsetText", RequiredCulture) + " = " + this.ElectronicsTemperatureOffset.ToString("F4"));
            SW.WriteLine(LanguageStrings.GetString("ResonatorText", RequiredCulture) + " " + LanguageStrings.GetString("OffsetText", RequiredCulture) + " = " + this.ResonatorTemperatureOffset.ToString("F4"));
            SW.WriteLine(LanguageStrings.GetString("MaterialText", RequiredCulture) + " " + LanguageStrings.GetString("OffsetText", RequiredCulture) + " = " + this.MaterialTemperatureOffset.ToString("F4"));

            // Minimum and maximum use default double formatting, with no fixed number of decimals.
            SW.WriteLine(LanguageStrings.GetString("MinText", RequiredCulture) + " " + LanguageStrings.GetString("TemperatureText", RequiredCulture) + " = " + this.MinimumTemperature);
            SW.WriteLine(LanguageStrings.GetString("MaxText", RequiredCulture) + " " + LanguageStrings.GetString("TemperatureText", RequiredCulture) + " = " + this.MaximumTemperature);

            // The frequency water and air values use bare WaterText and AirText labels, while the
            // amplitude values below add AmplitudeText in front.
            SW.WriteLine(LanguageStrings.GetString("WaterText", RequiredCulture) + " = " + this.FrequencyWaterCalibration.ToString("F2"));
            SW.WriteLine(LanguageStrings.GetString("AirText", RequiredCulture) + " = " + this.FrequencyAirCalibration.ToString("F2"));
            SW.WriteLine(LanguageStrings.GetString("AmplitudeText", RequiredCulture) + " " + LanguageStrings.GetString("WaterText", RequiredCulture) + " = " + this.AmplitudeWaterCalibration.ToString("F2"));
            SW.WriteLine(LanguageStrings.GetString("AmplitudeText", RequiredCulture) + " " + LanguageStrings.GetString("AirText", RequiredCulture) + " = " + this.AmplitudeAirCalibration.ToString("F2"));

            // Substring(0, 2) takes the two-letter language part of the name, so 'fr-CA' and
            // 'fr-FR' both give 'fr' and write '3'. Languages not listed write an empty value, and
            // a culture Name shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException.
            switch (RequiredCulture.Name.Substring(0, 2))
            {
                case "en":
                    TextValue = "0";
                    break;
                case "nl":
                    TextValue = "2";
                    break;
                case "fr":
                    TextValue = "3";
                    break;
                case "de":
                    TextValue = "4";
                    break;
                case "it":
                    TextValue = "5";
                    break;
                case "es":
                    TextValue = "6";
                    break;
                case "ru":
                    TextValue = "8";
                    break;
                default:
                    TextValue = "";
                    break;
            }
            // RestoreSensor detects the language from the heading line, not from this code.
            SW.WriteLine(LanguageStrings.GetString("LanguageText", RequiredCulture) + " = " + TextValue);
            // The firmware lines contain no '=', so they are written for reading only.
            SW.WriteLine(LanguageStrings.GetString("FirmwareText", RequiredCulture));
            SW.WriteLine(LanguageStrings.GetString("VersionText", RequiredCulture) + " " + this.FirmwareVersion);

            // The keys here are MeasurementModeText and MeasurementModeText + ' 2', each followed
            // by the text from GetMeasurementModeStringExtention.
            SW.WriteLine(LanguageStrings.GetString("MeasurementModeText", RequiredCulture) + " = " + Sensor.GetMeasurementModeStringExtention(UnscaledType, RequiredCulture));
            SW.WriteLine(LanguageStrings.GetString("MeasurementModeText", RequiredCulture) + " 2 = " + Sensor.GetMeasurementModeStringExtention(UnscaledType2, RequiredCulture));

            // Close flushes the buffered text to disk; the file may be incomplete until it runs.
            SW.Close();
        }
        /// <summary>
        /// Turns a measurement-mode label back into a number by comparing it, in order, with
        /// StdModeText, ModeAText, ModeVText, ModeEText and ModeIText in RequiredCulture. The first
        /// match wins and is returned as the Mode's integer, for example 3 for Energy.
        /// </summary>
        public static int GetMeasurementMode(string MeasurementMode, CultureInfo RequiredCulture)
        {
            ResourceManager LanguageStrings = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            if (LanguageStrings.GetString("StdModeText", RequiredCulture) == MeasurementMode)
            {
                return (int)Sensor.Mode.Standard;
            }
            else if (LanguageStrings.GetString("ModeAText", RequiredCulture) == MeasurementMode)
            {
                return (int)Sensor.Mode.Amplitude;
            }
            else if (LanguageStrings.GetString("ModeVText", RequiredCulture) == MeasurementMode)
            {
                return (int)Sensor.Mode.Velocity;
            }
            else if (LanguageStrings.GetString("ModeEText", RequiredCulture) == MeasurementMode)
            {
                return (int)Sensor.Mode.Energy;
            }
            else if (LanguageStrings.GetString("ModeIText", RequiredCulture) == MeasurementMode)
            {
                return (int)Sensor.Mode.Intensity;
            }
            // Text that matches none of the labels falls back to Standard, which is 0. Because of
            // this fallback, Legacy (-1) is never returned.
            return (int)Sensor.Mode.Standard;
            
        }
        /// <summary>
        /// Looks only at the in-memory ConfigOutputVariable: 11 gives true, and every other value,
        /// including the default 0, gives false.
        /// </summary>
        public bool IsBrixConfiguration()
        {
            if (this.ConfigOutputVariable == 11)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Maps an output-variable label back to a code by comparing it with labels built from
        /// resources in RequiredCulture; the first match wins. 'Brix' is compared as a literal
        /// string, not through the resources.
        /// </summary>
        private static int GetOPVariable(string TextOPVariable, CultureInfo RequiredCulture)
        {
            ResourceManager LanguageStrings = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
            if (LanguageStrings.GetString("RawText", RequiredCulture) + " " + LanguageStrings.GetString("MoistureText", RequiredCulture) == TextOPVariable)
            {
                return 0;
            }
            else if (LanguageStrings.GetString("FilteredText", RequiredCulture) + " " + LanguageStrings.GetString("MoistureText", RequiredCulture) == TextOPVariable)
            {
                return 1;
            }
            else if (LanguageStrings.GetString("AverageText", RequiredCulture) + " " + LanguageStrings.GetString("MoistureText", RequiredCulture) == TextOPVariable)
            {
                return 2;
            }
            else if (LanguageStrings.GetString("Raw", RequiredCulture) + " US" == TextOPVariable)
            {
                return 3;
            }
            else if (LanguageStrings.GetString("FilteredText", RequiredCulture) + " US" == TextOPVariable)
            {
                return 4;
            }
            else if (LanguageStrings.GetString("AverageText", RequiredCulture) + " US" == TextOPVariable)
            {
                return 5;
            }
            else if (LanguageStrings.GetString("RemValueText", RequiredCulture) == TextOPVariable)
            {
                return 6;
            }
            else if ("Brix" == TextOPVariable)
            {
                return 7;
            }
            else if (LanguageStrings.GetString("StrainText", RequiredCulture) == TextOPVariable)
            {
                return 8;
            }
            else if (LanguageStrings.GetString("MaterialText", RequiredCulture) + " " + LanguageStrings.GetString("TemperatureText", RequiredCulture) == TextOPVariable)
            {
                return 9;
            }
            else if (LanguageStrings.GetString("RawText", RequiredCulture) + " US 2" == TextOPVariable)
            {
                return 10;
            }
            else if (LanguageStrings.GetString("FilteredText", RequiredCulture) + " US 2" == TextOPVariable)
            {
                return 11;
            }
            // Text that matches nothing returns 0, the same code as the first label, so a caller
            // cannot tell an unrecognised label from a real match on the first one.
            return 0;
        }
        /// <summary>
        /// Restores settings from a file written by BackupSensor. It first finds the language from
        /// the heading, then collects every label = value line that follows, then writes the values
        /// group by group with progress reports, and finally calls ActionCommitToFlash. Success or
        /// failure is reported through RestoreSensorComplete and is never thrown to the caller.
        /// </summary>
        public void RestoreSensor(string FileName)
        {
            try
            {
                // Each progress report is skipped when nothing is attached. The values 0, 15, 30,
                // 45, 60, 75, 90 and 100 mark the stages below.
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(0);
                }
                ResourceManager LanguageStrings = new ResourceManager("SensorClass.LanguageFolder.LanguageStrings", Assembly.GetExecutingAssembly());
                // English is the starting culture; it is replaced only when a known heading is
                // found in the file.
                CultureInfo RequiredCulture = CultureInfo.CreateSpecificCulture("en");

                // The encoding must match the Encoding.Unicode that BackupSensor writes with.
                StreamReader SR = new StreamReader(FileName, Encoding.Unicode);
                // Cultures maps each language's heading text to its culture, and DecodedBackupFile
                // maps each trimmed label to its trimmed value text.
                Dictionary<string, CultureInfo> Cultures = new Dictionary<string, CultureInfo>();
                Dictionary<string, string> DecodedBackupFile = new Dictionary<string, string>();

                // If two languages produced the same heading text, Add would throw
                // ArgumentException and the restore would end in the catch with false.
                Cultures.Add(LanguageStrings.GetString("SensorText", CultureInfo.CreateSpecificCulture("en")) + " " + LanguageStrings.GetString("ConfigurationText", CultureInfo.CreateSpecificCulture("en")), CultureInfo.CreateSpecificCulture("en"));
                Cultures.Add(LanguageStrings.GetString("SensorText", CultureInfo.CreateSpecificCulture("de")) + " " + LanguageStrings.GetString("ConfigurationText", CultureInfo.CreateSpecificCulture("de")), CultureInfo.CreateSpecificCulture("de"));
                Cultures.Add(LanguageStrings.GetString("SensorText", CultureInfo.CreateSpecificCulture("es")) + " " + LanguageStrings.GetString("ConfigurationText", CultureInfo.CreateSpecificCulture("es")), CultureInfo.CreateSpecificCulture("es"));
                Cultures.Add(LanguageStrings.GetString("SensorText", CultureInfo.CreateSpecificCulture("fr")) + " " + LanguageStrings.GetString("ConfigurationText", CultureInfo.CreateSpecificCulture("fr")), CultureInfo.CreateSpecificCulture("fr"));
                Cultures.Add(LanguageStrings.GetString("SensorText", CultureInfo.CreateSpecificCulture("nl")) + " " + LanguageStrings.GetString("ConfigurationText", CultureInfo.CreateSpecificCulture("nl")), CultureInfo.CreateSpecificCulture("nl"));
                Cultures.Add(LanguageStrings.GetString("SensorText", CultureInfo.CreateSpecificCulture("ru")) + " " + LanguageStrings.GetString("ConfigurationText", CultureInfo.CreateSpecificCulture("ru")), CultureInfo.CreateSpecificCulture("ru"));
                Cultures.Add(LanguageStrings.GetString("SensorText", CultureInfo.CreateSpecificCulture("it")) + " " + LanguageStrings.GetString("ConfigurationText", CultureInfo.CreateSpecificCulture("it")), CultureInfo.CreateSpecificCulture("it"));

                //Detect the culture used in the backup file
                while (!SR.EndOfStream)
                {
                    // Lines are trimmed before the lookup, so spaces around the heading do not
                    // matter. If no heading is found, the reader reaches the end of the file, the
                    // next loop reads nothing, and the first dictionary lookup below throws
                    // KeyNotFoundException.
                    string Line = SR.ReadLine().Trim();
                    if (Cultures.ContainsKey(Line))
                    {
                        RequiredCulture = Cultures[Line];
                        // Stopping at the first heading leaves the reader just after it. This
                        // keeps the banner lines, which contain '=', out of the parse.
                        break;
                    }
                }

                // Continues reading from just after the heading to the end of the file.
                while (!SR.EndOfStream)
                {
                    string Line = SR.ReadLine().Trim();
                    // Only lines containing '=' become entries. Section headers and the name,
                    // sensor and address lines are skipped.
                    if (Line.Contains('='))
                    {
                        // Split breaks the line at every '=', and only the first two pieces are
                        // used. So 'A = 1.2345' gives key 'A' and value '1.2345', and any text
                        // after a second '=' is dropped.
                        string[] SplitValue = Line.Split('=');
                        string Name = SplitValue[0].Trim();
                        string Value = SplitValue[1].Trim();
                        // Add throws on a repeated label, which sends the restore to the catch. At
                        // that point nothing has been written to the sensor yet.
                        DecodedBackupFile.Add(Name, Value);
                    }
                }
                // The file is fully read and closed before the first Write call, so all sensor
                // writes work from the dictionary.
                SR.Close();
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(15);
                }
                // The coefficient set chosen for the A to D values depends on this object's
                // current ConfigOutputVariable, not on the file. The object therefore needs to
                // hold the sensor's present configuration before this call.
                if (IsBrixConfiguration())
                {
                    WriteBRIXCoefficientA(Convert.ToDouble(DecodedBackupFile["A"]));
                    WriteBRIXCoefficientB(Convert.ToDouble(DecodedBackupFile["B"]));
                    WriteBRIXCoefficientC(Convert.ToDouble(DecodedBackupFile["C"]));
                    WriteBRIXCoefficientD(Convert.ToDouble(DecodedBackupFile["D"]));
                }
                else
                {
                    WriteCalibrationCoefficientA(Convert.ToDouble(DecodedBackupFile["A"]));
                    WriteCalibrationCoefficientB(Convert.ToDouble(DecodedBackupFile["B"]));
                    WriteCalibrationCoefficientC(Convert.ToDouble(DecodedBackupFile["C"]));
                    WriteCalibrationSSD(Convert.ToDouble(DecodedBackupFile["D"]));
                }
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(30);
                }
                // Three texts are accepted; any other output-type text leaves the output type
                // unwritten. The OPTypeText key itself must exist in the file, or the indexer
                // throws and the restore fails.
                if (DecodedBackupFile[LanguageStrings.GetString("OPTypeText", RequiredCulture)] == "4-20mA")
                {
                    WriteConfigOutputType(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("OPTypeText", RequiredCulture)] == "0-20mA (0-10V)")
                {
                    WriteConfigOutputType(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("OPTypeText", RequiredCulture)] == LanguageStrings.GetString("CompatibilityText", RequiredCulture))
                {
                    WriteConfigOutputType(2);
                }
                // The key is OPVarText followed by ' 1', which matches the backup's 'OPVarText 1 =
                // ...' line after trimming.
                WriteConfigOutputVariable(Convert.ToInt32(Sensor.GetOPVariable(DecodedBackupFile[LanguageStrings.GetString("OPVarText", RequiredCulture) + " 1"], RequiredCulture)));
                WriteConfigOutput2Variable(Convert.ToInt32(Sensor.GetOPVariable(DecodedBackupFile[LanguageStrings.GetString("OPVarText", RequiredCulture) + " 2"], RequiredCulture)));
                // HighText + ' %' and LowText + ' %' match the ' % = ' labels that BackupSensor
                // writes, whose values have two decimals.
                WriteOutputHighMoisture(Convert.ToDouble(DecodedBackupFile[LanguageStrings.GetString("HighText", RequiredCulture) + " %"]));
                WriteOutputLowMoisture(Convert.ToDouble(DecodedBackupFile[LanguageStrings.GetString("LowText", RequiredCulture) + " %"]));
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(45);
                }
                // Input 1 use maps the three labels back to 0, 1 and 2, as in the backup. An empty
                // or unknown value matches none of them, and nothing is written.
                if (DecodedBackupFile[LanguageStrings.GetString("Input1UseText", RequiredCulture)] == LanguageStrings.GetString("UnusedText", RequiredCulture))
                {
                    WriteInputUse(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("Input1UseText", RequiredCulture)] == LanguageStrings.GetString("AvgHoldText", RequiredCulture))
                {
                    WriteInputUse(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("Input1UseText", RequiredCulture) ] == LanguageStrings.GetString("MoisTempText", RequiredCulture))
                {
                    WriteInputUse(2);
                }
                // The comparisons rebuild the ' (' + OutputText + ')' suffix exactly as
                // BackupSensor wrote it, including the space before the parenthesis. Unmatched
                // text leaves IO 2 unwritten.
                if (DecodedBackupFile[LanguageStrings.GetString("Input2UseText", RequiredCulture)] == LanguageStrings.GetString("UnusedText", RequiredCulture))
                {
                    WriteIO2Use(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("Input2UseText", RequiredCulture)] == LanguageStrings.GetString("MoisTempText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")")
                {
                    WriteIO2Use(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("Input2UseText", RequiredCulture)] == LanguageStrings.GetString("BinEmptyText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")")
                {
                    WriteIO2Use(2);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("Input2UseText", RequiredCulture)] == LanguageStrings.GetString("DataInvalidText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")")
                {
                    WriteIO2Use(3);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("Input2UseText", RequiredCulture)] == LanguageStrings.GetString("ProbeOKText", RequiredCulture) + " (" + LanguageStrings.GetString("OutputText", RequiredCulture) + ")")
                {
                    WriteIO2Use(4);
                }
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(60);
                }
                WriteAverageIncludeLow(Convert.ToDouble(DecodedBackupFile[LanguageStrings.GetString("MoistureText", RequiredCulture) + " " + LanguageStrings.GetString("LowText", RequiredCulture)]));
                WriteAverageIncludeHigh(Convert.ToDouble(DecodedBackupFile[LanguageStrings.GetString("MoistureText", RequiredCulture) + " " + LanguageStrings.GetString("HighText", RequiredCulture)]));
                // The UnscaledText plus LowText or HighText keys match the averaging section of
                // the backup.
                WriteUnscaledIncludeLow(Convert.ToDouble(DecodedBackupFile[LanguageStrings.GetString("UnscaledText", RequiredCulture) + " " + LanguageStrings.GetString("LowText", RequiredCulture)]));
                WriteUnscaledIncludeHigh(Convert.ToDouble(DecodedBackupFile[LanguageStrings.GetString("UnscaledText", RequiredCulture) + " " + LanguageStrings.GetString("HighText", RequiredCulture)]));
                // The hold delay is compared as text against the literals the backup wrote, so
                // '1.5' gives 3. '1.50' or a localised '1,5' would match nothing and leave the
                // delay unwritten.
                if (DecodedBackupFile[LanguageStrings.GetString("AvgHoldText", RequiredCulture) + " " + LanguageStrings.GetString("DelayText", RequiredCulture)] == "0")
                {
                    WriteAverageHoldDelay(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("AvgHoldText", RequiredCulture) + " " + LanguageStrings.GetString("DelayText", RequiredCulture)] == "0.5")
                {
                    WriteAverageHoldDelay(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("AvgHoldText", RequiredCulture) + " " + LanguageStrings.GetString("DelayText", RequiredCulture)] == "1.0")
                {
                    WriteAverageHoldDelay(2);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("AvgHoldText", RequiredCulture) + " " + LanguageStrings.GetString("DelayText", RequiredCulture)] == "1.5")
                {
                    WriteAverageHoldDelay(3);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("AvgHoldText", RequiredCulture) + " " + LanguageStrings.GetString("DelayText", RequiredCulture)] == "2.0")
                {
                    WriteAverageHoldDelay(4);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("AvgHoldText", RequiredCulture) + " " + LanguageStrings.GetString("DelayText", RequiredCulture)] == "5.0")
                {
                    WriteAverageHoldDelay(5);
                }
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(75);
                }
                // Filter-time text is compared against the same literals the backup used, so '7.5'
                // gives 4.
                if (DecodedBackupFile[LanguageStrings.GetString("FiltTimeText", RequiredCulture)] == "0")
                {
                    WriteSmoothTime(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("FiltTimeText", RequiredCulture)] == "1.0")
                {
                    WriteSmoothTime(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("FiltTimeText", RequiredCulture)] == "2.5")
                {
                    WriteSmoothTime(2);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("FiltTimeText", RequiredCulture)] == "5.0")
                {
                    WriteSmoothTime(3);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("FiltTimeText", RequiredCulture)] == "7.5")
                {
                    WriteSmoothTime(4);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("FiltTimeText", RequiredCulture)] == "10.0")
                {
                    WriteSmoothTime(5);
                }
                else
                {
                    // Text outside the list is parsed as an integer: '8' gives 8, but something
                    // like '3.5' throws FormatException and ends the restore in the catch.
                    WriteSmoothTime(Convert.ToInt32(DecodedBackupFile[LanguageStrings.GetString("FiltTimeText", RequiredCulture)]));
                }
                // Only four slew labels are recognised, mapping to 0 to 3. Unmatched text leaves
                // the slew unwritten, and the same holds for the negative slew below.
                if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " +"] == LanguageStrings.GetString("NoneText", RequiredCulture))
                {
                    WritePositiveSlew(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " +"] == LanguageStrings.GetString("LightText", RequiredCulture))
                {
                    WritePositiveSlew(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " +"] == LanguageStrings.GetString("MediumText", RequiredCulture))
                {
                    WritePositiveSlew(2);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " +"] == LanguageStrings.GetString("HeavyText", RequiredCulture))
                {
                    WritePositiveSlew(3);
                }
                if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " -"] == LanguageStrings.GetString("NoneText", RequiredCulture))
                {
                    WriteNegativeSlew(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " -"] == LanguageStrings.GetString("LightText", RequiredCulture))
                {
                    WriteNegativeSlew(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " -"] == LanguageStrings.GetString("MediumText", RequiredCulture))
                {
                    WriteNegativeSlew(2);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("SlewRateText", RequiredCulture) + " -"] == LanguageStrings.GetString("HeavyText", RequiredCulture))
                {
                    WriteNegativeSlew(3);
                }
                // The six DSP labels map back to 0 to 5 exactly as BackupSensor maps them forward.
                // Unmatched text leaves the DSP type unwritten.
                if (DecodedBackupFile[LanguageStrings.GetString("DSPText", RequiredCulture)] == LanguageStrings.GetString("NoneText", RequiredCulture))
                {
                    WriteDSPType(0);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("DSPText", RequiredCulture)] == LanguageStrings.GetString("VeryLightText", RequiredCulture))
                {
                    WriteDSPType(1);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("DSPText", RequiredCulture)] == LanguageStrings.GetString("LightText", RequiredCulture))
                {
                    WriteDSPType(2);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("DSPText", RequiredCulture)] == LanguageStrings.GetString("MediumText", RequiredCulture))
                {
                    WriteDSPType(3);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("DSPText", RequiredCulture)] == LanguageStrings.GetString("HeavyText", RequiredCulture))
                {
                    WriteDSPType(4);
                }
                else if (DecodedBackupFile[LanguageStrings.GetString("DSPText", RequiredCulture)] == LanguageStrings.GetString("VeryHeavyText", RequiredCulture))
                {
                    WriteDSPType(5);
                }
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(90);
                }
                // Reads the value written under ElectronicText + ' ' + CoeffsText in the
                // frequency-coefficient block of the backup.
                WriteElectronicsFrequencyCoefficient(Convert.ToDouble(DecodedBackupFile[LanguageStrings.GetString("ElectronicText", RequiredCulture) + " " + LanguageStrings.GetString("CoeffsText", RequiredCulture)]));
                WriteUnscaledType(Sensor.GetMeasurementMode(DecodedBackupFile[LanguageStrings.GetString("MeasurementModeText", RequiredCulture)], RequiredCulture));
                WriteUnscaledType2(Sensor.GetMeasurementMode(DecodedBackupFile[LanguageStrings.GetString("MeasurementModeText", RequiredCulture) + " 2"], RequiredCulture));
                //Commit the configuration
                ActionCommitToFlash();
                // 100 is reported only after the commit call returns, and
                // RestoreSensorComplete(true) follows it.
                if (RestoreSensorProgress != null)
                {
                    RestoreSensorProgress(100);
                }
                if (RestoreSensorComplete != null)
                {
                    RestoreSensorComplete(true);
                }
            }
            catch
            {
                // Any exception in the try lands here, whether from file access, a missing key, a
                // failed parse or a Write call. It is not rethrown, progress stops at the last
                // stage reported, and values written before the failure stay as they are.
                if (RestoreSensorComplete != null)
                {
                    RestoreSensorComplete(false);
                }
            }
        }
        /// <summary>
        /// The values are 0, 1 and 2 in declaration order. AirWaterCalWrite passes one of them as
        /// its result.
        /// </summary>
        public enum HS_STATUS
        {
            HS_SUCCESS,
            HS_FAIL,
            HS_BUSY,
            HS_TIMEOUT
        }
        /// <summary>
        /// The numbers are explicit and do not follow declaration order. MaterialTemperature is 6,
        /// RawUnscaled2 and FilteredUnscaled2 are 7 and 8, and RemoteValue is 9, so conversions
        /// must use these values, not positions in the list.
        /// </summary>
        public enum LiveDataType
        {
            RawMoisture = 0,
            FilteredMoisture = 1,
            AverageMoisture = 2,
            RawUnscaled = 3,
            FilteredUnscaled = 4,
            AverageUnscaled = 5,
            RemoteValue = 9,
            BRIX = 10,
            Strain = 11,
            RawUnscaled2 = 7,
            FilteredUnscaled2 = 8,
            ElectronicsTemperature = 12,
            MaterialTemperature = 6,
            ResonatorTemperature = 13
        }
        /// <summary>
        /// Legacy is -1 and implicit numbering continues from it, so Standard is 0, Amplitude 1,
        /// Velocity 2, Energy 3 and Intensity 4. GetMeasurementMode returns these numbers. The
        /// other names are the same values under the letters the sensor replies with and the
        /// names the program uses.
        /// </summary>
        public enum Mode
        {
            Legacy = -1,
            Standard,
            Amplitude,
            Velocity,
            Energy,
            Intensity,
            None = Legacy, US_Mode1 = Legacy, Alternating = Legacy,
            F = Standard, US_ModeF = Standard, TransmissionOnly = Standard,
            A = Amplitude, US_ModeA = Amplitude,
            V = Velocity, US_ModeV = Velocity, ReflectionOnly = Velocity,
            E = Energy, US_ModeE = Energy, SimultaneousReflection = Energy,
            I = Intensity, US_ModeI = Intensity
        }
        /// <summary>
        /// Callback signature that carries the Sensor concerned and an HS_STATUS result.
        /// </summary>
        public delegate void AirWaterCalWrite(Sensor SensorUpdated, Sensor.HS_STATUS Result);
        /// <summary>
        /// Callback signature with no parameters, so a handler has to fetch any values it needs by
        /// itself.
        /// </summary>
        public delegate void LiveDataUpdated();
    }
}
