#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Enums
  /// <summary>
  /// Source codes for a marker activity, numbered 0 to 6 without gaps. As with every enum here,
  /// zero is the protobuf default, so a message that never sets this field reads back as
  /// MaSourceTypeEieio rather than as an empty value. Renumbering a member changes what
  /// already-serialized data decodes to, because only the integer is written.
  /// </summary>
  public enum enMarkerActivitySourceType {
    [pbr::OriginalName("MA_SOURCE_TYPE_EIEIO")] MaSourceTypeEieio = 0,
    [pbr::OriginalName("MA_SOURCE_TYPE_OFFICIAL_SCORING")] MaSourceTypeOfficialScoring = 1,
    [pbr::OriginalName("MA_SOURCE_TYPE_AUX")] MaSourceTypeAux = 2,
    [pbr::OriginalName("MA_SOURCE_TYPE_TRACKING")] MaSourceTypeTracking = 3,
    [pbr::OriginalName("MA_SOURCE_TYPE_RADARGUN")] MaSourceTypeRadargun = 4,
    [pbr::OriginalName("MA_SOURCE_TYPE_MANUAL")] MaSourceTypeManual = 5,
    [pbr::OriginalName("MA_SOURCE_TYPE_DISH")] MaSourceTypeDish = 6,
  }

  /// <summary>
  /// Tells a receiver whether an activity is new, replaces an earlier one, removes one, or repeats
  /// one already sent. An unset field decodes as MaUpdateTypeNew (0), so a message that omits this
  /// field is handled as a new activity.
  /// </summary>
  public enum enMarkerActivityUpdateType {
    [pbr::OriginalName("MA_UPDATE_TYPE_NEW")] MaUpdateTypeNew = 0,
    [pbr::OriginalName("MA_UPDATE_TYPE_EDIT")] MaUpdateTypeEdit = 1,
    [pbr::OriginalName("MA_UPDATE_TYPE_DELETE")] MaUpdateTypeDelete = 2,
    [pbr::OriginalName("MA_UPDATE_TYPE_RESEND")] MaUpdateTypeResend = 3,
  }

  /// <summary>
  /// Roles a participant can hold within a marker activity. Values run without gaps from 0 to 42,
  /// then continue at 62, 63 and 64. Code must therefore not size arrays by the member count or
  /// treat the values as a dense index range. For example, MapRoleShotScreener is 64 even though
  /// the enum has 46 members.
  /// </summary>
  public enum enMarkerActivityParticipantRole {
    [pbr::OriginalName("MAP_ROLE_GENERAL")] MapRoleGeneral = 0,
    [pbr::OriginalName("MAP_ROLE_SHOOTER")] MapRoleShooter = 1,
    [pbr::OriginalName("MAP_ROLE_SHOT_ASSISTER")] MapRoleShotAssister = 2,
    [pbr::OriginalName("MAP_ROLE_PASSER")] MapRolePasser = 3,
    [pbr::OriginalName("MAP_ROLE_PASS_RECEIVER")] MapRolePassReceiver = 4,
    [pbr::OriginalName("MAP_ROLE_POSSESSION_GAINER")] MapRolePossessionGainer = 5,
    [pbr::OriginalName("MAP_ROLE_POSSESSION_LOSER")] MapRolePossessionLoser = 6,
    [pbr::OriginalName("MAP_ROLE_BALLORPUCK")] MapRoleBallorpuck = 7,
    [pbr::OriginalName("MAP_ROLE_DEFENDER")] MapRoleDefender = 8,
    [pbr::OriginalName("MAP_ROLE_OFFENDER")] MapRoleOffender = 9,
    [pbr::OriginalName("MAP_ROLE_GOALIE")] MapRoleGoalie = 10,
    [pbr::OriginalName("MAP_ROLE_PLAYER")] MapRolePlayer = 11,
    [pbr::OriginalName("MAP_ROLE_SHOT_ASSISTER2")] MapRoleShotAssister2 = 12,
    [pbr::OriginalName("MAP_ROLE_HITTER")] MapRoleHitter = 13,
    [pbr::OriginalName("MAP_ROLE_HITTEE")] MapRoleHittee = 14,
    [pbr::OriginalName("MAP_ROLE_COMMITTED_TURNOVER")] MapRoleCommittedTurnover = 15,
    [pbr::OriginalName("MAP_ROLE_CAUSED_TURNOVER")] MapRoleCausedTurnover = 16,
    [pbr::OriginalName("MAP_ROLE_COMMITTED_PENALTY")] MapRoleCommittedPenalty = 17,
    [pbr::OriginalName("MAP_ROLE_WINNER")] MapRoleWinner = 18,
    [pbr::OriginalName("MAP_ROLE_LOSER")] MapRoleLoser = 19,
    [pbr::OriginalName("MAP_ROLE_SUBSTITUTE_ON")] MapRoleSubstituteOn = 20,
    [pbr::OriginalName("MAP_ROLE_SUBSTITUTE_OFF")] MapRoleSubstituteOff = 21,
    [pbr::OriginalName("MAP_ROLE_PRE_SCRUM_POSSESSOR")] MapRolePreScrumPossessor = 22,
    [pbr::OriginalName("MAP_ROLE_POST_SCRUM_POSSESSOR")] MapRolePostScrumPossessor = 23,
    [pbr::OriginalName("MAP_ROLE_RESPONSIBLE_FOR_ZONE_ENTRY")] MapRoleResponsibleForZoneEntry = 24,
    [pbr::OriginalName("MAP_ROLE_CLOSEST_DEFENDER")] MapRoleClosestDefender = 25,
    [pbr::OriginalName("MAP_ROLE_IN_OFFSIDE_POSITION")] MapRoleInOffsidePosition = 26,
    [pbr::OriginalName("MAP_ROLE_IN_ONSIDE_POSITION")] MapRoleInOnsidePosition = 27,
    [pbr::OriginalName("MAP_ROLE_THROWER")] MapRoleThrower = 28,
    [pbr::OriginalName("MAP_ROLE_FIELDER")] MapRoleFielder = 29,
    [pbr::OriginalName("MAP_ROLE_PITCHER")] MapRolePitcher = 30,
    [pbr::OriginalName("MAP_ROLE_BATTER")] MapRoleBatter = 31,
    [pbr::OriginalName("MAP_ROLE_RUNNER")] MapRoleRunner = 32,
    [pbr::OriginalName("MAP_ROLE_CATCHER")] MapRoleCatcher = 33,
    [pbr::OriginalName("MAP_ROLE_TAGGER")] MapRoleTagger = 34,
    [pbr::OriginalName("MAP_ROLE_GROUND_BALL_GETTER")] MapRoleGroundBallGetter = 35,
    [pbr::OriginalName("MAP_ROLE_GOALIE_ON_OFFENSE")] MapRoleGoalieOnOffense = 36,
    [pbr::OriginalName("MAP_ROLE_OFFICIAL")] MapRoleOfficial = 37,
    [pbr::OriginalName("MAP_ROLE_CHASE_OUT_PLAYER")] MapRoleChaseOutPlayer = 38,
    [pbr::OriginalName("MAP_ROLE_DREW_PENALTY")] MapRoleDrewPenalty = 39,
    [pbr::OriginalName("MAP_ROLE_CALLED_PENALTY")] MapRoleCalledPenalty = 40,
    [pbr::OriginalName("MAP_ROLE_NON_GOALIE_SHOT_BLOCKER")] MapRoleNonGoalieShotBlocker = 41,
    [pbr::OriginalName("MAP_ROLE_SERVED_PENALTY_TIME")] MapRoleServedPenaltyTime = 42,
    /// <summary>
    /// Numbering resumes here at 62, after 42. The integers 43 through 61 have no name in this
    /// enum.
    /// </summary>
    [pbr::OriginalName("MAP_ROLE_NON_GOALIE_SHOT_BLOCKER_FAILED")] MapRoleNonGoalieShotBlockerFailed = 62,
    [pbr::OriginalName("MAP_ROLE_ORIGINAL_SHOOTER")] MapRoleOriginalShooter = 63,
    [pbr::OriginalName("MAP_ROLE_SHOT_SCREENER")] MapRoleShotScreener = 64,
  }

  /// <summary>
  /// Grouping kinds for markers. Zero (MgTypeGeneral) is the value read when the field is absent.
  /// </summary>
  public enum enMarkerGroupType {
    [pbr::OriginalName("MG_TYPE_GENERAL")] MgTypeGeneral = 0,
    [pbr::OriginalName("MG_TYPE_SEQUENCE")] MgTypeSequence = 1,
    [pbr::OriginalName("MG_TYPE_MASTER_BLAST")] MgTypeMasterBlast = 2,
    [pbr::OriginalName("MG_TYPE_EVENT_SYNC")] MgTypeEventSync = 3,
  }

  /// <summary>
  /// Top-level marker category. The EVENT, SYSTEM and TEST names match the three numeric bands used
  /// by enMarkerMinorType, but no code here links the two enums. Any check that a minor type suits
  /// its major type has to be written by hand.
  /// </summary>
  public enum enMarkerMajorType {
    [pbr::OriginalName("MARKER_MAJOR_TYPE_GENERAL")] MarkerMajorTypeGeneral = 0,
    [pbr::OriginalName("EVENT")] Event = 1,
    [pbr::OriginalName("SYSTEM")] System = 2,
    [pbr::OriginalName("TEST")] Test = 3,
  }

  /// <summary>
  /// Detailed marker kinds. Values below 100000 carry EVENT_ names, 100000 to 100008 carry SYSTEM_
  /// names, and 110000 to 110003 carry TEST_ names. Within the event band the numbers are sparse,
  /// so a numeric range test such as value &lt; 100000 selects the event kinds, whereas testing for
  /// membership needs Enum.IsDefined or a switch.
  /// </summary>
  public enum enMarkerMinorType {
    [pbr::OriginalName("MARKER_MINOR_TYPE_GENERAL")] MarkerMinorTypeGeneral = 0,
    [pbr::OriginalName("EVENT_START")] EventStart = 1,
    [pbr::OriginalName("EVENT_CONTINUED")] EventContinued = 2,
    [pbr::OriginalName("EVENT_END")] EventEnd = 3,
    [pbr::OriginalName("EVENT_SCHEDULED")] EventScheduled = 4,
    [pbr::OriginalName("EVENT_OFFICIAL")] EventOfficial = 5,
    [pbr::OriginalName("EVENT_STOPPED")] EventStopped = 6,
    [pbr::OriginalName("EVENT_READY")] EventReady = 7,
    [pbr::OriginalName("EVENT_RESET")] EventReset = 8,
    /// <summary>
    /// Numbering jumps from 8 (EVENT_RESET) to 13 here. The integers 9 to 12 have no name.
    /// </summary>
    [pbr::OriginalName("EVENT_SHOT")] EventShot = 13,
    [pbr::OriginalName("EVENT_PASS")] EventPass = 14,
    [pbr::OriginalName("EVENT_GOAL")] EventGoal = 15,
    [pbr::OriginalName("EVENT_ASSIST")] EventAssist = 16,
    [pbr::OriginalName("EVENT_POSSESSION_CHANGE_PLAYER")] EventPossessionChangePlayer = 17,
    [pbr::OriginalName("EVENT_BALL_MOVES_INTO_NEUTRAL_ZONE")] EventBallMovesIntoNeutralZone = 18,
    [pbr::OriginalName("EVENT_BALL_MOVES_INTO_VISITOR_DEFENDING_GOAL")] EventBallMovesIntoVisitorDefendingGoal = 19,
    [pbr::OriginalName("EVENT_BALL_MOVES_INTO_VISITOR_ZONE_DEFENSE")] EventBallMovesIntoVisitorZoneDefense = 20,
    [pbr::OriginalName("EVENT_BALL_MOVES_INTO_VISITOR_ZONE_OFFENSE")] EventBallMovesIntoVisitorZoneOffense = 21,
    [pbr::OriginalName("EVENT_BALL_MOVES_INTO_HOME_DEFENDING_GOAL")] EventBallMovesIntoHomeDefendingGoal = 22,
    [pbr::OriginalName("EVENT_BALL_MOVES_INTO_HOME_ZONE_DEFENSE")] EventBallMovesIntoHomeZoneDefense = 23,
    [pbr::OriginalName("EVENT_BALL_MOVES_INTO_HOME_ZONE_OFFENSE")] EventBallMovesIntoHomeZoneOffense = 24,
    [pbr::OriginalName("EVENT_POSSESSION_CHANGE_TEAM")] EventPossessionChangeTeam = 25,
    [pbr::OriginalName("EVENT_SAVE")] EventSave = 26,
    [pbr::OriginalName("EVENT_SCRUM")] EventScrum = 27,
    [pbr::OriginalName("EVENT_TURNOVER")] EventTurnover = 28,
    [pbr::OriginalName("EVENT_RUSH")] EventRush = 29,
    [pbr::OriginalName("EVENT_BREAKAWAY")] EventBreakaway = 30,
    [pbr::OriginalName("EVENT_HIT")] EventHit = 31,
    [pbr::OriginalName("EVENT_STOPPAGE")] EventStoppage = 32,
    [pbr::OriginalName("EVENT_ANTHEM_START")] EventAnthemStart = 33,
    [pbr::OriginalName("EVENT_ANTHEM_END")] EventAnthemEnd = 34,
    [pbr::OriginalName("EVENT_PREGAME_START")] EventPregameStart = 35,
    [pbr::OriginalName("EVENT_PREGAME_END")] EventPregameEnd = 36,
    [pbr::OriginalName("EVENT_PERIOD_READY")] EventPeriodReady = 37,
    [pbr::OriginalName("EVENT_PERIOD_START")] EventPeriodStart = 38,
    [pbr::OriginalName("EVENT_SUBSTITUTION")] EventSubstitution = 39,
    [pbr::OriginalName("EVENT_PENALTY")] EventPenalty = 40,
    [pbr::OriginalName("EVENT_PERIOD_END")] EventPeriodEnd = 41,
    [pbr::OriginalName("EVENT_PERIOD_OFFICIAL")] EventPeriodOfficial = 42,
    [pbr::OriginalName("EVENT_CHALLENGE_START")] EventChallengeStart = 43,
    [pbr::OriginalName("EVENT_CHALLENGE_END")] EventChallengeEnd = 44,
    [pbr::OriginalName("EVENT_SHOOTOUT_START")] EventShootoutStart = 45,
    [pbr::OriginalName("EVENT_SHOOTOUT_END")] EventShootoutEnd = 46,
    [pbr::OriginalName("EVENT_GAME_WINNER")] EventGameWinner = 47,
    [pbr::OriginalName("EVENT_FACEOFF")] EventFaceoff = 48,
    [pbr::OriginalName("EVENT_EARLY_INTERMISSION_START")] EventEarlyIntermissionStart = 49,
    [pbr::OriginalName("EVENT_EARLY_INTERMISSION_END")] EventEarlyIntermissionEnd = 50,
    [pbr::OriginalName("EVENT_EMERGENCY_GOALTENDER_IN")] EventEmergencyGoaltenderIn = 51,
    [pbr::OriginalName("EVENT_EMERGENCY_GOALTENDER_ID_CHANGE")] EventEmergencyGoaltenderIdChange = 52,
    [pbr::OriginalName("EVENT_DELAY_START")] EventDelayStart = 53,
    [pbr::OriginalName("EVENT_DELAY_END")] EventDelayEnd = 54,
    [pbr::OriginalName("EVENT_PLAYER_FASTEST_SPEED")] EventPlayerFastestSpeed = 55,
    [pbr::OriginalName("EVENT_BALL_FASTEST_SPEED")] EventBallFastestSpeed = 56,
    [pbr::OriginalName("EVENT_PLAYER_ENTERS_GAME")] EventPlayerEntersGame = 57,
    [pbr::OriginalName("EVENT_PLAYER_EXITS_GAME")] EventPlayerExitsGame = 58,
    [pbr::OriginalName("EVENT_PLAYER_NOW_IN_OFFSIDE_POSITION")] EventPlayerNowInOffsidePosition = 59,
    [pbr::OriginalName("EVENT_PLAYER_NOW_IN_ONSIDE_POSITION")] EventPlayerNowInOnsidePosition = 60,
    [pbr::OriginalName("EVENT_ALL_PLAYERS_NOW_IN_ONSIDE_POSITION")] EventAllPlayersNowInOnsidePosition = 61,
    [pbr::OriginalName("EVENT_INFO")] EventInfo = 62,
    [pbr::OriginalName("EVENT_PLAYER_STARTS_GAME")] EventPlayerStartsGame = 63,
    [pbr::OriginalName("EVENT_PENALTY_INTERVAL_START")] EventPenaltyIntervalStart = 64,
    [pbr::OriginalName("EVENT_PENALTY_INTERVAL_END")] EventPenaltyIntervalEnd = 65,
    [pbr::OriginalName("EVENT_DELAYED_PENALTY")] EventDelayedPenalty = 66,
    [pbr::OriginalName("EVENT_BALL_CLEARED")] EventBallCleared = 67,
    [pbr::OriginalName("EVENT_SHOT_CLOCK_EXPIRED")] EventShotClockExpired = 68,
    [pbr::OriginalName("EVENT_GROUND_BALL")] EventGroundBall = 69,
    [pbr::OriginalName("EVENT_POWER_PLAY_START")] EventPowerPlayStart = 70,
    [pbr::OriginalName("EVENT_POWER_PLAY_END")] EventPowerPlayEnd = 71,
    [pbr::OriginalName("EVENT_OFFSIDE")] EventOffside = 72,
    [pbr::OriginalName("EVENT_TIMEOUT_CALLED")] EventTimeoutCalled = 73,
    [pbr::OriginalName("EVENT_ZONE_ENTRY")] EventZoneEntry = 74,
    [pbr::OriginalName("EVENT_EXHIBITION_SHOT")] EventExhibitionShot = 75,
    /// <summary>
    /// Numbering skips 76, going from 75 (EVENT_EXHIBITION_SHOT) to 77.
    /// </summary>
    [pbr::OriginalName("EVENT_STOPPAGE_PROCESSING_COMPLETE")] EventStoppageProcessingComplete = 77,
    [pbr::OriginalName("EVENT_REVIEW")] EventReview = 78,
    /// <summary>
    /// The SYSTEM_ band starts at 100000 and runs without gaps to 100008.
    /// </summary>
    [pbr::OriginalName("SYSTEM_STARTED")] SystemStarted = 100000,
    [pbr::OriginalName("SYSTEM_ENTERED_ACTIVE_MODE")] SystemEnteredActiveMode = 100001,
    [pbr::OriginalName("SYSTEM_ENTERED_IDLE_MODE")] SystemEnteredIdleMode = 100002,
    [pbr::OriginalName("SYSTEM_ENTERED_INTERNAL_TEST_MODE")] SystemEnteredInternalTestMode = 100003,
    [pbr::OriginalName("SYSTEM_ENTERED_COORDINATED_TEST_MODE")] SystemEnteredCoordinatedTestMode = 100004,
    [pbr::OriginalName("SYSTEM_PAUSED")] SystemPaused = 100005,
    [pbr::OriginalName("SYSTEM_SHUTDOWN")] SystemShutdown = 100006,
    [pbr::OriginalName("SYSTEM_GENERAL_ERROR")] SystemGeneralError = 100007,
    [pbr::OriginalName("SYSTEM_GENERAL_WARNING")] SystemGeneralWarning = 100008,
    /// <summary>
    /// The TEST_ band starts at 110000 and runs without gaps to 110003.
    /// </summary>
    [pbr::OriginalName("TEST_TYPE0")] TestType0 = 110000,
    [pbr::OriginalName("TEST_TYPE1")] TestType1 = 110001,
    [pbr::OriginalName("TEST_TYPE2")] TestType2 = 110002,
    [pbr::OriginalName("TEST_TYPE3")] TestType3 = 110003,
  }

  /// <summary>
  /// Distinguishes an actual on-surface record from one derived from a shift or from an event. An
  /// unset field reads as OnSurfaceSubTypeActual (0).
  /// </summary>
  public enum enOnSurfaceSubType {
    [pbr::OriginalName("ON_SURFACE_SUB_TYPE_ACTUAL")] OnSurfaceSubTypeActual = 0,
    [pbr::OriginalName("ON_SURFACE_SUB_TYPE_SHIFT")] OnSurfaceSubTypeShift = 1,
    [pbr::OriginalName("ON_SURFACE_SUB_TYPE_EVENT")] OnSurfaceSubTypeEvent = 2,
  }

  /// <summary>
  /// Reason a participant is treated as off the playing surface. Because OffreasonPhysicalMovement
  /// is zero, a message that leaves this field unset cannot be told apart from one that states
  /// physical movement.
  /// </summary>
  public enum enOffPlayingSurfaceReason {
    [pbr::OriginalName("OFFREASON_PHYSICAL_MOVEMENT")] OffreasonPhysicalMovement = 0,
    [pbr::OriginalName("OFFREASON_NO_DATA")] OffreasonNoData = 1,
  }

  /// <summary>
  /// Eligibility states for a leader ranking. The zero member LdrEl sits apart from LdrElUnknown,
  /// LdrElIneligible and LdrElEligible.
  /// </summary>
  public enum enLeaderEligibility {
    /// <summary>
    /// Zero is what an unset field decodes to, so an absent value shows up as LdrEl and not as
    /// LdrElUnknown (1). Code that tests only for Unknown, Ineligible or Eligible will match none
    /// of them on a default message.
    /// </summary>
    [pbr::OriginalName("LDR_EL")] LdrEl = 0,
    [pbr::OriginalName("LDR_EL_UNKNOWN")] LdrElUnknown = 1,
    [pbr::OriginalName("LDR_EL_INELIGIBLE")] LdrElIneligible = 2,
    [pbr::OriginalName("LDR_EL_ELIGIBLE")] LdrElEligible = 3,
  }

  /// <summary>
  /// League codes numbered 0 to 25 without gaps. Noleague (0) is the value read when the field is
  /// absent. The OriginalName strings are the upper-case text forms used in JSON, and some are
  /// written without the underscore the C# name implies, for example LaLiga maps to LA_LIGA.
  /// </summary>
  public enum enLeague {
    [pbr::OriginalName("NOLEAGUE")] Noleague = 0,
    [pbr::OriginalName("PRITANEX")] Pritanex = 1,
    [pbr::OriginalName("NBA")] Nba = 2,
    [pbr::OriginalName("NFL")] Nfl = 3,
    [pbr::OriginalName("MLB")] Mlb = 4,
    [pbr::OriginalName("NCAAM")] Ncaam = 5,
    [pbr::OriginalName("NCAAW")] Ncaaw = 6,
    [pbr::OriginalName("NCAAO")] Ncaao = 7,
    [pbr::OriginalName("EPL")] Epl = 8,
    [pbr::OriginalName("MLS")] Mls = 9,
    [pbr::OriginalName("USTA")] Usta = 10,
    [pbr::OriginalName("NASCAR")] Nascar = 11,
    [pbr::OriginalName("PGA")] Pga = 12,
    [pbr::OriginalName("LA_LIGA")] LaLiga = 13,
    [pbr::OriginalName("PLL")] Pll = 14,
    [pbr::OriginalName("PFL")] Pfl = 15,
    [pbr::OriginalName("FCF")] Fcf = 16,
    [pbr::OriginalName("USFL")] Usfl = 17,
    [pbr::OriginalName("XFL")] Xfl = 18,
    [pbr::OriginalName("LIV")] Liv = 19,
    [pbr::OriginalName("WNBA")] Wnba = 20,
    [pbr::OriginalName("GLEAGUE")] Gleague = 21,
    [pbr::OriginalName("BAL")] Bal = 22,
    [pbr::OriginalName("ATP")] Atp = 23,
    [pbr::OriginalName("WTA")] Wta = 24,
    [pbr::OriginalName("INDYCAR")] Indycar = 25,
  }

  /// <summary>
  /// Relative player strength between the two sides. PpStateUnknown (0) is what an unset field
  /// yields, which lets a reader tell a missing state apart from FullStrength (1) or EvenStrength
  /// (2). VisAdvantage and HomeAdvantage name which side has the extra skater.
  /// </summary>
  public enum enPowerPlayState {
    [pbr::OriginalName("PP_STATE_UNKNOWN")] PpStateUnknown = 0,
    [pbr::OriginalName("FULL_STRENGTH")] FullStrength = 1,
    [pbr::OriginalName("EVEN_STRENGTH")] EvenStrength = 2,
    [pbr::OriginalName("VIS_ADVANTAGE")] VisAdvantage = 3,
    [pbr::OriginalName("HOME_ADVANTAGE")] HomeAdvantage = 4,
  }

  /// <summary>
  /// Areas of the playing surface and its surroundings. ZoneAll (0) is the default, so an unset
  /// zone reads as the whole surface rather than as any one area. ZoneOffsurface (1) and
  /// ZoneOnsurface (7) are broad groupings listed beside the specific defense, neutral, offense,
  /// bench and penalty areas. Code that compares zones must decide for itself how those broad
  /// values relate to the specific ones.
  /// </summary>
  public enum enPlayingSurfaceZone {
    [pbr::OriginalName("ZONE_ALL")] ZoneAll = 0,
    [pbr::OriginalName("ZONE_OFFSURFACE")] ZoneOffsurface = 1,
    [pbr::OriginalName("ZONE_DEFENSE")] ZoneDefense = 2,
    [pbr::OriginalName("ZONE_NEUTRAL")] ZoneNeutral = 3,
    [pbr::OriginalName("ZONE_OFFENSE")] ZoneOffense = 4,
    [pbr::OriginalName("ZONE_BENCH")] ZoneBench = 5,
    [pbr::OriginalName("ZONE_PENALTYAREA")] ZonePenaltyarea = 6,
    [pbr::OriginalName("ZONE_ONSURFACE")] ZoneOnsurface = 7,
  }

  /// <summary>
  /// Time or span scopes for query values, numbered 0 to 10 without gaps. Unlike the other enums,
  /// the OriginalName strings keep a mixed-case suffix such as QCPV_SCOPE_Game. JSON text therefore
  /// carries that exact casing, and a parser matching upper-case names alone would not recognise
  /// it.
  /// </summary>
  public enum enQcpValues_Scope {
    /// <summary>
    /// QcpvScopeNone (0) is the default, so an absent scope reads as no scope and not as
    /// QcpvScopeGame.
    /// </summary>
    [pbr::OriginalName("QCPV_SCOPE_None")] QcpvScopeNone = 0,
    [pbr::OriginalName("QCPV_SCOPE_Game")] QcpvScopeGame = 1,
    [pbr::OriginalName("QCPV_SCOPE_Season")] QcpvScopeSeason = 2,
    [pbr::OriginalName("QCPV_SCOPE_SeasonOnly")] QcpvScopeSeasonOnly = 3,
    [pbr::OriginalName("QCPV_SCOPE_Career")] QcpvScopeCareer = 4,
    [pbr::OriginalName("QCPV_SCOPE_Month")] QcpvScopeMonth = 5,
    [pbr::OriginalName("QCPV_SCOPE_LastTenDays")] QcpvScopeLastTenDays = 6,
    [pbr::OriginalName("QCPV_SCOPE_CareerOnly")] QcpvScopeCareerOnly = 7,
    [pbr::OriginalName("QCPV_SCOPE_Custom")] QcpvScopeCustom = 8,
    [pbr::OriginalName("QCPV_SCOPE_ChooseScope")] QcpvScopeChooseScope = 9,
    [pbr::OriginalName("QCPV_SCOPE_Today")] QcpvScopeToday = 10,
  }

  #endregion

}

#endregion Designer generated code
