/*
 * Groups leader lists by side: away, home and both teams combined. Each side is a
 * LeaderGroupsOutput with sixteen stat categories, and each category holds a LeaderPlayersOutput
 * whose players are PlayerModel objects. Every category starts as null and stays null until the
 * code that builds the output assigns it. JSON key order comes from the Order values, not from the
 * declaration order.
 */
using Newtonsoft.Json;

namespace BrataLia.Models.Output
{
    public class LeadersOutput
    {
        [JsonProperty("Away", Order = 1)]
        public LeaderGroupsOutput Away
        {
            get; set;
        }

        [JsonProperty("Home", Order = 2)]
        public LeaderGroupsOutput Home
        {
            get; set;
        }

        [JsonProperty("Both", Order = 3)]
        public LeaderGroupsOutput Both
        {
            get; set;
        }
    }


    /// <summary>
    /// Only UnofficialFastestShots carries its own null handling. The other fifteen categories
    /// follow the serializer's configured null handling, so with the default settings an unset
    /// category is written as null.
    /// </summary>
    public class LeaderGroupsOutput
    {
        [JsonProperty("Ice Time Total", Order = 1)]
        public LeaderPlayersOutput IceTimeTotal
        {
            get; set;
        } = null;

        [JsonProperty("Ice Time Total Forwards", Order = 2)]
        public LeaderPlayersOutput IceTimeTotalForwards
        {
            get; set;
        } = null;

        [JsonProperty("Ice Time Total Defensemen", Order = 3)]
        public LeaderPlayersOutput IceTimeTotalDefensemen
        {
            get; set;
        } = null;

        [JsonProperty("Ice Time Avg Shift", Order = 4)]
        public LeaderPlayersOutput IceTimeAvgShift
        {
            get; set;
        } = null;

        [JsonProperty("Speed Avg", Order = 5)]
        public LeaderPlayersOutput SpeedAvg
        {
            get; set;
        } = null;

        [JsonProperty("Speed Fastest", Order = 6)]
        public LeaderPlayersOutput SpeedFastest
        {
            get; set;
        } = null;

        [JsonProperty("Distance Miles", Order = 7)]
        public LeaderPlayersOutput DistanceMiles
        {
            get; set;
        } = null;

        /// <summary>
        /// This key keeps its underscores, unlike its neighbours. Renaming it changes the key that
        /// any reader of the output must match.
        /// </summary>
        [JsonProperty("Time_Of_Possession", Order = 8)]
        public LeaderPlayersOutput TimeOfPossession
        {
            get; set;
        } = null;

        [JsonProperty("Offensive Zone Possession", Order = 9)]
        public LeaderPlayersOutput OffensiveZonePossession
        {
            get; set;
        } = null;

        [JsonProperty("Hits", Order = 10)]
        public LeaderPlayersOutput Hits
        {
            get; set;
        } = null;

        [JsonProperty("Blocked Shots", Order = 11)]
        public LeaderPlayersOutput BlockedShots
        {
            get; set;
        } = null;

        [JsonProperty("Fastest Shots", Order = 12)]
        public LeaderPlayersOutput FastestShots
        {
            get; set;
        } = null;

        /// <summary>
        /// Ignore here means the key is left out completely while the value is null, rather than
        /// written as null.
        /// </summary>
        [JsonProperty("Unofficial Fastest Shots", Order = 13, NullValueHandling = NullValueHandling.Ignore)]
        public LeaderPlayersOutput UnofficialFastestShots
        {
            get; set;
        } = null;

        [JsonProperty("Shots", Order = 14)]
        public LeaderPlayersOutput Shots
        {
            get; set;
        } = null;

        [JsonProperty("Shot Attempts", Order = 15)]
        public LeaderPlayersOutput ShotAttempts
        {
            get; set;
        } = null;

        [JsonProperty("Faceoff Wins", Order = 16)]
        public LeaderPlayersOutput FaceoffWins
        {
            get; set;
        } = null;
    }

    public class LeaderPlayersOutput
    {
        /// <summary>
        /// Players are written by PlayerModel's own JSON attributes, so the fields shown for each
        /// leader come from that model.
        /// </summary>
        [JsonProperty("Player", Order = 1)]
        public System.Collections.Generic.IEnumerable<BrataLia.Models.Players.PlayerModel> Player { get; set; } = null;
    }
}
