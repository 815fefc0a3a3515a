/*
 * Plain containers for the shootout JSON: each side's shot markers, plus a separate last-three
 * grouping per side. Nothing is computed here. Callers choose which markers fill each list, and
 * the sequences are enumerated only when serialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrataLia.Models.Markers;

namespace BrataLia.Models.Output
{
    public class ShootoutOutput
    {
        [JsonProperty("Away", Order = 1)]
        public ShootoutShotsOutput Away { get; set; }

        [JsonProperty("Home", Order = 2)]
        public ShootoutShotsOutput Home { get; set; }

        [JsonProperty("LastThree", Order = 3)]
        public ShootoutLastThreeOutput LastThree { get; set; }
    }

    public class ShootoutShotsOutput
    {
        [JsonProperty("Player", Order = 1)]
        public IEnumerable<ShotMarkerModel> Player { get; set; }
    }

    public class ShootoutLastThreeOutput
    {
        [JsonProperty("Away", Order = 1)]
        public IEnumerable<ShotMarkerModel> Away { get; set; }

        [JsonProperty("Home", Order = 2)]
        public IEnumerable<ShotMarkerModel> Home { get; set; }
    }
}
