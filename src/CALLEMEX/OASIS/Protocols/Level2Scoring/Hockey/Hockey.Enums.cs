#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  /// <summary>
  ///**
  /// SaveResult describes the attempt of the save and results of the attempt.
  /// </summary>
  public enum enSaveResult {
    /// <summary>
    /// Zero is the protobuf default, so a message that never set this field reads back as unknown
    /// rather than as a real save outcome. Keep zero as the unknown value.
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_UNKNOWN")] SaveResultUnknown = 0,
    /// <summary>
    /// a teammate of the goalie recovers the puck
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_TEAMMATE_RECOVERY")] SaveResultTeammateRecovery = 1,
    /// <summary>
    /// a member of the opposing team recovers the puck
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_OPPONENT_RECOVERY")] SaveResultOpponentRecovery = 2,
    /// <summary>
    /// saving goalie causes an offensive zone faceoff
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_CONTESTED_POSSESSION")] SaveResultContestedPossession = 3,
    /// <summary>
    /// save goalie causes defensive zone faceoff
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_LOOSE_PUCK")] SaveResultLoosePuck = 4,
    /// <summary>
    /// puck is whistled dead during a save attempt
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_PUCK_FREEZE")] SaveResultPuckFreeze = 5,
    /// <summary>
    /// a teammate of the goalie completes possession as a result of a pass from the goalie
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_PASS")] SaveResultPass = 6,
    /// <summary>
    /// goalie sends the puck or a portion across the center red line
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_DUMP_OUT")] SaveResultDumpOut = 7,
    /// <summary>
    /// puck is whistled dead while not in a save attempt
    /// </summary>
    [pbr::OriginalName("SAVE_RESULT_OUT_OF_PLAY")] SaveResultOutOfPlay = 8,
  }

  /// <summary>
  ///**
  /// Describes the recovery type of a saved shot attempt.
  /// </summary>
  public enum enSaveType {
    /// <summary>
    /// Zero is the value a reader gets when the save type was never written. Code must not treat it
    /// as a catch or any other real type.
    /// </summary>
    [pbr::OriginalName("SAVE_TYPE_UNKNOWN")] SaveTypeUnknown = 0,
    /// <summary>
    /// goalie is in control of the puck at the end of a save attempt
    /// </summary>
    [pbr::OriginalName("SAVE_TYPE_CATCH")] SaveTypeCatch = 1,
    /// <summary>
    /// puck is still loose after the save attempt
    /// </summary>
    [pbr::OriginalName("SAVE_TYPE_REBOUND")] SaveTypeRebound = 2,
    /// <summary>
    /// save attempt results in the puck redirected off another object
    /// </summary>
    [pbr::OriginalName("SAVE_TYPE_DEFLECTION")] SaveTypeDeflection = 3,
    /// <summary>
    /// save attempt results in goalie passing the puck to teammate
    /// </summary>
    [pbr::OriginalName("SAVE_TYPE_PASS")] SaveTypePass = 4,
  }

  /// <summary>
  ///**
  /// Describes whether the message represents the entire state of the detected event, or a change in the state of the event
  /// </summary>
  public enum enScoringUpdateType {
    /// <summary>
    /// Complete is zero, so an update whose type field is absent or default is read as a full
    /// state, not a change. Giving this value a non-zero number would make every message that omits
    /// the field read as partial.
    /// </summary>
    [pbr::OriginalName("SCUPDATE_TYPE_COMPLETE")] ScupdateTypeComplete = 0,
    /// <summary>
    /// A partial update carries only the changed state. A consumer has to merge it into the last
    /// complete state instead of replacing that state.
    /// </summary>
    [pbr::OriginalName("SCUPDATE_TYPE_PARTIAL")] ScupdateTypePartial = 1,
  }

  /// <summary>
  /// this enum is logically identical to the equally named enum in Level2Scoringf; the one in this file is deprecated and will be removed before v1.0
  /// </summary>
  public enum enSeasonSegment {
    /// <summary>
    /// Zero means no segment, so a message without this field is never counted in any season
    /// segment.
    /// </summary>
    [pbr::OriginalName("SEASON_SEGMENT_NONE")] SeasonSegmentNone = 0,
    [pbr::OriginalName("SEASON_SEGMENT_REGSEASON")] SeasonSegmentRegseason = 1,
    [pbr::OriginalName("SEASON_SEGMENT_PRESEASON")] SeasonSegmentPreseason = 2,
    [pbr::OriginalName("SEASON_SEGMENT_POSTSEASON")] SeasonSegmentPostseason = 3,
    [pbr::OriginalName("SEASON_SEGMENT_EXHIBITION")] SeasonSegmentExhibition = 4,
    /// <summary>
    /// This value names two segments together, so a check for the regular season alone does not
    /// match it. Code that filters by segment must test it separately.
    /// </summary>
    [pbr::OriginalName("SEASON_SEGMENT_REGSEASON_AND_POSTSEASON")] SeasonSegmentRegseasonAndPostseason = 5,
  }

  /// <summary>
  ///**
  /// enShotResult describes the result of a shot.
  /// </summary>
  public enum enShotResult {
    /// <summary>
    /// The numbers go on the wire and do not follow the order of play. Sorting or range checks on
    /// them do not rank how close a shot came to scoring.
    /// </summary>
    [pbr::OriginalName("SHOT_RESULT_UNKNOWN")] ShotResultUnknown = 0,
    [pbr::OriginalName("SHOT_RESULT_BLOCKED")] ShotResultBlocked = 1,
    [pbr::OriginalName("SHOT_RESULT_TIPPED")] ShotResultTipped = 2,
    [pbr::OriginalName("SHOT_RESULT_MISSED")] ShotResultMissed = 3,
    [pbr::OriginalName("SHOT_RESULT_ONGOAL")] ShotResultOngoal = 4,
    [pbr::OriginalName("SHOT_RESULT_GOAL")] ShotResultGoal = 5,
    [pbr::OriginalName("SHOT_RESULT_DEFLECTED")] ShotResultDeflected = 6,
  }

  /// <summary>
  ///**
  /// enSport describes the types of sports that are supported by this library.
  /// </summary>
  public enum enSport {
    /// <summary>
    /// Zero is reserved for no sport, so a default-built message never claims to be hockey or any
    /// other sport.
    /// </summary>
    [pbr::OriginalName("NOSPORT")] Nosport = 0,
    [pbr::OriginalName("HOCKEY")] Hockey = 1,
    [pbr::OriginalName("BASKETBALL")] Basketball = 2,
    [pbr::OriginalName("FOOTBALL")] Football = 3,
    [pbr::OriginalName("BASEBALL")] Baseball = 4,
    [pbr::OriginalName("SOCCER")] Soccer = 5,
    [pbr::OriginalName("RUGBY")] Rugby = 6,
    [pbr::OriginalName("TENNIS")] Tennis = 7,
    [pbr::OriginalName("GOLF")] Golf = 8,
    [pbr::OriginalName("FIELD_HOCKEY")] FieldHockey = 9,
    [pbr::OriginalName("LACROSSE")] Lacrosse = 10,
    [pbr::OriginalName("CURLING")] Curling = 11,
    [pbr::OriginalName("RACING")] Racing = 12,
    [pbr::OriginalName("BOWLING")] Bowling = 13,
    [pbr::OriginalName("BOXING")] Boxing = 14,
    [pbr::OriginalName("CRICKET")] Cricket = 15,
    [pbr::OriginalName("RODEO")] Rodeo = 16,
    [pbr::OriginalName("VOLLEYBALL")] Volleyball = 17,
    [pbr::OriginalName("WRESTLING")] Wrestling = 18,
  }

  /// <summary>
  ///**
  /// enTeamStrengthSituation describes the strength situtation for a team.
  /// </summary>
  public enum enStrengthSituation {
    /// <summary>
    /// Even strength is zero and is the default. A message that omits the field reads as even
    /// strength, not as unknown.
    /// </summary>
    [pbr::OriginalName("STRENGTH_EVEN")] StrengthEven = 0,
    /// <summary>
    /// full power play; shorthanded penalty.
    /// </summary>
    [pbr::OriginalName("STRENGTH_UP")] StrengthUp = 1,
    /// <summary>
    /// full shorthanded; power play penalty.
    /// </summary>
    [pbr::OriginalName("STRENGTH_DOWN")] StrengthDown = 2,
  }

  /// <summary>
  ///**
  /// enTeamAorB describes a team as TEAM_A or as TEAM_B independent of the HOME or VISITING attribute.
  /// </summary>
  public enum enTeamAorB {
    /// <summary>
    /// Team A and team B are kept apart from home and visitor. Zero stays for a message that names
    /// no team.
    /// </summary>
    [pbr::OriginalName("TEAM_UNKNOWN")] TeamUnknown = 0,
    [pbr::OriginalName("TEAM_A")] TeamA = 1,
    [pbr::OriginalName("TEAM_B")] TeamB = 2,
  }

  /// <summary>
  ///**
  /// enTeamId_PRITANEX is the enumeration of integers that are the teamId as reported from the PRITANEX website.
  /// </summary>
  public enum enTeamId_PRITANEX {
    /// <summary>
    /// In Scoring it is probably the safest to use the customized text values of homeFullName and visitorFullName whenever the team names are obtained from anywhere else
    /// </summary>
    [pbr::OriginalName("TID_UNKNOWN")] TidUnknown = 0,
    /// <summary>
    /// These numbers are the external team ids, not a running index. They are not contiguous and
    /// not in alphabetical order, so they cannot index an array or serve as a loop bound. Never
    /// renumber an entry, because the number is what goes on the wire.
    /// </summary>
    [pbr::OriginalName("TID_ANA")] TidAna = 24,
    [pbr::OriginalName("TID_ARI")] TidAri = 53,
    [pbr::OriginalName("TID_BOS")] TidBos = 6,
    [pbr::OriginalName("TID_BUF")] TidBuf = 7,
    [pbr::OriginalName("TID_CGY")] TidCgy = 20,
    [pbr::OriginalName("TID_CAR")] TidCar = 12,
    [pbr::OriginalName("TID_CHI")] TidChi = 16,
    [pbr::OriginalName("TID_COL")] TidCol = 21,
    [pbr::OriginalName("TID_CBJ")] TidCbj = 29,
    [pbr::OriginalName("TID_DAL")] TidDal = 25,
    [pbr::OriginalName("TID_DET")] TidDet = 17,
    [pbr::OriginalName("TID_EDM")] TidEdm = 22,
    [pbr::OriginalName("TID_FLA")] TidFla = 13,
    [pbr::OriginalName("TID_LAK")] TidLak = 26,
    [pbr::OriginalName("TID_MIN")] TidMin = 30,
    [pbr::OriginalName("TID_MTL")] TidMtl = 8,
    [pbr::OriginalName("TID_NSH")] TidNsh = 18,
    [pbr::OriginalName("TID_NJD")] TidNjd = 1,
    [pbr::OriginalName("TID_NYI")] TidNyi = 2,
    [pbr::OriginalName("TID_NYR")] TidNyr = 3,
    [pbr::OriginalName("TID_OTT")] TidOtt = 9,
    [pbr::OriginalName("TID_PHI")] TidPhi = 4,
    [pbr::OriginalName("TID_PIT")] TidPit = 5,
    [pbr::OriginalName("TID_SJS")] TidSjs = 28,
    [pbr::OriginalName("TID_SEA")] TidSea = 55,
    [pbr::OriginalName("TID_STL")] TidStl = 19,
    [pbr::OriginalName("TID_TBL")] TidTbl = 14,
    [pbr::OriginalName("TID_TOR")] TidTor = 10,
    [pbr::OriginalName("TID_UTA")] TidUta = 59,
    [pbr::OriginalName("TID_VAN")] TidVan = 23,
    [pbr::OriginalName("TID_VGK")] TidVgk = 54,
    [pbr::OriginalName("TID_WSH")] TidWsh = 15,
    [pbr::OriginalName("TID_WPG")] TidWpg = 52,
    /// <summary>
    /// These entries share the same external id space as the teams. Code that lists only real clubs
    /// by checking a numeric range has to take account of them.
    /// </summary>
    [pbr::OriginalName("TID_ATL")] TidAtl = 87,
    [pbr::OriginalName("TID_MET")] TidMet = 88,
    [pbr::OriginalName("TID_CEN")] TidCen = 89,
    [pbr::OriginalName("TID_PAC")] TidPac = 90,
  }

  /// <summary>
  ///**
  /// enTurnoverSubType describes the current sub-type of turnover event.
  /// </summary>
  public enum enTurnoverSubType {
    /// <summary>
    /// A turnover with no known sub-type reads as zero. Adding a sub-type means appending a new
    /// number, never reusing one.
    /// </summary>
    [pbr::OriginalName("TURNOVER_SUB_TYPE_UNKNOWN")] TurnoverSubTypeUnknown = 0,
    [pbr::OriginalName("TURNOVER_SUB_TYPE_STEAL")] TurnoverSubTypeSteal = 1,
    [pbr::OriginalName("TURNOVER_SUB_TYPE_INTERCEPTION")] TurnoverSubTypeInterception = 2,
    [pbr::OriginalName("TURNOVER_SUB_TYPE_PUCK_LOSS")] TurnoverSubTypePuckLoss = 3,
    [pbr::OriginalName("TURNOVER_SUB_TYPE_BLOCK_AND_RECOVERY")] TurnoverSubTypeBlockAndRecovery = 4,
    [pbr::OriginalName("TURNOVER_SUB_TYPE_MISSED_PASS")] TurnoverSubTypeMissedPass = 5,
  }

  /// <summary>
  ///**
  /// enTurnoverType describes the current subtype of Turnover event.
  /// </summary>
  public enum enTurnoverType {
    /// <summary>
    /// Takeaway and giveaway describe the same turnover from opposite teams, so one event is
    /// recorded with only one of them.
    /// </summary>
    [pbr::OriginalName("TURNOVER_TYPE_UNKNOWN")] TurnoverTypeUnknown = 0,
    [pbr::OriginalName("TURNOVER_TYPE_TAKEAWAY")] TurnoverTypeTakeaway = 1,
    [pbr::OriginalName("TURNOVER_TYPE_GIVEAWAY")] TurnoverTypeGiveaway = 2,
  }

  /// <summary>
  ///**
  /// enVisOrHome describes the team relevant to the event.
  /// </summary>
  public enum enVisOrHome {
    /// <summary>
    /// Zero means the event belongs to neither team. It is what a reader gets when the field is
    /// absent, so it is not an error.
    /// </summary>
    [pbr::OriginalName("NEITHER_TEAM")] NeitherTeam = 0,
    [pbr::OriginalName("VISITOR")] Visitor = 1,
    [pbr::OriginalName("HOME")] Home = 2,
  }

  /// <summary>
  /// Each entry method has a success value and a failure value side by side, always odd then even
  /// above zero. Code that checks the pair by arithmetic depends on that layout staying in place.
  /// </summary>
  public enum enZoneEntryType {
    [pbr::OriginalName("ZONE_ENTRY_TYPE_UNKNOWN")] ZoneEntryTypeUnknown = 0,
    [pbr::OriginalName("ZONE_ENTRY_TYPE_CARRY_SUCCESSFUL")] ZoneEntryTypeCarrySuccessful = 1,
    [pbr::OriginalName("ZONE_ENTRY_TYPE_CARRY_FAILED")] ZoneEntryTypeCarryFailed = 2,
    [pbr::OriginalName("ZONE_ENTRY_TYPE_PASS_SUCCESSFUL")] ZoneEntryTypePassSuccessful = 3,
    [pbr::OriginalName("ZONE_ENTRY_TYPE_PASS_FAILED")] ZoneEntryTypePassFailed = 4,
    [pbr::OriginalName("ZONE_ENTRY_TYPE_DUMP_IN_SUCCESSFUL")] ZoneEntryTypeDumpInSuccessful = 5,
    [pbr::OriginalName("ZONE_ENTRY_TYPE_DUMP_IN_FAILED")] ZoneEntryTypeDumpInFailed = 6,
  }
  /// <summary>
  /// Zero means the start type was not given, so it counts as neither on the fly nor stopped.
  /// </summary>
  public enum enZoneStartType {
    [pbr::OriginalName("ZONESTART_TYPE_UNKNOWN")] ZonestartTypeUnknown = 0,
    [pbr::OriginalName("ZONESTART_TYPE_ON_THE_FLY")] ZonestartTypeOnTheFly = 1,
    [pbr::OriginalName("ZONESTART_TYPE_ACTION_STOPPED")] ZonestartTypeActionStopped = 2,
  }
}

#endregion Designer generated code
