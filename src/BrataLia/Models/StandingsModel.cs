using Newtonsoft.Json;
using BrataLia.Converters;
using BrataLia.Converters.JsonConverters;
using System.ComponentModel.DataAnnotations;

namespace BrataLia.Models
{
    /// <summary>
    /// One team's standings row. Display names label each column and JsonProperty Order sets the
    /// export order, which does not follow declaration order; Mascot is 13 and Streak is 27.
    /// ScoreDiff and HockeyOTAndSOLosses have internal getters and no JsonProperty, and they feed
    /// the derived GoalDifferential, OtLosses and Record.
    /// </summary>
    public class StandingsModel
    {
        // Name: The entire name of the team; (i.e. Pittsburgh Penguins)
        [Display(Name = "City", ShortName = "City")]
        [JsonProperty("City", Order = 1)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string City { get; internal set; }

        /// <summary>
        /// Holds whatever clinch marker the source supplies. It is exported as given and may be
        /// null.
        /// </summary>
        [Display(Name = "Clinch Indicator", ShortName = "Clinch Indicator")]
        [JsonProperty("ClinchIndicator", Order = 2)]
        public string ClinchIndicator { get; internal set; }

        // teamName: team.shortName; (i.e. Penguins)
        [Display(Name = "Mascot", ShortName = "Mascot")]
        [JsonProperty("Mascot", Order = 13)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Mascot { get; internal set; }

        // abbreviation: Three letter team identifier; (i.e. PIT)
        [Display(Name = "Code", ShortName = "Code")]
        [JsonProperty("Code", Order = 3)]
        public string Code { get; internal set; }

        /// <summary>
        /// Defaults to "Black" so a team with no color set still has a usable value.
        /// </summary>
        [Display(Name = "Color", ShortName = "Color")]
        [JsonProperty("Color", Order = 4)]
        public string Color { get; internal set; } = "Black";

        /// <summary>
        /// The sorting in StandingsObservableCollectionModel keeps only "EASTERN" and "WESTERN" and
        /// compares with exact case, so any other spelling drops the team from every sorted view.
        /// </summary>
        [Display(Name = "Conference", ShortName = "Conference")]
        [JsonProperty("Conference", Order = 5)]
        public string Conference { get; internal set; }

        /// <summary>
        /// The JSON name has a space in it, "Official ID", unlike most keys here. Renaming it
        /// changes the exported key.
        /// </summary>
        [Display(Name = "Official Id", ShortName = "OfficialId")]
        [JsonProperty("Official ID", Order = 15)]
        public string OfficialId { get; internal set; }

        /// <summary>
        /// Playoff sorting orders the top six teams by this text, so it must be spelled the same
        /// way for every team in a division.
        /// </summary>
        [Display(Name = "Division", ShortName = "Division")]
        [JsonProperty("Division", Order = 6)]
        public string Division { get; internal set; }

        // points: points
        [Display(Name = "Earned Points", ShortName = "Earned Points")]
        [JsonProperty("EarnedPoints", Order = 7)]
        public int EarnedPoints { get; internal set; }

        // gamesPlayed: gamesPlayed; 
        [Display(Name = "Games Played", ShortName = "Games Played")]
        [JsonProperty("Games Played", Order = 8)]
        public int GamesPlayed { get; internal set; }

        /// <summary>
        /// Stored as given and not derived from GamesPlayed.
        /// </summary>
        [Display(Name = "Games Remaining", ShortName = "Games Remaining")]
        [JsonProperty("GamesRemaining", Order = 9)]
        public int GamesRemaining { get; internal set; }

        /// <summary>
        /// Goals Scored - Goals Against
        /// </summary>
        [Display(Name = "Goal Differential", ShortName = "Goal Diff")]
        [JsonProperty("GoalDifferential", Order = 10)]
        public string GoalDifferential
        {
            // A plus sign is added only for a positive value. For example, 12 gives "+12", -5
            // gives "-5" and 0 gives "0".
            get
            {
                if (ScoreDiff > 0)
                {
                    return string.Format("+{0}", ScoreDiff);
                }
                else
                {
                    return ScoreDiff.ToString();
                }
            }
        }

        /// <summary>
        /// Describes current winning or losing run of games
        /// </summary>
        [Display(Name = "Streak", ShortName = "Streak")]
        [JsonProperty("Streak", Order = 27)]
        public string Streak { get; internal set; }

        /// <summary>
        /// The W-L-OTL records from the most recent 10 games. The win/loss/losses are determined by more goals vs. less goals
        /// and are not tied to the League standings & Points allocateion.
        /// </summary>
        [Display(Name = "Last 10", ShortName = "Last 10")]
        [JsonProperty("Last10", Order = 11)]
        public string Last10 { get; internal set; }

        /// <summary>
        /// Losses are my hockey definition. Not the same as Regulation Losses
        /// </summary>
        [Display(Name = "Losses", ShortName = "Losses")]
        [JsonProperty("Losses", Order = 12)]
        public int Losses { get; internal set; }

        /// <summary>
        /// Name made up of the City and Mascot
        /// </summary>
        [Display(Name = "Name", ShortName = "Name")]
        [JsonProperty("Name", Order = 14)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Name
        {
            // A null City or Mascot becomes empty text, so a missing mascot gives "Pittsburgh "
            // with a trailing space.
            get
            {
                return City + " " + Mascot;
            }
        }

        [Display(Name = "OT Losses", ShortName = "OT Losses")]
        [JsonProperty("OTLosses", Order = 16)]
        public int OtLosses
        {
            // Takes shootout losses out of the combined overtime and shootout count. For example,
            // 9 combined and 3 in shootouts gives 6. The result goes negative if ShootoutLosses is
            // set larger than the combined count.
            get
            {
                return HockeyOTAndSOLosses - ShootoutLosses;
            }
        }

        [Display(Name = "OT Wins", ShortName = "OT Wins")]
        [JsonProperty("OTWins", Order = 17)]
        public int OtWins { get; internal set; }

        /// <summary>
        /// This is the standings object from the API StandingsModel
        /// Has all of the standings information about a team in a season
        /// </summary>
        [JsonIgnore]
        public RecordsModel Records { get; internal set; }

        /// <summary>
        /// Ordinal Rank across the League or Conderence
        /// </summary>
        [Display(Name = "Rank", ShortName = "Rank")]
        [JsonProperty("Rank", Order = 18)]
        public int Rank { get; internal set; }

        /// <summary>
        /// Ordinal Rank in the Conference
        /// </summary>
        [Display(Name = "Rank In Conference", ShortName = "Rank In Conference")]
        [JsonProperty("RankInConference", Order = 19)]
        public int RankInConference { get; internal set; }

        /// <summary>
        /// Ordinal Rank in the Division
        /// </summary>
        [Display(Name = "Rank In Division", ShortName = "Rank In Division")]
        [JsonProperty("RankInDivision", Order = 20)]
        public int RankInDivision { get; internal set; }

        /// <summary>
        /// Ordinal Rank in the League for Wildcard
        /// </summary>
        [Display(Name = "Rank In Wildcard", ShortName = "Rank In Wildcard")]
        [JsonProperty("RankInWildcard", Order = 21)]
        public int RankInWildcard { get; internal set; }

        /// <summary>
        /// More descriptive W-L-OTL string
        /// </summary>
        [Display(Name = "Record", ShortName = "Record")]
        [JsonProperty("Record", Order = 22)]
        public string Record { get { return string.Format("{0}-{1}-{2}", Wins, Losses, HockeyOTAndSOLosses); } }

        /// <summary>
        /// Regulation Wins combined with Overtime and Shootout Wins
        /// </summary>
        [Display(Name = "Regulation Wins", ShortName = "Reg Wins")]
        [JsonProperty("RegulationWins", Order = 23)]
        public int RegulationWins { get; internal set; }

        /// <summary>
        /// Regulation and Overtime Wins
        /// </summary>
        [Display(Name = "ROW", ShortName = "ROW")]
        [JsonProperty("ROW", Order = 24)]
        public int ROW { get; internal set; }

        /// <summary>
        /// Loss in a Shootout
        /// </summary>
        [Display(Name = "Shootout Losses", ShortName = "Shootout Losses")]
        [JsonProperty("ShootoutLosses", Order = 25)]
        public int ShootoutLosses { get; internal set; }

        /// <summary>
        /// Win in a Shootout
        /// </summary>
        [Display(Name = "Shootout Wins", ShortName = "Shootout Wins")]
        [JsonProperty("ShootoutWins", Order = 26)]
        public int ShootoutWins { get; internal set; }

        /// <summary>
        /// Exported as given; no other value in this class is computed from it.
        /// </summary>
        [Display(Name = "Ties", ShortName = "Ties")]
        [JsonProperty("Ties", Order = 28)]
        public int Ties { get; internal set; }

        /// <summary>
        /// WinPctConverter controls how this value is written out.
        /// </summary>
        [Display(Name = "Win PCT", ShortName = "Win PCT")]
        [JsonProperty("WinPct", Order = 29)]
        [JsonConverter(typeof(WinPctConverter))]
        public double WinPct { get; internal set; }

        [Display(Name = "Wins", ShortName = "Wins")]
        [JsonProperty("Wins", Order = 30)]
        public int Wins { get; internal set; }
        /// <summary>
        /// Goals for minus goals against. It is settable from anywhere but readable only inside the
        /// assembly, and it is exposed through GoalDifferential.
        /// </summary>
        public int ScoreDiff { internal get; set; }

        /// <summary>
        /// Overtime and shootout losses counted together. This total is the third number in Record,
        /// and OtLosses is derived from it.
        /// </summary>
        public int HockeyOTAndSOLosses { internal get; set; }

        public StandingsModel() { }
    }
}
