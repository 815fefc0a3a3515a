/*
 * Converts the game-clock minutes and seconds of two distinct EventTimestamp types, one from
 * scoring and one from tracking, into a TimeSpan with zero hours. Both overloads cast the clock
 * fields to int first.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace BrataLia.Mappers
{
    public static class EventTimestampMapper
    {
        [SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Methods on static class private only by definition.")]
        public static TimeSpan ToTimeSpan(this CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.EventTimestamp timestamp) =>
            new TimeSpan(0, (int)timestamp.ClockMinutes, (int)timestamp.ClockSeconds);

        [SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Methods on static class private only by definition.")]
        public static TimeSpan ToTimeSpan(this CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventTimestamp timestamp) =>
            new TimeSpan(0, (int)timestamp.ClockMinutes, (int)timestamp.ClockSeconds);
    }
}
