/*
 * Computes how many bytes a HockeyStatSet_Player message takes in protobuf wire format, without
 * encoding anything. CalculateSize goes through every scalar and string field in a fixed order.
 * For each field that holds a non-default value, it adds the tag length plus the payload length.
 * It then adds the repeated shiftsAll_ collection and any preserved unknown fields. It only reads
 * the message, so it can be called any number of times, but its result holds only until a field is
 * next changed. Google.Protobuf uses such a count to size output buffers and the length prefixes
 * of nested messages.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  /// <summary>*
  /// HockeyStatSet
  /// </summary>
  public sealed partial class HockeyStatSet_Player : pb::IMessage<HockeyStatSet_Player>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Every field follows the proto3 rule of implicit presence: a zero number, empty string, false
    /// bool or zero enum is not written at all, so it adds nothing here. A message with all
    /// defaults, no shifts and no unknown fields therefore sizes to 0. Each field that is written
    /// costs its tag varint plus its payload. The literal 1 or 2 in each line is that tag's length,
    /// which is fixed by the field number.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Running byte total, built up only by additions.
      int size = 0;
      // A string costs a varint length prefix plus its UTF-8 byte count. For example, an id of
      // "abc" gives 1 + 3 = 4, plus the 2-byte tag, 6 in all. The tag constant of 2 means this
      // field's number is 16 or higher, because tags for field numbers 1 to 15 fit in one byte.
      if (OfficialId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OfficialId);
      }
      // This field and the fourteen after it, through EvenStrengthPoints, add 1 for the tag, so
      // their field numbers lie in 1..15. ComputeInt32Size returns the varint length: 1 byte for
      // 0..127, 2 bytes for 128..16383, and up to 5 bytes for large positive values. For example,
      // GamesPlayed = 82 adds 1 + 1 = 2.
      if (GamesPlayed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GamesPlayed);
      }
      if (Goals != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals);
      }
      if (Goals5V5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals5V5);
      }
      if (Goals5V4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals5V4);
      }
      if (Goals5V3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals5V3);
      }
      if (Goals4V5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals4V5);
      }
      if (Goals4V4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals4V4);
      }
      if (Goals4V3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals4V3);
      }
      if (Goals3V5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals3V5);
      }
      if (Goals3V4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals3V4);
      }
      if (Goals3V3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals3V3);
      }
      if (OverTimeGoals != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OverTimeGoals);
      }
      if (EvenStrengthGoals != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EvenStrengthGoals);
      }
      if (EvenStrengthAssists != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EvenStrengthAssists);
      }
      if (EvenStrengthPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EvenStrengthPoints);
      }
      // Every tag from here to the end costs 2 bytes. Each constant must match the tag length of
      // its field number, or the count will disagree with the encoded length.
      if (GameWinningGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GameWinningGoals);
      }
      if (Hits != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Hits);
      }
      if (Assists != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Assists);
      }
      if (Points != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Points);
      }
      if (ShotsOnGoal != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShotsOnGoal);
      }
      if (Shots5V5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots5V5);
      }
      if (Shots5V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots5V4);
      }
      if (Shots5V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots5V3);
      }
      if (Shots4V5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots4V5);
      }
      if (Shots4V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots4V4);
      }
      if (Shots4V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots4V3);
      }
      if (Shots3V5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots3V5);
      }
      if (Shots3V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots3V4);
      }
      if (Shots3V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shots3V3);
      }
      if (OverTimeShots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(OverTimeShots);
      }
      if (EvenStrengthShots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EvenStrengthShots);
      }
      if (ShortHandedShots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShortHandedShots);
      }
      if (PowerPlayShots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlayShots);
      }
      if (MissedShots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MissedShots);
      }
      if (HatTricks != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HatTricks);
      }
      // A double is written as a fixed 64-bit value, so its payload is always 8 bytes whatever the
      // value, making 2 + 8 = 10. The test uses ordinary equality, so -0.0 compares equal to 0D
      // and is skipped. NaN is not equal to zero, so it is counted.
      if (ShotPct != 0D) {
        size += 2 + 8;
      }
      // An int32 varint sign-extends a negative value to 64 bits, so any negative costs 10 bytes.
      // PlusMinus = -1 adds 2 + 10 = 12, whereas +1 adds only 3.
      if (PlusMinus != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PlusMinus);
      }
      if (Penalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Penalties);
      }
      if (PIM != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PIM);
      }
      if (PowerPlayGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlayGoals);
      }
      if (PowerPlayAssists != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlayAssists);
      }
      if (PowerPlayPoints != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlayPoints);
      }
      if (ShortHandedGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShortHandedGoals);
      }
      if (ShortHandedAssists != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShortHandedAssists);
      }
      if (ShortHandedPoints != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShortHandedPoints);
      }
      if (EmptyNetGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EmptyNetGoals);
      }
      if (BlockedShots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BlockedShots);
      }
      // Faceoffs, FaceoffsWon and FaceoffsLost are checked independently. The size does not assume
      // that won plus lost equals the total, so any combination of zero and non-zero values is
      // sized correctly.
      if (Faceoffs != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs);
      }
      if (FaceoffsWon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsWon);
      }
      if (FaceoffsLost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsLost);
      }
      if (FaceoffPct != 0D) {
        size += 2 + 8;
      }
      if (Giveaways != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Giveaways);
      }
      if (Takeaways != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Takeaways);
      }
      if (ShotsAgainst != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShotsAgainst);
      }
      if (GoalsAgainst != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalsAgainst);
      }
      if (Saves != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Saves);
      }
      if (Shutouts != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shutouts);
      }
      // GAA and SavePct are fixed-width doubles like ShotPct. If both are non-zero they add 20
      // bytes, regardless of magnitude.
      if (GAA != 0D) {
        size += 2 + 8;
      }
      if (SavePct != 0D) {
        size += 2 + 8;
      }
      if (MajorPenalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MajorPenalties);
      }
      if (MinorPenalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MinorPenalties);
      }
      if (MisconductPenalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MisconductPenalties);
      }
      if (StickPenalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StickPenalties);
      }
      if (RestrainingPenalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RestrainingPenalties);
      }
      if (FightingPenalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FightingPenalties);
      }
      if (AggressionPenalties != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AggressionPenalties);
      }
      if (FirstGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstGoals);
      }
      if (GameTyingGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GameTyingGoals);
      }
      if (GoAheadGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoAheadGoals);
      }
      if (LeadChangingGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LeadChangingGoals);
      }
      // Six per-hour rates follow in a row, each a fixed 10 bytes when non-zero, so all six set
      // adds 60.
      if (ShotsPerHour != 0D) {
        size += 2 + 8;
      }
      if (GoalsPerHour != 0D) {
        size += 2 + 8;
      }
      if (AssistsPerHour != 0D) {
        size += 2 + 8;
      }
      if (PenaltiesPerHour != 0D) {
        size += 2 + 8;
      }
      if (PointsPerHour != 0D) {
        size += 2 + 8;
      }
      if (MinorPenaltiesPerHour != 0D) {
        size += 2 + 8;
      }
      if (TwoGoalGames != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TwoGoalGames);
      }
      if (FourGoalGames != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FourGoalGames);
      }
      if (FiveGoalGames != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FiveGoalGames);
      }
      if (FirstPdGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstPdGoals);
      }
      if (SecondPdGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondPdGoals);
      }
      if (ThirdPdGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ThirdPdGoals);
      }
      // The Last... strings are sized like OfficialId, counting UTF-8 bytes rather than
      // characters, so "é" is 2 payload bytes. An empty string contributes nothing, so on the wire
      // a cleared value looks the same as one never set.
      if (LastGoal.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastGoal);
      }
      if (LastTwoGoalGame.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastTwoGoalGame);
      }
      if (LastHatTrick.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastHatTrick);
      }
      if (LastFourGoalGame.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastFourGoalGame);
      }
      if (LastFiveGoalGame.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastFiveGoalGame);
      }
      if (LastPenaltyShot.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastPenaltyShot);
      }
      if (LastShutout.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastShutout);
      }
      // The zone faceoff groups repeat a Won, Lost, Pct pattern: two varints and then a fixed
      // double, each counted only if non-zero. For example, Won = 5, Lost = 0 and Pct = 1.0 add 3
      // + 0 + 10 = 13.
      if (FaceoffsOZoneWon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsOZoneWon);
      }
      if (FaceoffsOZoneLost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsOZoneLost);
      }
      if (FaceoffsOZonePct != 0D) {
        size += 2 + 8;
      }
      if (FaceoffsDZoneWon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsDZoneWon);
      }
      if (FaceoffsDZoneLost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsDZoneLost);
      }
      if (FaceoffsDZonePct != 0D) {
        size += 2 + 8;
      }
      if (FaceoffsNZoneWon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsNZoneWon);
      }
      if (FaceoffsNZoneLost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsNZoneLost);
      }
      if (FaceoffsNZonePct != 0D) {
        size += 2 + 8;
      }
      // The per-strength faceoff groups from 5V5 down to 3V3 use the same Won, Lost, Pct sizing as
      // the zone groups above.
      if (Faceoffs5V5Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs5V5Won);
      }
      if (Faceoffs5V5Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs5V5Lost);
      }
      if (Faceoffs5V5Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs5V4Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs5V4Won);
      }
      if (Faceoffs5V4Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs5V4Lost);
      }
      if (Faceoffs5V4Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs5V3Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs5V3Won);
      }
      if (Faceoffs5V3Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs5V3Lost);
      }
      if (Faceoffs5V3Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs4V5Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs4V5Won);
      }
      if (Faceoffs4V5Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs4V5Lost);
      }
      if (Faceoffs4V5Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs4V4Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs4V4Won);
      }
      if (Faceoffs4V4Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs4V4Lost);
      }
      if (Faceoffs4V4Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs4V3Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs4V3Won);
      }
      if (Faceoffs4V3Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs4V3Lost);
      }
      if (Faceoffs4V3Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs3V5Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs3V5Won);
      }
      if (Faceoffs3V5Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs3V5Lost);
      }
      if (Faceoffs3V5Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs3V4Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs3V4Won);
      }
      if (Faceoffs3V4Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs3V4Lost);
      }
      if (Faceoffs3V4Pct != 0D) {
        size += 2 + 8;
      }
      if (Faceoffs3V3Won != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs3V3Won);
      }
      if (Faceoffs3V3Lost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs3V3Lost);
      }
      if (Faceoffs3V3Pct != 0D) {
        size += 2 + 8;
      }
      if (ShotsOffOZoneFaceoffWins != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShotsOffOZoneFaceoffWins);
      }
      // This ratio is a double, hence the fixed 8-byte payload rather than a varint size.
      if (ShotPctOffOZoneFaceoffWins != 0D) {
        size += 2 + 8;
      }
      if (GoalsOffOZoneFaceoffWins != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalsOffOZoneFaceoffWins);
      }
      if (ShotsOffTurnovers != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShotsOffTurnovers);
      }
      if (ShootoutShots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShootoutShots);
      }
      if (ShootoutGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShootoutGoals);
      }
      if (ShootoutShotsAgainst != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShootoutShotsAgainst);
      }
      if (ShootoutGoalsAgainst != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShootoutGoalsAgainst);
      }
      if (GamesStarted != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GamesStarted);
      }
      if (ShotsBlocked != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShotsBlocked);
      }
      if (Shifts != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Shifts);
      }
      if (ShiftsPerGame != 0D) {
        size += 2 + 8;
      }
      if (GoalieWins != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalieWins);
      }
      if (GoalieLosses != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalieLosses);
      }
      if (GoalieOTLosses != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalieOTLosses);
      }
      if (GoalieTies != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoalieTies);
      }
      // Time-on-ice totals are varints, so larger values take more bytes. A value of 3600 needs 2
      // payload bytes, for 4 in all, while 20000 needs 3, for 5.
      if (TOITotal != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOITotal);
      }
      if (TOIAvg != 0D) {
        size += 2 + 8;
      }
      if (TOIAvgShift != 0D) {
        size += 2 + 8;
      }
      if (TOIShortHanded != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOIShortHanded);
      }
      if (TOIEvenStrength != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOIEvenStrength);
      }
      if (TOIPowerPlay != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOIPowerPlay);
      }
      // A true bool is a one-byte varint, so each set flag adds exactly 3, and false adds nothing.
      if (Dressed != false) {
        size += 2 + 1;
      }
      if (Starter != false) {
        size += 2 + 1;
      }
      // An enum is sized as the int32 varint of its numeric value after the cast. The zero member
      // is the default and is left out, and a negative value would cost 10 bytes like any negative
      // int32.
      if (SavePctLeaderEligible != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) SavePctLeaderEligible);
      }
      if (GAALeaderEligible != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GAALeaderEligible);
      }
      if (TOI5V5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI5V5);
      }
      if (TOI5V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI5V4);
      }
      if (TOI5V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI5V3);
      }
      if (TOI4V5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI4V5);
      }
      if (TOI4V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI4V4);
      }
      if (TOI4V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI4V3);
      }
      if (TOI3V5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI3V5);
      }
      if (TOI3V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI3V4);
      }
      if (TOI3V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOI3V3);
      }
      // TOIMinShift and TOIMaxShift are the last scalar fields counted. The repeated collection
      // and unknown fields are added after them.
      if (TOIMinShift != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOIMinShift);
      }
      if (TOIMaxShift != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TOIMaxShift);
      }
      // The repeated field is sized by the collection itself, using the static codec that supplies
      // its tag and element encoding. No emptiness check is needed here, because an empty
      // collection contributes 0.
      size += shiftsAll_.CalculateSize(_repeated_shiftsAll_codec);
      // _unknownFields holds data read during parsing that this type does not map to a property.
      // It may be null, meaning there is none, so the check skips the call. Counting these fields
      // keeps a parse-then-serialize round trip at the same length.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // The total reflects the message at the moment of the call. Setting any field afterwards can
      // change it, so it must be recomputed rather than kept across changes.
      return size;
    }
  }
}
