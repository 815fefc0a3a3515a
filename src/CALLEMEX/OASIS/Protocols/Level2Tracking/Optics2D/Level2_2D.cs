#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  /// <summary>
  /// direction of 'left-to-right' or 'right-to-left' on the field of play
  /// </summary>
  public enum enDirectionOfPlay {
    /// <summary>
    /// Zero is unknown. A reader that finds no direction set must not assume left to right.
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("LEFT_TO_RIGHT")] LeftToRight = 1,
    [pbr::OriginalName("RIGHT_TO_LEFT")] RightToLeft = 2,
  }

  /// <summary>
  /// enDistanceUnits explains how to interpret the units of a distance value
  /// </summary>
  public enum enDistanceUnits {
    /// <summary>
    /// Yards is zero, so a distance whose units were never set reads as yards and does not fail. A
    /// producer that uses meters or feet must set this field explicitly.
    /// </summary>
    [pbr::OriginalName("YARDS")] Yards = 0,
    [pbr::OriginalName("METERS")] Meters = 1,
    [pbr::OriginalName("FEET")] Feet = 2,
  }

  /// <summary>
  /// Zero covers any entity that is not listed. Numbers are fixed on the wire, so new kinds go at
  /// the end.
  /// </summary>
  public enum enEntityType {
    [pbr::OriginalName("ENTITY_TYPE_OTHER")] EntityTypeOther = 0,
    [pbr::OriginalName("PLAYER")] Player = 1,
    [pbr::OriginalName("BALL_OR_PUCK")] BallOrPuck = 2,
    [pbr::OriginalName("COACH")] Coach = 3,
    [pbr::OriginalName("OFFICIAL")] Official = 4,
    [pbr::OriginalName("EQUIPMENT")] Equipment = 5,
    [pbr::OriginalName("ZAMBONI")] Zamboni = 6,
    [pbr::OriginalName("SHOVEL")] Shovel = 7,
    [pbr::OriginalName("CAR")] Car = 8,
  }

  /// <summary>
  /// Select events by what kind of time period the events occur
  /// </summary>
  public enum enEventScheduleScope {
    /// <summary>
    /// Zero is unspecified. A query that leaves the scope out selects no period, not a single day.
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_UNSPECIFIED")] EsScopeUnspecified = 0,
    /// <summary>
    /// all events on a single day
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_DAY")] EsScopeDay = 1,
    /// <summary>
    /// all preseason events
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_PRESEASON")] EsScopePreseason = 2,
    /// <summary>
    /// all events in the regular season
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_SEASON")] EsScopeSeason = 3,
    /// <summary>
    /// all events in the postseason
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_POSTSEASON")] EsScopePostseason = 4,
    /// <summary>
    /// all events in a particular series within the postseason
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_SERIES")] EsScopeSeries = 5,
    /// <summary>
    /// all events in a particular tournament
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_TOURNAMENT")] EsScopeTournament = 6,
    /// <summary>
    /// all events in a particular all-star showcase
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_ALL_STAR")] EsScopeAllStar = 7,
    /// <summary>
    /// all events in a particular multi-sport competition
    /// </summary>
    [pbr::OriginalName("ES_SCOPE_OLYMPICS")] EsScopeOlympics = 8,
  }

  /// <summary>
  /// describes the current status of an event
  /// this enum is a union of the statuses available to events across multiple sports, including all required to track a multi-sport event;
  /// please use specialized messages in the Level2Scoring set for accurate real-time status of your event.
  /// see the docs in gitlab for an in-depth discussion on how to use these statuses.
  /// </summary>
  public enum enEventStatus {
    /// <summary>
    /// Waiting for start is zero, so a message that omits the status reads as not yet started. A
    /// missing status cannot be told apart from a real pre-game state.
    /// </summary>
    [pbr::OriginalName("WAITING_FOR_START")] WaitingForStart = 0,
    [pbr::OriginalName("IN_PROGRESS")] InProgress = 1,
    [pbr::OriginalName("FINISHED")] Finished = 2,
    /// <summary>
    /// The order of the numbers is not a timeline. For example, ready has a higher number than
    /// finished, so comparisons such as greater than in progress do not test whether an event is
    /// over.
    /// </summary>
    [pbr::OriginalName("APPROVED_OFFICIAL")] ApprovedOfficial = 3,
    [pbr::OriginalName("CANCELLED")] Cancelled = 4,
    [pbr::OriginalName("DELAYED")] Delayed = 5,
    [pbr::OriginalName("POSTPONED")] Postponed = 6,
    /// <summary>
    /// This value overlaps with delayed. A check for delayed events has to test both.
    /// </summary>
    [pbr::OriginalName("RAIN_DELAY")] RainDelay = 7,
    [pbr::OriginalName("SUSPENDED")] Suspended = 8,
    [pbr::OriginalName("READY")] Ready = 9,
    /// <summary>
    /// A resumed event is still running. Code that tests only for in progress will miss it.
    /// </summary>
    [pbr::OriginalName("RESUMED")] Resumed = 10,
  }

  /// <summary>
  /// enEventStatusDetail is the type of the event (that is to say, what is the event doing at the current moment as it relates to the state of play,
  /// including a multisport event whether it's in a timeout or not)
  /// </summary>
  public enum enEventStatusDetail {
    /// <summary>
    /// (0 justification for the value of zero is to consume the very rare instance where event status detail is missing or invalid)
    /// </summary>
    [pbr::OriginalName("EVENT_STATUS_DETAIL_NONE")] EventStatusDetailNone = 0,
    /// <summary>
    /// game is in play and not in a stoppage
    /// </summary>
    [pbr::OriginalName("EVENT_STATUS_DETAIL_GAME_PLAY")] EventStatusDetailGamePlay = 1,
    /// <summary>
    /// time stoppage between periods
    /// </summary>
    [pbr::OriginalName("EVENT_STATUS_DETAIL_INTERMISSION")] EventStatusDetailIntermission = 2,
    /// <summary>
    /// a time stoppage that is not between periods, e.g. an official timeout bench and TV timeouts
    /// </summary>
    [pbr::OriginalName("EVENT_STATUS_DETAIL_NON_GAME_PLAY_GENERAL")] EventStatusDetailNonGamePlayGeneral = 3,
    /// <summary>
    /// the shootout period in hockey
    /// </summary>
    [pbr::OriginalName("EVENT_STATUS_DETAIL_SHOOTOUT")] EventStatusDetailShootout = 4,
  }

  /// <summary>
  /// describes the current clock state
  /// </summary>
  public enum enClockState {
    /// <summary>
    /// Zero means the state is not known. It does not mean stopped, so code must not pause timing
    /// on the default value.
    /// </summary>
    [pbr::OriginalName("CLOCK_STATE_UNKNOWN")] ClockStateUnknown = 0,
    [pbr::OriginalName("CLOCK_STATE_RUNNING")] ClockStateRunning = 1,
    [pbr::OriginalName("CLOCK_STATE_STOPPED")] ClockStateStopped = 2,
  }

  /// <summary>
  /// a Delay is a type of NGP
  /// </summary>
  public enum enDelayType {
    /// <summary>
    /// description not available
    /// </summary>
    [pbr::OriginalName("DELAY_TYPE_GENERAL")] DelayTypeGeneral = 0,
    /// <summary>
    /// injury to a player which leads to extended non-game play (clock stopped)
    /// </summary>
    [pbr::OriginalName("DELAY_TYPE_INJURY")] DelayTypeInjury = 1,
    /// <summary>
    /// weather-related delay of non-game play
    /// </summary>
    [pbr::OriginalName("DELAY_TYPE_WEATHER")] DelayTypeWeather = 2,
  }

  //enBonusMode describes the particular mode that the bonus is in currently
  public enum enBonusMode {
    /// <summary>
    /// Zero means no bonus. It is also what a message that omits the field decodes to.
    /// </summary>
    [pbr::OriginalName("BONUS_MODE_NONE")] BonusModeNone = 0,
    [pbr::OriginalName("BONUS_MODE_SINGLE")] BonusModeSingle = 1,
    [pbr::OriginalName("BONUS_MODE_DOUBLE")] BonusModeDouble = 2,
  }

  /// <summary>
  ///**
  /// enFTSubType describes the current sub-type of a free throw event.
  /// </summary>
  public enum enBasketballFTSubType {
    /// <summary>
    /// Only single and two-shot sets have both live and dead forms, and one-and-one stands apart
    /// from both. The number does not give the shot count. For example, value 5 is three shots.
    /// </summary>
    [pbr::OriginalName("FT_SUB_TYPE_UNKNOWN")] FtSubTypeUnknown = 0,
    [pbr::OriginalName("FT_SUB_TYPE_ONE_SHOT_LIVE")] FtSubTypeOneShotLive = 1,
    [pbr::OriginalName("FT_SUB_TYPE_ONE_SHOT_DEAD")] FtSubTypeOneShotDead = 2,
    [pbr::OriginalName("FT_SUB_TYPE_TWO_SHOTS_LIVE")] FtSubTypeTwoShotsLive = 3,
    [pbr::OriginalName("FT_SUB_TYPE_TWO_SHOTS_DEAD")] FtSubTypeTwoShotsDead = 4,
    [pbr::OriginalName("FT_SUB_TYPE_THREE_SHOTS_LIVE")] FtSubTypeThreeShotsLive = 5,
    [pbr::OriginalName("FT_SUB_TYPE_ONE_AND_ONE")] FtSubTypeOneAndOne = 6,
  }

  /// <summary>
  ///**
  /// enFoulSubType describes the current sub-type of a foul event.
  /// </summary>
  public enum enBasketballFoulSubType {
    /// <summary>
    /// Zero is for a foul of unknown sub-type. Only personal and technical are told apart.
    /// </summary>
    [pbr::OriginalName("FOUL_SUB_TYPE_UNKNOWN")] FoulSubTypeUnknown = 0,
    [pbr::OriginalName("FOUL_SUB_TYPE_PERSONAL")] FoulSubTypePersonal = 1,
    [pbr::OriginalName("FOUL_SUB_TYPE_TECHNICAL")] FoulSubTypeTechnical = 2,
  }

  /// <summary>
  /// Describes the result of the reviewing party's review of the play.
  /// </summary>
  public enum enBasketballReviewResult {
    /// <summary>
    /// Zero means no result has been given. Confirmed and stands are separate outcomes, even though
    /// in both the call is not changed.
    /// </summary>
    [pbr::OriginalName("REVIEW_RESULT_UNKNOWN")] ReviewResultUnknown = 0,
    /// <summary>
    /// The reviewer confirms that the call stands.
    /// </summary>
    [pbr::OriginalName("REVIEW_RESULT_CONFIRMED")] ReviewResultConfirmed = 1,
    /// <summary>
    /// The reviewer determines that the call is overturned.
    /// </summary>
    [pbr::OriginalName("REVIEW_RESULT_OVERTURNED")] ReviewResultOverturned = 2,
    /// <summary>
    /// The reviewer determines that a review takes place, but the call stands
    /// </summary>
    [pbr::OriginalName("REVIEW_RESULT_STANDS")] ReviewResultStands = 3,
  }

  /// <summary>
  ///**
  /// enReviewSubType describes the current sub-type of a review event.
  /// </summary>
  public enum enBasketballReviewSubType {
    /// <summary>
    /// The element comments do not match the element names in every case. The numbers on the wire
    /// are what decide meaning.
    /// </summary>
    [pbr::OriginalName("REVIEW_SUB_TYPE_UNKNOWN")] ReviewSubTypeUnknown = 0,
    /// <summary>
    /// reviewType is CHALLENGE
    /// </summary>
    [pbr::OriginalName("REVIEW_SUB_TYPE_CHALLENGE")] ReviewSubTypeChallenge = 1,
    /// <summary>
    /// reviewType is COACH
    /// </summary>
    [pbr::OriginalName("REVIEW_SUB_TYPE_REQUEST")] ReviewSubTypeRequest = 2,
    /// <summary>
    /// reviewType is JUDGEMENT
    /// </summary>
    [pbr::OriginalName("REVIEW_SUB_TYPE_REPLAY_CENTER")] ReviewSubTypeReplayCenter = 3,
    /// <summary>
    /// reviewType is ALTERCATION
    /// </summary>
    [pbr::OriginalName("REVIEW_SUB_TYPE_ALTERCATION_REQUEST")] ReviewSubTypeAltercationRequest = 4,
  }

  //enShotCategory describes the category of shot event.
  public enum enBasketballShotDescription {
    /// <summary>
    /// These describe the shot. Motion and sub-type are separate lists, so a single shot can carry
    /// one value from each.
    /// </summary>
    [pbr::OriginalName("SHOT_DESCRIPTION_UNKNOWN")] ShotDescriptionUnknown = 0,
    [pbr::OriginalName("SHOT_DESCRIPTION_ALLEY_OOP")] ShotDescriptionAlleyOop = 1,
    [pbr::OriginalName("SHOT_DESCRIPTION_FADEAWAY")] ShotDescriptionFadeaway = 2,
    [pbr::OriginalName("SHOT_DESCRIPTION_FLOATING")] ShotDescriptionFloating = 3,
    [pbr::OriginalName("SHOT_DESCRIPTION_FINGER_ROLL")] ShotDescriptionFingerRoll = 4,
    [pbr::OriginalName("SHOT_DESCRIPTION_PUTBACK")] ShotDescriptionPutback = 5,
    [pbr::OriginalName("SHOT_DESCRIPTION_PULLUP")] ShotDescriptionPullup = 6,
    [pbr::OriginalName("SHOT_DESCRIPTION_REVERSE")] ShotDescriptionReverse = 7,
    [pbr::OriginalName("SHOT_DESCRIPTION_TIP")] ShotDescriptionTip = 8,
  }

  //enShotType describes the type of shot detection event.
  public enum enBasketballShotMotion {
    /// <summary>
    /// Zero means the motion is unknown. New motions must take new numbers so that stored data
    /// keeps its meaning.
    /// </summary>
    [pbr::OriginalName("SHOT_MOTION_UNKNOWN")] ShotMotionUnknown = 0,
    [pbr::OriginalName("SHOT_MOTION_CUTTING")] ShotMotionCutting = 1,
    [pbr::OriginalName("SHOT_MOTION_DRIVING")] ShotMotionDriving = 2,
    [pbr::OriginalName("SHOT_MOTION_STEPBACK")] ShotMotionStepback = 3,
    [pbr::OriginalName("SHOT_MOTION_TURNAROUND")] ShotMotionTurnaround = 4,
    [pbr::OriginalName("SHOT_MOTION_RUNNING")] ShotMotionRunning = 5,
  }

  /// <summary>
  ///**
  /// enShotResult describes the result of a shot.
  /// </summary>
  public enum enBasketballShotResult {
    /// <summary>
    /// Zero means no result yet, which is not the same as a miss. A cancelled shot is neither a
    /// make nor a miss.
    /// </summary>
    [pbr::OriginalName("SHOT_RESULT_NONE")] ShotResultNone = 0,
    [pbr::OriginalName("SHOT_RESULT_MISS")] ShotResultMiss = 1,
    [pbr::OriginalName("SHOT_RESULT_MAKE")] ShotResultMake = 2,
    [pbr::OriginalName("SHOT_RESULT_CANCELLED")] ShotResultCancelled = 3,
  }

  /// <summary>
  ///**
  /// enShotType describes the type of shot.
  /// </summary>
  public enum enBasketballShotSubType {
    /// <summary>
    /// Zero is the default for a shot whose kind was not given.
    /// </summary>
    [pbr::OriginalName("SHOT_SUB_TYPE_UNKNOWN")] ShotSubTypeUnknown = 0,
    [pbr::OriginalName("SHOT_SUB_TYPE_DUNK")] ShotSubTypeDunk = 1,
    [pbr::OriginalName("SHOT_SUB_TYPE_LAYUP")] ShotSubTypeLayup = 2,
    [pbr::OriginalName("SHOT_SUB_TYPE_HEAVE")] ShotSubTypeHeave = 3,
    [pbr::OriginalName("SHOT_SUB_TYPE_HOOK")] ShotSubTypeHook = 4,
    [pbr::OriginalName("SHOT_SUB_TYPE_JUMPSHOT")] ShotSubTypeJumpshot = 5,
  }

  /// <summary>
  ///**
  /// enTimeoutSubType describes the current sub-type of a timeout event.
  /// </summary>
  public enum enBasketballTimeoutSubType {
    /// <summary>
    /// Zero means no timeout. Full and short are team timeouts, and the other values describe other
    /// sources or actions.
    /// </summary>
    [pbr::OriginalName("TIMEOUT_SUB_TYPE_NONE")] TimeoutSubTypeNone = 0,
    [pbr::OriginalName("TIMEOUT_SUB_TYPE_FULL")] TimeoutSubTypeFull = 1,
    [pbr::OriginalName("TIMEOUT_SUB_TYPE_SHORT")] TimeoutSubTypeShort = 2,
    [pbr::OriginalName("TIMEOUT_SUB_TYPE_CHALLENGE")] TimeoutSubTypeChallenge = 3,
    [pbr::OriginalName("TIMEOUT_SUB_TYPE_OFFICIALS")] TimeoutSubTypeOfficials = 4,
    [pbr::OriginalName("TIMEOUT_SUB_TYPE_RESET")] TimeoutSubTypeReset = 5,
  }
}

#endregion Designer generated code
