#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

#region Messages
public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
    , pb::IBufferMessage
{
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over this method by default, so breakpoints inside
  /// it are skipped unless Just My Code is turned off.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Presence is tested through the Has flag, not the value, so a StartUTC of 0.0 is still
    // written when it was explicitly set, and an unset one writes nothing at all.
    if (HasStartUTC) {
      // Each raw tag is the varint of (field number << 3) | wire type, precomputed into bytes. For
      // example, 9 is field 1 with wire type 1, a fixed 64-bit value. The tag must come before its
      // value, since a reader learns from it how many bytes follow.
      output.WriteRawTag(9);
      // WriteDouble emits exactly eight little-endian bytes, so this field costs nine bytes in
      // all, including its one-byte tag.
      output.WriteDouble(StartUTC);
    }
    if (HasEndUTC) {
      output.WriteRawTag(17);
      output.WriteDouble(EndUTC);
    }
    if (HasInProgressStatus) {
      // Tag 24 decodes to field 3 with wire type 0, a varint, which is the encoding protobuf uses
      // for enums.
      output.WriteRawTag(24);
      // The enum is cast to int and written as a varint. A negative enum value would be
      // sign-extended to a ten-byte varint by the protobuf encoding.
      output.WriteEnum((int) InProgressStatus);
    }
      if (HasSpeed) {
      output.WriteRawTag(33);
      output.WriteDouble(Speed);
    }
    if (HasDistance) {
      output.WriteRawTag(41);
      output.WriteDouble(Distance);
    }
    // Only the message member that valueCase_ names is written. Setting another member of this
    // group replaces which branch is emitted, rather than adding a second one.
    if (valueCase_ == ValueOneofCase.Location) {
      // Tag 50 decodes to field 6 with wire type 2, length-delimited, the wire type used for every
      // nested message and string in this method.
      output.WriteRawTag(50);
      // WriteMessage writes the sub-message's computed size as a varint length prefix and then its
      // bytes. A reader can therefore skip the nested content without parsing it.
      output.WriteMessage(Location);
    }
    if (valueCase_ == ValueOneofCase.Velocity) {
      output.WriteRawTag(58);
      output.WriteMessage(Velocity);
    }
    if (valueCase_ == ValueOneofCase.Orientation) {
      output.WriteRawTag(66);
      output.WriteMessage(Orientation);
    }
    if (valueCase_ == ValueOneofCase.Acceleration) {
      output.WriteRawTag(74);
      output.WriteMessage(Acceleration);
    }
    if (HasAngle) {
      // Tag 81 is field 10 with wire type 1. It sits between message members because the blocks
      // follow field-number order, not grouping by kind.
      output.WriteRawTag(81);
      output.WriteDouble(Angle);
    }
    if (valueCase_ == ValueOneofCase.Path) {
      output.WriteRawTag(90);
      output.WriteMessage(Path);
    }
    if (HasWasOnTargetToGoal) {
      // Tag 96 is field 12 with wire type 0. WriteBool emits a single byte, 0 or 1, so a set false
      // value still costs two bytes.
      output.WriteRawTag(96);
      output.WriteBool(WasOnTargetToGoal);
    }
    if (HasMissedByDistance) {
      output.WriteRawTag(105);
      output.WriteDouble(MissedByDistance);
    }
    if (HasShotUTC) {
      output.WriteRawTag(113);
      output.WriteDouble(ShotUTC);
    }
    if (HasShotType) {
      // Tag 122 is field 15 with wire type 2, the last field number whose tag fits in one byte.
      // From field 16 on, (16 << 3) reaches 128, and the tag needs a second varint byte.
      output.WriteRawTag(122);
      output.WriteString(ShotType);
    }
    if (HasClosestDefenderDistance) {
      // Two-byte varint trace: 129 carries 129 - 128 = 1 in its low seven bits plus a continuation
      // bit. The next byte, 1, adds 1 × 128. That gives 129 = 16 × 8 + 1, so this is field 16 with
      // wire type 1.
      output.WriteRawTag(129, 1);
      output.WriteDouble(ClosestDefenderDistance);
    }
    if (valueCase_ == ValueOneofCase.PlayersOnSurface) {
      // 138, 1 decodes to 10 + 128 = 138, which is field 17 with wire type 2, so the player-set
      // message gets a length prefix like every other nested member.
      output.WriteRawTag(138, 1);
      output.WriteMessage(PlayersOnSurface);
    }
    if (HasPeriodNum) {
      output.WriteRawTag(152, 1);
      // WriteInt32 writes a varint. Non-negative values under 128 take one byte, while a negative
      // value takes ten bytes, as the protobuf int32 encoding requires.
      output.WriteInt32(PeriodNum);
    }
    if (HasOvertimeNum) {
      output.WriteRawTag(160, 1);
      output.WriteInt32(OvertimeNum);
    }
    if (HasIsOvertime) {
      output.WriteRawTag(168, 1);
      output.WriteBool(IsOvertime);
    }
    if (HasDelayType) {
      output.WriteRawTag(176, 1);
      output.WriteEnum((int) DelayType);
    }
      if (HasSaveType) {
      // 200, 1 decodes to 72 + 128 = 200, which is field 25 with wire type 0. Field numbers 23 and
      // 24 have no block here, so nothing is written for them.
      output.WriteRawTag(200, 1);
      output.WriteEnum((int) SaveType);
    }
    if (HasGoalieDepth) {
      output.WriteRawTag(209, 1);
      output.WriteDouble(GoalieDepth);
    }
    if (HasGoalieAngle) {
      output.WriteRawTag(217, 1);
      output.WriteDouble(GoalieAngle);
    }
    if (HasWasForced) {
      output.WriteRawTag(224, 1);
      output.WriteBool(WasForced);
    }
    if (HasTurnoverType) {
      output.WriteRawTag(232, 1);
      output.WriteEnum((int) TurnoverType);
    }
    if (valueCase_ == ValueOneofCase.PlayersInvolved) {
      output.WriteRawTag(242, 1);
      output.WriteMessage(PlayersInvolved);
    }
    if (valueCase_ == ValueOneofCase.PlayerDistances) {
      output.WriteRawTag(250, 1);
      output.WriteMessage(PlayerDistances);
    }
    if (HasZoneEntryType) {
      // 128, 2 has all-zero low bits in its first byte: 0 + 2 × 128 = 256, which is field 32 with
      // wire type 0.
      output.WriteRawTag(128, 2);
      output.WriteEnum((int) ZoneEntryType);
    }
    if (valueCase_ == ValueOneofCase.PlayerPositioning) {
      output.WriteRawTag(138, 2);
      output.WriteMessage(PlayerPositioning);
    }
    if (valueCase_ == ValueOneofCase.PlayerOpenness) {
      output.WriteRawTag(146, 2);
      output.WriteMessage(PlayerOpenness);
    }
    if (valueCase_ == ValueOneofCase.PlayerSeparation) {
      output.WriteRawTag(154, 2);
      output.WriteMessage(PlayerSeparation);
    }
    if (HasBallZone) {
      output.WriteRawTag(160, 2);
      output.WriteEnum((int) BallZone);
    }
    if (HasZone) {
      output.WriteRawTag(168, 2);
      output.WriteEnum((int) Zone);
    }
    if (HasIsContested) {
      output.WriteRawTag(176, 2);
      output.WriteBool(IsContested);
    }
    if (valueCase_ == ValueOneofCase.OnGoalFrameLocation) {
      output.WriteRawTag(186, 2);
      output.WriteMessage(OnGoalFrameLocation);
    }
    if (valueCase_ == ValueOneofCase.OffGoalFrameLocation) {
      output.WriteRawTag(194, 2);
      output.WriteMessage(OffGoalFrameLocation);
    }
    if (valueCase_ == ValueOneofCase.Deceleration) {
      output.WriteRawTag(202, 2);
      output.WriteMessage(Deceleration);
    }
    if (valueCase_ == ValueOneofCase.ShotBlockLocation) {
      output.WriteRawTag(210, 2);
      output.WriteMessage(ShotBlockLocation);
    }
    if (HasWasNeutral) {
      output.WriteRawTag(216, 2);
      output.WriteBool(WasNeutral);
    }
    if (HasZoneStartType) {
      output.WriteRawTag(224, 2);
      output.WriteEnum((int) ZoneStartType);
    }
    if (HasOffPlayingSurfaceReason) {
      output.WriteRawTag(232, 2);
      output.WriteEnum((int) OffPlayingSurfaceReason);
    }
    if (HasPenaltyLength) {
      output.WriteRawTag(240, 2);
      output.WriteInt32(PenaltyLength);
    }
    if (HasPenaltyType) {
      output.WriteRawTag(250, 2);
      output.WriteString(PenaltyType);
    }
    if (HasPenaltyCategory) {
      output.WriteRawTag(130, 3);
      // 130, 3 decodes to 2 + 384 = 386 = 48 × 8 + 2, which is field 48 with wire type 2. Strings
      // are written as a varint byte length followed by the UTF-8 bytes.
      output.WriteString(PenaltyCategory);
    }
    if (HasPenaltyDescription) {
      output.WriteRawTag(138, 3);
      output.WriteString(PenaltyDescription);
    }
    if (HasPenaltyCode) {
      output.WriteRawTag(144, 3);
      output.WriteInt32(PenaltyCode);
    }
    if (HasWasGroundBall) {
      output.WriteRawTag(152, 3);
      output.WriteBool(WasGroundBall);
    }
    if (valueCase_ == ValueOneofCase.Team) {
      output.WriteRawTag(162, 3);
      output.WriteMessage(Team);
    }
    if (HasWasSaved) {
      output.WriteRawTag(168, 3);
      output.WriteBool(WasSaved);
    }
    if (HasShotMade) {
      output.WriteRawTag(176, 3);
      output.WriteBool(ShotMade);
    }
    if (HasGoalPointsPlusOne) {
      output.WriteRawTag(184, 3);
      output.WriteInt32(GoalPointsPlusOne);
    }
    if (HasHomeStrengthSituation) {
      output.WriteRawTag(192, 3);
      output.WriteEnum((int) HomeStrengthSituation);
    }
    if (HasHomeStrengthPlusMinus) {
      // This plus-minus count is an int32 written as a varint, so a negative value here takes ten
      // bytes on the wire, while a small positive value takes one.
      output.WriteRawTag(200, 3);
      output.WriteInt32(HomeStrengthPlusMinus);
    }
    if (HasWasBlocked) {
      output.WriteRawTag(208, 3);
      output.WriteBool(WasBlocked);
    }
    if (HasWasOwnGoal) {
      output.WriteRawTag(216, 3);
      output.WriteBool(WasOwnGoal);
    }
    if (HasWasAwarded) {
      output.WriteRawTag(224, 3);
      output.WriteBool(WasAwarded);
    }
    if (HasCustomZone) {
      output.WriteRawTag(234, 3);
      output.WriteString(CustomZone);
    }
    if (HasSituationTimeElapsed) {
      output.WriteRawTag(240, 3);
      output.WriteInt32(SituationTimeElapsed);
    }
    if (HasSituationTimeRemaining) {
      output.WriteRawTag(248, 3);
      output.WriteInt32(SituationTimeRemaining);
    }
    if (HasGoalMarkerId) {
      output.WriteRawTag(130, 4);
      output.WriteString(GoalMarkerId);
    }
    if (HasSubstitutionMarkerId) {
      output.WriteRawTag(138, 4);
      output.WriteString(SubstitutionMarkerId);
    }
    if (HasStoppageType) {
      output.WriteRawTag(146, 4);
      output.WriteString(StoppageType);
    }
    if (HasStoppageCategory) {
      output.WriteRawTag(154, 4);
      output.WriteString(StoppageCategory);
    }
    if (HasStoppageDescription) {
      output.WriteRawTag(162, 4);
      output.WriteString(StoppageDescription);
    }
    if (HasStoppageCode) {
      output.WriteRawTag(170, 4);
      output.WriteString(StoppageCode);
    }
    if (HasHadPlayerAdvantage) {
      output.WriteRawTag(176, 4);
      output.WriteBool(HadPlayerAdvantage);
    }
    if (HasStrengthSituation) {
      output.WriteRawTag(184, 4);
      output.WriteEnum((int) StrengthSituation);
    }
    if (HasStrengthPlusMinus) {
      output.WriteRawTag(192, 4);
      output.WriteInt32(StrengthPlusMinus);
    }
    if (HasOnSurfaceSubType) {
      output.WriteRawTag(200, 4);
      output.WriteEnum((int) OnSurfaceSubType);
    }
    if (valueCase_ == ValueOneofCase.PlayersOffSurface) {
      output.WriteRawTag(210, 4);
      output.WriteMessage(PlayersOffSurface);
    }
    if (valueCase_ == ValueOneofCase.PlayerLocations) {
      output.WriteRawTag(218, 4);
      output.WriteMessage(PlayerLocations);
    }
    if (HasSaveResult) {
      output.WriteRawTag(224, 4);
      output.WriteEnum((int) SaveResult);
    }
    if (HasWinningTeamId) {
      output.WriteRawTag(234, 4);
      output.WriteString(WinningTeamId);
    }
    if (HasDropUTC) {
      // 241, 4 decodes to 113 + 512 = 625 = 78 × 8 + 1, which is field 78 with wire type 1, a
      // fixed eight-byte double.
      output.WriteRawTag(241, 4);
      output.WriteDouble(DropUTC);
    }
    if (HasSecondaryStoppageType) {
      output.WriteRawTag(250, 4);
      output.WriteString(SecondaryStoppageType);
    }
    if (HasSecondaryStoppageCategory) {
      output.WriteRawTag(130, 5);
      output.WriteString(SecondaryStoppageCategory);
    }
    if (HasSecondaryStoppageDescription) {
      output.WriteRawTag(138, 5);
      output.WriteString(SecondaryStoppageDescription);
    }
    if (HasSecondaryStoppageCode) {
      output.WriteRawTag(146, 5);
      output.WriteString(SecondaryStoppageCode);
    }
    if (HasPenalizedTeamId) {
      output.WriteRawTag(154, 5);
      output.WriteString(PenalizedTeamId);
    }
    if (HasPenaltyDrawnByTeamId) {
      output.WriteRawTag(162, 5);
      output.WriteString(PenaltyDrawnByTeamId);
    }
    if (HasPenaltyTimeWithoutSubstitution) {
      output.WriteRawTag(168, 5);
      output.WriteInt32(PenaltyTimeWithoutSubstitution);
    }
    if (HasSubstitutionTeamId) {
      output.WriteRawTag(178, 5);
      output.WriteString(SubstitutionTeamId);
    }
    if (HasWasPenaltyShot) {
      output.WriteRawTag(184, 5);
      output.WriteBool(WasPenaltyShot);
    }
    if (HasWasEmptyNet) {
      output.WriteRawTag(192, 5);
      output.WriteBool(WasEmptyNet);
    }
    if (HasOnGoalFrameArea) {
      output.WriteRawTag(202, 5);
      output.WriteString(OnGoalFrameArea);
    }
    if (valueCase_ == ValueOneofCase.Assist1Location) {
      output.WriteRawTag(210, 5);
      output.WriteMessage(Assist1Location);
    }
    if (valueCase_ == ValueOneofCase.Assist2Location) {
      output.WriteRawTag(218, 5);
      output.WriteMessage(Assist2Location);
    }
    if (HasAssist1Zone) {
      output.WriteRawTag(224, 5);
      output.WriteEnum((int) Assist1Zone);
    }
    if (HasAssist2Zone) {
      output.WriteRawTag(232, 5);
      output.WriteEnum((int) Assist2Zone);
    }
    if (HasShotCode) {
      output.WriteRawTag(242, 5);
      output.WriteString(ShotCode);
    }
    if (HasShotMissedCode) {
      output.WriteRawTag(250, 5);
      output.WriteString(ShotMissedCode);
    }
    if (HasWasGoal) {
      output.WriteRawTag(128, 6);
      output.WriteBool(WasGoal);
    }
    if (HasChallengeTeamId) {
      output.WriteRawTag(138, 6);
      output.WriteString(ChallengeTeamId);
    }
    if (HasChallengeInitiatedBy) {
      output.WriteRawTag(146, 6);
      output.WriteString(ChallengeInitiatedBy);
    }
    if (HasChallengeReasonCode) {
      output.WriteRawTag(154, 6);
      output.WriteString(ChallengeReasonCode);
    }
    if (HasChallengeReason) {
      output.WriteRawTag(162, 6);
      output.WriteString(ChallengeReason);
    }
    if (HasChallengeResultCode) {
      output.WriteRawTag(170, 6);
      output.WriteString(ChallengeResultCode);
    }
    if (HasChallengeResult) {
      output.WriteRawTag(178, 6);
      output.WriteString(ChallengeResult);
    }
    if (HasShotMissed) {
      output.WriteRawTag(186, 6);
      output.WriteString(ShotMissed);
    }
    if (HasShotResult) {
      output.WriteRawTag(192, 6);
      output.WriteEnum((int) ShotResult);
    }
    if (HasOnGoalFrameAreaCode) {
      output.WriteRawTag(202, 6);
      output.WriteString(OnGoalFrameAreaCode);
    }
    if (valueCase_ == ValueOneofCase.BlockerLocation) {
      output.WriteRawTag(210, 6);
      output.WriteMessage(BlockerLocation);
    }
    if (HasBlockerZone) {
      output.WriteRawTag(216, 6);
      output.WriteEnum((int) BlockerZone);
    }
    if (HasPassStartUTC) {
      // 225, 6 decodes to 97 + 768 = 865 = 108 × 8 + 1, which is field 108 with wire type 1. The
      // tags for fields 108 and 109 differ only in the first byte, 225 and 233, because the low
      // three bits stay 001.
      output.WriteRawTag(225, 6);
      output.WriteDouble(PassStartUTC);
    }
    if (HasPassCompleteUTC) {
      output.WriteRawTag(233, 6);
      output.WriteDouble(PassCompleteUTC);
    }
    if (HasWasTipped) {
      output.WriteRawTag(240, 6);
      output.WriteBool(WasTipped);
    }
    if (HasWasPenaltyBoxSub) {
      output.WriteRawTag(248, 6);
      output.WriteBool(WasPenaltyBoxSub);
    }
    if (HasGoalEntryComplete) {
      output.WriteRawTag(128, 7);
      output.WriteBool(GoalEntryComplete);
    }
    if (valueCase_ == ValueOneofCase.GoalPlaneTarget) {
      output.WriteRawTag(138, 7);
      output.WriteMessage(GoalPlaneTarget);
    }
    if (valueCase_ == ValueOneofCase.GoalPlaneCrossing) {
      output.WriteRawTag(146, 7);
      output.WriteMessage(GoalPlaneCrossing);
    }
    if (HasWasOneTimed) {
      output.WriteRawTag(152, 7);
      output.WriteBool(WasOneTimed);
    }
    if (HasWasPostHit) {
      output.WriteRawTag(160, 7);
      output.WriteBool(WasPostHit);
    }
    if (HasSpeedMPH) {
      output.WriteRawTag(169, 7);
      output.WriteDouble(SpeedMPH);
    }
    if (HasPossTeam) {
      output.WriteRawTag(176, 7);
      output.WriteEnum((int) PossTeam);
    }
    if (HasTurnoverSubType) {
      output.WriteRawTag(184, 7);
      output.WriteEnum((int) TurnoverSubType);
    }
    if (valueCase_ == ValueOneofCase.TurnoverPuckEndLocation) {
      output.WriteRawTag(194, 7);
      output.WriteMessage(TurnoverPuckEndLocation);
    }
    if (HasWasAwardedSOG) {
      output.WriteRawTag(200, 7);
      output.WriteBool(WasAwardedSOG);
    }
    if (HasWasCompoundShot) {
      output.WriteRawTag(208, 7);
      output.WriteBool(WasCompoundShot);
    }
    if (HasWasDefensiveDeflection) {
      output.WriteRawTag(216, 7);
      output.WriteBool(WasDefensiveDeflection);
    }
    if (HasOfficialStartUTC) {
      // 225, 7 decodes to 97 + 896 = 993, which is field 124 with wire type 1. It is the last tag
      // in the two-byte range used by this block before the numbering jumps.
      output.WriteRawTag(225, 7);
      output.WriteDouble(OfficialStartUTC);
    }
    if (valueCase_ == ValueOneofCase.MatchingMarker) {
      // 162, 56 decodes to 34 + 56 × 128 = 7202, which is field 900 with wire type 2. The second
      // byte, 56, is below 128, so the varint ends there.
      output.WriteRawTag(162, 56);
      output.WriteMessage(MatchingMarker);
    }
    // SourceId has no Has flag; it is skipped when its length is zero. An empty SourceId and an
    // absent one therefore produce the same bytes, and a reader cannot tell them apart.
    if (SourceId.Length != 0) {
      // 186, 62 decodes to 58 + 62 × 128 = 7994, which is field 999 with wire type 2, the highest
      // field number in the two-byte range here.
      output.WriteRawTag(186, 62);
      output.WriteString(SourceId);
    }
    if (valueCase_ == ValueOneofCase.BasketballEventContext) {
      // 138, 125 decodes to 10 + 16000 = 16010, which is field 2001 with wire type 2. It begins a
      // run of fields numbered from 2001 upward that still fit in two tag bytes.
      output.WriteRawTag(138, 125);
      output.WriteMessage(BasketballEventContext);
    }
    if (valueCase_ == ValueOneofCase.BasketballPlayersOnTheFloor) {
      output.WriteRawTag(146, 125);
      output.WriteMessage(BasketballPlayersOnTheFloor);
    }
    if (HasBasketballShotResult) {
      // 152, 125 decodes to 24 + 16000 = 16024, which is field 2003 with wire type 0. Field 2002
      // is the nested message written just above.
      output.WriteRawTag(152, 125);
      output.WriteEnum((int) BasketballShotResult);
    }
    if (HasBasketballShotAttemptPoints) {
      output.WriteRawTag(160, 125);
      output.WriteInt32(BasketballShotAttemptPoints);
    }
    if (HasBasketballShotSubType) {
      output.WriteRawTag(168, 125);
      output.WriteEnum((int) BasketballShotSubType);
    }
    if (HasBasketballShotDescription) {
      output.WriteRawTag(176, 125);
      output.WriteEnum((int) BasketballShotDescription);
    }
    if (HasBasketballShotMotion) {
      output.WriteRawTag(184, 125);
      output.WriteEnum((int) BasketballShotMotion);
    }
    if (HasBasketballWasOffTurnover) {
      output.WriteRawTag(192, 125);
      output.WriteBool(BasketballWasOffTurnover);
    }
    if (HasBasketballWasInPaint) {
      output.WriteRawTag(200, 125);
      output.WriteBool(BasketballWasInPaint);
    }
    if (HasBasketballWasFastbreak) {
      output.WriteRawTag(208, 125);
      output.WriteBool(BasketballWasFastbreak);
    }
    if (HasBasketballWas2NdChance) {
      output.WriteRawTag(216, 125);
      output.WriteBool(BasketballWas2NdChance);
    }
    if (HasBasketballWasBank) {
      output.WriteRawTag(224, 125);
      output.WriteBool(BasketballWasBank);
    }
    if (HasBasketballWasGoaltending) {
      output.WriteRawTag(232, 125);
      output.WriteBool(BasketballWasGoaltending);
    }
    if (HasBasketballWasDeadBallRebound) {
      output.WriteRawTag(240, 125);
      output.WriteBool(BasketballWasDeadBallRebound);
    }
    if (HasBasketballFoulSubType) {
      output.WriteRawTag(248, 125);
      output.WriteEnum((int) BasketballFoulSubType);
    }
    if (HasBasketballFoulDescriptionCode) {
      output.WriteRawTag(130, 126);
      output.WriteString(BasketballFoulDescriptionCode);
    }
    if (HasBasketballFoulDescriptionDescription) {
      output.WriteRawTag(138, 126);
      output.WriteString(BasketballFoulDescriptionDescription);
    }
    if (HasBasketballWasOffensiveFoul) {
      output.WriteRawTag(144, 126);
      output.WriteBool(BasketballWasOffensiveFoul);
    }
    if (HasBasketballFreeThrowsAwarded) {
      // 152, 126 decodes to 24 + 126 × 128 = 16152, which is field 2019 with wire type 0. The
      // int32 count is written as a varint.
      output.WriteRawTag(152, 126);
      output.WriteInt32(BasketballFreeThrowsAwarded);
    }
    if (HasBasketballReviewSubType) {
      output.WriteRawTag(160, 126);
      output.WriteEnum((int) BasketballReviewSubType);
    }
    if (HasBasketballReviewTeamId) {
      output.WriteRawTag(170, 126);
      output.WriteString(BasketballReviewTeamId);
    }
    if (HasBasketballReviewResult) {
      output.WriteRawTag(176, 126);
      output.WriteEnum((int) BasketballReviewResult);
    }
    if (HasBasketballReviewResultDescription) {
      output.WriteRawTag(186, 126);
      output.WriteString(BasketballReviewResultDescription);
    }
    if (HasBasketballViolationSubTypeCode) {
      output.WriteRawTag(194, 126);
      output.WriteString(BasketballViolationSubTypeCode);
    }
    if (HasBasketballViolationSubTypeDescription) {
      output.WriteRawTag(202, 126);
      output.WriteString(BasketballViolationSubTypeDescription);
    }
    if (HasBasketballEjectionSubTypeCode) {
      output.WriteRawTag(210, 126);
      output.WriteString(BasketballEjectionSubTypeCode);
    }
    if (HasBasketballEjectionSubTypeDescription) {
      output.WriteRawTag(218, 126);
      output.WriteString(BasketballEjectionSubTypeDescription);
    }
    if (HasBasketballFTSubType) {
      output.WriteRawTag(224, 126);
      output.WriteEnum((int) BasketballFTSubType);
    }
    if (HasBasketballFTShotNum) {
      output.WriteRawTag(232, 126);
      output.WriteInt32(BasketballFTShotNum);
    }
    if (HasBasketballJumpBallSubTypeCode) {
      output.WriteRawTag(242, 126);
      output.WriteString(BasketballJumpBallSubTypeCode);
    }
    if (HasBasketballJumpBallSubTypeDescription) {
      output.WriteRawTag(250, 126);
      output.WriteString(BasketballJumpBallSubTypeDescription);
    }
    if (HasBasketballTurnoverSubTypeCode) {
      output.WriteRawTag(130, 127);
      output.WriteString(BasketballTurnoverSubTypeCode);
    }
    if (HasBasketballTurnoverSubTypeDescription) {
      output.WriteRawTag(138, 127);
      output.WriteString(BasketballTurnoverSubTypeDescription);
    }
    if (HasBasketballTimeoutSubType) {
      output.WriteRawTag(144, 127);
      output.WriteEnum((int) BasketballTimeoutSubType);
    }
    if (HasBasketballTimeoutTeamId) {
      output.WriteRawTag(154, 127);
      output.WriteString(BasketballTimeoutTeamId);
    }
    if (HasBasketballTimeoutWasMandatory) {
      // 160, 127 decodes to 32 + 127 × 128 = 16288, which is field 2036 with wire type 0. 16383 is
      // the largest two-byte varint, so higher field numbers need a third tag byte.
      output.WriteRawTag(160, 127);
      output.WriteBool(BasketballTimeoutWasMandatory);
    }
    if (HasBasketballStoppageSubTypeCode) {
      output.WriteRawTag(170, 127);
      output.WriteString(BasketballStoppageSubTypeCode);
    }
    if (HasBasketballStoppageSubTypeDescription) {
      output.WriteRawTag(178, 127);
      output.WriteString(BasketballStoppageSubTypeDescription);
    }
    if (valueCase_ == ValueOneofCase.FootballEventContext) {
      // Three-byte trace: (202 - 128) + (187 - 128) × 128 + 1 × 16384 = 74 + 7552 + 16384 = 24010
      // = 3001 × 8 + 2, which is field 3001 with wire type 2.
      output.WriteRawTag(202, 187, 1);
      output.WriteMessage(FootballEventContext);
    }
    if (HasFootballStatus) {
      output.WriteRawTag(208, 187, 1);
      output.WriteEnum((int) FootballStatus);
    }
    if (HasFootballPlayResult) {
      output.WriteRawTag(216, 187, 1);
      output.WriteEnum((int) FootballPlayResult);
    }
    if (HasFootballMainScoringPlay) {
      output.WriteRawTag(224, 187, 1);
      output.WriteEnum((int) FootballMainScoringPlay);
    }
    if (HasFootballZone) {
      output.WriteRawTag(234, 187, 1);
      output.WriteString(FootballZone);
    }
    if (HasFootballYards) {
      output.WriteRawTag(240, 187, 1);
      output.WriteInt32(FootballYards);
    }
    if (HasFootballKickYards) {
      output.WriteRawTag(248, 187, 1);
      output.WriteInt32(FootballKickYards);
    }
    if (HasFootballKickRetYards) {
      output.WriteRawTag(128, 188, 1);
      output.WriteInt32(FootballKickRetYards);
    }
    if (HasFootballPuntYards) {
      output.WriteRawTag(136, 188, 1);
      output.WriteInt32(FootballPuntYards);
    }
    if (HasFootballPuntRetYards) {
      output.WriteRawTag(144, 188, 1);
      output.WriteInt32(FootballPuntRetYards);
    }
    if (valueCase_ == ValueOneofCase.FootballSetBallOn) {
      output.WriteRawTag(154, 188, 1);
      output.WriteMessage(FootballSetBallOn);
    }
    if (HasFootballOnSideRecovTeamId) {
      output.WriteRawTag(162, 188, 1);
      output.WriteString(FootballOnSideRecovTeamId);
    }
    if (HasFootballTimeoutTeamId) {
      output.WriteRawTag(170, 188, 1);
      output.WriteString(FootballTimeoutTeamId);
    }
    if (valueCase_ == ValueOneofCase.FootballPenalty) {
      output.WriteRawTag(178, 188, 1);
      output.WriteMessage(FootballPenalty);
    }
    if (valueCase_ == ValueOneofCase.FootballExtraYards) {
      output.WriteRawTag(186, 188, 1);
      output.WriteMessage(FootballExtraYards);
    }
    if (valueCase_ == ValueOneofCase.FootballFumble) {
      output.WriteRawTag(194, 188, 1);
      output.WriteMessage(FootballFumble);
    }
    if (valueCase_ == ValueOneofCase.FootballMiscScore) {
      output.WriteRawTag(202, 188, 1);
      output.WriteMessage(FootballMiscScore);
    }
    if (HasFootballConvAttPts) {
      output.WriteRawTag(208, 188, 1);
      output.WriteInt32(FootballConvAttPts);
    }
    if (valueCase_ == ValueOneofCase.FootballDriveSummary) {
      output.WriteRawTag(218, 188, 1);
      output.WriteMessage(FootballDriveSummary);
    }
    if (HasFootballPlayStartUTC) {
      // 225, 188, 1 decodes to 97 + 60 × 128 + 16384 = 24161 = 3020 × 8 + 1, which is field 3020
      // with wire type 1, an eight-byte double.
      output.WriteRawTag(225, 188, 1);
      output.WriteDouble(FootballPlayStartUTC);
    }
    if (HasFootballPlayEndUTC) {
      output.WriteRawTag(233, 188, 1);
      output.WriteDouble(FootballPlayEndUTC);
    }
    if (HasFootballFirstContactUTC) {
      output.WriteRawTag(241, 188, 1);
      output.WriteDouble(FootballFirstContactUTC);
    }
    if (valueCase_ == ValueOneofCase.FootballLineOfScrimmage) {
      output.WriteRawTag(250, 188, 1);
      output.WriteMessage(FootballLineOfScrimmage);
    }
    if (valueCase_ == ValueOneofCase.FootballPlayerLocationsOnSnap) {
      output.WriteRawTag(130, 189, 1);
      output.WriteMessage(FootballPlayerLocationsOnSnap);
    }
    if (valueCase_ == ValueOneofCase.FootballPlayersCrossLineOfScrimmage) {
      output.WriteRawTag(138, 189, 1);
      output.WriteMessage(FootballPlayersCrossLineOfScrimmage);
    }
    if (valueCase_ == ValueOneofCase.FootballBallCrossLineOfScrimmage) {
      output.WriteRawTag(146, 189, 1);
      output.WriteMessage(FootballBallCrossLineOfScrimmage);
    }
    if (HasFootballPassReleaseUTC) {
      output.WriteRawTag(153, 189, 1);
      output.WriteDouble(FootballPassReleaseUTC);
    }
    if (HasFootballPassCatchUTC) {
      output.WriteRawTag(161, 189, 1);
      output.WriteDouble(FootballPassCatchUTC);
    }
    if (HasFootballKickUTC) {
      output.WriteRawTag(169, 189, 1);
      output.WriteDouble(FootballKickUTC);
    }
    if (HasFootballCurrentDirectionOfPlay) {
      output.WriteRawTag(176, 189, 1);
      output.WriteEnum((int) FootballCurrentDirectionOfPlay);
    }
    if (HasFootballReceiveKickUTC) {
      output.WriteRawTag(185, 189, 1);
      output.WriteDouble(FootballReceiveKickUTC);
    }
    if (valueCase_ == ValueOneofCase.FootballBallCrossGoalLine) {
      output.WriteRawTag(194, 189, 1);
      output.WriteMessage(FootballBallCrossGoalLine);
    }
    if (HasFootballLineSetUTC) {
      output.WriteRawTag(201, 189, 1);
      output.WriteDouble(FootballLineSetUTC);
    }
    if (HasFootballLineToGainTrackingX) {
      output.WriteRawTag(209, 189, 1);
      output.WriteDouble(FootballLineToGainTrackingX);
    }
    if (valueCase_ == ValueOneofCase.FootballPrimeTargets) {
      output.WriteRawTag(218, 189, 1);
      output.WriteMessage(FootballPrimeTargets);
    }
    if (HasFootballYardsAfterCatch) {
      output.WriteRawTag(224, 189, 1);
      output.WriteInt32(FootballYardsAfterCatch);
    }
    if (HasFootballBallCarrierTopSpeed) {
      output.WriteRawTag(233, 189, 1);
      output.WriteDouble(FootballBallCarrierTopSpeed);
    }
    if (HasFootballHuddleBreakUTC) {
      output.WriteRawTag(241, 189, 1);
      output.WriteDouble(FootballHuddleBreakUTC);
    }
    if (HasGolfHoleId) {
      // 136, 250, 1 decodes to 8 + 122 × 128 + 16384 = 32008, which is field 4001 with wire type
      // 0. It starts a run of varint and string fields numbered from 4001.
      output.WriteRawTag(136, 250, 1);
      output.WriteInt32(GolfHoleId);
    }
    if (HasGolfHoleOrder) {
      output.WriteRawTag(144, 250, 1);
      output.WriteInt32(GolfHoleOrder);
    }
    if (HasGolfNextStrokeNum) {
      output.WriteRawTag(152, 250, 1);
      output.WriteInt32(GolfNextStrokeNum);
    }
    if (HasGolfNextStrokeFrom) {
      output.WriteRawTag(160, 250, 1);
      output.WriteEnum((int) GolfNextStrokeFrom);
    }
    if (HasGolfNextStrokeClub) {
      output.WriteRawTag(168, 250, 1);
      output.WriteEnum((int) GolfNextStrokeClub);
    }
    if (HasGolfRoundId) {
      output.WriteRawTag(176, 250, 1);
      output.WriteInt32(GolfRoundId);
    }
    if (HasGolfCourseId) {
      output.WriteRawTag(186, 250, 1);
      output.WriteString(GolfCourseId);
    }
    if (HasGolfGroupId) {
      output.WriteRawTag(194, 250, 1);
      output.WriteString(GolfGroupId);
    }
    if (HasGolfIsOverBall) {
      output.WriteRawTag(200, 250, 1);
      output.WriteBool(GolfIsOverBall);
    }
    if (HasIsInHomePlateArea) {
      // 136, 247, 2 decodes to 8 + 119 × 128 + 2 × 16384 = 48008, which is field 6001 with wire
      // type 0. Its third byte is 2 because the value exceeds 32767.
      output.WriteRawTag(136, 247, 2);
      output.WriteBool(IsInHomePlateArea);
    }
    if (HasIsPBOXSubstitution) {
      output.WriteRawTag(144, 247, 2);
      output.WriteBool(IsPBOXSubstitution);
    }
    if (valueCase_ == ValueOneofCase.MatchingTouchInterval) {
      // 154, 247, 2 decodes to 26 + 15232 + 32768 = 48026 = 6003 × 8 + 2, the highest field number
      // this method writes, as a length-delimited message.
      output.WriteRawTag(154, 247, 2);
      output.WriteMessage(MatchingTouchInterval);
    }
    // _unknownFields holds fields that a parse met but this type does not declare. It is null when
    // there are none, hence the check. Writing them last carries them through a read-then-write
    // round trip, though after the known fields rather than at their original positions.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
}
#endregion

}

#endregion
