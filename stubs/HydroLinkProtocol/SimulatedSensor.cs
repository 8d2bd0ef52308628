// Device simulator standing in for the moisture sensor at the far end of a HydroLink channel.
// It is not the real device: it keeps a parameter table per command space (Read and Write share
// one, Action and SendData act on the device), answers reads from the table, stores writes, runs
// the actions and derives live readings from a slowly varying simulated material.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace HydroLinkProtocol
{
    /// <summary>
    /// One simulated sensor. A sensor is found on every port a channel opens, one per port name,
    /// and keeps its settings for the life of the process.
    /// </summary>
    internal class SimulatedSensor
    {
        private static readonly Dictionary<string, SimulatedSensor> onPort = new Dictionary<string, SimulatedSensor>();
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly string[] ModeLetters = { "F", "A", "V", "E", "I" };
        // Settings the sensor reports but does not let a write change (identity, counters, status).
        private static readonly int[] ReadOnly = { 32, 33, 34, 36, 50, 51, 69, 78, 308 };

        // The resonator's own air and water points; the stored calibration points (11, 40, 10, 39)
        // start equal to them and auto-calibration re-measures the air point.
        private const double TrueAirFrequency = 812.5, TrueWaterFrequency = 702.0;
        private const double TrueAirAmplitude = 3600.0, TrueWaterAmplitude = 250.0;
        private const string UpdateSecurityString = "HANG ON EVERYBODY";

        private readonly object sync = new object();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Random noise = new Random();
        private Dictionary<string, string> table;
        private Dictionary<string, string> flashBackup;
        private readonly SortedDictionary<int, string> flashPages = new SortedDictionary<int, string>();
        private int address = 16;
        private bool averaging;
        private double averageSum;
        private int averageCount;
        private double minTemperature = double.NaN, maxTemperature = double.NaN;
        private double calibrationStart = -1;
        private string calibrationStatus = "0";

        private SimulatedSensor()
        {
            table = new Dictionary<string, string>
            {
                ["1"] = "0", ["2"] = "0.25", ["3"] = "-5", ["4"] = "0",
                ["5"] = "0", ["6"] = "0", ["7"] = "0", ["8"] = "20", ["9"] = "0",
                ["10"] = Num(TrueWaterFrequency), ["11"] = Num(TrueAirFrequency),
                ["39"] = Num(TrueWaterAmplitude), ["40"] = Num(TrueAirAmplitude),
                ["12"] = "0", ["13"] = "0", ["14"] = "7", ["15"] = "0", ["16"] = "0", ["17"] = "0",
                ["18"] = "0", ["19"] = "0", ["20"] = "0", ["21"] = "100", ["22"] = "0", ["23"] = "100",
                ["24"] = "0", ["25"] = "0", ["26"] = "0", ["27"] = "0", ["28"] = "0", ["29"] = "0",
                ["30"] = "0", ["31"] = "0", ["32"] = "0", ["33"] = "00012345", ["34"] = "12", ["35"] = "0",
                ["36"] = "0", ["37"] = "0", ["38"] = "0", ["41"] = "Mixer", ["44"] = "0", ["47"] = "0",
                ["49"] = "0", ["50"] = "HS0102 v1.40", ["51"] = "5A3C", ["52"] = "0", ["53"] = "0", ["54"] = "0",
                ["55"] = "0", ["56"] = "0", ["57"] = "0", ["58"] = "0", ["59"] = "0", ["69"] = "0", ["70"] = "0",
                ["77"] = "0", ["78"] = "64", ["79"] = "1", ["300"] = "0", ["301"] = "0", ["302"] = "60",
                ["303"] = "Default", ["304"] = "0", ["308"] = "ORB00001", ["320"] = "0", ["323"] = "0",
                ["324"] = "0", ["326"] = "0", ["328"] = "0", ["329"] = "0", ["330"] = "0", ["331"] = "1"
            };
            flashBackup = new Dictionary<string, string>(table);
        }

        /// <summary>The sensor on a port; the first channel opened on the port creates it.</summary>
        internal static SimulatedSensor OnPort(string port)
        {
            lock (onPort)
            {
                if (!onPort.TryGetValue(port, out SimulatedSensor sensor))
                {
                    sensor = new SimulatedSensor();
                    onPort.Add(port, sensor);
                }
                return sensor;
            }
        }

        /// <summary>What a network search reports about this sensor.</summary>
        internal HydroLink.SensorInfo Identify()
        {
            lock (sync)
            {
                return new HydroLink.SensorInfo
                {
                    Address = address,
                    Name = table["41"],
                    FirmwareVersion = table["50"],
                    ProductType = int.Parse(table["78"], Inv),
                    SensorID = table["33"]
                };
            }
        }

        /// <summary>One exchange: the reply text to a message of the given kind.</summary>
        internal string Exchange(HydroLink.MessageType type, int parameter, string payload)
        {
            lock (sync)
            {
                switch (type)
                {
                    case HydroLink.MessageType.Read: return Read(parameter, payload);
                    case HydroLink.MessageType.Write: return Write(parameter, payload);
                    case HydroLink.MessageType.Action: return Action(parameter, payload);
                    default: return SendData(parameter, payload);
                }
            }
        }

        #region Read and write

        private static string[] Tokens(string payload) => payload.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        private static bool IsMode(string token) => ModeLetters.Contains(token);

        // A parameter's key: its number, then the qualifiers (table, mode letter, record numbers).
        // A leading table 0 is the default table and is left out.
        private static string Key(int parameter, IEnumerable<string> qualifiers)
        {
            List<string> q = qualifiers.ToList();
            if (q.Count > 0 && q[0] == "0") q.RemoveAt(0);
            return q.Count == 0 ? parameter.ToString(Inv) : parameter.ToString(Inv) + " " + string.Join(" ", q);
        }

        // A moded key falls back to the parameter's unmoded value until that mode is written.
        private string Stored(string key)
        {
            if (table.TryGetValue(key, out string value)) return value;
            string[] parts = key.Split(' ');
            if (parts.Length > 1 && IsMode(parts[parts.Length - 1]))
                return Stored(string.Join(" ", parts.Take(parts.Length - 1)));
            return null;
        }

        private string Read(int parameter, string payload)
        {
            string[] q = Tokens(payload);
            string mode = q.FirstOrDefault(IsMode) ?? "F";
            string live = LiveReading(parameter, mode);
            if (live != null) return live;
            return Stored(Key(parameter, q)) ?? "?";
        }

        private string Write(int parameter, string payload)
        {
            string[] t = Tokens(payload);
            if (t.Length == 0) return "?";
            string key, value;
            if (parameter == 6 || parameter == 29 || parameter == 15 || parameter == 41 || parameter == 303 || parameter == 326)
            {
                // Whole-text settings: an output variable with its mode ("3 F"), names and texts.
                key = Key(parameter, new string[0]);
                value = string.Join(" ", t);
            }
            else if (parameter == 305)
            {
                // Calibration record: table, point, then the record text.
                if (t.Length < 3) return "?";
                key = Key(parameter, t.Take(2));
                value = string.Join(" ", t.Skip(2));
            }
            else if (t.Length > 1 && IsMode(t[t.Length - 1]))
            {
                // "value mode"
                key = Key(parameter, t.Skip(1));
                value = t[0];
            }
            else
            {
                // "value", "table mode value" or " table value"
                key = Key(parameter, t.Take(t.Length - 1));
                value = t[t.Length - 1];
            }
            if ((!table.ContainsKey(parameter.ToString(Inv)) && parameter != 305) || ReadOnly.Contains(parameter)) return "?";
            if (!double.TryParse(value, NumberStyles.Float, Inv, out _) && parameter != 6 && parameter != 29 && parameter != 15
                && parameter != 41 && parameter != 303 && parameter != 305 && parameter != 326)
                return "?";
            table[key] = value;
            return "!";
        }

        private double Setting(string key) => double.Parse(Stored(key) ?? "0", NumberStyles.Float, Inv);

        private static string Num(double value) => value.ToString("0.###", Inv);

        #endregion

        #region Live readings

        private double Seconds => clock.Elapsed.TotalSeconds;

        // Unscaled reading of the material (0 = air, 100 = water) as the resonator sees it now: a
        // slow drift of a few units over ten minutes with a faster ripple.
        private double MaterialUnscaled(double t) => 45.0 + 8.0 * Math.Sin(2 * Math.PI * t / 600.0) + 1.5 * Math.Sin(2 * Math.PI * t / 47.0);

        private double ResonatorFrequency(double t) => TrueAirFrequency - MaterialUnscaled(t) / 100.0 * (TrueAirFrequency - TrueWaterFrequency);

        private double ResonatorAmplitude(double t) => TrueAirAmplitude - MaterialUnscaled(t) / 100.0 * (TrueAirAmplitude - TrueWaterAmplitude);

        private double ElectronicsTemperature(double t) => 28.0 + 2.0 * Math.Sin(2 * Math.PI * t / 1800.0) + Setting("52") / 10.0;

        private double ResonatorTemperature(double t) => 21.0 + 1.5 * Math.Sin(2 * Math.PI * t / 1200.0) + Setting("53") / 10.0;

        private double MaterialTemperature(double t) => 18.0 + 1.0 * Math.Sin(2 * Math.PI * t / 900.0) + Setting("54") / 10.0;

        // Filtered unscaled value in a mode. Standard mode scales the resonator frequency between
        // the stored air and water points, so writing those points moves the reading; the other
        // modes are other views of the same material.
        private double Unscaled(string mode, double t)
        {
            double air = Setting("11"), water = Setting("10");
            double f = air == water ? 0 : 100.0 * (air - ResonatorFrequency(t)) / (air - water);
            switch (mode)
            {
                case "A":
                    double aAir = Setting("40"), aWater = Setting("39");
                    return aAir == aWater ? 0 : 100.0 * (aAir - ResonatorAmplitude(t)) / (aAir - aWater);
                case "V": return 1.05 * f - 1.0;
                case "E": return 0.9 * f + 3.0;
                case "I": return 1.1 * f - 2.0;
                default: return f;
            }
        }

        private double Moisture(string mode, double unscaled)
        {
            double a = Setting("1 " + mode), b = Setting("2 " + mode), c = Setting("3 " + mode);
            return a * unscaled * unscaled + b * unscaled + c;
        }

        private double Raw(double filtered) => filtered + (noise.NextDouble() - 0.5) * 0.6;

        // Average of the Standard-mode reading since averaging was switched on (Action 3); with
        // averaging off it holds the last average.
        private double Average(double filtered)
        {
            if (averaging)
            {
                averageSum += filtered;
                averageCount++;
            }
            return averageCount == 0 ? filtered : averageSum / averageCount;
        }

        private void TrackTemperature(double temperature)
        {
            if (double.IsNaN(minTemperature) || temperature < minTemperature) minTemperature = temperature;
            if (double.IsNaN(maxTemperature) || temperature > maxTemperature) maxTemperature = temperature;
        }

        // The reply for a parameter the sensor measures rather than stores; null for others.
        private string LiveReading(int parameter, string mode)
        {
            double t = Seconds;
            double us = Unscaled(mode, t);
            double rt = ResonatorTemperature(t);
            TrackTemperature(rt);
            switch (parameter)
            {
                case 42: return Num(minTemperature);
                case 43: return Num(maxTemperature);
                case 45: return Num(Raw(Unscaled("A", t)));
                case 46: return Num(Unscaled("A", t));
                case 60: return Num(Moisture(mode, Raw(us)));
                case 61: return Num(Moisture(mode, us));
                case 62: return Num(Moisture(mode, Average(us)));
                case 63: return Num(Raw(us));
                case 64: return Num(us);
                case 65: return Num(Average(us));
                case 66: return Num(ElectronicsTemperature(t));
                case 67: return Num(rt);
                case 68: return averaging ? "1" : "0";
                case 71: return Num(us);
                case 72: return Num(Math.Abs(Raw(us) - us));
                case 74:
                    return Num(Setting("25") + Setting("26") * us + Setting("27") * us * us + Setting("28") * us * us * us);
                case 75: return Num(MaterialTemperature(t));
                case 76: return "0";
                case 306: return ((int)(1234 + t / 3600)).ToString(Inv);
                case 319:
                    return string.Join(" ", ModeLetters.Concat(new[] { "" }).SelectMany(m =>
                        new[] { "1", "2", "3" }.Select(p => Num(Setting(m == "" ? p : p + " " + m)))));
                case 321:
                case 322:
                    {
                        bool moisture = parameter == 322;
                        StringBuilder reply = new StringBuilder();
                        foreach (string m in ModeLetters)
                        {
                            double u = Unscaled(m, t);
                            double avg = m == "F" ? Average(u) : u;
                            foreach (double v in new[] { Raw(u), u, avg })
                                reply.Append(Num(moisture ? Moisture(m, v) : v)).Append(' ');
                        }
                        reply.Append(Num(ElectronicsTemperature(t))).Append(' ').Append(Num(rt)).Append(' ')
                             .Append(Num(MaterialTemperature(t))).Append(' ').Append(averaging ? "1" : "0");
                        return reply.ToString();
                    }
                case 325:
                    {
                        StringBuilder reply = new StringBuilder();
                        foreach (string m in ModeLetters)
                        {
                            double u = Unscaled(m, t);
                            reply.Append(Num(u)).Append(' ').Append(Num(Math.Abs(Raw(u) - u))).Append(' ');
                        }
                        reply.Append(((int)Math.Round(ElectronicsTemperature(t))).ToString(Inv)).Append(' ')
                             .Append(((int)Math.Round(rt)).ToString(Inv)).Append(' ')
                             .Append(((int)Math.Round(MaterialTemperature(t))).ToString(Inv)).Append(" 0 0 0 0 0 0");
                        return reply.ToString();
                    }
                default: return null;
            }
        }

        #endregion

        #region Actions

        private string Action(int parameter, string payload)
        {
            switch (parameter)
            {
                case 1: // commit to flash
                    flashBackup = new Dictionary<string, string>(table);
                    return "!";
                case 2: // averaging off: the average holds
                    averaging = false;
                    return "!";
                case 3: // averaging on: a new average starts
                    averaging = true;
                    averageSum = 0;
                    averageCount = 0;
                    return "!";
                case 4: // calibration status: 3 while busy, then the result
                    if (calibrationStart >= 0)
                    {
                        if (Seconds - calibrationStart < 1.0) return "3";
                        // The calibration re-measures the air point of the resonator.
                        table["11"] = Num(TrueAirFrequency + 0.5 * (ResonatorTemperature(Seconds) - 21.0));
                        table["40"] = Num(TrueAirAmplitude);
                        calibrationStart = -1;
                        calibrationStatus = "1";
                    }
                    return calibrationStatus;
                case 5: // start calibration
                    if (calibrationStart < 0) calibrationStart = Seconds;
                    calibrationStatus = "3";
                    return "!";
                case 13: // "<id> <address>": move to a new address
                    {
                        string[] t = Tokens(payload);
                        if (t.Length == 2 && t[0] == table["33"] && int.TryParse(t[1], out int newAddress))
                        {
                            address = newAddress;
                            return "!";
                        }
                        return "?";
                    }
                case 14: // back up the configuration in flash
                    flashBackup = new Dictionary<string, string>(table);
                    return "!";
                case 15: // restore the configuration from flash
                    table = new Dictionary<string, string>(flashBackup);
                    return "!";
                default:
                    return "?";
            }
        }

        #endregion

        #region Send data (private commands)

        private string SendData(int parameter, string payload)
        {
            double t = Seconds;
            switch (parameter)
            {
                case 1: // loopback: id and name
                    return table["33"] + " " + table["41"];
                case 10: // resonator curve: 50 samples of 0-255, one character each
                    {
                        double centre = 25 + (ResonatorFrequency(t) - (TrueAirFrequency + TrueWaterFrequency) / 2) / 5.0;
                        StringBuilder curve = new StringBuilder();
                        for (int i = 0; i < 50; i++)
                            curve.Append((char)(int)(20 + 200 * Math.Exp(-Math.Pow((i - centre) / 5.0, 2))));
                        return curve.ToString();
                    }
                case 11: // uncompensated frequency, bandwidth, uncompensated amplitude, reference,
                         // electronics and resonator temperature, compensated frequency and amplitude
                    {
                        double rt = ResonatorTemperature(t), f = ResonatorFrequency(t), a = ResonatorAmplitude(t);
                        double drift = 0.5 * (rt - 21.0);
                        return string.Join(" ", Num(f + drift + (noise.NextDouble() - 0.5) * 0.2), "12.5",
                            Num(a + (noise.NextDouble() - 0.5) * 4), "2048", Num(ElectronicsTemperature(t)), Num(rt),
                            Num(f), Num(a));
                    }
                case 13: // reset the minimum and maximum temperature
                    minTemperature = maxTemperature = double.NaN;
                    TrackTemperature(ResonatorTemperature(t));
                    return "!";
                case 14: // minimum and maximum temperature
                    TrackTemperature(ResonatorTemperature(t));
                    return Num(minTemperature) + " " + Num(maxTemperature);
                case 15: // hardware status
                    return "OK";
                case 16: // enter hardware diagnostic mode
                    return "!";
                case 17: // "<id>  NN   <name>": set station address and name
                    {
                        Match m = Regex.Match(payload ?? "", @"^\s*(\S+)\s+(\d+)\s+(.*)$");
                        if (!m.Success || m.Groups[1].Value != table["33"]) return "?";
                        address = int.Parse(m.Groups[2].Value, Inv);
                        table["41"] = m.Groups[3].Value.Trim();
                        return "!";
                    }
                case 18: // "PPPPP,<128 characters>": one block of a firmware image; "0" is success
                    {
                        int comma = payload.IndexOf(',');
                        if (comma != 5 || !int.TryParse(payload.Substring(0, 5), out int page) || payload.Length - 6 != 128)
                            return "1";
                        flashPages[page] = payload.Substring(6);
                        return "0";
                    }
                case 19: // security string: start the image received so far
                    {
                        if (payload != UpdateSecurityString || flashPages.Count == 0) return "?";
                        string image = string.Concat(flashPages.Values);
                        flashPages.Clear();
                        int sum = 0;
                        foreach (char c in image) sum = (sum + (c & 0xFF)) & 0xFFFF;
                        table["51"] = sum.ToString("X4", Inv);
                        table["34"] = (int.Parse(table["34"], Inv) + 1).ToString(Inv);
                        // An image that names its version ("HS0102 v1.41") becomes the running firmware.
                        Match version = Regex.Match(image, @"HS\d{4} v\d+\.\d+");
                        if (version.Success) table["50"] = version.Value;
                        return "!";
                    }
                case 78: // set product type
                    if (!int.TryParse(payload, out int productType)) return "?";
                    table["78"] = productType.ToString(Inv);
                    return "!";
                default:
                    return "?";
            }
        }

        #endregion
    }
}
