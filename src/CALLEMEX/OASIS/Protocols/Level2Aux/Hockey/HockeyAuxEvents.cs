/*
 * Protobuf-generated enums used by the aux hockey event messages: the kind, subtype and update
 * type of external events, plus faceoff-predictor state, pass and shot results, and team side.
 * OriginalName maps each member to its proto schema name, and the numbers are the values sent on
 * the wire. In most of these enums zero is an unknown or neutral member; enExternalIPEUpdateType
 * and enHockeyFaceoffPredictorState are exceptions.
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
  /// Every subtype here is a turnover kind, pairing with ExternalIpeEventTypeTurnover; zero means
  /// unknown.
  /// </summary>
  public enum enExternalIPEEventSubType {
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_SUB_TYPE_UNKNOWN")] ExternalIpeEventSubTypeUnknown = 0,
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_SUB_TYPE_TURNOVER_STEAL")] ExternalIpeEventSubTypeTurnoverSteal = 1,
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_SUB_TYPE_TURNOVER_INTERCEPTION")] ExternalIpeEventSubTypeTurnoverInterception = 2,
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_SUB_TYPE_TURNOVER_MISSED_PASS")] ExternalIpeEventSubTypeTurnoverMissedPass = 3,
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_SUB_TYPE_TURNOVER_PUCK_LOSS")] ExternalIpeEventSubTypeTurnoverPuckLoss = 4,
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_SUB_TYPE_TURNOVER_BLOCK_AND_RECOVERY")] ExternalIpeEventSubTypeTurnoverBlockAndRecovery = 5,
  }

  public enum enExternalIPEEventType {
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_TYPE_UNKNOWN")] ExternalIpeEventTypeUnknown = 0,
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_TYPE_TURNOVER")] ExternalIpeEventTypeTurnover = 1,
    [pbr::OriginalName("EXTERNAL_IPE_EVENT_TYPE_HIT")] ExternalIpeEventTypeHit = 2,
  }

  /// <summary>
  /// Zero is New, so an unset update type reads as a new event rather than as an unknown one.
  /// </summary>
  public enum enExternalIPEUpdateType {
    [pbr::OriginalName("EXTERNAL_IPE_UPDATE_TYPE_NEW")] ExternalIpeUpdateTypeNew = 0,
    [pbr::OriginalName("EXTERNAL_IPE_UPDATE_TYPE_EDIT")] ExternalIpeUpdateTypeEdit = 1,
    [pbr::OriginalName("EXTERNAL_IPE_UPDATE_TYPE_DELETE")] ExternalIpeUpdateTypeDelete = 2,
    [pbr::OriginalName("EXTERNAL_IPE_UPDATE_TYPE_RESEND")] ExternalIpeUpdateTypeResend = 3,
  }

  /// <summary>
  /// Only two states exist, and zero, Idle, is also what an unset field reads as.
  /// </summary>
  public enum enHockeyFaceoffPredictorState {
    [pbr::OriginalName("FO_PREDICTOR_STATE_IDLE")] FoPredictorStateIdle = 0,
    [pbr::OriginalName("FO_PREDICTOR_STATE_ACTIVE")] FoPredictorStateActive = 1,
  }

  /// <summary>
  /// BlockedTeammate and BlockedReferee are values separate from plain Blocked, so a check for
  /// blocked passes has to include all three.
  /// </summary>
  public enum enPassResult {
    [pbr::OriginalName("PASS_RESULT_UNKNOWN")] PassResultUnknown = 0,
    [pbr::OriginalName("PASS_RESULT_COMPLETE")] PassResultComplete = 1,
    [pbr::OriginalName("PASS_RESULT_INCOMPLETE")] PassResultIncomplete = 2,
    [pbr::OriginalName("PASS_RESULT_MISSED")] PassResultMissed = 3,
    [pbr::OriginalName("PASS_RESULT_BLOCKED")] PassResultBlocked = 4,
    [pbr::OriginalName("PASS_RESULT_BLOCKED_TEAMMATE")] PassResultBlockedTeammate = 5,
    [pbr::OriginalName("PASS_RESULT_BLOCKED_REFEREE")] PassResultBlockedReferee = 6,
    [pbr::OriginalName("PASS_RESULT_WHISTLE")] PassResultWhistle = 7,
  }

  /// <summary>
  /// The numbers do not follow the order of outcomes, since Deflected is 6, after Goal at 5, so
  /// results should be compared by member rather than by numeric range.
  /// </summary>
  public enum enShotResult {
    [pbr::OriginalName("SHOT_RESULT_UNKNOWN")] ShotResultUnknown = 0,
    [pbr::OriginalName("SHOT_RESULT_BLOCKED")] ShotResultBlocked = 1,
    [pbr::OriginalName("SHOT_RESULT_TIPPED")] ShotResultTipped = 2,
    [pbr::OriginalName("SHOT_RESULT_MISSED")] ShotResultMissed = 3,
    [pbr::OriginalName("SHOT_RESULT_ONGOAL")] ShotResultOngoal = 4,
    [pbr::OriginalName("SHOT_RESULT_GOAL")] ShotResultGoal = 5,
    [pbr::OriginalName("SHOT_RESULT_DEFLECTED")] ShotResultDeflected = 6,
  }

  /// <summary>
  /// Zero, NeitherTeam, is also what an unset team field reads as.
  /// </summary>
  public enum enVisOrHome {
    [pbr::OriginalName("NEITHER_TEAM")] NeitherTeam = 0,
    [pbr::OriginalName("VISITOR")] Visitor = 1,
    [pbr::OriginalName("HOME")] Home = 2,
  }

  #endregion

}

#endregion Designer generated code
