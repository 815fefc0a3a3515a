/*
 * Holds the standings JSON as four views of the same StandingsModel rows: an overall list, two
 * conference lists, four division lists and a wildcard view. The wildcard view splits each
 * conference into its two divisions' leaders plus a remaining wildcard list. These classes do no
 * sorting or filtering; callers decide which teams go in each list and in what order.
 * Newtonsoft.Json enumerates each sequence at serialization, so a lazy query assigned to a
 * property runs then.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;

namespace BrataLia.Models.Output
{
    public class StandingsOutput
    {
        /// <summary>
        /// The Order values fix the key order of the four views in the serialized object.
        /// </summary>
        [JsonProperty("Overall", Order = 1)]
        public StandingsTeamsOutput Overall { get; set; }

        [JsonProperty("Conference", Order = 2)]
        public StandingsConferenceOutput Conference { get; set; }

        [JsonProperty("Division", Order = 3)]
        public StandingsDivisionOutput Division { get; set; }

        [JsonProperty("Wildcard", Order = 4)]
        public StandingsWildcardOutput Wildcard { get; set; }
    }

    public class StandingsTeamsOutput
    {
        [JsonProperty("Team", Order = 1)]
        public IEnumerable<StandingsModel> Team { get; set; }
    }

    public class StandingsConferenceOutput
    {
        [JsonProperty("Eastern", Order = 1)]
        public IEnumerable<StandingsModel> Eastern { get; set; }

        [JsonProperty("Western", Order = 2)]
        public IEnumerable<StandingsModel> Western { get; set; }
    }

    public class StandingsDivisionOutput
    {
        [JsonProperty("Atlantic", Order = 1)]
        public IEnumerable<StandingsModel> Atlantic { get; set; }

        [JsonProperty("Metropolitan", Order = 2)]
        public IEnumerable<StandingsModel> Metropolitan { get; set; }

        [JsonProperty("Central", Order = 3)]
        public IEnumerable<StandingsModel> Central { get; set; }

        [JsonProperty("Pacific", Order = 4)]
        public IEnumerable<StandingsModel> Pacific { get; set; }
    }

    public class StandingsWildcardOutput
    {
        [JsonProperty("Eastern", Order = 1)]
        public StandingsEasternWildcardOutput Eastern { get; set; }

        [JsonProperty("Western", Order = 2)]
        public StandingsWesternWildcardOutput Western { get; set; }
    }

    /// <summary>
    /// Mirrors StandingsWesternWildcardOutput key for key except for the two division names.
    /// Through Order, the leaders lists come before the Wildcard list.
    /// </summary>
    public class StandingsEasternWildcardOutput
    {
        [JsonProperty("AtlanticLeaders", Order = 1)]
        public IEnumerable<StandingsModel> AtlanticLeaders { get; set; }

        [JsonProperty("MetropolitanLeaders", Order = 2)]
        public IEnumerable<StandingsModel> MetropolitanLeaders { get; set; }

        [JsonProperty("Wildcard", Order = 3)]
        public IEnumerable<StandingsModel> Wildcard { get; set; }

    }

    public class StandingsWesternWildcardOutput
    {
        [JsonProperty("CentralLeaders", Order = 1)]
        public IEnumerable<StandingsModel> CentralLeaders { get; set; }

        [JsonProperty("PacificLeaders", Order = 2)]
        public IEnumerable<StandingsModel> PacificLeaders { get; set; }

        [JsonProperty("Wildcard", Order = 3)]
        public IEnumerable<StandingsModel> Wildcard { get; set; }

    }
}
