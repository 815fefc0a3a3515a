using log4net;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Converters;
using BrataLia.Models;
using BrataLia.Models.Players;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace BrataLia
{
  /// <summary>
  /// Data of the scoreboard for a game.
  /// </summary>
  public class ScoreboardModel : BaseModel
  {
    private static readonly ILog ScoreboardLogger = LogManager.GetLogger("Scoreboard");

    private bool _clockStopped;
    private uint _clockMinutes;
    private uint _clockSeconds;
    private uint _clockTenths;
    private bool _isOvertime;
    private enEventStatus _gameStatus;
    private int _maxPeriods;
    private enEventStatusDetail _eventStatusDetail;
    private int _numRegPeriods;
    private uint? _overtimePeriod;
    private int _overtimeLength;
    private int _periodLength;
    private uint _period;
    private bool _isShootout;
    private enPowerPlayState _powerPlayState;
    private double _powerPlaySeconds;
    private int _regulationPeriods;
    private PlayerModel _puck;

    private TeamModel _leftTeam;
    private TeamModel _rightTeam;

    /// <summary>
    /// Returns null when the service provider has not been set, or when it has no ScoreboardModel
    /// registered, so callers must check before use.
    /// </summary>
    internal static ScoreboardModel Current => ServiceLocator.ServiceProvider?.GetService<ScoreboardModel>();

    /// <summary>
    /// Create a new instance of the <see cref="ScoreboardModel"/> class.
    /// </summary>
    public ScoreboardModel()
    {
      // The constructor sets the same starting state that Initialize restores later.
      Initialize();
    }

    /// <summary>
    /// Initialize the model.
    /// </summary>
    public void Initialize()
    {
      // Initialize resets the model to a pre-game state: clock at zero and stopped, waiting for
      // the start, and three regulation periods.
      ClockMinutes = 0;
      ClockSeconds = 0;
      ClockTenths = 0;
      ClockStopped = true;
      TimeElapsed = TimeSpan.Zero;

      GameStatus = enEventStatus.WaitingForStart;
      EventStatusDetail = enEventStatusDetail.EventStatusDetailNone;

      RegulationPeriods = 3;

      // Teams are assigned through their setters, so the Strength subscriptions move to the new
      // instances. The right side is the home team, matching its "HomeTeam" JSON name.
      Puck = new PlayerModel();
      LeftTeam = new TeamModel(isHome: false);
      RightTeam = new TeamModel(isHome: true);

      PowerPlayState = enPowerPlayState.PpStateUnknown;
      PowerPlaySeconds = 0;
    }

#region Properties

    /// <summary>
    /// Gets or sets a boolean representing the current clock play state (Running / Stopped).
    /// </summary>
    [Display(Name = "Clocked Stopped", ShortName = "Clock Stopped")]
    [JsonProperty]
    public bool ClockStopped
    {
      get => _clockStopped;
      set
      {
        if (SetProperty(ref _clockStopped, value, nameof(ClockStopped)))
        {
          OnPropertyChanged(nameof(ClockStoppedText));

          // Offside flags only apply to live play, so they are cleared whenever the clock stops.
          // Null teams or null lists are skipped.
          if (_clockStopped)
          {
            // clear offside flags
            LeftTeam?.PlayersOffside?.Clear();
            RightTeam?.PlayersOffside?.Clear();
          }
        }
      }
    }

    /// <summary>
    /// Gets a string representing the state of the clock (Running / Stopped).
    /// </summary>
    [Display(Name = "Clocked Stopped Text", ShortName = "Clocked Stopped Text")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public string ClockStoppedText
    {
      get
      {
        var text = string.Empty;

        // The two branches cover every value, so the empty initial text is never returned.
        if (_clockStopped)
        {
          text = "STOPPED";
        }
        else if (!_clockStopped)
        {
          text = "RUNNING";
        }

        return text;
      }
    }

    /// <summary>
    /// Gets or sets an enumeration representing the current state on the game (Pending, Running, Stopped, etc).
    /// </summary>
    [Display(Name = "Game Status", ShortName = "Game Status")]
    [JsonProperty]
    public enEventStatus GameStatus
    {
      get => _gameStatus;
      set
      {
        if (_gameStatus != value)
        {
          // This is logged before assignment so the old value is still in the field.
          ScoreboardLogger.Info($"[{_gameStatus}] --> [{value}]");
          _gameStatus = value;
          OnPropertyChanged(nameof(GameStatus));
        }
      }
    }

    /// <summary>
    /// Gets a string representing the clock minutes and seconds.
    /// </summary>
    [Display(Name = "Clock", ShortName = "Clock")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public string Clock
    {
      get
      {
        var clock = string.Empty;
        // With minutes left the format is m:ss, for example 2 min 5 s gives "2:05". In the last
        // minute it is ss.t, for example 9 s 4 tenths gives "09.4".
        if (ClockMinutes > 0)
        { // minutes are left on clock 
          clock = $"{ClockMinutes:D1}:{ClockSeconds:D2}";
        }
        else
        { // count down last minute showing tenths
          clock = $"{ClockSeconds:D2}.{ClockTenths:D1}";
        }

        return clock;
      }
    }
    /// <summary>
    /// Gets or sets the number of minutes remaining on the game clock.
    /// </summary>
    [Display(Name = "Clock Minutes", ShortName = "Clock Minutes")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public uint ClockMinutes
    {
      get => _clockMinutes;
      set
      {
        if (_clockMinutes != value)
        {
          _clockMinutes = value;
          OnPropertyChanged(nameof(ClockMinutes));
          // Clock is derived from all three parts, so every part's setter also raises it.
          OnPropertyChanged(nameof(Clock));
        }
      }
    }

    /// <summary>
    /// Gets or sets the number of seconds remaining on the game clock.
    /// </summary>
    [Display(Name = "Clock Seconds", ShortName = "Clock Seconds")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public uint ClockSeconds
    {
      get => _clockSeconds;
      set
      {
        if (_clockSeconds != value)
        {
          _clockSeconds = value;
          OnPropertyChanged(nameof(ClockSeconds));
          OnPropertyChanged(nameof(Clock));
        }
      }
    }

    /// <summary>
    /// Gets or sets the number of tenths remaining on the game clock.
    /// </summary>
    [Display(Name = "Clock Tenths", ShortName = "Clock Tenths")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public uint ClockTenths
    {
      get => _clockTenths;
      set
      {
        if (_clockTenths != value)
        {
          _clockTenths = value;
          OnPropertyChanged(nameof(ClockTenths));
          OnPropertyChanged(nameof(Clock));
        }
      }
    }

    /// <summary>
    /// Gets or sets a <see cref="TimeSpan"/> representing the time elapsed for the game so far.
    /// </summary>
    [Display(Name = "Time Elapsed", ShortName = "Time Elapsed")]
    [JsonIgnore]
    public TimeSpan TimeElapsed
    {
      get;
      private set;
    }

    /// <summary>
    ///  Gets or sets the maximum number of periods allowed to be played (regulation + OT).
    /// </summary>
    [Display(Name = "Max Periods", ShortName = "Max Periods")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public int MaxPeriods
    {
      get => _maxPeriods;
      set
      {
        if (_maxPeriods != value)
        {
          // The getter is read before assignment, so the log shows the old value first.
          ScoreboardLogger.Info($"[{MaxPeriods}] --> [{value}]");
          _maxPeriods = value;
          OnPropertyChanged(nameof(MaxPeriods));
        }
      }
    }

    /// <summary>
    /// Gets or sets the number of periods (not including overtime) that will be played.
    /// </summary>
    [Display(Name = "Num Reg Periods", ShortName = "Num Reg Periods")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public int NumRegPeriods
    {
      get => _numRegPeriods;
      set
      {
        if (_numRegPeriods != value)
        {
          ScoreboardLogger.Info($"[{NumRegPeriods}] --> [{value}]");
          _numRegPeriods = value;
          OnPropertyChanged(nameof(NumRegPeriods));
        }
      }
    }

    /// <summary>
    /// Gets or sets the number of minutes that overtime will be played
    /// </summary>
    [Display(Name = "Overtime Length", ShortName = "OvertimeLength")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public int OvertimeLength
    {
      get => _overtimeLength;
      set
      {
        if (_overtimeLength != value)
        {
          ScoreboardLogger.Info($"[{OvertimeLength}] --> [{value}]");
          _overtimeLength = value;
          OnPropertyChanged(nameof(OvertimeLength));
        }
      }
    }

    /// <summary>
    /// Gets or sets the number of minutes for a single period.
    /// </summary>
    [Display(Name = "Period Length", ShortName = "Period Length")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public int PeriodLength
    {
      get => _periodLength;
      set => SetProperty(ref _periodLength, value, nameof(PeriodLength));
    }

    /// <summary>
    /// Gets or set the current period being played.
    /// </summary>
    [Display(Name = "Period", ShortName = "Period")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public uint Period
    {
      get => _period;
      set => SetProperty(ref _period, value, nameof(Period));
    }

    /// <summary>
    /// Gets or sets an enumeration representing the current state of the game (Final/ Offical Final/ (SO)Shootout).
    /// </summary>
    [Display(Name = "Event Status Detail", ShortName = "Event Status Detail")]
    [JsonProperty]
    public enEventStatusDetail EventStatusDetail
    {
      get => _eventStatusDetail;
      set
      {
        if (_eventStatusDetail != value)
        {
          ScoreboardLogger.Info($"[{_eventStatusDetail}] --> [{value}]");
          _eventStatusDetail = value;
          OnPropertyChanged(nameof(EventStatusDetail));
        }
      }
    }

    /// <summary>
    /// Gets or sets an enumeration representing the current power play state.
    /// </summary>
    [Display(Name = "Power Play State", ShortName = "Power Play State")]
    [JsonProperty]
    public enPowerPlayState PowerPlayState
    {
      get => _powerPlayState;
      set
      {
        if (_powerPlayState != value)
        {
          ScoreboardLogger.Info($"[{_powerPlayState}] --> [{value}]");
          _powerPlayState = value;
          OnPropertyChanged(nameof(PowerPlayState));
          OnPropertyChanged(nameof(PowerPlayUnevenStrengthText));
        }
      }
    }

    /// <summary>
    /// Gets or sets the number of seconds left in the power play.
    /// </summary>
    [Display(Name = "Power Play Seconds", ShortName = "Power Play Seconds")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public double PowerPlaySeconds
    {
      get => _powerPlaySeconds;
      set
      {
        if (_powerPlaySeconds != value)
        {
          var previousSeconds = _powerPlaySeconds;
          // The text is captured before assignment so the change notification can report the old
          // and new values.
          var previousPpStrength = PowerPlayUnevenStrengthText;
          _powerPlaySeconds = value;
          // Seconds change on every clock tick, so this is logged at Debug only. The strength-text
          // notification below is logged only when the text actually differs.
          OnPropertyChanged(nameof(PowerPlaySeconds), string.Empty, string.Empty, previousSeconds, _powerPlaySeconds, LogLevel.Debug);
          var stringChanged = !string.Equals(previousPpStrength, PowerPlayUnevenStrengthText, StringComparison.Ordinal);
          OnPropertyChanged(nameof(PowerPlayUnevenStrengthText), string.Empty, string.Empty, previousPpStrength, PowerPlayUnevenStrengthText,
            stringChanged ? LogLevel.Information : LogLevel.None);
        }
      }
    }

    /// <summary>
    /// Gets  a string representing the current uneven strength for the game.
    /// </summary>
    [Display(Name = "Power Play Uneven Strength Text", ShortName = "Power Play Uneven Strength Text")]
    [JsonIgnore]
    public string PowerPlayUnevenStrengthText
    {
      get
      {
        // This is also the result when either team is null.
        var unevenStrength = "POWER PLAY";
        uint? strengthOne;
        uint? strengthTwo;
        // A comparison against a null strength is false, so a missing team sends control to the
        // else branch. The branches order the pair so that strengthOne is never smaller than
        // strengthTwo when both are set. That keeps the unsigned subtraction below from wrapping.
        if (LeftTeam?.Strength > RightTeam?.Strength)
        {
          strengthOne = LeftTeam?.Strength;
          strengthTwo = RightTeam?.Strength;
        }
        else
        {
          strengthOne = RightTeam?.Strength;
          strengthTwo = LeftTeam?.Strength;
        }
        if (strengthOne != null && strengthTwo != null)
        {
          // A zero strength on either side falls back to the generic text.
          if (strengthOne == 0 || strengthTwo == 0)
          {
            return unevenStrength;
          }

          var diff = strengthOne - strengthTwo;
          // A difference of two or more, or both sides under five, shows the counts. For example,
          // 5 and 3 give "5-on-3" and 4 and 4 give "4-on-4". A plain one-skater edge at five or
          // more, such as 5 and 4, stays "POWER PLAY".
          if (diff > 1 || (strengthOne < 5 && strengthTwo < 5))
          {
            unevenStrength = $"{strengthOne}-on-{strengthTwo}";
          }
        }

        return unevenStrength;
      }
    }

    /// <summary>
    /// Gets or sets an object containing the data for the puck and current player location.
    /// </summary>
    [Display(Name = "Puck", ShortName = "Puck")]
    [JsonProperty]
    public PlayerModel Puck
    {
      get => _puck;
      set => SetProperty(ref _puck, value, nameof(Puck));
    }

    /// <summary>
    /// Gets or sets the number of periods played during normal game play (before overtime).
    /// </summary>
    [Display(Name = "Regulation Periods", ShortName = "Regulation Periods")]
    [JsonProperty]
    [JsonConverter(typeof(PrimitiveConverter))]
    public int RegulationPeriods
    {
      get => _regulationPeriods;
      set => SetProperty(ref _regulationPeriods, value, nameof(RegulationPeriods));
    }

    /// <summary>
    /// Gets or sets an object containing the data for the visiting (away) team.
    /// </summary>
    [Display(Name = "Away Team", ShortName = "Away Team")]
    [JsonProperty("AwayTeam")]
    public TeamModel LeftTeam
    {
      get => _leftTeam;
      set
      {
        // The old team must be captured before SetProperty overwrites the field, or it could not
        // be unsubscribed.
        var oldTeamModel = _leftTeam;
        if (SetProperty(ref _leftTeam, value, nameof(LeftTeam)))
        {
          SwapTeamSubscription(oldTeamModel, value);
        }
      }
    }

    /// <summary>
    /// Gets or sets an object containing the data for the home team.
    /// </summary>
    [Display(Name = "Home Team", ShortName = "Home Team")]
    [JsonProperty("HomeTeam")]
    public TeamModel RightTeam
    {
      get => _rightTeam;
      set
      {
        var oldTeamModel = _rightTeam;
        if (SetProperty(ref _rightTeam, value, nameof(RightTeam)))
        {
          SwapTeamSubscription(oldTeamModel, value);
        }
      }
    }

    /// <summary>
    /// Moves the Strength relay from the replaced team to the new one. Without the removal, a
    /// discarded team would keep raising notifications on this model.
    /// </summary>
    private void SwapTeamSubscription(TeamModel previous, TeamModel current)
    {
      if (previous != null) previous.PropertyChanged -= OnTeamPropertyChanged;
      if (current != null) current.PropertyChanged += OnTeamPropertyChanged;
      // The text depends on both teams, so swapping either one refreshes it.
      OnPropertyChanged(nameof(PowerPlayUnevenStrengthText));
    }

    private void OnTeamPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only Strength feeds the uneven-strength text, so other team changes are ignored.
      if (e.PropertyName == nameof(TeamModel.Strength)) OnPropertyChanged(nameof(PowerPlayUnevenStrengthText));
    }

#endregion

    /// <summary>
    /// This method updates the period settings based on a set of event data.
    /// </summary>
    /// <param name="updateData">The event data.</param>
    public void OnUpdate(Event updateData)
    {
      MaxPeriods = (int)updateData?.MaxPeriods;

      NumRegPeriods = (int)updateData?.NumRegularPeriods;

      OvertimeLength = (int)updateData?.OTLength;

      PeriodLength = (int)updateData?.PeriodLength;
    }

    public void OnUpdate(Scoreboard updateData)
    {
      ClockMinutes = updateData.ClockMinutes;
      ClockSeconds = updateData.ClockSeconds;
      ClockTenths = updateData.ClockTenths;
      // Going through the property setter means a stop also clears both teams' offside flags.
      ClockStopped = updateData.ClockState == enClockState.ClockStateStopped;
      // Whole periods already played times the period length, falling back to 20 minutes while no
      // Event update has set PeriodLength. Period 0 and period 1 both count as no whole periods.
      // For example, period 3 with 20-minute periods gives 40 minutes.
      var timeElapsedFromPeriodsMinutes = (PeriodLength > 0 ? PeriodLength : 20) * (updateData.Period > 0 ? updateData.Period - 1 : 0);
      // TimeSpan carries seconds past 59 into minutes. For example, 40 minutes plus 754 elapsed
      // period seconds gives 52:34.
      TimeElapsed = new TimeSpan(0, 0, (int)timeElapsedFromPeriodsMinutes, (int)updateData.PeriodSecondsElapsed, 0);

      // Elapsed time above reads Period from the message itself, so the order of these assignments
      // does not affect it.
      Period = updateData.Period;
      EventStatusDetail = updateData.EventStatusDetail;
      GameStatus = updateData.EventStatus;
      // A missing power-play block maps to PpStateUnknown, and its seconds fall to 0.
      PowerPlayState = updateData?.PowerPlayInfo?.State ?? enPowerPlayState.PpStateUnknown;
      PowerPlaySeconds = updateData?.PowerPlayInfo?.CurrentSituationSecondsRemaining ?? 0;
    }
  }
}
