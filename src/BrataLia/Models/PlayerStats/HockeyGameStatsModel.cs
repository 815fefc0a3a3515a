/*
 * Presents one player's game stats from a HockeyStatSet_Player for both UI binding and JSON
 * output. Every stat is a read-only property computed from Stats each time it is read. Its Display
 * attributes supply labels and groups, and its JsonProperty order places skater stats at 100 to
 * 118 and goalie stats at 150 to 154. Assigning a new Stats object notifies bound views that
 * everything changed, because the derived properties raise no notifications of their own. While
 * Stats is null, every number reads as zero.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using BrataLia.Converters;
using BrataLia.Models.Players;

namespace BrataLia.Models.PlayerStats
{
    public class HockeyGameStatsModel : BaseModel, IHockeyStats
    {
        /// <summary>
        /// Null until assigned, so every stat getter returns 0 or its default value.
        /// </summary>
        private HockeyStatSet_Player _stats = null;
        private bool _isGoalie = false;

        [JsonIgnore]
        public HockeyStatSet_Player Stats
        {
            get { return _stats; }
            // An empty property name is the INotifyPropertyChanged convention for "all
            // properties". It is needed because each stat getter depends on Stats and has no
            // setter to raise its own notification.
            set
            {
                // Notify that stats have changed, requiring any bound front-end elements to update
                if (SetProperty(ref _stats, value))
                    OnPropertyChanged(string.Empty);
            }
        }

        [JsonIgnore]
        public bool IsGoalie
        {
            get { return _isGoalie; }
            set { SetProperty(ref _isGoalie, value); }
        }

        #region Hockey Stats

        [Display(Name = "Goals", ShortName = "G", GroupName = "Stats")]
        [JsonProperty("Goals", Order = 100)]
        public uint Goals => (uint)(Stats?.Goals ?? 0);

        [Display(Name = "Assists", ShortName = "A", GroupName = "Stats")]
        [JsonProperty("Assists", Order = 101)]
        public uint Assists => (uint)(Stats?.Assists ?? 0);

        [Display(Name = "Points", ShortName = "P", GroupName = "Stats")]
        [JsonProperty("Points", Order = 102)]
        public uint Points => (uint)(Stats?.Points ?? 0);

        [Display(Name = "Hits", ShortName = "HIT", GroupName = "Stats")]
        [JsonProperty("Hits", Order = 103)]
        public uint Hits => (uint)(Stats?.Hits ?? 0);

        [Display(Name = "Plus/Minus", ShortName = "+/-", GroupName = "Stats")]
        [JsonConverter(typeof(PlusMinusConverter))]
        [JsonProperty("PlusMinus", Order = 104)]
        public int PlusMinus => Stats?.PlusMinus ?? default;

        [Display(Name = "Penalty Minutes", ShortName = "PIM", GroupName = "Stats")]
        [JsonProperty("Penalty Minutes", Order = 105)]
        public int PenaltyMinutes => Stats?.PIM ?? default;

        [Display(Name = "Blocked Shots", ShortName = "BS", GroupName = "Stats", Description = "Blocked Shots (opponent shots this player blocked)")]
        [JsonProperty("Blocked Shots", Order = 106)]
        public uint BlockedShots => (uint)(Stats?.BlockedShots ?? 0);

        [Display(Name = "Giveaways", ShortName = "GvA", GroupName = "Stats")]
        [JsonProperty("Giveaways", Order = 107)]
        public uint Giveaways => (uint)(Stats?.Giveaways ?? 0);

        [Display(Name = "Takeaways", ShortName = "TkA", GroupName = "Stats")]
        [JsonProperty("Takeaways", Order = 108)]
        public uint Takeaways => (uint)(Stats?.Takeaways ?? 0);
        #endregion

        #region Skater Shooting Stats

        [Display(Name = "Shots on Goal", ShortName = "S", GroupName = "Shooting")]
        [JsonProperty("Shots", Order = 109)]
        public uint ShotsOnGoal => (uint)(Stats?.ShotsOnGoal ?? 0);

        [Display(Name = "Shots Missed", ShortName = "MsS", GroupName = "Shooting")]
        [JsonProperty("Missed Shots", Order = 110)]
        public uint ShotsMissed => (uint)(Stats?.MissedShots ?? 0);

        [Display(Name = "Shots Blocked", ShortName = "BkS", GroupName = "Shooting", Description = "Shots Blocked (this player's attempts blocked by an opponent)")]
        [JsonProperty("Attempts Blocked", Order = 111)]
        public uint ShotsBlocked => (uint)(Stats?.ShotsBlocked ?? 0);

        [Display(Name = "Shot Attempts", ShortName = "SAT", GroupName = "Shooting", Description = "Shot Attempts (Shots on Goal + Missed + Shots Blocked)")]
        [JsonProperty("Total Attempts", Order = 112)]
        public uint ShotsTotal => ShotsBlocked + ShotsMissed + ShotsOnGoal;
        #endregion

        #region Faceoff Stats
        [Display(Name = "Faceoff Wins", ShortName = "FOW", GroupName = "Faceoffs")]
        [JsonProperty("Faceoffs (Wins)", Order = 113)]
        public uint FaceoffWins => (uint)(Stats?.FaceoffsWon ?? default);

        [Display(Name = "Faceoffs", ShortName = "FO", GroupName = "Faceoffs")]
        [JsonProperty("Faceoffs (Total)", Order = 114)]
        public uint FaceoffTotal => (uint)(Stats?.Faceoffs ?? default);

        /// <summary>
        /// Has no GroupName, unlike the other faceoff properties. It writes wins over total, for
        /// example "7/12".
        /// </summary>
        [Display(Name = "Faceoffs (W/T)", ShortName = "FO W/T")]
        [JsonProperty("Faceoffs", Order = 115)]
        public string Faceoffs => $"{FaceoffWins}/{FaceoffTotal}";

        [Display(Name = "Faceoff %", ShortName = "FO%", GroupName = "Faceoffs", Description = "Faceoff Win Percentage")]
        [JsonConverter(typeof(PercentageConverter))]
        [JsonProperty("Faceoff Pct", Order = 116)]
        public double FaceoffPct => FaceoffTotal > 0 ? (double)FaceoffWins / FaceoffTotal : 0d;

        /// <summary>
        /// The same ratio as FaceoffPct converted to decimal, written through PrimitiveConverter.
        /// </summary>
        [Display(Name = "Faceoff Pct (DEC)", ShortName = "Faceoff Pct (DEC)")]
        [JsonConverter(typeof(PrimitiveConverter))]
        [JsonProperty("Faceoff Pct Dec", Order = 117)]
        public decimal FaceoffPctDec => (decimal)this.FaceoffPct;

        /// <summary>
        /// Holds exactly FaceoffPct; only the converter applied on output differs.
        /// </summary>
        [Display(Name = "Faceoff Pct (RD)", ShortName = "Faceoff Pct (RD)")]
        [JsonConverter(typeof(PercentageRoundedConverter))]
        [JsonProperty("Faceoff Pct Rounded", Order = 118)]
        public double FaceoffPctRounded => this.FaceoffPct;
        #endregion

        #region Goalie Stats

        [Display(Name = "Saves", ShortName = "SV", GroupName = "Goaltending")]
        [JsonProperty("Saves", Order = 150)]
        public uint Saves => (uint)(Stats?.Saves ?? 0);

        [Display(Name = "Shots Faced", ShortName = "SA", GroupName = "Goaltending")]
        [JsonProperty("Shots Faced", Order = 151)]
        public uint ShotsFaced => (uint)(Stats?.ShotsAgainst ?? 0);

        [Display(Name = "Save %", ShortName = "SV%", GroupName = "Goaltending", Description = "Save Percentage")]
        [JsonConverter(typeof(SavePctConverter))]
        [JsonProperty("Save Pct", Order = 152)]
        public double SavePct => Stats?.SavePct ?? default;

        [Display(Name = "Goals Allowed", ShortName = "GA", GroupName = "Goaltending")]
        [JsonProperty("Goals Allowed", Order = 153)]
        public uint GoalsAllowed => (uint)(Stats?.GoalsAgainst ?? 0);

        [Display(Name = "GAA", ShortName = "GAA", GroupName = "Goaltending", Description = "Goals Against Average")]
        [JsonConverter(typeof(GoalsAgainstAverageConverter))]
        [JsonProperty("GAA", Order = 154)]
        public double GoalsAgainstAvg => Stats?.GAA ?? default;

        #endregion

        [Display(Name = "Starter", ShortName = "STR")]
        [JsonIgnore]
        public bool Starter => Stats?.Starter ?? default;
    }
}
