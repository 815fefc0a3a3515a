/*
 * Declares a Protocol Buffers message type generated by protoc. It gives each property's wire
 * field number as a public constant, stores a oneof value as a boxed object plus a case tag, and
 * exposes a shared parser and the message's reflection descriptor. It declares the message,
 * equality, deep-clone and buffer-message contracts, so it can be parsed, compared, copied and
 * written through the Google.Protobuf runtime. Parsing starts from Parser. Tools that work by
 * reflection reach the schema through Descriptor, which the static property and the IMessage
 * interface both return.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>, pb::IMessage, global::System.IEquatable<MarkerActivityProperty>, pb::IDeepCloneable<MarkerActivityProperty>, pb::IBufferMessage {
    /// <summary>
    /// Holds fields read from the wire whose numbers this message's descriptor does not know, so
    /// they can be kept with the message and written out again.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// On the wire each field is tagged with (field number &lt;&lt; 3) | wire type, where the wire
    /// type is 0 to 5, and the tag is written as a varint. For field 1 with wire type 2 the tag is
    /// 8 + 2 = 10, one byte. Any number from 1 to 15 fits in one byte, since at most 120 + 7 = 127.
    /// </summary>
    public const int StartUTCFieldNumber = 1;
    public const int EndUTCFieldNumber = 2;
    public const int InProgressStatusFieldNumber = 3;
    public const int SpeedFieldNumber = 4;
    public const int DistanceFieldNumber = 5;
    public const int LocationFieldNumber = 6;
    public const int VelocityFieldNumber = 7;
    public const int OrientationFieldNumber = 8;
    public const int AccelerationFieldNumber = 9;
    public const int AngleFieldNumber = 10;
    public const int PathFieldNumber = 11;
    public const int WasOnTargetToGoalFieldNumber = 12;
    public const int MissedByDistanceFieldNumber = 13;
    public const int ShotUTCFieldNumber = 14;
    public const int ShotTypeFieldNumber = 15;
    /// <summary>
    /// Field 16 is the first whose tag needs two varint bytes, because 16 &lt;&lt; 3 = 128 is above
    /// the one-byte limit of 127.
    /// </summary>
    public const int ClosestDefenderDistanceFieldNumber = 16;
    public const int PlayersOnSurfaceFieldNumber = 17;
    public const int PeriodNumFieldNumber = 19;
    public const int OvertimeNumFieldNumber = 20;
    public const int IsOvertimeFieldNumber = 21;
    public const int DelayTypeFieldNumber = 22;
    public const int SaveTypeFieldNumber = 25;
    public const int GoalieDepthFieldNumber = 26;
    public const int GoalieAngleFieldNumber = 27;
    public const int WasForcedFieldNumber = 28;
    public const int TurnoverTypeFieldNumber = 29;
    public const int PlayersInvolvedFieldNumber = 30;
    public const int PlayerDistancesFieldNumber = 31;
    public const int ZoneEntryTypeFieldNumber = 32;
    public const int PlayerPositioningFieldNumber = 33;
    public const int PlayerOpennessFieldNumber = 34;
    public const int PlayerSeparationFieldNumber = 35;
    public const int BallZoneFieldNumber = 36;
    public const int ZoneFieldNumber = 37;
    public const int IsContestedFieldNumber = 38;
    public const int OnGoalFrameLocationFieldNumber = 39;
    public const int OffGoalFrameLocationFieldNumber = 40;
    public const int DecelerationFieldNumber = 41;
    public const int ShotBlockLocationFieldNumber = 42;
    public const int WasNeutralFieldNumber = 43;
    public const int ZoneStartTypeFieldNumber = 44;
    public const int OffPlayingSurfaceReasonFieldNumber = 45;
    public const int PenaltyLengthFieldNumber = 46;
    public const int PenaltyTypeFieldNumber = 47;
    public const int PenaltyCategoryFieldNumber = 48;
    public const int PenaltyDescriptionFieldNumber = 49;
    public const int PenaltyCodeFieldNumber = 50;
    public const int WasGroundBallFieldNumber = 51;
    public const int TeamFieldNumber = 52;
    public const int WasSavedFieldNumber = 53;
    public const int ShotMadeFieldNumber = 54;
    public const int GoalPointsPlusOneFieldNumber = 55;
    public const int HomeStrengthSituationFieldNumber = 56;
    public const int HomeStrengthPlusMinusFieldNumber = 57;
    public const int WasBlockedFieldNumber = 58;
    public const int WasOwnGoalFieldNumber = 59;
    public const int WasAwardedFieldNumber = 60;
    public const int CustomZoneFieldNumber = 61;
    public const int SituationTimeElapsedFieldNumber = 62;
    public const int SituationTimeRemainingFieldNumber = 63;
    public const int GoalMarkerIdFieldNumber = 64;
    public const int SubstitutionMarkerIdFieldNumber = 65;
    public const int StoppageTypeFieldNumber = 66;
    public const int StoppageCategoryFieldNumber = 67;
    public const int StoppageDescriptionFieldNumber = 68;
    public const int StoppageCodeFieldNumber = 69;
    public const int HadPlayerAdvantageFieldNumber = 70;
    public const int StrengthSituationFieldNumber = 71;
    public const int StrengthPlusMinusFieldNumber = 72;
    public const int OnSurfaceSubTypeFieldNumber = 73;
    public const int PlayersOffSurfaceFieldNumber = 74;
    public const int PlayerLocationsFieldNumber = 75;
    public const int SaveResultFieldNumber = 76;
    public const int WinningTeamIdFieldNumber = 77;
    public const int DropUTCFieldNumber = 78;
    public const int SecondaryStoppageTypeFieldNumber = 79;
    public const int SecondaryStoppageCategoryFieldNumber = 80;
    public const int SecondaryStoppageDescriptionFieldNumber = 81;
    public const int SecondaryStoppageCodeFieldNumber = 82;
    public const int PenalizedTeamIdFieldNumber = 83;
    public const int PenaltyDrawnByTeamIdFieldNumber = 84;
    public const int PenaltyTimeWithoutSubstitutionFieldNumber = 85;
    public const int SubstitutionTeamIdFieldNumber = 86;
    public const int WasPenaltyShotFieldNumber = 87;
    public const int WasEmptyNetFieldNumber = 88;
    public const int OnGoalFrameAreaFieldNumber = 89;
    public const int Assist1LocationFieldNumber = 90;
    public const int Assist2LocationFieldNumber = 91;
    public const int Assist1ZoneFieldNumber = 92;
    public const int Assist2ZoneFieldNumber = 93;
    public const int ShotCodeFieldNumber = 94;
    public const int ShotMissedCodeFieldNumber = 95;
    public const int WasGoalFieldNumber = 96;
    public const int ChallengeTeamIdFieldNumber = 97;
    public const int ChallengeInitiatedByFieldNumber = 98;
    public const int ChallengeReasonCodeFieldNumber = 99;
    public const int ChallengeReasonFieldNumber = 100;
    public const int ChallengeResultCodeFieldNumber = 101;
    public const int ChallengeResultFieldNumber = 102;
    public const int ShotMissedFieldNumber = 103;
    public const int ShotResultFieldNumber = 104;
    public const int OnGoalFrameAreaCodeFieldNumber = 105;
    public const int BlockerLocationFieldNumber = 106;
    public const int BlockerZoneFieldNumber = 107;
    public const int PassStartUTCFieldNumber = 108;
    public const int PassCompleteUTCFieldNumber = 109;
    public const int WasTippedFieldNumber = 110;
    public const int WasPenaltyBoxSubFieldNumber = 111;
    public const int GoalEntryCompleteFieldNumber = 112;
    public const int GoalPlaneTargetFieldNumber = 113;
    public const int GoalPlaneCrossingFieldNumber = 114;
    public const int WasOneTimedFieldNumber = 115;
    public const int WasPostHitFieldNumber = 116;
    public const int SpeedMPHFieldNumber = 117;
    public const int PossTeamFieldNumber = 118;
    public const int TurnoverSubTypeFieldNumber = 119;
    public const int TurnoverPuckEndLocationFieldNumber = 120;
    public const int WasAwardedSOGFieldNumber = 121;
    public const int WasCompoundShotFieldNumber = 122;
    public const int WasDefensiveDeflectionFieldNumber = 123;
    public const int OfficialStartUTCFieldNumber = 124;
    /// <summary>
    /// Tag for 900 is 7200 plus the wire type, which still fits in two varint bytes (up to 16383).
    /// </summary>
    public const int MatchingMarkerFieldNumber = 900;
    /// <summary>
    /// The constants with the Basketball prefix form a block starting at 2001. Their tags still
    /// take two bytes: 2001 &lt;&lt; 3 = 16008 and 2038 &lt;&lt; 3 = 16304, both below 16384 even
    /// after adding a wire type of at most 5.
    /// </summary>
    public const int BasketballEventContextFieldNumber = 2001;
    public const int BasketballPlayersOnTheFloorFieldNumber = 2002;
    public const int BasketballShotResultFieldNumber = 2003;
    public const int BasketballShotAttemptPointsFieldNumber = 2004;
    public const int BasketballShotSubTypeFieldNumber = 2005;
    public const int BasketballShotDescriptionFieldNumber = 2006;
    public const int BasketballShotMotionFieldNumber = 2007;
    public const int BasketballWasOffTurnoverFieldNumber = 2008;
    public const int BasketballWasInPaintFieldNumber = 2009;
    public const int BasketballWasFastbreakFieldNumber = 2010;
    public const int BasketballWas2NdChanceFieldNumber = 2011;
    public const int BasketballWasBankFieldNumber = 2012;
    public const int BasketballWasGoaltendingFieldNumber = 2013;
    public const int BasketballWasDeadBallReboundFieldNumber = 2014;
    public const int BasketballFoulSubTypeFieldNumber = 2015;
    public const int BasketballFoulDescriptionCodeFieldNumber = 2016;
    public const int BasketballFoulDescriptionDescriptionFieldNumber = 2017;
    public const int BasketballWasOffensiveFoulFieldNumber = 2018;
    public const int BasketballFreeThrowsAwardedFieldNumber = 2019;
    public const int BasketballReviewSubTypeFieldNumber = 2020;
    public const int BasketballReviewTeamIdFieldNumber = 2021;
    public const int BasketballReviewResultFieldNumber = 2022;
    public const int BasketballReviewResultDescriptionFieldNumber = 2023;
    public const int BasketballViolationSubTypeCodeFieldNumber = 2024;
    public const int BasketballViolationSubTypeDescriptionFieldNumber = 2025;
    public const int BasketballEjectionSubTypeCodeFieldNumber = 2026;
    public const int BasketballEjectionSubTypeDescriptionFieldNumber = 2027;
    public const int BasketballFTSubTypeFieldNumber = 2028;
    public const int BasketballFTShotNumFieldNumber = 2029;
    public const int BasketballJumpBallSubTypeCodeFieldNumber = 2030;
    public const int BasketballJumpBallSubTypeDescriptionFieldNumber = 2031;
    public const int BasketballTurnoverSubTypeCodeFieldNumber = 2032;
    public const int BasketballTurnoverSubTypeDescriptionFieldNumber = 2033;
    public const int BasketballTimeoutSubTypeFieldNumber = 2034;
    public const int BasketballTimeoutTeamIdFieldNumber = 2035;
    public const int BasketballTimeoutWasMandatoryFieldNumber = 2036;
    public const int BasketballStoppageSubTypeCodeFieldNumber = 2037;
    public const int BasketballStoppageSubTypeDescriptionFieldNumber = 2038;
    /// <summary>
    /// The Football block starts at 3001, and from here on every tag takes three varint bytes. For
    /// example, 3001 &lt;&lt; 3 = 24008 is above 16383 but below 2097152. The Golf block at 4001
    /// and the constants at 6001 to 6003 are costed the same way.
    /// </summary>
    public const int FootballEventContextFieldNumber = 3001;
    public const int FootballStatusFieldNumber = 3002;
    public const int FootballPlayResultFieldNumber = 3003;
    public const int FootballMainScoringPlayFieldNumber = 3004;
    public const int FootballZoneFieldNumber = 3005;
    public const int FootballYardsFieldNumber = 3006;
    public const int FootballKickYardsFieldNumber = 3007;
    public const int FootballKickRetYardsFieldNumber = 3008;
    public const int FootballPuntYardsFieldNumber = 3009;
    public const int FootballPuntRetYardsFieldNumber = 3010;
    public const int FootballSetBallOnFieldNumber = 3011;
    public const int FootballOnSideRecovTeamIdFieldNumber = 3012;
    public const int FootballTimeoutTeamIdFieldNumber = 3013;
    public const int FootballPenaltyFieldNumber = 3014;
    public const int FootballExtraYardsFieldNumber = 3015;
    public const int FootballFumbleFieldNumber = 3016;
    public const int FootballMiscScoreFieldNumber = 3017;
    public const int FootballConvAttPtsFieldNumber = 3018;
    public const int FootballDriveSummaryFieldNumber = 3019;
    public const int FootballPlayStartUTCFieldNumber = 3020;
    public const int FootballPlayEndUTCFieldNumber = 3021;
    public const int FootballFirstContactUTCFieldNumber = 3022;
    public const int FootballLineOfScrimmageFieldNumber = 3023;
    public const int FootballPlayerLocationsOnSnapFieldNumber = 3024;
    public const int FootballPlayersCrossLineOfScrimmageFieldNumber = 3025;
    public const int FootballBallCrossLineOfScrimmageFieldNumber = 3026;
    public const int FootballPassReleaseUTCFieldNumber = 3027;
    public const int FootballPassCatchUTCFieldNumber = 3028;
    public const int FootballKickUTCFieldNumber = 3029;
    public const int FootballCurrentDirectionOfPlayFieldNumber = 3030;
    public const int FootballReceiveKickUTCFieldNumber = 3031;
    public const int FootballBallCrossGoalLineFieldNumber = 3032;
    public const int FootballLineSetUTCFieldNumber = 3033;
    public const int FootballLineToGainTrackingXFieldNumber = 3034;
    public const int FootballPrimeTargetsFieldNumber = 3035;
    public const int FootballYardsAfterCatchFieldNumber = 3036;
    public const int FootballBallCarrierTopSpeedFieldNumber = 3037;
    public const int FootballHuddleBreakUTCFieldNumber = 3038;
    public const int GolfHoleIdFieldNumber = 4001;
    public const int GolfHoleOrderFieldNumber = 4002;
    public const int GolfNextStrokeNumFieldNumber = 4003;
    public const int GolfNextStrokeFromFieldNumber = 4004;
    public const int GolfNextStrokeClubFieldNumber = 4005;
    public const int GolfRoundIdFieldNumber = 4006;
    public const int GolfCourseIdFieldNumber = 4007;
    public const int GolfGroupIdFieldNumber = 4008;
    public const int GolfIsOverBallFieldNumber = 4009;
    public const int IsInHomePlateAreaFieldNumber = 6001;
    public const int IsPBOXSubstitutionFieldNumber = 6002;
    public const int MatchingTouchIntervalFieldNumber = 6003;
    /// <summary>
    /// Listed last although its number is lower than the sport blocks. The wire format identifies
    /// fields only by number, so the order of these constant declarations has no effect on
    /// encoding.
    /// </summary>
    public const int SourceIdFieldNumber = 999;

    /// <summary>
    /// Backing store shared by the oneof members. Whichever member is currently set is held here as
    /// an object, so setting one member replaces the previous one rather than storing both.
    /// </summary>
    private object value_;
    /// <summary>
    /// Records which oneof member value_ currently holds. Until a member is set it keeps the enum's
    /// default zero value, meaning value_ carries nothing meaningful.
    /// </summary>
    private ValueOneofCase valueCase_;

    /// <summary>
    /// Returns one static parser instance for every caller. Parsing through it produces new
    /// MarkerActivityProperty objects rather than changing an existing one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MarkerActivityProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // protoc indexes MessageTypes by each message's position in the .proto file's list of
      // top-level messages. Index 52 is therefore tied to where this message sits in that file,
      // and must match it for reflection to see the right schema.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[52]; }
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the static Descriptor. Code holding the
    /// message only as a general IMessage therefore gets the same descriptor object as code using
    /// the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// SourceId has its own backing field instead of sharing value_. It starts as the empty string,
    /// which is the proto3 default for strings, so reading it on a fresh instance returns empty
    /// text rather than null.
    /// </summary>
    private string sourceId_ = "";
    /// <summary>
    /// The constructor does nothing itself. A new instance relies on the field initializers, so
    /// SourceId is empty, no oneof member is set and no unknown fields are held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MarkerActivityProperty() {
    }
  }
  #endregion
}

#endregion Designer generated code
