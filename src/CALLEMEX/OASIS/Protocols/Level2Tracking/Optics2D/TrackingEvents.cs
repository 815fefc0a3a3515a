#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  #region Messages

  /// <summary>
  /// Change types of a turnover
  /// </summary>
  public enum enTurnoverType {
    /// <summary>
    /// Proto3 uses the zero value when the field is unset, so Unknown also covers a turnover the
    /// feed never filled in. The numbers are the wire values and must not be renumbered.
    /// </summary>
    [pbr::OriginalName("TURNOVER_TYPE_UNKNOWN")] TurnoverTypeUnknown = 0,
    /// <summary>
    /// OriginalName keeps the proto spelling, so text and JSON forms of the message use the
    /// upper-case name rather than the C# member name.
    /// </summary>
    [pbr::OriginalName("TURNOVER_TYPE_TAKEAWAY")] TurnoverTypeTakeaway = 1,
    /// <summary>
    /// Puck gifted to team
    /// </summary>
    [pbr::OriginalName("TURNOVER_TYPE_GIVEAWAY")] TurnoverTypeGiveaway = 2,
  }

  /// <summary>
  /// Zone Actions where the team is starting
  /// </summary>
  public enum enZoneStartType {
    /// <summary>
    /// Zero is the proto3 default, so a packet without a zone start reads as Unknown rather than as
    /// a real start type.
    /// </summary>
    [pbr::OriginalName("ZONESTART_TYPE_UNKNOWN")] ZonestartTypeUnknown = 0,
    [pbr::OriginalName("ZONESTART_TYPE_ON_THE_FLY")] ZonestartTypeOnTheFly = 1,
    /// <summary>
    /// Restart
    /// </summary>
    [pbr::OriginalName("ZONESTART_TYPE_ACTION_STOPPED")] ZonestartTypeActionStopped = 2,
  }

  /// <summary>
  /// Indicates a stat's team, if any
  /// </summary>
  public enum enVisOrHome {
    /// <summary>
    /// NeitherTeam is zero, so any message that omits the team field lands here. Team filters then
    /// match neither Visitor nor Home.
    /// </summary>
    [pbr::OriginalName("NEITHER_TEAM")] NeitherTeam = 0,
    [pbr::OriginalName("VISITOR")] Visitor = 1,
    [pbr::OriginalName("HOME")] Home = 2,
  }

  /// <summary>
  /// Successful and failed variants alternate for carry, pass and dump-in. A new entry kind needs
  /// its own fresh wire numbers rather than a reordering.
  /// </summary>
  public enum enZoneEntryType {
    /// <summary>
    /// Unknown event
    /// </summary>
    [pbr::OriginalName("ZONE_ENTRY_TYPE_UNKNOWN")] ZoneEntryTypeUnknown = 0,
    /// <summary>
    /// Carried zone entry that led to a shot or possession
    /// </summary>
    [pbr::OriginalName("ZONE_ENTRY_TYPE_CARRY_SUCCESSFUL")] ZoneEntryTypeCarrySuccessful = 1,
    /// <summary>
    /// Carried zone entry that resulted in a loss of posession
    /// </summary>
    [pbr::OriginalName("ZONE_ENTRY_TYPE_CARRY_FAILED")] ZoneEntryTypeCarryFailed = 2,
    /// <summary>
    /// Pass with the intended target making the carry into the zone
    /// </summary>
    [pbr::OriginalName("ZONE_ENTRY_TYPE_PASS_SUCCESSFUL")] ZoneEntryTypePassSuccessful = 3,
    /// <summary>
    /// Pass with the intended target not making the carry into the zone
    /// </summary>
    [pbr::OriginalName("ZONE_ENTRY_TYPE_PASS_FAILED")] ZoneEntryTypePassFailed = 4,
    /// <summary>
    /// Dump into a zone that led to a shot or possession
    /// </summary>
    [pbr::OriginalName("ZONE_ENTRY_TYPE_DUMP_IN_SUCCESSFUL")] ZoneEntryTypeDumpInSuccessful = 5,
    /// <summary>
    /// This is the highest value the shown code knows. A feed sending a newer number still parses,
    /// but as an undeclared enum value.
    /// </summary>
    [pbr::OriginalName("ZONE_ENTRY_TYPE_DUMP_IN_FAILED")] ZoneEntryTypeDumpInFailed = 6,
  }

  /// <summary>
  /// Turnover subtypes
  /// </summary>
  public enum enTurnoverSubType {
    /// <summary>
    /// Unknown Turnover
    /// </summary>
    [pbr::OriginalName("TURNOVER_SUB_TYPE_UNKNOWN")] TurnoverSubTypeUnknown = 0,
    /// <summary>
    /// Coming physically between player and the puck's movement
    /// </summary>
    [pbr::OriginalName("TURNOVER_SUB_TYPE_STEAL")] TurnoverSubTypeSteal = 1,
    /// <summary>
    /// Cutting off or being a barrier to a player's movement with the puck
    /// </summary>
    [pbr::OriginalName("TURNOVER_SUB_TYPE_INTERCEPTION")] TurnoverSubTypeInterception = 2,
    /// <summary>
    /// Hitting the puck off a player's stick without a body to body interaction or interception
    /// </summary>
    [pbr::OriginalName("TURNOVER_SUB_TYPE_PUCK_LOSS")] TurnoverSubTypePuckLoss = 3,
    /// <summary>
    /// Taking away support to the player with the puck
    /// </summary>
    [pbr::OriginalName("TURNOVER_SUB_TYPE_BLOCK_AND_RECOVERY")] TurnoverSubTypeBlockAndRecovery = 4,
    /// <summary>
    /// Failing to connect with a pass from a teammate
    /// </summary>
    [pbr::OriginalName("TURNOVER_SUB_TYPE_MISSED_PASS")] TurnoverSubTypeMissedPass = 5,
  }

  #endregion

}

#endregion Designer generated code
