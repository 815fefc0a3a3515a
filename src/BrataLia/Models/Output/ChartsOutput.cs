/*
 * Holds one charted event as a flat record for Newtonsoft.Json: every field is a string, written
 * under a display-style key such as "X Pos", in the order set by each Order value.
 */
using Newtonsoft.Json;

namespace BrataLia.Models.Output
{
    public class ChartsOutput
    {
        [JsonProperty("X Pos", Order = 1)]
        public string XPos { get; set; }

        [JsonProperty("Y Pos", Order = 2)]
        public string YPos { get; set; }

        [JsonProperty("Result", Order = 3)]
        public string Result { get; set; }

        [JsonProperty("Type", Order = 4)]
        public string Type { get; set; }
        
        [JsonProperty("Jersey", Order = 5)]
        public string Jersey { get; set; }
        
        [JsonProperty("Tricode", Order = 6)]
        public string Tricode { get; set; }
        
        [JsonProperty("Period", Order = 7)]
        public string Period { get; set; }
        
        /// <summary>
        /// Neither speed is derived from the other here, so each must be set on its own.
        /// </summary>
        [JsonProperty("Shot MPH", Order = 8)]
        public string ShotMph { get; set; }
        
        [JsonProperty("Shot KPH", Order = 9)]
        public string ShotKph { get; set; }
        
        [JsonProperty("Strength", Order = 10)]
        public string Strength { get; set; }
    }
}
