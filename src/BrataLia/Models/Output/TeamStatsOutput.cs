/*
 * Groups a StatsModel per period for each side of the game: current, first, second, third,
 * overtime and total, serialized in that order. All properties are plain settable slots. Any left
 * unset serialize as null unless the serializer settings drop nulls.
 */
using Newtonsoft.Json;

namespace BrataLia.Models.Output
{
    public class TeamStatsOutput
    {
        [JsonProperty("Away", Order = 1)]
        public TeamPeriodStatsOutput Away { get; set; }

        [JsonProperty("Home", Order = 2)]
        public TeamPeriodStatsOutput Home { get; set; }
    }

    public class TeamPeriodStatsOutput
    {
        [JsonProperty("CurrentPeriodStats", Order = 1)]
        public StatsModel CurrentPeriodStats { get; set; }

        [JsonProperty("FirstPeriodStats", Order = 2)]
        public StatsModel FirstPeriodStats { get; set; }

        [JsonProperty("SecondPeriodStats", Order = 3)]
        public StatsModel SecondPeriodStats { get; set; }

        [JsonProperty("ThirdPeriodStats", Order = 4)]
        public StatsModel ThirdPeriodStats { get; set; }

        [JsonProperty("OtPeriodStats", Order = 5)]
        public StatsModel OtPeriodStats { get; set; }

        [JsonProperty("TotalPeriodStats", Order = 6)]
        public StatsModel TotalPeriodStats { get; set; }

    }
}
