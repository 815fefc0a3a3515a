using System;

namespace BrataLia.Utils
{
    /// <summary>
    /// Operating-day boundary: a "day" rolls over at 06:00 local,
    /// not midnight.
    /// </summary>
    public static class LeagueDay
    {
        /// <summary>Hour of day (24h, local) at which the operating day begins.</summary>
        public const int RolloverHour = 6;

        /// <summary>
        /// The operating date a moment falls on. Moments before the rollover hour
        /// still belong to the previous day (e.g. 02:00 on the 19th is still the 18th).
        /// </summary>
        public static DateTime DateFor(DateTime moment)
        {
            // Only the whole hour is compared, so 05:59 belongs to the previous date and 06:00
            // starts the new one.
            return moment.TimeOfDay.Hours >= RolloverHour ? moment.Date : moment.Date.AddDays(-1);
        }

        /// <summary>Start of the operating day containing <paramref name="moment"/>.</summary>
        public static DateTime StartOf(DateTime moment)
        {
            // Plain wall-clock arithmetic with no time-zone or DST adjustment.
            return DateFor(moment).AddHours(RolloverHour);
        }

        /// <summary>Exclusive end of the operating day containing <paramref name="moment"/>.</summary>
        public static DateTime EndOf(DateTime moment)
        {
            return StartOf(moment).AddDays(1);
        }

        /// <summary>
        /// True if a game that starts at <paramref name="startsAt"/> falls within the
        /// operating day containing <paramref name="now"/>.
        /// </summary>
        public static bool IsToday(DateTime startsAt, DateTime now)
        {
            // Half-open range. For example, 02:00 on the 19th covers 06:00 on the 18th up to, but
            // not including, 06:00 on the 19th.
            return startsAt >= StartOf(now) && startsAt < EndOf(now);
        }
    }
}
