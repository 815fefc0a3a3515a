/*
 * Reads one team hockey statistics message from protobuf binary input into the current
 * HockeyStatSet_Team instance, one field at a time. The merge method loops over wire tags and
 * assigns each recognised field through its property. Whole-number stats arrive as varints, rate
 * and percentage stats as 8-byte doubles, and dates, player names and ids as length-prefixed
 * strings. Any tag the switch does not list is kept in the unknown-field set instead of being
 * dropped. The static parser pairs with this method: its factory supplies a fresh empty instance,
 * and the merge fills it from the stream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  public sealed partial class HockeyStatSet_Team : pb::IMessage<HockeyStatSet_Team>, pb::IBufferMessage {
    /// <summary>
    /// Runs until the input gives no more tags, so one call consumes the whole message, or the
    /// whole sub-message when the context has a length limit set. The message is not cleared first:
    /// a field the input leaves out keeps its current value. A field the input repeats ends with
    /// the last value read, because each case overwrites the property. If the input is malformed or
    /// truncated, the read calls throw, and fields assigned before that point stay changed. The
    /// debugger attribute lets the debugger step over this routine.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Holds the raw tag, which packs the field number and the wire type as (field << 3) |
      // wireType.
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit. Field number 0
      // is not valid in protobuf, so 0 can safely end the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Each case matches the full tag, not just the field number. A known field that arrives with
      // a different wire type does not match its case and falls through to default.
      switch(tag) {
        default:
          // Skips the unknown field's payload and stores it in _unknownFields, creating the set on
          // first use. This keeps fields this type does not define, so they can be written out
          // again. It also keeps the input position in step with the next tag.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8. Every case up to 280 steps
        // by 8, one field number at a time.
        case 8: {
          GamesPlayed = input.ReadInt32();
          break;
        }
        // Tag 16 = field 2, varint. If Goals appears twice in the input, the second read replaces
        // the first value and does not add to it.
        case 16: {
          Goals = input.ReadInt32();
          break;
        }
        case 24: {
          Goals5V5 = input.ReadInt32();
          break;
        }
        case 32: {
          Goals5V4 = input.ReadInt32();
          break;
        }
        case 40: {
          Goals5V3 = input.ReadInt32();
          break;
        }
        case 48: {
          Goals4V5 = input.ReadInt32();
          break;
        }
        case 56: {
          Goals4V4 = input.ReadInt32();
          break;
        }
        case 64: {
          Goals4V3 = input.ReadInt32();
          break;
        }
        case 72: {
          Goals3V5 = input.ReadInt32();
          break;
        }
        case 80: {
          Goals3V4 = input.ReadInt32();
          break;
        }
        case 88: {
          Goals3V3 = input.ReadInt32();
          break;
        }
        case 96: {
          OverTimeGoals = input.ReadInt32();
          break;
        }
        case 104: {
          EvenStrengthGoals = input.ReadInt32();
          break;
        }
        case 112: {
          EvenStrengthAssists = input.ReadInt32();
          break;
        }
        case 120: {
          EvenStrengthPoints = input.ReadInt32();
          break;
        }
        // Tag 128 = field 16 << 3. It is the first tag that needs two varint bytes on the wire,
        // since 128 is over 127. ReadTag decodes multi-byte tags, so the case value is still just
        // the number.
        case 128: {
          GameWinningGoals = input.ReadInt32();
          break;
        }
        case 136: {
          Hits = input.ReadInt32();
          break;
        }
        case 144: {
          Assists = input.ReadInt32();
          break;
        }
        case 152: {
          Points = input.ReadInt32();
          break;
        }
        case 160: {
          ShotsOnGoal = input.ReadInt32();
          break;
        }
        case 168: {
          Shots5V5 = input.ReadInt32();
          break;
        }
        case 176: {
          Shots5V4 = input.ReadInt32();
          break;
        }
        case 184: {
          Shots5V3 = input.ReadInt32();
          break;
        }
        case 192: {
          Shots4V5 = input.ReadInt32();
          break;
        }
        case 200: {
          Shots4V4 = input.ReadInt32();
          break;
        }
        case 208: {
          Shots4V3 = input.ReadInt32();
          break;
        }
        case 216: {
          Shots3V5 = input.ReadInt32();
          break;
        }
        case 224: {
          Shots3V4 = input.ReadInt32();
          break;
        }
        case 232: {
          Shots3V3 = input.ReadInt32();
          break;
        }
        case 240: {
          OverTimeShots = input.ReadInt32();
          break;
        }
        case 248: {
          EvenStrengthShots = input.ReadInt32();
          break;
        }
        case 256: {
          ShortHandedShots = input.ReadInt32();
          break;
        }
        case 264: {
          PowerPlayShots = input.ReadInt32();
          break;
        }
        case 272: {
          MissedShots = input.ReadInt32();
          break;
        }
        case 280: {
          HatTricks = input.ReadInt32();
          break;
        }
        // Tag 289 = field 36 << 3 | 1. Wire type 1 is a fixed 64-bit value, so ReadDouble reads
        // exactly 8 bytes rather than a varint. The same applies to every other odd tag ending in
        // 1, such as 409, 465 and 473.
        case 289: {
          ShotPct = input.ReadDouble();
          break;
        }
        // Tag 296 = field 37. PlusMinus may be negative. A negative int32 is written as a 10-byte
        // sign-extended varint, and ReadInt32 keeps its low 32 bits, so -3 reads back as -3.
        case 296: {
          PlusMinus = input.ReadInt32();
          break;
        }
        case 304: {
          Penalties = input.ReadInt32();
          break;
        }
        // Tag 312 = field 39, varint, like the other counting stats around it.
        case 312: {
          PIM = input.ReadInt32();
          break;
        }
        case 320: {
          PowerPlayGoals = input.ReadInt32();
          break;
        }
        case 328: {
          PowerPlayAssists = input.ReadInt32();
          break;
        }
        case 336: {
          PowerPlayPoints = input.ReadInt32();
          break;
        }
        case 344: {
          ShortHandedGoals = input.ReadInt32();
          break;
        }
        case 352: {
          ShortHandedAssists = input.ReadInt32();
          break;
        }
        case 360: {
          ShortHandedPoints = input.ReadInt32();
          break;
        }
        case 368: {
          EmptyNetGoals = input.ReadInt32();
          break;
        }
        case 376: {
          BlockedShots = input.ReadInt32();
          break;
        }
        case 384: {
          Faceoffs = input.ReadInt32();
          break;
        }
        case 392: {
          FaceoffsWon = input.ReadInt32();
          break;
        }
        case 400: {
          FaceoffsLost = input.ReadInt32();
          break;
        }
        // Tag 409 = 51 << 3 | 1, a double. Only the value carried on the wire is stored; nothing
        // here computes it from FaceoffsWon and FaceoffsLost.
        case 409: {
          FaceoffPct = input.ReadDouble();
          break;
        }
        case 416: {
          Giveaways = input.ReadInt32();
          break;
        }
        case 424: {
          Takeaways = input.ReadInt32();
          break;
        }
        case 432: {
          ShotsAgainst = input.ReadInt32();
          break;
        }
        case 440: {
          GoalsAgainst = input.ReadInt32();
          break;
        }
        case 448: {
          Saves = input.ReadInt32();
          break;
        }
        case 456: {
          Shutouts = input.ReadInt32();
          break;
        }
        // Tags 465 and 473 are fields 58 and 59, both fixed 64-bit doubles.
        case 465: {
          GAA = input.ReadDouble();
          break;
        }
        case 473: {
          SavePct = input.ReadDouble();
          break;
        }
        case 480: {
          MajorPenalties = input.ReadInt32();
          break;
        }
        case 488: {
          MinorPenalties = input.ReadInt32();
          break;
        }
        case 496: {
          MisconductPenalties = input.ReadInt32();
          break;
        }
        case 504: {
          StickPenalties = input.ReadInt32();
          break;
        }
        case 512: {
          RestrainingPenalties = input.ReadInt32();
          break;
        }
        case 520: {
          FightingPenalties = input.ReadInt32();
          break;
        }
        case 528: {
          AggressionPenalties = input.ReadInt32();
          break;
        }
        case 536: {
          FirstGoals = input.ReadInt32();
          break;
        }
        case 544: {
          GameTyingGoals = input.ReadInt32();
          break;
        }
        case 552: {
          GoAheadGoals = input.ReadInt32();
          break;
        }
        case 560: {
          LeadChangingGoals = input.ReadInt32();
          break;
        }
        // Tags 569 through 609 run in steps of 8, all with wire type 1. They are fields 71 to 76,
        // each read as a double.
        case 569: {
          ShotsPerHour = input.ReadDouble();
          break;
        }
        case 577: {
          GoalsPerHour = input.ReadDouble();
          break;
        }
        case 585: {
          AssistsPerHour = input.ReadDouble();
          break;
        }
        case 593: {
          PenaltiesPerHour = input.ReadDouble();
          break;
        }
        case 601: {
          PointsPerHour = input.ReadDouble();
          break;
        }
        case 609: {
          MinorPenaltiesPerHour = input.ReadDouble();
          break;
        }
        // Tag 616 = field 77, varint. Varint fields resume here after the run of doubles.
        case 616: {
          TwoGoalGames = input.ReadInt32();
          break;
        }
        case 624: {
          FourGoalGames = input.ReadInt32();
          break;
        }
        case 632: {
          FiveGoalGames = input.ReadInt32();
          break;
        }
        case 640: {
          FirstPdGoals = input.ReadInt32();
          break;
        }
        case 648: {
          SecondPdGoals = input.ReadInt32();
          break;
        }
        case 656: {
          ThirdPdGoals = input.ReadInt32();
          break;
        }
        // Tag 666 = 83 << 3 | 2. Wire type 2 is length-delimited, so ReadString reads a length
        // prefix and then that many UTF-8 bytes. Tags 674 to 714 repeat this for fields 84 to 89.
        case 666: {
          LastGoal = input.ReadString();
          break;
        }
        case 674: {
          LastTwoGoalGame = input.ReadString();
          break;
        }
        case 682: {
          LastHatTrick = input.ReadString();
          break;
        }
        case 690: {
          LastFourGoalGame = input.ReadString();
          break;
        }
        case 698: {
          LastFiveGoalGame = input.ReadString();
          break;
        }
        case 706: {
          LastPenaltyShot = input.ReadString();
          break;
        }
        case 714: {
          LastShutout = input.ReadString();
          break;
        }
        // Tag 720 = field 90, varint. From here on, zone and strength faceoffs come in groups of
        // three fields: won, lost, then a double percentage.
        case 720: {
          FaceoffsOZoneWon = input.ReadInt32();
          break;
        }
        case 728: {
          FaceoffsOZoneLost = input.ReadInt32();
          break;
        }
        // Tag 737 = 92 << 3 | 1, the percentage in the offensive-zone group.
        case 737: {
          FaceoffsOZonePct = input.ReadDouble();
          break;
        }
        case 744: {
          FaceoffsDZoneWon = input.ReadInt32();
          break;
        }
        case 752: {
          FaceoffsDZoneLost = input.ReadInt32();
          break;
        }
        case 761: {
          FaceoffsDZonePct = input.ReadDouble();
          break;
        }
        case 768: {
          FaceoffsNZoneWon = input.ReadInt32();
          break;
        }
        case 776: {
          FaceoffsNZoneLost = input.ReadInt32();
          break;
        }
        case 785: {
          FaceoffsNZonePct = input.ReadDouble();
          break;
        }
        case 792: {
          Faceoffs5V5Won = input.ReadInt32();
          break;
        }
        case 800: {
          Faceoffs5V5Lost = input.ReadInt32();
          break;
        }
        // Tag 809 = 101 << 3 | 1, the 5v5 percentage. The pattern of tags ending in 1 continues
        // for every later strength group.
        case 809: {
          Faceoffs5V5Pct = input.ReadDouble();
          break;
        }
        case 816: {
          Faceoffs5V4Won = input.ReadInt32();
          break;
        }
        case 824: {
          Faceoffs5V4Lost = input.ReadInt32();
          break;
        }
        case 833: {
          Faceoffs5V4Pct = input.ReadDouble();
          break;
        }
        case 840: {
          Faceoffs5V3Won = input.ReadInt32();
          break;
        }
        case 848: {
          Faceoffs5V3Lost = input.ReadInt32();
          break;
        }
        case 857: {
          Faceoffs5V3Pct = input.ReadDouble();
          break;
        }
        case 864: {
          Faceoffs4V5Won = input.ReadInt32();
          break;
        }
        case 872: {
          Faceoffs4V5Lost = input.ReadInt32();
          break;
        }
        case 881: {
          Faceoffs4V5Pct = input.ReadDouble();
          break;
        }
        case 888: {
          Faceoffs4V4Won = input.ReadInt32();
          break;
        }
        case 896: {
          Faceoffs4V4Lost = input.ReadInt32();
          break;
        }
        case 905: {
          Faceoffs4V4Pct = input.ReadDouble();
          break;
        }
        case 912: {
          Faceoffs4V3Won = input.ReadInt32();
          break;
        }
        case 920: {
          Faceoffs4V3Lost = input.ReadInt32();
          break;
        }
        case 929: {
          Faceoffs4V3Pct = input.ReadDouble();
          break;
        }
        case 936: {
          Faceoffs3V5Won = input.ReadInt32();
          break;
        }
        case 944: {
          Faceoffs3V5Lost = input.ReadInt32();
          break;
        }
        case 953: {
          Faceoffs3V5Pct = input.ReadDouble();
          break;
        }
        case 960: {
          Faceoffs3V4Won = input.ReadInt32();
          break;
        }
        case 968: {
          Faceoffs3V4Lost = input.ReadInt32();
          break;
        }
        case 977: {
          Faceoffs3V4Pct = input.ReadDouble();
          break;
        }
        case 984: {
          Faceoffs3V3Won = input.ReadInt32();
          break;
        }
        case 992: {
          Faceoffs3V3Lost = input.ReadInt32();
          break;
        }
        // Tag 1001 = 125 << 3 | 1, the last percentage in the strength groups.
        case 1001: {
          Faceoffs3V3Pct = input.ReadDouble();
          break;
        }
        case 1008: {
          ShotsOffOZoneFaceoffWins = input.ReadInt32();
          break;
        }
        // Tag 1017 = 127 << 3 | 1, a double, between two varint fields.
        case 1017: {
          ShotPctOffOZoneFaceoffWins = input.ReadDouble();
          break;
        }
        case 1024: {
          GoalsOffOZoneFaceoffWins = input.ReadInt32();
          break;
        }
        case 1032: {
          ShotsOffTurnovers = input.ReadInt32();
          break;
        }
        case 1040: {
          ShootoutShots = input.ReadInt32();
          break;
        }
        case 1048: {
          ShootoutGoals = input.ReadInt32();
          break;
        }
        case 1056: {
          ShootoutShotsAgainst = input.ReadInt32();
          break;
        }
        // Tag 1064 = field 133, the highest field number in the first block. No case covers fields
        // 134 through 999, so any such tag goes to default and is kept as unknown.
        case 1064: {
          ShootoutGoalsAgainst = input.ReadInt32();
          break;
        }
        // Tag 8002 = 1000 << 3 | 2, a string field. It starts a second block of field numbers at
        // 1000.
        case 8002: {
          OfficialId = input.ReadString();
          break;
        }
        // Tag 8008 = 1001 << 3 | 0, varint. Cases up to 8072 step by 8 through fields 1001 to
        // 1008.
        case 8008: {
          PowerPlays = input.ReadInt32();
          break;
        }
        case 8016: {
          PowerPlays5V4 = input.ReadInt32();
          break;
        }
        case 8024: {
          PowerPlays5V3 = input.ReadInt32();
          break;
        }
        case 8032: {
          PowerPlays4V3 = input.ReadInt32();
          break;
        }
        // Tag 8040 = field 1005, varint. The value is stored as sent, with no unit conversion in
        // this method.
        case 8040: {
          TotalPPTime = input.ReadInt32();
          break;
        }
        case 8048: {
          TotalPPTime5V4 = input.ReadInt32();
          break;
        }
        case 8056: {
          TotalPPTime5V3 = input.ReadInt32();
          break;
        }
        case 8064: {
          TotalPPTime4V3 = input.ReadInt32();
          break;
        }
        case 8072: {
          EmptyNetGoalsAgainst = input.ReadInt32();
          break;
        }
        case 8080: {
          FaceoffsWonPowerPlay = input.ReadInt32();
          break;
        }
        case 8088: {
          FaceoffsLostPowerPlay = input.ReadInt32();
          break;
        }
        // Tag 8097 = 1012 << 3 | 1, a double.
        case 8097: {
          FaceoffsPctPowerPlay = input.ReadDouble();
          break;
        }
        case 8104: {
          FaceoffsWonShortHanded = input.ReadInt32();
          break;
        }
        case 8112: {
          FaceoffsLostShortHanded = input.ReadInt32();
          break;
        }
        case 8121: {
          FaceoffsPctShortHanded = input.ReadDouble();
          break;
        }
        case 8128: {
          FaceoffsWonEvenStrength = input.ReadInt32();
          break;
        }
        case 8136: {
          FaceoffsLostEvenStrength = input.ReadInt32();
          break;
        }
        case 8145: {
          FaceoffsPctEvenStrength = input.ReadDouble();
          break;
        }
        // Tag 8154 = 1019 << 3 | 2. Tags 8154 through 8210 are consecutive length-delimited string
        // fields, 1019 to 1026.
        case 8154: {
          LastHatTrickPlayer = input.ReadString();
          break;
        }
        case 8162: {
          LastFourGoalGamePlayer = input.ReadString();
          break;
        }
        case 8170: {
          LastFiveGoalGamePlayer = input.ReadString();
          break;
        }
        case 8178: {
          LastPenaltyShotPlayer = input.ReadString();
          break;
        }
        case 8186: {
          LastShutoutPlayer = input.ReadString();
          break;
        }
        case 8194: {
          LastOneNothingVictory = input.ReadString();
          break;
        }
        case 8202: {
          LastOneNothingLoss = input.ReadString();
          break;
        }
        case 8210: {
          LastScorelessTie = input.ReadString();
          break;
        }
        // Tag 8217 = 1027 << 3 | 1. 8217, 8225 and 8233 are three doubles, fields 1027 to 1029.
        case 8217: {
          WinPercentage = input.ReadDouble();
          break;
        }
        case 8225: {
          PenaltyKillPct = input.ReadDouble();
          break;
        }
        case 8233: {
          PowerPlayPct = input.ReadDouble();
          break;
        }
        // Tag 8240 = field 1030, varint. The varint fields continue in steps of 8.
        case 8240: {
          TotalTime = input.ReadInt32();
          break;
        }
        case 8248: {
          TotalEVTime = input.ReadInt32();
          break;
        }
        case 8256: {
          TotalSHTime = input.ReadInt32();
          break;
        }
        case 8264: {
          EmptyNetTOTTime = input.ReadInt32();
          break;
        }
        case 8272: {
          EmptyNetEVTime = input.ReadInt32();
          break;
        }
        case 8280: {
          EmptyNetPPTime = input.ReadInt32();
          break;
        }
        case 8288: {
          EmptyNetSHTime = input.ReadInt32();
          break;
        }
        case 8296: {
          ShotsBlocked = input.ReadInt32();
          break;
        }
        case 8304: {
          Wins = input.ReadInt32();
          break;
        }
        case 8312: {
          Losses = input.ReadInt32();
          break;
        }
        case 8320: {
          OTLosses = input.ReadInt32();
          break;
        }
        case 8328: {
          PenaltyKillSituations = input.ReadInt32();
          break;
        }
        // Tag 8336 = 1042 << 3, the highest tag with a case. Any higher field number is kept as
        // unknown.
        case 8336: {
          PowerPlayGoalsAgainst = input.ReadInt32();
          break;
        }
      }
      }
    }

    /// <summary>
    /// Shared by all parses. The factory lambda makes a new, empty message for each parse, and the
    /// merge routine above then fills it, so parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<HockeyStatSet_Team> _parser = new pb::MessageParser<HockeyStatSet_Team>(() => new HockeyStatSet_Team());
  }
}
#endregion
