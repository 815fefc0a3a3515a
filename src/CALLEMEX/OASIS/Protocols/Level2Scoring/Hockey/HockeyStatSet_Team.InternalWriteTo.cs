/*
 * Writes one HockeyStatSet_Team message in the protobuf binary wire format into a WriteContext
 * that the caller owns and passes by reference, so every write moves the same buffer position
 * forward. It visits the fields in rising field-number order: 1 to 133, then 1000 to 1042. For
 * each field whose value differs from its default, it writes a fixed tag and then the value. Zero
 * numbers, zero doubles and empty strings produce no bytes, and a reader then sees the default.
 * Int32 values become varints, doubles become eight fixed bytes, and strings become a length
 * prefix plus UTF-8 bytes. Kept unknown fields come last.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  public sealed partial class HockeyStatSet_Team : pb::IMessage<HockeyStatSet_Team>, pb::IBufferMessage {
    /// <summary>
    /// DebuggerNonUserCode lets the debugger step over this method when only user code is debugged.
    /// The method is an explicit interface member, so a caller must hold a pb::IBufferMessage
    /// reference to reach it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Every block below follows the same pattern: a value equal to its default is left out. So a
      // GamesPlayed of 0 adds no bytes for field 1, and a reader's GamesPlayed is 0 anyway.
      if (GamesPlayed != 0) {
        // A tag is (field number << 3) | wire type, written as a varint. Here 8 = 1 << 3 | 0,
        // which is field 1 with wire type 0 (varint). WriteRawTag copies the given bytes as they
        // are, without checking them against the value written after them.
        output.WriteRawTag(8);
        // WriteInt32 writes a varint whose size grows with the value. Values 0 to 127 take one
        // byte, while 300 takes two: 172 (the low seven bits 44 plus the continuation bit 128) and
        // then 2 (300 >> 7).
        output.WriteInt32(GamesPlayed);
      }
      if (Goals != 0) {
        // 16 = 2 << 3, which is field 2. While field numbers are consecutive and the wire type
        // stays 0, each tag is eight more than the one before it.
        output.WriteRawTag(16);
        output.WriteInt32(Goals);
      }
      if (Goals5V5 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Goals5V5);
      }
      if (Goals5V4 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Goals5V4);
      }
      if (Goals5V3 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Goals5V3);
      }
      if (Goals4V5 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Goals4V5);
      }
      if (Goals4V4 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Goals4V4);
      }
      if (Goals4V3 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Goals4V3);
      }
      if (Goals3V5 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Goals3V5);
      }
      if (Goals3V4 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Goals3V4);
      }
      if (Goals3V3 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Goals3V3);
      }
      if (OverTimeGoals != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(OverTimeGoals);
      }
      if (EvenStrengthGoals != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(EvenStrengthGoals);
      }
      if (EvenStrengthAssists != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(EvenStrengthAssists);
      }
      if (EvenStrengthPoints != 0) {
        // 120 = 15 << 3 is the last tag that fits in a single byte. From field 16 on, every tag
        // needs two varint bytes.
        output.WriteRawTag(120);
        output.WriteInt32(EvenStrengthPoints);
      }
      if (GameWinningGoals != 0) {
        // 128, 1 decodes as 0 + 1 * 128 = 128 = 16 << 3, which is field 16, wire type 0. The first
        // byte carries the low seven bits with its top bit set to say that another byte follows.
        output.WriteRawTag(128, 1);
        output.WriteInt32(GameWinningGoals);
      }
      if (Hits != 0) {
        // With Hits = 300, the bytes written are 136, 1, 172, 2. The first two are the tag 8 + 1 *
        // 128 = 136 = 17 << 3 for field 17, and the last two are the varint value.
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
        output.WriteRawTag(248, 1);
        output.WriteInt32(EvenStrengthShots);
      }
      if (ShortHandedShots != 0) {
        output.WriteRawTag(128, 2);
        output.WriteInt32(ShortHandedShots);
      }
      if (PowerPlayShots != 0) {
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
      // The test != 0D is true for NaN, so a NaN is written. It is false for -0.0, so a negative
      // zero is dropped and a reader gets +0.0.
      if (ShotPct != 0D) {
        // Doubles use wire type 1, eight fixed little-endian bytes. 161, 2 = 33 + 2 * 128 = 289 =
        // 36 << 3 | 1, which is field 36.
        output.WriteRawTag(161, 2);
        output.WriteDouble(ShotPct);
      }
      // PlusMinus can be negative. WriteInt32 sign-extends a negative int to 64 bits, so a value
      // of -1 costs ten varint bytes rather than one.
      if (PlusMinus != 0) {
        output.WriteRawTag(168, 2);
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
        // 128, 3 = 3 * 128 = 384 = 48 << 3, which is field 48. The first tag byte wraps back to
        // 128 every 16 fields, and the second byte then goes up by one.
        output.WriteRawTag(128, 3);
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
        // 153, 3 = 25 + 3 * 128 = 409 = 51 << 3 | 1, which is field 51. Its low three bits are 1,
        // not 0, because it is a double among int fields.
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
        output.WriteRawTag(192, 3);
        output.WriteInt32(Saves);
      }
      if (Shutouts != 0) {
        output.WriteRawTag(200, 3);
        output.WriteInt32(Shutouts);
      }
      if (GAA != 0D) {
        // GAA and SavePct sit at fields 58 and 59. Their tags 209, 3 = 465 and 217, 3 = 473 are
        // each one above a multiple of 8, which marks wire type 1.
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
        output.WriteRawTag(128, 4);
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
        // 185, 4 = 57 + 512 = 569 = 71 << 3 | 1, which is field 71. The per-hour doubles that
        // follow keep wire type 1 up to 225, 4 = 609, field 76.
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
        output.WriteRawTag(248, 4);
        output.WriteInt32(FiveGoalGames);
      }
      if (FirstPdGoals != 0) {
        // 128, 5 = 640 = 80 << 3, which is field 80. The three per-period counts take fields 80 to
        // 82.
        output.WriteRawTag(128, 5);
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
      // Strings are tested by Length, so an empty string writes nothing and a reader gets an empty
      // string back.
      if (LastGoal.Length != 0) {
        // 154, 5 = 26 + 5 * 128 = 666 = 83 << 3 | 2, which is field 83 with wire type 2
        // (length-delimited). The string fields through 202, 5 (field 89) follow the same pattern.
        output.WriteRawTag(154, 5);
        // WriteString writes the UTF-8 byte count as a varint and then the bytes. So a
        // one-character string such as "é" goes out as a length of 2 followed by two bytes.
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
        // 208, 5 = 80 + 640 = 720 = 90 << 3, which is field 90. From here each zone or strength
        // appears as Won, Lost and then a double Pct, so the low tag bits run 0, 0, 1.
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
        output.WriteRawTag(128, 6);
        output.WriteInt32(FaceoffsNZoneWon);
      }
      if (FaceoffsNZoneLost != 0) {
        output.WriteRawTag(136, 6);
        output.WriteInt32(FaceoffsNZoneLost);
      }
      if (FaceoffsNZonePct != 0D) {
        // 145, 6 = 17 + 6 * 128 = 785 = 98 << 3 | 1, which is field 98, a double.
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
        output.WriteRawTag(241, 6);
        output.WriteDouble(Faceoffs4V5Pct);
      }
      if (Faceoffs4V4Won != 0) {
        output.WriteRawTag(248, 6);
        output.WriteInt32(Faceoffs4V4Won);
      }
      if (Faceoffs4V4Lost != 0) {
        // 128, 7 = 896 = 112 << 3, which is field 112. After 248, 6, the first byte has wrapped
        // back to 128 and the second byte has stepped from 6 to 7.
        output.WriteRawTag(128, 7);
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
        output.WriteRawTag(233, 7);
        output.WriteDouble(Faceoffs3V3Pct);
      }
      if (ShotsOffOZoneFaceoffWins != 0) {
        output.WriteRawTag(240, 7);
        output.WriteInt32(ShotsOffOZoneFaceoffWins);
      }
      if (ShotPctOffOZoneFaceoffWins != 0D) {
        output.WriteRawTag(249, 7);
        output.WriteDouble(ShotPctOffOZoneFaceoffWins);
      }
      if (GoalsOffOZoneFaceoffWins != 0) {
        // A two-byte varint holds values up to 16383, which is 2047 << 3 | 7. So every field
        // number up to 2047 gets a two-byte tag, and every tag in this method is no longer than
        // that.
        output.WriteRawTag(128, 8);
        output.WriteInt32(GoalsOffOZoneFaceoffWins);
      }
      if (ShotsOffTurnovers != 0) {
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
        output.WriteRawTag(160, 8);
        output.WriteInt32(ShootoutShotsAgainst);
      }
      if (ShootoutGoalsAgainst != 0) {
        output.WriteRawTag(168, 8);
        // 168, 8 = 40 + 8 * 128 = 1064 = 133 << 3, which is field 133, the highest number in the
        // low block.
        output.WriteInt32(ShootoutGoalsAgainst);
      }
      if (OfficialId.Length != 0) {
        // 194, 62 = 66 + 62 * 128 = 8002, which is field 1000, wire type 2. Field numbers do not
        // have to be contiguous: the fields from 1000 up follow field 133 directly.
        output.WriteRawTag(194, 62);
        output.WriteString(OfficialId);
      }
      if (PowerPlays != 0) {
        // 200, 62 = 72 + 62 * 128 = 8008 = 1001 << 3, which is field 1001, wire type 0.
        output.WriteRawTag(200, 62);
        output.WriteInt32(PowerPlays);
      }
      if (PowerPlays5V4 != 0) {
        output.WriteRawTag(208, 62);
        output.WriteInt32(PowerPlays5V4);
      }
      if (PowerPlays5V3 != 0) {
        output.WriteRawTag(216, 62);
        output.WriteInt32(PowerPlays5V3);
      }
      if (PowerPlays4V3 != 0) {
        output.WriteRawTag(224, 62);
        output.WriteInt32(PowerPlays4V3);
      }
      if (TotalPPTime != 0) {
        // 232, 62 = 104 + 7936 = 8040 = 1005 << 3, which is field 1005. As with the other int32
        // fields, a negative value is written too; only zero is skipped.
        output.WriteRawTag(232, 62);
        output.WriteInt32(TotalPPTime);
      }
      if (TotalPPTime5V4 != 0) {
        output.WriteRawTag(240, 62);
        output.WriteInt32(TotalPPTime5V4);
      }
      if (TotalPPTime5V3 != 0) {
        output.WriteRawTag(248, 62);
        output.WriteInt32(TotalPPTime5V3);
      }
      if (TotalPPTime4V3 != 0) {
        // The tags keep growing by 8 per field number, since the wire type bits stay 0: 128, 63 =
        // 8064, which is field 1008.
        output.WriteRawTag(128, 63);
        output.WriteInt32(TotalPPTime4V3);
      }
      if (EmptyNetGoalsAgainst != 0) {
        output.WriteRawTag(136, 63);
        output.WriteInt32(EmptyNetGoalsAgainst);
      }
      if (FaceoffsWonPowerPlay != 0) {
        output.WriteRawTag(144, 63);
        output.WriteInt32(FaceoffsWonPowerPlay);
      }
      if (FaceoffsLostPowerPlay != 0) {
        output.WriteRawTag(152, 63);
        output.WriteInt32(FaceoffsLostPowerPlay);
      }
      if (FaceoffsPctPowerPlay != 0D) {
        // 161, 63 = 33 + 63 * 128 = 8097 = 1012 << 3 | 1, which is field 1012, a double among the
        // power-play faceoff counts.
        output.WriteRawTag(161, 63);
        output.WriteDouble(FaceoffsPctPowerPlay);
      }
      if (FaceoffsWonShortHanded != 0) {
        output.WriteRawTag(168, 63);
        output.WriteInt32(FaceoffsWonShortHanded);
      }
      if (FaceoffsLostShortHanded != 0) {
        output.WriteRawTag(176, 63);
        output.WriteInt32(FaceoffsLostShortHanded);
      }
      if (FaceoffsPctShortHanded != 0D) {
        output.WriteRawTag(185, 63);
        output.WriteDouble(FaceoffsPctShortHanded);
      }
      if (FaceoffsWonEvenStrength != 0) {
        output.WriteRawTag(192, 63);
        output.WriteInt32(FaceoffsWonEvenStrength);
      }
      if (FaceoffsLostEvenStrength != 0) {
        output.WriteRawTag(200, 63);
        output.WriteInt32(FaceoffsLostEvenStrength);
      }
      if (FaceoffsPctEvenStrength != 0D) {
        output.WriteRawTag(209, 63);
        output.WriteDouble(FaceoffsPctEvenStrength);
      }
      if (LastHatTrickPlayer.Length != 0) {
        // 218, 63 = 90 + 8064 = 8154 = 1019 << 3 | 2, which is field 1019. The five player strings
        // take fields 1019 to 1023, ending at 250, 63 = 8186.
        output.WriteRawTag(218, 63);
        output.WriteString(LastHatTrickPlayer);
      }
      if (LastFourGoalGamePlayer.Length != 0) {
        output.WriteRawTag(226, 63);
        output.WriteString(LastFourGoalGamePlayer);
      }
      if (LastFiveGoalGamePlayer.Length != 0) {
        output.WriteRawTag(234, 63);
        output.WriteString(LastFiveGoalGamePlayer);
      }
      if (LastPenaltyShotPlayer.Length != 0) {
        output.WriteRawTag(242, 63);
        output.WriteString(LastPenaltyShotPlayer);
      }
      if (LastShutoutPlayer.Length != 0) {
        output.WriteRawTag(250, 63);
        output.WriteString(LastShutoutPlayer);
      }
      if (LastOneNothingVictory.Length != 0) {
        // 130, 64 = 2 + 64 * 128 = 8194, which is field 1024, wire type 2.
        output.WriteRawTag(130, 64);
        output.WriteString(LastOneNothingVictory);
      }
      if (LastOneNothingLoss.Length != 0) {
        output.WriteRawTag(138, 64);
        output.WriteString(LastOneNothingLoss);
      }
      if (LastScorelessTie.Length != 0) {
        output.WriteRawTag(146, 64);
        output.WriteString(LastScorelessTie);
      }
      if (WinPercentage != 0D) {
        // 153, 64 = 25 + 64 * 128 = 8217 = 1027 << 3 | 1, which is field 1027. The three
        // percentages here are doubles at fields 1027 to 1029.
        output.WriteRawTag(153, 64);
        output.WriteDouble(WinPercentage);
      }
      if (PenaltyKillPct != 0D) {
        output.WriteRawTag(161, 64);
        output.WriteDouble(PenaltyKillPct);
      }
      if (PowerPlayPct != 0D) {
        output.WriteRawTag(169, 64);
        output.WriteDouble(PowerPlayPct);
      }
      if (TotalTime != 0) {
        // 176, 64 = 48 + 8192 = 8240 = 1030 << 3, which is field 1030. The time counts through
        // EmptyNetSHTime run to 224, 64 = 8288, field 1036.
        output.WriteRawTag(176, 64);
        output.WriteInt32(TotalTime);
      }
      if (TotalEVTime != 0) {
        output.WriteRawTag(184, 64);
        output.WriteInt32(TotalEVTime);
      }
      if (TotalSHTime != 0) {
        output.WriteRawTag(192, 64);
        output.WriteInt32(TotalSHTime);
      }
      if (EmptyNetTOTTime != 0) {
        output.WriteRawTag(200, 64);
        output.WriteInt32(EmptyNetTOTTime);
      }
      if (EmptyNetEVTime != 0) {
        output.WriteRawTag(208, 64);
        output.WriteInt32(EmptyNetEVTime);
      }
      if (EmptyNetPPTime != 0) {
        output.WriteRawTag(216, 64);
        output.WriteInt32(EmptyNetPPTime);
      }
      if (EmptyNetSHTime != 0) {
        output.WriteRawTag(224, 64);
        output.WriteInt32(EmptyNetSHTime);
      }
      if (ShotsBlocked != 0) {
        output.WriteRawTag(232, 64);
        output.WriteInt32(ShotsBlocked);
      }
      if (Wins != 0) {
        // 240, 64 = 112 + 8192 = 8304 = 1038 << 3, which is field 1038. Wins, Losses and OTLosses
        // take fields 1038 to 1040.
        output.WriteRawTag(240, 64);
        output.WriteInt32(Wins);
      }
      if (Losses != 0) {
        output.WriteRawTag(248, 64);
        output.WriteInt32(Losses);
      }
      if (OTLosses != 0) {
        // 128, 65 = 8320, which is field 1040.
        output.WriteRawTag(128, 65);
        output.WriteInt32(OTLosses);
      }
      if (PenaltyKillSituations != 0) {
        // 136, 65 = 8 + 65 * 128 = 8328 = 1041 << 3, which is field 1041.
        output.WriteRawTag(136, 65);
        output.WriteInt32(PenaltyKillSituations);
      }
      if (PowerPlayGoalsAgainst != 0) {
        // 144, 65 = 16 + 65 * 128 = 8336, which is field 1042, the highest known field. New fields
        // should take numbers above it, or numbers never used before, so that an older reader can
        // skip them as unknown.
        output.WriteRawTag(144, 65);
        output.WriteInt32(PowerPlayGoalsAgainst);
      }
      // _unknownFields holds fields that an earlier parse read but whose numbers this type has no
      // property for. Writing them back means a message passed through this type keeps them, and
      // the null check skips this step when no such set exists.
      if (_unknownFields != null) {
        // These fields come after field 1042 whatever their numbers, so only the known fields are
        // in ascending order. Protobuf readers accept fields in any order.
        _unknownFields.WriteTo(ref output);
      }
    }
  }

  #endregion

}

#endregion Designer generated code
