/*
 * Supplies hashing, display text and binary writing for the hockey marker property message. This
 * partial class tracks plain fields through Has* presence flags and a single oneof selector,
 * valueCase_. GetHashCode walks a fixed list of fields and XORs in a hash for each optional field
 * whose Has flag is true. It also adds the one oneof member that valueCase_ names, then folds in
 * SourceId, the case value itself and any retained unknown fields. ToString hands off to the
 * library's JSON diagnostic formatter. WriteTo passes the message to a CodedOutputStream, relying
 * on the IBufferMessage interface the class declares.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = Google.Protobuf;
using pbc = Google.Protobuf.Collections;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Only set fields and their values decide the hash. A field whose Has flag is false adds
    /// nothing, while a field set to its default value still goes through its XOR step.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Start value 1: with no fields set, an empty SourceId and no unknown fields, the result is
      // just 1 XOR the integer value of valueCase_.
      int hash = 1;
      // Doubles are hashed by bit pattern rather than by ==. So 0.0 and -0.0, which differ only in
      // the sign bit, can give different hashes, while NaN values with identical bits hash alike.
      if (HasStartUTC) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StartUTC);
      if (HasEndUTC) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(EndUTC);
      // Bool fields contribute bool.GetHashCode, which is 1 for true and 0 for false, so a set
      // field holding false leaves the hash unchanged.
      if (HasInProgressStatus) hash ^= InProgressStatus.GetHashCode();
      if (HasSpeed) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Speed);
      if (HasDistance) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Distance);
      // Oneof members are hashed only when valueCase_ selects them. Since valueCase_ holds one
      // case at a time, at most one of these oneof lines adds to the hash on any call, however
      // they are interleaved with the plain fields.
      if (valueCase_ == ValueOneofCase.Location) hash ^= Location.GetHashCode();
      if (valueCase_ == ValueOneofCase.Velocity) hash ^= Velocity.GetHashCode();
      if (valueCase_ == ValueOneofCase.Orientation) hash ^= Orientation.GetHashCode();
      if (valueCase_ == ValueOneofCase.Acceleration) hash ^= Acceleration.GetHashCode();
      if (HasAngle) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Angle);
      if (valueCase_ == ValueOneofCase.Path) hash ^= Path.GetHashCode();
      // XOR makes the order of these steps irrelevant and lets equal contributions cancel: two set
      // bool fields that are both true add 1 ^ 1 = 0 together.
      if (HasWasOnTargetToGoal) hash ^= WasOnTargetToGoal.GetHashCode();
      if (HasMissedByDistance) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MissedByDistance);
      if (HasShotUTC) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ShotUTC);
      // Enum fields hash through the enum's own GetHashCode, which follows the underlying integer
      // value, so two messages with the same enum value match here.
      if (HasShotType) hash ^= ShotType.GetHashCode();
      if (HasClosestDefenderDistance) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ClosestDefenderDistance);
      if (valueCase_ == ValueOneofCase.PlayersOnSurface) hash ^= PlayersOnSurface.GetHashCode();
      // Int32.GetHashCode returns the value itself, so a set PeriodNum of 3 simply XORs 3 into the
      // running hash.
      if (HasPeriodNum) hash ^= PeriodNum.GetHashCode();
      if (HasOvertimeNum) hash ^= OvertimeNum.GetHashCode();
      if (HasIsOvertime) hash ^= IsOvertime.GetHashCode();
      if (HasDelayType) hash ^= DelayType.GetHashCode();
      if (HasSaveType) hash ^= SaveType.GetHashCode();
      if (HasGoalieDepth) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GoalieDepth);
      if (HasGoalieAngle) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GoalieAngle);
      if (HasWasForced) hash ^= WasForced.GetHashCode();
      if (HasTurnoverType) hash ^= TurnoverType.GetHashCode();
      if (valueCase_ == ValueOneofCase.PlayersInvolved) hash ^= PlayersInvolved.GetHashCode();
      if (valueCase_ == ValueOneofCase.PlayerDistances) hash ^= PlayerDistances.GetHashCode();
      if (HasZoneEntryType) hash ^= ZoneEntryType.GetHashCode();
      if (valueCase_ == ValueOneofCase.PlayerPositioning) hash ^= PlayerPositioning.GetHashCode();
      if (valueCase_ == ValueOneofCase.PlayerOpenness) hash ^= PlayerOpenness.GetHashCode();
      if (valueCase_ == ValueOneofCase.PlayerSeparation) hash ^= PlayerSeparation.GetHashCode();
      if (HasBallZone) hash ^= BallZone.GetHashCode();
      if (HasZone) hash ^= Zone.GetHashCode();
      if (HasIsContested) hash ^= IsContested.GetHashCode();
      if (valueCase_ == ValueOneofCase.OnGoalFrameLocation) hash ^= OnGoalFrameLocation.GetHashCode();
      if (valueCase_ == ValueOneofCase.OffGoalFrameLocation) hash ^= OffGoalFrameLocation.GetHashCode();
      if (valueCase_ == ValueOneofCase.Deceleration) hash ^= Deceleration.GetHashCode();
      if (valueCase_ == ValueOneofCase.ShotBlockLocation) hash ^= ShotBlockLocation.GetHashCode();
      if (HasWasNeutral) hash ^= WasNeutral.GetHashCode();
      if (HasZoneStartType) hash ^= ZoneStartType.GetHashCode();
      if (HasOffPlayingSurfaceReason) hash ^= OffPlayingSurfaceReason.GetHashCode();
      if (HasPenaltyLength) hash ^= PenaltyLength.GetHashCode();
      if (HasPenaltyType) hash ^= PenaltyType.GetHashCode();
      if (HasPenaltyCategory) hash ^= PenaltyCategory.GetHashCode();
      // Text fields are hashed by content, so two separate string instances with the same
      // characters contribute the same value.
      if (HasPenaltyDescription) hash ^= PenaltyDescription.GetHashCode();
      if (HasPenaltyCode) hash ^= PenaltyCode.GetHashCode();
      if (HasWasGroundBall) hash ^= WasGroundBall.GetHashCode();
      if (valueCase_ == ValueOneofCase.Team) hash ^= Team.GetHashCode();
      if (HasWasSaved) hash ^= WasSaved.GetHashCode();
      if (HasShotMade) hash ^= ShotMade.GetHashCode();
      if (HasGoalPointsPlusOne) hash ^= GoalPointsPlusOne.GetHashCode();
      if (HasHomeStrengthSituation) hash ^= HomeStrengthSituation.GetHashCode();
      if (HasHomeStrengthPlusMinus) hash ^= HomeStrengthPlusMinus.GetHashCode();
      if (HasWasBlocked) hash ^= WasBlocked.GetHashCode();
      if (HasWasOwnGoal) hash ^= WasOwnGoal.GetHashCode();
      if (HasWasAwarded) hash ^= WasAwarded.GetHashCode();
      if (HasCustomZone) hash ^= CustomZone.GetHashCode();
      if (HasSituationTimeElapsed) hash ^= SituationTimeElapsed.GetHashCode();
      if (HasSituationTimeRemaining) hash ^= SituationTimeRemaining.GetHashCode();
      if (HasGoalMarkerId) hash ^= GoalMarkerId.GetHashCode();
      if (HasSubstitutionMarkerId) hash ^= SubstitutionMarkerId.GetHashCode();
      if (HasStoppageType) hash ^= StoppageType.GetHashCode();
      if (HasStoppageCategory) hash ^= StoppageCategory.GetHashCode();
      if (HasStoppageDescription) hash ^= StoppageDescription.GetHashCode();
      if (HasStoppageCode) hash ^= StoppageCode.GetHashCode();
      if (HasHadPlayerAdvantage) hash ^= HadPlayerAdvantage.GetHashCode();
      if (HasStrengthSituation) hash ^= StrengthSituation.GetHashCode();
      if (HasStrengthPlusMinus) hash ^= StrengthPlusMinus.GetHashCode();
      if (HasOnSurfaceSubType) hash ^= OnSurfaceSubType.GetHashCode();
      if (valueCase_ == ValueOneofCase.PlayersOffSurface) hash ^= PlayersOffSurface.GetHashCode();
      if (valueCase_ == ValueOneofCase.PlayerLocations) hash ^= PlayerLocations.GetHashCode();
      if (HasSaveResult) hash ^= SaveResult.GetHashCode();
      if (HasWinningTeamId) hash ^= WinningTeamId.GetHashCode();
      if (HasDropUTC) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DropUTC);
      if (HasSecondaryStoppageType) hash ^= SecondaryStoppageType.GetHashCode();
      if (HasSecondaryStoppageCategory) hash ^= SecondaryStoppageCategory.GetHashCode();
      if (HasSecondaryStoppageDescription) hash ^= SecondaryStoppageDescription.GetHashCode();
      if (HasSecondaryStoppageCode) hash ^= SecondaryStoppageCode.GetHashCode();
      if (HasPenalizedTeamId) hash ^= PenalizedTeamId.GetHashCode();
      if (HasPenaltyDrawnByTeamId) hash ^= PenaltyDrawnByTeamId.GetHashCode();
      if (HasPenaltyTimeWithoutSubstitution) hash ^= PenaltyTimeWithoutSubstitution.GetHashCode();
      if (HasSubstitutionTeamId) hash ^= SubstitutionTeamId.GetHashCode();
      if (HasWasPenaltyShot) hash ^= WasPenaltyShot.GetHashCode();
      if (HasWasEmptyNet) hash ^= WasEmptyNet.GetHashCode();
      if (HasOnGoalFrameArea) hash ^= OnGoalFrameArea.GetHashCode();
      if (valueCase_ == ValueOneofCase.Assist1Location) hash ^= Assist1Location.GetHashCode();
      if (valueCase_ == ValueOneofCase.Assist2Location) hash ^= Assist2Location.GetHashCode();
      if (HasAssist1Zone) hash ^= Assist1Zone.GetHashCode();
      if (HasAssist2Zone) hash ^= Assist2Zone.GetHashCode();
      if (HasShotCode) hash ^= ShotCode.GetHashCode();
      if (HasShotMissedCode) hash ^= ShotMissedCode.GetHashCode();
      if (HasWasGoal) hash ^= WasGoal.GetHashCode();
      if (HasChallengeTeamId) hash ^= ChallengeTeamId.GetHashCode();
      if (HasChallengeInitiatedBy) hash ^= ChallengeInitiatedBy.GetHashCode();
      if (HasChallengeReasonCode) hash ^= ChallengeReasonCode.GetHashCode();
      if (HasChallengeReason) hash ^= ChallengeReason.GetHashCode();
      if (HasChallengeResultCode) hash ^= ChallengeResultCode.GetHashCode();
      if (HasChallengeResult) hash ^= ChallengeResult.GetHashCode();
      if (HasShotMissed) hash ^= ShotMissed.GetHashCode();
      if (HasShotResult) hash ^= ShotResult.GetHashCode();
      if (HasOnGoalFrameAreaCode) hash ^= OnGoalFrameAreaCode.GetHashCode();
      if (valueCase_ == ValueOneofCase.BlockerLocation) hash ^= BlockerLocation.GetHashCode();
      if (HasBlockerZone) hash ^= BlockerZone.GetHashCode();
      if (HasPassStartUTC) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PassStartUTC);
      if (HasPassCompleteUTC) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PassCompleteUTC);
      if (HasWasTipped) hash ^= WasTipped.GetHashCode();
      if (HasWasPenaltyBoxSub) hash ^= WasPenaltyBoxSub.GetHashCode();
      if (HasGoalEntryComplete) hash ^= GoalEntryComplete.GetHashCode();
      if (valueCase_ == ValueOneofCase.GoalPlaneTarget) hash ^= GoalPlaneTarget.GetHashCode();
      if (valueCase_ == ValueOneofCase.GoalPlaneCrossing) hash ^= GoalPlaneCrossing.GetHashCode();
      if (HasWasOneTimed) hash ^= WasOneTimed.GetHashCode();
      if (HasWasPostHit) hash ^= WasPostHit.GetHashCode();
      if (HasSpeedMPH) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SpeedMPH);
      if (HasPossTeam) hash ^= PossTeam.GetHashCode();
      if (HasTurnoverSubType) hash ^= TurnoverSubType.GetHashCode();
      if (valueCase_ == ValueOneofCase.TurnoverPuckEndLocation) hash ^= TurnoverPuckEndLocation.GetHashCode();
      if (HasWasAwardedSOG) hash ^= WasAwardedSOG.GetHashCode();
      if (HasWasCompoundShot) hash ^= WasCompoundShot.GetHashCode();
      if (HasWasDefensiveDeflection) hash ^= WasDefensiveDeflection.GetHashCode();
      if (HasOfficialStartUTC) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(OfficialStartUTC);
      if (valueCase_ == ValueOneofCase.MatchingMarker) hash ^= MatchingMarker.GetHashCode();
      if (HasIsInHomePlateArea) hash ^= IsInHomePlateArea.GetHashCode();
      if (HasIsPBOXSubstitution) hash ^= IsPBOXSubstitution.GetHashCode();
      if (valueCase_ == ValueOneofCase.MatchingTouchInterval) hash ^= MatchingTouchInterval.GetHashCode();
      // SourceId has no Has flag, so presence is judged by length. An empty SourceId adds nothing
      // to the hash.
      if (SourceId.Length != 0) hash ^= SourceId.GetHashCode();
      // The case number is mixed in even though the selected member was hashed above. As a result,
      // two messages with different oneof cases differ here even if their member hashes happened
      // to match.
      hash ^= (int) valueCase_;
      // _unknownFields holds fields kept from parsing that this class does not name. It is null
      // when none were kept, and then it adds nothing.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // The result changes whenever any listed field, the case or the unknown fields change, so a
      // message used as a dictionary or set key must not be mutated while it is stored.
      return hash;
    }

    /// <summary>
    /// Renders the message through JsonFormatter.ToDiagnosticString, giving JSON text meant for
    /// logs and the debugger rather than for parsing back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes into a CodedOutputStream that the caller owns. WriteRawMessage calls back into
    /// the IBufferMessage writing path this class declares, and the caller still has to flush the
    /// stream before its target holds the bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
  }
  #endregion
}

#endregion
