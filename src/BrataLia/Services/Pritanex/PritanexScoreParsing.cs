using BrataLia.Models;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ILog = log4net.ILog;
using LogManager = log4net.LogManager;

namespace BrataLia.Services.Pritanex
{
    /// <summary>
    /// Turns the PRITANEX API's per-event text fields (<c>scorersDesc</c>, <c>goaliesDesc</c>,
    /// <c>timeRemaining</c>) into structured goals and goalie decisions.
    ///
    /// This is entirely client side: the wording may change at any time, so every field
    /// that does not match degrades to the raw text instead of failing the fetch, and the
    /// miss is logged so a wording change is visible in the log file.
    /// </summary>
    public static class PritanexScoreParsing
    {
        private static readonly ILog _logger = LogManager.GetLogger("Scoreboard");

        /// <summary>
        /// "Name (TIME)" optionally preceded by a two- or three-letter strength flag —
        /// "Name (08:32 in 2nd)", "Name (PPG, 05:12 in 3rd)", "Name (EN, 19:50 in 3rd)".
        /// </summary>
        private static readonly Regex GoalPattern = new Regex(
            @"(?<name>[^()]+?)\s*\((?:(?<flag>[A-Z]{2,3}),\s*)?(?<time>\d{1,2}:\d{2})\s+in\s+(?<period>[^)]+)\)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// "Last, First (W|L)" entries separated by commas — "Last, First (L), Last, First".
        /// </summary>
        private static readonly Regex GoaliePattern = new Regex(
            @"(?<last>[^,()]+),\s*(?<first>[^,()]+?)\s*(?:\((?<decision>[WL])\))?\s*(?:,\s*|$)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// "29:29 1st" / "7:12 Period 3" / "0:00 OT" — the clock and the period announcement.
        /// </summary>
        private static readonly Regex ClockPattern = new Regex(
            @"^(?<clock>\d{1,2}:\d{2})\s+(?<period>.+)$",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// "19:00" / "7:00 PM" — the scheduled start time of a game not yet started.
        /// </summary>
        private static readonly Regex StartTimePattern = new Regex(
            @"^\d{1,2}:\d{2}(?:\s*[AP]\.?M\.?)?$",
            RegexOptions.Compiled | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);

        /// <summary>
        /// The gameState value the API uses for a game not yet started.
        /// </summary>
        private const int ScheduledGameState = 1;

        /// <summary>
        /// Parses a team's goal string into goals in the order recorded;
        /// a game with none returns an empty list.
        /// </summary>
        public static IReadOnlyList<PritanexGoalModel> ParseGoals(
            string description,
            bool isHome,
            string teamCode = null,
            string teamColor = null)
        {
            var goals = new List<PritanexGoalModel>();
            if (string.IsNullOrWhiteSpace(description)) return goals;

            int parsedLength = 0;

            // Matches are summed by length to judge how much of the string was understood; text
            // between matches is never counted.
            foreach (Match match in GoalPattern.Matches(description))
            {
                parsedLength += match.Length;
                var flag = match.Groups["flag"].Success ? match.Groups["flag"].Value : null;

                goals.Add(new PritanexGoalModel
                {
                    Scorer = match.Groups["name"].Value.TrimStart(',', ' ').Trim(),
                    Time = match.Groups["time"].Value,
                    Period = match.Groups["period"].Value.Trim(),
                    Strength = StrengthFor(flag),
                    RawFlag = flag,
                    IsHome = isHome,
                    TeamCode = teamCode,
                    TeamColor = teamColor,
                });
            }

            // A game with no goals legitimately has a null or empty string, so only a
            // non-empty string that produced too few matches counts as a wording change.
            if (goals.Count == 0 || parsedLength < description.Length / 2)
            {
                _logger.Warn("PRITANEX feed: could not read "
                             + (goals.Count == 0 ? "any" : "all")
                             + " goals from scorersDesc — feed wording may have changed. Raw: \"" + description + "\"");
            }

            return goals;
        }

        /// <summary>
        /// Parses a team's <c>goaliesDesc</c> into the game's goalies with their decision.
        /// </summary>
        public static IReadOnlyList<PritanexGoalieModel> ParseGoalies(
            string description,
            bool isHome,
            string teamCode = null,
            string teamColor = null)
        {
            var goalies = new List<PritanexGoalieModel>();
            if (string.IsNullOrWhiteSpace(description)) return goalies;

            foreach (Match match in GoaliePattern.Matches(description))
            {
                var last = match.Groups["last"].Value.Trim();
                var first = match.Groups["first"].Value.Trim();
                // A match made only of separators yields empty names and is dropped.
                if (last.Length == 0 && first.Length == 0) continue;

                goalies.Add(new PritanexGoalieModel
                {
                    Name = last + ", " + first,
                    Decision = match.Groups["decision"].Value switch
                    {
                        "W" => GoalieDecision.WIN,
                        "L" => GoalieDecision.LOSS,
                        _ => GoalieDecision.NONE,
                    },
                    TeamCode = teamCode,
                    TeamColor = teamColor,
                    IsHome = isHome,
                });
            }

            // When nothing matches, the raw text becomes a single goalie with no decision so the
            // display still shows something.
            if (goalies.Count == 0)
            {
                _logger.Warn("PRITANEX feed: could not read goaliesDesc — feed wording may have changed. Raw: \"" + description + "\"");
                goalies.Add(new PritanexGoalieModel
                {
                    Name = description.Trim(),
                    Decision = GoalieDecision.NONE,
                    TeamCode = teamCode,
                    TeamColor = teamColor,
                    IsHome = isHome,
                });
            }

            return goalies;
        }

        /// <summary>
        /// Reads a game's <c>timeRemaining</c>, which is one of three shapes: the scheduled
        /// time of day for a game not yet started, "Final" / "Final SO" once over, or a
        /// live clock with the period — "29:29 1st", "7:12 Period 3", "0:00 OT".
        /// </summary>
        public static (GameState State, string Period, string Clock, DecidedIn DecidedIn)
            ParseStatus(string timeRemaining, int? gameState = null)
        {
            // gameState 1 is the API's explicit "preview" — authoritative where
            // the wording is not. Short-circuit before the wording parse.
            if (gameState == ScheduledGameState)
                return (GameState.SCHEDULED, null, null, DecidedIn.REGULATION);

            if (string.IsNullOrWhiteSpace(timeRemaining))
                return (GameState.SCHEDULED, null, null, DecidedIn.REGULATION);

            var text = timeRemaining.Trim();

            // Case-insensitive, so "Final" and "FINAL" both match; any tail other than "SO", such
            // as "OT" or "2OT", counts as overtime.
            if (text.StartsWith("FINAL", StringComparison.OrdinalIgnoreCase))
            {
                var tail = text.Substring("FINAL".Length).Trim();
                var decidedIn = tail.Length == 0
                    ? DecidedIn.REGULATION
                    : tail.Equals("SO", StringComparison.OrdinalIgnoreCase)
                        ? DecidedIn.SHOOTOUT
                        : DecidedIn.OVERTIME;

                return (GameState.FINAL, null, null, decidedIn);
            }

            if (StartTimePattern.IsMatch(text))
                return (GameState.SCHEDULED, null, null, DecidedIn.REGULATION);

            var clock = ClockPattern.Match(text);
            if (clock.Success)
            {
                // The period text is upper-cased, so "1st" becomes "1ST" and "Period 3" becomes
                // "PERIOD 3".
                return (GameState.IN_PROGRESS,
                        clock.Groups["period"].Value.Trim().ToUpperInvariant(),
                        clock.Groups["clock"].Value,
                        DecidedIn.REGULATION);
            }

            _logger.Warn("PRITANEX feed: unrecognised timeRemaining \"" + timeRemaining + "\" — showing it as sent.");
            // Unknown wording is treated as a live game and shown upper-cased as the period, with
            // no clock.
            return (GameState.IN_PROGRESS, text.ToUpperInvariant(), null, DecidedIn.REGULATION);
        }

        /// <summary>
        /// No flag means an even-strength goal; a flag the pattern accepts but this list lacks
        /// becomes UNKNOWN.
        /// </summary>
        private static GoalStrength StrengthFor(string flag) => flag switch
        {
            null => GoalStrength.EVEN,
            "PPG" => GoalStrength.POWER_PLAY,
            "SHG" => GoalStrength.SHORT_HANDED,
            "EN" => GoalStrength.EMPTY_NET,
            "PS" => GoalStrength.PENALTY_SHOT,
            _ => GoalStrength.UNKNOWN,
        };
    }
}
