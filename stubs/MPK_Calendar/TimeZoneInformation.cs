/*
 * Stand-in for the third-party calendar library's time-zone helper (no registry serves it), written
 * over System.TimeZoneInfo. Each zone's StandardName is its TimeZoneInfo.Id, which is unique on
 * every platform, and ToString returns it, so the lists that show zones can match them by text.
 * The OS zone cannot be changed from here: SetTimeZone records the zone in this process, and
 * GetLocalTime is then the current time in that zone.
 */
using System;
using System.Collections.Generic;

namespace MPK_Calendar
{
    public class TimeZoneInformation
    {
        private static List<TimeZoneInformation> timezones;
        private static TimeZoneInformation current;

        private readonly TimeZoneInfo zone;

        private TimeZoneInformation(TimeZoneInfo zone)
        {
            this.zone = zone;
        }

        public string StandardName
        {
            get { return zone.Id; }
        }

        /// <summary>
        /// Every zone the system knows, built once; the machine's own zone is always among them.
        /// </summary>
        public static List<TimeZoneInformation> TimeZones
        {
            get
            {
                if (timezones == null)
                {
                    List<TimeZoneInformation> list = new List<TimeZoneInformation>();
                    foreach (TimeZoneInfo tz in TimeZoneInfo.GetSystemTimeZones())
                    {
                        list.Add(new TimeZoneInformation(tz));
                    }
                    if (!list.Exists(t => t.StandardName == TimeZoneInfo.Local.Id))
                    {
                        list.Add(new TimeZoneInformation(TimeZoneInfo.Local));
                    }
                    timezones = list;
                }
                return timezones;
            }
        }

        /// <summary>
        /// The zone last passed to SetTimeZone, or else the machine's own zone.
        /// </summary>
        public static TimeZoneInformation CurrentTimeZone
        {
            get
            {
                if (current == null)
                {
                    current = GetTimeZone(TimeZoneInfo.Local.Id);
                }
                return current;
            }
        }

        public static DateTime GetLocalTime()
        {
            if (current == null)
            {
                return DateTime.Now;
            }
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, current.zone);
        }

        /// <summary>
        /// The zone with this StandardName, or null when there is none.
        /// </summary>
        public static TimeZoneInformation GetTimeZone(string standardName)
        {
            return TimeZones.Find(t => t.StandardName == standardName);
        }

        public static void SetTimeZone(TimeZoneInformation timeZone)
        {
            current = timeZone;
        }

        /// <summary>
        /// Reads local as a wall-clock time in the named zone and returns it as UTC.
        /// </summary>
        public static DateTime ToUniversalTime(string standardName, DateTime local)
        {
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), GetTimeZone(standardName).zone);
        }

        public static DateTime ToLocalTime(DateTime utc, string standardName)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Utc), GetTimeZone(standardName).zone);
        }

        public override string ToString()
        {
            return StandardName;
        }
    }
}
