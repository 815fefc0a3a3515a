/*
 * Wraps each penalty in a PenaltyEntryOutput, keeping the input order without sorting; a null
 * input leaves Players null.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrataLia.Models.Markers;

namespace BrataLia.Models.Output
{
    public class PenaltiesOutput
    {
        public PenaltiesOutput(IEnumerable<PenaltyModel> penalties)
        {
            Players = penalties?.Select(penalty => new PenaltyEntryOutput(penalty))
                .ToList();
        }

        [JsonProperty("Player", Order = 1)]
        public List<PenaltyEntryOutput> Players { get; }
    }
}
