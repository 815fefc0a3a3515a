/*
 * Protobuf-generated enums for the aux hockey protocol's event status and status detail.
 * OriginalName maps each member to its proto name, and the member numbers are the values carried
 * on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Aux.Hockey {

  #region Enums
  /// <summary>
  /// Zero is a real status, WaitingForStart, rather than an unknown, so an unset field reads as
  /// waiting to start; the members match the scoring namespace's enEventStatus one for one.
  /// </summary>
  public enum enEventStatus {
    [pbr::OriginalName("WAITING_FOR_START")] WaitingForStart = 0,
    [pbr::OriginalName("IN_PROGRESS")] InProgress = 1,
    [pbr::OriginalName("FINISHED")] Finished = 2,
    [pbr::OriginalName("APPROVED_OFFICIAL")] ApprovedOfficial = 3,
    [pbr::OriginalName("CANCELLED")] Cancelled = 4,
    [pbr::OriginalName("DELAYED")] Delayed = 5,
    [pbr::OriginalName("POSTPONED")] Postponed = 6,
    [pbr::OriginalName("RAIN_DELAY")] RainDelay = 7,
    [pbr::OriginalName("SUSPENDED")] Suspended = 8,
    [pbr::OriginalName("READY")] Ready = 9,
    [pbr::OriginalName("RESUMED")] Resumed = 10,
  }

  /// <summary>
  /// Zero, EventStatusDetailNone, is the value read when the detail is unset.
  /// </summary>
  public enum enEventStatusDetail {
    [pbr::OriginalName("EVENT_STATUS_DETAIL_NONE")] EventStatusDetailNone = 0,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_GAME_PLAY")] EventStatusDetailGamePlay = 1,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_INTERMISSION")] EventStatusDetailIntermission = 2,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_NON_GAME_PLAY_GENERAL")] EventStatusDetailNonGamePlayGeneral = 3,
    [pbr::OriginalName("EVENT_STATUS_DETAIL_SHOOTOUT")] EventStatusDetailShootout = 4,
  }

  #endregion

}

#endregion Designer generated code
