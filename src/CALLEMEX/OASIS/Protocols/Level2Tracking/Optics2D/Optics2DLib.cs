#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  #region Enums
  ///
  /// Current result code of Football play
  ///
  public enum enFootballResult {
    /// <summary>
    /// Zero is what an unset result decodes to, so it also stands for a play with no result yet.
    /// </summary>
    [pbr::OriginalName("RESULT_NONE")] ResultNone = 0,
    /// <summary>
    ///
    /// Pass madesuccessfully
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_PASS_COMPLETE")] ResultPassComplete = 1,
    /// <summary>
    ///
    /// Pass not caught by receiver
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_PASS_INCOMPLETE")] ResultPassIncomplete = 2,
    /// <summary>
    ///
    /// Defenderintercepted the pass
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_PASS_INTERCEPTION")] ResultPassInterception = 3,
    /// <summary>
    ///
    /// Pass bounced off receiver's hands
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_PASS_DROPPED")] ResultPassDropped = 4,
    [pbr::OriginalName("RESULT_KICK_MADE")] ResultKickMade = 5,
    /// <summary>
    ///
    /// Kick wide of the opposing uprights
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_KICK_MISSED")] ResultKickMissed = 6,
    /// <summary>
    ///
    /// Kick touched by a player on the other team
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_KICK_BLOCKED")] ResultKickBlocked = 7,
    /// <summary>
    ///
    /// Play made in the endzone ends with the receiving team
    /// taking possession at their own 20-yard line.
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_KICK_TOUCHBACK")] ResultKickTouchback = 8,
    [pbr::OriginalName("RESULT_KICK_FAIRCATCH")] ResultKickFaircatch = 9,
    /// <summary>
    ///
    /// Play where the receiving team's player ends with possession
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_KICK_RETURNED")] ResultKickReturned = 10,
    [pbr::OriginalName("RESULT_KICK_DOWNED")] ResultKickDowned = 11,
    [pbr::OriginalName("RESULT_KICK_OUTOFBOUNDS")] ResultKickOutofbounds = 12,
    /// <summary>
    ///
    /// Play resulting in the kicking team taking possession by recovering the ball
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_KICK_ONSIDE")] ResultKickOnside = 13,
    /// <summary>
    /// The penalty results sit between the kick results, so kicks do not form one contiguous range
    /// and range checks on these numbers will misclassify.
    /// </summary>
    [pbr::OriginalName("RESULT_PENALTY_AUTO1STDOWN")] ResultPenaltyAuto1Stdown = 14,
    [pbr::OriginalName("RESULT_PENALTY_REPEATDOWN")] ResultPenaltyRepeatdown = 15,
    [pbr::OriginalName("RESULT_PENALTY_LOSSDOWN")] ResultPenaltyLossdown = 16,
    [pbr::OriginalName("RESULT_PENALTY_ONKICKOFFPAT")] ResultPenaltyOnkickoffpat = 17,
    /// <summary>
    /// Added after the penalty results, so this kick result is outside the 5 to 13 kick range.
    /// </summary>
    [pbr::OriginalName("RESULT_KICK_SHORTOF20")] ResultKickShortof20 = 18,
    /// <summary>
    ///
    /// Onside kick occurring during the fourth down
    ///
    /// </summary>
    [pbr::OriginalName("RESULT_KICK_ONSIDE4THDOWN")] ResultKickOnside4Thdown = 19,
  }

  /// <summary>
  ///
  /// Current penalty decision for play
  ///
  /// </summary>
  public enum enFootballPenaltyDecision {
    /// <summary>
    ///
    /// Playmade without a penalty
    ///
    /// </summary>
    [pbr::OriginalName("PENALTY_DECISION_NONE")] PenaltyDecisionNone = 0,
    /// <summary>
    /// Both accepted decisions are nonzero, so testing a value against zero only separates a
    /// penalty from no penalty, not accepted from declined.
    /// </summary>
    [pbr::OriginalName("PENALTY_DECISION_ACCEPTED_PLAYCOUNTS")] PenaltyDecisionAcceptedPlaycounts = 1,
    [pbr::OriginalName("PENALTY_DECISION_ACCEPTED_NOPLAY")] PenaltyDecisionAcceptedNoplay = 2,
    [pbr::OriginalName("PENALTY_DECISION_DECLINED")] PenaltyDecisionDeclined = 3,
  }

  /// <summary>
  ///
  /// Determine how the score of the play was calculated
  ///
  /// </summary>
  public enum enFootballScoreType {
    /// <summary>
    ///
    /// Invalid score type
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_NONE")] ScoreTypeNone = 0,
    /// <summary>
    ///
    /// Touchdown by any method
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_TD")] ScoreTypeTd = 1,
    /// <summary>
    ///
    /// Field goal kick made through the uprights
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_FG")] ScoreTypeFg = 2,
    /// <summary>
    ///
    /// Extra point made through the uprights
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_XPT")] ScoreTypeXpt = 3,
    /// <summary>
    ///
    /// Two-point conversion completed successfully
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_2PT")] ScoreType2Pt = 4,
    /// <summary>
    ///
    /// Interception returned to the end zone to score a touchdown
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_INTRETTD")] ScoreTypeIntrettd = 5,
    /// <summary>
    ///
    /// Fumble recovered and returned for a score
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_FUMRECTD")] ScoreTypeFumrectd = 6,
    /// <summary>
    ///
    /// Kick return resulting in a score
    ///
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_MISCRETTD")] ScoreTypeMiscrettd = 7,
    /// <summary>
    /// Scoring types from 8 up have no per-value comment; their names are the only description the
    /// protocol carries here.
    /// </summary>
    [pbr::OriginalName("SCORE_TYPE_SAFETY")] ScoreTypeSafety = 8,
    [pbr::OriginalName("SCORE_TYPE_SAFETY1PT")] ScoreTypeSafety1Pt = 9,
    [pbr::OriginalName("SCORE_TYPE_DEF2PT")] ScoreTypeDef2Pt = 10,
    [pbr::OriginalName("SCORE_TYPE_DEF1PT")] ScoreTypeDef1Pt = 11,
    [pbr::OriginalName("SCORE_TYPE_CONV")] ScoreTypeConv = 12,
    [pbr::OriginalName("SCORE_TYPE_DEF3PT")] ScoreTypeDef3Pt = 13,
    [pbr::OriginalName("SCORE_TYPE_OTTRY")] ScoreTypeOttry = 14,
  }

  ///<summary>
  /// Options for how a golfer chooses a club to play their next stroke.
  ///</summary>
  public enum enGolfNextStrokeClubType {
    /// <summary>
    /// Zero is the proto3 default, so an unset club field reads back as unknown rather than as a
    /// real club.
    /// </summary>
    [pbr::OriginalName("NEXT_CLUB_UNKNOWN")] NextClubUnknown = 0,
    /// <summary>
    /// Numbers are sparse on purpose and are the wire values, so a gap such as 1, 2, 12 or 14 must
    /// never be filled with a new club; readers that receive an undefined number keep it as a raw
    /// int rather than failing.
    /// </summary>
    [pbr::OriginalName("NEXT_CLUB_THREE_IRON")] NextClubThreeIron = 3,
    [pbr::OriginalName("NEXT_CLUB_FOUR_IRON")] NextClubFourIron = 4,
    [pbr::OriginalName("NEXT_CLUB_FIVE_IRON")] NextClubFiveIron = 5,
    [pbr::OriginalName("NEXT_CLUB_SIX_IRON")] NextClubSixIron = 6,
    [pbr::OriginalName("NEXT_CLUB_SEVEN_IRON")] NextClubSevenIron = 7,
    [pbr::OriginalName("NEXT_CLUB_EIGHT_IRON")] NextClubEightIron = 8,
    [pbr::OriginalName("NEXT_CLUB_NINE_IRON")] NextClubNineIron = 9,
    [pbr::OriginalName("NEXT_CLUB_DRIVER")] NextClubDriver = 10,
    [pbr::OriginalName("NEXT_CLUB_FAIRWAY_WOOD")] NextClubFairwayWood = 11,
    /// <summary>
    /// Putter is 13 and iron is 15, leaving 12 and 14 unused; a new club needs a number not yet
    /// listed here.
    /// </summary>
    [pbr::OriginalName("NEXT_CLUB_PUTTER")] NextClubPutter = 13,
    [pbr::OriginalName("NEXT_CLUB_IRON")] NextClubIron = 15,
    [pbr::OriginalName("NEXT_CLUB_HYBRID")] NextClubHybrid = 16,
    /// <summary>
    /// Wedge numbers 46, 52, 54 and 60 follow no sequence with the other clubs, so code must not
    /// derive a club from arithmetic on these values.
    /// </summary>
    [pbr::OriginalName("NEXT_CLUB_PITCHING_WEDGE")] NextClubPitchingWedge = 46,
    [pbr::OriginalName("NEXT_CLUB_GAP_WEDGE")] NextClubGapWedge = 52,
    [pbr::OriginalName("NEXT_CLUB_SAND_WEDGE")] NextClubSandWedge = 54,
    [pbr::OriginalName("NEXT_CLUB_LOB_WEDGE")] NextClubLobWedge = 60,
  }

  ///<summary>
  /// Enum used to track round status of an event.
  ///</summary>
  public enum enGolfRoundStatus {
    /// <summary>
    /// Suspended and resumed are separate values, so a round can move from started to suspended to
    /// resumed before finishing; code testing for play in progress has to accept both started and
    /// resumed.
    /// </summary>
    [pbr::OriginalName("GOLF_RD_STATUS_UNKNOWN")] GolfRdStatusUnknown = 0,
    [pbr::OriginalName("GOLF_RD_STATUS_READY")] GolfRdStatusReady = 1,
    [pbr::OriginalName("GOLF_RD_STATUS_STARTED")] GolfRdStatusStarted = 2,
    [pbr::OriginalName("GOLF_RD_STATUS_SUSPENDED")] GolfRdStatusSuspended = 3,
    [pbr::OriginalName("GOLF_RD_STATUS_RESUMED")] GolfRdStatusResumed = 4,
    [pbr::OriginalName("GOLF_RD_STATUS_FINISHED")] GolfRdStatusFinished = 5,
    /// <summary>
    /// Official comes after finished and is the last status in the numeric order.
    /// </summary>
    [pbr::OriginalName("GOLF_RD_STATUS_OFFICIAL")] GolfRdStatusOfficial = 6,
  }

  ///<summary>
  /// Location of the ball at the beginning of the stroke.
  ///</summary>
  public enum enGolfStrokeLocation {
    /// <summary>
    /// Zero is the proto3 default, so a stroke with no location set reads as unknown.
    /// </summary>
    [pbr::OriginalName("STROKE_LOC_UNKNOWN")] StrokeLocUnknown = 0,
    [pbr::OriginalName("STROKE_LOC_TEE")] StrokeLocTee = 1,
    [pbr::OriginalName("STROKE_LOC_FAIRWAY")] StrokeLocFairway = 2,
    [pbr::OriginalName("STROKE_LOC_FAIRWAY_BUNKER")] StrokeLocFairwayBunker = 3,
    [pbr::OriginalName("STROKE_LOC_PRIMARY_ROUGH")] StrokeLocPrimaryRough = 4,
    [pbr::OriginalName("STROKE_LOC_INTERMEDIATE_ROUGH")] StrokeLocIntermediateRough = 5,
    [pbr::OriginalName("STROKE_LOC_FIRST_CUT_ROUGH")] StrokeLocFirstCutRough = 6,
    [pbr::OriginalName("STROKE_LOC_SECOND_CUT_ROUGH")] StrokeLocSecondCutRough = 7,
    [pbr::OriginalName("STROKE_LOC_GREENSIDE_BUNKER")] StrokeLocGreensideBunker = 8,
    [pbr::OriginalName("STROKE_LOC_FRINGE_OR_MARGIN")] StrokeLocFringeOrMargin = 9,
    [pbr::OriginalName("STROKE_LOC_GREEN")] StrokeLocGreen = 10,
    [pbr::OriginalName("STROKE_LOC_OTHER")] StrokeLocOther = 11,
    /// <summary>
    /// Value 12 is skipped; it must stay unused so older messages decode the same way.
    /// </summary>
    [pbr::OriginalName("STROKE_LOC_PINE_STRAW")] StrokeLocPineStraw = 13,
    [pbr::OriginalName("STROKE_LOC_NATIVE_AREA")] StrokeLocNativeArea = 14,
  }

  /// <summary>
  /// Zero is the unset default, so a message with no format set reads as unknown, not single.
  /// </summary>
  public enum enGolfTeamFormat {
    [pbr::OriginalName("TEAM_FORMAT_UNKNOWN")] TeamFormatUnknown = 0,
    [pbr::OriginalName("TEAM_FORMAT_SINGLE")] TeamFormatSingle = 1,
    [pbr::OriginalName("TEAM_FORMAT_BEST_BALL")] TeamFormatBestBall = 2,
    [pbr::OriginalName("TEAM_FORMAT_ALTERNATE_SHOT")] TeamFormatAlternateShot = 3,
    [pbr::OriginalName("TEAM_FORMAT_SCRAMBLE")] TeamFormatScramble = 4,
    [pbr::OriginalName("TEAM_FORMAT_PRO_AM")] TeamFormatProAm = 5,
    [pbr::OriginalName("TEAM_FORMAT_COLLABORATION")] TeamFormatCollaboration = 6,
    [pbr::OriginalName("TEAM_FORMAT_POOL_PLAY")] TeamFormatPoolPlay = 7,
    [pbr::OriginalName("TEAM_FORMAT_MIXED_SINGLE")] TeamFormatMixedSingle = 8,
  }

  ///<summary>
  /// Represents a golfer's status within a round (for stroke play)
  ///</summary>
  public enum enGolferStatus {
    /// <summary>
    /// Zero is the unset default, so a golfer with no status is unknown rather than playing.
    /// </summary>
    [pbr::OriginalName("GOLFER_STATUS_UNKNOWN")] GolferStatusUnknown = 0,
    [pbr::OriginalName("GOLFER_STATUS_PLAYING")] GolferStatusPlaying = 1,
    [pbr::OriginalName("GOLFER_STATUS_CUT")] GolferStatusCut = 2,
    [pbr::OriginalName("GOLFER_STATUS_WITHDRAW")] GolferStatusWithdraw = 3,
    [pbr::OriginalName("GOLFER_STATUS_DISQUALIFY")] GolferStatusDisqualify = 4,
    [pbr::OriginalName("GOLFER_STATUS_DID_NOT_START")] GolferStatusDidNotStart = 5,
    [pbr::OriginalName("GOLFER_STATUS_WITHDRAW_WITH_CREDIT")] GolferStatusWithdrawWithCredit = 6,
    [pbr::OriginalName("GOLFER_STATUS_DISQUALIFY_WITH_CREDIT")] GolferStatusDisqualifyWithCredit = 7,
    [pbr::OriginalName("GOLFER_STATUS_MADE_CUT_DID_NOT_PLAY")] GolferStatusMadeCutDidNotPlay = 8,
    /// <summary>
    /// Alternate and removed use negative numbers so they stay apart from the 0 to 8 statuses;
    /// proto3 writes them as ten-byte varints on the wire, and code that orders statuses
    /// numerically will sort them before unknown.
    /// </summary>
    [pbr::OriginalName("GOLFER_STATUS_ALTERNATE")] GolferStatusAlternate = -1,
    [pbr::OriginalName("GOLFER_STATUS_REMOVED")] GolferStatusRemoved = -2,
  }

  ///<summary>
  /// Defines the frame of reference used for ball position and movement.
  ///</summary>
  public enum enFrameOfReference {
    /// <summary>
    ///
    /// Assumes samples are referenced to the playing surface.
    ///
    /// </summary>
    [pbr::OriginalName("FOR_PLAYING_SURFACE")] ForPlayingSurface = 0,
    /// <summary>
    ///
    /// Assumes samples are referenced to the sensor's current coordinate system.
    ///
    /// </summary>
    [pbr::OriginalName("FOR_SENSOR")] ForSensor = 1,
  }

  /// <summary>
  /// Zero is the unset default, so a player with no footedness set reads as unknown.
  /// </summary>
  public enum enFooted {
    [pbr::OriginalName("UNKNOWN_FOOTED")] UnknownFooted = 0,
    [pbr::OriginalName("RIGHT_FOOTED")] RightFooted = 1,
    [pbr::OriginalName("LEFT_FOOTED")] LeftFooted = 2,
    [pbr::OriginalName("BOTH_FOOTED")] BothFooted = 3,
  }

  /// <summary>
  /// Zero is the unset default, so a player with no handedness set reads as unknown.
  /// </summary>
  public enum enHanded {
    [pbr::OriginalName("UNKNOWN_HANDED")] UnknownHanded = 0,
    [pbr::OriginalName("RIGHT_HANDED")] RightHanded = 1,
    [pbr::OriginalName("LEFT_HANDED")] LeftHanded = 2,
    [pbr::OriginalName("BOTH_HANDED")] BothHanded = 3,
  }

  ///<summary>
  /// Enum used to track in progress status of an event.
  ///</summary>
  public enum enInProgressStatus {
    /// <summary>
    /// Zero is the unset default, so a missing progress status reads as unknown, not in progress.
    /// </summary>
    [pbr::OriginalName("INPROG_STATUS_UNKNOWN")] InprogStatusUnknown = 0,
    [pbr::OriginalName("INPROG_STATUS_IN_PROGRESS")] InprogStatusInProgress = 1,
    [pbr::OriginalName("INPROG_STATUS_COMPLETE")] InprogStatusComplete = 2,
  }

  /// <summary>
  /// Zero is the unset default and means neither individual nor team.
  /// </summary>
  public enum enIndivOrTeam {
    [pbr::OriginalName("NEITHER")] Neither = 0,
    [pbr::OriginalName("INDIV")] Indiv = 1,
    [pbr::OriginalName("TEAM")] Team = 2,
  }

  ///<summary>
  /// Setup the various "Supported" league types
  ///</summary>
  public enum enLeague {
    /// <summary>
    /// Zero is the unset default, so a message with no league reads as no league.
    /// </summary>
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
    /// <summary>
    /// Lacrosse
    /// </summary>
    [pbr::OriginalName("PLL")] Pll = 14,
    /// <summary>
    /// The numbers are wire values given in the order leagues were added, not grouped by sport, so
    /// new leagues go at the end with the next free number.
    /// </summary>
    [pbr::OriginalName("PFL")] Pfl = 15,
    [pbr::OriginalName("FCF")] Fcf = 16,
    [pbr::OriginalName("USFL")] Usfl = 17,
    [pbr::OriginalName("XFL")] Xfl = 18,
    /// <summary>
    /// Golf League
    /// </summary>
    [pbr::OriginalName("LIV")] Liv = 19,
    [pbr::OriginalName("WNBA")] Wnba = 20,
    [pbr::OriginalName("GLEAGUE")] Gleague = 21,
    [pbr::OriginalName("BAL")] Bal = 22,
    [pbr::OriginalName("ATP")] Atp = 23,
    [pbr::OriginalName("WTA")] Wta = 24,
    /// <summary>
    /// IndyCar Racing
    /// </summary>
    [pbr::OriginalName("INDYCAR")] Indycar = 25,
  }

  #endregion

}
#endregion Designer generated code
