/*
 * Gives a snapshot of who is on the ice for each side, with player and goalie counts and a faceoff
 * predictor, for JSON output.
 */
using Newtonsoft.Json;

namespace BrataLia.Models.Output
{
    public class OnIceOutput
    {
        [JsonProperty("Away", Order = 1)]
        public OnIceTeamOutput Away { get; set; }

        [JsonProperty("Home", Order = 2)]
        public OnIceTeamOutput Home { get; set; }

        /// <summary>
        /// These counts are plain settable ints and are not computed from the Player and Goalie
        /// lists. Whoever fills the output must keep them consistent, and each count stays 0 if it
        /// is never set.
        /// </summary>
        [JsonProperty("AwayPlayerCount", Order = 3)]
        public int AwayPlayerCount { get; set; } = default;

        [JsonProperty("HomePlayerCount", Order = 4)]
        public int HomePlayerCount { get; set; } = default;

        [JsonProperty("AwayGoalieCount", Order = 5)]
        public int AwayGoalieCount { get; set; } = default;

        [JsonProperty("HomeGoalieCount", Order = 6)]
        public int HomeGoalieCount { get; set; } = default;

        [JsonProperty("FaceoffPredictor", Order = 7)]
        public FaceoffPredictorModel FaceoffPredictor { get; set; }
    }

    public class OnIceTeamOutput
    {
            [JsonProperty("Player", Order = 1)]
            public System.Collections.Generic.IEnumerable<BrataLia.Models.Players.PlayerModel> Player { get; set; } = null;

            [JsonProperty("Goalie", Order = 2)]
            public System.Collections.Generic.IEnumerable<BrataLia.Models.Players.PlayerModel> Goalie { get; set; } = null;
    }
}
