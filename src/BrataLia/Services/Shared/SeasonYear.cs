using System;

namespace BrataLia.Services.Shared
{
    /// <summary>
    /// Maps a moment in time to the PRITANEX season year. The league's "season year" is the calendar year
    /// the season begins in (the 2025-2026 season is season 2025), and it flips on a fixed date each
    /// year: Sept 28 at 04:00 Eastern time, at which point the new season year takes over.
    ///
    /// Kept deliberately small and pure so the rollover rule can be unit-tested without any mocking.
    /// </summary>
    public static class SeasonYear
    {
        private const int RolloverMonth = 9;
        private const int RolloverDay = 28;
        private const int RolloverHour = 4;

        /// <summary>
        /// Resolved once by Windows time zone id; the lookup throws if the id is absent, which
        /// would fail the type's first use.
        /// </summary>
        private static readonly TimeZoneInfo EasternTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");

        /// <summary>
        /// The calendar date of a given year's season rollover (Sept 28 of that year).
        /// </summary>
        public static DateTime RolloverDateFor(int calendarYear)
            => new DateTime(calendarYear, RolloverMonth, RolloverDay);

        /// <summary>
        /// The instant a given calendar year's season rollover happens, as a UTC <see cref="DateTime"/>
        /// (Sept 28 04:00 Eastern time of that year).
        /// </summary>
        public static DateTime RolloverInstantFor(int calendarYear)
            => TimeZoneInfo.ConvertTimeToUtc(
                new DateTime(calendarYear, RolloverMonth, RolloverDay, RolloverHour, 0, 0, DateTimeKind.Unspecified),
                EasternTimeZone);

        /// <summary>
        /// The season year for a given moment: before that year's rollover the previous season is
        /// still running, on/after it the new season has begun. UTC values are compared against the
        /// rollover instant; any other value is compared by date against the rollover date.
        /// </summary>
        public static int For(DateTime date)
        {
            if (date.Kind == DateTimeKind.Utc)
            {
                // UTC values use the exact instant, e.g. 2025-09-28 07:59Z is before 04:00 EDT
                // (08:00Z) and gives 2024.
                return date < RolloverInstantFor(date.Year) ? date.Year - 1 : date.Year;
            }

            // Local and unspecified values compare by date only, so the 04:00 hour is ignored and
            // all of Sept 28 is the new season.
            return date.Date < RolloverDateFor(date.Year) ? date.Year - 1 : date.Year;
        }

        /// <summary>
        /// The season year right now.
        /// </summary>
        public static int ForToday() => For(DateTime.UtcNow);
    }
}
