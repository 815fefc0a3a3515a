/*
 * Gives the team hockey stat message value equality: Equals(other) compares the two messages one
 * field at a time and returns false at the first field that differs, so two messages are equal
 * only when every listed field matches and their retained unknown fields match too. Fields checked
 * with != use their type's own equality. Double fields go through the protobuf bitwise double
 * comparer, which compares the raw 64-bit patterns rather than numeric values. The order of the
 * checks affects only how soon a mismatch is found, not the result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

#region Messages
public sealed partial class HockeyStatSet_Team : pb::IMessage<HockeyStatSet_Team>, pb::IBufferMessage {

  /// <summary>
  /// Returns true for the same instance or for a message whose every compared field and
  /// unknown-field set match this one, and false for null. There is no numeric tolerance on any
  /// field, so values that were recomputed must be produced the same way on both sides to compare
  /// equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(HockeyStatSet_Team other) {
    // A null argument is unequal by definition, and this check must come before any field access,
    // because reading other.OfficialId on null would throw a NullReferenceException instead of
    // returning false.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing an instance with itself skips all the field checks below. This is only a shortcut,
    // because every field would match anyway.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each field of the message needs its own line in this chain. A field left out here is
    // ignored, so two messages that differ only in that field would compare equal.
    if (OfficialId != other.OfficialId) return false;
    if (GamesPlayed != other.GamesPlayed) return false;
    if (Goals != other.Goals) return false;
    if (Goals5V5 != other.Goals5V5) return false;
    if (Goals5V4 != other.Goals5V4) return false;
    if (Goals5V3 != other.Goals5V3) return false;
    if (Goals4V5 != other.Goals4V5) return false;
    if (Goals4V4 != other.Goals4V4) return false;
    if (Goals4V3 != other.Goals4V3) return false;
    if (Goals3V5 != other.Goals3V5) return false;
    if (Goals3V4 != other.Goals3V4) return false;
    if (Goals3V3 != other.Goals3V3) return false;
    if (OverTimeGoals != other.OverTimeGoals) return false;
    if (EvenStrengthGoals != other.EvenStrengthGoals) return false;
    if (EvenStrengthAssists != other.EvenStrengthAssists) return false;
    if (EvenStrengthPoints != other.EvenStrengthPoints) return false;
    if (GameWinningGoals != other.GameWinningGoals) return false;
    if (Hits != other.Hits) return false;
    if (Assists != other.Assists) return false;
    if (Points != other.Points) return false;
    if (ShotsOnGoal != other.ShotsOnGoal) return false;
    if (Shots5V5 != other.Shots5V5) return false;
    if (Shots5V4 != other.Shots5V4) return false;
    if (Shots5V3 != other.Shots5V3) return false;
    if (Shots4V5 != other.Shots4V5) return false;
    if (Shots4V4 != other.Shots4V4) return false;
    if (Shots4V3 != other.Shots4V3) return false;
    if (Shots3V5 != other.Shots3V5) return false;
    if (Shots3V4 != other.Shots3V4) return false;
    if (Shots3V3 != other.Shots3V3) return false;
    if (OverTimeShots != other.OverTimeShots) return false;
    if (EvenStrengthShots != other.EvenStrengthShots) return false;
    if (ShortHandedShots != other.ShortHandedShots) return false;
    if (PowerPlayShots != other.PowerPlayShots) return false;
    if (MissedShots != other.MissedShots) return false;
    if (HatTricks != other.HatTricks) return false;
    // ShotPct is a double, so it is compared by bit pattern. If both values are NaN with the same
    // bits, they count as equal even though NaN == NaN is false in C#. 0.0 and -0.0 count as
    // different, and so do 0.1 + 0.2 and 0.3, because their last bits differ.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotPct, other.ShotPct)) return false;
    if (PlusMinus != other.PlusMinus) return false;
    if (Penalties != other.Penalties) return false;
    if (PIM != other.PIM) return false;
    if (PowerPlayGoals != other.PowerPlayGoals) return false;
    if (PowerPlayAssists != other.PowerPlayAssists) return false;
    if (PowerPlayPoints != other.PowerPlayPoints) return false;
    if (ShortHandedGoals != other.ShortHandedGoals) return false;
    if (ShortHandedAssists != other.ShortHandedAssists) return false;
    if (ShortHandedPoints != other.ShortHandedPoints) return false;
    if (EmptyNetGoals != other.EmptyNetGoals) return false;
    if (BlockedShots != other.BlockedShots) return false;
    if (Faceoffs != other.Faceoffs) return false;
    if (FaceoffsWon != other.FaceoffsWon) return false;
    if (FaceoffsLost != other.FaceoffsLost) return false;
    // FaceoffPct is compared as its own stored value. It is not recomputed from FaceoffsWon and
    // FaceoffsLost, so a percentage that disagrees with its counts is still compared exactly as
    // stored.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffPct, other.FaceoffPct)) return false;
    if (Giveaways != other.Giveaways) return false;
    if (Takeaways != other.Takeaways) return false;
    if (ShotsAgainst != other.ShotsAgainst) return false;
    if (GoalsAgainst != other.GoalsAgainst) return false;
    if (Saves != other.Saves) return false;
    if (Shutouts != other.Shutouts) return false;
    // GAA and SavePct follow the same bitwise rule. Two goalie rates that print the same at a few
    // decimals can still make the messages unequal if they were computed in a different order.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GAA, other.GAA)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SavePct, other.SavePct)) return false;
    if (MajorPenalties != other.MajorPenalties) return false;
    if (MinorPenalties != other.MinorPenalties) return false;
    if (MisconductPenalties != other.MisconductPenalties) return false;
    if (StickPenalties != other.StickPenalties) return false;
    if (RestrainingPenalties != other.RestrainingPenalties) return false;
    if (FightingPenalties != other.FightingPenalties) return false;
    if (AggressionPenalties != other.AggressionPenalties) return false;
    if (FirstGoals != other.FirstGoals) return false;
    if (GameTyingGoals != other.GameTyingGoals) return false;
    if (GoAheadGoals != other.GoAheadGoals) return false;
    if (LeadChangingGoals != other.LeadChangingGoals) return false;
    // Each of the per-hour rates below is compared bit for bit, with no rounding and no tolerance.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotsPerHour, other.ShotsPerHour)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GoalsPerHour, other.GoalsPerHour)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(AssistsPerHour, other.AssistsPerHour)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PenaltiesPerHour, other.PenaltiesPerHour)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PointsPerHour, other.PointsPerHour)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinorPenaltiesPerHour, other.MinorPenaltiesPerHour)) return false;
    // Multi-goal game counts and per-period goal counts are plain exact comparisons.
    if (TwoGoalGames != other.TwoGoalGames) return false;
    if (FourGoalGames != other.FourGoalGames) return false;
    if (FiveGoalGames != other.FiveGoalGames) return false;
    if (FirstPdGoals != other.FirstPdGoals) return false;
    if (SecondPdGoals != other.SecondPdGoals) return false;
    if (ThirdPdGoals != other.ThirdPdGoals) return false;
    // Each of the Last* fields is compared with its type's == operator, so any difference between
    // the two values makes the messages unequal.
    if (LastGoal != other.LastGoal) return false;
    if (LastTwoGoalGame != other.LastTwoGoalGame) return false;
    if (LastHatTrick != other.LastHatTrick) return false;
    if (LastFourGoalGame != other.LastFourGoalGame) return false;
    if (LastFiveGoalGame != other.LastFiveGoalGame) return false;
    if (LastPenaltyShot != other.LastPenaltyShot) return false;
    if (LastShutout != other.LastShutout) return false;
    // The zone faceoff fields come as won, lost and a percentage. All three are compared
    // independently, so matching counts with a differently rounded percentage still fail the check
    // on the percentage line.
    if (FaceoffsOZoneWon != other.FaceoffsOZoneWon) return false;
    if (FaceoffsOZoneLost != other.FaceoffsOZoneLost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsOZonePct, other.FaceoffsOZonePct)) return false;
    if (FaceoffsDZoneWon != other.FaceoffsDZoneWon) return false;
    if (FaceoffsDZoneLost != other.FaceoffsDZoneLost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsDZonePct, other.FaceoffsDZonePct)) return false;
    if (FaceoffsNZoneWon != other.FaceoffsNZoneWon) return false;
    if (FaceoffsNZoneLost != other.FaceoffsNZoneLost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsNZonePct, other.FaceoffsNZonePct)) return false;
    // Each strength state, such as 5V5 or 4V3, repeats the won, lost and bitwise-percentage
    // pattern. Adding a new strength state means adding all three of its lines here.
    if (Faceoffs5V5Won != other.Faceoffs5V5Won) return false;
    if (Faceoffs5V5Lost != other.Faceoffs5V5Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs5V5Pct, other.Faceoffs5V5Pct)) return false;
    if (Faceoffs5V4Won != other.Faceoffs5V4Won) return false;
    if (Faceoffs5V4Lost != other.Faceoffs5V4Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs5V4Pct, other.Faceoffs5V4Pct)) return false;
    if (Faceoffs5V3Won != other.Faceoffs5V3Won) return false;
    if (Faceoffs5V3Lost != other.Faceoffs5V3Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs5V3Pct, other.Faceoffs5V3Pct)) return false;
    if (Faceoffs4V5Won != other.Faceoffs4V5Won) return false;
    if (Faceoffs4V5Lost != other.Faceoffs4V5Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs4V5Pct, other.Faceoffs4V5Pct)) return false;
    if (Faceoffs4V4Won != other.Faceoffs4V4Won) return false;
    if (Faceoffs4V4Lost != other.Faceoffs4V4Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs4V4Pct, other.Faceoffs4V4Pct)) return false;
    if (Faceoffs4V3Won != other.Faceoffs4V3Won) return false;
    if (Faceoffs4V3Lost != other.Faceoffs4V3Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs4V3Pct, other.Faceoffs4V3Pct)) return false;
    if (Faceoffs3V5Won != other.Faceoffs3V5Won) return false;
    if (Faceoffs3V5Lost != other.Faceoffs3V5Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs3V5Pct, other.Faceoffs3V5Pct)) return false;
    if (Faceoffs3V4Won != other.Faceoffs3V4Won) return false;
    if (Faceoffs3V4Lost != other.Faceoffs3V4Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs3V4Pct, other.Faceoffs3V4Pct)) return false;
    if (Faceoffs3V3Won != other.Faceoffs3V3Won) return false;
    if (Faceoffs3V3Lost != other.Faceoffs3V3Lost) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Faceoffs3V3Pct, other.Faceoffs3V3Pct)) return false;
    // ShotPctOffOZoneFaceoffWins is the only double in this group. The shot and goal counts around
    // it are compared exactly.
    if (ShotsOffOZoneFaceoffWins != other.ShotsOffOZoneFaceoffWins) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotPctOffOZoneFaceoffWins, other.ShotPctOffOZoneFaceoffWins)) return false;
    if (GoalsOffOZoneFaceoffWins != other.GoalsOffOZoneFaceoffWins) return false;
    if (ShotsOffTurnovers != other.ShotsOffTurnovers) return false;
    if (ShootoutShots != other.ShootoutShots) return false;
    if (ShootoutGoals != other.ShootoutGoals) return false;
    if (ShootoutShotsAgainst != other.ShootoutShotsAgainst) return false;
    if (ShootoutGoalsAgainst != other.ShootoutGoalsAgainst) return false;
    // The power-play counts and total times are broken down by strength. Each total and each part
    // is compared on its own, so a total that does not equal the sum of its parts is not detected
    // here.
    if (PowerPlays != other.PowerPlays) return false;
    if (PowerPlays5V4 != other.PowerPlays5V4) return false;
    if (PowerPlays5V3 != other.PowerPlays5V3) return false;
    if (PowerPlays4V3 != other.PowerPlays4V3) return false;
    if (TotalPPTime != other.TotalPPTime) return false;
    if (TotalPPTime5V4 != other.TotalPPTime5V4) return false;
    if (TotalPPTime5V3 != other.TotalPPTime5V3) return false;
    if (TotalPPTime4V3 != other.TotalPPTime4V3) return false;
    if (EmptyNetGoalsAgainst != other.EmptyNetGoalsAgainst) return false;
    if (FaceoffsWonPowerPlay != other.FaceoffsWonPowerPlay) return false;
    if (FaceoffsLostPowerPlay != other.FaceoffsLostPowerPlay) return false;
    // The power-play, short-handed and even-strength faceoff percentages are compared bitwise,
    // like the other percentages.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsPctPowerPlay, other.FaceoffsPctPowerPlay)) return false;
    if (FaceoffsWonShortHanded != other.FaceoffsWonShortHanded) return false;
    if (FaceoffsLostShortHanded != other.FaceoffsLostShortHanded) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsPctShortHanded, other.FaceoffsPctShortHanded)) return false;
    if (FaceoffsWonEvenStrength != other.FaceoffsWonEvenStrength) return false;
    if (FaceoffsLostEvenStrength != other.FaceoffsLostEvenStrength) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsPctEvenStrength, other.FaceoffsPctEvenStrength)) return false;
    // The player fields for recent feats are compared separately from the matching event fields
    // above. A message with the same LastHatTrick but a different LastHatTrickPlayer is unequal.
    if (LastHatTrickPlayer != other.LastHatTrickPlayer) return false;
    if (LastFourGoalGamePlayer != other.LastFourGoalGamePlayer) return false;
    if (LastFiveGoalGamePlayer != other.LastFiveGoalGamePlayer) return false;
    if (LastPenaltyShotPlayer != other.LastPenaltyShotPlayer) return false;
    if (LastShutoutPlayer != other.LastShutoutPlayer) return false;
    if (LastOneNothingVictory != other.LastOneNothingVictory) return false;
    if (LastOneNothingLoss != other.LastOneNothingLoss) return false;
    if (LastScorelessTie != other.LastScorelessTie) return false;
    // The win, penalty-kill and power-play percentages are compared by exact bits.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(WinPercentage, other.WinPercentage)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PenaltyKillPct, other.PenaltyKillPct)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PowerPlayPct, other.PowerPlayPct)) return false;
    // The time totals, including the empty-net splits, are compared exactly. No rounding is
    // applied before the comparison.
    if (TotalTime != other.TotalTime) return false;
    if (TotalEVTime != other.TotalEVTime) return false;
    if (TotalSHTime != other.TotalSHTime) return false;
    if (EmptyNetTOTTime != other.EmptyNetTOTTime) return false;
    if (EmptyNetEVTime != other.EmptyNetEVTime) return false;
    if (EmptyNetPPTime != other.EmptyNetPPTime) return false;
    if (EmptyNetSHTime != other.EmptyNetSHTime) return false;
    if (ShotsBlocked != other.ShotsBlocked) return false;
    // The record fields Wins, Losses and OTLosses are compared individually, as are the
    // penalty-kill situations.
    if (Wins != other.Wins) return false;
    if (Losses != other.Losses) return false;
    if (OTLosses != other.OTLosses) return false;
    if (PenaltyKillSituations != other.PenaltyKillSituations) return false;
    if (PowerPlayGoalsAgainst != other.PowerPlayGoalsAgainst) return false;
    // The last step compares the unknown-field sets kept from parsing, using the static
    // object.Equals. It returns true when both sets are null, false when only one is null, and
    // otherwise defers to the set's own Equals. So a message parsed from bytes that carried an
    // unrecognised field is not equal to one built in code with identical known values and no
    // unknown fields.
    return Equals(_unknownFields, other._unknownFields);
  }
}

#endregion

}

#endregion Designer generated code
