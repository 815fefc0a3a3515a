/*
 * Merges another MarkerActivityProperty into this one using protobuf merge rules, changing this
 * message in place. A null source is ignored, and a non-empty SourceId overwrites the current one.
 * Whichever member of the Value oneof the source has set is carried over. Plain-value members are
 * copied across directly. Message-typed members are merged into an instance this message owns,
 * which is created first if this message doesn't already hold that member. Unknown fields from the
 * source are combined in last.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IMessage
      , global::System.IEquatable<MarkerActivityProperty>
      , pb::IDeepCloneable<MarkerActivityProperty>
      , pb::IBufferMessage {
    /// <summary>
    /// Folds other into this message without replacing the message itself. SourceId and the oneof
    /// are separate pieces of state, so the order of those two steps makes no difference. The
    /// switch reads other.ValueCase once, then touches only the property named by that case. The
    /// method only reads other and never writes to it. The debugger attribute means a debugger
    /// steps over this body by default, so a breakpoint needs to be set inside it explicitly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MarkerActivityProperty other) {
      // A null source is treated as an empty message. The merge becomes a no-op instead of
      // throwing, and SourceId, the oneof and the unknown fields all stay exactly as they were.
      if (other == null) {
        return;
      }
      // An empty string counts as "not set" here, so it can never blank out a value this message
      // already has. If this message has "a" and other has "", the result stays "a". If other has
      // "b", the result becomes "b". Clearing SourceId therefore can't be done through a merge; it
      // needs a direct assignment instead.
      if (other.SourceId.Length != 0) {
        SourceId = other.SourceId;
      }
      // The Value oneof holds at most one member at a time, and only the member other actually has
      // set is looked at. If other has a member set, it wins over whatever this message held
      // before, even a different member. For example, if this holds Speed and other holds Angle,
      // the result holds Angle and the Speed value is gone. If other's case matches no branch,
      // nothing in the oneof changes.
      switch (other.ValueCase) {
        // Plain-value members are copied as they are, whatever the value. The only thing that
        // decides whether a copy happens is the case. This differs from SourceId: an other with
        // case WasForced and value false still leaves this message on case WasForced with false,
        // replacing any earlier member.
        case ValueOneofCase.StartUTC:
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
          // The null test also works as the case test. A generated oneof getter reads null unless
          // its own case is the current one. If this message held Speed, Location reads null, so a
          // fresh Vector3 is built, and assigning it moves the case to Location. If Location was
          // already current, the existing object is reused.
          if (Location == null) {
            Location = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          // The data is merged into this message's own Vector3 rather than by taking
          // other.Location itself. This means the two messages never end up sharing the top-level
          // nested object. Any outside code holding a reference to this message's previous
          // Location object will see its fields change in place.
          Location.MergeFrom(other.Location);
          break;
        case ValueOneofCase.Velocity:
          // This uses the same allocate-then-merge pattern as Location. Velocity is a separate
          // oneof case even though it has the same Vector3 type. Switching from Location to
          // Velocity starts from a fresh Vector3, and Location's coordinates are not carried over.
          if (Velocity == null) {
            Velocity = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          Velocity.MergeFrom(other.Velocity);
          break;
        case ValueOneofCase.Orientation:
          if (Orientation == null) {
            Orientation = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          Orientation.MergeFrom(other.Orientation);
          break;
        case ValueOneofCase.Acceleration:
          // Acceleration and Deceleration further down are separate cases with the same type. A
          // merge can only move the message to one of them, because the case is taken from
          // other.ValueCase.
          if (Acceleration == null) {
            Acceleration = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          Acceleration.MergeFrom(other.Acceleration);
          break;
        case ValueOneofCase.Angle:
          Angle = other.Angle;
          break;
        case ValueOneofCase.Path:
          // Both the property and the constructed type are named Path. The fully qualified
          // global:: name makes sure the message type is used here, not this class's own Path
          // property or any other type with the same short name.
          if (Path == null) {
            Path = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Path();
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
          // PlayersOnSurface shares the PlayerIdSet type with PlayersInvolved, PlayersOffSurface
          // and BasketballPlayersOnTheFloor. Each of these is still a distinct case. Merging a
          // PlayersInvolved source into a message that holds PlayersOnSurface builds a new empty
          // set first, so no entries from the old member leak into the new one.
          if (PlayersOnSurface == null) {
            PlayersOnSurface = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
          }
          // When both messages already hold PlayersOnSurface, the nested merge combines other's
          // set into this one rather than swapping it out. The result therefore depends on how
          // PlayerIdSet.MergeFrom treats the existing contents.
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
          // This is the same pattern for a different PlayerIdSet case. The null check is required
          // even though other's member is non-null, because this message's getter reads null
          // whenever its current case is something else.
          if (PlayersInvolved == null) {
            PlayersInvolved = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
          }
          PlayersInvolved.MergeFrom(other.PlayersInvolved);
          break;
        case ValueOneofCase.PlayerDistances:
          // PlayerDataSet members are handled like the other message-typed members.
          // PlayerDistances, PlayerLocations and the two PlayerDataSet members in the Football
          // group each own their own instance once chosen.
          if (PlayerDistances == null) {
            PlayerDistances = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
          }
          PlayerDistances.MergeFrom(other.PlayerDistances);
          break;
        case ValueOneofCase.ZoneEntryType:
          ZoneEntryType = other.ZoneEntryType;
          break;
        case ValueOneofCase.PlayerPositioning:
          if (PlayerPositioning == null) {
            PlayerPositioning = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerPositioning();
          }
          // PlayerPositioning, PlayerOpenness and PlayerSeparation use message types that share
          // their property names. The global:: qualification on each constructor is what keeps the
          // type from resolving to the property.
          PlayerPositioning.MergeFrom(other.PlayerPositioning);
          break;
        case ValueOneofCase.PlayerOpenness:
          if (PlayerOpenness == null) {
            PlayerOpenness = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerOpenness();
          }
          PlayerOpenness.MergeFrom(other.PlayerOpenness);
          break;
        case ValueOneofCase.PlayerSeparation:
          if (PlayerSeparation == null) {
            PlayerSeparation = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerSeparation();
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
            // Both OnGoalFrameLocation and OffGoalFrameLocation are Vector3 cases. If this holds
            // OnGoalFrameLocation and other holds OffGoalFrameLocation, the result holds only
            // OffGoalFrameLocation, built fresh and then merged from other.
            OnGoalFrameLocation = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          OnGoalFrameLocation.MergeFrom(other.OnGoalFrameLocation);
          break;
        case ValueOneofCase.OffGoalFrameLocation:
          if (OffGoalFrameLocation == null) {
            OffGoalFrameLocation = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          OffGoalFrameLocation.MergeFrom(other.OffGoalFrameLocation);
          break;
        case ValueOneofCase.Deceleration:
          if (Deceleration == null) {
            Deceleration = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          Deceleration.MergeFrom(other.Deceleration);
          break;
        case ValueOneofCase.ShotBlockLocation:
          // ShotBlockLocation follows the same rule. An existing instance is reused only when this
          // message's current case is already ShotBlockLocation.
          if (ShotBlockLocation == null) {
            ShotBlockLocation = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
        // Descriptive and code members like this one are plain values and are assigned directly,
        // so whatever this message held before is replaced outright, not combined.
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
          // Team uses the TeamStatTarget type, but allocation and merging work the same way as
          // every other message-typed case.
          if (Team == null) {
            Team = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.TeamStatTarget();
          }
          Team.MergeFrom(other.Team);
          break;
        case ValueOneofCase.WasSaved:
          WasSaved = other.WasSaved;
          break;
        case ValueOneofCase.ShotMade:
          ShotMade = other.ShotMade;
          break;
        // The value is copied exactly as other holds it. No arithmetic is applied here, whatever
        // the member's name suggests.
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
          // This is a PlayerIdSet case that gets its own instance. If this message was holding
          // PlayersOnSurface, that set is left behind when the case changes to PlayersOffSurface.
          if (PlayersOffSurface == null) {
            PlayersOffSurface = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
          }
          PlayersOffSurface.MergeFrom(other.PlayersOffSurface);
          break;
        case ValueOneofCase.PlayerLocations:
          // PlayerLocations is a separate case from PlayerDistances, even though both have the
          // PlayerDataSet type.
          if (PlayerLocations == null) {
            PlayerLocations = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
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
          // Assist1Location and Assist2Location are independent cases. Only the one that other has
          // set is merged, and this message ends up holding only that one.
          if (Assist1Location == null) {
            Assist1Location = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          Assist1Location.MergeFrom(other.Assist1Location);
          break;
        case ValueOneofCase.Assist2Location:
          if (Assist2Location == null) {
            Assist2Location = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // BlockerLocation is another Vector3 case. An existing BlockerLocation keeps its object
          // identity across the merge, and only its contents change.
          if (BlockerLocation == null) {
            BlockerLocation = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // GoalPlaneTarget and GoalPlaneCrossing are separate Vector3 cases, each with its own
          // lazily created instance.
          if (GoalPlaneTarget == null) {
            GoalPlaneTarget = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
          }
          GoalPlaneTarget.MergeFrom(other.GoalPlaneTarget);
          break;
        case ValueOneofCase.GoalPlaneCrossing:
          if (GoalPlaneCrossing == null) {
            GoalPlaneCrossing = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // TurnoverPuckEndLocation follows the same lazy-allocation rule as the other Vector3
          // members.
          if (TurnoverPuckEndLocation == null) {
            TurnoverPuckEndLocation = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // MatchingMarker holds a MarkerIdentifier. Merging into an existing one changes that
          // object in place instead of replacing it.
          if (MatchingMarker == null) {
            MatchingMarker = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerIdentifier();
          }
          MatchingMarker.MergeFrom(other.MatchingMarker);
          break;
        case ValueOneofCase.BasketballEventContext:
          // The type and the property are both named BasketballEventContext. The global::
          // qualified name keeps the constructor pointing at the message type.
          if (BasketballEventContext == null) {
            BasketballEventContext = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.BasketballEventContext();
          }
          BasketballEventContext.MergeFrom(other.BasketballEventContext);
          break;
        case ValueOneofCase.BasketballPlayersOnTheFloor:
          // BasketballPlayersOnTheFloor is one more PlayerIdSet case, separate from
          // PlayersOnSurface, so switching between them doesn't carry any entries over.
          if (BasketballPlayersOnTheFloor == null) {
            BasketballPlayersOnTheFloor = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
          }
          BasketballPlayersOnTheFloor.MergeFrom(other.BasketballPlayersOnTheFloor);
          break;
        case ValueOneofCase.BasketballShotResult:
          // The Basketball plain-value cases from here down are each replaced by direct
          // assignment. If other's case is any of them, this message moves to that case with
          // other's value, even when that value is zero, false or empty.
          BasketballShotResult = other.BasketballShotResult;
          break;
        case ValueOneofCase.BasketballShotAttemptPoints:
          BasketballShotAttemptPoints = other.BasketballShotAttemptPoints;
          break;
        case ValueOneofCase.BasketballShotSubType:
          BasketballShotSubType = other.BasketballShotSubType;
          break;
        case ValueOneofCase.BasketballShotDescription:
          BasketballShotDescription = other.BasketballShotDescription;
          break;
        case ValueOneofCase.BasketballShotMotion:
          BasketballShotMotion = other.BasketballShotMotion;
          break;
        case ValueOneofCase.BasketballWasOffTurnover:
          BasketballWasOffTurnover = other.BasketballWasOffTurnover;
          break;
        case ValueOneofCase.BasketballWasInPaint:
          BasketballWasInPaint = other.BasketballWasInPaint;
          break;
        case ValueOneofCase.BasketballWasFastbreak:
          BasketballWasFastbreak = other.BasketballWasFastbreak;
          break;
        case ValueOneofCase.BasketballWas2NdChance:
          BasketballWas2NdChance = other.BasketballWas2NdChance;
          break;
        case ValueOneofCase.BasketballWasBank:
          BasketballWasBank = other.BasketballWasBank;
          break;
        case ValueOneofCase.BasketballWasGoaltending:
          BasketballWasGoaltending = other.BasketballWasGoaltending;
          break;
        case ValueOneofCase.BasketballWasDeadBallRebound:
          BasketballWasDeadBallRebound = other.BasketballWasDeadBallRebound;
          break;
        case ValueOneofCase.BasketballFoulSubType:
          BasketballFoulSubType = other.BasketballFoulSubType;
          break;
        case ValueOneofCase.BasketballFoulDescriptionCode:
          BasketballFoulDescriptionCode = other.BasketballFoulDescriptionCode;
          break;
        case ValueOneofCase.BasketballFoulDescriptionDescription:
          BasketballFoulDescriptionDescription = other.BasketballFoulDescriptionDescription;
          break;
        case ValueOneofCase.BasketballWasOffensiveFoul:
          BasketballWasOffensiveFoul = other.BasketballWasOffensiveFoul;
          break;
        case ValueOneofCase.BasketballFreeThrowsAwarded:
          BasketballFreeThrowsAwarded = other.BasketballFreeThrowsAwarded;
          break;
        case ValueOneofCase.BasketballReviewSubType:
          BasketballReviewSubType = other.BasketballReviewSubType;
          break;
        case ValueOneofCase.BasketballReviewTeamId:
          BasketballReviewTeamId = other.BasketballReviewTeamId;
          break;
        case ValueOneofCase.BasketballReviewResult:
          BasketballReviewResult = other.BasketballReviewResult;
          break;
        case ValueOneofCase.BasketballReviewResultDescription:
          BasketballReviewResultDescription = other.BasketballReviewResultDescription;
          break;
        case ValueOneofCase.BasketballViolationSubTypeCode:
          BasketballViolationSubTypeCode = other.BasketballViolationSubTypeCode;
          break;
        case ValueOneofCase.BasketballViolationSubTypeDescription:
          BasketballViolationSubTypeDescription = other.BasketballViolationSubTypeDescription;
          break;
        case ValueOneofCase.BasketballEjectionSubTypeCode:
          BasketballEjectionSubTypeCode = other.BasketballEjectionSubTypeCode;
          break;
        case ValueOneofCase.BasketballEjectionSubTypeDescription:
          BasketballEjectionSubTypeDescription = other.BasketballEjectionSubTypeDescription;
          break;
        case ValueOneofCase.BasketballFTSubType:
          BasketballFTSubType = other.BasketballFTSubType;
          break;
        case ValueOneofCase.BasketballFTShotNum:
          BasketballFTShotNum = other.BasketballFTShotNum;
          break;
        case ValueOneofCase.BasketballJumpBallSubTypeCode:
          BasketballJumpBallSubTypeCode = other.BasketballJumpBallSubTypeCode;
          break;
        case ValueOneofCase.BasketballJumpBallSubTypeDescription:
          BasketballJumpBallSubTypeDescription = other.BasketballJumpBallSubTypeDescription;
          break;
        case ValueOneofCase.BasketballTurnoverSubTypeCode:
          BasketballTurnoverSubTypeCode = other.BasketballTurnoverSubTypeCode;
          break;
        case ValueOneofCase.BasketballTurnoverSubTypeDescription:
          BasketballTurnoverSubTypeDescription = other.BasketballTurnoverSubTypeDescription;
          break;
        case ValueOneofCase.BasketballTimeoutSubType:
          BasketballTimeoutSubType = other.BasketballTimeoutSubType;
          break;
        case ValueOneofCase.BasketballTimeoutTeamId:
          BasketballTimeoutTeamId = other.BasketballTimeoutTeamId;
          break;
        case ValueOneofCase.BasketballTimeoutWasMandatory:
          BasketballTimeoutWasMandatory = other.BasketballTimeoutWasMandatory;
          break;
        case ValueOneofCase.BasketballStoppageSubTypeCode:
          BasketballStoppageSubTypeCode = other.BasketballStoppageSubTypeCode;
          break;
        case ValueOneofCase.BasketballStoppageSubTypeDescription:
          BasketballStoppageSubTypeDescription = other.BasketballStoppageSubTypeDescription;
          break;
        case ValueOneofCase.FootballEventContext:
          // FootballEventContext is handled like BasketballEventContext. Its type and property
          // names match, and the qualified name resolves the type.
          if (FootballEventContext == null) {
            FootballEventContext = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballEventContext();
          }
          FootballEventContext.MergeFrom(other.FootballEventContext);
          break;
        case ValueOneofCase.FootballStatus:
          FootballStatus = other.FootballStatus;
          break;
        case ValueOneofCase.FootballPlayResult:
          FootballPlayResult = other.FootballPlayResult;
          break;
        case ValueOneofCase.FootballMainScoringPlay:
          FootballMainScoringPlay = other.FootballMainScoringPlay;
          break;
        case ValueOneofCase.FootballZone:
          FootballZone = other.FootballZone;
          break;
        case ValueOneofCase.FootballYards:
          FootballYards = other.FootballYards;
          break;
        case ValueOneofCase.FootballKickYards:
          FootballKickYards = other.FootballKickYards;
          break;
        case ValueOneofCase.FootballKickRetYards:
          FootballKickRetYards = other.FootballKickRetYards;
          break;
        case ValueOneofCase.FootballPuntYards:
          FootballPuntYards = other.FootballPuntYards;
          break;
        case ValueOneofCase.FootballPuntRetYards:
          FootballPuntRetYards = other.FootballPuntRetYards;
          break;
        case ValueOneofCase.FootballSetBallOn:
          // FootballSetBallOn and FootballLineOfScrimmage both use FootballYardLine as separate
          // cases. Moving from one to the other starts from a new, empty FootballYardLine.
          if (FootballSetBallOn == null) {
            FootballSetBallOn = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballYardLine();
          }
          FootballSetBallOn.MergeFrom(other.FootballSetBallOn);
          break;
        case ValueOneofCase.FootballOnSideRecovTeamId:
          FootballOnSideRecovTeamId = other.FootballOnSideRecovTeamId;
          break;
        case ValueOneofCase.FootballTimeoutTeamId:
          FootballTimeoutTeamId = other.FootballTimeoutTeamId;
          break;
        case ValueOneofCase.FootballPenalty:
          // FootballPenalty, FootballExtraYards, FootballFumble and FootballMiscScore each merge
          // into an instance this message owns. That instance is created here only when the
          // matching case isn't already current.
          if (FootballPenalty == null) {
            FootballPenalty = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballPenalty();
          }
          FootballPenalty.MergeFrom(other.FootballPenalty);
          break;
        case ValueOneofCase.FootballExtraYards:
          if (FootballExtraYards == null) {
            FootballExtraYards = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballExtraYards();
          }
          FootballExtraYards.MergeFrom(other.FootballExtraYards);
          break;
        case ValueOneofCase.FootballFumble:
          if (FootballFumble == null) {
            FootballFumble = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballFumble();
          }
          FootballFumble.MergeFrom(other.FootballFumble);
          break;
        case ValueOneofCase.FootballMiscScore:
          if (FootballMiscScore == null) {
            FootballMiscScore = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballMiscScore();
          }
          FootballMiscScore.MergeFrom(other.FootballMiscScore);
          break;
        case ValueOneofCase.FootballConvAttPts:
          FootballConvAttPts = other.FootballConvAttPts;
          break;
        case ValueOneofCase.FootballDriveSummary:
          // FootballDriveSummary follows the same pattern. A drive summary already held by this
          // message is merged with other's data, not discarded.
          if (FootballDriveSummary == null) {
            FootballDriveSummary = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballDriveSummary();
          }
          FootballDriveSummary.MergeFrom(other.FootballDriveSummary);
          break;
        case ValueOneofCase.FootballPlayStartUTC:
          FootballPlayStartUTC = other.FootballPlayStartUTC;
          break;
        case ValueOneofCase.FootballPlayEndUTC:
          FootballPlayEndUTC = other.FootballPlayEndUTC;
          break;
        case ValueOneofCase.FootballFirstContactUTC:
          FootballFirstContactUTC = other.FootballFirstContactUTC;
          break;
        case ValueOneofCase.FootballLineOfScrimmage:
          if (FootballLineOfScrimmage == null) {
            FootballLineOfScrimmage = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballYardLine();
          }
          FootballLineOfScrimmage.MergeFrom(other.FootballLineOfScrimmage);
          break;
        case ValueOneofCase.FootballPlayerLocationsOnSnap:
          if (FootballPlayerLocationsOnSnap == null) {
            // FootballPlayerLocationsOnSnap and FootballPlayersCrossLineOfScrimmage are
            // PlayerDataSet cases, independent of PlayerDistances and PlayerLocations.
            FootballPlayerLocationsOnSnap = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
          }
          FootballPlayerLocationsOnSnap.MergeFrom(other.FootballPlayerLocationsOnSnap);
          break;
        case ValueOneofCase.FootballPlayersCrossLineOfScrimmage:
          if (FootballPlayersCrossLineOfScrimmage == null) {
            FootballPlayersCrossLineOfScrimmage = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
          }
          FootballPlayersCrossLineOfScrimmage.MergeFrom(other.FootballPlayersCrossLineOfScrimmage);
          break;
        case ValueOneofCase.FootballBallCrossLineOfScrimmage:
          if (FootballBallCrossLineOfScrimmage == null) {
            // FootballBallCrossLineOfScrimmage and FootballBallCrossGoalLine share the
            // FootballBallTracker type but never share an instance, because the oneof can hold
            // only one of them.
            FootballBallCrossLineOfScrimmage = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballBallTracker();
          }
          FootballBallCrossLineOfScrimmage.MergeFrom(other.FootballBallCrossLineOfScrimmage);
          break;
        case ValueOneofCase.FootballPassReleaseUTC:
          FootballPassReleaseUTC = other.FootballPassReleaseUTC;
          break;
        case ValueOneofCase.FootballPassCatchUTC:
          FootballPassCatchUTC = other.FootballPassCatchUTC;
          break;
        case ValueOneofCase.FootballKickUTC:
          FootballKickUTC = other.FootballKickUTC;
          break;
        case ValueOneofCase.FootballCurrentDirectionOfPlay:
          FootballCurrentDirectionOfPlay = other.FootballCurrentDirectionOfPlay;
          break;
        case ValueOneofCase.FootballReceiveKickUTC:
          FootballReceiveKickUTC = other.FootballReceiveKickUTC;
          break;
        case ValueOneofCase.FootballBallCrossGoalLine:
          if (FootballBallCrossGoalLine == null) {
            FootballBallCrossGoalLine = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballBallTracker();
          }
          FootballBallCrossGoalLine.MergeFrom(other.FootballBallCrossGoalLine);
          break;
        case ValueOneofCase.FootballLineSetUTC:
          FootballLineSetUTC = other.FootballLineSetUTC;
          break;
        case ValueOneofCase.FootballLineToGainTrackingX:
          FootballLineToGainTrackingX = other.FootballLineToGainTrackingX;
          break;
        case ValueOneofCase.FootballPrimeTargets:
          // FootballPrimeTargets gets its own instance. An existing one is merged in place when it
          // is already the current case.
          if (FootballPrimeTargets == null) {
            FootballPrimeTargets = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballPrimeTargets();
          }
          FootballPrimeTargets.MergeFrom(other.FootballPrimeTargets);
          break;
        case ValueOneofCase.FootballYardsAfterCatch:
          FootballYardsAfterCatch = other.FootballYardsAfterCatch;
          break;
        case ValueOneofCase.FootballBallCarrierTopSpeed:
          FootballBallCarrierTopSpeed = other.FootballBallCarrierTopSpeed;
          break;
        case ValueOneofCase.FootballHuddleBreakUTC:
          FootballHuddleBreakUTC = other.FootballHuddleBreakUTC;
          break;
        case ValueOneofCase.GolfHoleId:
          // The Golf plain-value cases are copied straight across. Only the single member other
          // holds reaches this message.
          GolfHoleId = other.GolfHoleId;
          break;
        case ValueOneofCase.GolfHoleOrder:
          GolfHoleOrder = other.GolfHoleOrder;
          break;
        case ValueOneofCase.GolfNextStrokeNum:
          GolfNextStrokeNum = other.GolfNextStrokeNum;
          break;
        case ValueOneofCase.GolfNextStrokeFrom:
          GolfNextStrokeFrom = other.GolfNextStrokeFrom;
          break;
        case ValueOneofCase.GolfNextStrokeClub:
          GolfNextStrokeClub = other.GolfNextStrokeClub;
          break;
        case ValueOneofCase.GolfRoundId:
          GolfRoundId = other.GolfRoundId;
          break;
        case ValueOneofCase.GolfCourseId:
          GolfCourseId = other.GolfCourseId;
          break;
        case ValueOneofCase.GolfGroupId:
          GolfGroupId = other.GolfGroupId;
          break;
        case ValueOneofCase.GolfIsOverBall:
          GolfIsOverBall = other.GolfIsOverBall;
          break;
        case ValueOneofCase.IsInHomePlateArea:
          IsInHomePlateArea = other.IsInHomePlateArea;
          break;
        case ValueOneofCase.IsPBOXSubstitution:
          IsPBOXSubstitution = other.IsPBOXSubstitution;
          break;
        case ValueOneofCase.MatchingTouchInterval:
          // MatchingTouchInterval is the last message-typed case and works the same way: create it
          // if this message isn't already holding it, then merge other's contents into it.
          if (MatchingTouchInterval == null) {
            MatchingTouchInterval = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MatchingTouchInterval();
          }
          MatchingTouchInterval.MergeFrom(other.MatchingTouchInterval);
          // With no default branch, a case that no branch lists, including the "nothing set" case,
          // falls through, and the oneof keeps whatever member it had before.
          break;
      }
      // Fields that arrived on the wire without a matching definition in this message are combined
      // from both sides. UnknownFieldSet.MergeFrom returns the resulting set, so it has to be
      // assigned back. This keeps those fields in the output when this message is written out
      // again.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
  }
}
#endregion
