/*
 * Decodes the protocol buffer wire format into a MarkerActivityProperty. The static parser's
 * factory supplies an empty instance, and InternalMergeFrom then reads tags from a ParseContext
 * one at a time until the input runs out. Each tag is sent to a typed read followed by a property
 * assignment or a direct oneof write. The state shared across tags is the value_ and valueCase_
 * pair, which records which member of the oneof listed by ValueOneofCase is held, plus
 * _unknownFields, which keeps tags that no case matches. Each ValueOneofCase number equals the
 * field number encoded in the matching switch tag, and that is what ties the enum to the merge
 * method.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IBufferMessage
  {
    #region Static and instance fields and methods

    /// <summary>
    /// One parser for the whole type, created once because it is static and readonly; its factory
    /// lambda gives it a fresh empty instance to merge into on each parse.
    /// </summary>
    private static readonly pb::MessageParser<MarkerActivityProperty> _parser = new pb::MessageParser<MarkerActivityProperty>(() => new MarkerActivityProperty());

    #endregion

    #region Methods

    /// <summary>
    /// Merges the input into this instance instead of replacing it. Fields that are absent from the
    /// input keep their current values. Scalars and strings that are present overwrite the old
    /// value. Message-typed oneof members that are present merge into an existing value of the same
    /// case. Every case label is an encoded tag, (fieldNumber &lt;&lt; 3) | wireType; for example,
    /// 50 is field 6 with wire type 2 (length-delimited), which is Location.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      #pragma warning disable CS0162 // Unreachable code
      uint tag;
      // ReadTag yields 0 when the input, or the current sub-message limit, is exhausted, and that
      // ends the loop; fields may arrive in any order or repeat, and each repeat runs its case
      // again.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag whose field number or wire type matches no case ends up here, including a
          // known field sent with an unexpected wire type, such as tag 8, which is field 1 as a
          // varint instead of a double.
          default:
            // MergeFieldFrom returns the set it used, creating one when _unknownFields is null, so
            // the result has to be stored back; the unrecognised field is kept rather than
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tags 9, 17, 33 and 41 are fields 1, 2, 4 and 5 with wire type 1, eight little-endian
          // bytes that ReadDouble turns into a double.
          case 9: {
            StartUTC = input.ReadDouble();
            break;
          }
          case 17: {
            EndUTC = input.ReadDouble();
            break;
          }
          // Tag 24 is field 3 with wire type 0 (varint). Enum members of the oneof are stored as
          // the raw int from ReadEnum, so numbers the enum does not define are kept exactly as
          // read.
          case 24: {
            value_ = input.ReadEnum();
            // valueCase_ is set together with value_ so readers know how to interpret the int; a
            // later enum member such as DelayType at tag 176 overwrites both.
            valueCase_ = ValueOneofCase.InProgressStatus;
            break;
          }
          case 33: {
            Speed = input.ReadDouble();
            break;
          }
          case 41: {
            Distance = input.ReadDouble();
            break;
          }
          // Tag 50 is field 6, wire type 2: a length-prefixed Vector3 sub-message.
          case 50: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            // When the oneof already holds a Location, its contents are merged into the fresh
            // builder first, so a repeated field 6 combines with the earlier one. If another case
            // is active, the builder starts empty and nothing from the earlier member is carried
            // over.
            if (valueCase_ == ValueOneofCase.Location) {
              subBuilder.MergeFrom(Location);
            }
            // ReadMessage reads the length prefix, limits parsing to that many bytes and merges
            // them into subBuilder through the sub-message's own parsing.
            input.ReadMessage(subBuilder);
            // The builder, which already holds anything merged from the old value above, replaces
            // what the property held.
            Location = subBuilder;
            break;
          }
          case 58: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.Velocity) {
              subBuilder.MergeFrom(Velocity);
            }
            input.ReadMessage(subBuilder);
            Velocity = subBuilder;
            break;
          }
          case 66: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.Orientation) {
              subBuilder.MergeFrom(Orientation);
            }
            input.ReadMessage(subBuilder);
            Orientation = subBuilder;
            break;
          }
          case 74: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.Acceleration) {
              subBuilder.MergeFrom(Acceleration);
            }
            input.ReadMessage(subBuilder);
            Acceleration = subBuilder;
            break;
          }
          // Tag 81 is field 10 as a double, since 10 << 3 | 1 = 81.
          case 81: {
            Angle = input.ReadDouble();
            break;
          }
          case 90: {
            // The fully qualified name keeps the Path message type apart from the Path property it
            // is assigned to below.
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Path subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Path();
            if (valueCase_ == ValueOneofCase.Path) {
              subBuilder.MergeFrom(Path);
            }
            input.ReadMessage(subBuilder);
            Path = subBuilder;
            break;
          }
          // Tag 96 is field 12 as a varint; ReadBool treats any nonzero varint as true.
          case 96: {
            WasOnTargetToGoal = input.ReadBool();
            break;
          }
          case 105: {
            MissedByDistance = input.ReadDouble();
            break;
          }
          case 113: {
            ShotUTC = input.ReadDouble();
            break;
          }
          // Tag 122 is field 15, length-delimited; ReadString decodes the prefixed bytes as UTF-8.
          case 122: {
            ShotType = input.ReadString();
            break;
          }
          case 129: {
            ClosestDefenderDistance = input.ReadDouble();
            break;
          }
          // Tag 129 is field 16 with wire type 1; from field 16 on, tags take two bytes on the
          // wire, but ReadTag returns the decoded number, so the cases still compare plain
          // integers.
          case 138: {
            PlayerIdSet subBuilder = new PlayerIdSet();
            if (valueCase_ == ValueOneofCase.PlayersOnSurface) {
              subBuilder.MergeFrom(PlayersOnSurface);
            }
            input.ReadMessage(subBuilder);
            PlayersOnSurface = subBuilder;
            break;
          }
          // Tag 152 is field 19. No case handles field 18, so its tags (144 to 149) fall to the
          // default case.
          case 152: {
            PeriodNum = input.ReadInt32();
            break;
          }
          case 160: {
            OvertimeNum = input.ReadInt32();
            break;
          }
          case 168: {
            IsOvertime = input.ReadBool();
            break;
          }
          // Tags 176 and 200 are fields 22 and 25. Fields 23 and 24 have no case here, so they are
          // also kept as unknown.
          case 176: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.DelayType;
            break;
          }
          case 200: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.SaveType;
            break;
          }
          case 209: {
            GoalieDepth = input.ReadDouble();
            break;
          }
          case 217: {
            GoalieAngle = input.ReadDouble();
            break;
          }
          case 224: {
            WasForced = input.ReadBool();
            break;
          }
          case 232: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.TurnoverType;
            break;
          }
          case 242: {
            PlayerIdSet subBuilder = new PlayerIdSet();
            if (valueCase_ == ValueOneofCase.PlayersInvolved) {
              subBuilder.MergeFrom(PlayersInvolved);
            }
            input.ReadMessage(subBuilder);
            PlayersInvolved = subBuilder;
            break;
          }
          case 250: {
            PlayerDataSet subBuilder = new PlayerDataSet();
            if (valueCase_ == ValueOneofCase.PlayerDistances) {
              subBuilder.MergeFrom(PlayerDistances);
            }
            input.ReadMessage(subBuilder);
            PlayerDistances = subBuilder;
            break;
          }
          case 256: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.ZoneEntryType;
            break;
          }
          // Tag 266 is field 33. The message type and the property share the name
          // PlayerPositioning, so the property is written as this.PlayerPositioning to make the
          // reference unambiguous.
          case 266: {
            PlayerPositioning subBuilder = new PlayerPositioning();
            if (valueCase_ == ValueOneofCase.PlayerPositioning) {
              subBuilder.MergeFrom(this.PlayerPositioning);
            }
            input.ReadMessage(subBuilder);
            this.PlayerPositioning = subBuilder;
            break;
          }
          case 274: {
            PlayerOpenness subBuilder = new PlayerOpenness();
            if (valueCase_ == ValueOneofCase.PlayerOpenness) {
              subBuilder.MergeFrom(this.PlayerOpenness);
            }
            input.ReadMessage(subBuilder);
            this.PlayerOpenness = subBuilder;
            break;
          }
          case 282: {
            PlayerSeparation subBuilder = new PlayerSeparation();
            if (valueCase_ == ValueOneofCase.PlayerSeparation) {
              subBuilder.MergeFrom(this.PlayerSeparation);
            }
            input.ReadMessage(subBuilder);
            this.PlayerSeparation = subBuilder;
            break;
          }
          // Tags 288 and 296 are varints for fields 36 and 37, two more enum members written
          // straight into value_.
          case 288: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BallZone;
            break;
          }
          case 296: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.Zone;
            break;
          }
          case 304: {
            IsContested = input.ReadBool();
            break;
          }
          case 314: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.OnGoalFrameLocation) {
              subBuilder.MergeFrom(OnGoalFrameLocation);
            }
            input.ReadMessage(subBuilder);
            OnGoalFrameLocation = subBuilder;
            break;
          }
          case 322: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.OffGoalFrameLocation) {
              subBuilder.MergeFrom(OffGoalFrameLocation);
            }
            input.ReadMessage(subBuilder);
            OffGoalFrameLocation = subBuilder;
            break;
          }
          case 330: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.Deceleration) {
              subBuilder.MergeFrom(Deceleration);
            }
            input.ReadMessage(subBuilder);
            Deceleration = subBuilder;
            break;
          }
          case 338: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.ShotBlockLocation) {
              subBuilder.MergeFrom(ShotBlockLocation);
            }
            input.ReadMessage(subBuilder);
            ShotBlockLocation = subBuilder;
            break;
          }
          case 344: {
            WasNeutral = input.ReadBool();
            break;
          }
          case 352: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.ZoneStartType;
            break;
          }
          case 360: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.OffPlayingSurfaceReason;
            break;
          }
          case 368: {
            // Tag 368 is field 46; ReadInt32 decodes a varint into a signed 32-bit value.
            PenaltyLength = input.ReadInt32();
            break;
          }
          case 378: {
            PenaltyType = input.ReadString();
            break;
          }
          case 386: {
            PenaltyCategory = input.ReadString();
            break;
          }
          case 394: {
            PenaltyDescription = input.ReadString();
            break;
          }
          case 400: {
            PenaltyCode = input.ReadInt32();
            break;
          }
          case 408: {
            WasGroundBall = input.ReadBool();
            break;
          }
          // Tag 418 is field 52, a TeamStatTarget sub-message merged the same way as the Vector3
          // cases.
          case 418: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamStatTarget subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamStatTarget();
            if (valueCase_ == ValueOneofCase.Team) {
              subBuilder.MergeFrom(Team);
            }
            input.ReadMessage(subBuilder);
            Team = subBuilder;
            break;
          }
          case 424: {
            WasSaved = input.ReadBool();
            break;
          }
          case 432: {
            ShotMade = input.ReadBool();
            break;
          }
          case 440: {
            GoalPointsPlusOne = input.ReadInt32();
            break;
          }
          case 448: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.HomeStrengthSituation;
            break;
          }
          case 456: {
            HomeStrengthPlusMinus = input.ReadInt32();
            break;
          }
          case 464: {
            WasBlocked = input.ReadBool();
            break;
          }
          case 472: {
            WasOwnGoal = input.ReadBool();
            break;
          }
          case 480: {
            WasAwarded = input.ReadBool();
            break;
          }
          case 490: {
            CustomZone = input.ReadString();
            break;
          }
          case 496: {
            SituationTimeElapsed = input.ReadInt32();
            break;
          }
          case 504: {
            SituationTimeRemaining = input.ReadInt32();
            break;
          }
          case 514: {
            GoalMarkerId = input.ReadString();
            break;
          }
          case 522: {
            SubstitutionMarkerId = input.ReadString();
            break;
          }
          case 530: {
            StoppageType = input.ReadString();
            break;
          }
          case 538: {
            StoppageCategory = input.ReadString();
            break;
          }
          case 546: {
            StoppageDescription = input.ReadString();
            break;
          }
          case 554: {
            StoppageCode = input.ReadString();
            break;
          }
          case 560: {
            HadPlayerAdvantage = input.ReadBool();
            break;
          }
          case 568: {
            // Tag 568 is field 71; like every enum case, it leaves value_ holding an int and
            // relies on valueCase_ to name which enum it belongs to.
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.StrengthSituation;
            break;
          }
          case 576: {
            StrengthPlusMinus = input.ReadInt32();
            break;
          }
          case 584: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.OnSurfaceSubType;
            break;
          }
          case 594: {
            // Tag 594 is field 74; the builder reuses existing contents only when
            // PlayersOffSurface is the active case, even though PlayersOnSurface and
            // PlayersInvolved use the same PlayerIdSet type.
            PlayerIdSet subBuilder = new PlayerIdSet();
            if (valueCase_ == ValueOneofCase.PlayersOffSurface) {
              subBuilder.MergeFrom(PlayersOffSurface);
            }
            input.ReadMessage(subBuilder);
            PlayersOffSurface = subBuilder;
            break;
          }
          case 602: {
            PlayerDataSet subBuilder = new PlayerDataSet();
            if (valueCase_ == ValueOneofCase.PlayerLocations) {
              subBuilder.MergeFrom(PlayerLocations);
            }
            input.ReadMessage(subBuilder);
            PlayerLocations = subBuilder;
            break;
          }
          case 608: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.SaveResult;
            break;
          }
          case 618: {
            WinningTeamId = input.ReadString();
            break;
          }
          // Tag 625 is field 78 with wire type 1 (78 * 8 + 1 = 625), read as a double.
          case 625: {
            DropUTC = input.ReadDouble();
            break;
          }
          case 634: {
            SecondaryStoppageType = input.ReadString();
            break;
          }
          case 642: {
            SecondaryStoppageCategory = input.ReadString();
            break;
          }
          case 650: {
            SecondaryStoppageDescription = input.ReadString();
            break;
          }
          case 658: {
            SecondaryStoppageCode = input.ReadString();
            break;
          }
          case 666: {
            PenalizedTeamId = input.ReadString();
            break;
          }
          case 674: {
            PenaltyDrawnByTeamId = input.ReadString();
            break;
          }
          case 680: {
            PenaltyTimeWithoutSubstitution = input.ReadInt32();
            break;
          }
          case 690: {
            SubstitutionTeamId = input.ReadString();
            break;
          }
          case 696: {
            WasPenaltyShot = input.ReadBool();
            break;
          }
          case 704: {
            WasEmptyNet = input.ReadBool();
            break;
          }
          case 714: {
            OnGoalFrameArea = input.ReadString();
            break;
          }
          case 722: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.Assist1Location) {
              subBuilder.MergeFrom(Assist1Location);
            }
            input.ReadMessage(subBuilder);
            Assist1Location = subBuilder;
            break;
          }
          case 730: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.Assist2Location) {
              subBuilder.MergeFrom(Assist2Location);
            }
            input.ReadMessage(subBuilder);
            Assist2Location = subBuilder;
            break;
          }
          case 736: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.Assist1Zone;
            break;
          }
          case 744: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.Assist2Zone;
            break;
          }
          case 754: {
            ShotCode = input.ReadString();
            break;
          }
          case 762: {
            ShotMissedCode = input.ReadString();
            break;
          }
          case 768: {
            WasGoal = input.ReadBool();
            break;
          }
          case 778: {
            ChallengeTeamId = input.ReadString();
            break;
          }
          case 786: {
            ChallengeInitiatedBy = input.ReadString();
            break;
          }
          case 794: {
            ChallengeReasonCode = input.ReadString();
            break;
          }
          case 802: {
            ChallengeReason = input.ReadString();
            break;
          }
          case 810: {
            ChallengeResultCode = input.ReadString();
            break;
          }
          case 818: {
            ChallengeResult = input.ReadString();
            break;
          }
          case 826: {
            ShotMissed = input.ReadString();
            break;
          }
          case 832: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.ShotResult;
            break;
          }
          case 842: {
            OnGoalFrameAreaCode = input.ReadString();
            break;
          }
          case 850: {
            // Tag 850 is field 106, a Vector3; the merge-if-same-case rule holds here as for every
            // message member.
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.BlockerLocation) {
              subBuilder.MergeFrom(BlockerLocation);
            }
            input.ReadMessage(subBuilder);
            BlockerLocation = subBuilder;
            break;
          }
          case 856: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BlockerZone;
            break;
          }
          case 865: {
            PassStartUTC = input.ReadDouble();
            break;
          }
          case 873: {
            PassCompleteUTC = input.ReadDouble();
            break;
          }
          case 880: {
            WasTipped = input.ReadBool();
            break;
          }
          case 888: {
            WasPenaltyBoxSub = input.ReadBool();
            break;
          }
          case 896: {
            GoalEntryComplete = input.ReadBool();
            break;
          }
          case 906: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.GoalPlaneTarget) {
              subBuilder.MergeFrom(GoalPlaneTarget);
            }
            input.ReadMessage(subBuilder);
            GoalPlaneTarget = subBuilder;
            break;
          }
          case 914: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.GoalPlaneCrossing) {
              subBuilder.MergeFrom(GoalPlaneCrossing);
            }
            input.ReadMessage(subBuilder);
            GoalPlaneCrossing = subBuilder;
            break;
          }
          case 920: {
            WasOneTimed = input.ReadBool();
            break;
          }
          case 928: {
            WasPostHit = input.ReadBool();
            break;
          }
          // Tag 937 is field 117 with wire type 1, read as a double.
          case 937: {
            SpeedMPH = input.ReadDouble();
            break;
          }
          case 944: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.PossTeam;
            break;
          }
          case 952: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.TurnoverSubType;
            break;
          }
          case 962: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Vector3();
            if (valueCase_ == ValueOneofCase.TurnoverPuckEndLocation) {
              subBuilder.MergeFrom(TurnoverPuckEndLocation);
            }
            input.ReadMessage(subBuilder);
            TurnoverPuckEndLocation = subBuilder;
            break;
          }
          case 968: {
            WasAwardedSOG = input.ReadBool();
            break;
          }
          case 976: {
            WasCompoundShot = input.ReadBool();
            break;
          }
          case 984: {
            WasDefensiveDeflection = input.ReadBool();
            break;
          }
          // Tag 993 is field 124, the last of the consecutive field numbers before the jump to
          // 900.
          case 993: {
            OfficialStartUTC = input.ReadDouble();
            break;
          }
          // Tag 7202 is field 900 with wire type 2 (900 * 8 + 2). Every field number between 125
          // and 899 falls to the default case.
          case 7202: {
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.MarkerIdentifier subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.MarkerIdentifier();
            if (valueCase_ == ValueOneofCase.MatchingMarker) {
              subBuilder.MergeFrom(MatchingMarker);
            }
            input.ReadMessage(subBuilder);
            MatchingMarker = subBuilder;
            break;
          }
          // Tag 7994 is field 999, length-delimited; SourceId has no member in ValueOneofCase.
          case 7994: {
            SourceId = input.ReadString();
            break;
          }
          // Tags 48008 and 48016 are fields 6001 and 6002 as varints, decoded as bools.
          case 48008: {
            IsInHomePlateArea = input.ReadBool();
            break;
          }
          case 48016: {
            IsPBOXSubstitution = input.ReadBool();
            break;
          }
          // Tag 48026 is field 6003, length-delimited. As with PlayerPositioning, this. separates
          // the MatchingTouchInterval property from the type of the same name.
          case 48026: {
            MatchingTouchInterval subBuilder = new MatchingTouchInterval();
            if (valueCase_ == ValueOneofCase.MatchingTouchInterval) {
              // The existing interval is merged in only when valueCase_ already equals
              // MatchingTouchInterval; otherwise the new value starts empty.
              subBuilder.MergeFrom(this.MatchingTouchInterval);
            }
            input.ReadMessage(subBuilder);
            this.MatchingTouchInterval = subBuilder;
            break;
          }
        }
      }
      #pragma warning restore CS0162 // Unreachable code
    }

    #endregion
    /// <summary>
    /// Names which member of the value oneof is held. Each member's number equals its protobuf
    /// field number, so MatchingMarker = 900 corresponds to tag 7202 = 900 &lt;&lt; 3 | 2. The
    /// merge method compares valueCase_ against these members to decide whether an existing
    /// sub-message should be merged into.
    /// </summary>
    public enum ValueOneofCase {
      /// <summary>
      /// 0 is the enum's default, so an unassigned valueCase_ reads as None; the merge method
      /// itself never assigns None.
      /// </summary>
      None = 0,
      StartUTC = 1,
      EndUTC = 2,
      InProgressStatus = 3,
      Speed = 4,
      Distance = 5,
      Location = 6,
      Velocity = 7,
      Orientation = 8,
      Acceleration = 9,
      Angle = 10,
      Path = 11,
      WasOnTargetToGoal = 12,
      MissedByDistance = 13,
      ShotUTC = 14,
      ShotType = 15,
      ClosestDefenderDistance = 16,
      PlayersOnSurface = 17,
      /// <summary>
      /// The numbering skips 18, and later 23 and 24, matching the field numbers the merge switch
      /// has no case for.
      /// </summary>
      PeriodNum = 19,
      OvertimeNum = 20,
      IsOvertime = 21,
      DelayType = 22,
      SaveType = 25,
      GoalieDepth = 26,
      GoalieAngle = 27,
      WasForced = 28,
      TurnoverType = 29,
      PlayersInvolved = 30,
      PlayerDistances = 31,
      ZoneEntryType = 32,
      PlayerPositioning = 33,
      PlayerOpenness = 34,
      PlayerSeparation = 35,
      BallZone = 36,
      Zone = 37,
      IsContested = 38,
      OnGoalFrameLocation = 39,
      OffGoalFrameLocation = 40,
      Deceleration = 41,
      ShotBlockLocation = 42,
      WasNeutral = 43,
      ZoneStartType = 44,
      OffPlayingSurfaceReason = 45,
      PenaltyLength = 46,
      PenaltyType = 47,
      PenaltyCategory = 48,
      PenaltyDescription = 49,
      PenaltyCode = 50,
      WasGroundBall = 51,
      Team = 52,
      WasSaved = 53,
      ShotMade = 54,
      GoalPointsPlusOne = 55,
      HomeStrengthSituation = 56,
      HomeStrengthPlusMinus = 57,
      WasBlocked = 58,
      WasOwnGoal = 59,
      WasAwarded = 60,
      CustomZone = 61,
      SituationTimeElapsed = 62,
      SituationTimeRemaining = 63,
      GoalMarkerId = 64,
      SubstitutionMarkerId = 65,
      StoppageType = 66,
      StoppageCategory = 67,
      StoppageDescription = 68,
      StoppageCode = 69,
      HadPlayerAdvantage = 70,
      StrengthSituation = 71,
      StrengthPlusMinus = 72,
      OnSurfaceSubType = 73,
      PlayersOffSurface = 74,
      PlayerLocations = 75,
      SaveResult = 76,
      WinningTeamId = 77,
      DropUTC = 78,
      SecondaryStoppageType = 79,
      SecondaryStoppageCategory = 80,
      SecondaryStoppageDescription = 81,
      SecondaryStoppageCode = 82,
      PenalizedTeamId = 83,
      PenaltyDrawnByTeamId = 84,
      PenaltyTimeWithoutSubstitution = 85,
      SubstitutionTeamId = 86,
      WasPenaltyShot = 87,
      WasEmptyNet = 88,
      OnGoalFrameArea = 89,
      Assist1Location = 90,
      Assist2Location = 91,
      Assist1Zone = 92,
      Assist2Zone = 93,
      ShotCode = 94,
      ShotMissedCode = 95,
      WasGoal = 96,
      ChallengeTeamId = 97,
      ChallengeInitiatedBy = 98,
      ChallengeReasonCode = 99,
      ChallengeReason = 100,
      ChallengeResultCode = 101,
      ChallengeResult = 102,
      ShotMissed = 103,
      ShotResult = 104,
      OnGoalFrameAreaCode = 105,
      BlockerLocation = 106,
      BlockerZone = 107,
      PassStartUTC = 108,
      PassCompleteUTC = 109,
      WasTipped = 110,
      WasPenaltyBoxSub = 111,
      GoalEntryComplete = 112,
      GoalPlaneTarget = 113,
      GoalPlaneCrossing = 114,
      WasOneTimed = 115,
      WasPostHit = 116,
      SpeedMPH = 117,
      PossTeam = 118,
      TurnoverSubType = 119,
      TurnoverPuckEndLocation = 120,
      WasAwardedSOG = 121,
      WasCompoundShot = 122,
      WasDefensiveDeflection = 123,
      OfficialStartUTC = 124,
      /// <summary>
      /// Fields 16 through 2047 take two-byte tags, so MatchingMarker costs no more on the wire
      /// than field 124.
      /// </summary>
      MatchingMarker = 900,
      /// <summary>
      /// The 6001 to 6003 members need three-byte tags, because 48008 exceeds 16383, the largest
      /// value two varint bytes can hold.
      /// </summary>
      IsInHomePlateArea = 6001,
      IsPBOXSubstitution = 6002,
      MatchingTouchInterval = 6003,
    }
  }
  #endregion
}
#endregion Designer generated code
