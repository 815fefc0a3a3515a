using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrataLia.Models
{
    // View-model for one row on the Board tab. INotifyPropertyChanged-friendly via
    // BaseModel. The state-dependent display strings (status line one/two, score strings)
    // are exposed as computed properties so binding to the row template stays
    // declarative.
    public class PritanexGameModel : BaseModel
    {
        private string _gameId;
        private string _awayCode;
        private string _awayCity;
        private string _awayMascot;
        private string _awayAlternateName;
        private string _awayColor;
        private string _awayLogo;
        private int _awayScore;
        private string _homeCode;
        private string _homeCity;
        private string _homeMascot;
        private string _homeAlternateName;
        private string _homeColor;
        private string _homeLogo;
        private int _homeScore;
        private GameState _state;
        private DecidedIn _decidedIn;
        private string _period;
        private string _timeRemaining;
        private int _intermissionNumber;
        private int _shootoutAwayGoals;
        private int _shootoutHomeGoals;
        private DateTime _startsAt;
        /// <summary>
        /// Defaults to the machine's local zone. It only affects the SCHEDULED start time.
        /// </summary>
        private TimeZoneInfo _displayTimeZone = TimeZoneInfo.Local;
        private int _boardPosition;
        private const int RegulationPeriods = 3;

        public string GameId
        {
            get => _gameId;
            set => SetProperty(ref _gameId, value);
        }

        public string AwayCode
        {
            get => _awayCode;
            set => SetProperty(ref _awayCode, value);
        }

        // OASIS's City / Mascot / AlternateName (e.g. "NEW YORK", "ISLANDERS", "NY ISLANDERS").
        public string AwayCity
        {
            get => _awayCity;
            set => SetProperty(ref _awayCity, value);
        }

        public string AwayMascot
        {
            get => _awayMascot;
            set => SetProperty(ref _awayMascot, value);
        }

        public string AwayAlternateName
        {
            get => _awayAlternateName;
            set => SetProperty(ref _awayAlternateName, value);
        }

        // OASIS Color — chip background for the away score row.
        public string AwayColor
        {
            get => _awayColor;
            set => SetProperty(ref _awayColor, value);
        }

        // Optional team logo URI.
        public string AwayLogo
        {
            get => _awayLogo;
            set
            {
                // HasAwayLogo is computed from AwayLogo, so it is re-raised only on an actual
                // change.
                if (SetProperty(ref _awayLogo, value))
                    OnPropertyChanged(nameof(HasAwayLogo));
            }
        }

        public bool HasAwayLogo => !string.IsNullOrEmpty(AwayLogo);

        public int AwayScore
        {
            get => _awayScore;
            set
            {
                // Either winner flag can flip when one score changes, so both are raised.
                if (SetProperty(ref _awayScore, value))
                {
                    OnPropertyChanged(nameof(AwayScoreText));
                    OnPropertyChanged(nameof(IsAwayWinner));
                    OnPropertyChanged(nameof(IsHomeWinner));
                }
            }
        }

        public string HomeCode
        {
            get => _homeCode;
            set => SetProperty(ref _homeCode, value);
        }

        public string HomeCity
        {
            get => _homeCity;
            set => SetProperty(ref _homeCity, value);
        }

        public string HomeMascot
        {
            get => _homeMascot;
            set => SetProperty(ref _homeMascot, value);
        }

        public string HomeAlternateName
        {
            get => _homeAlternateName;
            set => SetProperty(ref _homeAlternateName, value);
        }

        public string HomeColor
        {
            get => _homeColor;
            set => SetProperty(ref _homeColor, value);
        }

        public string HomeLogo
        {
            get => _homeLogo;
            set
            {
                if (SetProperty(ref _homeLogo, value))
                    OnPropertyChanged(nameof(HasHomeLogo));
            }
        }

        public bool HasHomeLogo => !string.IsNullOrEmpty(HomeLogo);

        public int HomeScore
        {
            get => _homeScore;
            set
            {
                // Either winner flag can flip when one score changes, so both are raised.
                if (SetProperty(ref _homeScore, value))
                {
                    OnPropertyChanged(nameof(HomeScoreText));
                    OnPropertyChanged(nameof(IsAwayWinner));
                    OnPropertyChanged(nameof(IsHomeWinner));
                }
            }
        }

        public GameState State
        {
            get => _state;
            set
            {
                // State feeds nearly every derived display property, so all of them are re-raised.
                if (SetProperty(ref _state, value)) RaiseDisplayChanged();
            }
        }

        public DecidedIn DecidedIn
        {
            get => _decidedIn;
            set
            {
                if (SetProperty(ref _decidedIn, value)) RaiseDisplayChanged();
            }
        }

        // Period is the original OASIS code (one of 1ST/2ND/3RD/OT/2OT/3OT...).
        public string Period
        {
            get => _period;
            set
            {
                // Period is what StatusLineOne shows for states without a fixed code, such as
                // IN_PROGRESS.
                if (SetProperty(ref _period, value)) RaiseDisplayChanged();
            }
        }

        public string TimeRemaining
        {
            get => _timeRemaining;
            set
            {
                // TimeRemaining is shown only in StatusLineTwo.
                if (SetProperty(ref _timeRemaining, value)) OnPropertyChanged(nameof(StatusLineTwo));
            }
        }

        public int IntermissionNumber
        {
            get => _intermissionNumber;
            set
            {
                // The number is shown in StatusLineOne. Anything above 3 reads "OT" rather than an
                // ordinal.
                if (SetProperty(ref _intermissionNumber, value)) OnPropertyChanged(nameof(StatusLineOne));
            }
        }

        public int ShootoutAwayGoals
        {
            get => _shootoutAwayGoals;
            set
            {
                // Shootout goals appear in StatusLineTwo only for a FINAL decided in a shootout.
                if (SetProperty(ref _shootoutAwayGoals, value)) RaiseDisplayChanged();
            }
        }

        public int ShootoutHomeGoals
        {
            get => _shootoutHomeGoals;
            set
            {
                if (SetProperty(ref _shootoutHomeGoals, value)) RaiseDisplayChanged();
            }
        }

        public DateTime StartsAt
        {
            get => _startsAt;
            set
            {
                // The start time is shown only while the game is SCHEDULED.
                if (SetProperty(ref _startsAt, value)) OnPropertyChanged(nameof(StatusLineOne));
            }
        }

        public TimeZoneInfo DisplayTimeZone
        {
            get => _displayTimeZone;
            set
            {
                if (SetProperty(ref _displayTimeZone, value)) OnPropertyChanged(nameof(StatusLineOne));
            }
        }

        // 1-based row position on the Board, bound directly into the position chip.
        public int BoardPosition
        {
            get => _boardPosition;
            set
            {
                if (SetProperty(ref _boardPosition, value)) OnPropertyChanged(nameof(BoardPositionLabel));
            }
        }

        // Pre-formatted chip label, bound directly into the row template.
        public string BoardPositionLabel => $"Game #{BoardPosition}";

        /// <summary>
        /// Adding or removing goals raises no notification for HasScoring or ScoringSummary. Views
        /// bound to those need their own refresh.
        /// </summary>
        public ObservableCollection<PritanexGoalModel> Goals { get; } = new();

        // Sorted by period then by clock time — period-1 goals at the top.
        public IEnumerable<PritanexGoalModel> ScoringSummary =>
            Goals.OrderBy(goal => goal.PeriodRank).ThenBy(goal => goal.TimeInSeconds);

        public bool HasScoring => Goals.Count > 0;

        /// <summary>
        /// Adding or removing goalies raises no notification for HasGoalies.
        /// </summary>
        public ObservableCollection<PritanexGoalieModel> Goalies { get; } = new();

        public bool HasGoalies => Goalies.Count > 0;

        // Three-letter matchup label for the left column, e.g. "NYR @ NYI".
        public string Matchup => $"{AwayCode} @ {HomeCode}";

        // En-dash separator between the two scores.
        public string ScoreLine => $"{AwayScoreText} – {HomeScoreText}";

        /// <summary>
        /// Only IN_PROGRESS counts as live. INTERMISSION does not.
        /// </summary>
        public bool IsLive => State == GameState.IN_PROGRESS;

        /// <summary>
        /// Winner flags hold only for FINAL. A tied final sets neither.
        /// </summary>
        public bool IsAwayWinner => State == GameState.FINAL && AwayScore > HomeScore;

        public bool IsHomeWinner => State == GameState.FINAL && HomeScore > AwayScore;

        /// <summary>
        /// True for FINAL and the three stopped states. DELAYED and INTERMISSION stay in place.
        /// </summary>
        public bool SinksToBottom =>
            State is GameState.FINAL
                or GameState.POSTPONED
                or GameState.SUSPENDED
                or GameState.CANCELLED;

        // Scores are only meaningful once the puck has been dropped — SCHEDULED games
        // sit at "0 – 0" until the feed reports the game actually starting, which reads
        // like the game is in progress before it has been.
        private bool HasScore =>
            State is GameState.IN_PROGRESS
                or GameState.INTERMISSION
                or GameState.FINAL
                or GameState.SUSPENDED;

        /// <summary>
        /// Empty for SCHEDULED, DELAYED, POSTPONED and CANCELLED, so no "0 – 0" appears before
        /// play.
        /// </summary>
        public string AwayScoreText => HasScore ? AwayScore.ToString() : string.Empty;

        public string HomeScoreText => HasScore ? HomeScore.ToString() : string.Empty;

        // Top line of the status column: state code / start time / period ordinal.
        // FINAL/OT and FINAL/SO mirror PRITANEX.com's table styling.
        public string StatusLineOne => State switch
        {
            GameState.SCHEDULED => TimeZoneInfo.ConvertTime(StartsAt, DisplayTimeZone)
                .ToString("h:mm tt", System.Globalization.CultureInfo.InvariantCulture),
            GameState.INTERMISSION => IntermissionNumber <= RegulationPeriods ? Ordinal(IntermissionNumber) : "OT",
            GameState.FINAL => DecidedIn switch
            {
                DecidedIn.OVERTIME => "FINAL/OT",
                DecidedIn.SHOOTOUT => "FINAL/SO",
                _ => "FINAL",
            },
            GameState.DELAYED => "DLY",
            GameState.POSTPONED => "PPD",
            GameState.SUSPENDED => "SUSP",
            GameState.CANCELLED => "CANC",
            _ => Period,
        };

        // Bottom line of the status column: intermission marker / remaining time / shootout score.
        public string StatusLineTwo => State switch
        {
            GameState.SCHEDULED => string.Empty,
            GameState.INTERMISSION => "INT",
            GameState.FINAL => DecidedIn == DecidedIn.SHOOTOUT ? $"{ShootoutAwayGoals}-{ShootoutHomeGoals}" : string.Empty,
            GameState.DELAYED => string.Empty,
            GameState.POSTPONED => string.Empty,
            GameState.SUSPENDED => string.Empty,
            GameState.CANCELLED => string.Empty,
            _ => TimeRemaining,
        };

        /// <summary>
        /// 1 gives 1ST, 2 gives 2ND, 3 gives 3RD, 4 gives 4TH, 11 gives 11TH, 22 gives 22ND, and
        /// 112 gives 112TH. The %100 check keeps 11–13 as TH.
        /// </summary>
        private static string Ordinal(int number)
        {
            var suffix = (number % 100) switch
            {
                11 or 12 or 13 => "TH",
                _ => (number % 10) switch
                {
                    1 => "ST",
                    2 => "ND",
                    3 => "RD",
                    _ => "TH",
                },
            };
            return $"{number}{suffix}";
        }

        /// <summary>
        /// Raises everything derived from State, DecidedIn, Period or shootout goals. A new
        /// property depending on those must be added here.
        /// </summary>
        private void RaiseDisplayChanged()
        {
            OnPropertyChanged(nameof(StatusLineOne));
            OnPropertyChanged(nameof(StatusLineTwo));
            OnPropertyChanged(nameof(IsLive));
            OnPropertyChanged(nameof(SinksToBottom));
            OnPropertyChanged(nameof(AwayScoreText));
            OnPropertyChanged(nameof(HomeScoreText));
            OnPropertyChanged(nameof(IsAwayWinner));
            OnPropertyChanged(nameof(IsHomeWinner));
        }
    }

    // One goal as OASIS reports it. The raw OASIS flag is carried in RawFlag.
    public class PritanexGoalModel : BaseModel
    {
        /// <summary>
        /// Plain auto-properties that raise nothing, so fill them in before the goal is added to
        /// Goals.
        /// </summary>
        public string Scorer { get; set; }

        // Regulation/OT/SO clock — "mm:ss" (e.g. "02:16") for regulation/OT goals; "00:00"
        // for shootout attempts. Stored exactly as OASIS reports it.
        public string Time { get; set; }

        // Period code as OASIS reports it: 1ST/2ND/3RD/OT/2OT/SO.
        public string Period { get; set; }

        public GoalStrength Strength { get; set; }

        // The raw OASIS flag exactly as it appears on the wire.
        public string RawFlag { get; set; }

        public bool IsHome { get; set; }

        public string TeamCode { get; set; }

        public string TeamColor { get; set; }

        // Sort key — regulation 1-3, OT 4, numbered OT periods after that; shootout,
        // unknown labels and a missing period sort last.
        public int PeriodRank => Period?.Trim().ToUpperInvariant() switch
        {
            "1ST" => 1,
            "2ND" => 2,
            "3RD" => 3,
            "OT" => 4,
            // Numbered OT labels ("2OT", "3OT", ...) sort by their number.
            { } s when s.EndsWith("OT", StringComparison.Ordinal) && int.TryParse(s[..^2], out var n) => 3 + n,
            "SO" => 90,
            null => 99,
            _ => 98, // Unknown labels sort after shootout
        };

        // Sort key — clock time "mm:ss" in seconds. Values that don't parse count as 0.
        public int TimeInSeconds
        {
            // "02:16" gives 136. Null, "2:16:00" or "ab:cd" give 0. Goals with the same rank and
            // seconds keep their Goals order, since OrderBy is stable.
            get
            {
                var parts = Time?.Split(':');
                if (parts is not { Length: 2 }) return 0;
                if (!int.TryParse(parts[0], out var mins) || !int.TryParse(parts[1], out var secs))
                    return 0;
                return mins * 60 + secs;
            }
        }

        /// <summary>
        /// An empty or null RawFlag counts as no flag.
        /// </summary>
        public bool HasFlag => !string.IsNullOrEmpty(RawFlag);

        // Drives the "PP" abbreviation.
        public bool IsPowerPlay => Strength == GoalStrength.POWER_PLAY;
    }

    // One goalie who appeared in a game.
    public class PritanexGoalieModel : BaseModel
    {
        /// <summary>
        /// Plain auto-properties that raise nothing, so Summary won't refresh after a later edit.
        /// </summary>
        public string Name { get; set; }

        public GoalieDecision Decision { get; set; }

        public bool IsHome { get; set; }

        public string TeamCode { get; set; }

        public string TeamColor { get; set; }

        // Bundles Name + Decision for the decisions summary.
        public string Summary =>
            Decision switch
            {
                GoalieDecision.WIN => $"{Name} (W)",
                GoalieDecision.LOSS => $"{Name} (L)",
                _ => Name,
            };
    }
}
