/*
 * Protobuf-generated enums for the scoring hockey protocol, covering clock state, event status
 * detail, delay type, direction of play and schedule scope. OriginalName maps each member to its
 * proto schema name, and the numbers are the values sent on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Enums
  /// <summary>
  /// Same names and numbers as enClockState in the aux namespace, but a distinct type; moving a
  /// value between the two needs a cast.
  /// </summary>
  public enum enClockState {
    [pbr::OriginalName("CLOCK_STATE_UNKNOWN")] ClockStateUnknown = 0,
    [pbr::OriginalName("CLOCK_STATE_RUNNING")] ClockStateRunning = 1,
    [pbr::OriginalName("CLOCK_STATE_STOPPED")] ClockStateStopped = 2,
  }

  /// <summary>
  /// Matches the aux namespace's enEventStatusDetail member for member, as a separate type.
  /// </summary>
  public enum enEventStatusDetail {
    [pbr::OriginalName("EVENT_STATUS_DETAIL_NONE")] EventStatusDetailNone = 0,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_GAME_PLAY")] EventStatusDetailGamePlay = 1,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_INTERMISSION")] EventStatusDetailIntermission = 2,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_NON_GAME_PLAY_GENERAL")] EventStatusDetailNonGamePlayGeneral = 3,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_SHOOTOUT")] EventStatusDetailShootout = 4,
  }

  /// <summary>
  /// Zero is General, so an unset delay type reads as a general delay rather than as an unknown
  /// one.
  /// </summary>
  public enum enDelayType {
    [pbr::OriginalName("DELAY_TYPE_GENERAL")] DelayTypeGeneral = 0,
    [pbr::OriginalName("DELAY_TYPE_INJURY")] DelayTypeInjury = 1,
    [pbr::OriginalName("DELAY_TYPE_WEATHER")] DelayTypeWeather = 2,
  }

  public enum enDirectionOfPlay {
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("LEFT_TO_RIGHT")] LeftToRight = 1,
    [pbr::OriginalName("RIGHT_TO_LEFT")] RightToLeft = 2,
  }

  /// <summary>
  /// Zero is unspecified and is what an unset scope reads as; the real scopes run from 1 to 8.
  /// </summary>
  public enum enEventScheduleScope {
    [pbr::OriginalName("ES_SCOPE_UNSPECIFIED")] EsScopeUnspecified = 0,
    [pbr::OriginalName("ES_SCOPE_DAY")] EsScopeDay = 1,
    [pbr::OriginalName("ES_SCOPE_PRESEASON")] EsScopePreseason = 2,
    [pbr::OriginalName("ES_SCOPE_SEASON")] EsScopeSeason = 3,
    [pbr::OriginalName("ES_SCOPE_POSTSEASON")] EsScopePostseason = 4,
    [pbr::OriginalName("ES_SCOPE_SERIES")] EsScopeSeries = 5,
    [pbr::OriginalName("ES_SCOPE_TOURNAMENT")] EsScopeTournament = 6,
    [pbr::OriginalName("ES_SCOPE_ALL_STAR")] EsScopeAllStar = 7,
    [pbr::OriginalName("ES_SCOPE_OLYMPICS")] EsScopeOlympics = 8,
  }

  #endregion

}

#endregion Designer generated code
