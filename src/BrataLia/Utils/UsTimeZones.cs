using System;
using System.Collections.Generic;

namespace BrataLia.Utils
{
    /// <summary>
    /// The four US time zones a league can select. Windows registers each by
    /// its standard-time id and applies DST automatically based on the date.
    /// </summary>
    public static class UsTimeZones
    {
        public class Option
        {
            public Option(string label, TimeZoneInfo zone)
            {
                Label = label;
                Zone = zone;
            }

            public string Label { get; }
            public TimeZoneInfo Zone { get; }
        }

        /// <summary>
        /// FindSystemTimeZoneById throws when an id is not registered on the machine. Here that
        /// surfaces as a TypeInitializationException on first use of the class.
        /// </summary>
        public static IReadOnlyList<Option> All { get; } = new List<Option>
        {
            new Option("Eastern",  TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time")),
            new Option("Central",  TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time")),
            new Option("Mountain", TimeZoneInfo.FindSystemTimeZoneById("Mountain Standard Time")),
            new Option("Pacific",  TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time")),
        };

        /// <summary>
        /// The first entry, Eastern, so list order decides the default.
        /// </summary>
        public static Option Default => All[0];
    }
}
