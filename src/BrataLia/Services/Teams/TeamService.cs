/*
 * Keeps the scoreboard's two teams in step with incoming registration, scoreboard, stat,
 * possession and marker data, with the left team as visitor and the right team as home. A separate
 * cache of registered teams, keyed by official id, is filled from registration packets and read
 * back through the id lookups. When the marker cache changes, goals and shots go to the team whose
 * roster holds the shooter, and the time-since-last-shot values are recomputed. Registration
 * packets set each team's identity and rebuild its per-jersey player slots on the UI dispatcher. A
 * game reset empties the cache and zeroes the scoreboard teams' game state.
 */
using log4net;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using enEventStatusDetail = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enEventStatusDetail;
using enMarkerActivityUpdateType = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enMarkerActivityUpdateType;
using enVisOrHome = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrataLia.Services.Configuration;
using BrataLia.Services.Markers;
using System.Windows;
using System.Windows.Media;
using BrataLia.Services.Shared;
using Google.Protobuf.Collections;

namespace BrataLia.Services.Teams;

public class TeamService : ITeamService
{
  private static readonly ILog _teamsLogger = LogManager.GetLogger("Teams");

  private readonly IMarkerService _markerService;
  private readonly ScoreboardModel _scoreboard;
  private readonly ITricodeOverrideStore _overrides;
  private readonly ISessionManager _sessionManager;
  private readonly ISettingsService _settings;

  /// <summary>
  /// Registered teams keyed by official id, separate from the scoreboard teams. UpdateCache fills
  /// it, GetTeamByTeamId and GetAllTeams read it, and ClearCache empties it.
  /// </summary>
  private readonly Dictionary<string, TeamModel> _teamCache = new();
  public TeamService(IMarkerService markerService, ScoreboardModel scoreboard, ITricodeOverrideStore overrides, ISessionManager sessionManager, ISettingsService settings)
  {
    _markerService = markerService;
    _scoreboard = scoreboard;
    _overrides = overrides;
    _sessionManager = sessionManager;
    _settings = settings;

    // These subscriptions route marker-cache changes into ShotsLoaded and game resets into
    // ClearCache for the lifetime of the service.
    _markerService.CacheUpdated += ShotsLoaded;
    _sessionManager.OnGameReset += ClearCache;
  }

  /// <summary>
  /// Runs on game reset. Names, codes, ids, logos, roster slots and timeouts remaining are left
  /// untouched, so the scoreboard keeps showing the same teams with zeroed game state.
  /// </summary>
  private void ClearCache()
  {
    _teamCache.Clear();
    ResetTeamGameState(_scoreboard?.LeftTeam);
    ResetTeamGameState(_scoreboard?.RightTeam);
    _teamsLogger.Info("TeamService: team cache and scoreboard team state cleared.");
  }

  /// <summary>
  /// Null is tolerated because ClearCache passes the teams through null-conditional access on the
  /// scoreboard.
  /// </summary>
  private static void ResetTeamGameState(TeamModel team)
  {
    if (team == null)
    {
      return;
    }

    team.Score = 0;
    team.Shots = 0;
    team.Strength = 0;
    team.EmptyNet = false;
    team.TimeSinceLastShotAttempt = 0;
    team.TimeSinceLastShotOnGoal = 0;
    // Empty marker models are used instead of null, matching what SetTimeSinceLastShot assigns
    // when the marker service has no goal or shot.
    team.LastGoal = new GoalMarkerModel();
    team.LastShotUnofficial = new ShotMarkerModel();
    team.DefensiveZonePossession = 0;
    team.NeutralZonePossession = 0;
    team.OffensiveZonePossession = 0;
    team.TimeOfPossession = 0;
    team.TimeOfPossessionPercentage = null;
    team.Penalty1?.ResetPowerPlay();
    team.Penalty2?.ResetPowerPlay();
    team.ActiveGoalie = new PlayerModel();
    team.PlayersOffside?.Clear();
  }

  /// <summary>
  /// The goal test comes first, so a marker matching GoalMarkerModel is handled only as a goal.
  /// Markers whose shooter has no official id, or matches no rostered player, change nothing.
  /// </summary>
  private void ShotsLoaded(List<MarkerModel> markers)
  {
    var teams = new[] { _scoreboard.LeftTeam, _scoreboard.RightTeam };

    foreach (var marker in markers)
    {
      if (marker is GoalMarkerModel goalMarker)
      {
        // A team qualifies when a roster player has a non-null OfficialId equal to the shooter's.
        // New and Edit both go to AddGoal and Delete goes to RemoveGoal, and break stops after the
        // first qualifying team. Any other update type is ignored.
        foreach (var team in teams.Where(tm => tm.Players.FirstOrDefault(p => p.OfficialId != null && p.OfficialId == goalMarker.Shooter?.OfficialId) != null))
          if (goalMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeNew ||
              goalMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeEdit)
          {
            team.AddGoal(goalMarker);
            break;
          }
          else if (goalMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeDelete)
          {
            team.RemoveGoal(goalMarker);
            break;
          }
      }
      else if (marker is ShotMarkerModel shotMarker)
      {
        foreach (var team in teams.Where(tm => tm.Players.FirstOrDefault(p => p.OfficialId != null && p.OfficialId == shotMarker.Shooter?.OfficialId) != null))
          if (shotMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeNew ||
              shotMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeEdit)
          {
            team.AddShot(shotMarker);
            break;
          }
          else if (shotMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeDelete)
          {
            team.RemoveShot(shotMarker);
            break;
          }
      }
    }

    // Refresh time-since values when new data arrives, even if the scoreboard clock is stopped.
    RefreshTimeSinceLastShot();
  }

  /// <summary>
  /// Both teams are measured against the same scoreboard elapsed time.
  /// </summary>
  private void RefreshTimeSinceLastShot()
  {
    SetTimeSinceLastShot(_scoreboard.LeftTeam, _scoreboard.TimeElapsed);
    SetTimeSinceLastShot(_scoreboard.RightTeam, _scoreboard.TimeElapsed);
  }

  /// <summary>
  /// Existing entries are never removed. A team id seen again is overwritten, so the last record
  /// for an id wins. A null or empty packet only logs a warning.
  /// </summary>
  public void UpdateCache(EntityRegistration registration)
  {
    if (registration == null || registration.Teams == null || registration.Teams.Count == 0)
    {
      Console.WriteLine("Warning: Received EntityRegistration packet with no team data.");
      return;
    }

    foreach (var team in registration.Teams)
    {
      // Any VisOrHome value other than Home builds a non-home team model.
      var model = new TeamModel(team.VisOrHome == enVisOrHome.Home, _markerService)
      {
        Id = team.OfficialId,
        City = team.City,
        Mascot = team.Mascot,
        Code = team.Code
      };
      _teamCache[model.Id] = model;
    }

    Console.WriteLine($"Team cache updated with {registration.Teams.Count} records.");
  }

  /// <summary>
  /// Time-since values are recomputed here only while the current scoreboard status is game play,
  /// so they track the running clock. ShotsLoaded refreshes them whatever the status.
  /// </summary>
  public void UpdateScoreboard(Optics2D.Scoreboard scoreboardData)
  {
    if (scoreboardData == null)
    {
      return;
    }

    if (_scoreboard.EventStatusDetail == enEventStatusDetail.EventStatusDetailGamePlay)
    {
      RefreshTimeSinceLastShot();
    }

    UpdateTeamFromScoreboard(_scoreboard.LeftTeam, scoreboardData);
    UpdateTeamFromScoreboard(_scoreboard.RightTeam, scoreboardData);
  }

  private void UpdateTeamFromScoreboard(TeamModel team, Optics2D.Scoreboard updateData)
  {
    // The roster is copied to a list once and reused for the empty-net check and the jersey
    // lookups below.
    var players = team.Players.ToList();
    if (team.IsHome)
    {
      team.Score = updateData.HomeScore;
      team.Shots = updateData.HomeShots;
      team.TimeoutsRemaining = updateData.HomeTimeoutsRemaining;
      // Strength is stored as the reported strength minus one, or 0 when the reported value is 1
      // or less or is missing. For example, HomeStrength 5 gives 4, and a null PowerPlayInfo makes
      // the comparison false, giving 0.
      team.Strength = (uint)(updateData.PowerPlayInfo?.HomeStrength > 1 ? updateData.PowerPlayInfo?.HomeStrength - 1 : 0);
      // The net counts as empty when no rostered goalie is flagged on ice, which includes an empty
      // roster.
      team.EmptyNet = !players.Any(p => p.IsGoalie && p.IceStats.IsOnIce);

      // A non-numeric jersey string makes Convert.ToInt32 throw, and a missing clock index also
      // throws. Either is logged, and the remaining penalty updates for this team are skipped, but
      // the score, shots, strength and empty-net values above are already set.
      try
      {
        // update home pen 1
        if (!string.IsNullOrEmpty(updateData?.PowerPlayInfo?.HomePenaltyClocks[0]?.JerseyNum))
        {
          var jerseyNum = Convert.ToInt32(updateData.PowerPlayInfo.HomePenaltyClocks[0].JerseyNum);

          // When no rostered player wears the penalised jersey, the penalty slot is neither
          // updated nor reset and keeps its previous state.
          var player = players.OfType<PlayerModel>().FirstOrDefault(p => p.Jersey == jerseyNum);

          if (player != null)
          {
            team.Penalty1.Update(player, updateData.PowerPlayInfo.HomePenaltyClocks[0].SecondsRemaining);
          }
        }
        else
        {
          team.Penalty1.ResetPowerPlay();
        }

        // update home pen 2
        if (!string.IsNullOrEmpty(updateData?.PowerPlayInfo?.HomePenaltyClocks[1]?.JerseyNum))
        {
          var jerseyNum = Convert.ToInt32(updateData.PowerPlayInfo.HomePenaltyClocks[1].JerseyNum);

          var player = players.OfType<PlayerModel>().FirstOrDefault(p => p.Jersey == jerseyNum);

          if (player != null)
          {
            team.Penalty2.Update(player, updateData.PowerPlayInfo.HomePenaltyClocks[1].SecondsRemaining);
          }
        }
        else
        {
          team.Penalty2.ResetPowerPlay();
        }
      }
      catch (Exception ex)
      {
        _teamsLogger.Error($"{ex}");
      }
    }
    else
    {
      // Same rules as the home branch, reading the visitor fields of the packet.
      team.Score = updateData.VisitorScore;
      team.Shots = updateData.VisitorShots;
      team.TimeoutsRemaining = updateData.VisitorTimeoutsRemaining;
      team.Strength = (uint)(updateData.PowerPlayInfo?.VisitorStrength > 1 ? updateData.PowerPlayInfo.VisitorStrength - 1 : 0);
      team.EmptyNet = !players.Any(p => p.IsGoalie && p.IceStats.IsOnIce);

      try
      {
        // update visitor pen 1
        if (!string.IsNullOrEmpty(updateData?.PowerPlayInfo?.VisitorPenaltyClocks[0]?.JerseyNum))
        {
          var jerseyNum = Convert.ToInt32(updateData.PowerPlayInfo.VisitorPenaltyClocks[0].JerseyNum);

          var player = players.OfType<PlayerModel>().FirstOrDefault(p => p.Jersey == jerseyNum);

          if (player != null)
          {
            team.Penalty1.Update(player, updateData.PowerPlayInfo.VisitorPenaltyClocks[0].SecondsRemaining);
          }
        }
        else
        {
          team.Penalty1.ResetPowerPlay();
        }

        // update visitor pen 2
        if (!string.IsNullOrEmpty(updateData?.PowerPlayInfo?.VisitorPenaltyClocks[1]?.JerseyNum))
        {
          var jerseyNum = Convert.ToInt32(updateData.PowerPlayInfo.VisitorPenaltyClocks[1].JerseyNum);

          var player = players.OfType<PlayerModel>().FirstOrDefault(p => p.Jersey == jerseyNum);

          if (player != null)
          {
            team.Penalty2.Update(player, updateData.PowerPlayInfo.VisitorPenaltyClocks[1].SecondsRemaining);
          }
        }
        else
        {
          team.Penalty2.ResetPowerPlay();
        }
      }
      catch (Exception ex)
      {
        _teamsLogger.Error($"{ex}");
      }
    }
  }

  /// <summary>
  /// Converts each official shot's period and in-period time into game time by adding the full
  /// length of every earlier period. A period of 0 counts as the first period, and a non-positive
  /// PeriodLength falls back to 20 minutes. When no shot exists, the previous time-since value is
  /// kept.
  /// </summary>
  private void SetTimeSinceLastShot(TeamModel team, TimeSpan elapsedTime)
  {
    if (team == null)
    {
      return;
    }

    var visOrHome = team.IsHome ? enVisOrHome.Home : enVisOrHome.Visitor;

    team.LastGoal = _markerService.GetLastGoal(visOrHome) ?? new GoalMarkerModel();
    team.LastShotUnofficial = _markerService.GetLastUnofficialShot(visOrHome) ?? new ShotMarkerModel();

    var periodLength = _scoreboard.PeriodLength > 0 ? _scoreboard.PeriodLength : 20;

    var shot = _markerService.GetLastOfficialShot(visOrHome);
    if (shot != null)
    {
      // The TimeSpan arguments are days, hours, minutes, seconds and milliseconds, with fractional
      // seconds truncated. Example: period length 20, a shot in period 2 at 330 s into the period
      // gives 20 min + 330 s = 25:30, and an elapsed time of 27:00 yields 90 seconds.
      var shotTime = new TimeSpan(0, 0, (int)(periodLength * (shot.Period > 0 ? shot.Period - 1 : 0)), (int)shot.TimeSinceStartOfPeriod.TotalSeconds, 0);
      team.TimeSinceLastShotAttempt = elapsedTime.Subtract(shotTime).TotalSeconds;
    }

    var shotOnGoal = _markerService.GetLastOfficialShotOnGoal(visOrHome);
    if (shotOnGoal != null)
    {
      var shotTime = new TimeSpan(0, 0, (int)(periodLength * (shotOnGoal.Period > 0 ? shotOnGoal.Period - 1 : 0)), (int)shotOnGoal.TimeSinceStartOfPeriod.TotalSeconds, 0);
      team.TimeSinceLastShotOnGoal = elapsedTime.Subtract(shotTime).TotalSeconds;
    }
  }

  /// <summary>
  /// A null list is ignored. Each scoreboard team takes only the rows carrying its own official id.
  /// </summary>
  public void UpdateTeamStats(RepeatedField<TeamContextualStats> teamStats)
  {
    if (teamStats == null)
    {
      return;
    }

    UpdateTeamPeriodStats(_scoreboard.LeftTeam, teamStats);

    UpdateTeamPeriodStats(_scoreboard.RightTeam, teamStats);
  }

  private static void UpdateTeamPeriodStats(TeamModel team, RepeatedField<TeamContextualStats> updateData)
  {
    // When the scoreboard team's Id is unset or matches no row, none of the period stats change.
    var teamStats = updateData.Where(s => s.OfficialId == team.Id).ToList();

    if (!teamStats.Any())
    {
      return;
    }

    // Every period model receives the same full list of this team's rows.
    team.FirstPeriodStats.ParsePeriodStats(teamStats);

    team.SecondPeriodStats.ParsePeriodStats(teamStats);

    team.ThirdPeriodStats.ParsePeriodStats(teamStats);

    team.OtPeriodStats.ParsePeriodStats(teamStats);

    team.TotalPeriodStats.ParsePeriodStats(teamStats);
  }

  /// <summary>
  /// Visitor registrations fill the left team and home registrations fill the right. Any other
  /// VisOrHome value is skipped.
  /// </summary>
  public void PopulateScoreboard(EntityRegistration registration)
  {
    var cultureInfo = new CultureInfo("en-US", false);
    var textInfo = cultureInfo.TextInfo;

    foreach (var team in registration.Teams)
    {
      var teamConfig = _settings.GetTeamConfig(team.Code);
      // The text is lower-cased first because TextInfo.ToTitleCase leaves all-uppercase words
      // unchanged. For example, "NEW YORK" would otherwise stay as it is.
      var city = textInfo.ToTitleCase(team.City.ToLower());
      var code = team.Code;
      var color = teamConfig?.Color ?? "#000000";
      var id = team.OfficialId;
      var logo = teamConfig?.Logo;
      var name = textInfo.ToTitleCase(team.FullName.ToLower());
      var mascot = textInfo.ToTitleCase(team.Mascot.ToLower());

      // When a tricode override exists, the first override matching the code replaces it. Players
      // created below copy the team code, so they carry the replaced code too.
      if (_overrides.Overrides?.Any(tricodeOverride => tricodeOverride.Code == code) == true)
      {
        code = _overrides.Overrides.First(tricodeOverride => tricodeOverride.Code == code).ReplacementCode;
      }

      if (team.VisOrHome == enVisOrHome.Visitor)
      {
        _scoreboard.LeftTeam.City = city;
        _scoreboard.LeftTeam.Code = code;
        _scoreboard.LeftTeam.Color = color;
        _scoreboard.LeftTeam.Id = id;
        _scoreboard.LeftTeam.Logo = logo;
        _scoreboard.LeftTeam.Mascot = mascot;
        _scoreboard.LeftTeam.Name = name;
      }
      else if (team.VisOrHome == enVisOrHome.Home)
      {
        _scoreboard.RightTeam.City = city;
        _scoreboard.RightTeam.Code = code;
        _scoreboard.RightTeam.Color = color;
        _scoreboard.RightTeam.Id = id;
        _scoreboard.RightTeam.Logo = logo;
        _scoreboard.RightTeam.Mascot = mascot;
        _scoreboard.RightTeam.Name = name;
      }
    }

    // Invoke runs the roster rebuild synchronously on the UI thread, so this method does not
    // return until the player slots are replaced.
    Application.Current.Dispatcher.Invoke(delegate
    {
      _teamsLogger.Debug("Beginning to populate teams with players");

      // An entity of type Player with EntityId "1" is taken as the puck's registration.
      var puck = registration.Entities.FirstOrDefault(player => player.EntityType == enEntityType.Player && player.EntityId.Equals("1"));
      if (puck != null)
      {
        _scoreboard.Puck.Registration = puck;
      }

      // Player slots are indexed by jersey number, so the Players collection must be indexable up
      // to 99. Jerseys outside 1–99 are never placed.
      for (var jersey = 1; jersey < 100; jersey++)
      {
        // check left team for player changes
        var left = registration.Entities.FirstOrDefault(player => player.VisOrHome == enVisOrHome.Visitor && player.EntityType == enEntityType.Player && Convert.ToInt32(player.JerseyNum) == jersey);

        // A slot is replaced only when the official id in that jersey changes, so a returning
        // player keeps its existing model and state. An entity with no position leaves the old
        // slot in place.
        if (_scoreboard.LeftTeam.Players[jersey].OfficialId != left?.OfficialId)
        {
          if (left == null)
          {
            _scoreboard.LeftTeam.Players[jersey] = new PlayerModel();
          }

          if (!string.IsNullOrEmpty(left?.Position))
          {
            _scoreboard.LeftTeam.Players[jersey] = new PlayerModel
            {
              Registration = left,
              Tricode = _scoreboard.LeftTeam.Code
            };

            _teamsLogger.Info($"{_scoreboard.LeftTeam.Code} - #{jersey} - {left.NAbbrev} set as {left.Position}");
          }
        }

        // check right team for player changes
        var right = registration.Entities.FirstOrDefault(player => player.VisOrHome == enVisOrHome.Home && player.EntityType == enEntityType.Player && Convert.ToInt32(player.JerseyNum) == jersey);

        if (_scoreboard.RightTeam.Players[jersey].OfficialId != right?.OfficialId)
        {
          if (right == null)
          {
            _scoreboard.RightTeam.Players[jersey] = new PlayerModel();
          }
          else if (!string.IsNullOrEmpty(right?.Position))
          {
            _scoreboard.RightTeam.Players[jersey] = new PlayerModel
            {
              Registration = right,
              Tricode = _scoreboard.RightTeam.Code
            };

            _teamsLogger.Info($"{_scoreboard.RightTeam.Code} - #{jersey} - {right.NAbbrev} set as {right.Position}");
          }
        }
      }

      _teamsLogger.Debug("Finished populating teams with players");
    });
  }

  /// <summary>
  /// An unknown team id is ignored. After storing this team's zone times, both possession
  /// percentages are recomputed from the two totals.
  /// </summary>
  public void UpdatePossession(string teamId, int dZone, int nZone, int oZone, int total)
  {
    var team = GetScoreboardTeamById(teamId);

    if (team == null)
    {
      return;
    }

    team.DefensiveZonePossession = dZone;
    team.NeutralZonePossession = nZone;
    team.OffensiveZonePossession = oZone;
    team.TimeOfPossession = total;

    // Example: right 300 and left 100 give right 0.75 and left 0.25. The percentages keep their
    // previous values when either total is negative or both are zero.
    if (_scoreboard.LeftTeam.TimeOfPossession >= 0 && _scoreboard.RightTeam.TimeOfPossession >= 0)
    {
      double total_tops = _scoreboard.RightTeam.TimeOfPossession + _scoreboard.LeftTeam.TimeOfPossession;

      if (total_tops > 0)
      {
        _scoreboard.RightTeam.TimeOfPossessionPercentage = _scoreboard.RightTeam.TimeOfPossession / total_tops;
        _scoreboard.LeftTeam.TimeOfPossessionPercentage = 1 - _scoreboard.RightTeam.TimeOfPossessionPercentage;
      }
    }
  }

  /// <summary>
  /// Only a goalie flagged on ice is accepted. It replaces the current goalie only when none is set
  /// (empty OfficialId) or the current one is off ice. A goalie off ice never clears the slot.
  /// </summary>
  public void UpdateActiveGoalie(enVisOrHome visOrHome, PlayerModel goalie)
  {
    var team = GetScoreboardTeam(visOrHome);

    if (team == null || goalie == null)
    {
      return;
    }

    if (goalie.IceStats.IsOnIce)
    {
      if (string.IsNullOrEmpty(team.ActiveGoalie.OfficialId) || team.ActiveGoalie.IceStats.IsOnIce == false)
      {
        team.ActiveGoalie = goalie;
      }
    }
  }

  public TeamModel GetScoreboardTeam(enVisOrHome visOrHome)
  {
    // Any value other than Visitor maps to the right (home) team.
    return visOrHome == enVisOrHome.Visitor ? _scoreboard.LeftTeam : _scoreboard.RightTeam;
  }

  public TeamModel GetScoreboardTeamById(string teamId)
  {
    if (teamId == null)
    {
      return null;
    }

    if (_scoreboard.LeftTeam.Id == teamId)
    {
      return _scoreboard.LeftTeam;
    }

    if (_scoreboard.RightTeam.Id == teamId)
    {
      return _scoreboard.RightTeam;
    }

    return null;
  }

  /// <summary>
  /// The left team is searched first, so an id present on both rosters returns the left player.
  /// </summary>
  public PlayerModel GetScoreboardPlayerByOfficialId(string officialId)
  {
    if (string.IsNullOrEmpty(officialId))
    {
      return null;
    }

    return _scoreboard.LeftTeam.Players.FirstOrDefault(p => p.OfficialId == officialId) ?? _scoreboard.RightTeam.Players.FirstOrDefault(p => p.OfficialId == officialId);
  }

  public TeamModel GetTeamByTeamId(string teamId)
  {
    if (teamId == null)
    {
      return null;
    }

    return _teamCache.GetValueOrDefault(teamId);
  }

  public List<TeamModel> GetAllTeams()
  {
    // Returns a new list, so callers adding or removing items do not change the cache.
    return _teamCache.Values.ToList();
  }
}
