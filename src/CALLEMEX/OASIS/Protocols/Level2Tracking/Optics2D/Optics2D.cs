#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  #region Enums
  /// <summary>
  /// Minor type of a marker, grouped by number range: 0–78 for general and cross-sport game events,
  /// 2001–2007 for basketball, 3001–3601 for football, 4001 for golf, 6001 for lacrosse,
  /// 10000–10008 for system states and 11000–11003 for tests. The numbering has gaps (9–12 and 76
  /// have no member), so a value read from the wire may match no name; Enum.IsDefined returns false
  /// for it and ToString yields the bare number. Zero, MarkerMinorTypeGeneral, is what an unset
  /// field of this type reads as.
  /// </summary>
  public enum enMarkerMinorType {
    /// <summary>
    /// All markers that are not one of the types listed below
    /// </summary>
    [pbr::OriginalName("MARKER_MINOR_TYPE_GENERAL")] MarkerMinorTypeGeneral = 0,
    /// <summary>
    /// Event start marks the change from Wait to InProgress
    /// </summary>
    [pbr::OriginalName("EVENT_STARTED")] EventStarted = 1,
    /// <summary>
    /// Event continue marks the change from Stop to InProgress
    /// </summary>
    [pbr::OriginalName("EVENT_CONTINUED")] EventContinued = 2,
    /// <summary>
    /// Event end marks the change from InProgress to Wait
    /// </summary>
    [pbr::OriginalName("EVENT_ENDED")] EventEnded = 3,
    /// <summary>
    /// Scheduled event
    /// </summary>
    [pbr::OriginalName("EVENT_SCHEDULED")] EventScheduled = 4,
    /// <summary>
    /// Official event
    /// </summary>
    [pbr::OriginalName("EVENT_OFFICIAL")] EventOfficial = 5,
    /// <summary>
    /// Stop marks the change from InProgress to Stop
    /// </summary>
    [pbr::OriginalName("EVENT_STOPPED")] EventStopped = 6,
    /// <summary>
    /// Event ready marks the change from Wait to Prestart
    /// </summary>
    [pbr::OriginalName("EVENT_READY")] EventReady = 7,
    /// <summary>
    /// Event reset marks the change from any state to Prestart
    /// </summary>
    [pbr::OriginalName("EVENT_RESET")] EventReset = 8,
    /// <summary>
    /// All of the following are the individual minor types of EventTypeScore, do not necessarily break the play has some impact on the minor event type of game state
    /// </summary>
    [pbr::OriginalName("EVENT_SHOT")] EventShot = 13,
    /// <summary>
    /// Values 13 through 36 run without gaps. A new member belongs at a fresh number rather than
    /// forcing the ones after it to be renumbered, because the numbers are what is stored.
    /// </summary>
    [pbr::OriginalName("EVENT_PASS")] EventPass = 14,
    [pbr::OriginalName("EVENT_GOAL")] EventGoal = 15,
    [pbr::OriginalName("EVENT_ASSIST")] EventAssist = 16,
    [pbr::OriginalName("EVENT_POSSESSION_CHANGE_PLAYER")] EventPossessionChangePlayer = 17,
    /// <summary>
    /// The ball-zone markers 18–24 give one value for the neutral zone (18) and one each for the
    /// visitor and home defending goal, defence and offence. They are separate values, not a team
    /// value combined with a zone value.
    /// </summary>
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
    /// <summary>
    /// Event Period ready marks the time just before the start of an event
    /// </summary>
    [pbr::OriginalName("EVENT_PERIOD_READY")] EventPeriodReady = 37,
    /// <summary>
    /// Event period start marks the time the play actually started
    /// </summary>
    [pbr::OriginalName("EVENT_PERIOD_START")] EventPeriodStart = 38,
    /// <summary>
    /// Period markers are not consecutive: ready and start are 37 and 38, but end and official are
    /// 41 and 42, with substitution and penalty in between.
    /// </summary>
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
    /// <summary>
    /// Declares the time that the goaltender is in net
    /// </summary>
    [pbr::OriginalName("EVENT_EMERGENCY_GOALTENDER_IN")] EventEmergencyGoaltenderIn = 51,
    /// <summary>
    /// Declares the time that the identity of the goaltender changes (player swap)
    /// </summary>
    [pbr::OriginalName("EVENT_EMERGENCY_GOALTENDER_ID_CHANGE")] EventEmergencyGoaltenderIdChange = 52,
    /// <summary>
    /// Delay start and end are 53 and 54. Start/end pairs such as these, anthem (33, 34), pregame
    /// (35, 36), challenge (43, 44) and power play (70, 71), take consecutive numbers with start
    /// first; EventStarted (1) and EventEnded (3) do not.
    /// </summary>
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
    /// After EventExhibitionShot at 75 the numbering resumes at 77. No member has 76, and 77 and 78
    /// keep their numbers because those are the wire values.
    /// </summary>
    [pbr::OriginalName("EVENT_STOPPAGE_PROCESSING_COMPLETE")] EventStoppageProcessingComplete = 77,
    [pbr::OriginalName("EVENT_REVIEW")] EventReview = 78,
    /// <summary>
    /// minor types specific to basketball
    /// </summary>
    [pbr::OriginalName("EVENT_BASKETBALL_FREE_THROW")] EventBasketballFreeThrow = 2001,
    /// <summary>
    /// Basketball minor types run 2002–2007 after the free throw at 2001. They are distinct from
    /// the general EventShot (13) and EventTurnover (28), so a test for one value does not match
    /// the other.
    /// </summary>
    [pbr::OriginalName("EVENT_BASKETBALL_SHOT")] EventBasketballShot = 2002,
    [pbr::OriginalName("EVENT_BASKETBALL_TURNOVER")] EventBasketballTurnover = 2003,
    [pbr::OriginalName("EVENT_BASKETBALL_JUMPBALL")] EventBasketballJumpball = 2004,
    [pbr::OriginalName("EVENT_BASKETBALL_FOUL")] EventBasketballFoul = 2005,
    [pbr::OriginalName("EVENT_BASKETBALL_VIOLATION")] EventBasketballViolation = 2006,
    [pbr::OriginalName("EVENT_BASKETBALL_EJECTION")] EventBasketballEjection = 2007,
    /// <summary>
    /// minor types specific to football
    /// </summary>
    [pbr::OriginalName("EVENT_FOOTBALL_PASS")] EventFootballPass = 3001,
    /// <summary>
    /// Football minor types run 3001–3008. No member has 3009 or 3010, and the next football block
    /// starts at 3011.
    /// </summary>
    [pbr::OriginalName("EVENT_FOOTBALL_RUSH")] EventFootballRush = 3002,
    [pbr::OriginalName("EVENT_FOOTBALL_SACK")] EventFootballSack = 3003,
    [pbr::OriginalName("EVENT_FOOTBALL_KICKOFF")] EventFootballKickoff = 3004,
    [pbr::OriginalName("EVENT_FOOTBALL_PUNT")] EventFootballPunt = 3005,
    [pbr::OriginalName("EVENT_FOOTBALL_FG")] EventFootballFg = 3006,
    [pbr::OriginalName("EVENT_FOOTBALL_PENALTY")] EventFootballPenalty = 3007,
    [pbr::OriginalName("EVENT_FOOTBALL_XPT")] EventFootballXpt = 3008,
    /// <summary>
    /// minor types specific to football STATS-centric
    /// </summary>
    [pbr::OriginalName("EVENT_FOOTBALL_TIMEOUT")] EventFootballTimeout = 3011,
    /// <summary>
    /// The PAT members come in pass and rush pairs for 1, 2 and 3 points at 3012–3017. The penalty
    /// variants for the same point counts follow later, at 3020–3022.
    /// </summary>
    [pbr::OriginalName("EVENT_FOOTBALL_PAT1PT_PASS")] EventFootballPat1PtPass = 3012,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT1PT_RUSH")] EventFootballPat1PtRush = 3013,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT2PT_PASS")] EventFootballPat2PtPass = 3014,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT2PT_RUSH")] EventFootballPat2PtRush = 3015,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT3PT_PASS")] EventFootballPat3PtPass = 3016,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT3PT_RUSH")] EventFootballPat3PtRush = 3017,
    [pbr::OriginalName("EVENT_FOOTBALL_POSSESSION_START")] EventFootballPossessionStart = 3018,
    [pbr::OriginalName("EVENT_FOOTBALL_ONSIDE_PLAY")] EventFootballOnsidePlay = 3019,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT1PT_PEN")] EventFootballPat1PtPen = 3020,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT2PT_PEN")] EventFootballPat2PtPen = 3021,
    [pbr::OriginalName("EVENT_FOOTBALL_PAT3PT_PEN")] EventFootballPat3PtPen = 3022,
    [pbr::OriginalName("EVENT_FOOTBALL_FLIP_THE_FIELD")] EventFootballFlipTheField = 3023,
    [pbr::OriginalName("EVENT_FOOTBALL_OT_TRY_RUSH")] EventFootballOtTryRush = 3024,
    [pbr::OriginalName("EVENT_FOOTBALL_OT_TRY_PASS")] EventFootballOtTryPass = 3025,
    /// <summary>
    /// minor types specific to football - UTC-centric events - UTCTrackingSystem
    /// </summary>
    [pbr::OriginalName("EVENT_FOOTBALL_UTC_PLAYSTART")] EventFootballUtcPlaystart = 3501,
    /// <summary>
    /// Play end pairs with play start at 3501 and 3502. The 3500 and 3600 blocks are set apart from
    /// the other football values only by their numbers.
    /// </summary>
    [pbr::OriginalName("EVENT_FOOTBALL_UTC_PLAYEND")] EventFootballUtcPlayend = 3502,
    [pbr::OriginalName("EVENT_FOOTBALL_DOWNDISTANCE")] EventFootballDowndistance = 3503,
    /// <summary>
    /// minor types specific to football - self determined
    /// </summary>
    [pbr::OriginalName("EVENT_FOOTBALL_TRACKING_PLAY")] EventFootballTrackingPlay = 3601,
    /// <summary>
    /// minor types specific to golf
    /// </summary>
    [pbr::OriginalName("EVENT_GOLF_NEXT_SHOT")] EventGolfNextShot = 4001,
    /// <summary>
    /// minor types specific to lacrosse
    /// </summary>
    [pbr::OriginalName("EVENT_LACROSSE_RIDE")] EventLacrosseRide = 6001,
    /// <summary>
    /// Minor types for SYSTEM major type
    /// </summary>
    [pbr::OriginalName("SYSTEM_STARTED")] SystemStarted = 10000,
    /// <summary>
    /// System minor types are consecutive from 10000 to 10008. SystemGeneralError and
    /// SystemGeneralWarning are plain values, not severity flags.
    /// </summary>
    [pbr::OriginalName("SYSTEM_ENTERED_ACTIVE_MODE")] SystemEnteredActiveMode = 10001,
    [pbr::OriginalName("SYSTEM_ENTERED_IDLE_MODE")] SystemEnteredIdleMode = 10002,
    [pbr::OriginalName("SYSTEM_ENTERED_INTERNAL_TEST_MODE")] SystemEnteredInternalTestMode = 10003,
    [pbr::OriginalName("SYSTEM_ENTERED_COORDINATED_TEST_MODE")] SystemEnteredCoordinatedTestMode = 10004,
    [pbr::OriginalName("SYSTEM_PAUSED")] SystemPaused = 10005,
    [pbr::OriginalName("SYSTEM_SHUTDOWN")] SystemShutdown = 10006,
    [pbr::OriginalName("SYSTEM_GENERAL_ERROR")] SystemGeneralError = 10007,
    [pbr::OriginalName("SYSTEM_GENERAL_WARNING")] SystemGeneralWarning = 10008,
    /// <summary>
    /// Minor types for TEST major type
    /// </summary>
    [pbr::OriginalName("TEST_TYPE0")] TestType0 = 11000,
    /// <summary>
    /// Test types follow the system block, and each digit after TestType equals the value minus
    /// 11000; for example, TestType2 is 11002.
    /// </summary>
    [pbr::OriginalName("TEST_TYPE1")] TestType1 = 11001,
    [pbr::OriginalName("TEST_TYPE2")] TestType2 = 11002,
    [pbr::OriginalName("TEST_TYPE3")] TestType3 = 11003,
  }

  /// <summary>
  /// Gives the reason a participant is off the playing surface. Because OffreasonPhysicalMovement
  /// is 0, an unset field reads the same as an explicit physical movement, and OffreasonNoData has
  /// to be written to mark missing data.
  /// </summary>
  public enum enOffPlayingSurfaceReason {
    [pbr::OriginalName("OFFREASON_PHYSICAL_MOVEMENT")] OffreasonPhysicalMovement = 0,
    [pbr::OriginalName("OFFREASON_NO_DATA")] OffreasonNoData = 1,
  }

  /// <summary>
  /// Official or unofficial status. The zero member is StatusUnofficial, so anything not explicitly
  /// marked official reads as unofficial.
  /// </summary>
  public enum enOfficialStatus {
    [pbr::OriginalName("STATUS_UNOFFICIAL")] StatusUnofficial = 0,
    [pbr::OriginalName("STATUS_OFFICIAL")] StatusOfficial = 1,
  }

  /// <summary>
  /// Sub-type of an on-surface record: actual (0), shift (1) or event (2). OnSurfaceSubTypeActual
  /// is what an unset field reads as.
  /// </summary>
  public enum enOnSurfaceSubType {
    [pbr::OriginalName("ON_SURFACE_SUB_TYPE_ACTUAL")] OnSurfaceSubTypeActual = 0,
    [pbr::OriginalName("ON_SURFACE_SUB_TYPE_SHIFT")] OnSurfaceSubTypeShift = 1,
    [pbr::OriginalName("ON_SURFACE_SUB_TYPE_EVENT")] OnSurfaceSubTypeEvent = 2,
  }

  /// <summary>
  /// Zone of the playing surface. ZoneAll is 0, so an unset zone reads as all zones rather than
  /// none. Defense, Neutral and Offense are the contiguous values 2–4, while ZoneOffsurface is 1
  /// and ZoneOnsurface is 7, so numeric order does not group on-surface and off-surface zones.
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
  /// Power-play state, where 0 means unknown. FullStrength (1) and EvenStrength (2) are distinct
  /// values, and the side with the advantage is given by VisAdvantage (3) or HomeAdvantage (4).
  /// </summary>
  public enum enPowerPlayState {
    [pbr::OriginalName("PP_STATE_UNKNOWN")] PpStateUnknown = 0,
    [pbr::OriginalName("FULL_STRENGTH")] FullStrength = 1,
    [pbr::OriginalName("EVEN_STRENGTH")] EvenStrength = 2,
    [pbr::OriginalName("VIS_ADVANTAGE")] VisAdvantage = 3,
    [pbr::OriginalName("HOME_ADVANTAGE")] HomeAdvantage = 4,
  }

  /// <summary>
  /// Scope of statistic values, with QcpvScopeNone (0) as the unset value. The OriginalName
  /// suffixes are mixed case, and the JSON form uses these exact strings; for example,
  /// QcpvScopeLastTenDays is written as QCPV_SCOPE_LastTenDays.
  /// </summary>
  public enum enQcpValues_Scope {
    [pbr::OriginalName("QCPV_SCOPE_None")] QcpvScopeNone = 0,
    [pbr::OriginalName("QCPV_SCOPE_Game")] QcpvScopeGame = 1,
    [pbr::OriginalName("QCPV_SCOPE_Season")] QcpvScopeSeason = 2,
    [pbr::OriginalName("QCPV_SCOPE_SeasonOnly")] QcpvScopeSeasonOnly = 3,
    [pbr::OriginalName("QCPV_SCOPE_Career")] QcpvScopeCareer = 4,
    [pbr::OriginalName("QCPV_SCOPE_Month")] QcpvScopeMonth = 5,
    [pbr::OriginalName("QCPV_SCOPE_LastTenDays")] QcpvScopeLastTenDays = 6,
    [pbr::OriginalName("QCPV_SCOPE_CareerOnly")] QcpvScopeCareerOnly = 7,
    /// <summary>
    /// Custom date range - use DateRange
    /// </summary>
    [pbr::OriginalName("QCPV_SCOPE_Custom")] QcpvScopeCustom = 8,
    /// <summary>
    /// Allowing the user to pick the scope from a list
    /// </summary>
    [pbr::OriginalName("QCPV_SCOPE_ChooseScope")] QcpvScopeChooseScope = 9,
    /// <summary>
    /// Scope values are labels, not ordered widths: Today is 10, numerically larger than Season (2)
    /// and Career (4), so comparing numbers says nothing about range size.
    /// </summary>
    [pbr::OriginalName("QCPV_SCOPE_Today")] QcpvScopeToday = 10,
  }

  /// <summary>
  /// Outcome after a save, with SaveResultUnknown (0) as the unset value. Each outcome is a single
  /// value, so a save with both a pass and a recovery has to be reported as one or the other.
  /// </summary>
  public enum enSaveResult {
    [pbr::OriginalName("SAVE_RESULT_UNKNOWN")] SaveResultUnknown = 0,
    [pbr::OriginalName("SAVE_RESULT_TEAMMATE_RECOVERY")] SaveResultTeammateRecovery = 1,
    [pbr::OriginalName("SAVE_RESULT_OPPONENT_RECOVERY")] SaveResultOpponentRecovery = 2,
    [pbr::OriginalName("SAVE_RESULT_CONTESTED_POSSESSION")] SaveResultContestedPossession = 3,
    [pbr::OriginalName("SAVE_RESULT_LOOSE_PUCK")] SaveResultLoosePuck = 4,
    [pbr::OriginalName("SAVE_RESULT_PUCK_FREEZE")] SaveResultPuckFreeze = 5,
    [pbr::OriginalName("SAVE_RESULT_PASS")] SaveResultPass = 6,
    [pbr::OriginalName("SAVE_RESULT_DUMP_OUT")] SaveResultDumpOut = 7,
    [pbr::OriginalName("SAVE_RESULT_OUT_OF_PLAY")] SaveResultOutOfPlay = 8,
  }

  /// <summary>
  /// Kind of save: catch (1), rebound (2), deflection (3) or pass (4), with 0 as unknown.
  /// </summary>
  public enum enSaveType {
    [pbr::OriginalName("SAVE_TYPE_UNKNOWN")] SaveTypeUnknown = 0,
    [pbr::OriginalName("SAVE_TYPE_CATCH")] SaveTypeCatch = 1,
    [pbr::OriginalName("SAVE_TYPE_REBOUND")] SaveTypeRebound = 2,
    [pbr::OriginalName("SAVE_TYPE_DEFLECTION")] SaveTypeDeflection = 3,
    [pbr::OriginalName("SAVE_TYPE_PASS")] SaveTypePass = 4,
  }

  /// <summary>
  /// Season segment. SeasonSegmentRegseasonAndPostseason (5) is its own value, not a bit
  /// combination: 1 | 3 equals 3, which is Postseason. A combined segment is therefore tested by
  /// comparing with 5, not by combining Regseason and Postseason.
  /// </summary>
  public enum enSeasonSegment {
    [pbr::OriginalName("SEASON_SEGMENT_NONE")] SeasonSegmentNone = 0,
    [pbr::OriginalName("SEASON_SEGMENT_REGSEASON")] SeasonSegmentRegseason = 1,
    [pbr::OriginalName("SEASON_SEGMENT_PRESEASON")] SeasonSegmentPreseason = 2,
    [pbr::OriginalName("SEASON_SEGMENT_POSTSEASON")] SeasonSegmentPostseason = 3,
    [pbr::OriginalName("SEASON_SEGMENT_EXHIBITION")] SeasonSegmentExhibition = 4,
    [pbr::OriginalName("SEASON_SEGMENT_REGSEASON_AND_POSTSEASON")] SeasonSegmentRegseasonAndPostseason = 5,
  }

  /// <summary>
  /// Result of a shot, with 0 as unknown. ShotResultGoal (5) and ShotResultOngoal (4) are separate
  /// values, so a test meant to count goals among shots on goal has to accept both.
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
  /// Sport, with Nosport (0) as what an unset field reads as. These numbers are unrelated to the
  /// thousand blocks of enMarkerMinorType: Golf is 8 here, while golf marker types start at 4001.
  /// </summary>
  public enum enSport {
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
  /// Strength situation: even (0), up (1) or down (2). Because StrengthEven is 0, an unset
  /// situation reads as even.
  /// </summary>
  public enum enStrengthSituation {
    [pbr::OriginalName("STRENGTH_EVEN")] StrengthEven = 0,
    [pbr::OriginalName("STRENGTH_UP")] StrengthUp = 1,
    [pbr::OriginalName("STRENGTH_DOWN")] StrengthDown = 2,
  }

  /// <summary>
  /// Team side A (1) or B (2), with TeamUnknown (0) as the unset value.
  /// </summary>
  public enum enTeamAorB {
    [pbr::OriginalName("TEAM_UNKNOWN")] TeamUnknown = 0,
    [pbr::OriginalName("TEAM_A")] TeamA = 1,
    [pbr::OriginalName("TEAM_B")] TeamB = 2,
  }

  #endregion

}

#endregion Designer generated code
