/*
 * Exposes several members of one oneof group, which share the value_ slot and the valueCase_ tag,
 * plus the separate SourceId string, and defines value equality for the whole message. Each oneof
 * setter writes value_ and switches valueCase_ together, so setting one member replaces whichever
 * member was active before. Each getter checks the tag first and falls back to a default when
 * another member holds the slot. Each member-specific Clear method calls ClearValue only when its
 * own member is active. Equals compares the fields one by one, returns false at the first
 * mismatch, and ends by comparing the oneof tag and the unknown fields.
 */
using System;

namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    public sealed partial class MarkerActivityProperty : Google.Protobuf.IMessage<MarkerActivityProperty>, Google.Protobuf.IMessage, System.IEquatable<MarkerActivityProperty>, Google.Protobuf.IDeepCloneable<MarkerActivityProperty>, Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Clears only when GolfRoundId is the active oneof member. If another member, such as
        /// GolfCourseId, holds the slot, the call does nothing, so clearing one member cannot wipe
        /// out a different one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearGolfRoundId()
        {
            if (HasGolfRoundId)
            {
                // ClearValue resets the whole oneof, but at this point GolfRoundId is the active
                // member, so only its value is dropped.
                ClearValue();
            }
        }

        /// <summary>
        /// Gets or sets the GolfCourseId
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string GolfCourseId
        {
            // Reads from the shared value_ slot, which may hold a bool or a message written by
            // another member, so the tag is checked before the cast.
            get
            {
                // Returns the empty string when GolfCourseId is not the active member, so this
                // getter cannot tell unset from set-to-empty. HasGolfCourseId or ValueCase is
                // needed for that.
                if (!HasGolfCourseId)
                {
                    return "";
                }
                // The cast relies on the tag check above: value_ was last written by this member's
                // setter, which stores only non-null strings.
                return (string)value_;
            }
            set
            {
                // CheckNotNull throws ArgumentNullException for null, so null cannot be used to
                // clear this member; ClearGolfCourseId or ClearValue does that instead. Assigning
                // an empty string still makes GolfCourseId the active member.
                value_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
                // Switching the tag makes GolfCourseId the active member and drops the previous
                // one. For example, if GolfIsOverBall was set to true before, HasGolfIsOverBall
                // now turns false and GolfIsOverBall reads false.
                valueCase_ = ValueOneofCase.GolfCourseId;
            }
        }
        /// <summary>Gets whether the "GolfCourseId" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasGolfCourseId
        {
            // Presence comes from the tag alone, not from the stored value, so a member set to ""
            // still reports true here.
            get { return valueCase_ == ValueOneofCase.GolfCourseId; }
        }
        /// <summary>Clears the value of the "GolfCourseId" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearGolfCourseId()
        {
            if (HasGolfCourseId)
            {
                ClearValue();
            }
        }

        /// <summary>
        /// Gets or sets the GolfGroupId
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string GolfGroupId
        {
            get
            {
                if (!HasGolfGroupId)
                {
                    // The tag decides this case, not the type of the stored object. For example,
                    // after GolfCourseId = "C1", value_ holds a string, yet GolfGroupId still
                    // reads "" because the tag names GolfCourseId.
                    return "";
                }
                return (string)value_;
            }
            set
            {
                value_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
                valueCase_ = ValueOneofCase.GolfGroupId;
            }
        }
        /// <summary>Gets whether the "GolfGroupId" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasGolfGroupId
        {
            get { return valueCase_ == ValueOneofCase.GolfGroupId; }
        }
        /// <summary>Clears the value of the "GolfGroupId" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearGolfGroupId()
        {
            // If GolfCourseId is active, calling ClearGolfGroupId leaves it in place. Only
            // ClearValue, the active member's own Clear method, or a null MatchingTouchInterval
            // assignment empties the slot.
            if (HasGolfGroupId)
            {
                ClearValue();
            }
        }

        /// <summary>
        /// Gets or sets the GolfIsOverBall
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool GolfIsOverBall
        {
            // Returns false when another member is active. Because false is also a value that can
            // be stored, only HasGolfIsOverBall tells "set to false" apart from "not set".
            get { if (!HasGolfIsOverBall) { return false; } return (bool)value_; }
            set
            {
                // The bool is boxed into the object slot. Unlike the string setters there is no
                // null to reject, so any assignment makes this the active member, including false.
                value_ = value;
                valueCase_ = ValueOneofCase.GolfIsOverBall;
            }
        }
        /// <summary>Gets whether the "GolfIsOverBall" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasGolfIsOverBall
        {
            get { return valueCase_ == ValueOneofCase.GolfIsOverBall; }
        }
        /// <summary>Clears the value of the "GolfIsOverBall" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearGolfIsOverBall()
        {
            if (HasGolfIsOverBall)
            {
                ClearValue();
            }
        }

        /// <summary>
        /// Gets or sets the IsInHomePlateArea
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsInHomePlateArea
        {
            // Uses the same tag-first read. With GolfIsOverBall active and true, this getter still
            // returns false because the tag names a different member.
            get { if (!HasIsInHomePlateArea) { return false; } return (bool)value_; }
            set
            {
                value_ = value;
                valueCase_ = ValueOneofCase.IsInHomePlateArea;
            }
        }
        /// <summary>Gets whether the "IsInHomePlateArea" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasIsInHomePlateArea
        {
            get { return valueCase_ == ValueOneofCase.IsInHomePlateArea; }
        }
        /// <summary>Clears the value of the "IsInHomePlateArea" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearIsInHomePlateArea()
        {
            if (HasIsInHomePlateArea)
            {
                ClearValue();
            }
        }

        /// <summary>
        /// Gets or sets the IsPBOXSubstitution
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsPBOXSubstitution
        {
            get { if (!HasIsPBOXSubstitution) { return false; } return (bool)value_; }
            set
            {
                value_ = value;
                // Setting this after IsInHomePlateArea = true replaces it. The bool flags in this
                // oneof cannot be true at the same time, since they share one slot.
                valueCase_ = ValueOneofCase.IsPBOXSubstitution;
            }
        }
        /// <summary>Gets whether the "IsPBOXSubstitution" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasIsPBOXSubstitution
        {
            get { return valueCase_ == ValueOneofCase.IsPBOXSubstitution; }
        }
        /// <summary>Clears the value of the "IsPBOXSubstitution" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearIsPBOXSubstitution()
        {
            if (HasIsPBOXSubstitution)
            {
                ClearValue();
            }
        }

        /// <summary>
        /// Gets or sets the MatchingTouchInterval
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public MatchingTouchInterval MatchingTouchInterval
        {
            // Returns null rather than an empty instance when another member is active, so callers
            // must null-check before reading nested fields.
            get { return valueCase_ == ValueOneofCase.MatchingTouchInterval ? (MatchingTouchInterval)value_ : null; }
            set
            {
                value_ = value;
                // A null assignment sets the tag to None, which empties the whole oneof. Assigning
                // null while GolfCourseId is active therefore discards GolfCourseId too, unlike
                // the Clear methods above, which act only when their own member is active.
                valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.MatchingTouchInterval;
            }
        }

        /// <summary>
        /// Gets or sets the SourceId
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SourceId
        {
            // SourceId lives in its own field outside the oneof, so setting or clearing any oneof
            // member leaves it unchanged.
            get { return sourceId_; }
            set
            {
                // Null is rejected with ArgumentNullException, so this setter never stores null
                // into sourceId_.
                sourceId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Gets which value field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ValueOneofCase ValueCase
        {
            // Exposes the tag that decides which oneof member is active. None means no member is
            // set, and the oneof getters shown here then return "", false or null.
            get { return valueCase_; }
        }

        /// <summary>
        /// Clears the value of the oneof if it's currently set to any field
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearValue()
        {
            // Resetting the tag and dropping the reference together keeps the slot and the tag
            // consistent and releases any held string or message. The Has properties shown here
            // then report false.
            valueCase_ = ValueOneofCase.None;
            value_ = null;
        }

        /// <summary>
        /// Uses an as-cast, so an argument of any other type becomes null, and the typed overload
        /// returns false for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as MarkerActivityProperty);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(MarkerActivityProperty other)
        {
            // The null check comes first so that the field comparisons below can read other's
            // properties without a NullReferenceException.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            // The identity check returns early when a message is compared with itself, so no
            // fields are walked.
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Double fields go through a bitwise comparer rather than ==. Two NaN values with the
            // same bits count as equal, so a message holding NaN still equals itself. 0.0 and -0.0
            // count as different because their bits differ.
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StartUTC, other.StartUTC)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(EndUTC, other.EndUTC)) return false;
            // Each check returns false at the first mismatch, so later fields are not read once a
            // difference is found.
            if (InProgressStatus != other.InProgressStatus) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Speed, other.Speed)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Distance, other.Distance)) return false;
            // Message-typed fields use the static object.Equals. It treats two nulls as equal,
            // treats one null as unequal, and otherwise calls the field type's own Equals.
            if (!object.Equals(Location, other.Location)) return false;
            if (!object.Equals(Velocity, other.Velocity)) return false;
            if (!object.Equals(Orientation, other.Orientation)) return false;
            if (!object.Equals(Acceleration, other.Acceleration)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Angle, other.Angle)) return false;
            if (!object.Equals(Path, other.Path)) return false;
            // Fields compared with != rely on their type's own operator. For string properties
            // this compares contents ordinally, not references.
            if (WasOnTargetToGoal != other.WasOnTargetToGoal) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MissedByDistance, other.MissedByDistance)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotUTC, other.ShotUTC)) return false;
            if (ShotType != other.ShotType) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ClosestDefenderDistance, other.ClosestDefenderDistance)) return false;
            if (!object.Equals(PlayersOnSurface, other.PlayersOnSurface)) return false;
            if (PeriodNum != other.PeriodNum) return false;
            if (OvertimeNum != other.OvertimeNum) return false;
            if (IsOvertime != other.IsOvertime) return false;
            if (DelayType != other.DelayType) return false;
            if (SaveType != other.SaveType) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GoalieDepth, other.GoalieDepth)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GoalieAngle, other.GoalieAngle)) return false;
            if (WasForced != other.WasForced) return false;
            if (TurnoverType != other.TurnoverType) return false;
            if (!object.Equals(PlayersInvolved, other.PlayersInvolved)) return false;
            if (!object.Equals(PlayerDistances, other.PlayerDistances)) return false;
            if (ZoneEntryType != other.ZoneEntryType) return false;
            if (!object.Equals(PlayerPositioning, other.PlayerPositioning)) return false;
            if (!object.Equals(PlayerOpenness, other.PlayerOpenness)) return false;
            if (!object.Equals(PlayerSeparation, other.PlayerSeparation)) return false;
            if (BallZone != other.BallZone) return false;
            if (Zone != other.Zone) return false;
            if (IsContested != other.IsContested) return false;
            if (!object.Equals(OnGoalFrameLocation, other.OnGoalFrameLocation)) return false;
            if (!object.Equals(OffGoalFrameLocation, other.OffGoalFrameLocation)) return false;
            if (!object.Equals(Deceleration, other.Deceleration)) return false;
            if (!object.Equals(ShotBlockLocation, other.ShotBlockLocation)) return false;
            if (WasNeutral != other.WasNeutral) return false;
            if (ZoneStartType != other.ZoneStartType) return false;
            if (OffPlayingSurfaceReason != other.OffPlayingSurfaceReason) return false;
            if (PenaltyLength != other.PenaltyLength) return false;
            if (PenaltyType != other.PenaltyType) return false;
            if (PenaltyCategory != other.PenaltyCategory) return false;
            if (PenaltyDescription != other.PenaltyDescription) return false;
            if (PenaltyCode != other.PenaltyCode) return false;
            if (WasGroundBall != other.WasGroundBall) return false;
            if (!object.Equals(Team, other.Team)) return false;
            if (WasSaved != other.WasSaved) return false;
            if (ShotMade != other.ShotMade) return false;
            if (GoalPointsPlusOne != other.GoalPointsPlusOne) return false;
            if (HomeStrengthSituation != other.HomeStrengthSituation) return false;
            if (HomeStrengthPlusMinus != other.HomeStrengthPlusMinus) return false;
            if (WasBlocked != other.WasBlocked) return false;
            if (WasOwnGoal != other.WasOwnGoal) return false;
            if (WasAwarded != other.WasAwarded) return false;
            if (CustomZone != other.CustomZone) return false;
            if (SituationTimeElapsed != other.SituationTimeElapsed) return false;
            if (SituationTimeRemaining != other.SituationTimeRemaining) return false;
            if (GoalMarkerId != other.GoalMarkerId) return false;
            if (SubstitutionMarkerId != other.SubstitutionMarkerId) return false;
            if (StoppageType != other.StoppageType) return false;
            if (StoppageCategory != other.StoppageCategory) return false;
            if (StoppageDescription != other.StoppageDescription) return false;
            if (StoppageCode != other.StoppageCode) return false;
            if (HadPlayerAdvantage != other.HadPlayerAdvantage) return false;
            if (StrengthSituation != other.StrengthSituation) return false;
            if (StrengthPlusMinus != other.StrengthPlusMinus) return false;
            if (OnSurfaceSubType != other.OnSurfaceSubType) return false;
            if (!object.Equals(PlayersOffSurface, other.PlayersOffSurface)) return false;
            if (!object.Equals(PlayerLocations, other.PlayerLocations)) return false;
            if (SaveResult != other.SaveResult) return false;
            if (WinningTeamId != other.WinningTeamId) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DropUTC, other.DropUTC)) return false;
            if (SecondaryStoppageType != other.SecondaryStoppageType) return false;
            if (SecondaryStoppageCategory != other.SecondaryStoppageCategory) return false;
            if (SecondaryStoppageDescription != other.SecondaryStoppageDescription) return false;
            if (SecondaryStoppageCode != other.SecondaryStoppageCode) return false;
            if (PenalizedTeamId != other.PenalizedTeamId) return false;
            if (PenaltyDrawnByTeamId != other.PenaltyDrawnByTeamId) return false;
            if (PenaltyTimeWithoutSubstitution != other.PenaltyTimeWithoutSubstitution) return false;
            if (SubstitutionTeamId != other.SubstitutionTeamId) return false;
            if (WasPenaltyShot != other.WasPenaltyShot) return false;
            if (WasEmptyNet != other.WasEmptyNet) return false;
            if (OnGoalFrameArea != other.OnGoalFrameArea) return false;
            if (!object.Equals(Assist1Location, other.Assist1Location)) return false;
            if (!object.Equals(Assist2Location, other.Assist2Location)) return false;
            if (Assist1Zone != other.Assist1Zone) return false;
            if (Assist2Zone != other.Assist2Zone) return false;
            if (ShotCode != other.ShotCode) return false;
            if (ShotMissedCode != other.ShotMissedCode) return false;
            if (WasGoal != other.WasGoal) return false;
            if (ChallengeTeamId != other.ChallengeTeamId) return false;
            if (ChallengeInitiatedBy != other.ChallengeInitiatedBy) return false;
            if (ChallengeReasonCode != other.ChallengeReasonCode) return false;
            if (ChallengeReason != other.ChallengeReason) return false;
            if (ChallengeResultCode != other.ChallengeResultCode) return false;
            if (ChallengeResult != other.ChallengeResult) return false;
            if (ShotMissed != other.ShotMissed) return false;
            if (ShotResult != other.ShotResult) return false;
            if (OnGoalFrameAreaCode != other.OnGoalFrameAreaCode) return false;
            if (!object.Equals(BlockerLocation, other.BlockerLocation)) return false;
            if (BlockerZone != other.BlockerZone) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PassStartUTC, other.PassStartUTC)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PassCompleteUTC, other.PassCompleteUTC)) return false;
            if (WasTipped != other.WasTipped) return false;
            if (WasPenaltyBoxSub != other.WasPenaltyBoxSub) return false;
            if (GoalEntryComplete != other.GoalEntryComplete) return false;
            if (!object.Equals(GoalPlaneTarget, other.GoalPlaneTarget)) return false;
            if (!object.Equals(GoalPlaneCrossing, other.GoalPlaneCrossing)) return false;
            if (WasOneTimed != other.WasOneTimed) return false;
            if (WasPostHit != other.WasPostHit) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SpeedMPH, other.SpeedMPH)) return false;
            if (PossTeam != other.PossTeam) return false;
            if (TurnoverSubType != other.TurnoverSubType) return false;
            if (!object.Equals(TurnoverPuckEndLocation, other.TurnoverPuckEndLocation)) return false;
            if (WasAwardedSOG != other.WasAwardedSOG) return false;
            if (WasCompoundShot != other.WasCompoundShot) return false;
            if (WasDefensiveDeflection != other.WasDefensiveDeflection) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(OfficialStartUTC, other.OfficialStartUTC)) return false;
            if (!object.Equals(MatchingMarker, other.MatchingMarker)) return false;
            if (!object.Equals(BasketballEventContext, other.BasketballEventContext)) return false;
            if (!object.Equals(BasketballPlayersOnTheFloor, other.BasketballPlayersOnTheFloor)) return false;
            if (BasketballShotResult != other.BasketballShotResult) return false;
            if (BasketballShotAttemptPoints != other.BasketballShotAttemptPoints) return false;
            if (BasketballShotSubType != other.BasketballShotSubType) return false;
            if (BasketballShotDescription != other.BasketballShotDescription) return false;
            if (BasketballShotMotion != other.BasketballShotMotion) return false;
            if (BasketballWasOffTurnover != other.BasketballWasOffTurnover) return false;
            if (BasketballWasInPaint != other.BasketballWasInPaint) return false;
            if (BasketballWasFastbreak != other.BasketballWasFastbreak) return false;
            if (BasketballWas2NdChance != other.BasketballWas2NdChance) return false;
            if (BasketballWasBank != other.BasketballWasBank) return false;
            if (BasketballWasGoaltending != other.BasketballWasGoaltending) return false;
            if (BasketballWasDeadBallRebound != other.BasketballWasDeadBallRebound) return false;
            if (BasketballFoulSubType != other.BasketballFoulSubType) return false;
            if (BasketballFoulDescriptionCode != other.BasketballFoulDescriptionCode) return false;
            if (BasketballFoulDescriptionDescription != other.BasketballFoulDescriptionDescription) return false;
            if (BasketballWasOffensiveFoul != other.BasketballWasOffensiveFoul) return false;
            if (BasketballFreeThrowsAwarded != other.BasketballFreeThrowsAwarded) return false;
            if (BasketballReviewSubType != other.BasketballReviewSubType) return false;
            if (BasketballReviewTeamId != other.BasketballReviewTeamId) return false;
            if (BasketballReviewResult != other.BasketballReviewResult) return false;
            if (BasketballReviewResultDescription != other.BasketballReviewResultDescription) return false;
            if (BasketballViolationSubTypeCode != other.BasketballViolationSubTypeCode) return false;
            if (BasketballViolationSubTypeDescription != other.BasketballViolationSubTypeDescription) return false;
            if (BasketballEjectionSubTypeCode != other.BasketballEjectionSubTypeCode) return false;
            if (BasketballEjectionSubTypeDescription != other.BasketballEjectionSubTypeDescription) return false;
            if (BasketballFTSubType != other.BasketballFTSubType) return false;
            if (BasketballFTShotNum != other.BasketballFTShotNum) return false;
            if (BasketballJumpBallSubTypeCode != other.BasketballJumpBallSubTypeCode) return false;
            if (BasketballJumpBallSubTypeDescription != other.BasketballJumpBallSubTypeDescription) return false;
            if (BasketballTurnoverSubTypeCode != other.BasketballTurnoverSubTypeCode) return false;
            if (BasketballTurnoverSubTypeDescription != other.BasketballTurnoverSubTypeDescription) return false;
            if (BasketballTimeoutSubType != other.BasketballTimeoutSubType) return false;
            if (BasketballTimeoutTeamId != other.BasketballTimeoutTeamId) return false;
            if (BasketballTimeoutWasMandatory != other.BasketballTimeoutWasMandatory) return false;
            if (BasketballStoppageSubTypeCode != other.BasketballStoppageSubTypeCode) return false;
            if (BasketballStoppageSubTypeDescription != other.BasketballStoppageSubTypeDescription) return false;
            if (!object.Equals(FootballEventContext, other.FootballEventContext)) return false;
            if (FootballStatus != other.FootballStatus) return false;
            if (FootballPlayResult != other.FootballPlayResult) return false;
            if (FootballMainScoringPlay != other.FootballMainScoringPlay) return false;
            if (FootballZone != other.FootballZone) return false;
            if (FootballYards != other.FootballYards) return false;
            if (FootballKickYards != other.FootballKickYards) return false;
            if (FootballKickRetYards != other.FootballKickRetYards) return false;
            if (FootballPuntYards != other.FootballPuntYards) return false;
            if (FootballPuntRetYards != other.FootballPuntRetYards) return false;
            if (!object.Equals(FootballSetBallOn, other.FootballSetBallOn)) return false;
            if (FootballOnSideRecovTeamId != other.FootballOnSideRecovTeamId) return false;
            if (FootballTimeoutTeamId != other.FootballTimeoutTeamId) return false;
            if (!object.Equals(FootballPenalty, other.FootballPenalty)) return false;
            if (!object.Equals(FootballExtraYards, other.FootballExtraYards)) return false;
            if (!object.Equals(FootballFumble, other.FootballFumble)) return false;
            if (!object.Equals(FootballMiscScore, other.FootballMiscScore)) return false;
            if (FootballConvAttPts != other.FootballConvAttPts) return false;
            if (!object.Equals(FootballDriveSummary, other.FootballDriveSummary)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballPlayStartUTC, other.FootballPlayStartUTC)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballPlayEndUTC, other.FootballPlayEndUTC)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballFirstContactUTC, other.FootballFirstContactUTC)) return false;
            if (!object.Equals(FootballLineOfScrimmage, other.FootballLineOfScrimmage)) return false;
            if (!object.Equals(FootballPlayerLocationsOnSnap, other.FootballPlayerLocationsOnSnap)) return false;
            if (!object.Equals(FootballPlayersCrossLineOfScrimmage, other.FootballPlayersCrossLineOfScrimmage)) return false;
            if (!object.Equals(FootballBallCrossLineOfScrimmage, other.FootballBallCrossLineOfScrimmage)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballPassReleaseUTC, other.FootballPassReleaseUTC)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballPassCatchUTC, other.FootballPassCatchUTC)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballKickUTC, other.FootballKickUTC)) return false;
            if (FootballCurrentDirectionOfPlay != other.FootballCurrentDirectionOfPlay) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballReceiveKickUTC, other.FootballReceiveKickUTC)) return false;
            if (!object.Equals(FootballBallCrossGoalLine, other.FootballBallCrossGoalLine)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballLineSetUTC, other.FootballLineSetUTC)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballLineToGainTrackingX, other.FootballLineToGainTrackingX)) return false;
            if (!object.Equals(FootballPrimeTargets, other.FootballPrimeTargets)) return false;
            if (FootballYardsAfterCatch != other.FootballYardsAfterCatch) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballBallCarrierTopSpeed, other.FootballBallCarrierTopSpeed)) return false;
            if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FootballHuddleBreakUTC, other.FootballHuddleBreakUTC)) return false;
            if (GolfHoleId != other.GolfHoleId) return false;
            if (GolfHoleOrder != other.GolfHoleOrder) return false;
            if (GolfNextStrokeNum != other.GolfNextStrokeNum) return false;
            if (GolfNextStrokeFrom != other.GolfNextStrokeFrom) return false;
            if (GolfNextStrokeClub != other.GolfNextStrokeClub) return false;
            // The oneof members are read through their getters, which return "", false or null
            // when another member is active. These lines alone therefore cannot tell an unset
            // member from one set to its default; the ValueCase check below covers that.
            if (GolfRoundId != other.GolfRoundId) return false;
            if (GolfCourseId != other.GolfCourseId) return false;
            if (GolfGroupId != other.GolfGroupId) return false;
            if (GolfIsOverBall != other.GolfIsOverBall) return false;
            if (IsInHomePlateArea != other.IsInHomePlateArea) return false;
            if (IsPBOXSubstitution != other.IsPBOXSubstitution) return false;
            // MatchingTouchInterval reads null on any side where it is not the active member, and
            // object.Equals treats two nulls as equal.
            if (!object.Equals(MatchingTouchInterval, other.MatchingTouchInterval)) return false;
            if (SourceId != other.SourceId) return false;
            // Compares the tag itself. For example, one message with GolfCourseId = "" and another
            // with GolfGroupId = "" read "" from both getters on both sides and pass the lines
            // above. They differ only in the tag, so this line returns false.
            if (ValueCase != other.ValueCase) return false;
            // Unknown fields are compared last through the static object.Equals. If both sides
            // hold null they match; otherwise the set's own Equals decides.
            return Equals(_unknownFields, other._unknownFields);
        }
    }
}
