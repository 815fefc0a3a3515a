/*
 * Protobuf-generated enums for the scoring hockey protocol, covering event status, handedness,
 * footedness and an in-progress status. OriginalName maps each member to its proto schema name,
 * and the numbers are the values carried on the wire.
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
  /// Matches the aux namespace's enEventStatus member for member; zero is WaitingForStart, which is
  /// also what an unset field reads as.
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
  /// enHanded and enFooted share one layout: 0 unknown, 1 right, 2 left, 3 both.
  /// </summary>
  public enum enHanded {
    [pbr::OriginalName("UNKNOWN_HANDED")] UnknownHanded = 0,
    [pbr::OriginalName("RIGHT_HANDED")] RightHanded = 1,
    [pbr::OriginalName("LEFT_HANDED")] LeftHanded = 2,
    [pbr::OriginalName("BOTH_HANDED")] BothHanded = 3,
  }

  public enum enFooted {
    [pbr::OriginalName("UNKNOWN_FOOTED")] UnknownFooted = 0,
    [pbr::OriginalName("RIGHT_FOOTED")] RightFooted = 1,
    [pbr::OriginalName("LEFT_FOOTED")] LeftFooted = 2,
    [pbr::OriginalName("BOTH_FOOTED")] BothFooted = 3,
  }

  /// <summary>
  /// Zero is unknown; only 1 and 2 state whether something is in progress or complete.
  /// </summary>
  public enum enInProgressStatus {
    [pbr::OriginalName("INPROG_STATUS_UNKNOWN")] InprogStatusUnknown = 0,
    [pbr::OriginalName("INPROG_STATUS_IN_PROGRESS")] InprogStatusInProgress = 1,
    [pbr::OriginalName("INPROG_STATUS_COMPLETE")] InprogStatusComplete = 2,
  }

  #endregion

}

#endregion Designer generated code
