#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IBufferMessage
  {
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over this method. The explicit interface
    /// implementation means it is reached only through an IBufferMessage reference. WriteContext is
    /// passed by ref because it carries the current buffer position, and each Write call below
    /// advances it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A tag is the varint of (field number << 3) | wire type. Here 9 = (1 << 3) | 1, so this is
      // field 1 with wire type 1, a fixed 8-byte double. Presence comes from HasStartUTC rather
      // than from the value, so a set value of 0.0 is still written, unlike SourceId further down.
      if (HasStartUTC) {
        output.WriteRawTag(9);
        output.WriteDouble(StartUTC);
      }
      if (HasEndUTC) {
        output.WriteRawTag(17);
        output.WriteDouble(EndUTC);
      }
      // 24 = (3 << 3) | 0, the varint wire type. The enum is cast to int and written as a varint,
      // so a negative enum value takes ten bytes on the wire.
      if (HasInProgressStatus) {
        output.WriteRawTag(24);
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
      // 50 = (6 << 3) | 2, the length-delimited wire type. WriteMessage writes the submessage's
      // encoded length and then its fields. valueCase_ holds a single case, so at most one of the
      // oneof blocks in this method writes anything, even though they sit between scalar fields in
      // field-number order.
      if (valueCase_ == ValueOneofCase.Location) {
        output.WriteRawTag(50);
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
      // 81 = (10 << 3) | 1. Angle is a plain double placed after oneof fields 6 to 9, because
      // writes follow field numbers rather than grouping fields by kind.
      if (HasAngle) {
        output.WriteRawTag(81);
        output.WriteDouble(Angle);
      }
      if (valueCase_ == ValueOneofCase.Path) {
        output.WriteRawTag(90);
        output.WriteMessage(Path);
      }
      // 96 = (12 << 3) | 0. A bool is written as a one-byte varint, 0 or 1, and a set false is
      // still emitted because presence is tested with HasWasOnTargetToGoal.
      if (HasWasOnTargetToGoal) {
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
      // 122 = (15 << 3) | 2. A string is written as a length prefix followed by its UTF-8 bytes.
      // Field 15 is the highest field whose tag fits in a single byte.
      if (HasShotType) {
        output.WriteRawTag(122);
        output.WriteString(ShotType);
      }
      // From field 16 on, tags take two varint bytes. For example, 129, 1 decodes as (129 & 127) +
      // 1 * 128 = 129 = (16 << 3) | 1, which is field 16 as a double.
      if (HasClosestDefenderDistance) {
        output.WriteRawTag(129, 1);
        output.WriteDouble(ClosestDefenderDistance);
      }
      // 138, 1 gives 10 + 128 = 138 = (17 << 3) | 2. The next tag, 152, 1, is field 19, so field
      // 18 is never written by this method.
      if (valueCase_ == ValueOneofCase.PlayersOnSurface) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(PlayersOnSurface);
      }
      // 152, 1 gives 24 + 128 = 152 = (19 << 3) | 0. WriteInt32 sign-extends negative values, so a
      // negative PeriodNum costs ten bytes.
      if (HasPeriodNum) {
        output.WriteRawTag(152, 1);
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
      // 200, 1 gives 72 + 128 = 200 = (25 << 3) | 0. The tag before it is field 22, so fields 23
      // and 24 are skipped.
      if (HasSaveType) {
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
      // 128, 2 gives 0 + 2 * 128 = 256 = (32 << 3) | 0, which is field 32 as a varint enum.
      if (HasZoneEntryType) {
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
      // The int32 is written exactly as stored; this method applies no offset or adjustment to
      // GoalPointsPlusOne.
      if (HasGoalPointsPlusOne) {
        output.WriteRawTag(184, 3);
        output.WriteInt32(GoalPointsPlusOne);
      }
      if (HasHomeStrengthSituation) {
        output.WriteRawTag(192, 3);
        output.WriteEnum((int) HomeStrengthSituation);
      }
      if (HasHomeStrengthPlusMinus) {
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
      // 241, 4 gives 113 + 512 = 625 = (78 << 3) | 1, so DropUTC is field 78 as a fixed 8-byte
      // double.
      if (HasDropUTC) {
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
      // 128, 6 gives 0 + 768 = 768 = (96 << 3) | 0, which is field 96 as a bool varint.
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
      // 194, 7 gives 66 + 896 = 962 = (120 << 3) | 2, so this oneof member is length-delimited
      // like the others.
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
      // 225, 7 gives 97 + 896 = 993 = (124 << 3) | 1. This is the highest field number before the
      // jump to field 900.
      if (HasOfficialStartUTC) {
        output.WriteRawTag(225, 7);
        output.WriteDouble(OfficialStartUTC);
      }
      // 162, 56 gives 34 + 56 * 128 = 7202 = (900 << 3) | 2. The field numbers jump here but still
      // rise, so the ascending order holds.
      if (valueCase_ == ValueOneofCase.MatchingMarker) {
        output.WriteRawTag(162, 56);
        output.WriteMessage(MatchingMarker);
      }
      // SourceId has no Has* flag and is tested by length instead, so an empty string is never
      // written and decodes the same as an unset one. The tag 186, 62 gives 58 + 7936 = 7994 =
      // (999 << 3) | 2.
      if (SourceId.Length != 0) {
        output.WriteRawTag(186, 62);
        output.WriteString(SourceId);
      }
      // Three-byte tag: 136, 247, 2 gives 8 + 119 * 128 + 2 * 16384 = 48008 = (6001 << 3) | 0. The
      // next two tags follow as fields 6002 and 6003.
      if (HasIsInHomePlateArea) {
        output.WriteRawTag(136, 247, 2);
        output.WriteBool(IsInHomePlateArea);
      }
      if (HasIsPBOXSubstitution) {
        output.WriteRawTag(144, 247, 2);
        output.WriteBool(IsPBOXSubstitution);
      }
      // 154, 247, 2 gives 26 + 15232 + 32768 = 48026 = (6003 << 3) | 2. This is the last oneof
      // member, and it is the highest known field.
      if (valueCase_ == ValueOneofCase.MatchingTouchInterval) {
        output.WriteRawTag(154, 247, 2);
        output.WriteMessage(MatchingTouchInterval);
      }
      // _unknownFields stays null when parsing found nothing unrecognized. When it is set, its
      // fields are appended after every known field whatever their numbers, so the output is then
      // not strictly in field order.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
  }
  #endregion

}

#endregion Designer generated code
