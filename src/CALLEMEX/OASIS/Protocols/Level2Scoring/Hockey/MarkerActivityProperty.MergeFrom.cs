/*
 * Merges one hockey marker activity property message into another, either from an already built
 * instance or from encoded protobuf input. The object overload copies a non-empty SourceId and
 * then moves this message onto whichever member of the Value oneof the source has set. Plain
 * values are copied outright, while nested message members are merged into an existing or freshly
 * created instance. Finally it combines the unknown-field sets. The stream overload hands this
 * instance to the library's raw message reader, which parses fields on top of the current state.
 * In both paths incoming data overrides or extends what is already here rather than resetting the
 * message first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Folds other into this instance under protobuf merge rules: this keeps whatever other does
    /// not set, and other wins where it does. Only one oneof member is touched, the one named by
    /// other.ValueCase. Under protobuf oneof semantics, assigning any oneof member through its
    /// property makes it the active case. So a message holding Speed that merges one holding Zone
    /// ends up holding only Zone. The shown code only reads other and never assigns to it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MarkerActivityProperty other) {
      // A null source counts as an empty message. The method returns before touching SourceId, the
      // oneof or the unknown fields, so the receiver is left exactly as it was.
      if (other == null) {
        return;
      }
      // SourceId follows proto3 implicit-presence rules, where an empty string counts as unset and
      // cannot overwrite. If this holds "cam-7" and other's SourceId is empty, this keeps "cam-7".
      // If other holds "cam-9", this becomes "cam-9".
      if (other.SourceId.Length != 0) {
        SourceId = other.SourceId;
      }
      // Dispatches on the case other has set, not on this message's own case. The receiver's
      // current case only matters in the message-typed branches, where it decides whether there is
      // an existing value to merge into.
      switch (other.ValueCase) {
        case ValueOneofCase.StartUTC:
          // Plain-valued members are assigned even when they hold their default value, because
          // being the selected case is itself what marks them present. For example, if other
          // selects PeriodNum with its default value while this selects Speed, this ends up
          // selecting PeriodNum with that default value and Speed is gone.
          StartUTC = other.StartUTC;
          break;
        case ValueOneofCase.EndUTC:
          EndUTC = other.EndUTC;
          break;
        case ValueOneofCase.InProgressStatus:
          InProgressStatus = other.InProgressStatus;
          break;
        case ValueOneofCase.Speed:
          Speed = other.Speed;
          break;
        case ValueOneofCase.Distance:
          Distance = other.Distance;
          break;
        case ValueOneofCase.Location:
          // Message-typed members are merged, not replaced. In generated oneof code the getter
          // yields null when this message is on another case or on none, so a fresh Vector3 is
          // created first, and assigning it also switches this message to the Location case.
          // Existing content survives the merge below only when this already held a Location.
          if (Location == null) {
            Location = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          // Vector3.MergeFrom then decides field by field what carries over from other.Location. A
          // Location already held here therefore keeps any parts that other's Location leaves
          // unset.
          Location.MergeFrom(other.Location);
          break;
        case ValueOneofCase.Velocity:
          if (Velocity == null) {
            Velocity = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          Velocity.MergeFrom(other.Velocity);
          break;
        case ValueOneofCase.Orientation:
          if (Orientation == null) {
            Orientation = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          Orientation.MergeFrom(other.Orientation);
          break;
        case ValueOneofCase.Acceleration:
          if (Acceleration == null) {
            Acceleration = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          Acceleration.MergeFrom(other.Acceleration);
          break;
        case ValueOneofCase.Angle:
          Angle = other.Angle;
          break;
        case ValueOneofCase.Path:
          if (Path == null) {
            Path = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Path();
          }
          Path.MergeFrom(other.Path);
          break;
        case ValueOneofCase.WasOnTargetToGoal:
          WasOnTargetToGoal = other.WasOnTargetToGoal;
          break;
        case ValueOneofCase.MissedByDistance:
          MissedByDistance = other.MissedByDistance;
          break;
        case ValueOneofCase.ShotUTC:
          ShotUTC = other.ShotUTC;
          break;
        case ValueOneofCase.ShotType:
          ShotType = other.ShotType;
          break;
        case ValueOneofCase.ClosestDefenderDistance:
          ClosestDefenderDistance = other.ClosestDefenderDistance;
          break;
        case ValueOneofCase.PlayersOnSurface:
          // Same create-then-merge pattern, here for a PlayerIdSet. If this already holds
          // PlayersOnSurface, the result is whatever PlayerIdSet.MergeFrom produces from both
          // sets, not a plain copy of other's set.
          if (PlayersOnSurface == null) {
            PlayersOnSurface = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerIdSet();
          }
          PlayersOnSurface.MergeFrom(other.PlayersOnSurface);
          break;
        case ValueOneofCase.PeriodNum:
          PeriodNum = other.PeriodNum;
          break;
        case ValueOneofCase.OvertimeNum:
          OvertimeNum = other.OvertimeNum;
          break;
        case ValueOneofCase.IsOvertime:
          IsOvertime = other.IsOvertime;
          break;
        case ValueOneofCase.DelayType:
          DelayType = other.DelayType;
          break;
        case ValueOneofCase.SaveType:
          SaveType = other.SaveType;
          break;
        case ValueOneofCase.GoalieDepth:
          GoalieDepth = other.GoalieDepth;
          break;
        case ValueOneofCase.GoalieAngle:
          GoalieAngle = other.GoalieAngle;
          break;
        case ValueOneofCase.WasForced:
          WasForced = other.WasForced;
          break;
        case ValueOneofCase.TurnoverType:
          TurnoverType = other.TurnoverType;
          break;
        case ValueOneofCase.PlayersInvolved:
          if (PlayersInvolved == null) {
            PlayersInvolved = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerIdSet();
          }
          PlayersInvolved.MergeFrom(other.PlayersInvolved);
          break;
        case ValueOneofCase.PlayerDistances:
          // PlayerDistances and PlayerLocations share the PlayerDataSet type, but each is its own
          // oneof case. Holding one leaves the other's getter null, so merging the other case
          // starts from a new instance instead of combining the two.
          if (PlayerDistances == null) {
            PlayerDistances = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerDataSet();
          }
          PlayerDistances.MergeFrom(other.PlayerDistances);
          break;
        case ValueOneofCase.ZoneEntryType:
          ZoneEntryType = other.ZoneEntryType;
          break;
        case ValueOneofCase.PlayerPositioning:
          if (PlayerPositioning == null) {
            PlayerPositioning = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerPositioning();
          }
          PlayerPositioning.MergeFrom(other.PlayerPositioning);
          break;
        case ValueOneofCase.PlayerOpenness:
          if (PlayerOpenness == null) {
            PlayerOpenness = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerOpenness();
          }
          PlayerOpenness.MergeFrom(other.PlayerOpenness);
          break;
        case ValueOneofCase.PlayerSeparation:
          if (PlayerSeparation == null) {
            PlayerSeparation = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerSeparation();
          }
          PlayerSeparation.MergeFrom(other.PlayerSeparation);
          break;
        case ValueOneofCase.BallZone:
          BallZone = other.BallZone;
          break;
        case ValueOneofCase.Zone:
          Zone = other.Zone;
          break;
        case ValueOneofCase.IsContested:
          IsContested = other.IsContested;
          break;
        case ValueOneofCase.OnGoalFrameLocation:
          if (OnGoalFrameLocation == null) {
            OnGoalFrameLocation = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          OnGoalFrameLocation.MergeFrom(other.OnGoalFrameLocation);
          break;
        case ValueOneofCase.OffGoalFrameLocation:
          if (OffGoalFrameLocation == null) {
            OffGoalFrameLocation = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          OffGoalFrameLocation.MergeFrom(other.OffGoalFrameLocation);
          break;
        case ValueOneofCase.Deceleration:
          if (Deceleration == null) {
            Deceleration = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          Deceleration.MergeFrom(other.Deceleration);
          break;
        case ValueOneofCase.ShotBlockLocation:
          if (ShotBlockLocation == null) {
            ShotBlockLocation = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          ShotBlockLocation.MergeFrom(other.ShotBlockLocation);
          break;
        case ValueOneofCase.WasNeutral:
          WasNeutral = other.WasNeutral;
          break;
        case ValueOneofCase.ZoneStartType:
          ZoneStartType = other.ZoneStartType;
          break;
        case ValueOneofCase.OffPlayingSurfaceReason:
          OffPlayingSurfaceReason = other.OffPlayingSurfaceReason;
          break;
        case ValueOneofCase.PenaltyLength:
          PenaltyLength = other.PenaltyLength;
          break;
        case ValueOneofCase.PenaltyType:
          PenaltyType = other.PenaltyType;
          break;
        case ValueOneofCase.PenaltyCategory:
          PenaltyCategory = other.PenaltyCategory;
          break;
        case ValueOneofCase.PenaltyDescription:
          PenaltyDescription = other.PenaltyDescription;
          break;
        case ValueOneofCase.PenaltyCode:
          PenaltyCode = other.PenaltyCode;
          break;
        case ValueOneofCase.WasGroundBall:
          WasGroundBall = other.WasGroundBall;
          break;
        case ValueOneofCase.Team:
          // As in every message-typed case, the TeamStatTarget must exist before merging. Calling
          // MergeFrom on a null Team would throw a NullReferenceException instead of adopting
          // other's value.
          if (Team == null) {
            Team = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamStatTarget();
          }
          Team.MergeFrom(other.Team);
          break;
        case ValueOneofCase.WasSaved:
          WasSaved = other.WasSaved;
          break;
        case ValueOneofCase.ShotMade:
          ShotMade = other.ShotMade;
          break;
        case ValueOneofCase.GoalPointsPlusOne:
          GoalPointsPlusOne = other.GoalPointsPlusOne;
          break;
        case ValueOneofCase.HomeStrengthSituation:
          HomeStrengthSituation = other.HomeStrengthSituation;
          break;
        case ValueOneofCase.HomeStrengthPlusMinus:
          HomeStrengthPlusMinus = other.HomeStrengthPlusMinus;
          break;
        case ValueOneofCase.WasBlocked:
          WasBlocked = other.WasBlocked;
          break;
        case ValueOneofCase.WasOwnGoal:
          WasOwnGoal = other.WasOwnGoal;
          break;
        case ValueOneofCase.WasAwarded:
          WasAwarded = other.WasAwarded;
          break;
        case ValueOneofCase.CustomZone:
          CustomZone = other.CustomZone;
          break;
        case ValueOneofCase.SituationTimeElapsed:
          SituationTimeElapsed = other.SituationTimeElapsed;
          break;
        case ValueOneofCase.SituationTimeRemaining:
          SituationTimeRemaining = other.SituationTimeRemaining;
          break;
        case ValueOneofCase.GoalMarkerId:
          GoalMarkerId = other.GoalMarkerId;
          break;
        case ValueOneofCase.SubstitutionMarkerId:
          SubstitutionMarkerId = other.SubstitutionMarkerId;
          break;
        case ValueOneofCase.StoppageType:
          StoppageType = other.StoppageType;
          break;
        case ValueOneofCase.StoppageCategory:
          StoppageCategory = other.StoppageCategory;
          break;
        case ValueOneofCase.StoppageDescription:
          StoppageDescription = other.StoppageDescription;
          break;
        case ValueOneofCase.StoppageCode:
          StoppageCode = other.StoppageCode;
          break;
        case ValueOneofCase.HadPlayerAdvantage:
          HadPlayerAdvantage = other.HadPlayerAdvantage;
          break;
        case ValueOneofCase.StrengthSituation:
          StrengthSituation = other.StrengthSituation;
          break;
        case ValueOneofCase.StrengthPlusMinus:
          StrengthPlusMinus = other.StrengthPlusMinus;
          break;
        case ValueOneofCase.OnSurfaceSubType:
          OnSurfaceSubType = other.OnSurfaceSubType;
          break;
        case ValueOneofCase.PlayersOffSurface:
          if (PlayersOffSurface == null) {
            PlayersOffSurface = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerIdSet();
          }
          PlayersOffSurface.MergeFrom(other.PlayersOffSurface);
          break;
        case ValueOneofCase.PlayerLocations:
          if (PlayerLocations == null) {
            PlayerLocations = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerDataSet();
          }
          PlayerLocations.MergeFrom(other.PlayerLocations);
          break;
        case ValueOneofCase.SaveResult:
          SaveResult = other.SaveResult;
          break;
        case ValueOneofCase.WinningTeamId:
          WinningTeamId = other.WinningTeamId;
          break;
        case ValueOneofCase.DropUTC:
          DropUTC = other.DropUTC;
          break;
        case ValueOneofCase.SecondaryStoppageType:
          SecondaryStoppageType = other.SecondaryStoppageType;
          break;
        case ValueOneofCase.SecondaryStoppageCategory:
          SecondaryStoppageCategory = other.SecondaryStoppageCategory;
          break;
        case ValueOneofCase.SecondaryStoppageDescription:
          SecondaryStoppageDescription = other.SecondaryStoppageDescription;
          break;
        case ValueOneofCase.SecondaryStoppageCode:
          SecondaryStoppageCode = other.SecondaryStoppageCode;
          break;
        case ValueOneofCase.PenalizedTeamId:
          PenalizedTeamId = other.PenalizedTeamId;
          break;
        case ValueOneofCase.PenaltyDrawnByTeamId:
          PenaltyDrawnByTeamId = other.PenaltyDrawnByTeamId;
          break;
        case ValueOneofCase.PenaltyTimeWithoutSubstitution:
          PenaltyTimeWithoutSubstitution = other.PenaltyTimeWithoutSubstitution;
          break;
        case ValueOneofCase.SubstitutionTeamId:
          SubstitutionTeamId = other.SubstitutionTeamId;
          break;
        case ValueOneofCase.WasPenaltyShot:
          WasPenaltyShot = other.WasPenaltyShot;
          break;
        case ValueOneofCase.WasEmptyNet:
          WasEmptyNet = other.WasEmptyNet;
          break;
        case ValueOneofCase.OnGoalFrameArea:
          OnGoalFrameArea = other.OnGoalFrameArea;
          break;
        case ValueOneofCase.Assist1Location:
          if (Assist1Location == null) {
            Assist1Location = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          Assist1Location.MergeFrom(other.Assist1Location);
          break;
        case ValueOneofCase.Assist2Location:
          if (Assist2Location == null) {
            Assist2Location = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          Assist2Location.MergeFrom(other.Assist2Location);
          break;
        case ValueOneofCase.Assist1Zone:
          Assist1Zone = other.Assist1Zone;
          break;
        case ValueOneofCase.Assist2Zone:
          Assist2Zone = other.Assist2Zone;
          break;
        case ValueOneofCase.ShotCode:
          ShotCode = other.ShotCode;
          break;
        case ValueOneofCase.ShotMissedCode:
          ShotMissedCode = other.ShotMissedCode;
          break;
        case ValueOneofCase.WasGoal:
          WasGoal = other.WasGoal;
          break;
        case ValueOneofCase.ChallengeTeamId:
          ChallengeTeamId = other.ChallengeTeamId;
          break;
        case ValueOneofCase.ChallengeInitiatedBy:
          ChallengeInitiatedBy = other.ChallengeInitiatedBy;
          break;
        case ValueOneofCase.ChallengeReasonCode:
          ChallengeReasonCode = other.ChallengeReasonCode;
          break;
        case ValueOneofCase.ChallengeReason:
          ChallengeReason = other.ChallengeReason;
          break;
        case ValueOneofCase.ChallengeResultCode:
          ChallengeResultCode = other.ChallengeResultCode;
          break;
        case ValueOneofCase.ChallengeResult:
          ChallengeResult = other.ChallengeResult;
          break;
        case ValueOneofCase.ShotMissed:
          ShotMissed = other.ShotMissed;
          break;
        case ValueOneofCase.ShotResult:
          ShotResult = other.ShotResult;
          break;
        case ValueOneofCase.OnGoalFrameAreaCode:
          OnGoalFrameAreaCode = other.OnGoalFrameAreaCode;
          break;
        case ValueOneofCase.BlockerLocation:
          if (BlockerLocation == null) {
            BlockerLocation = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          BlockerLocation.MergeFrom(other.BlockerLocation);
          break;
        case ValueOneofCase.BlockerZone:
          BlockerZone = other.BlockerZone;
          break;
        case ValueOneofCase.PassStartUTC:
          PassStartUTC = other.PassStartUTC;
          break;
        case ValueOneofCase.PassCompleteUTC:
          PassCompleteUTC = other.PassCompleteUTC;
          break;
        case ValueOneofCase.WasTipped:
          WasTipped = other.WasTipped;
          break;
        case ValueOneofCase.WasPenaltyBoxSub:
          WasPenaltyBoxSub = other.WasPenaltyBoxSub;
          break;
        case ValueOneofCase.GoalEntryComplete:
          GoalEntryComplete = other.GoalEntryComplete;
          break;
        case ValueOneofCase.GoalPlaneTarget:
          // GoalPlaneTarget and GoalPlaneCrossing are distinct cases of the same Vector3 type.
          // Merging a source holding GoalPlaneCrossing into one holding GoalPlaneTarget does not
          // combine the two points. The GoalPlaneCrossing getter is null here, so the merge starts
          // from a new Vector3 and GoalPlaneTarget is dropped.
          if (GoalPlaneTarget == null) {
            GoalPlaneTarget = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          GoalPlaneTarget.MergeFrom(other.GoalPlaneTarget);
          break;
        case ValueOneofCase.GoalPlaneCrossing:
          if (GoalPlaneCrossing == null) {
            GoalPlaneCrossing = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          GoalPlaneCrossing.MergeFrom(other.GoalPlaneCrossing);
          break;
        case ValueOneofCase.WasOneTimed:
          WasOneTimed = other.WasOneTimed;
          break;
        case ValueOneofCase.WasPostHit:
          WasPostHit = other.WasPostHit;
          break;
        case ValueOneofCase.SpeedMPH:
          SpeedMPH = other.SpeedMPH;
          break;
        case ValueOneofCase.PossTeam:
          PossTeam = other.PossTeam;
          break;
        case ValueOneofCase.TurnoverSubType:
          TurnoverSubType = other.TurnoverSubType;
          break;
        case ValueOneofCase.TurnoverPuckEndLocation:
          if (TurnoverPuckEndLocation == null) {
            TurnoverPuckEndLocation = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
          }
          TurnoverPuckEndLocation.MergeFrom(other.TurnoverPuckEndLocation);
          break;
        case ValueOneofCase.WasAwardedSOG:
          WasAwardedSOG = other.WasAwardedSOG;
          break;
        case ValueOneofCase.WasCompoundShot:
          WasCompoundShot = other.WasCompoundShot;
          break;
        case ValueOneofCase.WasDefensiveDeflection:
          WasDefensiveDeflection = other.WasDefensiveDeflection;
          break;
        case ValueOneofCase.OfficialStartUTC:
          OfficialStartUTC = other.OfficialStartUTC;
          break;
        case ValueOneofCase.MatchingMarker:
          // MatchingMarker and MatchingTouchInterval, the last two message-typed cases, follow the
          // same rule. A value already present here is merged into, so it keeps whatever the
          // nested type's MergeFrom lets it keep.
          if (MatchingMarker == null) {
            MatchingMarker = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.MarkerIdentifier();
          }
          MatchingMarker.MergeFrom(other.MatchingMarker);
          break;
        case ValueOneofCase.IsInHomePlateArea:
          IsInHomePlateArea = other.IsInHomePlateArea;
          break;
        case ValueOneofCase.IsPBOXSubstitution:
          IsPBOXSubstitution = other.IsPBOXSubstitution;
          break;
        case ValueOneofCase.MatchingTouchInterval:
          if (MatchingTouchInterval == null) {
            MatchingTouchInterval = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.MatchingTouchInterval();
          }
          MatchingTouchInterval.MergeFrom(other.MatchingTouchInterval);
          break;
        // None, and any case value this switch does not list, leave the oneof as it is. Merging a
        // source whose Value is unset therefore never clears the receiver's current Value.
        case ValueOneofCase.None:
        default:
          break;
      }

      // Unknown fields hold wire data for field numbers this message type does not define. They
      // are combined last through the library helper, whose returned set replaces the current
      // reference, so such data from both messages is carried along when the merged result is
      // serialized again.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses encoded fields from input and merges them into this instance rather than into a new
    /// message. Fields already set here survive unless the input sets them again. Under protobuf
    /// parsing rules a later Value case replaces an earlier one, and nested messages merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
#pragma warning disable CS0612, CS0618
      input.ReadRawMessage(this);
#pragma warning restore CS0612, CS0618
    }
  }
}

#endregion
