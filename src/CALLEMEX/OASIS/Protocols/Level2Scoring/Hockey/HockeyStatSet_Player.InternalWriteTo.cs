/*
 * Serializes one HockeyStatSet_Player into a Google.Protobuf WriteContext using the proto3 wire
 * format. Each singular field is compared with its default (0, 0D, false, an empty string or the
 * zero enum member). When it differs, the field's pre-encoded tag bytes are written with
 * WriteRawTag, followed by the value through the matching typed writer, so default values take no
 * bytes and a reader sees them as absent. The writes run as one straight sequence, and that
 * sequence is the byte order of the output: parsers accept fields in any order, but moving a block
 * changes the bytes produced. After the singular fields come the elements of the repeated
 * shiftsAll_ collection, then any unknown fields held on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  public sealed partial class HockeyStatSet_Player : pb::IMessage<HockeyStatSet_Player>
      , pb::IBufferMessage
    {
      /// <summary>
      /// The DebuggerNonUserCode attribute makes debuggers running with Just My Code treat this
      /// method as library code and step over it.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // A raw tag is the varint of (field number << 3) | wire type. The single byte 8 is field 1
        // with wire type 0 (varint). Field numbers up to 15 fit in one tag byte, and higher
        // numbers need two or more bytes, as in the later blocks.
        if (GamesPlayed != 0) {
          output.WriteRawTag(8);
          // WriteInt32 writes a non-negative value as a plain varint. A count of 5 is the one byte
          // 5, and 300 is the two bytes 172, 2 (the low seven bits 44 plus the continuation bit
          // 128, then 300 >> 7 = 2).
          output.WriteInt32(GamesPlayed);
        }
        if (Goals != 0) {
          output.WriteRawTag(GameWinningGoalsFieldNumber);
          output.WriteInt32(Goals);
        }
        if (Goals5V5 != 0) {
          output.WriteRawTag(Shots4V5FieldNumber);
          output.WriteInt32(Goals5V5);
        }
        if (Goals5V4 != 0) {
          output.WriteRawTag(ShortHandedShotsFieldNumber);
          output.WriteInt32(Goals5V4);
        }
        if (Goals5V3 != 0) {
          output.WriteRawTag(PowerPlayGoalsFieldNumber);
          output.WriteInt32(Goals5V3);
        }
        if (Goals4V5 != 0) {
          output.WriteRawTag(FaceoffsFieldNumber);
          output.WriteInt32(Goals4V5);
        }
        if (Goals4V4 != 0) {
          output.WriteRawTag(SavesFieldNumber);
          output.WriteInt32(Goals4V4);
        }
        if (Goals4V3 != 0) {
          output.WriteRawTag(RestrainingPenaltiesFieldNumber);
          output.WriteInt32(Goals4V3);
        }
        if (Goals3V5 != 0) {
          output.WriteRawTag(GoalsPerHourFieldNumber);
          output.WriteInt32(Goals3V5);
        }
        if (Goals3V4 != 0) {
          output.WriteRawTag(FirstPdGoalsFieldNumber);
          output.WriteInt32(Goals3V4);
        }
        if (Goals3V3 != 0) {
          output.WriteRawTag(LastPenaltyShotFieldNumber);
          output.WriteInt32(Goals3V3);
        }
        if (OverTimeGoals != 0) {
          output.WriteRawTag(FaceoffsNZoneWonFieldNumber);
          output.WriteInt32(OverTimeGoals);
        }
        if (EvenStrengthGoals != 0) {
          output.WriteRawTag(Faceoffs5V4PctFieldNumber);
          output.WriteInt32(EvenStrengthGoals);
        }
        if (EvenStrengthAssists != 0) {
          output.WriteRawTag(Faceoffs4V4LostFieldNumber);
          output.WriteInt32(EvenStrengthAssists);
        }
        if (EvenStrengthPoints != 0) {
          output.WriteRawTag(Faceoffs3V4WonFieldNumber);
          output.WriteInt32(EvenStrengthPoints);
        }
        if (GameWinningGoals != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 1);
          output.WriteInt32(GameWinningGoals);
        }
        if (Hits != 0) {
          // Two-byte tags are little-endian base-128 groups: (136 - 128) + 1 × 128 = 136, and 136
          // >> 3 = 17 with wire type 0, so Hits goes out as field 17.
          output.WriteRawTag(136, 1);
          output.WriteInt32(Hits);
        }
        if (Assists != 0) {
          output.WriteRawTag(144, 1);
          output.WriteInt32(Assists);
        }
        if (Points != 0) {
          output.WriteRawTag(152, 1);
          output.WriteInt32(Points);
        }
        if (ShotsOnGoal != 0) {
          output.WriteRawTag(160, 1);
          output.WriteInt32(ShotsOnGoal);
        }
        if (Shots5V5 != 0) {
          // 168, 1 is 40 + 128 = 168, field 21 with wire type 0. Each following varint field adds
          // 8 to the first byte.
          output.WriteRawTag(168, 1);
          output.WriteInt32(Shots5V5);
        }
        if (Shots5V4 != 0) {
          output.WriteRawTag(176, 1);
          output.WriteInt32(Shots5V4);
        }
        if (Shots5V3 != 0) {
          output.WriteRawTag(184, 1);
          output.WriteInt32(Shots5V3);
        }
        if (Shots4V5 != 0) {
          output.WriteRawTag(192, 1);
          output.WriteInt32(Shots4V5);
        }
        if (Shots4V4 != 0) {
          output.WriteRawTag(200, 1);
          output.WriteInt32(Shots4V4);
        }
        if (Shots4V3 != 0) {
          output.WriteRawTag(208, 1);
          output.WriteInt32(Shots4V3);
        }
        if (Shots3V5 != 0) {
          output.WriteRawTag(216, 1);
          output.WriteInt32(Shots3V5);
        }
        if (Shots3V4 != 0) {
          output.WriteRawTag(224, 1);
          output.WriteInt32(Shots3V4);
        }
        if (Shots3V3 != 0) {
          output.WriteRawTag(232, 1);
          output.WriteInt32(Shots3V3);
        }
        if (OverTimeShots != 0) {
          output.WriteRawTag(240, 1);
          output.WriteInt32(OverTimeShots);
        }
        if (EvenStrengthShots != 0) {
          // 248, 1 is 120 + 128 = 248, field 31. This is the last field number whose two-byte tag
          // ends in the byte 1.
          output.WriteRawTag(248, 1);
          output.WriteInt32(EvenStrengthShots);
        }
        if (ShortHandedShots != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 2);
          output.WriteInt32(ShortHandedShots);
        }
        if (PowerPlayShots != 0) {
          // 136, 2 is 8 + 2 × 128 = 264, field 33 with wire type 0. Compared with the 136, 1 tag,
          // the second byte rises by one for every 16 field numbers.
          output.WriteRawTag(136, 2);
          output.WriteInt32(PowerPlayShots);
        }
        if (MissedShots != 0) {
          output.WriteRawTag(144, 2);
          output.WriteInt32(MissedShots);
        }
        if (HatTricks != 0) {
          output.WriteRawTag(152, 2);
          output.WriteInt32(HatTricks);
        }
        // Doubles are compared with 0D, so both 0.0 and -0.0 are skipped, while NaN, which never
        // equals 0D, is written. Tag 161, 2 is 33 + 256 = 289, field 36 with wire type 1, meaning
        // the value follows as eight little-endian bytes.
        if (ShotPct != 0D) {
          output.WriteRawTag(161, 2);
          output.WriteDouble(ShotPct);
        }
        if (PlusMinus != 0) {
          output.WriteRawTag(168, 2);
          // A negative int32, such as a PlusMinus of -3, is sign-extended to 64 bits before varint
          // encoding and so takes ten bytes instead of one. Only zero is skipped.
          output.WriteInt32(PlusMinus);
        }
        if (Penalties != 0) {
          output.WriteRawTag(176, 2);
          output.WriteInt32(Penalties);
        }
        if (PIM != 0) {
          output.WriteRawTag(184, 2);
          output.WriteInt32(PIM);
        }
        if (PowerPlayGoals != 0) {
          output.WriteRawTag(192, 2);
          output.WriteInt32(PowerPlayGoals);
        }
        if (PowerPlayAssists != 0) {
          output.WriteRawTag(200, 2);
          output.WriteInt32(PowerPlayAssists);
        }
        if (PowerPlayPoints != 0) {
          output.WriteRawTag(208, 2);
          output.WriteInt32(PowerPlayPoints);
        }
        if (ShortHandedGoals != 0) {
          output.WriteRawTag(216, 2);
          output.WriteInt32(ShortHandedGoals);
        }
        if (ShortHandedAssists != 0) {
          output.WriteRawTag(224, 2);
          output.WriteInt32(ShortHandedAssists);
        }
        if (ShortHandedPoints != 0) {
          output.WriteRawTag(232, 2);
          output.WriteInt32(ShortHandedPoints);
        }
        if (EmptyNetGoals != 0) {
          output.WriteRawTag(240, 2);
          output.WriteInt32(EmptyNetGoals);
        }
        if (BlockedShots != 0) {
          output.WriteRawTag(248, 2);
          output.WriteInt32(BlockedShots);
        }
        if (Faceoffs != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 3);
          output.WriteInt32(Faceoffs);
        }
        if (FaceoffsWon != 0) {
          output.WriteRawTag(136, 3);
          output.WriteInt32(FaceoffsWon);
        }
        if (FaceoffsLost != 0) {
          output.WriteRawTag(144, 3);
          output.WriteInt32(FaceoffsLost);
        }
        if (FaceoffPct != 0D) {
          // The odd first byte marks a 64-bit value: 153, 3 is 25 + 384 = 409, field 51 with wire
          // type 1.
          output.WriteRawTag(153, 3);
          output.WriteDouble(FaceoffPct);
        }
        if (Giveaways != 0) {
          output.WriteRawTag(160, 3);
          output.WriteInt32(Giveaways);
        }
        if (Takeaways != 0) {
          output.WriteRawTag(168, 3);
          output.WriteInt32(Takeaways);
        }
        if (ShotsAgainst != 0) {
          output.WriteRawTag(176, 3);
          output.WriteInt32(ShotsAgainst);
        }
        if (GoalsAgainst != 0) {
          output.WriteRawTag(184, 3);
          output.WriteInt32(GoalsAgainst);
        }
        if (Saves != 0) {
          // 192, 3 is 64 + 384 = 448, field 56 with wire type 0.
          output.WriteRawTag(192, 3);
          output.WriteInt32(Saves);
        }
        if (Shutouts != 0) {
          output.WriteRawTag(200, 3);
          output.WriteInt32(Shutouts);
        }
        if (GAA != 0D) {
          // 209, 3 is 81 + 384 = 465, field 58 with wire type 1. A zero average is left out, so a
          // reader cannot tell an exact 0.0 from a value that was never set.
          output.WriteRawTag(209, 3);
          output.WriteDouble(GAA);
        }
        if (SavePct != 0D) {
          output.WriteRawTag(217, 3);
          output.WriteDouble(SavePct);
        }
        if (MajorPenalties != 0) {
          output.WriteRawTag(224, 3);
          output.WriteInt32(MajorPenalties);
        }
        if (MinorPenalties != 0) {
          output.WriteRawTag(232, 3);
          output.WriteInt32(MinorPenalties);
        }
        if (MisconductPenalties != 0) {
          output.WriteRawTag(240, 3);
          output.WriteInt32(MisconductPenalties);
        }
        if (StickPenalties != 0) {
          output.WriteRawTag(248, 3);
          output.WriteInt32(StickPenalties);
        }
        if (RestrainingPenalties != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 4);
          output.WriteInt32(RestrainingPenalties);
        }
        if (FightingPenalties != 0) {
          output.WriteRawTag(136, 4);
          output.WriteInt32(FightingPenalties);
        }
        if (AggressionPenalties != 0) {
          output.WriteRawTag(144, 4);
          output.WriteInt32(AggressionPenalties);
        }
        if (FirstGoals != 0) {
          output.WriteRawTag(152, 4);
          output.WriteInt32(FirstGoals);
        }
        if (GameTyingGoals != 0) {
          output.WriteRawTag(160, 4);
          output.WriteInt32(GameTyingGoals);
        }
        if (GoAheadGoals != 0) {
          output.WriteRawTag(168, 4);
          output.WriteInt32(GoAheadGoals);
        }
        if (LeadChangingGoals != 0) {
          output.WriteRawTag(176, 4);
          output.WriteInt32(LeadChangingGoals);
        }
        if (ShotsPerHour != 0D) {
          // The per-hour rates are doubles: 185, 4 is 57 + 512 = 569, field 71 with wire type 1,
          // so each one written costs two tag bytes plus eight value bytes.
          output.WriteRawTag(185, 4);
          output.WriteDouble(ShotsPerHour);
        }
        if (GoalsPerHour != 0D) {
          output.WriteRawTag(193, 4);
          output.WriteDouble(GoalsPerHour);
        }
        if (AssistsPerHour != 0D) {
          output.WriteRawTag(201, 4);
          output.WriteDouble(AssistsPerHour);
        }
        if (PenaltiesPerHour != 0D) {
          output.WriteRawTag(209, 4);
          output.WriteDouble(PenaltiesPerHour);
        }
        if (PointsPerHour != 0D) {
          output.WriteRawTag(217, 4);
          output.WriteDouble(PointsPerHour);
        }
        if (MinorPenaltiesPerHour != 0D) {
          output.WriteRawTag(225, 4);
          output.WriteDouble(MinorPenaltiesPerHour);
        }
        if (TwoGoalGames != 0) {
          output.WriteRawTag(232, 4);
          output.WriteInt32(TwoGoalGames);
        }
        if (FourGoalGames != 0) {
          output.WriteRawTag(240, 4);
          output.WriteInt32(FourGoalGames);
        }
        if (FiveGoalGames != 0) {
          // 248, 4 is 120 + 512 = 632, field 79 with wire type 0.
          output.WriteRawTag(248, 4);
          output.WriteInt32(FiveGoalGames);
        }
        if (FirstPdGoals != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 5);
          output.WriteInt32(FirstPdGoals);
        }
        if (SecondPdGoals != 0) {
          output.WriteRawTag(136, 5);
          output.WriteInt32(SecondPdGoals);
        }
        if (ThirdPdGoals != 0) {
          output.WriteRawTag(144, 5);
          output.WriteInt32(ThirdPdGoals);
        }
        // Strings are skipped when empty, so an empty LastGoal and an unset one read back the
        // same. Tag 154, 5 is 26 + 640 = 666, field 83 with wire type 2. WriteString then writes
        // the UTF-8 byte length as a varint, followed by those bytes, so a 10-character ASCII
        // string takes 11 bytes after the tag.
        if (LastGoal.Length != 0) {
          output.WriteRawTag(154, 5);
          output.WriteString(LastGoal);
        }
        if (LastTwoGoalGame.Length != 0) {
          output.WriteRawTag(162, 5);
          output.WriteString(LastTwoGoalGame);
        }
        if (LastHatTrick.Length != 0) {
          output.WriteRawTag(170, 5);
          output.WriteString(LastHatTrick);
        }
        if (LastFourGoalGame.Length != 0) {
          output.WriteRawTag(178, 5);
          output.WriteString(LastFourGoalGame);
        }
        if (LastFiveGoalGame.Length != 0) {
          output.WriteRawTag(186, 5);
          output.WriteString(LastFiveGoalGame);
        }
        if (LastPenaltyShot.Length != 0) {
          output.WriteRawTag(194, 5);
          output.WriteString(LastPenaltyShot);
        }
        if (LastShutout.Length != 0) {
          output.WriteRawTag(202, 5);
          output.WriteString(LastShutout);
        }
        if (FaceoffsOZoneWon != 0) {
          // 208, 5 is 80 + 640 = 720, field 90 with wire type 0, which brings the output back to
          // varint counts after the length-delimited string fields.
          output.WriteRawTag(208, 5);
          output.WriteInt32(FaceoffsOZoneWon);
        }
        if (FaceoffsOZoneLost != 0) {
          output.WriteRawTag(216, 5);
          output.WriteInt32(FaceoffsOZoneLost);
        }
        if (FaceoffsOZonePct != 0D) {
          output.WriteRawTag(225, 5);
          output.WriteDouble(FaceoffsOZonePct);
        }
        if (FaceoffsDZoneWon != 0) {
          output.WriteRawTag(232, 5);
          output.WriteInt32(FaceoffsDZoneWon);
        }
        if (FaceoffsDZoneLost != 0) {
          output.WriteRawTag(240, 5);
          output.WriteInt32(FaceoffsDZoneLost);
        }
        if (FaceoffsDZonePct != 0D) {
          output.WriteRawTag(249, 5);
          output.WriteDouble(FaceoffsDZonePct);
        }
        if (FaceoffsNZoneWon != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 6);
          output.WriteInt32(FaceoffsNZoneWon);
        }
        if (FaceoffsNZoneLost != 0) {
          output.WriteRawTag(136, 6);
          output.WriteInt32(FaceoffsNZoneLost);
        }
        if (FaceoffsNZonePct != 0D) {
          output.WriteRawTag(145, 6);
          output.WriteDouble(FaceoffsNZonePct);
        }
        if (Faceoffs5V5Won != 0) {
          output.WriteRawTag(152, 6);
          output.WriteInt32(Faceoffs5V5Won);
        }
        if (Faceoffs5V5Lost != 0) {
          output.WriteRawTag(160, 6);
          output.WriteInt32(Faceoffs5V5Lost);
        }
        if (Faceoffs5V5Pct != 0D) {
          output.WriteRawTag(169, 6);
          output.WriteDouble(Faceoffs5V5Pct);
        }
        if (Faceoffs5V4Won != 0) {
          output.WriteRawTag(176, 6);
          output.WriteInt32(Faceoffs5V4Won);
        }
        if (Faceoffs5V4Lost != 0) {
          output.WriteRawTag(184, 6);
          output.WriteInt32(Faceoffs5V4Lost);
        }
        if (Faceoffs5V4Pct != 0D) {
          output.WriteRawTag(193, 6);
          output.WriteDouble(Faceoffs5V4Pct);
        }
        if (Faceoffs5V3Won != 0) {
          output.WriteRawTag(200, 6);
          output.WriteInt32(Faceoffs5V3Won);
        }
        if (Faceoffs5V3Lost != 0) {
          output.WriteRawTag(208, 6);
          output.WriteInt32(Faceoffs5V3Lost);
        }
        if (Faceoffs5V3Pct != 0D) {
          output.WriteRawTag(217, 6);
          output.WriteDouble(Faceoffs5V3Pct);
        }
        if (Faceoffs4V5Won != 0) {
          output.WriteRawTag(224, 6);
          output.WriteInt32(Faceoffs4V5Won);
        }
        if (Faceoffs4V5Lost != 0) {
          output.WriteRawTag(232, 6);
          output.WriteInt32(Faceoffs4V5Lost);
        }
        if (Faceoffs4V5Pct != 0D) {
          // 241, 6 is 113 + 768 = 881, field 110 with wire type 1. Each faceoff percentage is a
          // double, while its won and lost counts beside it are varints.
          output.WriteRawTag(241, 6);
          output.WriteDouble(Faceoffs4V5Pct);
        }
        if (Faceoffs4V4Won != 0) {
          output.WriteRawTag(248, 6);
          output.WriteInt32(Faceoffs4V4Won);
        }
        if (Faceoffs4V4Lost != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 7);
          output.WriteInt32(Faceoffs4V4Lost);
        }
        if (Faceoffs4V4Pct != 0D) {
          output.WriteRawTag(137, 7);
          output.WriteDouble(Faceoffs4V4Pct);
        }
        if (Faceoffs4V3Won != 0) {
          output.WriteRawTag(144, 7);
          output.WriteInt32(Faceoffs4V3Won);
        }
        if (Faceoffs4V3Lost != 0) {
          output.WriteRawTag(152, 7);
          output.WriteInt32(Faceoffs4V3Lost);
        }
        if (Faceoffs4V3Pct != 0D) {
          output.WriteRawTag(161, 7);
          output.WriteDouble(Faceoffs4V3Pct);
        }
        if (Faceoffs3V5Won != 0) {
          output.WriteRawTag(168, 7);
          output.WriteInt32(Faceoffs3V5Won);
        }
        if (Faceoffs3V5Lost != 0) {
          output.WriteRawTag(176, 7);
          output.WriteInt32(Faceoffs3V5Lost);
        }
        if (Faceoffs3V5Pct != 0D) {
          output.WriteRawTag(185, 7);
          output.WriteDouble(Faceoffs3V5Pct);
        }
        if (Faceoffs3V4Won != 0) {
          output.WriteRawTag(192, 7);
          output.WriteInt32(Faceoffs3V4Won);
        }
        if (Faceoffs3V4Lost != 0) {
          output.WriteRawTag(200, 7);
          output.WriteInt32(Faceoffs3V4Lost);
        }
        if (Faceoffs3V4Pct != 0D) {
          output.WriteRawTag(209, 7);
          output.WriteDouble(Faceoffs3V4Pct);
        }
        if (Faceoffs3V3Won != 0) {
          output.WriteRawTag(216, 7);
          output.WriteInt32(Faceoffs3V3Won);
        }
        if (Faceoffs3V3Lost != 0) {
          output.WriteRawTag(224, 7);
          output.WriteInt32(Faceoffs3V3Lost);
        }
        if (Faceoffs3V3Pct != 0D) {
          // 233, 7 is 105 + 896 = 1001, field 125 with wire type 1.
          output.WriteRawTag(233, 7);
          output.WriteDouble(Faceoffs3V3Pct);
        }
        if (ShotsOffOZoneFaceoffWins != 0) {
          output.WriteRawTag(240, 7);
          output.WriteInt32(ShotsOffOZoneFaceoffWins);
        }
        if (ShotPctOffOZoneFaceoffWins != 0D) {
          // 249, 7 is 121 + 896 = 1017, field 127 with wire type 1.
          output.WriteRawTag(249, 7);
          output.WriteDouble(ShotPctOffOZoneFaceoffWins);
        }
        if (GoalsOffOZoneFaceoffWins != 0) {
          output.WriteRawTag(GoalsOffOZoneFaceoffWinsFieldNumber, 8);
          output.WriteInt32(GoalsOffOZoneFaceoffWins);
        }
        if (ShotsOffTurnovers != 0) {
          // 136, 8 is 8 + 1024 = 1032, field 129 with wire type 0.
          output.WriteRawTag(136, 8);
          output.WriteInt32(ShotsOffTurnovers);
        }
        if (ShootoutShots != 0) {
          output.WriteRawTag(144, 8);
          output.WriteInt32(ShootoutShots);
        }
        if (ShootoutGoals != 0) {
          output.WriteRawTag(152, 8);
          output.WriteInt32(ShootoutGoals);
        }
        if (ShootoutShotsAgainst != 0) {
          // 160, 8 is 32 + 1024 = 1056, field 132 with wire type 0.
          output.WriteRawTag(160, 8);
          output.WriteInt32(ShootoutShotsAgainst);
        }
        if (ShootoutGoalsAgainst != 0) {
          output.WriteRawTag(168, 8);
          output.WriteInt32(ShootoutGoalsAgainst);
        }
        if (OfficialId.Length != 0) {
          // 194, 62 decodes to 8002 = field 1000 << 3 | 2. Field numbers are not all contiguous
          // here: the tag before this one is field 133.
          output.WriteRawTag(194, 62);
          output.WriteString(OfficialId);
        }
        if (GamesStarted != 0) {
          // 200, 62 is 72 + 62 × 128 = 8008, field 1001 with wire type 0, directly after the field
          // 1000 string above.
          output.WriteRawTag(200, 62);
          output.WriteInt32(GamesStarted);
        }
        if (ShotsBlocked != 0) {
          output.WriteRawTag(208, 62);
          output.WriteInt32(ShotsBlocked);
        }
        if (Shifts != 0) {
          output.WriteRawTag(216, 62);
          output.WriteInt32(Shifts);
        }
        if (ShiftsPerGame != 0D) {
          // 225, 62 is 97 + 7936 = 8033, field 1004 with wire type 1, so the per-game shift value
          // goes out as eight bytes.
          output.WriteRawTag(225, 62);
          output.WriteDouble(ShiftsPerGame);
        }
        if (GoalieWins != 0) {
          output.WriteRawTag(232, 62);
          output.WriteInt32(GoalieWins);
        }
        if (GoalieLosses != 0) {
          output.WriteRawTag(240, 62);
          output.WriteInt32(GoalieLosses);
        }
        if (GoalieOTLosses != 0) {
          output.WriteRawTag(248, 62);
          output.WriteInt32(GoalieOTLosses);
        }
        if (GoalieTies != 0) {
          // When the first tag byte is 128, only the continuation bit is set and the low bits are
          // zero: 128, 63 is 0 + 63 × 128 = 8064, field 1008 with wire type 0.
          output.WriteRawTag(128, 63);
          output.WriteInt32(GoalieTies);
        }
        if (TOITotal != 0) {
          output.WriteRawTag(136, 63);
          output.WriteInt32(TOITotal);
        }
        if (TOIAvg != 0D) {
          // 145, 63 is 17 + 8064 = 8081, field 1010 with wire type 1. The TOI averages are
          // doubles, while the TOI totals around them are int32 varints.
          output.WriteRawTag(145, 63);
          output.WriteDouble(TOIAvg);
        }
        if (TOIAvgShift != 0D) {
          output.WriteRawTag(153, 63);
          output.WriteDouble(TOIAvgShift);
        }
        if (TOIShortHanded != 0) {
          output.WriteRawTag(160, 63);
          output.WriteInt32(TOIShortHanded);
        }
        if (TOIEvenStrength != 0) {
          output.WriteRawTag(168, 63);
          output.WriteInt32(TOIEvenStrength);
        }
        if (TOIPowerPlay != 0) {
          output.WriteRawTag(176, 63);
          output.WriteInt32(TOIPowerPlay);
        }
        // Booleans are written only when true, and WriteBool then emits the single byte 1. Tag
        // 184, 63 is 56 + 8064 = 8120, field 1015 with wire type 0.
        if (Dressed != false) {
          output.WriteRawTag(184, 63);
          output.WriteBool(Dressed);
        }
        if (Starter != false) {
          // 192, 63 is 64 + 8064 = 8128, field 1016 with wire type 0.
          output.WriteRawTag(192, 63);
          output.WriteBool(Starter);
        }
        // The enum member tested here must stay the zero-valued member of
        // enLeaderEligibility. Any other eligibility state is written as its integer
        // value.
        if (SavePctLeaderEligible != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeaderEligibility.LdrEl) {
          output.WriteRawTag(200, 63);
          // WriteEnum encodes the enum's integer value like an int32 varint. A value with no named
          // member in enLeaderEligibility is still written unchanged, and a negative value takes
          // ten bytes.
          output.WriteEnum((int) SavePctLeaderEligible);
        }
        if (GAALeaderEligible != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeaderEligibility.LdrEl) {
          // The same zero-member default rule applies here, under 208, 63 = 80 + 8064 = 8144,
          // which is field 1018.
          output.WriteRawTag(208, 63);
          output.WriteEnum((int) GAALeaderEligible);
        }
        if (TOI5V5 != 0) {
          output.WriteRawTag(216, 63);
          // 216, 63 is 88 + 8064 = 8152, field 1019 with wire type 0. The TOI fields by manpower
          // situation that follow step by 8 in the first byte.
          output.WriteInt32(TOI5V5);
        }
        if (TOI5V4 != 0) {
          output.WriteRawTag(224, 63);
          output.WriteInt32(TOI5V4);
        }
        if (TOI5V3 != 0) {
          output.WriteRawTag(232, 63);
          output.WriteInt32(TOI5V3);
        }
        if (TOI4V5 != 0) {
          output.WriteRawTag(240, 63);
          output.WriteInt32(TOI4V5);
        }
        if (TOI4V4 != 0) {
          output.WriteRawTag(248, 63);
          output.WriteInt32(TOI4V4);
        }
        if (TOI4V3 != 0) {
          // 128, 64 is 0 + 64 × 128 = 8192, field 1024 with wire type 0.
          output.WriteRawTag(128, 64);
          output.WriteInt32(TOI4V3);
        }
        if (TOI3V5 != 0) {
          output.WriteRawTag(136, 64);
          output.WriteInt32(TOI3V5);
        }
        if (TOI3V4 != 0) {
          output.WriteRawTag(144, 64);
          output.WriteInt32(TOI3V4);
        }
        if (TOI3V3 != 0) {
          output.WriteRawTag(152, 64);
          output.WriteInt32(TOI3V3);
        }
        if (TOIMinShift != 0) {
          output.WriteRawTag(160, 64);
          output.WriteInt32(TOIMinShift);
        }
        if (TOIMaxShift != 0) {
          // Tag 168, 64 = 8232 = field 1029 << 3 | 0, the highest singular field number written
          // here.
          output.WriteRawTag(168, 64);
          output.WriteInt32(TOIMaxShift);
        }
        // Repeated elements come after every singular field. RepeatedField.WriteTo writes nothing
        // for an empty collection; otherwise it writes each element with the tag and encoding
        // carried by _repeated_shiftsAll_codec, so that codec, not this method, decides the
        // element format.
        shiftsAll_.WriteTo(ref output, _repeated_shiftsAll_codec);
        // _unknownFields holds fields read during parsing that this type does not define. Writing
        // them last lets a message pass through this code without losing them. A null set means
        // there is nothing to write, and the check avoids calling WriteTo on it.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
    }
  #endregion
}

#endregion Designer generated code
