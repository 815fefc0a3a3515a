/*
 * Works out how many bytes a team hockey statistics message takes when encoded as a protocol
 * buffer. It walks the fields in a fixed order and adds the cost of each field that is not at its
 * default value. A whole-number count costs a tag plus a varint. A percentage or rate costs a tag
 * plus eight fixed bytes. A text field costs a tag, a length prefix and its UTF-8 bytes. A message
 * whose fields are all zero or empty, and which holds no unknown fields, gives 0. The method only
 * reads the message, so its result holds until a field is next set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages

  public sealed partial class HockeyStatSet_Team : pb::IMessage<HockeyStatSet_Team>
      , pb::IBufferMessage
  {

    /// <summary>
    /// Google.Protobuf calls this to learn the exact encoded length before writing, for example to
    /// size the array for ToByteArray or to write a length prefix when the message is nested or
    /// written delimited. The total is rebuilt from scratch on every call and nothing is cached, so
    /// it always reflects the field values at the moment of the call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Running total in bytes; it stays 0 if every test below finds its field at the default.
      int size = 0;
      // An empty text field adds nothing, so an empty string and an unset one cost the same. Its
      // tag costs 2 bytes because its field number is 16 or more, unlike the 1-byte tags of the
      // count fields right after it.
      if (OfficialId.Length != 0) {
        // ComputeStringSize adds the varint length prefix to the UTF-8 byte count. An id of three
        // ASCII characters gives 1 + 3 = 4, so 6 bytes with the tag.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OfficialId);
      }
      // These counts have field numbers from 1 to 15, so each needs a 1-byte tag, which is the
      // leading 1 on each of these lines.
      if (GamesPlayed != 0) {
        // ComputeInt32Size gives the varint length. Values 1 to 127 take 1 byte and 128 to 16383
        // take 2, so GamesPlayed = 82 adds 1 + 1 = 2 and GamesPlayed = 200 adds 1 + 2 = 3. A
        // negative value is sign-extended and always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GamesPlayed);
      }
      // Each test keeps a default value out of the total, in line with the proto3 rule that a
      // scalar at its default is not put on the wire. The total is exact only while each test here
      // matches the one that decides whether the field is written.
      if (Goals != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Goals);
      }
      // The goal counts split by manpower (5V5 through 3V3) are separate fields. Nothing here
      // checks that they sum to Goals; each is counted on its own value.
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
      // From this field on, every field number is 16 or more, so each tag costs 2 bytes. A
      // renumbering that crosses the 15/16 boundary changes the constant a field needs.
      // GameWinningGoals = 5 adds 2 + 1 = 3.
      if (GameWinningGoals != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GameWinningGoals);
      }
      if (Hits != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Hits);
      }
      if (Assists != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Assists);
      }
      // Points is stored and counted as its own field; it is not derived here from Goals and
      // Assists.
      if (Points != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Points);
      }
      if (ShotsOnGoal != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShotsOnGoal);
      }
      // As with the goals, the shot counts split by manpower are independent fields, each sized
      // from its own value.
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
      // Doubles are compared with 0D. Both 0.0 and -0.0 compare equal and are skipped, while NaN
      // compares unequal and is counted.
      if (ShotPct != 0D) {
        // A double goes on the wire as a fixed 64-bit value, so it costs the 2-byte tag plus 8
        // bytes whatever its value. ShotPct = 0.125 adds 10, and so does 99.9.
        size += 2 + 8;
      }
      // A negative PlusMinus is sized as a sign-extended varint. So -3 adds 2 + 10 = 12 bytes,
      // while +3 adds only 2 + 1 = 3.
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
      if (Faceoffs != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Faceoffs);
      }
      if (FaceoffsWon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsWon);
      }
      if (FaceoffsLost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsLost);
      }
      // FaceoffPct costs 10 bytes whenever it is non-zero. Nothing here ties it to FaceoffsWon or
      // FaceoffsLost; all three are tested separately.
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
      // Six per-hour rates follow as doubles. Each non-zero one adds exactly 10 bytes, so all six
      // set adds 60 whatever their values.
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
      // These text fields are skipped when empty. A 20-character ASCII value adds 2 + 1 + 20 = 23
      // bytes. A value of 128 or more UTF-8 bytes needs a 2-byte length prefix instead of 1.
      if (LastGoal.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastGoal);
      }
      if (LastTwoGoalGame.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastTwoGoalGame);
      }
      if (LastHatTrick.Length != 0) {
        // Length counts UTF-16 characters, but here it only tests for emptiness. The byte count
        // that is added comes from ComputeStringSize, which measures UTF-8.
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
      // The zone faceoff fields come in sets of won, lost and percentage. Each set adds up to two
      // varint fields plus a 10-byte double, and any member can be present without the others.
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
      // Nine manpower states, from 5V5 to 3V3, each repeat the won, lost and percentage layout.
      // Every field is counted on its own value.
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
      // This double sits between integer fields. It still costs a fixed 2 + 8 bytes when non-zero,
      // whatever the size of the counts beside it.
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
      if (PowerPlays != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlays);
      }
      if (PowerPlays5V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlays5V4);
      }
      if (PowerPlays5V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlays5V3);
      }
      if (PowerPlays4V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlays4V3);
      }
      // Time totals are plain int32 varints, so larger totals take more bytes: 120 adds 2 + 1 = 3,
      // while 1200 adds 2 + 2 = 4.
      if (TotalPPTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalPPTime);
      }
      if (TotalPPTime5V4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalPPTime5V4);
      }
      if (TotalPPTime5V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalPPTime5V3);
      }
      if (TotalPPTime4V3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalPPTime4V3);
      }
      if (EmptyNetGoalsAgainst != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EmptyNetGoalsAgainst);
      }
      if (FaceoffsWonPowerPlay != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsWonPowerPlay);
      }
      if (FaceoffsLostPowerPlay != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsLostPowerPlay);
      }
      // Each of the power-play, short-handed and even-strength faceoff percentages costs 10 bytes
      // when non-zero, no matter whether its won and lost counts are set.
      if (FaceoffsPctPowerPlay != 0D) {
        size += 2 + 8;
      }
      if (FaceoffsWonShortHanded != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsWonShortHanded);
      }
      if (FaceoffsLostShortHanded != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsLostShortHanded);
      }
      if (FaceoffsPctShortHanded != 0D) {
        size += 2 + 8;
      }
      if (FaceoffsWonEvenStrength != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsWonEvenStrength);
      }
      if (FaceoffsLostEvenStrength != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsLostEvenStrength);
      }
      if (FaceoffsPctEvenStrength != 0D) {
        size += 2 + 8;
      }
      // The player text fields are sized in the same way as the earlier text fields: 2-byte tag,
      // varint length and UTF-8 bytes.
      if (LastHatTrickPlayer.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastHatTrickPlayer);
      }
      if (LastFourGoalGamePlayer.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastFourGoalGamePlayer);
      }
      if (LastFiveGoalGamePlayer.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastFiveGoalGamePlayer);
      }
      if (LastPenaltyShotPlayer.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastPenaltyShotPlayer);
      }
      if (LastShutoutPlayer.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastShutoutPlayer);
      }
      if (LastOneNothingVictory.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastOneNothingVictory);
      }
      if (LastOneNothingLoss.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastOneNothingLoss);
      }
      if (LastScorelessTie.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastScorelessTie);
      }
      // These three percentages are fixed 8-byte doubles, so a value of 1.0 costs the same 10
      // bytes as 0.333.
      if (WinPercentage != 0D) {
        size += 2 + 8;
      }
      if (PenaltyKillPct != 0D) {
        size += 2 + 8;
      }
      if (PowerPlayPct != 0D) {
        size += 2 + 8;
      }
      // A value of 3600 needs a 2-byte varint (128 to 16383), so it adds 4. A value of 20000 needs
      // 3 bytes and adds 5.
      if (TotalTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalTime);
      }
      if (TotalEVTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalEVTime);
      }
      if (TotalSHTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalSHTime);
      }
      if (EmptyNetTOTTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EmptyNetTOTTime);
      }
      if (EmptyNetEVTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EmptyNetEVTime);
      }
      if (EmptyNetPPTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EmptyNetPPTime);
      }
      if (EmptyNetSHTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EmptyNetSHTime);
      }
      if (ShotsBlocked != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShotsBlocked);
      }
      // Wins, Losses and OTLosses are independent varints. A team record of 40, 30 and 12 adds 3 +
      // 3 + 3 = 9 bytes.
      if (Wins != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Wins);
      }
      if (Losses != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Losses);
      }
      if (OTLosses != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(OTLosses);
      }
      if (PenaltyKillSituations != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PenaltyKillSituations);
      }
      if (PowerPlayGoalsAgainst != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerPlayGoalsAgainst);
      }
      // Fields read from input that this type does not recognise are kept here, so they are
      // counted and survive a round trip. The reference can be null, and then nothing is added.
      // Their CalculateSize sums each kept field's tag and payload.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // The result covers only this message's own fields, with no length prefix for the message
      // itself. When the message is nested or written delimited, that prefix is added on top of
      // this value.
      return size;
    }

  }

  #endregion

}

#endregion Designer generated code
