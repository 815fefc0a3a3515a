#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>, pb::IBufferMessage {
    /// <summary>
    /// Keeps fields that this schema does not define, so they can be written out again instead of
    /// being lost when the message is parsed and passed on.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MarkerActivityProperty> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 is this message's position in the file descriptor's message list. That position
      // follows the order of declarations in the schema file, so reordering messages there without
      // rebuilding this class would make this property return another message's descriptor.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.SMTOASISLevel2ScoringHockeyReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface form returns the same static descriptor, so reflection through IMessage and
      // through the class always see the same message type.
      get { return Descriptor; }
    }

    /// <summary>
    /// SourceId is a plain field outside the oneof, so it can be set alongside any value case and
    /// is not affected by setting or clearing those members.
    /// </summary>
    private string sourceId_ = "";

    /// <summary>
    /// A new instance has no value case set, so every Has property reads false and every getter
    /// returns its type's default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MarkerActivityProperty() {
    }

    /// <summary>
    /// Builds an independent copy of other; see the switch below for which values are copied and
    /// which are cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MarkerActivityProperty(MarkerActivityProperty other) : this() {
      // SourceId is not part of the oneof, so it is copied before the switch and carries over
      // whichever value case is set, including none.
      sourceId_ = other.sourceId_;
      // Only the member named by other's case is copied, so the new instance gets at most the same
      // single property. When other has nothing set, no case matches and the copy also has no
      // value case. Every member must have a case here; one left out would be dropped without
      // error by both this constructor and Clone.
      switch (other.ValueCase) {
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
          // Sub-message members are cloned rather than assigned so that changing the copy's
          // Location does not change the source's, and the reverse. Scalars, enums and strings are
          // assigned directly because they are value types or immutable.
          Location = other.Location.Clone();
          break;
        case ValueOneofCase.Velocity:
          Velocity = other.Velocity.Clone();
          break;
        case ValueOneofCase.Orientation:
          Orientation = other.Orientation.Clone();
          break;
        case ValueOneofCase.Acceleration:
          Acceleration = other.Acceleration.Clone();
          break;
        case ValueOneofCase.Angle:
          Angle = other.Angle;
          break;
        case ValueOneofCase.Path:
          Path = other.Path.Clone();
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
          // Cloned for the same reason as the sub-message members above: the copy must not share
          // mutable state with other.
          PlayersOnSurface = other.PlayersOnSurface.Clone();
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
          PlayersInvolved = other.PlayersInvolved.Clone();
          break;
        case ValueOneofCase.PlayerDistances:
          PlayerDistances = other.PlayerDistances.Clone();
          break;
        case ValueOneofCase.ZoneEntryType:
          ZoneEntryType = other.ZoneEntryType;
          break;
        case ValueOneofCase.PlayerPositioning:
          PlayerPositioning = other.PlayerPositioning.Clone();
          break;
        case ValueOneofCase.PlayerOpenness:
          PlayerOpenness = other.PlayerOpenness.Clone();
          break;
        case ValueOneofCase.PlayerSeparation:
          PlayerSeparation = other.PlayerSeparation.Clone();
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
          OnGoalFrameLocation = other.OnGoalFrameLocation.Clone();
          break;
        case ValueOneofCase.OffGoalFrameLocation:
          OffGoalFrameLocation = other.OffGoalFrameLocation.Clone();
          break;
        case ValueOneofCase.Deceleration:
          Deceleration = other.Deceleration.Clone();
          break;
        case ValueOneofCase.ShotBlockLocation:
          ShotBlockLocation = other.ShotBlockLocation.Clone();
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
          // Strings are immutable, so sharing the reference with other is enough for an
          // independent copy.
          PenaltyDescription = other.PenaltyDescription;
          break;
        case ValueOneofCase.PenaltyCode:
          PenaltyCode = other.PenaltyCode;
          break;
        case ValueOneofCase.WasGroundBall:
          WasGroundBall = other.WasGroundBall;
          break;
        case ValueOneofCase.Team:
          Team = other.Team.Clone();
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
          PlayersOffSurface = other.PlayersOffSurface.Clone();
          break;
        case ValueOneofCase.PlayerLocations:
          PlayerLocations = other.PlayerLocations.Clone();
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
          Assist1Location = other.Assist1Location.Clone();
          break;
        case ValueOneofCase.Assist2Location:
          Assist2Location = other.Assist2Location.Clone();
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
          BlockerLocation = other.BlockerLocation.Clone();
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
          GoalPlaneTarget = other.GoalPlaneTarget.Clone();
          break;
        case ValueOneofCase.GoalPlaneCrossing:
          GoalPlaneCrossing = other.GoalPlaneCrossing.Clone();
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
          TurnoverPuckEndLocation = other.TurnoverPuckEndLocation.Clone();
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
          // Cloned so that editing the matching marker on the copy does not reach back into the
          // source instance.
          MatchingMarker = other.MatchingMarker.Clone();
          break;
        case ValueOneofCase.IsInHomePlateArea:
          IsInHomePlateArea = other.IsInHomePlateArea;
          break;
        case ValueOneofCase.IsPBOXSubstitution:
          IsPBOXSubstitution = other.IsPBOXSubstitution;
          break;
        case ValueOneofCase.MatchingTouchInterval:
          // Cloned so that editing the touch interval on the copy does not reach back into the
          // source instance.
          MatchingTouchInterval = other.MatchingTouchInterval.Clone();
          break;
      }

      // Unknown fields are cloned as well, so fields read from a peer using a newer schema are
      // kept by the copy and written out again when it is serialized.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MarkerActivityProperty Clone() {
      // Clone goes through the copy constructor, so it is exactly as deep as that constructor:
      // sub-messages and unknown fields become new objects, while strings, enums and numbers are
      // shared values.
      return new MarkerActivityProperty(this);
    }

    /// <summary>Field number for the "StartUTC" field.</summary>
    public const int StartUTCFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double StartUTC {
      // Returns 0 whenever another member is set or nothing is set, so a zero from this getter
      // does not show that StartUTC was sent. Use HasStartUTC to tell the cases apart: after
      // StartUTC = 0, HasStartUTC is true and StartUTC is 0; after a later Speed = 5, StartUTC
      // still reads 0 but HasStartUTC is false.
      get { return HasStartUTC ? (double) value_ : 0D; }
      set {
        // Assigning here replaces any value another member held, since all members share value_
        // and valueCase_. Setting StartUTC after Distance leaves HasDistance false and Distance
        // reading 0.
        value_ = value;
        valueCase_ = ValueOneofCase.StartUTC;
      }
    }
    /// <summary>Gets whether the StartUTC field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartUTC {
      // Presence comes only from the case tag, so a member set explicitly to its default still
      // counts as present and is kept by the copy constructor's switch.
      get { return valueCase_ == ValueOneofCase.StartUTC; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "StartUTC" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartUTC() {
      // The guard makes ClearStartUTC do nothing when a different member is set, so clearing one
      // name never removes another member's value. For example, ClearStartUTC after Speed = 5
      // leaves Speed at 5.
      if (HasStartUTC) {
        ClearValue();
      }
    }

    /// <summary>Field number for the "EndUTC" field.</summary>
    public const int EndUTCFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double EndUTC {
      // Same rule as StartUTC: reads 0 unless EndUTC is the current case, so a zero alone does not
      // show that EndUTC was set.
      get { return HasEndUTC ? (double) value_ : 0D; }
      set {
        // Replaces any other member's value; StartUTC and EndUTC cannot both be held by one
        // instance.
        value_ = value;
        valueCase_ = ValueOneofCase.EndUTC;
      }
    }
    /// <summary>Gets whether the EndUTC field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndUTC {
      // True after EndUTC = 0 as well, because only the tag is checked.
      get { return valueCase_ == ValueOneofCase.EndUTC; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "EndUTC" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndUTC() {
      // Guarded so that clearing EndUTC while another member is current leaves that member
      // untouched.
      if (HasEndUTC) {
        ClearValue();
      }
    }

    /// <summary>Field number for the "InProgressStatus" field.</summary>
    public const int InProgressStatusFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enInProgressStatus InProgressStatus {
      // An unset or displaced InProgressStatus reads as InprogStatusUnknown, the same as one set
      // explicitly to that value; only HasInProgressStatus separates the two.
      get { return HasInProgressStatus ? (global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enInProgressStatus) value_ : global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enInProgressStatus.InprogStatusUnknown; }
      set {
        // The enum is boxed into value_ like the doubles, and the getter relies on the tag to
        // unbox it as this enum type rather than as a double or another enum.
        value_ = value;
        valueCase_ = ValueOneofCase.InProgressStatus;
      }
    }
    /// <summary>Gets whether the InProgressStatus field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasInProgressStatus {
      get { return valueCase_ == ValueOneofCase.InProgressStatus; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "InProgressStatus" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearInProgressStatus() {
      // Guarded so that clearing InProgressStatus while another member is current leaves that
      // member untouched.
      if (HasInProgressStatus) {
        ClearValue();
      }
    }

    /// <summary>Field number for the "Speed" field.</summary>
    public const int SpeedFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Speed {
      // Reads 0 unless Speed is the current case; after Distance = 12, Speed reads 0 and HasSpeed
      // is false.
      get { return HasSpeed ? (double) value_ : 0D; }
      set {
        // Replaces any other member's value, including a sub-message, which is then no longer
        // reachable through this instance.
        value_ = value;
        valueCase_ = ValueOneofCase.Speed;
      }
    }
    /// <summary>Gets whether the Speed field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSpeed {
      // True after Speed = 0 as well, because only the tag is checked.
      get { return valueCase_ == ValueOneofCase.Speed; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "Speed" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSpeed() {
      // Guarded so that clearing Speed while another member is current leaves that member
      // untouched.
      if (HasSpeed) {
        ClearValue();
      }
    }

    /// <summary>Field number for the "Distance" field.</summary>
    public const int DistanceFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Distance {
      // Reads 0 unless Distance is the current case; a stored distance of 0 and an absent one look
      // alike here, so check HasDistance.
      get { return HasDistance ? (double) value_ : 0D; }
      set {
        // Replaces any other member's value, so Distance cannot be sent together with Speed in one
        // instance.
        value_ = value;
        valueCase_ = ValueOneofCase.Distance;
      }
    }
    /// <summary>Gets whether the Distance field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDistance {
      // True after Distance = 0 as well, because only the tag is checked.
      get { return valueCase_ == ValueOneofCase.Distance; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "Distance" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDistance() {
      // Guarded so that clearing Distance while another member is current leaves that member
      // untouched.
      if (HasDistance) {
        ClearValue();
      }
    }

    /// <summary>Field number for the "Location" field.</summary>
    public const int LocationFieldNumber = 6;
    /// <summary>Field number for the "Velocity" field.</summary>
    public const int VelocityFieldNumber = 7;
    /// <summary>Field number for the "Orientation" field.</summary>
    public const int OrientationFieldNumber = 8;
    /// <summary>Field number for the "Acceleration" field.</summary>
    public const int AccelerationFieldNumber = 9;
    /// <summary>Field number for the "Angle" field.</summary>
    public const int AngleFieldNumber = 10;
    /// <summary>Field number for the "Path" field.</summary>
    public const int PathFieldNumber = 11;
    /// <summary>Field number for the "WasOnTargetToGoal" field.</summary>
    public const int WasOnTargetToGoalFieldNumber = 12;
    /// <summary>Field number for the "MissedByDistance" field.</summary>
    public const int MissedByDistanceFieldNumber = 13;
    /// <summary>Field number for the "ShotUTC" field.</summary>
    public const int ShotUTCFieldNumber = 14;
    /// <summary>Field number for the "ShotType" field.</summary>
    public const int ShotTypeFieldNumber = 15;
    /// <summary>Field number for the "ClosestDefenderDistance" field.</summary>
    public const int ClosestDefenderDistanceFieldNumber = 16;
    /// <summary>Field number for the "PlayersOnSurface" field.</summary>
    public const int PlayersOnSurfaceFieldNumber = 17;
    /// <summary>Field number for the "PeriodNum" field.</summary>
    public const int PeriodNumFieldNumber = 19;
    /// <summary>Field number for the "OvertimeNum" field.</summary>
    public const int OvertimeNumFieldNumber = 20;
    /// <summary>Field number for the "IsOvertime" field.</summary>
    public const int IsOvertimeFieldNumber = 21;
    /// <summary>Field number for the "DelayType" field.</summary>
    public const int DelayTypeFieldNumber = 22;
    /// <summary>Field number for the "SaveType" field.</summary>
    public const int SaveTypeFieldNumber = 25;
    /// <summary>Field number for the "GoalieDepth" field.</summary>
    public const int GoalieDepthFieldNumber = 26;
    /// <summary>Field number for the "GoalieAngle" field.</summary>
    public const int GoalieAngleFieldNumber = 27;
    /// <summary>Field number for the "WasForced" field.</summary>
    public const int WasForcedFieldNumber = 28;
    /// <summary>Field number for the "TurnoverType" field.</summary>
    public const int TurnoverTypeFieldNumber = 29;
    /// <summary>Field number for the "PlayersInvolved" field.</summary>
    public const int PlayersInvolvedFieldNumber = 30;
    /// <summary>Field number for the "PlayerDistances" field.</summary>
    public const int PlayerDistancesFieldNumber = 31;
    /// <summary>Field number for the "ZoneEntryType" field.</summary>
    public const int ZoneEntryTypeFieldNumber = 32;
    /// <summary>Field number for the "PlayerPositioning" field.</summary>
    public const int PlayerPositioningFieldNumber = 33;
    /// <summary>Field number for the "PlayerOpenness" field.</summary>
    public const int PlayerOpennessFieldNumber = 34;
    /// <summary>Field number for the "PlayerSeparation" field.</summary>
    public const int PlayerSeparationFieldNumber = 35;
    /// <summary>Field number for the "BallZone" field.</summary>
    public const int BallZoneFieldNumber = 36;
    /// <summary>Field number for the "Zone" field.</summary>
    public const int ZoneFieldNumber = 37;
    /// <summary>Field number for the "IsContested" field.</summary>
    public const int IsContestedFieldNumber = 38;
    /// <summary>Field number for the "OnGoalFrameLocation" field.</summary>
    public const int OnGoalFrameLocationFieldNumber = 39;
    /// <summary>Field number for the "OffGoalFrameLocation" field.</summary>
    public const int OffGoalFrameLocationFieldNumber = 40;
    /// <summary>Field number for the "Deceleration" field.</summary>
    public const int DecelerationFieldNumber = 41;
    /// <summary>Field number for the "ShotBlockLocation" field.</summary>
    public const int ShotBlockLocationFieldNumber = 42;
    /// <summary>Field number for the "WasNeutral" field.</summary>
    public const int WasNeutralFieldNumber = 43;
    /// <summary>Field number for the "ZoneStartType" field.</summary>
    public const int ZoneStartTypeFieldNumber = 44;
    /// <summary>Field number for the "OffPlayingSurfaceReason" field.</summary>
    public const int OffPlayingSurfaceReasonFieldNumber = 45;
    /// <summary>Field number for the "PenaltyLength" field.</summary>
    public const int PenaltyLengthFieldNumber = 46;
    /// <summary>Field number for the "PenaltyType" field.</summary>
    public const int PenaltyTypeFieldNumber = 47;
    /// <summary>Field number for the "PenaltyCategory" field.</summary>
    public const int PenaltyCategoryFieldNumber = 48;
    /// <summary>Field number for the "PenaltyDescription" field.</summary>
    public const int PenaltyDescriptionFieldNumber = 49;
    /// <summary>Field number for the "PenaltyCode" field.</summary>
    public const int PenaltyCodeFieldNumber = 50;
    /// <summary>Field number for the "WasGroundBall" field.</summary>
    public const int WasGroundBallFieldNumber = 51;
    /// <summary>Field number for the "Team" field.</summary>
    public const int TeamFieldNumber = 52;
    /// <summary>Field number for the "WasSaved" field.</summary>
    public const int WasSavedFieldNumber = 53;
    /// <summary>Field number for the "ShotMade" field.</summary>
    public const int ShotMadeFieldNumber = 54;
    /// <summary>Field number for the "GoalPointsPlusOne" field.</summary>
    public const int GoalPointsPlusOneFieldNumber = 55;
    /// <summary>Field number for the "HomeStrengthSituation" field.</summary>
    public const int HomeStrengthSituationFieldNumber = 56;
    /// <summary>Field number for the "HomeStrengthPlusMinus" field.</summary>
    public const int HomeStrengthPlusMinusFieldNumber = 57;
    /// <summary>Field number for the "WasBlocked" field.</summary>
    public const int WasBlockedFieldNumber = 58;
    /// <summary>Field number for the "WasOwnGoal" field.</summary>
    public const int WasOwnGoalFieldNumber = 59;
    /// <summary>Field number for the "WasAwarded" field.</summary>
    public const int WasAwardedFieldNumber = 60;
    /// <summary>Field number for the "CustomZone" field.</summary>
    public const int CustomZoneFieldNumber = 61;
    /// <summary>Field number for the "SituationTimeElapsed" field.</summary>
    public const int SituationTimeElapsedFieldNumber = 62;
    /// <summary>Field number for the "SituationTimeRemaining" field.</summary>
    public const int SituationTimeRemainingFieldNumber = 63;
    /// <summary>Field number for the "GoalMarkerId" field.</summary>
    public const int GoalMarkerIdFieldNumber = 64;
    /// <summary>Field number for the "SubstitutionMarkerId" field.</summary>
    public const int SubstitutionMarkerIdFieldNumber = 65;
    /// <summary>Field number for the "StoppageType" field.</summary>
    public const int StoppageTypeFieldNumber = 66;
    /// <summary>Field number for the "StoppageCategory" field.</summary>
    public const int StoppageCategoryFieldNumber = 67;
    /// <summary>Field number for the "StoppageDescription" field.</summary>
    public const int StoppageDescriptionFieldNumber = 68;
    /// <summary>Field number for the "StoppageCode" field.</summary>
    public const int StoppageCodeFieldNumber = 69;
    /// <summary>Field number for the "HadPlayerAdvantage" field.</summary>
    public const int HadPlayerAdvantageFieldNumber = 70;
    /// <summary>Field number for the "StrengthSituation" field.</summary>
    public const int StrengthSituationFieldNumber = 71;
    /// <summary>Field number for the "StrengthPlusMinus" field.</summary>
    public const int StrengthPlusMinusFieldNumber = 72;
    /// <summary>Field number for the "OnSurfaceSubType" field.</summary>
    public const int OnSurfaceSubTypeFieldNumber = 73;
    /// <summary>Field number for the "PlayersOffSurface" field.</summary>
    public const int PlayersOffSurfaceFieldNumber = 74;
    /// <summary>Field number for the "PlayerLocations" field.</summary>
    public const int PlayerLocationsFieldNumber = 75;
    /// <summary>Field number for the "SaveResult" field.</summary>
    public const int SaveResultFieldNumber = 76;
    /// <summary>Field number for the "WinningTeamId" field.</summary>
    public const int WinningTeamIdFieldNumber = 77;
    /// <summary>Field number for the "DropUTC" field.</summary>
    public const int DropUTCFieldNumber = 78;
    /// <summary>Field number for the "SecondaryStoppageType" field.</summary>
    public const int SecondaryStoppageTypeFieldNumber = 79;
    /// <summary>Field number for the "SecondaryStoppageCategory" field.</summary>
    public const int SecondaryStoppageCategoryFieldNumber = 80;
    /// <summary>Field number for the "SecondaryStoppageDescription" field.</summary>
    public const int SecondaryStoppageDescriptionFieldNumber = 81;
    /// <summary>Field number for the "SecondaryStoppageCode" field.</summary>
    public const int SecondaryStoppageCodeFieldNumber = 82;
    /// <summary>Field number for the "PenalizedTeamId" field.</summary>
    public const int PenalizedTeamIdFieldNumber = 83;
    /// <summary>Field number for the "PenaltyDrawnByTeamId" field.</summary>
    public const int PenaltyDrawnByTeamIdFieldNumber = 84;
    /// <summary>Field number for the "PenaltyTimeWithoutSubstitution" field.</summary>
    public const int PenaltyTimeWithoutSubstitutionFieldNumber = 85;
    /// <summary>Field number for the "SubstitutionTeamId" field.</summary>
    public const int SubstitutionTeamIdFieldNumber = 86;
    /// <summary>Field number for the "WasPenaltyShot" field.</summary>
    public const int WasPenaltyShotFieldNumber = 87;
    /// <summary>Field number for the "WasEmptyNet" field.</summary>
    public const int WasEmptyNetFieldNumber = 88;
    /// <summary>Field number for the "OnGoalFrameArea" field.</summary>
    public const int OnGoalFrameAreaFieldNumber = 89;
    /// <summary>Field number for the "Assist1Location" field.</summary>
    public const int Assist1LocationFieldNumber = 90;
    /// <summary>Field number for the "Assist2Location" field.</summary>
    public const int Assist2LocationFieldNumber = 91;
    /// <summary>Field number for the "Assist1Zone" field.</summary>
    public const int Assist1ZoneFieldNumber = 92;
    /// <summary>Field number for the "Assist2Zone" field.</summary>
    public const int Assist2ZoneFieldNumber = 93;
    /// <summary>Field number for the "ShotCode" field.</summary>
    public const int ShotCodeFieldNumber = 94;
    /// <summary>Field number for the "ShotMissedCode" field.</summary>
    public const int ShotMissedCodeFieldNumber = 95;
    /// <summary>Field number for the "WasGoal" field.</summary>
    public const int WasGoalFieldNumber = 96;
    /// <summary>Field number for the "ChallengeTeamId" field.</summary>
    public const int ChallengeTeamIdFieldNumber = 97;
    /// <summary>Field number for the "ChallengeInitiatedBy" field.</summary>
    public const int ChallengeInitiatedByFieldNumber = 98;
    /// <summary>Field number for the "ChallengeReasonCode" field.</summary>
    public const int ChallengeReasonCodeFieldNumber = 99;
    /// <summary>Field number for the "ChallengeReason" field.</summary>
    public const int ChallengeReasonFieldNumber = 100;
    /// <summary>Field number for the "ChallengeResultCode" field.</summary>
    public const int ChallengeResultCodeFieldNumber = 101;
    /// <summary>Field number for the "ChallengeResult" field.</summary>
    public const int ChallengeResultFieldNumber = 102;
    /// <summary>Field number for the "ShotMissed" field.</summary>
    public const int ShotMissedFieldNumber = 103;
    /// <summary>Field number for the "ShotResult" field.</summary>
    public const int ShotResultFieldNumber = 104;
    /// <summary>Field number for the "OnGoalFrameAreaCode" field.</summary>
    public const int OnGoalFrameAreaCodeFieldNumber = 105;
    /// <summary>Field number for the "BlockerLocation" field.</summary>
    public const int BlockerLocationFieldNumber = 106;
    /// <summary>Field number for the "BlockerZone" field.</summary>
    public const int BlockerZoneFieldNumber = 107;
    /// <summary>Field number for the "PassStartUTC" field.</summary>
    public const int PassStartUTCFieldNumber = 108;
    /// <summary>Field number for the "PassCompleteUTC" field.</summary>
    public const int PassCompleteUTCFieldNumber = 109;
    /// <summary>Field number for the "WasTipped" field.</summary>
    public const int WasTippedFieldNumber = 110;
    /// <summary>Field number for the "WasPenaltyBoxSub" field.</summary>
    public const int WasPenaltyBoxSubFieldNumber = 111;
    /// <summary>Field number for the "GoalEntryComplete" field.</summary>
    public const int GoalEntryCompleteFieldNumber = 112;
    /// <summary>Field number for the "GoalPlaneTarget" field.</summary>
    public const int GoalPlaneTargetFieldNumber = 113;
    /// <summary>Field number for the "GoalPlaneCrossing" field.</summary>
    public const int GoalPlaneCrossingFieldNumber = 114;
    /// <summary>Field number for the "WasOneTimed" field.</summary>
    public const int WasOneTimedFieldNumber = 115;
    /// <summary>Field number for the "WasPostHit" field.</summary>
    public const int WasPostHitFieldNumber = 116;
    /// <summary>Field number for the "SpeedMPH" field.</summary>
    public const int SpeedMPHFieldNumber = 117;
    /// <summary>Field number for the "PossTeam" field.</summary>
    public const int PossTeamFieldNumber = 118;
    /// <summary>Field number for the "TurnoverSubType" field.</summary>
    public const int TurnoverSubTypeFieldNumber = 119;
    /// <summary>Field number for the "TurnoverPuckEndLocation" field.</summary>
    public const int TurnoverPuckEndLocationFieldNumber = 120;
    /// <summary>Field number for the "WasAwardedSOG" field.</summary>
    public const int WasAwardedSOGFieldNumber = 121;
    /// <summary>Field number for the "WasCompoundShot" field.</summary>
    public const int WasCompoundShotFieldNumber = 122;
    /// <summary>Field number for the "WasDefensiveDeflection" field.</summary>
    public const int WasDefensiveDeflectionFieldNumber = 123;
    /// <summary>Field number for the "OfficialStartUTC" field.</summary>
    public const int OfficialStartUTCFieldNumber = 124;
    /// <summary>Field number for the "MatchingMarker" field.</summary>
    public const int MatchingMarkerFieldNumber = 900;
    /// <summary>Field number for the "IsInHomePlateArea" field.</summary>
    public const int IsInHomePlateAreaFieldNumber = 6001;
    /// <summary>Field number for the "IsPBOXSubstitution" field.</summary>
    public const int IsPBOXSubstitutionFieldNumber = 6002;
    /// <summary>Field number for the "MatchingTouchInterval" field.</summary>
    public const int MatchingTouchIntervalFieldNumber = 6003;
    /// <summary>Field number for the "SourceId" field.</summary>
    public const int SourceIdFieldNumber = 999;

    /// <summary>
    /// Holds the one value currently set among all the oneof members below, boxed as object, so a
    /// double, an enum, a string and a sub-message all share this single slot. Setting any member
    /// overwrites whatever another member stored here, so an instance never carries two of these
    /// properties at once.
    /// </summary>
    private object value_;
    /// <summary>
    /// Tags which member value_ belongs to. Every getter reads value_ only when this tag matches
    /// its own case, because unboxing a box of one type as another throws InvalidCastException; a
    /// boxed double read back as an enum would fail.
    /// </summary>
    private ValueOneofCase valueCase_;
  }

  #endregion

}

#endregion Designer generated code
