/*
 * Computes the exact number of bytes the MarkerActivityProperty message takes in protocol buffer
 * wire format. An optional field is counted only when its Has flag is set. A branch of the value
 * oneof is counted only when valueCase_ selects it. SourceId is counted only when non-empty, and
 * unknown fields kept from parsing are added last. Each term is a tag size plus a payload size
 * taken from the CodedOutputStream helpers. Google.Protobuf uses this total to size output buffers
 * and, through ComputeMessageSize, to write the length prefix when this message is nested in
 * another.
 */
using pb = global::Google.Protobuf;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Starts at zero, so a message with no field set, an empty SourceId and no unknown fields
      // reports a size of 0.
      int size = 0;
      // The leading constant is the tag length. Field numbers 1 to 15 fit their tag in one byte,
      // which is why this first group adds 1. The 8 is a fixed-width 64-bit value, which is always
      // 8 bytes whatever it holds.
      if (HasStartUTC) {
        size += 1 + 8;
      }
      if (HasEndUTC) {
        size += 1 + 8;
      }
      if (HasInProgressStatus) {
        // Enums are encoded as int32 varints. Values 0 to 127 take 1 byte, and a negative value
        // takes 10 bytes because it is sign-extended to 64 bits before encoding.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InProgressStatus);
      }
      if (HasSpeed) {
        size += 1 + 8;
      }
      if (HasDistance) {
        size += 1 + 8;
      }
      // The oneof branches are tested against valueCase_ one by one. Since valueCase_ holds a
      // single case, at most one of these message blocks adds anything in a given call.
      if (valueCase_ == ValueOneofCase.Location) {
        // ComputeMessageSize returns the nested message's own CalculateSize plus the varint that
        // prefixes its length. A 130-byte Location gives 2 + 130 = 132, and with the 1 tag byte
        // this line adds 133.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
      }
      if (valueCase_ == ValueOneofCase.Velocity) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Velocity);
      }
      if (valueCase_ == ValueOneofCase.Orientation) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Orientation);
      }
      if (valueCase_ == ValueOneofCase.Acceleration) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Acceleration);
      }
      if (HasAngle) {
        size += 1 + 8;
      }
      if (valueCase_ == ValueOneofCase.Path) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Path);
      }
      if (HasWasOnTargetToGoal) {
        // A bool is one varint byte holding 0 or 1, so its payload is a constant 1 and the field
        // costs 2 bytes here.
        size += 1 + 1;
      }
      if (HasMissedByDistance) {
        size += 1 + 8;
      }
      if (HasShotUTC) {
        size += 1 + 8;
      }
      if (HasShotType) {
        // A string counts its UTF-8 byte length plus the varint holding that length. A ShotType of
        // "wrist" gives 1 + 5 = 6, so this adds 7 bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShotType);
      }
      if (HasClosestDefenderDistance) {
        // From here field numbers are 16 or above, so the tag needs two varint bytes and the
        // leading constant becomes 2. The payload rules stay the same as in the one-byte group.
        size += 2 + 8;
      }
      if (valueCase_ == ValueOneofCase.PlayersOnSurface) {
        // Oneof branches in the two-byte range follow the same rule as the earlier ones. The tag
        // width depends only on the field number, not on whether the field is a oneof member.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayersOnSurface);
      }
      if (HasPeriodNum) {
        // Int32 values are varints of 1 to 5 bytes when non-negative and 10 bytes when negative. A
        // PeriodNum of 3 adds 2 + 1 = 3 bytes, while -1 adds 2 + 10 = 12.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PeriodNum);
      }
      if (HasOvertimeNum) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(OvertimeNum);
      }
      if (HasIsOvertime) {
        size += 2 + 1;
      }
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
      if (HasPenaltyLength) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PenaltyLength);
      }
      if (HasPenaltyType) {
        // PenaltyType, PenaltyCategory and PenaltyDescription are each sized separately by their
        // own UTF-8 length. A long description grows only its own term, and multi-byte characters
        // count by encoded bytes, not by character count.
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
      if (valueCase_ == ValueOneofCase.Team) {
        // Team is one more oneof branch. When Team is selected, every other valueCase_ test in the
        // method is false, so no second nested message is counted.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Team);
      }
      if (HasWasSaved) {
        size += 2 + 1;
      }
      if (HasShotMade) {
        size += 2 + 1;
      }
      if (HasGoalPointsPlusOne) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalPointsPlusOne);
      }
      if (HasHomeStrengthSituation) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) HomeStrengthSituation);
      }
      if (HasHomeStrengthPlusMinus) {
        // A negative HomeStrengthPlusMinus such as -1 costs 10 payload bytes despite its small
        // magnitude, because ComputeInt32Size sign-extends negatives.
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
      if (HasCustomZone) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CustomZone);
      }
      if (HasSituationTimeElapsed) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SituationTimeElapsed);
      }
      if (HasSituationTimeRemaining) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SituationTimeRemaining);
      }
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
      if (HasStrengthSituation) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) StrengthSituation);
      }
      if (HasStrengthPlusMinus) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StrengthPlusMinus);
      }
      if (HasOnSurfaceSubType) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OnSurfaceSubType);
      }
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
      if (HasDropUTC) {
        // Like the other 8-byte fields in the two-byte-tag range, DropUTC costs a constant 2 + 8 =
        // 10 bytes whatever value it holds.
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
      if (valueCase_ == ValueOneofCase.BlockerLocation) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BlockerLocation);
      }
      if (HasBlockerZone) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BlockerZone);
      }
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
      if (HasSpeedMPH) {
        size += 2 + 8;
      }
      if (HasPossTeam) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) PossTeam);
      }
      if (HasTurnoverSubType) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TurnoverSubType);
      }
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
      if (valueCase_ == ValueOneofCase.MatchingMarker) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MatchingMarker);
      }
      if (HasIsInHomePlateArea) {
        // Field numbers 2048 and above need a three-byte tag, hence the constant 3 for these two
        // bools and the MatchingTouchInterval branch below. A set bool here costs 3 + 1 = 4 bytes.
        size += 3 + 1;
      }
      if (HasIsPBOXSubstitution) {
        size += 3 + 1;
      }
      if (valueCase_ == ValueOneofCase.MatchingTouchInterval) {
        // The last oneof branch still obeys the single-case rule: it adds its 3-byte tag plus its
        // length-prefixed size only when valueCase_ selects it.
        size += 3 + pb::CodedOutputStream.ComputeMessageSize(MatchingTouchInterval);
      }
      // SourceId has no Has flag, so presence is judged by content. An empty string contributes
      // nothing and cannot be told apart from an unset value. A 10-character ASCII id adds 2 + 1 +
      // 10 = 13 bytes.
      if (SourceId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceId);
      }
      // Fields read from input that this type does not recognise are kept in _unknownFields and
      // counted here, so a parsed message that is serialised again includes them. When none were
      // seen the field stays null and is skipped.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // The result reflects the message's state at the moment of the call only. Any later change
      // to a field or to the selected oneof case needs a fresh call before the size is used again.
      return size;
    }
  }
}
