/*
 * Holds one team's counting stats for a single period and fills them from the scoring protocol's
 * team stat sets. The JsonProperty orders set the order of the fields in the written JSON. Period
 * is fixed by the constructor, and the other values are set only by ParsePeriodStats, so a model
 * stays all zeros until a matching set has been parsed.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;

namespace BrataLia.Models
{
    /// <summary>
    /// A team's stats for one period: 1 to 3, 4 for overtime, or 0 for the whole game.
    /// </summary>
    public class StatsModel
    {
        public StatsModel(int period)
        {
            Period = period;
        }

        [JsonProperty("Period", Order = 1)]
        public int Period { get; }

        [JsonProperty("Goals", Order = 2)]
        public int Goals { get; private set; }

        [JsonProperty("Shots", Order = 3)]
        public int Shots { get; private set; }

        [JsonProperty("Missed Shots", Order = 4)]
        public int MissedShots { get; private set; }

        [JsonProperty("Blocked Shots", Order = 5)]
        public int BlockedShots { get; private set; }

        [JsonProperty("Hits", Order = 6)]
        public int Hits { get; private set; }

        [JsonProperty("Faceoffs", Order = 7)]
        public int Faceoffs { get; private set; }

        [JsonProperty("Faceoffs Won", Order = 8)]
        public int FaceoffsWon { get; private set; }

        [JsonProperty("Faceoff Pct", Order = 9)]
        public double FaceoffPct { get; private set; }

        [JsonProperty("Giveaways", Order = 10)]
        public int Giveaways { get; private set; }

        [JsonProperty("Takeaways", Order = 11)]
        public int Takeaways { get; private set; }

        [JsonProperty("PIM", Order = 12)]
        public int PIM { get; private set; }

        [JsonProperty("Power Plays", Order = 13)]
        public int PowerPlays { get; private set; }

        [JsonProperty("Power Play Goals", Order = 14)]
        public int PowerPlayGoals { get; private set; }

        /// <summary>
        /// Takes the team stat set for this period: the set whose context names the period, or for
        /// period 0 the set whose context names none. Without such a set the values stay as they
        /// were.
        /// </summary>
        public void ParsePeriodStats(List<TeamContextualStats> teamStats)
        {
            // The protocol carries the period as text, so the match compares strings: for
            // overtime, Period 4 matches a param whose Hockey.Period is "4".
            string period = Period.ToString();
            // Sets that lack hockey team stats or a context are dropped before matching. The first
            // match in list order wins, and any later duplicates are ignored. For period 0, a set
            // whose Params list is empty also matches, because All is true for an empty sequence.
            var team = teamStats
                .SelectMany(stats => stats.StatSets)
                .Where(set => set.Hockey?.Team != null && set.Context != null)
                .FirstOrDefault(set => Period == 0
                    ? set.Context.Params.All(param => string.IsNullOrEmpty(param.Hockey?.Period))
                    : set.Context.Params.Any(param => param.Hockey?.Period == period))
                ?.Hockey.Team;
            // Returning here keeps the earlier values, so a call whose lists lack this period does
            // not reset a model that was filled before.
            if (team == null)
            {
                return;
            }

            // Each value is copied as the protocol gives it. FaceoffPct, for example, is taken
            // from the set and is not worked out from Faceoffs and FaceoffsWon.
            Goals = team.Goals;
            Shots = team.ShotsOnGoal;
            MissedShots = team.MissedShots;
            BlockedShots = team.BlockedShots;
            Hits = team.Hits;
            Faceoffs = team.Faceoffs;
            FaceoffsWon = team.FaceoffsWon;
            FaceoffPct = team.FaceoffPct;
            Giveaways = team.Giveaways;
            Takeaways = team.Takeaways;
            PIM = team.PIM;
            PowerPlays = team.PowerPlays;
            PowerPlayGoals = team.PowerPlayGoals;
        }
    }
}
