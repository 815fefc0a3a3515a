/*
 * Decodes a MarkerActivityProperty from the protobuf wire format into the current instance,
 * merging into existing state rather than clearing it first. A loop pulls tags from the
 * ParseContext until it reads 0 and switches on the whole tag, which carries both the field number
 * and the wire type. Each case writes a scalar, a string, an enum or a sub-message through a
 * property, or writes straight into the shared value_/valueCase_ pair for enum members of the
 * Value oneof. Message members of that oneof are merged into their current content only when
 * valueCase_ already names that member. Any tag with no case, including a known field number
 * arriving with an unexpected wire type, is kept in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Explicit IBufferMessage implementation, so it is reached only through that interface, which
    /// Google.Protobuf's span- and buffer-based parsing calls. Fields are applied in the order they
    /// appear on the wire. A scalar or string field that appears twice keeps its last value. A
    /// message field that appears twice has both occurrences merged. A oneof member that arrives
    /// after a different member replaces it, so for the Value oneof the last member read wins.
    /// Truncated or malformed input makes the ParseContext reads throw, which can leave this
    /// instance partly updated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Holds the raw tag, computed as (field number << 3) | wire type. Wire type 0 is a varint, 1
      // is a fixed 64-bit value and 2 is length-delimited. Every case label below is such a
      // combined value, not a bare field number.
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current length limit when
      // this message is nested, so 0 is the only way the loop ends normally. A real tag is never
      // 0, because field number 0 is invalid.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Reached by any field number not listed below and by a listed field number sent with a
          // different wire type. For example, field 1 sent as a varint gives tag 8, not 9.
          // MergeFieldFrom reads or skips the payload according to its wire type and keeps it, so
          // it can be written back on output instead of being lost.
          default:
            // The result is assigned back because the set may start as null and be created on
            // first use.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // 9 = (1 << 3) | 1, so this is field 1 with wire type 1. ReadDouble reads the 8
          // little-endian bytes of an IEEE double. A later occurrence of field 1 overwrites this
          // value.
          case 9: {
            StartUTC = input.ReadDouble();
            break;
          }
          // 17 = (2 << 3) | 1, so this is field 2 as a fixed 64-bit double. It follows the same
          // rule as field 1: the last occurrence wins.
          case 17: {
            EndUTC = input.ReadDouble();
            break;
          }
          // 24 = (3 << 3) | 0, so this is field 3 as a varint. It is an enum member of the Value
          // oneof, so it is written straight into the shared slot instead of through a property.
          case 24: {
            // ReadEnum returns the raw int. A number the enum type does not define is still stored
            // as that int, not rejected.
            value_ = input.ReadEnum();
            // The case must be set together with value_, because readers of value_ rely on
            // valueCase_ to know which member it holds. Without this line the int would be read as
            // whatever member was active before.
            valueCase_ = ValueOneofCase.InProgressStatus;
            break;
          }
          // 33 = (4 << 3) | 1, so this is field 4. Speed is set through its property; no
          // valueCase_ change appears here.
          case 33: {
            Speed = input.ReadDouble();
            break;
          }
          // 41 = (5 << 3) | 1, so this is field 5, a double.
          case 41: {
            Distance = input.ReadDouble();
            break;
          }
          // 50 = (6 << 3) | 2, so this is field 6, length-delimited, holding a Vector3 sub-message
          // that is a member of the Value oneof.
          case 50: {
            // A new instance is built each time so the value read here never aliases a Vector3
            // that belonged to another member or another message.
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            // The current Location is carried over only if the oneof already holds Location. Two
            // field-6 records, one setting x and one setting y, therefore end up as one Vector3
            // with both set. If Velocity was active instead, its content is dropped and Location
            // starts empty.
            if (valueCase_ == ValueOneofCase.Location) {
              subBuilder.MergeFrom(Location);
            }
            // ReadMessage reads the length prefix, limits reading to that many bytes, merges them
            // into subBuilder and restores the outer limit. It throws when nesting goes past the
            // context's recursion limit or when the declared length runs past the input.
            input.ReadMessage(subBuilder);
            // Assignment comes after the read so that a failed read leaves the previous Location
            // in place. The property itself takes care of marking Location as the active member.
            Location = subBuilder;
            break;
          }
          case 58: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.Velocity) {
              subBuilder.MergeFrom(Velocity);
            }
            input.ReadMessage(subBuilder);
            Velocity = subBuilder;
            break;
          }
          case 66: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.Orientation) {
              subBuilder.MergeFrom(Orientation);
            }
            input.ReadMessage(subBuilder);
            Orientation = subBuilder;
            break;
          }
          case 74: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.Acceleration) {
              subBuilder.MergeFrom(Acceleration);
            }
            input.ReadMessage(subBuilder);
            Acceleration = subBuilder;
            break;
          }
          // 81 = (10 << 3) | 1, so this is field 10. Field 9 (tag 74) is the Acceleration message
          // above, and the two field numbers do not share storage through this code.
          case 81: {
            Angle = input.ReadDouble();
            break;
          }
          // 90 = (11 << 3) | 2. This is a Path message in the Value oneof. It merges only if Path
          // is already the active member.
          case 90: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Path subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Path();
            if (valueCase_ == ValueOneofCase.Path) {
              subBuilder.MergeFrom(Path);
            }
            input.ReadMessage(subBuilder);
            Path = subBuilder;
            break;
          }
          // 96 = (12 << 3) | 0. ReadBool decodes a varint and treats any nonzero value as true.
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
          // 122 = (15 << 3) | 2. ReadString reads a length prefix and then decodes that many bytes
          // as UTF-8. The last occurrence replaces, not appends.
          case 122: {
            ShotType = input.ReadString();
            break;
          }
          // 129 = (16 << 3) | 1. From field 16 on, the tag needs two varint bytes, but ReadTag
          // returns the decoded number, so the label is still the plain value.
          case 129: {
            ClosestDefenderDistance = input.ReadDouble();
            break;
          }
          // 138 = (17 << 3) | 2, a PlayerIdSet message in the Value oneof. It merges into an
          // existing PlayersOnSurface only when that member is active.
          case 138: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
            if (valueCase_ == ValueOneofCase.PlayersOnSurface) {
              subBuilder.MergeFrom(PlayersOnSurface);
            }
            input.ReadMessage(subBuilder);
            PlayersOnSurface = subBuilder;
            break;
          }
          // 152 = (19 << 3) | 0. Field 18 (tag 146 or 144) has no case, so it falls to the
          // unknown-field path. The same holds for any number skipped between the listed cases.
          case 152: {
            // ReadInt32 reads a varint and keeps the low 32 bits. A negative int32 on the wire
            // takes ten bytes and still comes back as the same negative value.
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
          // 176 = (22 << 3) | 0, another enum member of the Value oneof. Like every enum case
          // here, it overwrites value_ whichever member was active, with nothing merged.
          case 176: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.DelayType;
            break;
          }
          // 200 = (25 << 3) | 0. Fields 23 and 24 have no case here.
          case 200: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.SaveType;
            break;
          }
          // 209 = (26 << 3) | 1, so this is field 26, a double.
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
          // 242 = (30 << 3) | 2, a PlayerIdSet like field 17. It is tracked as its own oneof
          // member, so a PlayersOnSurface value is not merged into it.
          case 242: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
            if (valueCase_ == ValueOneofCase.PlayersInvolved) {
              subBuilder.MergeFrom(PlayersInvolved);
            }
            input.ReadMessage(subBuilder);
            PlayersInvolved = subBuilder;
            break;
          }
          // 250 = (31 << 3) | 2, a PlayerDataSet message in the Value oneof.
          case 250: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
            if (valueCase_ == ValueOneofCase.PlayerDistances) {
              subBuilder.MergeFrom(PlayerDistances);
            }
            input.ReadMessage(subBuilder);
            PlayerDistances = subBuilder;
            break;
          }
          // 256 = (32 << 3) | 0, an enum member of the Value oneof.
          case 256: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.ZoneEntryType;
            break;
          }
          // 266 = (33 << 3) | 2. The property and the type share the name PlayerPositioning, which
          // is why the type is written fully qualified.
          case 266: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerPositioning subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerPositioning();
            if (valueCase_ == ValueOneofCase.PlayerPositioning) {
              subBuilder.MergeFrom(PlayerPositioning);
            }
            input.ReadMessage(subBuilder);
            PlayerPositioning = subBuilder;
            break;
          }
          case 274: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerOpenness subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerOpenness();
            if (valueCase_ == ValueOneofCase.PlayerOpenness) {
              subBuilder.MergeFrom(PlayerOpenness);
            }
            input.ReadMessage(subBuilder);
            PlayerOpenness = subBuilder;
            break;
          }
          case 282: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerSeparation subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerSeparation();
            if (valueCase_ == ValueOneofCase.PlayerSeparation) {
              subBuilder.MergeFrom(PlayerSeparation);
            }
            input.ReadMessage(subBuilder);
            PlayerSeparation = subBuilder;
            break;
          }
          // 288 = (36 << 3) | 0 and 296 = (37 << 3) | 0. These are two separate enum members of
          // the Value oneof; only the last one read stays active.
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
          // 314 = (39 << 3) | 2. This is a Vector3 member like field 6, merged only when
          // OnGoalFrameLocation is already active.
          case 314: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.OnGoalFrameLocation) {
              subBuilder.MergeFrom(OnGoalFrameLocation);
            }
            input.ReadMessage(subBuilder);
            OnGoalFrameLocation = subBuilder;
            break;
          }
          case 322: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.OffGoalFrameLocation) {
              subBuilder.MergeFrom(OffGoalFrameLocation);
            }
            input.ReadMessage(subBuilder);
            OffGoalFrameLocation = subBuilder;
            break;
          }
          case 330: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.Deceleration) {
              subBuilder.MergeFrom(Deceleration);
            }
            input.ReadMessage(subBuilder);
            Deceleration = subBuilder;
            break;
          }
          case 338: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.ShotBlockLocation) {
              subBuilder.MergeFrom(ShotBlockLocation);
            }
            input.ReadMessage(subBuilder);
            ShotBlockLocation = subBuilder;
            break;
          }
          // 344 = (43 << 3) | 0, a bool.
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
          // 368 = (46 << 3) | 0, an int32 varint.
          case 368: {
            PenaltyLength = input.ReadInt32();
            break;
          }
          // 378 = (47 << 3) | 2, a string.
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
          // 418 = (52 << 3) | 2, a TeamStatTarget message in the Value oneof.
          case 418: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.TeamStatTarget subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.TeamStatTarget();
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
          // 440 = (55 << 3) | 0. The stored value is the int32 exactly as read; no adjustment is
          // applied here.
          case 440: {
            GoalPointsPlusOne = input.ReadInt32();
            break;
          }
          // 448 = (56 << 3) | 0, an enum member of the Value oneof.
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
          // 490 = (61 << 3) | 2, a string.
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
          // 568 = (71 << 3) | 0, an enum member of the Value oneof.
          case 568: {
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
          // 594 = (74 << 3) | 2, a third PlayerIdSet member, kept apart from fields 17 and 30 by
          // its own ValueOneofCase.
          case 594: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
            if (valueCase_ == ValueOneofCase.PlayersOffSurface) {
              subBuilder.MergeFrom(PlayersOffSurface);
            }
            input.ReadMessage(subBuilder);
            PlayersOffSurface = subBuilder;
            break;
          }
          // 602 = (75 << 3) | 2, a PlayerDataSet member, kept separate from field 31.
          case 602: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
            if (valueCase_ == ValueOneofCase.PlayerLocations) {
              subBuilder.MergeFrom(PlayerLocations);
            }
            input.ReadMessage(subBuilder);
            PlayerLocations = subBuilder;
            break;
          }
          // 608 = (76 << 3) | 0, an enum member of the Value oneof.
          case 608: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.SaveResult;
            break;
          }
          case 618: {
            WinningTeamId = input.ReadString();
            break;
          }
          // 625 = (78 << 3) | 1, a double.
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
          // 714 = (89 << 3) | 2, a string.
          case 714: {
            OnGoalFrameArea = input.ReadString();
            break;
          }
          // 722 = (90 << 3) | 2 and 730 = (91 << 3) | 2. These are two Vector3 members of the
          // Value oneof.
          case 722: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.Assist1Location) {
              subBuilder.MergeFrom(Assist1Location);
            }
            input.ReadMessage(subBuilder);
            Assist1Location = subBuilder;
            break;
          }
          case 730: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // 832 = (104 << 3) | 0, an enum member of the Value oneof.
          case 832: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.ShotResult;
            break;
          }
          case 842: {
            OnGoalFrameAreaCode = input.ReadString();
            break;
          }
          // 850 = (106 << 3) | 2, a Vector3 member.
          case 850: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // 865 = (108 << 3) | 1, a double.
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
          // 906 = (113 << 3) | 2 and 914 = (114 << 3) | 2. These are two Vector3 members of the
          // Value oneof.
          case 906: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
            if (valueCase_ == ValueOneofCase.GoalPlaneTarget) {
              subBuilder.MergeFrom(GoalPlaneTarget);
            }
            input.ReadMessage(subBuilder);
            GoalPlaneTarget = subBuilder;
            break;
          }
          case 914: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // 937 = (117 << 3) | 1, a double kept apart from field 4 (Speed). Each is stored exactly
          // as read, and this method does not derive one from the other.
          case 937: {
            SpeedMPH = input.ReadDouble();
            break;
          }
          // 944 = (118 << 3) | 0 and 952 = (119 << 3) | 0. Both are enum members of the Value
          // oneof.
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
          // 962 = (120 << 3) | 2, a Vector3 member.
          case 962: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3();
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
          // 993 = (124 << 3) | 1, the last field in the low range. After it the numbers jump to
          // 900 and 999.
          case 993: {
            OfficialStartUTC = input.ReadDouble();
            break;
          }
          // 7202 = (900 << 3) | 2, a MarkerIdentifier message in the Value oneof. It merges into
          // an existing MatchingMarker only when that member is active.
          case 7202: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerIdentifier subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerIdentifier();
            if (valueCase_ == ValueOneofCase.MatchingMarker) {
              subBuilder.MergeFrom(MatchingMarker);
            }
            input.ReadMessage(subBuilder);
            MatchingMarker = subBuilder;
            break;
          }
          // 7994 = (999 << 3) | 2, a string.
          case 7994: {
            SourceId = input.ReadString();
            break;
          }
          // 16010 = (2001 << 3) | 2, the start of the 2001-and-up field range. It holds a
          // BasketballEventContext message in the Value oneof.
          case 16010: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.BasketballEventContext subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.BasketballEventContext();
            if (valueCase_ == ValueOneofCase.BasketballEventContext) {
              subBuilder.MergeFrom(BasketballEventContext);
            }
            input.ReadMessage(subBuilder);
            BasketballEventContext = subBuilder;
            break;
          }
          // 16018 = (2002 << 3) | 2, a PlayerIdSet member that is separate from the other
          // PlayerIdSet members.
          case 16018: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet();
            if (valueCase_ == ValueOneofCase.BasketballPlayersOnTheFloor) {
              subBuilder.MergeFrom(BasketballPlayersOnTheFloor);
            }
            input.ReadMessage(subBuilder);
            BasketballPlayersOnTheFloor = subBuilder;
            break;
          }
          // 16024 = (2003 << 3) | 0, an enum member of the Value oneof.
          case 16024: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballShotResult;
            break;
          }
          // 16032 = (2004 << 3) | 0, an int32.
          case 16032: {
            BasketballShotAttemptPoints = input.ReadInt32();
            break;
          }
          case 16040: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballShotSubType;
            break;
          }
          case 16048: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballShotDescription;
            break;
          }
          case 16056: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballShotMotion;
            break;
          }
          // 16064 = (2008 << 3) | 0. The bool cases run from field 2008 to field 2014 in steps of
          // 8 in the tag.
          case 16064: {
            BasketballWasOffTurnover = input.ReadBool();
            break;
          }
          case 16072: {
            BasketballWasInPaint = input.ReadBool();
            break;
          }
          case 16080: {
            BasketballWasFastbreak = input.ReadBool();
            break;
          }
          case 16088: {
            BasketballWas2NdChance = input.ReadBool();
            break;
          }
          case 16096: {
            BasketballWasBank = input.ReadBool();
            break;
          }
          case 16104: {
            BasketballWasGoaltending = input.ReadBool();
            break;
          }
          case 16112: {
            BasketballWasDeadBallRebound = input.ReadBool();
            break;
          }
          // 16120 = (2015 << 3) | 0, an enum member of the Value oneof.
          case 16120: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballFoulSubType;
            break;
          }
          // 16130 = (2016 << 3) | 2, a string.
          case 16130: {
            BasketballFoulDescriptionCode = input.ReadString();
            break;
          }
          case 16138: {
            BasketballFoulDescriptionDescription = input.ReadString();
            break;
          }
          case 16144: {
            BasketballWasOffensiveFoul = input.ReadBool();
            break;
          }
          case 16152: {
            BasketballFreeThrowsAwarded = input.ReadInt32();
            break;
          }
          case 16160: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballReviewSubType;
            break;
          }
          case 16170: {
            BasketballReviewTeamId = input.ReadString();
            break;
          }
          case 16176: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballReviewResult;
            break;
          }
          case 16186: {
            BasketballReviewResultDescription = input.ReadString();
            break;
          }
          case 16194: {
            BasketballViolationSubTypeCode = input.ReadString();
            break;
          }
          case 16202: {
            BasketballViolationSubTypeDescription = input.ReadString();
            break;
          }
          case 16210: {
            BasketballEjectionSubTypeCode = input.ReadString();
            break;
          }
          case 16218: {
            BasketballEjectionSubTypeDescription = input.ReadString();
            break;
          }
          // 16224 = (2028 << 3) | 0, an enum member of the Value oneof.
          case 16224: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballFTSubType;
            break;
          }
          // 16232 = (2029 << 3) | 0, an int32.
          case 16232: {
            BasketballFTShotNum = input.ReadInt32();
            break;
          }
          case 16242: {
            BasketballJumpBallSubTypeCode = input.ReadString();
            break;
          }
          case 16250: {
            BasketballJumpBallSubTypeDescription = input.ReadString();
            break;
          }
          case 16258: {
            BasketballTurnoverSubTypeCode = input.ReadString();
            break;
          }
          case 16266: {
            BasketballTurnoverSubTypeDescription = input.ReadString();
            break;
          }
          case 16272: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.BasketballTimeoutSubType;
            break;
          }
          case 16282: {
            BasketballTimeoutTeamId = input.ReadString();
            break;
          }
          case 16288: {
            BasketballTimeoutWasMandatory = input.ReadBool();
            break;
          }
          case 16298: {
            BasketballStoppageSubTypeCode = input.ReadString();
            break;
          }
          case 16306: {
            BasketballStoppageSubTypeDescription = input.ReadString();
            break;
          }
          // 24010 = (3001 << 3) | 2, the start of the 3001-and-up range. It holds a
          // FootballEventContext message in the Value oneof.
          case 24010: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballEventContext subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballEventContext();
            if (valueCase_ == ValueOneofCase.FootballEventContext) {
              subBuilder.MergeFrom(FootballEventContext);
            }
            input.ReadMessage(subBuilder);
            FootballEventContext = subBuilder;
            break;
          }
          // 24016, 24024 and 24032 are fields 3002, 3003 and 3004 as varints, all enum members of
          // the Value oneof.
          case 24016: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.FootballStatus;
            break;
          }
          case 24024: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.FootballPlayResult;
            break;
          }
          case 24032: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.FootballMainScoringPlay;
            break;
          }
          case 24042: {
            FootballZone = input.ReadString();
            break;
          }
          // 24048 = (3006 << 3) | 0. The int32 cases follow through field 3010.
          case 24048: {
            FootballYards = input.ReadInt32();
            break;
          }
          case 24056: {
            FootballKickYards = input.ReadInt32();
            break;
          }
          case 24064: {
            FootballKickRetYards = input.ReadInt32();
            break;
          }
          case 24072: {
            FootballPuntYards = input.ReadInt32();
            break;
          }
          case 24080: {
            FootballPuntRetYards = input.ReadInt32();
            break;
          }
          // 24090 = (3011 << 3) | 2, a FootballYardLine member. It is kept apart from
          // FootballLineOfScrimmage (field 3023), which uses the same type.
          case 24090: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballYardLine subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballYardLine();
            if (valueCase_ == ValueOneofCase.FootballSetBallOn) {
              subBuilder.MergeFrom(FootballSetBallOn);
            }
            input.ReadMessage(subBuilder);
            FootballSetBallOn = subBuilder;
            break;
          }
          case 24098: {
            FootballOnSideRecovTeamId = input.ReadString();
            break;
          }
          case 24106: {
            FootballTimeoutTeamId = input.ReadString();
            break;
          }
          // 24114 = (3014 << 3) | 2, a FootballPenalty message in the Value oneof.
          case 24114: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballPenalty subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballPenalty();
            if (valueCase_ == ValueOneofCase.FootballPenalty) {
              subBuilder.MergeFrom(FootballPenalty);
            }
            input.ReadMessage(subBuilder);
            FootballPenalty = subBuilder;
            break;
          }
          case 24122: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballExtraYards subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballExtraYards();
            if (valueCase_ == ValueOneofCase.FootballExtraYards) {
              subBuilder.MergeFrom(FootballExtraYards);
            }
            input.ReadMessage(subBuilder);
            FootballExtraYards = subBuilder;
            break;
          }
          case 24130: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballFumble subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballFumble();
            if (valueCase_ == ValueOneofCase.FootballFumble) {
              subBuilder.MergeFrom(FootballFumble);
            }
            input.ReadMessage(subBuilder);
            FootballFumble = subBuilder;
            break;
          }
          case 24138: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballMiscScore subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballMiscScore();
            if (valueCase_ == ValueOneofCase.FootballMiscScore) {
              subBuilder.MergeFrom(FootballMiscScore);
            }
            input.ReadMessage(subBuilder);
            FootballMiscScore = subBuilder;
            break;
          }
          case 24144: {
            FootballConvAttPts = input.ReadInt32();
            break;
          }
          // 24154 = (3019 << 3) | 2, a FootballDriveSummary message in the Value oneof.
          case 24154: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballDriveSummary subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballDriveSummary();
            if (valueCase_ == ValueOneofCase.FootballDriveSummary) {
              subBuilder.MergeFrom(FootballDriveSummary);
            }
            input.ReadMessage(subBuilder);
            FootballDriveSummary = subBuilder;
            break;
          }
          // 24161 = (3020 << 3) | 1. The doubles for fields 3020, 3021 and 3022 follow.
          case 24161: {
            FootballPlayStartUTC = input.ReadDouble();
            break;
          }
          case 24169: {
            FootballPlayEndUTC = input.ReadDouble();
            break;
          }
          case 24177: {
            FootballFirstContactUTC = input.ReadDouble();
            break;
          }
          case 24186: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballYardLine subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballYardLine();
            if (valueCase_ == ValueOneofCase.FootballLineOfScrimmage) {
              subBuilder.MergeFrom(FootballLineOfScrimmage);
            }
            input.ReadMessage(subBuilder);
            FootballLineOfScrimmage = subBuilder;
            break;
          }
          // 24194 = (3024 << 3) | 2 and 24202 = (3025 << 3) | 2. These are two PlayerDataSet
          // members that never merge into each other.
          case 24194: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
            if (valueCase_ == ValueOneofCase.FootballPlayerLocationsOnSnap) {
              subBuilder.MergeFrom(FootballPlayerLocationsOnSnap);
            }
            input.ReadMessage(subBuilder);
            FootballPlayerLocationsOnSnap = subBuilder;
            break;
          }
          case 24202: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet();
            if (valueCase_ == ValueOneofCase.FootballPlayersCrossLineOfScrimmage) {
              subBuilder.MergeFrom(FootballPlayersCrossLineOfScrimmage);
            }
            input.ReadMessage(subBuilder);
            FootballPlayersCrossLineOfScrimmage = subBuilder;
            break;
          }
          // 24210 = (3026 << 3) | 2, a FootballBallTracker member. It is separate from field 3031
          // (tag 24258), which has the same type.
          case 24210: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballBallTracker subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballBallTracker();
            if (valueCase_ == ValueOneofCase.FootballBallCrossLineOfScrimmage) {
              subBuilder.MergeFrom(FootballBallCrossLineOfScrimmage);
            }
            input.ReadMessage(subBuilder);
            FootballBallCrossLineOfScrimmage = subBuilder;
            break;
          }
          case 24217: {
            FootballPassReleaseUTC = input.ReadDouble();
            break;
          }
          case 24225: {
            FootballPassCatchUTC = input.ReadDouble();
            break;
          }
          case 24233: {
            FootballKickUTC = input.ReadDouble();
            break;
          }
          // 24240 = (3030 << 3) | 0, an enum member of the Value oneof.
          case 24240: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.FootballCurrentDirectionOfPlay;
            break;
          }
          case 24249: {
            FootballReceiveKickUTC = input.ReadDouble();
            break;
          }
          case 24258: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballBallTracker subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballBallTracker();
            if (valueCase_ == ValueOneofCase.FootballBallCrossGoalLine) {
              subBuilder.MergeFrom(FootballBallCrossGoalLine);
            }
            input.ReadMessage(subBuilder);
            FootballBallCrossGoalLine = subBuilder;
            break;
          }
          case 24265: {
            FootballLineSetUTC = input.ReadDouble();
            break;
          }
          case 24273: {
            FootballLineToGainTrackingX = input.ReadDouble();
            break;
          }
          // 24282 = (3034 << 3) | 2, a FootballPrimeTargets message in the Value oneof.
          case 24282: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballPrimeTargets subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.FootballPrimeTargets();
            if (valueCase_ == ValueOneofCase.FootballPrimeTargets) {
              subBuilder.MergeFrom(FootballPrimeTargets);
            }
            input.ReadMessage(subBuilder);
            FootballPrimeTargets = subBuilder;
            break;
          }
          case 24288: {
            FootballYardsAfterCatch = input.ReadInt32();
            break;
          }
          case 24297: {
            FootballBallCarrierTopSpeed = input.ReadDouble();
            break;
          }
          case 24305: {
            FootballHuddleBreakUTC = input.ReadDouble();
            break;
          }
          // 32008 = (4001 << 3) | 0, the start of the 4001-and-up range. Fields 4001 to 4003 are
          // int32s.
          case 32008: {
            GolfHoleId = input.ReadInt32();
            break;
          }
          case 32016: {
            GolfHoleOrder = input.ReadInt32();
            break;
          }
          case 32024: {
            GolfNextStrokeNum = input.ReadInt32();
            break;
          }
          // 32032 = (4004 << 3) | 0 and 32040 = (4005 << 3) | 0. These are two enum members of the
          // Value oneof.
          case 32032: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.GolfNextStrokeFrom;
            break;
          }
          case 32040: {
            value_ = input.ReadEnum();
            valueCase_ = ValueOneofCase.GolfNextStrokeClub;
            break;
          }
          case 32048: {
            GolfRoundId = input.ReadInt32();
            break;
          }
          // 32058 = (4007 << 3) | 2 and 32066 = (4008 << 3) | 2, both strings.
          case 32058: {
            GolfCourseId = input.ReadString();
            break;
          }
          case 32066: {
            GolfGroupId = input.ReadString();
            break;
          }
          case 32072: {
            GolfIsOverBall = input.ReadBool();
            break;
          }
          // 48008 = (6001 << 3) | 0, the start of the 6001-and-up range. Fields 6001 and 6002 are
          // bools.
          case 48008: {
            IsInHomePlateArea = input.ReadBool();
            break;
          }
          case 48016: {
            IsPBOXSubstitution = input.ReadBool();
            break;
          }
          // 48026 = (6003 << 3) | 2, a MatchingTouchInterval message in the Value oneof and the
          // highest field number with a case. Any higher number goes to the unknown fields.
          case 48026: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MatchingTouchInterval subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MatchingTouchInterval();
            if (valueCase_ == ValueOneofCase.MatchingTouchInterval) {
              subBuilder.MergeFrom(MatchingTouchInterval);
            }
            input.ReadMessage(subBuilder);
            // As with every message case, the value is assigned only after ReadMessage returns, so
            // a throw during the read leaves the earlier value untouched.
            MatchingTouchInterval = subBuilder;
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
