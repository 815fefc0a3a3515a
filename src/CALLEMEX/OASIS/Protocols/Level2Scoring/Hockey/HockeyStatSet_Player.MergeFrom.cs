/*
 * Merges one hockey player's stat record into another under protobuf merge rules. The source can
 * be a second in-memory message or encoded bytes. The object overload visits every singular field
 * of the incoming message. It overwrites the local value only when the incoming value differs from
 * its type default: a non-empty string, a non-zero number, true, or an eligibility value other
 * than the default. Incoming counts replace local ones rather than being added, so merging two
 * partial records never totals them. The single repeated field is appended, and unrecognized wire
 * data from both sides is kept.
 */
#pragma warning disable 1591, 0612, 3021
#region Design-time generated code

using pb = global::Google.Protobuf;

namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  public sealed partial class HockeyStatSet_Player : pb::IMessage< HockeyStatSet_Player >, pb::IBufferMessage, global::System.IEquatable<HockeyStatSet_Player> {

    /// <summary>
    /// Merges other into this instance in place. A field left at its default in other cannot clear
    /// a value already set here, because zero, empty and false look the same as a field that was
    /// never sent. Example: with a local Goals of 3, an incoming 0 leaves 3 and an incoming 5 gives
    /// 5, never 8. Each field is handled on its own, so the order of the checks does not change the
    /// result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HockeyStatSet_Player other) {
      // A null source means there is nothing to merge, so every field stays as it was and no
      // exception is raised.
      if (other == null) {
        return;
      }
      // Strings are tested by length, so an empty OfficialId in other keeps the local identifier,
      // and no merge can blank it.
      if (other.OfficialId.Length != 0) {
        OfficialId = other.OfficialId;
      }
      // Integer fields use plain inequality with zero, so any non-zero value, negative ones
      // included, counts as set and replaces the local value.
      if (other.GamesPlayed != 0) {
        GamesPlayed = other.GamesPlayed;
      }
      if (other.Goals != 0) {
        Goals = other.Goals;
      }
      if (other.Goals5V5 != 0) {
        Goals5V5 = other.Goals5V5;
      }
      if (other.Goals5V4 != 0) {
        Goals5V4 = other.Goals5V4;
      }
      if (other.Goals5V3 != 0) {
        Goals5V3 = other.Goals5V3;
      }
      if (other.Goals4V5 != 0) {
        Goals4V5 = other.Goals4V5;
      }
      if (other.Goals4V4 != 0) {
        Goals4V4 = other.Goals4V4;
      }
      if (other.Goals4V3 != 0) {
        Goals4V3 = other.Goals4V3;
      }
      if (other.Goals3V5 != 0) {
        Goals3V5 = other.Goals3V5;
      }
      if (other.Goals3V4 != 0) {
        Goals3V4 = other.Goals3V4;
      }
      if (other.Goals3V3 != 0) {
        Goals3V3 = other.Goals3V3;
      }
      if (other.OverTimeGoals != 0) {
        OverTimeGoals = other.OverTimeGoals;
      }
      if (other.EvenStrengthGoals != 0) {
        EvenStrengthGoals = other.EvenStrengthGoals;
      }
      if (other.EvenStrengthAssists != 0) {
        EvenStrengthAssists = other.EvenStrengthAssists;
      }
      if (other.EvenStrengthPoints != 0) {
        EvenStrengthPoints = other.EvenStrengthPoints;
      }
      if (other.GameWinningGoals != 0) {
        GameWinningGoals = other.GameWinningGoals;
      }
      if (other.Hits != 0) {
        Hits = other.Hits;
      }
      if (other.Assists != 0) {
        Assists = other.Assists;
      }
      if (other.Points != 0) {
        Points = other.Points;
      }
      if (other.ShotsOnGoal != 0) {
        ShotsOnGoal = other.ShotsOnGoal;
      }
      if (other.Shots5V5 != 0) {
        Shots5V5 = other.Shots5V5;
      }
      if (other.Shots5V4 != 0) {
        Shots5V4 = other.Shots5V4;
      }
      if (other.Shots5V3 != 0) {
        Shots5V3 = other.Shots5V3;
      }
      if (other.Shots4V5 != 0) {
        Shots4V5 = other.Shots4V5;
      }
      if (other.Shots4V4 != 0) {
        Shots4V4 = other.Shots4V4;
      }
      if (other.Shots4V3 != 0) {
        Shots4V3 = other.Shots4V3;
      }
      if (other.Shots3V5 != 0) {
        Shots3V5 = other.Shots3V5;
      }
      if (other.Shots3V4 != 0) {
        Shots3V4 = other.Shots3V4;
      }
      if (other.Shots3V3 != 0) {
        Shots3V3 = other.Shots3V3;
      }
      if (other.OverTimeShots != 0) {
        OverTimeShots = other.OverTimeShots;
      }
      if (other.EvenStrengthShots != 0) {
        EvenStrengthShots = other.EvenStrengthShots;
      }
      if (other.ShortHandedShots != 0) {
        ShortHandedShots = other.ShortHandedShots;
      }
      if (other.PowerPlayShots != 0) {
        PowerPlayShots = other.PowerPlayShots;
      }
      if (other.MissedShots != 0) {
        MissedShots = other.MissedShots;
      }
      if (other.HatTricks != 0) {
        HatTricks = other.HatTricks;
      }
      // Doubles are compared with 0D. A value of -0.0 equals zero and is skipped, while NaN is
      // unequal to zero and is copied over. ShotPct is a stored value and is not recomputed here.
      // If other carries a new Goals of 3 but no ShotPct, Goals becomes 3 while ShotPct keeps its
      // earlier local value.
      if (other.ShotPct != 0D) {
        ShotPct = other.ShotPct;
      }
      // A value such as -2 is non-zero and replaces the local one. However, an incoming 0 cannot
      // reset a local -2 back to even.
      if (other.PlusMinus != 0) {
        PlusMinus = other.PlusMinus;
      }
      if (other.Penalties != 0) {
        Penalties = other.Penalties;
      }
      if (other.PIM != 0) {
        PIM = other.PIM;
      }
      if (other.PowerPlayGoals != 0) {
        PowerPlayGoals = other.PowerPlayGoals;
      }
      if (other.PowerPlayAssists != 0) {
        PowerPlayAssists = other.PowerPlayAssists;
      }
      if (other.PowerPlayPoints != 0) {
        PowerPlayPoints = other.PowerPlayPoints;
      }
      if (other.ShortHandedGoals != 0) {
        ShortHandedGoals = other.ShortHandedGoals;
      }
      if (other.ShortHandedAssists != 0) {
        ShortHandedAssists = other.ShortHandedAssists;
      }
      if (other.ShortHandedPoints != 0) {
        ShortHandedPoints = other.ShortHandedPoints;
      }
      if (other.EmptyNetGoals != 0) {
        EmptyNetGoals = other.EmptyNetGoals;
      }
      if (other.BlockedShots != 0) {
        BlockedShots = other.BlockedShots;
      }
      if (other.Faceoffs != 0) {
        Faceoffs = other.Faceoffs;
      }
      if (other.FaceoffsWon != 0) {
        FaceoffsWon = other.FaceoffsWon;
      }
      if (other.FaceoffsLost != 0) {
        FaceoffsLost = other.FaceoffsLost;
      }
      // FaceoffPct is copied on its own rather than derived from FaceoffsWon and FaceoffsLost, so
      // after a partial merge the three may disagree.
      if (other.FaceoffPct != 0D) {
        FaceoffPct = other.FaceoffPct;
      }
      if (other.Giveaways != 0) {
        Giveaways = other.Giveaways;
      }
      if (other.Takeaways != 0) {
        Takeaways = other.Takeaways;
      }
      if (other.ShotsAgainst != 0) {
        ShotsAgainst = other.ShotsAgainst;
      }
      // Goaltending counts and the rates that follow are merged field by field like the rest. A
      // record can therefore end up with skater and goalie stats drawn from different sources.
      if (other.GoalsAgainst != 0) {
        GoalsAgainst = other.GoalsAgainst;
      }
      if (other.Saves != 0) {
        Saves = other.Saves;
      }
      if (other.Shutouts != 0) {
        Shutouts = other.Shutouts;
      }
      // GAA and SavePct follow the double rule above. A source that reports a true zero, such as a
      // perfect GAA of 0.0, cannot overwrite a non-zero local value.
      if (other.GAA != 0D) {
        GAA = other.GAA;
      }
      if (other.SavePct != 0D) {
        SavePct = other.SavePct;
      }
      if (other.MajorPenalties != 0) {
        MajorPenalties = other.MajorPenalties;
      }
      if (other.MinorPenalties != 0) {
        MinorPenalties = other.MinorPenalties;
      }
      if (other.MisconductPenalties != 0) {
        MisconductPenalties = other.MisconductPenalties;
      }
      if (other.StickPenalties != 0) {
        StickPenalties = other.StickPenalties;
      }
      if (other.RestrainingPenalties != 0) {
        RestrainingPenalties = other.RestrainingPenalties;
      }
      if (other.FightingPenalties != 0) {
        FightingPenalties = other.FightingPenalties;
      }
      if (other.AggressionPenalties != 0) {
        AggressionPenalties = other.AggressionPenalties;
      }
      if (other.FirstGoals != 0) {
        FirstGoals = other.FirstGoals;
      }
      if (other.GameTyingGoals != 0) {
        GameTyingGoals = other.GameTyingGoals;
      }
      if (other.GoAheadGoals != 0) {
        GoAheadGoals = other.GoAheadGoals;
      }
      if (other.LeadChangingGoals != 0) {
        LeadChangingGoals = other.LeadChangingGoals;
      }
      // The per-hour rates are stored doubles, not computed from TOITotal here. Merging new totals
      // without new rates leaves the old rates in place.
      if (other.ShotsPerHour != 0D) {
        ShotsPerHour = other.ShotsPerHour;
      }
      if (other.GoalsPerHour != 0D) {
        GoalsPerHour = other.GoalsPerHour;
      }
      if (other.AssistsPerHour != 0D) {
        AssistsPerHour = other.AssistsPerHour;
      }
      if (other.PenaltiesPerHour != 0D) {
        PenaltiesPerHour = other.PenaltiesPerHour;
      }
      if (other.PointsPerHour != 0D) {
        PointsPerHour = other.PointsPerHour;
      }
      if (other.MinorPenaltiesPerHour != 0D) {
        MinorPenaltiesPerHour = other.MinorPenaltiesPerHour;
      }
      if (other.TwoGoalGames != 0) {
        TwoGoalGames = other.TwoGoalGames;
      }
      if (other.FourGoalGames != 0) {
        FourGoalGames = other.FourGoalGames;
      }
      if (other.FiveGoalGames != 0) {
        FiveGoalGames = other.FiveGoalGames;
      }
      if (other.FirstPdGoals != 0) {
        FirstPdGoals = other.FirstPdGoals;
      }
      if (other.SecondPdGoals != 0) {
        SecondPdGoals = other.SecondPdGoals;
      }
      if (other.ThirdPdGoals != 0) {
        ThirdPdGoals = other.ThirdPdGoals;
      }
      // The Last* strings replace the local text only when non-empty. An older non-empty value
      // survives any source that leaves the field unset.
      if (other.LastGoal.Length != 0) {
        LastGoal = other.LastGoal;
      }
      if (other.LastTwoGoalGame.Length != 0) {
        LastTwoGoalGame = other.LastTwoGoalGame;
      }
      if (other.LastHatTrick.Length != 0) {
        LastHatTrick = other.LastHatTrick;
      }
      if (other.LastFourGoalGame.Length != 0) {
        LastFourGoalGame = other.LastFourGoalGame;
      }
      if (other.LastFiveGoalGame.Length != 0) {
        LastFiveGoalGame = other.LastFiveGoalGame;
      }
      if (other.LastPenaltyShot.Length != 0) {
        LastPenaltyShot = other.LastPenaltyShot;
      }
      if (other.LastShutout.Length != 0) {
        LastShutout = other.LastShutout;
      }
      // Won, Lost and Pct for each zone are copied separately. One zone's Pct can come from one
      // source while its Won and Lost counts come from another.
      if (other.FaceoffsOZoneWon != 0) {
        FaceoffsOZoneWon = other.FaceoffsOZoneWon;
      }
      if (other.FaceoffsOZoneLost != 0) {
        FaceoffsOZoneLost = other.FaceoffsOZoneLost;
      }
      if (other.FaceoffsOZonePct != 0D) {
        FaceoffsOZonePct = other.FaceoffsOZonePct;
      }
      if (other.FaceoffsDZoneWon != 0) {
        FaceoffsDZoneWon = other.FaceoffsDZoneWon;
      }
      if (other.FaceoffsDZoneLost != 0) {
        FaceoffsDZoneLost = other.FaceoffsDZoneLost;
      }
      if (other.FaceoffsDZonePct != 0D) {
        FaceoffsDZonePct = other.FaceoffsDZonePct;
      }
      if (other.FaceoffsNZoneWon != 0) {
        FaceoffsNZoneWon = other.FaceoffsNZoneWon;
      }
      if (other.FaceoffsNZoneLost != 0) {
        FaceoffsNZoneLost = other.FaceoffsNZoneLost;
      }
      if (other.FaceoffsNZonePct != 0D) {
        FaceoffsNZonePct = other.FaceoffsNZonePct;
      }
      // The manpower-situation faceoff triples use the same per-field rule, with zero counts and
      // 0D percentages skipped.
      if (other.Faceoffs5V5Won != 0) {
        Faceoffs5V5Won = other.Faceoffs5V5Won;
      }
      if (other.Faceoffs5V5Lost != 0) {
        Faceoffs5V5Lost = other.Faceoffs5V5Lost;
      }
      if (other.Faceoffs5V5Pct != 0D) {
        Faceoffs5V5Pct = other.Faceoffs5V5Pct;
      }
      if (other.Faceoffs5V4Won != 0) {
        Faceoffs5V4Won = other.Faceoffs5V4Won;
      }
      if (other.Faceoffs5V4Lost != 0) {
        Faceoffs5V4Lost = other.Faceoffs5V4Lost;
      }
      if (other.Faceoffs5V4Pct != 0D) {
        Faceoffs5V4Pct = other.Faceoffs5V4Pct;
      }
      if (other.Faceoffs5V3Won != 0) {
        Faceoffs5V3Won = other.Faceoffs5V3Won;
      }
      if (other.Faceoffs5V3Lost != 0) {
        Faceoffs5V3Lost = other.Faceoffs5V3Lost;
      }
      if (other.Faceoffs5V3Pct != 0D) {
        Faceoffs5V3Pct = other.Faceoffs5V3Pct;
      }
      if (other.Faceoffs4V5Won != 0) {
        Faceoffs4V5Won = other.Faceoffs4V5Won;
      }
      if (other.Faceoffs4V5Lost != 0) {
        Faceoffs4V5Lost = other.Faceoffs4V5Lost;
      }
      if (other.Faceoffs4V5Pct != 0D) {
        Faceoffs4V5Pct = other.Faceoffs4V5Pct;
      }
      if (other.Faceoffs4V4Won != 0) {
        Faceoffs4V4Won = other.Faceoffs4V4Won;
      }
      if (other.Faceoffs4V4Lost != 0) {
        Faceoffs4V4Lost = other.Faceoffs4V4Lost;
      }
      if (other.Faceoffs4V4Pct != 0D) {
        Faceoffs4V4Pct = other.Faceoffs4V4Pct;
      }
      if (other.Faceoffs4V3Won != 0) {
        Faceoffs4V3Won = other.Faceoffs4V3Won;
      }
      if (other.Faceoffs4V3Lost != 0) {
        Faceoffs4V3Lost = other.Faceoffs4V3Lost;
      }
      if (other.Faceoffs4V3Pct != 0D) {
        Faceoffs4V3Pct = other.Faceoffs4V3Pct;
      }
      if (other.Faceoffs3V5Won != 0) {
        Faceoffs3V5Won = other.Faceoffs3V5Won;
      }
      if (other.Faceoffs3V5Lost != 0) {
        Faceoffs3V5Lost = other.Faceoffs3V5Lost;
      }
      if (other.Faceoffs3V5Pct != 0D) {
        Faceoffs3V5Pct = other.Faceoffs3V5Pct;
      }
      if (other.Faceoffs3V4Won != 0) {
        Faceoffs3V4Won = other.Faceoffs3V4Won;
      }
      if (other.Faceoffs3V4Lost != 0) {
        Faceoffs3V4Lost = other.Faceoffs3V4Lost;
      }
      if (other.Faceoffs3V4Pct != 0D) {
        Faceoffs3V4Pct = other.Faceoffs3V4Pct;
      }
      if (other.Faceoffs3V3Won != 0) {
        Faceoffs3V3Won = other.Faceoffs3V3Won;
      }
      if (other.Faceoffs3V3Lost != 0) {
        Faceoffs3V3Lost = other.Faceoffs3V3Lost;
      }
      if (other.Faceoffs3V3Pct != 0D) {
        Faceoffs3V3Pct = other.Faceoffs3V3Pct;
      }
      if (other.ShotsOffOZoneFaceoffWins != 0) {
        ShotsOffOZoneFaceoffWins = other.ShotsOffOZoneFaceoffWins;
      }
      if (other.ShotPctOffOZoneFaceoffWins != 0D) {
        ShotPctOffOZoneFaceoffWins = other.ShotPctOffOZoneFaceoffWins;
      }
      if (other.GoalsOffOZoneFaceoffWins != 0) {
        GoalsOffOZoneFaceoffWins = other.GoalsOffOZoneFaceoffWins;
      }
      if (other.ShotsOffTurnovers != 0) {
        ShotsOffTurnovers = other.ShotsOffTurnovers;
      }
      if (other.ShootoutShots != 0) {
        ShootoutShots = other.ShootoutShots;
      }
      if (other.ShootoutGoals != 0) {
        ShootoutGoals = other.ShootoutGoals;
      }
      if (other.ShootoutShotsAgainst != 0) {
        ShootoutShotsAgainst = other.ShootoutShotsAgainst;
      }
      if (other.ShootoutGoalsAgainst != 0) {
        ShootoutGoalsAgainst = other.ShootoutGoalsAgainst;
      }
      // GamesStarted is a count and is independent of the Starter flag further down. Neither field
      // is checked against the other.
      if (other.GamesStarted != 0) {
        GamesStarted = other.GamesStarted;
      }
      if (other.ShotsBlocked != 0) {
        ShotsBlocked = other.ShotsBlocked;
      }
      if (other.Shifts != 0) {
        Shifts = other.Shifts;
      }
      if (other.ShiftsPerGame != 0D) {
        ShiftsPerGame = other.ShiftsPerGame;
      }
      if (other.GoalieWins != 0) {
        GoalieWins = other.GoalieWins;
      }
      if (other.GoalieLosses != 0) {
        GoalieLosses = other.GoalieLosses;
      }
      if (other.GoalieOTLosses != 0) {
        GoalieOTLosses = other.GoalieOTLosses;
      }
      if (other.GoalieTies != 0) {
        GoalieTies = other.GoalieTies;
      }
      // TOITotal and the other integer time fields are whole values, while TOIAvg and TOIAvgShift
      // are doubles. Each group uses its own zero test.
      if (other.TOITotal != 0) {
        TOITotal = other.TOITotal;
      }
      if (other.TOIAvg != 0D) {
        TOIAvg = other.TOIAvg;
      }
      if (other.TOIAvgShift != 0D) {
        TOIAvgShift = other.TOIAvgShift;
      }
      if (other.TOIShortHanded != 0) {
        TOIShortHanded = other.TOIShortHanded;
      }
      if (other.TOIEvenStrength != 0) {
        TOIEvenStrength = other.TOIEvenStrength;
      }
      if (other.TOIPowerPlay != 0) {
        TOIPowerPlay = other.TOIPowerPlay;
      }
      // Only true is copied for booleans. A player already marked Dressed stays dressed even when
      // other says false.
      if (other.Dressed != false) {
        Dressed = other.Dressed;
      }
      if (other.Starter != false) {
        Starter = other.Starter;
      }
      // LdrEl is the default eligibility value, so it never overwrites; any other value from other
      // replaces the local one.
      if (other.SavePctLeaderEligible != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeaderEligibility.LdrEl) {
        SavePctLeaderEligible = other.SavePctLeaderEligible;
      }
      if (other.GAALeaderEligible != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeaderEligibility.LdrEl) {
        GAALeaderEligible = other.GAALeaderEligible;
      }
      // The per-situation time-on-ice fields are copied independently. Their sum is not checked
      // against TOITotal or TOIEvenStrength.
      if (other.TOI5V5 != 0) {
        TOI5V5 = other.TOI5V5;
      }
      if (other.TOI5V4 != 0) {
        TOI5V4 = other.TOI5V4;
      }
      if (other.TOI5V3 != 0) {
        TOI5V3 = other.TOI5V3;
      }
      if (other.TOI4V5 != 0) {
        TOI4V5 = other.TOI4V5;
      }
      if (other.TOI4V4 != 0) {
        TOI4V4 = other.TOI4V4;
      }
      if (other.TOI4V3 != 0) {
        TOI4V3 = other.TOI4V3;
      }
      if (other.TOI3V5 != 0) {
        TOI3V5 = other.TOI3V5;
      }
      if (other.TOI3V4 != 0) {
        TOI3V4 = other.TOI3V4;
      }
      if (other.TOI3V3 != 0) {
        TOI3V3 = other.TOI3V3;
      }
      // TOIMinShift and TOIMaxShift are replaced, not compared. An incoming minimum larger than
      // the local one still overwrites it.
      if (other.TOIMinShift != 0) {
        TOIMinShift = other.TOIMinShift;
      }
      if (other.TOIMaxShift != 0) {
        TOIMaxShift = other.TOIMaxShift;
      }
      // Repeated shift entries are appended, not replaced. Two local entries plus three incoming
      // give five, and merging the same source twice adds its entries twice. Duplicates are not
      // removed.
      shiftsAll_.Add(other.shiftsAll_);
      // Unknown fields from both messages are combined so re-serializing keeps data this schema
      // does not define. The result is assigned back because the static helper returns the set to
      // use, which can be a new instance when the local one was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads encoded bytes from the stream into this instance through the library's buffer-based
    /// reader. It merges rather than resets, so on a populated object the stream's values are
    /// layered over the existing ones, and on a fresh object it acts as a plain parse. Malformed
    /// input surfaces as a parsing exception from the library, possibly after some fields have
    /// already been set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
  }

  #endregion
}

#endregion Designer generated code
