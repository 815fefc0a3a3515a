/*
 * Turns a list of game models into the scores JSON, with one entry per game holding an away block,
 * a home block and two status lines. Each game's scoring summary is split by the IsHome flag into
 * the two teams' scorer lists. Each goal is reformatted for display: the time loses its leading
 * zero, a "Last, First" scorer becomes "First Last", and the strength flag becomes a readable
 * label. Team text fields are normalized to empty strings, so only the game-level values can
 * serialize as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;

namespace BrataLia.Models.Output
{
    public class ScoresOutput
    {
        public ScoresOutput(IEnumerable<PritanexGameModel> games)
        {
            // A null games sequence leaves Games null rather than empty. Otherwise the games are
            // materialized once here.
            Games = games?.Select(game => new ScoreGameOutput(game)).ToList();
        }

        [JsonProperty("Game", Order = 1)]
        public List<ScoreGameOutput> Games { get; }
    }

    public class ScoreGameOutput
    {
        private readonly PritanexGameModel _game;
        
        public ScoreGameOutput(PritanexGameModel game)
        {
            _game = game;
            Away = new ScoreTeamOutput(game?.AwayCode,
                                       game?.AwayCity,
                                       game?.AwayMascot,
                                       game?.AwayAlternateName,
                                       game?.AwayScoreText,
                                       game?.ScoringSummary.Where(goal => !goal.IsHome));
            Home = new ScoreTeamOutput(game?.HomeCode,
                                       game?.HomeCity,
                                       game?.HomeMascot,
                                       game?.HomeAlternateName,
                                       game?.HomeScoreText,
                                       game?.ScoringSummary.Where(goal => goal.IsHome));
        }

        [JsonProperty("Away", Order = 1)]
        public ScoreTeamOutput Away { get; }

        [JsonProperty("Home", Order = 2)]
        public ScoreTeamOutput Home { get; }

        [JsonProperty("StatusLineOne", Order = 3)]
        public string StatusLineOne => _game?.StatusLineOne;

        [JsonProperty("StatusLineTwo", Order = 4)]
        public string StatusLineTwo => _game?.StatusLineTwo;
    }

    public class ScoreTeamOutput
    {
        public ScoreTeamOutput(
            string code, string city, string mascot, string alternateName, string score, IEnumerable<PritanexGoalModel> goals)
        {
            Code = code ?? string.Empty;
            City = city ?? string.Empty;
            Mascot = mascot ?? string.Empty;
            AlternateName = alternateName ?? string.Empty;
            Score = score ?? string.Empty;
            // Scorers are materialized here, so the IsHome filter passed in by ScoreGameOutput
            // runs once, at construction.
            Scorers = (goals ?? Enumerable.Empty<PritanexGoalModel>()).Select(goal => new ScoreGoalOutput(goal)).ToList();
        }

        [JsonProperty("Code", Order = 1)]
        public string Code { get; }

        [JsonProperty("City", Order = 2)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string City { get; }

        [JsonProperty("Mascot", Order = 3)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Mascot { get; }

        [JsonProperty("Name", Order = 4)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Name => String.IsNullOrEmpty(Mascot) ? City : City + " " + Mascot;

        [JsonProperty("AlternateName", Order = 5)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string AlternateName { get; }

        [JsonProperty("Score", Order = 6)]
        public string Score { get; }

        [JsonProperty("Scorers", Order = 7)]
        public List<ScoreGoalOutput> Scorers { get; }
    }

    public class ScoreGoalOutput
    {
        private readonly PritanexGoalModel _goal;
        
        public ScoreGoalOutput(PritanexGoalModel goal)
        {
            _goal = goal;
        }

        [JsonProperty("Period", Order = 1)]
        public string Period => _goal?.Period;

        [JsonProperty("Time", Order = 2)]
        public string Time => StripLeadingZero(_goal?.Time);

        [JsonProperty("Scorer", Order = 3)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Scorer => FlipScorerName(_goal?.Scorer);

        [JsonProperty("Strength", Order = 4)]
        public string Strength => _goal == null ? null : _goal.Strength switch
        {
            GoalStrength.POWER_PLAY => "Power Play",
            GoalStrength.SHORT_HANDED => "Short Handed",
            GoalStrength.EMPTY_NET => "Empty Net",
            GoalStrength.PENALTY_SHOT => "Penalty Shot",
            GoalStrength.UNKNOWN => _goal.RawFlag,
            _ => "Even Strength"
        };

        /// <summary>
        /// Rewrites only values with exactly one colon and a numeric minutes part. "07:45" becomes
        /// "7:45" through the integer parse, while null, "7:45:00" or "--:--" come back unchanged.
        /// </summary>
        private static string StripLeadingZero(string time)
        {
            var timeParts = time?.Split(':');
            return timeParts != null &&
                   timeParts.Length == 2 &&
                   Int32.TryParse(timeParts[0], out int minutes)
                ? $"{minutes}:{timeParts[1]}"
                : time;
        }

        /// <summary>
        /// Splits on the first comma-plus-space only, so "Last, First" becomes "First Last" and
        /// "Last, First, Jr" becomes "First, Jr Last". A name with no ", " is returned unchanged.
        /// </summary>
        private static string FlipScorerName(string scorer)
        {
            string[] scorerParts = scorer?.Split(new[] { ", " }, 2, StringSplitOptions.None);
            return scorerParts == null || scorerParts.Length != 2
                ? scorer
                : $"{scorerParts[1]} {scorerParts[0]}";
        }
    }
}
