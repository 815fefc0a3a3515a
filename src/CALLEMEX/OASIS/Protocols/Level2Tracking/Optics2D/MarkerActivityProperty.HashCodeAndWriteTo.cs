using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
	public sealed partial class MarkerActivityProperty : IMessage<MarkerActivityProperty>, IMessage, IEquatable<MarkerActivityProperty>, IDeepCloneable<MarkerActivityProperty>, IBufferMessage
	{
		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			var doubleComparer = ProtobufEqualityComparers.BitwiseDoubleEqualityComparer;
			int hash = 1;
			if (HasStartUTC) hash ^= doubleComparer.GetHashCode(StartUTC);
			if (HasEndUTC) hash ^= doubleComparer.GetHashCode(EndUTC);
			if (HasInProgressStatus) hash ^= InProgressStatus.GetHashCode();
			if (HasSpeed) hash ^= doubleComparer.GetHashCode(Speed);
			if (HasDistance) hash ^= doubleComparer.GetHashCode(Distance);
			if (valueCase_ == ValueOneofCase.Location) hash ^= Location.GetHashCode();
			if (valueCase_ == ValueOneofCase.Velocity) hash ^= Velocity.GetHashCode();
			if (valueCase_ == ValueOneofCase.Orientation) hash ^= Orientation.GetHashCode();
			if (valueCase_ == ValueOneofCase.Acceleration) hash ^= Acceleration.GetHashCode();
			if (HasAngle) hash ^= doubleComparer.GetHashCode(Angle);
			if (valueCase_ == ValueOneofCase.Path) hash ^= Path.GetHashCode();
			if (HasWasOnTargetToGoal) hash ^= WasOnTargetToGoal.GetHashCode();
			if (HasMissedByDistance) hash ^= doubleComparer.GetHashCode(MissedByDistance);
			if (HasShotUTC) hash ^= doubleComparer.GetHashCode(ShotUTC);
			if (HasShotType) hash ^= ShotType.GetHashCode();
			if (HasClosestDefenderDistance) hash ^= doubleComparer.GetHashCode(ClosestDefenderDistance);
			if (valueCase_ == ValueOneofCase.PlayersOnSurface) hash ^= PlayersOnSurface.GetHashCode();
			if (HasPeriodNum) hash ^= PeriodNum.GetHashCode();
			if (HasOvertimeNum) hash ^= OvertimeNum.GetHashCode();
			if (HasIsOvertime) hash ^= IsOvertime.GetHashCode();
			if (HasDelayType) hash ^= DelayType.GetHashCode();
			if (HasSaveType) hash ^= SaveType.GetHashCode();
			if (HasGoalieDepth) hash ^= doubleComparer.GetHashCode(GoalieDepth);
			if (HasGoalieAngle) hash ^= doubleComparer.GetHashCode(GoalieAngle);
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
			if (HasDropUTC) hash ^= doubleComparer.GetHashCode(DropUTC);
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
			if (HasPassStartUTC) hash ^= doubleComparer.GetHashCode(PassStartUTC);
			if (HasPassCompleteUTC) hash ^= doubleComparer.GetHashCode(PassCompleteUTC);
			if (HasWasTipped) hash ^= WasTipped.GetHashCode();
			if (HasWasPenaltyBoxSub) hash ^= WasPenaltyBoxSub.GetHashCode();
			if (HasGoalEntryComplete) hash ^= GoalEntryComplete.GetHashCode();
			if (valueCase_ == ValueOneofCase.GoalPlaneTarget) hash ^= GoalPlaneTarget.GetHashCode();
			if (valueCase_ == ValueOneofCase.GoalPlaneCrossing) hash ^= GoalPlaneCrossing.GetHashCode();
			if (HasWasOneTimed) hash ^= WasOneTimed.GetHashCode();
			if (HasWasPostHit) hash ^= WasPostHit.GetHashCode();
			if (HasSpeedMPH) hash ^= doubleComparer.GetHashCode(SpeedMPH);
			if (HasPossTeam) hash ^= PossTeam.GetHashCode();
			if (HasTurnoverSubType) hash ^= TurnoverSubType.GetHashCode();
			if (valueCase_ == ValueOneofCase.TurnoverPuckEndLocation) hash ^= TurnoverPuckEndLocation.GetHashCode();
			if (HasWasAwardedSOG) hash ^= WasAwardedSOG.GetHashCode();
			if (HasWasCompoundShot) hash ^= WasCompoundShot.GetHashCode();
			if (HasWasDefensiveDeflection) hash ^= WasDefensiveDeflection.GetHashCode();
			if (HasOfficialStartUTC) hash ^= doubleComparer.GetHashCode(OfficialStartUTC);
			if (valueCase_ == ValueOneofCase.MatchingMarker) hash ^= MatchingMarker.GetHashCode();
			if (valueCase_ == ValueOneofCase.BasketballEventContext) hash ^= BasketballEventContext.GetHashCode();
			if (valueCase_ == ValueOneofCase.BasketballPlayersOnTheFloor) hash ^= BasketballPlayersOnTheFloor.GetHashCode();
			if (HasBasketballShotResult) hash ^= BasketballShotResult.GetHashCode();
			if (HasBasketballShotAttemptPoints) hash ^= BasketballShotAttemptPoints.GetHashCode();
			if (HasBasketballShotSubType) hash ^= BasketballShotSubType.GetHashCode();
			if (HasBasketballShotDescription) hash ^= BasketballShotDescription.GetHashCode();
			if (HasBasketballShotMotion) hash ^= BasketballShotMotion.GetHashCode();
			if (HasBasketballWasOffTurnover) hash ^= BasketballWasOffTurnover.GetHashCode();
			if (HasBasketballWasInPaint) hash ^= BasketballWasInPaint.GetHashCode();
			if (HasBasketballWasFastbreak) hash ^= BasketballWasFastbreak.GetHashCode();
			if (HasBasketballWas2NdChance) hash ^= BasketballWas2NdChance.GetHashCode();
			if (HasBasketballWasBank) hash ^= BasketballWasBank.GetHashCode();
			if (HasBasketballWasGoaltending) hash ^= BasketballWasGoaltending.GetHashCode();
			if (HasBasketballWasDeadBallRebound) hash ^= BasketballWasDeadBallRebound.GetHashCode();
			if (HasBasketballFoulSubType) hash ^= BasketballFoulSubType.GetHashCode();
			if (HasBasketballFoulDescriptionCode) hash ^= BasketballFoulDescriptionCode.GetHashCode();
			if (HasBasketballFoulDescriptionDescription) hash ^= BasketballFoulDescriptionDescription.GetHashCode();
			if (HasBasketballWasOffensiveFoul) hash ^= BasketballWasOffensiveFoul.GetHashCode();
			if (HasBasketballFreeThrowsAwarded) hash ^= BasketballFreeThrowsAwarded.GetHashCode();
			if (HasBasketballReviewSubType) hash ^= BasketballReviewSubType.GetHashCode();
			if (HasBasketballReviewTeamId) hash ^= BasketballReviewTeamId.GetHashCode();
			if (HasBasketballReviewResult) hash ^= BasketballReviewResult.GetHashCode();
			if (HasBasketballReviewResultDescription) hash ^= BasketballReviewResultDescription.GetHashCode();
			if (HasBasketballViolationSubTypeCode) hash ^= BasketballViolationSubTypeCode.GetHashCode();
			if (HasBasketballViolationSubTypeDescription) hash ^= BasketballViolationSubTypeDescription.GetHashCode();
			if (HasBasketballEjectionSubTypeCode) hash ^= BasketballEjectionSubTypeCode.GetHashCode();
			if (HasBasketballEjectionSubTypeDescription) hash ^= BasketballEjectionSubTypeDescription.GetHashCode();
			if (HasBasketballFTSubType) hash ^= BasketballFTSubType.GetHashCode();
			if (HasBasketballFTShotNum) hash ^= BasketballFTShotNum.GetHashCode();
			if (HasBasketballJumpBallSubTypeCode) hash ^= BasketballJumpBallSubTypeCode.GetHashCode();
			if (HasBasketballJumpBallSubTypeDescription) hash ^= BasketballJumpBallSubTypeDescription.GetHashCode();
			if (HasBasketballTurnoverSubTypeCode) hash ^= BasketballTurnoverSubTypeCode.GetHashCode();
			if (HasBasketballTurnoverSubTypeDescription) hash ^= BasketballTurnoverSubTypeDescription.GetHashCode();
			if (HasBasketballTimeoutSubType) hash ^= BasketballTimeoutSubType.GetHashCode();
			if (HasBasketballTimeoutTeamId) hash ^= BasketballTimeoutTeamId.GetHashCode();
			if (HasBasketballTimeoutWasMandatory) hash ^= BasketballTimeoutWasMandatory.GetHashCode();
			if (HasBasketballStoppageSubTypeCode) hash ^= BasketballStoppageSubTypeCode.GetHashCode();
			if (HasBasketballStoppageSubTypeDescription) hash ^= BasketballStoppageSubTypeDescription.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballEventContext) hash ^= FootballEventContext.GetHashCode();
			if (HasFootballStatus) hash ^= FootballStatus.GetHashCode();
			if (HasFootballPlayResult) hash ^= FootballPlayResult.GetHashCode();
			if (HasFootballMainScoringPlay) hash ^= FootballMainScoringPlay.GetHashCode();
			if (HasFootballZone) hash ^= FootballZone.GetHashCode();
			if (HasFootballYards) hash ^= FootballYards.GetHashCode();
			if (HasFootballKickYards) hash ^= FootballKickYards.GetHashCode();
			if (HasFootballKickRetYards) hash ^= FootballKickRetYards.GetHashCode();
			if (HasFootballPuntYards) hash ^= FootballPuntYards.GetHashCode();
			if (HasFootballPuntRetYards) hash ^= FootballPuntRetYards.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballSetBallOn) hash ^= FootballSetBallOn.GetHashCode();
			if (HasFootballOnSideRecovTeamId) hash ^= FootballOnSideRecovTeamId.GetHashCode();
			if (HasFootballTimeoutTeamId) hash ^= FootballTimeoutTeamId.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballPenalty) hash ^= FootballPenalty.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballExtraYards) hash ^= FootballExtraYards.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballFumble) hash ^= FootballFumble.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballMiscScore) hash ^= FootballMiscScore.GetHashCode();
			if (HasFootballConvAttPts) hash ^= FootballConvAttPts.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballDriveSummary) hash ^= FootballDriveSummary.GetHashCode();
			if (HasFootballPlayStartUTC) hash ^= doubleComparer.GetHashCode(FootballPlayStartUTC);
			if (HasFootballPlayEndUTC) hash ^= doubleComparer.GetHashCode(FootballPlayEndUTC);
			if (HasFootballFirstContactUTC) hash ^= doubleComparer.GetHashCode(FootballFirstContactUTC);
			if (valueCase_ == ValueOneofCase.FootballLineOfScrimmage) hash ^= FootballLineOfScrimmage.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballPlayerLocationsOnSnap) hash ^= FootballPlayerLocationsOnSnap.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballPlayersCrossLineOfScrimmage) hash ^= FootballPlayersCrossLineOfScrimmage.GetHashCode();
			if (valueCase_ == ValueOneofCase.FootballBallCrossLineOfScrimmage) hash ^= FootballBallCrossLineOfScrimmage.GetHashCode();
			if (HasFootballPassReleaseUTC) hash ^= doubleComparer.GetHashCode(FootballPassReleaseUTC);
			if (HasFootballPassCatchUTC) hash ^= doubleComparer.GetHashCode(FootballPassCatchUTC);
			if (HasFootballKickUTC) hash ^= doubleComparer.GetHashCode(FootballKickUTC);
			if (HasFootballCurrentDirectionOfPlay) hash ^= FootballCurrentDirectionOfPlay.GetHashCode();
			if (HasFootballReceiveKickUTC) hash ^= doubleComparer.GetHashCode(FootballReceiveKickUTC);
			if (valueCase_ == ValueOneofCase.FootballBallCrossGoalLine) hash ^= FootballBallCrossGoalLine.GetHashCode();
			if (HasFootballLineSetUTC) hash ^= doubleComparer.GetHashCode(FootballLineSetUTC);
			if (HasFootballLineToGainTrackingX) hash ^= doubleComparer.GetHashCode(FootballLineToGainTrackingX);
			if (valueCase_ == ValueOneofCase.FootballPrimeTargets) hash ^= FootballPrimeTargets.GetHashCode();
			if (HasFootballYardsAfterCatch) hash ^= FootballYardsAfterCatch.GetHashCode();
			if (HasFootballBallCarrierTopSpeed) hash ^= doubleComparer.GetHashCode(FootballBallCarrierTopSpeed);
			if (HasFootballHuddleBreakUTC) hash ^= doubleComparer.GetHashCode(FootballHuddleBreakUTC);
			if (HasGolfHoleId) hash ^= GolfHoleId.GetHashCode();
			if (HasGolfHoleOrder) hash ^= GolfHoleOrder.GetHashCode();
			if (HasGolfNextStrokeNum) hash ^= GolfNextStrokeNum.GetHashCode();
			if (HasGolfNextStrokeFrom) hash ^= GolfNextStrokeFrom.GetHashCode();
			if (HasGolfNextStrokeClub) hash ^= GolfNextStrokeClub.GetHashCode();
			if (HasGolfRoundId) hash ^= GolfRoundId.GetHashCode();
			if (HasGolfCourseId) hash ^= GolfCourseId.GetHashCode();
			if (HasGolfGroupId) hash ^= GolfGroupId.GetHashCode();
			if (HasGolfIsOverBall) hash ^= GolfIsOverBall.GetHashCode();
			if (HasIsInHomePlateArea) hash ^= IsInHomePlateArea.GetHashCode();
			if (HasIsPBOXSubstitution) hash ^= IsPBOXSubstitution.GetHashCode();
			if (valueCase_ == ValueOneofCase.MatchingTouchInterval) hash ^= MatchingTouchInterval.GetHashCode();
			if (SourceId.Length != 0) hash ^= SourceId.GetHashCode();
			hash ^= (int)valueCase_;
			if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
			return hash;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}
	}
}
