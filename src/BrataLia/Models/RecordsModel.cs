using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace BrataLia.Models
{
    /// <summary>
    /// Season records for one team, each held as display text. Every field starts as Unknown, so a
    /// record the source leaves out shows as "--" rather than null. Display names label the columns
    /// and JsonProperty Order fixes the export order, 1 through 11.
    /// </summary>
    public class RecordsModel
    {
        /// <summary>
        /// Shared placeholder for any record that was never filled. Changing it changes what every
        /// unset field shows and exports.
        /// </summary>
        public const string Unknown = "--";

        // overall_record: The season, overall, W-L-OTL records
        [Display(Name = "Overall", ShortName = "Overall")]
        [JsonProperty("Overall", Order = 1)]
        public string Overall { get; set; } = Unknown;

        // home_record: The W-L-OTL records when the team was at home
        [Display(Name = "Home", ShortName = "Home")]
        [JsonProperty("Home", Order = 2)]
        public string Home { get; set; } = Unknown;

        // away_record: The W-L-OTL records when the team was away
        [Display(Name = "Away", ShortName = "Away")]
        [JsonProperty("Away", Order = 3)]
        public string Away { get; set; } = Unknown;

        // last_10_record: The W-L-OTL records from the most recent 10 games. The win/loss/losses are determined by more goals vs. less
        //                 goals and are not tied to the League standings & points allocation.
        [Display(Name = "Last 10", ShortName = "Last 10")]
        [JsonProperty("Last10", Order = 4)]
        public string Last10 { get; set; } = Unknown;

        // Describes current winning or losing run of games
        [Display(Name = "Streak", ShortName = "Streak")]
        [JsonProperty("Streak", Order = 5)]
        public string Streak { get; set; } = Unknown;

        // divisionTeams: The Eastern Conference teams. Only included if the requested team is in the Eastern Conference
        // vsEastern: Records vs. 2016-17 Eastern Conferences teams. Only included if the requested team is in the Eastern Conference
        [Display(Name = "Vs Eastern", ShortName = "Vs Eastern")]
        [JsonProperty("VsEastern", Order = 6)]
        public string VsEastern { get; set; } = Unknown;

        // divisionTeams: The Western Conference teams. Only included if the requested team is in the Western Conference
        // vsWestern: Records vs. 2016-17 Western Conferences teams. Only included if the requested team is in the Western Conference
        [Display(Name = "Vs Western", ShortName = "Vs Western")]
        [JsonProperty("VsWestern", Order = 7)]
        public string VsWestern { get; set; } = Unknown;

        // divisionTeams: The Atlantic Division teams. Only included if the requested team is in the Atlantic Division
        // vsDivisionRecord: For all other divisions, the records vs. each division team. Included only  when the requested team is not in the Atlantic Division
        [Display(Name = "Vs Atlantic", ShortName = "Vs Atlantic")]
        [JsonProperty("VsAtlantic", Order = 8)]
        public string VsAtlantic { get; set; } = Unknown;

        // divisionTeams: The Metropolitan Division teams. Only included if the requested team is in the Metropolitan Division
        // vsDivisionRecord: For all other divisions, the records vs. each division team. Included only  when the requested team is not in the Metropolitan Division
        [Display(Name = "Vs Metropolitan", ShortName = "Vs Metropolitan")]
        [JsonProperty("VsMetropolitan", Order = 9)]
        public string VsMetropolitan { get; set; } = Unknown;

        // divisionTeams: The Central Division teams. Only included if the requested team is in the Central Division
        // vsDivisionRecord: For all other divisions, the records vs. each division team. Included only  when the requested team is not in the Central Division
        [Display(Name = "Vs Central", ShortName = "Vs Central")]
        [JsonProperty("VsCentral", Order = 10)]
        public string VsCentral { get; set; } = Unknown;

        // divisionTeams: The Pacific Division teams. Only included if the requested team is in the Pacific Division
        // vsDivisionRecord: For all other divisions, the records vs. each division team. Included only  when the requested team is not in the Pacific Division
        [Display(Name = "Vs Pacific", ShortName = "Vs Pacific")]
        [JsonProperty("VsPacific", Order = 11)]
        public string VsPacific { get; set; } = Unknown;

        /// <summary>
        /// Leaves every record at Unknown until the caller sets it.
        /// </summary>
        public RecordsModel() { }
    }
}
