/*
 * Computes how many bytes a MarkerActivityProperty takes in protobuf wire format by adding, for
 * each field that is present, its tag length and the encoded size of its value. Scalar fields
 * count only when their Has* presence flag is set, the members of the value oneof count only when
 * valueCase_ names them, and SourceId counts only when it is non-empty. Nested messages are sized
 * through CodedOutputStream.ComputeMessageSize, which calls the child's own CalculateSize and adds
 * a length prefix, so the total recurses down the whole message tree. Unknown fields kept from
 * parsing are added last, so they are counted again when the message is re-serialized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IBufferMessage
  {
      /// <summary>
      /// Returns the serialized length, which must match exactly what the writer emits, because
      /// Google.Protobuf uses this value to size ToByteArray buffers and the length prefixes of
      /// nested messages. The constant added before each value is the tag length in bytes. A tag is
      /// a varint of the field number shifted left three bits, with the wire type in the low bits,
      /// so it takes 1 byte for field numbers 1 to 15, 2 bytes for 16 to 2047, and 3 bytes for 2048
      /// to 262143. A message with nothing set returns 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        // Running byte total. The checks are independent and addition is order-free, so the order
        // of the checks below does not change the result.
        int size = 0;
        // Presence, not value, decides inclusion, so a field set explicitly to 0 is still counted.
        // This field uses the fixed eight-byte (64-bit) wire encoding, so it always costs 1 + 8 =
        // 9 bytes, whatever its value.
        if (HasStartUTC) {
          size += 1 + 8;
        }
        // This is another fixed eight-byte value with a one-byte tag. With both this field and the
        // one above present, the running total is 18.
        if (HasEndUTC) {
          size += 1 + 8;
        }
        // Enums are written as varints of their int value. Values 0 to 127 take 1 byte and 128 to
        // 16383 take 2. Any negative value takes 10, because it is sign-extended to 64 bits. A
        // status of 3 therefore adds 1 + 1 = 2 bytes.
        if (HasInProgressStatus) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InProgressStatus);
        }
        // These fixed eight-byte values never depend on magnitude, so 0.0 and a huge value cost
        // the same 9 bytes.
        if (HasSpeed) {
          size += 1 + 8;
        }
        if (HasDistance) {
          size += 1 + 8;
        }
        // valueCase_ holds one case of the value oneof at a time, so at most one of the valueCase_
        // tests in this method adds anything, even though they are scattered among the ordinary
        // fields. A member costs its tag, a varint holding its length, and its own size. An empty
        // Location still adds 1 + 1 = 2 bytes, because a zero length prefix is written.
        if (valueCase_ == ValueOneofCase.Location) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
        }
        // This member shares the oneof with Location, so only the member named by valueCase_ is
        // counted.
        if (valueCase_ == ValueOneofCase.Velocity) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Velocity);
        }
        if (valueCase_ == ValueOneofCase.Orientation) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Orientation);
        }
        // A child whose CalculateSize is 200 needs a two-byte length prefix, because 200 exceeds
        // 127. It adds 1 + 2 + 200 = 203 bytes.
        if (valueCase_ == ValueOneofCase.Acceleration) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Acceleration);
        }
        if (HasAngle) {
          size += 1 + 8;
        }
        // Path is also a member of the value oneof, so it only counts when valueCase_ names it.
        if (valueCase_ == ValueOneofCase.Path) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Path);
        }
        // Booleans are single-byte varints holding 0 or 1. Whenever the flag is set, this adds
        // exactly 1 + 1 = 2 bytes, including when the value is false.
        if (HasWasOnTargetToGoal) {
          size += 1 + 1;
        }
        if (HasMissedByDistance) {
          size += 1 + 8;
        }
        // This is the last fixed eight-byte field with a one-byte tag.
        if (HasShotUTC) {
          size += 1 + 8;
        }
        // ComputeStringSize adds the UTF-8 byte count and a varint prefix holding that count.
        // "abc" costs 1 + 3 = 4, so this field adds 5 bytes. A 200-character ASCII string needs a
        // 2-byte prefix, giving 1 + 2 + 200 = 203. Characters outside ASCII take 2 to 4 UTF-8
        // bytes each, so the byte count can exceed the string's Length.
        if (HasShotType) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(ShotType);
        }
        // From here on, tags take two bytes, so these field numbers are 16 or higher. Value sizes
        // follow the same rules as above, so this fixed eight-byte field adds 2 + 8 = 10 bytes.
        if (HasClosestDefenderDistance) {
          size += 2 + 8;
        }
        // This oneof member has a two-byte tag. An empty child adds 2 + 1 = 3 bytes.
        if (valueCase_ == ValueOneofCase.PlayersOnSurface) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayersOnSurface);
        }
        // Int32 values are varints: 1 takes one byte, 300 takes two (nine significant bits),
        // int.MaxValue takes five, and any negative number takes ten, because it is sign-extended.
        // A value of -1 adds 2 + 10 = 12 bytes.
        if (HasPeriodNum) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(PeriodNum);
        }
        if (HasOvertimeNum) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(OvertimeNum);
        }
        // This boolean has a two-byte tag, so it adds a fixed 3 bytes when present.
        if (HasIsOvertime) {
          size += 2 + 1;
        }
        // An enum value of 200 needs two varint bytes, so it adds 2 + 2 = 4 bytes.
        if (HasDelayType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) DelayType);
        }
        if (HasSaveType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) SaveType);
        }
        if (HasGoalieDepth) {
          size += 2 + 8;
        }
        if (HasGoalieAngle) {
          size += 2 + 8;
        }
        if (HasWasForced) {
          size += 2 + 1;
        }
        if (HasTurnoverType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TurnoverType);
        }
        // PlayersInvolved and PlayerDistances are further members of the value oneof. Only the
        // member selected by valueCase_ contributes, so a message never pays for two of them.
        if (valueCase_ == ValueOneofCase.PlayersInvolved) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayersInvolved);
        }
        if (valueCase_ == ValueOneofCase.PlayerDistances) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayerDistances);
        }
        if (HasZoneEntryType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ZoneEntryType);
        }
        if (valueCase_ == ValueOneofCase.PlayerPositioning) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayerPositioning);
        }
        if (valueCase_ == ValueOneofCase.PlayerOpenness) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayerOpenness);
        }
        if (valueCase_ == ValueOneofCase.PlayerSeparation) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayerSeparation);
        }
        // These enums are sized from their numeric value alone, so any value in 0 to 127 costs 2 +
        // 1 = 3 bytes.
        if (HasBallZone) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BallZone);
        }
        if (HasZone) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Zone);
        }
        if (HasIsContested) {
          size += 2 + 1;
        }
        if (valueCase_ == ValueOneofCase.OnGoalFrameLocation) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(OnGoalFrameLocation);
        }
        if (valueCase_ == ValueOneofCase.OffGoalFrameLocation) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(OffGoalFrameLocation);
        }
        if (valueCase_ == ValueOneofCase.Deceleration) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Deceleration);
        }
        if (valueCase_ == ValueOneofCase.ShotBlockLocation) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(ShotBlockLocation);
        }
        if (HasWasNeutral) {
          size += 2 + 1;
        }
        if (HasZoneStartType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ZoneStartType);
        }
        if (HasOffPlayingSurfaceReason) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OffPlayingSurfaceReason);
        }
        // This Int32 is sized by magnitude and sign. A length of 120 fits in one varint byte and
        // adds 3 bytes, while 130 needs two bytes and adds 4.
        if (HasPenaltyLength) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(PenaltyLength);
        }
        // An empty string with its presence flag set still costs 2 + 1 = 3 bytes: the tag plus a
        // zero length prefix.
        if (HasPenaltyType) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(PenaltyType);
        }
        if (HasPenaltyCategory) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(PenaltyCategory);
        }
        if (HasPenaltyDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(PenaltyDescription);
        }
        if (HasPenaltyCode) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(PenaltyCode);
        }
        if (HasWasGroundBall) {
          size += 2 + 1;
        }
        // Team is a oneof member, like the location members, and is counted only when valueCase_
        // names it.
        if (valueCase_ == ValueOneofCase.Team) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Team);
        }
        if (HasWasSaved) {
          size += 2 + 1;
        }
        if (HasShotMade) {
          size += 2 + 1;
        }
        // This is an ordinary Int32, so 0 costs 2 + 1 = 3 bytes and a negative value costs 2 + 10
        // = 12.
        if (HasGoalPointsPlusOne) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalPointsPlusOne);
        }
        if (HasHomeStrengthSituation) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) HomeStrengthSituation);
        }
        // This Int32 can plausibly hold negative values, and each one takes the full ten-byte
        // varint, so -1 adds 12 bytes while 1 adds 3.
        if (HasHomeStrengthPlusMinus) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(HomeStrengthPlusMinus);
        }
        if (HasWasBlocked) {
          size += 2 + 1;
        }
        if (HasWasOwnGoal) {
          size += 2 + 1;
        }
        if (HasWasAwarded) {
          size += 2 + 1;
        }
        // The string is measured in encoded UTF-8 bytes. A 5-character ASCII value adds 2 + 1 + 5
        // = 8 bytes.
        if (HasCustomZone) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(CustomZone);
        }
        if (HasSituationTimeElapsed) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(SituationTimeElapsed);
        }
        if (HasSituationTimeRemaining) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(SituationTimeRemaining);
        }
        // Each set identifier string adds its own tag, prefix and bytes. A 36-character ASCII
        // value adds 2 + 1 + 36 = 39.
        if (HasGoalMarkerId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(GoalMarkerId);
        }
        if (HasSubstitutionMarkerId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(SubstitutionMarkerId);
        }
        if (HasStoppageType) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(StoppageType);
        }
        if (HasStoppageCategory) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(StoppageCategory);
        }
        if (HasStoppageDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(StoppageDescription);
        }
        if (HasStoppageCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(StoppageCode);
        }
        if (HasHadPlayerAdvantage) {
          size += 2 + 1;
        }
        // Enum values here follow the same varint rule, so a negative value adds 2 + 10 = 12
        // bytes.
        if (HasStrengthSituation) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) StrengthSituation);
        }
        if (HasStrengthPlusMinus) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(StrengthPlusMinus);
        }
        if (HasOnSurfaceSubType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OnSurfaceSubType);
        }
        // These two oneof members are evaluated as independently as the others, but valueCase_
        // still lets at most one of them count.
        if (valueCase_ == ValueOneofCase.PlayersOffSurface) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayersOffSurface);
        }
        if (valueCase_ == ValueOneofCase.PlayerLocations) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayerLocations);
        }
        if (HasSaveResult) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) SaveResult);
        }
        if (HasWinningTeamId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(WinningTeamId);
        }
        // This is another fixed eight-byte value with a two-byte tag, for 10 bytes.
        if (HasDropUTC) {
          size += 2 + 8;
        }
        if (HasSecondaryStoppageType) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(SecondaryStoppageType);
        }
        if (HasSecondaryStoppageCategory) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(SecondaryStoppageCategory);
        }
        if (HasSecondaryStoppageDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(SecondaryStoppageDescription);
        }
        if (HasSecondaryStoppageCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(SecondaryStoppageCode);
        }
        if (HasPenalizedTeamId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(PenalizedTeamId);
        }
        if (HasPenaltyDrawnByTeamId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(PenaltyDrawnByTeamId);
        }
        // This Int32 is counted only with its flag set. A value of 0 still adds 3 bytes.
        if (HasPenaltyTimeWithoutSubstitution) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(PenaltyTimeWithoutSubstitution);
        }
        if (HasSubstitutionTeamId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(SubstitutionTeamId);
        }
        if (HasWasPenaltyShot) {
          size += 2 + 1;
        }
        if (HasWasEmptyNet) {
          size += 2 + 1;
        }
        if (HasOnGoalFrameArea) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(OnGoalFrameArea);
        }
        // Both assist members sit in the value oneof, so a message carrying one of them carries
        // none of the other oneof members.
        if (valueCase_ == ValueOneofCase.Assist1Location) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Assist1Location);
        }
        if (valueCase_ == ValueOneofCase.Assist2Location) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Assist2Location);
        }
        if (HasAssist1Zone) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Assist1Zone);
        }
        if (HasAssist2Zone) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Assist2Zone);
        }
        if (HasShotCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ShotCode);
        }
        if (HasShotMissedCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ShotMissedCode);
        }
        if (HasWasGoal) {
          size += 2 + 1;
        }
        if (HasChallengeTeamId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ChallengeTeamId);
        }
        if (HasChallengeInitiatedBy) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ChallengeInitiatedBy);
        }
        if (HasChallengeReasonCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ChallengeReasonCode);
        }
        if (HasChallengeReason) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ChallengeReason);
        }
        if (HasChallengeResultCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ChallengeResultCode);
        }
        if (HasChallengeResult) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ChallengeResult);
        }
        if (HasShotMissed) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(ShotMissed);
        }
        if (HasShotResult) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ShotResult);
        }
        if (HasOnGoalFrameAreaCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(OnGoalFrameAreaCode);
        }
        // BlockerLocation's size comes from its own CalculateSize through ComputeMessageSize, so
        // deeper nesting is summed recursively.
        if (valueCase_ == ValueOneofCase.BlockerLocation) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(BlockerLocation);
        }
        if (HasBlockerZone) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BlockerZone);
        }
        // Two fixed eight-byte values with two-byte tags add 20 bytes when both are set.
        if (HasPassStartUTC) {
          size += 2 + 8;
        }
        if (HasPassCompleteUTC) {
          size += 2 + 8;
        }
        if (HasWasTipped) {
          size += 2 + 1;
        }
        if (HasWasPenaltyBoxSub) {
          size += 2 + 1;
        }
        if (HasGoalEntryComplete) {
          size += 2 + 1;
        }
        // This oneof member's cost is 2 + prefix + child size. A child of 127 bytes needs one
        // prefix byte (129 bytes total), but 128 bytes needs two (132 total).
        if (valueCase_ == ValueOneofCase.GoalPlaneTarget) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(GoalPlaneTarget);
        }
        if (valueCase_ == ValueOneofCase.GoalPlaneCrossing) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(GoalPlaneCrossing);
        }
        if (HasWasOneTimed) {
          size += 2 + 1;
        }
        if (HasWasPostHit) {
          size += 2 + 1;
        }
        // This is written in fixed eight-byte form, like the other 64-bit fields.
        if (HasSpeedMPH) {
          size += 2 + 8;
        }
        if (HasPossTeam) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) PossTeam);
        }
        if (HasTurnoverSubType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TurnoverSubType);
        }
        // This is the last oneof member in the two-byte-tag range before the basketball fields.
        if (valueCase_ == ValueOneofCase.TurnoverPuckEndLocation) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TurnoverPuckEndLocation);
        }
        if (HasWasAwardedSOG) {
          size += 2 + 1;
        }
        if (HasWasCompoundShot) {
          size += 2 + 1;
        }
        if (HasWasDefensiveDeflection) {
          size += 2 + 1;
        }
        if (HasOfficialStartUTC) {
          size += 2 + 8;
        }
        // ComputeMessageSize calls the child's CalculateSize on every call here, so the cost of
        // sizing grows with the number of fields in the whole subtree.
        if (valueCase_ == ValueOneofCase.MatchingMarker) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(MatchingMarker);
        }
        if (valueCase_ == ValueOneofCase.BasketballEventContext) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(BasketballEventContext);
        }
        if (valueCase_ == ValueOneofCase.BasketballPlayersOnTheFloor) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(BasketballPlayersOnTheFloor);
        }
        if (HasBasketballShotResult) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballShotResult);
        }
        // This Int32 is sized by value. Small non-negative values take one byte, so 3 adds 2 + 1 =
        // 3 bytes.
        if (HasBasketballShotAttemptPoints) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BasketballShotAttemptPoints);
        }
        if (HasBasketballShotSubType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballShotSubType);
        }
        if (HasBasketballShotDescription) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballShotDescription);
        }
        if (HasBasketballShotMotion) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballShotMotion);
        }
        // This begins a run of booleans, each costing a fixed 3 bytes when its flag is set. Seven
        // set flags add 21 bytes.
        if (HasBasketballWasOffTurnover) {
          size += 2 + 1;
        }
        if (HasBasketballWasInPaint) {
          size += 2 + 1;
        }
        if (HasBasketballWasFastbreak) {
          size += 2 + 1;
        }
        if (HasBasketballWas2NdChance) {
          size += 2 + 1;
        }
        if (HasBasketballWasBank) {
          size += 2 + 1;
        }
        if (HasBasketballWasGoaltending) {
          size += 2 + 1;
        }
        if (HasBasketballWasDeadBallRebound) {
          size += 2 + 1;
        }
        if (HasBasketballFoulSubType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballFoulSubType);
        }
        // A code string of "AB" adds 2 + 1 + 2 = 5 bytes. Its description partner below is counted
        // separately, with its own tag.
        if (HasBasketballFoulDescriptionCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballFoulDescriptionCode);
        }
        if (HasBasketballFoulDescriptionDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballFoulDescriptionDescription);
        }
        if (HasBasketballWasOffensiveFoul) {
          size += 2 + 1;
        }
        if (HasBasketballFreeThrowsAwarded) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BasketballFreeThrowsAwarded);
        }
        if (HasBasketballReviewSubType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballReviewSubType);
        }
        if (HasBasketballReviewTeamId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballReviewTeamId);
        }
        if (HasBasketballReviewResult) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballReviewResult);
        }
        if (HasBasketballReviewResultDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballReviewResultDescription);
        }
        if (HasBasketballViolationSubTypeCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballViolationSubTypeCode);
        }
        if (HasBasketballViolationSubTypeDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballViolationSubTypeDescription);
        }
        if (HasBasketballEjectionSubTypeCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballEjectionSubTypeCode);
        }
        if (HasBasketballEjectionSubTypeDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballEjectionSubTypeDescription);
        }
        if (HasBasketballFTSubType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballFTSubType);
        }
        // This Int32 costs 3 bytes for values 0 to 127.
        if (HasBasketballFTShotNum) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(BasketballFTShotNum);
        }
        if (HasBasketballJumpBallSubTypeCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballJumpBallSubTypeCode);
        }
        if (HasBasketballJumpBallSubTypeDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballJumpBallSubTypeDescription);
        }
        if (HasBasketballTurnoverSubTypeCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballTurnoverSubTypeCode);
        }
        if (HasBasketballTurnoverSubTypeDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballTurnoverSubTypeDescription);
        }
        if (HasBasketballTimeoutSubType) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BasketballTimeoutSubType);
        }
        if (HasBasketballTimeoutTeamId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballTimeoutTeamId);
        }
        // A boolean that is present but false still costs its 3 bytes, because only the presence
        // flag is tested.
        if (HasBasketballTimeoutWasMandatory) {
          size += 2 + 1;
        }
        if (HasBasketballStoppageSubTypeCode) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballStoppageSubTypeCode);
        }
        if (HasBasketballStoppageSubTypeDescription) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(BasketballStoppageSubTypeDescription);
        }
        // Tags from here are three bytes, so these field numbers are 2048 or above. A
        // FootballEventContext whose own size is 10 adds 3 + 1 + 10 = 14 bytes.
        if (valueCase_ == ValueOneofCase.FootballEventContext) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballEventContext);
        }
        // A three-byte tag plus a one-byte enum gives 4 bytes for values 0 to 127.
        if (HasFootballStatus) {
          size += 3 + pb::CodedOutputStream.ComputeEnumSize((int) FootballStatus);
        }
        if (HasFootballPlayResult) {
          size += 3 + pb::CodedOutputStream.ComputeEnumSize((int) FootballPlayResult);
        }
        if (HasFootballMainScoringPlay) {
          size += 3 + pb::CodedOutputStream.ComputeEnumSize((int) FootballMainScoringPlay);
        }
        if (HasFootballZone) {
          size += 3 + pb::CodedOutputStream.ComputeStringSize(FootballZone);
        }
        // With a three-byte tag, an Int32 of 50 adds 3 + 1 = 4 bytes. A negative yardage adds 3 +
        // 10 = 13.
        if (HasFootballYards) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(FootballYards);
        }
        if (HasFootballKickYards) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(FootballKickYards);
        }
        if (HasFootballKickRetYards) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(FootballKickRetYards);
        }
        if (HasFootballPuntYards) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(FootballPuntYards);
        }
        if (HasFootballPuntRetYards) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(FootballPuntRetYards);
        }
        if (valueCase_ == ValueOneofCase.FootballSetBallOn) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballSetBallOn);
        }
        // String fields in this range add 3 bytes of tag before the prefix and UTF-8 bytes.
        if (HasFootballOnSideRecovTeamId) {
          size += 3 + pb::CodedOutputStream.ComputeStringSize(FootballOnSideRecovTeamId);
        }
        if (HasFootballTimeoutTeamId) {
          size += 3 + pb::CodedOutputStream.ComputeStringSize(FootballTimeoutTeamId);
        }
        // These football messages are still members of the single value oneof, so only the one
        // named by valueCase_ adds bytes.
        if (valueCase_ == ValueOneofCase.FootballPenalty) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballPenalty);
        }
        if (valueCase_ == ValueOneofCase.FootballExtraYards) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballExtraYards);
        }
        if (valueCase_ == ValueOneofCase.FootballFumble) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballFumble);
        }
        if (valueCase_ == ValueOneofCase.FootballMiscScore) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballMiscScore);
        }
        if (HasFootballConvAttPts) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(FootballConvAttPts);
        }
        if (valueCase_ == ValueOneofCase.FootballDriveSummary) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballDriveSummary);
        }
        // Each of these fixed eight-byte values costs 3 + 8 = 11 bytes.
        if (HasFootballPlayStartUTC) {
          size += 3 + 8;
        }
        if (HasFootballPlayEndUTC) {
          size += 3 + 8;
        }
        if (HasFootballFirstContactUTC) {
          size += 3 + 8;
        }
        if (valueCase_ == ValueOneofCase.FootballLineOfScrimmage) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballLineOfScrimmage);
        }
        if (valueCase_ == ValueOneofCase.FootballPlayerLocationsOnSnap) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballPlayerLocationsOnSnap);
        }
        if (valueCase_ == ValueOneofCase.FootballPlayersCrossLineOfScrimmage) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballPlayersCrossLineOfScrimmage);
        }
        if (valueCase_ == ValueOneofCase.FootballBallCrossLineOfScrimmage) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballBallCrossLineOfScrimmage);
        }
        if (HasFootballPassReleaseUTC) {
          size += 3 + 8;
        }
        if (HasFootballPassCatchUTC) {
          size += 3 + 8;
        }
        if (HasFootballKickUTC) {
          size += 3 + 8;
        }
        // This enum follows the same varint rule: 3 + 1 for values 0 to 127, and 3 + 10 for
        // negatives.
        if (HasFootballCurrentDirectionOfPlay) {
          size += 3 + pb::CodedOutputStream.ComputeEnumSize((int) FootballCurrentDirectionOfPlay);
        }
        if (HasFootballReceiveKickUTC) {
          size += 3 + 8;
        }
        if (valueCase_ == ValueOneofCase.FootballBallCrossGoalLine) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballBallCrossGoalLine);
        }
        if (HasFootballLineSetUTC) {
          size += 3 + 8;
        }
        if (HasFootballLineToGainTrackingX) {
          size += 3 + 8;
        }
        // An empty FootballPrimeTargets still adds 3 + 1 = 4 bytes, because its zero length is
        // written.
        if (valueCase_ == ValueOneofCase.FootballPrimeTargets) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(FootballPrimeTargets);
        }
        if (HasFootballYardsAfterCatch) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(FootballYardsAfterCatch);
        }
        if (HasFootballBallCarrierTopSpeed) {
          size += 3 + 8;
        }
        if (HasFootballHuddleBreakUTC) {
          size += 3 + 8;
        }
        // These golf Int32 fields each add 4 bytes for small non-negative values.
        if (HasGolfHoleId) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(GolfHoleId);
        }
        if (HasGolfHoleOrder) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(GolfHoleOrder);
        }
        if (HasGolfNextStrokeNum) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(GolfNextStrokeNum);
        }
        if (HasGolfNextStrokeFrom) {
          size += 3 + pb::CodedOutputStream.ComputeEnumSize((int) GolfNextStrokeFrom);
        }
        if (HasGolfNextStrokeClub) {
          size += 3 + pb::CodedOutputStream.ComputeEnumSize((int) GolfNextStrokeClub);
        }
        if (HasGolfRoundId) {
          size += 3 + pb::CodedOutputStream.ComputeInt32Size(GolfRoundId);
        }
        // A 10-byte UTF-8 identifier adds 3 + 1 + 10 = 14 bytes.
        if (HasGolfCourseId) {
          size += 3 + pb::CodedOutputStream.ComputeStringSize(GolfCourseId);
        }
        if (HasGolfGroupId) {
          size += 3 + pb::CodedOutputStream.ComputeStringSize(GolfGroupId);
        }
        // Booleans with three-byte tags cost a fixed 4 bytes when present.
        if (HasGolfIsOverBall) {
          size += 3 + 1;
        }
        if (HasIsInHomePlateArea) {
          size += 3 + 1;
        }
        if (HasIsPBOXSubstitution) {
          size += 3 + 1;
        }
        // This is the last oneof test. Together with all the earlier ones, at most one member of
        // the value oneof has been counted.
        if (valueCase_ == ValueOneofCase.MatchingTouchInterval) {
          size += 3 + pb::CodedOutputStream.ComputeMessageSize(MatchingTouchInterval);
        }
        // SourceId has no presence flag. It is skipped when empty, the way implicit-presence
        // strings are, and its two-byte tag places it among field numbers 16 to 2047, even though
        // it is checked after the three-byte ones. SourceId is dereferenced directly, so it must
        // be non-null when this runs.
        if (SourceId.Length != 0) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceId);
        }
        // _unknownFields holds fields read during parsing that this type does not define, and it
        // is null when none were seen. Its CalculateSize includes their tags and data, so they are
        // counted when the message is written back out.
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        // The total covers the message body only, without any outer tag or length prefix. A parent
        // adds those itself through ComputeMessageSize.
        return size;
      }
  }
}

#endregion Designer generated code
