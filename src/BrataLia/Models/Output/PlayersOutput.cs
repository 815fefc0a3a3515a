/*
 * Defines the away/home containers that Newtonsoft.Json serializes for roster and player-stats
 * files. None of these classes compute anything; callers fill the settable properties. Roster
 * output wraps PlayerModel sequences directly. Stats output wraps entries derived from an abstract
 * base that carries the player's identity fields and leaves one slot for a season or career stats
 * block.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Models.PlayerStats;

namespace BrataLia.Models.Output
{
    public class PlayersOutput
    {
        [JsonProperty("Away", Order = 1)]
        public PlayersTeamOutput Away { get; set; }

        [JsonProperty("Home", Order = 2)]
        public PlayersTeamOutput Home { get; set; }
    }

    public class PlayersTeamOutput
    {
        /// <summary>
        /// Enumerated when serialized, so a lazy query assigned here runs at that point.
        /// </summary>
        [JsonProperty("Player", Order = 1)]
        public IEnumerable<PlayerModel> Player { get; set; }
    }

    public class PlayerStatsFileOutput
    {
        [JsonProperty("Away", Order = 1)]
        public PlayerStatsTeamOutput Away { get; set; }

        [JsonProperty("Home", Order = 2)]
        public PlayerStatsTeamOutput Home { get; set; }
    }

    public class PlayerStatsTeamOutput
    {
        [JsonProperty("Player", Order = 1)]
        public List<PlayerStatsEntryOutput> Player { get; set; }
    }

    /// <summary>
    /// Order 10 is left free so a subclass's Season Stats or Career Stats property lands between
    /// Headshot and TrackingId in the serialized object.
    /// </summary>
    public abstract class PlayerStatsEntryOutput
    {
        [JsonProperty("Official ID", Order = 1)]
        public string OfficialId { get; set; }

        [JsonProperty("Tricode", Order = 2)]
        public string Tricode { get; set; }

        [JsonProperty("Jersey", Order = 3)]
        public uint? Jersey { get; set; }

        [JsonProperty("Position", Order = 4)]
        public string Position { get; set; }

        [JsonProperty("First Name", Order = 5)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameFirst { get; set; }

        [JsonProperty("Last Name", Order = 6)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameLast { get; set; }

        [JsonProperty("Name", Order = 7)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Name { get; set; }

        [JsonProperty("Initial Name", Order = 8)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameInitial { get; set; }

        [JsonProperty("Headshot", Order = 9)]
        public string Headshot { get; set; }

        [JsonProperty("TrackingId", Order = 11)]
        public string TrackingId { get; set; }
    }

    /// <summary>
    /// The concrete entry types differ only in the key of their stats block. PlayerStatsTeamOutput
    /// types its list as the base class, so one team list can hold either kind.
    /// </summary>
    public class SeasonStatsEntryOutput:PlayerStatsEntryOutput

    {
        [JsonProperty("Season Stats", Order = 10)]
        public HockeyAggregateStatsModel SeasonStats { get; set; }
    }

    public class CareerStatsEntryOutput:PlayerStatsEntryOutput

    {
        [JsonProperty("Career Stats", Order = 10)]
        public HockeyAggregateStatsModel CareerStats { get; set; }
    }
}
