/*
 * Presents one player's aggregate hockey statistics, held in a single protocol stat set, as flat
 * properties that carry display metadata and JSON names. The stat getters read the current Stats
 * object and fall back to zero, or "0-0-0" for the record, while it is null. Shot attempts,
 * shooting and faceoff percentages and the faceoff string are computed from other properties
 * rather than read directly. OnUpdate takes an incoming contextual message and keeps only a hockey
 * set with a period-less context. It back-fills zero fields from the previous Stats and then swaps
 * the set in. IsGoalie must be set before updates arrive for goalie fields to be carried forward.
 */
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using BrataLia.Converters;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using HockeyStatSet = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.HockeyStatSet_Player;


namespace BrataLia.Models.PlayerStats
{
    public class HockeyAggregateStatsModel : BaseModel, Players.IHockeyStats
    {
        /// <summary>
        /// Null until the first assignment, which is why every stat getter uses a null-conditional
        /// read with a zero fallback.
        /// </summary>
        HockeyStatSet _stats;
        /// <summary>
        /// Read only by OnUpdate to decide whether goalie fields are back-filled; the getters below
        /// ignore it.
        /// </summary>
        bool _isGoalie;

        [JsonIgnore]
        public HockeyStatSet Stats
        {
            get => _stats;
            set
            {
                // An empty property name tells INotifyPropertyChanged listeners that every
                // property changed. One notification therefore refreshes all the read-only
                // properties that derive from Stats, but only when SetProperty reports a change.
                if (SetProperty(ref _stats, value)) OnPropertyChanged(string.Empty);
            }
        }

        [JsonIgnore]
        public bool IsGoalie
        {
            get => _isGoalie;
            // Changing this does not re-run any back-fill on the current Stats; it only affects
            // later OnUpdate calls.
            set => SetProperty(ref _isGoalie, value);
        }

        [Display(Name = "Games Played", GroupName = "Player", ShortName = "GP")]
        [JsonProperty("Games Played", Order = 1)]
        public int GamesPlayed => Stats?.GamesPlayed ?? 0;

        /// <summary>
        /// The cast to uint? keeps the null from a missing Stats, so the ?? supplies 0u instead of
        /// failing.
        /// </summary>
        [Display(Name = "Goals", GroupName = "Stats", ShortName = "G")]
        [JsonProperty("Goals", Order = 2)]
        public uint Goals => (uint?)Stats?.Goals ?? 0u;

        [Display(Name = "Assists", GroupName = "Stats", ShortName = "A")]
        [JsonProperty("Assists", Order = 3)]
        public uint Assists => (uint?)Stats?.Assists ?? 0u;

        [Display(Name = "Points", GroupName = "Stats", ShortName = "P")]
        [JsonProperty("Points", Order = 4)]
        public uint Points => (uint?)Stats?.Points ?? 0u;

        /// <summary>
        /// Signed because the value can go below zero; PlusMinusConverter controls how it is
        /// written to JSON.
        /// </summary>
        [Display(Name = "Plus/Minus", GroupName = "Stats", ShortName = "+/-")]
        [JsonProperty("Plus Minus", Order = 5)]
        [JsonConverter(typeof(PlusMinusConverter))]
        public int PlusMinus => Stats?.PlusMinus ?? 0;

        [Display(Name = "Shots on Goal", GroupName = "Shooting", ShortName = "S")]
        [JsonProperty("Shots", Order = 6)]
        public uint ShotsOnGoal => (uint?)Stats?.ShotsOnGoal ?? 0u;

        //Shooting %(shooting percentage) : (goals/shots on goal) This value is left unrounded so that we can round it the way we want to when its shown to the user
        [Display(Name = "Shooting %", GroupName = "Shooting", ShortName = "S%", Description = "Shooting Percentage (Goals / Shots on Goal)")]
        [JsonProperty("Shooting Pct", Order = 7)]
        [JsonConverter(typeof(PercentageConverter))]
        public double ShootingPct => ShotsOnGoal > 0 ? (double)Goals / ShotsOnGoal : 0.0d;

        [Display(Name = "Shots Missed", GroupName = "Shooting", ShortName = "MsS")]
        [JsonProperty("Missed Shots", Order = 8)]
        public uint ShotsMissed => (uint?)Stats?.MissedShots ?? 0u;

        /// <summary>
        /// These are this player's attempts blocked by opponents, not the BlockedShots counted
        /// further down.
        /// </summary>
        [Display(Name = "Shots Blocked", GroupName = "Shooting", ShortName = "BkS", Description = "Shots Blocked (this player's attempts blocked by an opponent)")]
        [JsonProperty("Attempts Blocked", Order = 9)]
        public uint ShotsBlocked => (uint?)Stats?.ShotsBlocked ?? 0u;

        /// <summary>
        /// Sums this player's own attempts, using ShotsBlocked rather than BlockedShots. For
        /// example, 20 on goal, 5 missed and 3 blocked gives 28.
        /// </summary>
        [Display(Name = "Shot Attempts", GroupName = "Shooting", ShortName = "SAT", Description = "Shot Attempts (Shots on Goal + Missed + Shots Blocked)")]
        [JsonProperty("Total Attempts", Order = 10)]
        public uint ShotsTotal => ShotsBlocked + ShotsMissed + ShotsOnGoal;

        [Display(Name = "Blocked Shots", GroupName = "Stats", ShortName = "BS", Description = "Blocked Shots (opponent shots this player blocked)")]
        [JsonProperty("Blocked Shots", Order = 11)]
        public uint BlockedShots => (uint?)Stats?.BlockedShots ?? 0u;

        [Display(Name = "Hits", GroupName = "Stats", ShortName = "HIT")]
        [JsonProperty("Hits", Order = 12)]
        public uint Hits => (uint?)Stats?.Hits ?? 0u;

        [Display(Name = "Giveaways", GroupName = "Stats", ShortName = "GvA")]
        [JsonProperty("Giveaways", Order = 13)]
        public uint Giveaways => (uint?)Stats?.Giveaways ?? 0u;

        [Display(Name = "Takeaways", GroupName = "Stats", ShortName = "TkA")]
        [JsonProperty("Takeaways", Order = 14)]
        public uint Takeaways => (uint?)Stats?.Takeaways ?? 0u;

        [Display(Name = "Penalty Minutes", GroupName = "Stats", ShortName = "PIM")]
        [JsonProperty("Penalty Minutes", Order = 15)]
        public int PenaltyMinutes => Stats?.PIM ?? 0;

        /// <summary>
        /// Passed through as supplied and formatted for JSON by DurationConverter; it is not
        /// computed from games played here.
        /// </summary>
        [Display(Name = "Avg. Ice Time", GroupName = "Ice Time", ShortName = "Avg TOI", Description = "Average Time on Ice")]
        [JsonProperty("Avg Ice Time", Order = 16)]
        [JsonConverter(typeof(DurationConverter))]
        public double AvgIceTime => Stats?.TOIAvg ?? 0.0d;

        /// <summary>
        /// Built from the two properties below. For example, 12 wins of 20 taken gives "12/20", and
        /// with no Stats it gives "0/0".
        /// </summary>
        [Display(Name = "Faceoffs (W/T)", GroupName = "Faceoffs", ShortName = "FO W/T", Description = "Faceoff Wins / Faceoffs Taken")]
        [JsonProperty("Faceoffs", Order = 17)]
        public string Faceoffs => $"{FaceoffWins}/{FaceoffTotal}";

        [Display(Name = "Faceoff Wins", GroupName = "Faceoffs", ShortName = "FOW")]
        [JsonProperty("Faceoffs (Wins)", Order = 18)]
        public uint FaceoffWins => (uint?)Stats?.FaceoffsWon ?? 0u;

        [Display(Name = "Faceoffs", GroupName = "Faceoffs", ShortName = "FO")]
        [JsonProperty("Faceoffs (Total)", Order = 19)]
        public uint FaceoffTotal => (uint?)Stats?.Faceoffs ?? 0u;

        /// <summary>
        /// Guards the zero total so there is no division by zero. The result is a fraction, not a
        /// percentage: 12 wins of 20 gives 0.6.
        /// </summary>
        [Display(Name = "Faceoff %", GroupName = "Faceoffs", ShortName = "FO%", Description = "Faceoff Win Percentage")]
        [JsonProperty("Faceoff Pct", Order = 20)]
        [JsonConverter(typeof(PercentageConverter))]
        public double FaceoffPct => FaceoffTotal > 0 ? (double)FaceoffWins / FaceoffTotal : 0.0d;

        /// <summary>
        /// The same fraction as FaceoffPct converted to decimal, so only its type and converter
        /// differ.
        /// </summary>
        [Display(Name = "Faceoff Pct (DEC)", GroupName = "Faceoffs", ShortName = "Faceoff Pct (DEC)")]
        [JsonProperty("Faceoff Pct Dec", Order = 21)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public decimal FaceoffPctDec => (decimal)(FaceoffPct);

        /// <summary>
        /// Returns exactly FaceoffPct; PercentageRoundedConverter is the only difference, and
        /// rounding happens during serialization.
        /// </summary>
        [Display(Name = "Faceoff Pct (RD)", GroupName = "Faceoffs", ShortName = "Faceoff Pct (RD)")]
        [JsonProperty("Faceoff Pct Rounded", Order = 22)]
        [JsonConverter(typeof(PercentageRoundedConverter))]
        public double FaceoffPctRounded => FaceoffPct;

        [Display(Name = "PP Goals", GroupName = "Power Play", ShortName = "PPG")]
        [JsonProperty("PowerPlay Goals", Order = 23)]
        public int PowerPlayGoals => Stats?.PowerPlayGoals ?? 0;

        [Display(Name = "PP Assists", GroupName = "Power Play", ShortName = "PPA")]
        [JsonProperty("PowerPlay Assists", Order = 24)]
        public int PowerPlayAssists => Stats?.PowerPlayAssists ?? 0;

        [Display(Name = "PP Points", GroupName = "Power Play", ShortName = "PPP")]
        [JsonProperty("PowerPlay Points", Order = 25)]
        public int PowerPlayPoints => Stats?.PowerPlayPoints ?? 0;

        [Display(Name = "SH Goals", GroupName = "Shorthanded", ShortName = "SHG")]
        [JsonProperty("Shorthanded Goals", Order = 26)]
        public int ShorthandedGoals => Stats?.ShortHandedGoals ?? 0;

        [Display(Name = "SH Assists", GroupName = "Shorthanded", ShortName = "SHA")]
        [JsonProperty("Shorthanded Assists", Order = 27)]
        public int ShorthandedAssists => Stats?.ShortHandedAssists ?? 0;

        [Display(Name = "SH Points", GroupName = "Shorthanded", ShortName = "SHP")]
        [JsonProperty("Shorthanded Points", Order = 28)]
        public int ShorthandedPoints => Stats?.ShortHandedPoints ?? 0;

        [Display(Name = "EV Goals", GroupName = "Even Strength", ShortName = "EVG")]
        [JsonProperty("Even Strength Goals", Order = 29)]
        public int EvenStrengthGoals => Stats?.EvenStrengthGoals ?? 0;

        [Display(Name = "EV Assists", GroupName = "Even Strength", ShortName = "EVA")]
        [JsonProperty("Even Strength Assists", Order = 30)]
        public int EvenStrengthAssists => Stats?.EvenStrengthAssists ?? 0;

        [Display(Name = "EV Points", GroupName = "Even Strength", ShortName = "EVP")]
        [JsonProperty("Even Strength Points", Order = 31)]
        public int EvenStrengthPoints => Stats?.EvenStrengthPoints ?? 0;

        [Display(Name = "Empty Net Goals", GroupName = "Stats", ShortName = "ENG")]
        [JsonProperty("Empty Net Goals", Order = 32)]
        public int EmptyNetGoals => Stats?.EmptyNetGoals ?? 0;

        [Display(Name = "First Goals", GroupName = "Stats", ShortName = "1stG", Description = "Goals that opened the scoring")]
        [JsonProperty("First Goals", Order = 33)]
        public int FirstGoals => Stats?.FirstGoals ?? 0;

        #region Goaltending
        /// <summary>
        /// Goaltending orders start at 50, so when sorted by JSON order these fields follow all the
        /// skater fields above.
        /// </summary>
        [Display(Name = "Saves", GroupName = "Goaltending", ShortName = "SV")]
        [JsonProperty("Saves", Order = 50)]
        public uint Saves => (uint?)Stats?.Saves ?? 0u;

        [Display(Name = "Shots Faced", GroupName = "Goaltending", ShortName = "SA")]
        [JsonProperty("Shots Faced", Order = 51)]
        public uint ShotsFaced => (uint?)Stats?.ShotsAgainst ?? 0u;

        //Save % : This value is left unrounded so that we can round it the way we want to when its shown to the user
        [Display(Name = "Save %", GroupName = "Goaltending", ShortName = "SV%", Description = "Save Percentage")]
        [JsonProperty("Save Pct", Order = 52)]
        [JsonConverter(typeof(SavePctConverter))]
        public double SavePct => Stats?.SavePct ?? 0.0d;

        /// <summary>
        /// Taken directly from GoalsAgainst, not derived from ShotsFaced minus Saves.
        /// </summary>
        [Display(Name = "Goals Allowed", GroupName = "Goaltending", ShortName = "GA")]
        [JsonProperty("Goals Allowed", Order = 53)]
        public uint GoalsAllowed => (uint?)Stats?.GoalsAgainst ?? 0u;

        /// <summary>
        /// Uses the average supplied in the stat set; no division by games played happens here.
        /// </summary>
        [Display(Name = "GAA", GroupName = "Goaltending", ShortName = "GAA", Description = "Goals Against Average")]
        [JsonProperty("GAA", Order = 54)]
        [JsonConverter(typeof(GoalsAgainstAverageConverter))]
        public double GoalsAgainstAvg => Stats?.GAA ?? 0.0d;

        [Display(Name = "Wins", GroupName = "Goaltending", ShortName = "W")]
        [JsonProperty("Wins", Order = 55)]
        public int Wins => Stats?.GoalieWins ?? 0;

        [Display(Name = "Losses", GroupName = "Goaltending", ShortName = "L")]
        [JsonProperty("Losses", Order = 56)]
        public int Losses => Stats?.GoalieLosses ?? 0;

        [Display(Name = "OT Losses", GroupName = "Goaltending", ShortName = "OTL")]
        [JsonProperty("Overtime Losses", Order = 57)]
        public int OvertimeLosses => Stats?.GoalieOTLosses ?? 0;

        /// <summary>
        /// Reads Stats directly instead of the Wins, Losses and OvertimeLosses properties, so it
        /// needs its own null check. For example, 10 wins, 5 losses and 2 overtime losses gives
        /// "10-5-2".
        /// </summary>
        [Display(Name = "Record", GroupName = "Goaltending", ShortName = "Record")]
        [JsonProperty("Record", Order = 58)]
        public string Record => Stats is not null ? $"{Stats.GoalieWins}-{Stats.GoalieLosses}-{Stats.GoalieOTLosses}" : "0-0-0";

        [Display(Name = "Shutouts", GroupName = "Goaltending", ShortName = "SO")]
        [JsonProperty("Shutouts", Order = 59)]
        public int Shutouts => Stats?.Shutouts ?? 0;
        #endregion

        /// <summary>
        /// Expects playerStats and its StatSets to be non-null, and looks only at the first stat
        /// set. When any check below fails, Stats stays unchanged.
        /// </summary>
        public void OnUpdate(PlayerContextualStats playerStats)
        {
            // Returns null when StatSets is empty, and the next check then skips the update.
            var hockeyStats = playerStats.StatSets.FirstOrDefault();

            // The Hockey member of the oneof is only meaningful when the case says Hockey.
            if (hockeyStats is not null && hockeyStats.MsgCase == ContextualStatSet.MsgOneofCase.Hockey)
            {
                // Accepts the set only if at least one context param has no period, which treats
                // it as a whole-game aggregate. A param without a Hockey part also counts, because
                // the null period passes IsNullOrEmpty. An empty Params list fails Any, so that
                // set is ignored.
                if (hockeyStats.Context.Params.Any(context => string.IsNullOrEmpty(context.Hockey?.Period)))
                {
                    // A hockey set without player stats leaves the current Stats untouched.
                    var tmpStats = hockeyStats.Hockey?.Player;
                    if (tmpStats is not null)
                    {
                        // A zero here is taken to mean the value was not sent, so the previous
                        // value is kept. For example, an incoming 0 with a stored 41 keeps 41. A
                        // true zero therefore cannot replace a nonzero value for these fields.
                        if (tmpStats.GamesPlayed == 0)
                            tmpStats.GamesPlayed = Stats?.GamesPlayed ?? 0;
                        if (tmpStats.TOIAvg == 0)
                            tmpStats.TOIAvg = Stats?.TOIAvg ?? 0;

                        // Goalie fields are back-filled only for goalies. Other counters such as
                        // goals are always taken from the incoming set, even when they are zero.
                        if (_isGoalie)
                        {
                            if (tmpStats.GoalieWins == 0)
                                tmpStats.GoalieWins = Stats?.GoalieWins ?? 0;
                            if (tmpStats.GoalieLosses == 0)
                                tmpStats.GoalieLosses = Stats?.GoalieLosses ?? 0;
                            if (tmpStats.GoalieOTLosses == 0)
                                tmpStats.GoalieOTLosses = Stats?.GoalieOTLosses ?? 0;
                            // Uses exact floating-point comparison, so only a value of exactly 0.0
                            // counts as missing.
                            if (tmpStats.SavePct == 0)
                                tmpStats.SavePct = Stats?.SavePct ?? 0;
                            if (tmpStats.GoalsAgainst == 0)
                                tmpStats.GoalsAgainst = Stats?.GoalsAgainst ?? 0;
                            if (tmpStats.GAA == 0)
                                tmpStats.GAA = Stats?.GAA ?? 0;
                            if (tmpStats.Shutouts == 0)
                                tmpStats.Shutouts = Stats?.Shutouts ?? 0;
                        }

                        // The incoming set, after back-filling, becomes the new Stats. Going
                        // through the property setter raises the refresh-all notification.
                        Stats = tmpStats;
                    }
                }
            }
        }
    }
}
