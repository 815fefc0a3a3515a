/*
 * Protobuf-generated enums for the aux hockey protocol, covering clock state, direction of play
 * and power-play state. Each member's OriginalName attribute gives its name in the proto schema,
 * and its number is the value on the wire.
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
  /// Same names and numbers as enClockState in the scoring namespace, but a separate type, so the
  /// two are not interchangeable without a cast.
  /// </summary>
  public enum enClockState {
    [pbr::OriginalName("CLOCK_STATE_UNKNOWN")] ClockStateUnknown = 0,
    [pbr::OriginalName("CLOCK_STATE_RUNNING")] ClockStateRunning = 1,
    [pbr::OriginalName("CLOCK_STATE_STOPPED")] ClockStateStopped = 2,
  }

  public enum enDirectionOfPlay {
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("LEFT_TO_RIGHT")] LeftToRight = 1,
    [pbr::OriginalName("RIGHT_TO_LEFT")] RightToLeft = 2,
  }

  /// <summary>
  /// Zero, PpStateUnknown, is also the value read when the field is unset.
  /// </summary>
  public enum enPowerPlayState {
    [pbr::OriginalName("PP_STATE_UNKNOWN")] PpStateUnknown = 0,
    [pbr::OriginalName("FULL_STRENGTH")] FullStrength = 1,
    [pbr::OriginalName("EVEN_STRENGTH")] EvenStrength = 2,
    [pbr::OriginalName("VIS_ADVANTAGE")] VisAdvantage = 3,
    [pbr::OriginalName("HOME_ADVANTAGE")] HomeAdvantage = 4,
  }

  #endregion

}

#endregion Designer generated code
