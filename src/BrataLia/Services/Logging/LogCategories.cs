/*
 * Holds the logger category names in one place, with two helpers that turn a hub type or a client
 * name into the matching connection-log category. Both helpers fall back to App for anything they
 * don't recognise.
 */
using System;

namespace BrataLia.Services.Logging
{
    public static class LogCategories
    {
        /// <summary>
        /// App is the fallback value for both ConnectionsFor overloads.
        /// </summary>
        public const string App = "App";
        /// <summary>
        /// This is the same text as the logger name LicenseActivationService passes to log4net.
        /// </summary>
        public const string License = "License";
        public const string Markers = "Markers";
        public const string Scoreboard = "Scoreboard";
        public const string Standings = "Standings";
        public const string Stats = "Stats";
        public const string Teams = "Teams";
        public const string Scoring = "Scoring";
        /// <summary>
        /// Dotted names begin with their parent category, for example Scoring.Connections under
        /// Scoring.
        /// </summary>
        public const string ScoringConnections = "Scoring.Connections";
        public const string ScoringMessages = "Scoring.Messages";
        public const string ScoringMarkers = "Scoring.Markers";
        public const string ScoringSeasonStats = "Scoring.SeasonStats";
        public const string Tracking = "Tracking";
        public const string TrackingConnections = "Tracking.Connections";
        public const string TrackingMessages = "Tracking.Messages";
        public const string TrackingMarkers = "Tracking.Markers";
        public const string Aux = "Aux";
        public const string AuxConnections = "Aux.Connections";

        /// <summary>
        /// Each of the three listed hubs maps to its Connections category, and any other enum value
        /// gets App.
        /// </summary>
        public static string ConnectionsFor(CallemexHubType hub)
        {
            switch (hub)
            {
                case CallemexHubType.Scoring:  return ScoringConnections;
                case CallemexHubType.Tracking: return TrackingConnections;
                case CallemexHubType.Aux:      return AuxConnections;
                default:                  return App;
            }
        }

        public static string ConnectionsFor(string clientName)
        {
            // Matching ignores case, so "TRACKING" and "tracking" both give Tracking.Connections;
            // null, empty or whitespace-only names give App.
            if (string.IsNullOrWhiteSpace(clientName)) return App;
            if (clientName.Equals(Scoring, StringComparison.OrdinalIgnoreCase)) return ScoringConnections;
            if (clientName.Equals(Tracking, StringComparison.OrdinalIgnoreCase)) return TrackingConnections;
            if (clientName.Equals(Aux, StringComparison.OrdinalIgnoreCase)) return AuxConnections;
            // Besides the three category names, two more client names are accepted: optics2d logs
            // under tracking connections and aws under aux connections.
            if (clientName.Equals("optics2d", StringComparison.OrdinalIgnoreCase)) return TrackingConnections;
            if (clientName.Equals("aws", StringComparison.OrdinalIgnoreCase)) return AuxConnections;
            return App;
        }
    }
}
