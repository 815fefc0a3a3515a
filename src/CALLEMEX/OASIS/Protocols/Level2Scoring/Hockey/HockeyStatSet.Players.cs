/*
 * Holds one player's hockey statistics as a Protocol Buffers message and decides when two such
 * messages are equal. Each scalar property reads and writes its own private field directly, with
 * no range checks, conversions or derived values. The shift list can only be reached through a
 * getter. The typed Equals compares the statistics one at a time in a fixed order and returns
 * false at the first difference. It compares doubles by their bit patterns, then compares the
 * shift list element by element, and last compares the unknown fields the library keeps from
 * parsing. Equals(object) passes its argument into the typed overload.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {
  /// <summary>
  /// PLAYER
  /// </summary>
  public sealed partial class HockeyStatSet_Player : pb::IMessage<HockeyStatSet_Player>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The setter stores any int, negative values included, and changes nothing else. Counters like
    /// this one are never checked against related totals such as ShotsOnGoal, so keeping them
    /// consistent is up to whoever fills the message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShotsOffTurnovers {
      get { return shotsOffTurnovers_; }
      set {
        shotsOffTurnovers_ = value;
      }
    }
    /// <summary>
    /// # SHOOTOUT DATA
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShootoutShots {
      // ShootoutShots and ShootoutGoals are separate fields with no link between them. A message
      // holding 3 shootout goals against 2 shootout shots is stored and compared exactly as given.
      get { return shootoutShots_; }
      set {
        shootoutShots_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShootoutGoals {
      get { return shootoutGoals_; }
      set {
        shootoutGoals_ = value;
      }
    }
    /// <summary>
    /// The against-side shootout pair works the same way. ShootoutShotsAgainst and
    /// ShootoutGoalsAgainst each keep whatever was last assigned, and setting one never adjusts the
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShootoutShotsAgainst {
      get { return shootoutShotsAgainst_; }
      set {
        shootoutShotsAgainst_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShootoutGoalsAgainst {
      get { return shootoutGoalsAgainst_; }
      set {
        shootoutGoalsAgainst_ = value;
      }
    }
    /// <summary>
    /// GamesStarted is not tied to the Starter flag further down. Setting Starter to true does not
    /// add one to GamesStarted, so callers must update both if they want them to agree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GamesStarted {
      get { return gamesStarted_; }
      set {
        gamesStarted_ = value;
      }
    }
    /// <summary>
    /// ShotsBlocked is a separate property from BlockedShots. Equals compares both, so two messages
    /// that agree on one but differ on the other are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShotsBlocked {
      get { return shotsBlocked_; }
      set {
        shotsBlocked_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Shifts {
      get { return shifts_; }
      set {
        shifts_ = value;
      }
    }
    /// <summary>
    /// ShiftsPerGame is a stored double, not computed from Shifts and GamesPlayed. With Shifts at
    /// 40 and GamesPlayed at 2, it still returns whatever was last assigned rather than 20.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ShiftsPerGame {
      get { return shiftsPerGame_; }
      set {
        shiftsPerGame_ = value;
      }
    }
    /// <summary>
    /// The goalie record is held as four independent ints: wins, losses, overtime losses and ties.
    /// Nothing checks that their sum matches GamesPlayed or GamesStarted.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GoalieWins {
      get { return goalieWins_; }
      set {
        goalieWins_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GoalieLosses {
      get { return goalieLosses_; }
      set {
        goalieLosses_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GoalieOTLosses {
      get { return goalieOTLosses_; }
      set {
        goalieOTLosses_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GoalieTies {
      get { return goalieTies_; }
      set {
        goalieTies_ = value;
      }
    }
    /// <summary>
    /// TOITotal is an int, while TOIAvg below is a double that is stored as set. Changing TOITotal
    /// does not recompute TOIAvg.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOITotal {
      get { return tOITotal_; }
      set {
        tOITotal_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double TOIAvg {
      get { return tOIAvg_; }
      set {
        tOIAvg_ = value;
      }
    }
    /// <summary>
    /// TOIAvgShift is likewise only stored. It is not derived from TOITotal and Shifts, so a stale
    /// average survives any later change to either of them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double TOIAvgShift {
      get { return tOIAvgShift_; }
      set {
        tOIAvgShift_ = value;
      }
    }
    /// <summary>
    /// The short-handed, even-strength and power-play time fields are kept apart from the TOI5V5 to
    /// TOI3V3 split further down. No code checks that either group adds up to TOITotal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOIShortHanded {
      get { return tOIShortHanded_; }
      set {
        tOIShortHanded_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOIEvenStrength {
      get { return tOIEvenStrength_; }
      set {
        tOIEvenStrength_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOIPowerPlay {
      get { return tOIPowerPlay_; }
      set {
        tOIPowerPlay_ = value;
      }
    }
    /// <summary>
    /// Dressed and Starter are plain bools with no dependency between them. A message can say
    /// Starter is true while Dressed is false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Dressed {
      get { return dressed_; }
      set {
        dressed_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Starter {
      get { return starter_; }
      set {
        starter_ = value;
      }
    }
    /// <summary>
    /// The two leader-eligibility properties hold values of the enLeaderEligibility enum type and
    /// store them unchanged. Equals compares them with !=, so only the exact same value counts as
    /// equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enLeaderEligibility SavePctLeaderEligible {
      get { return savePctLeaderEligible_; }
      set {
        savePctLeaderEligible_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enLeaderEligibility GAALeaderEligible {
      get { return gAALeaderEligible_; }
      set {
        gAALeaderEligible_ = value;
      }
    }
    /// <summary>
    /// TOI5V5 through TOI3V3 are nine int fields, one per pairing from 5V5 to 3V3. Each keeps its
    /// own value independently of the others and of the TOI totals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI5V5 {
      get { return tOI5V5_; }
      set {
        tOI5V5_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI5V4 {
      get { return tOI5V4_; }
      set {
        tOI5V4_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI5V3 {
      get { return tOI5V3_; }
      set {
        tOI5V3_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI4V5 {
      get { return tOI4V5_; }
      set {
        tOI4V5_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI4V4 {
      get { return tOI4V4_; }
      set {
        tOI4V4_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI4V3 {
      get { return tOI4V3_; }
      set {
        tOI4V3_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI3V5 {
      get { return tOI3V5_; }
      set {
        tOI3V5_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI3V4 {
      get { return tOI3V4_; }
      set {
        tOI3V4_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOI3V3 {
      get { return tOI3V3_; }
      set {
        tOI3V3_ = value;
      }
    }
    /// <summary>
    /// TOIMinShift and TOIMaxShift are stored ints. They are not derived from the ShiftsAll list,
    /// so adding or removing shifts there leaves them as they were.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOIMinShift {
      get { return tOIMinShift_; }
      set {
        tOIMinShift_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TOIMaxShift {
      get { return tOIMaxShift_; }
      set {
        tOIMaxShift_ = value;
      }
    }

    /// <summary>
    /// ShiftsAll has a getter but no setter. Callers change its contents through the returned
    /// collection, for example with Add or Clear, and Equals compares that same backing field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.ShiftStat> ShiftsAll {
      get { return shiftsAll_; }
    }

    /// <summary>
    /// The as cast yields null when other is not a HockeyStatSet_Player. That includes a plain
    /// null, and the typed overload returns false for it. Any other object type therefore compares
    /// unequal without throwing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HockeyStatSet_Player);
    }

    /// <summary>
    /// Gets the result by a chain of field comparisons, each of which returns false at the first
    /// mismatch. Only when every check passes does it reach the unknown-field comparison at the
    /// end, whose result is returned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HockeyStatSet_Player other) {
      // A null argument is never equal to an existing message. The check also keeps the property
      // reads below from dereferencing null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing a message with itself returns true at once. This skips the long chain of field
      // reads.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The checks run in the order listed and stop at the first difference. The order affects
      // only how soon a mismatch is found, never the final answer, so new fields can be added
      // anywhere in the chain.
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
      // Doubles are compared by their bit patterns, not with ==. So 0.0 and -0.0 are unequal here
      // even though == calls them equal, and two identical NaN values are equal here even though
      // == calls them unequal.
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
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffPct, other.FaceoffPct)) return false;
      if (Giveaways != other.Giveaways) return false;
      if (Takeaways != other.Takeaways) return false;
      if (ShotsAgainst != other.ShotsAgainst) return false;
      if (GoalsAgainst != other.GoalsAgainst) return false;
      if (Saves != other.Saves) return false;
      if (Shutouts != other.Shutouts) return false;
      // GAA and SavePct use the same bitwise comparison. A goalie message whose GAA is NaN, for
      // example after a zero-minute division elsewhere, still equals a copy holding the same NaN
      // bits.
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
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotsPerHour, other.ShotsPerHour)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GoalsPerHour, other.GoalsPerHour)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(AssistsPerHour, other.AssistsPerHour)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PenaltiesPerHour, other.PenaltiesPerHour)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PointsPerHour, other.PointsPerHour)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinorPenaltiesPerHour, other.MinorPenaltiesPerHour)) return false;
      if (TwoGoalGames != other.TwoGoalGames) return false;
      if (FourGoalGames != other.FourGoalGames) return false;
      if (FiveGoalGames != other.FiveGoalGames) return false;
      if (FirstPdGoals != other.FirstPdGoals) return false;
      if (SecondPdGoals != other.SecondPdGoals) return false;
      if (ThirdPdGoals != other.ThirdPdGoals) return false;
      if (LastGoal != other.LastGoal) return false;
      if (LastTwoGoalGame != other.LastTwoGoalGame) return false;
      if (LastHatTrick != other.LastHatTrick) return false;
      if (LastFourGoalGame != other.LastFourGoalGame) return false;
      if (LastFiveGoalGame != other.LastFiveGoalGame) return false;
      if (LastPenaltyShot != other.LastPenaltyShot) return false;
      if (LastShutout != other.LastShutout) return false;
      if (FaceoffsOZoneWon != other.FaceoffsOZoneWon) return false;
      if (FaceoffsOZoneLost != other.FaceoffsOZoneLost) return false;
      // Each zone and strength faceoff group compares won, lost and the percentage in turn. The
      // percentage is a stored double compared bitwise, not recomputed from won and lost. So equal
      // counts with different stored percentages make two messages unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsOZonePct, other.FaceoffsOZonePct)) return false;
      if (FaceoffsDZoneWon != other.FaceoffsDZoneWon) return false;
      if (FaceoffsDZoneLost != other.FaceoffsDZoneLost) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsDZonePct, other.FaceoffsDZonePct)) return false;
      if (FaceoffsNZoneWon != other.FaceoffsNZoneWon) return false;
      if (FaceoffsNZoneLost != other.FaceoffsNZoneLost) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffsNZonePct, other.FaceoffsNZonePct)) return false;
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
      if (ShotsOffOZoneFaceoffWins != other.ShotsOffOZoneFaceoffWins) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotPctOffOZoneFaceoffWins, other.ShotPctOffOZoneFaceoffWins)) return false;
      if (GoalsOffOZoneFaceoffWins != other.GoalsOffOZoneFaceoffWins) return false;
      // The shootout, shift and goalie fields follow the same pattern: ints compared with !=, and
      // the double ShiftsPerGame compared bitwise.
      if (ShotsOffTurnovers != other.ShotsOffTurnovers) return false;
      if (ShootoutShots != other.ShootoutShots) return false;
      if (ShootoutGoals != other.ShootoutGoals) return false;
      if (ShootoutShotsAgainst != other.ShootoutShotsAgainst) return false;
      if (ShootoutGoalsAgainst != other.ShootoutGoalsAgainst) return false;
      if (GamesStarted != other.GamesStarted) return false;
      if (ShotsBlocked != other.ShotsBlocked) return false;
      if (Shifts != other.Shifts) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShiftsPerGame, other.ShiftsPerGame)) return false;
      if (GoalieWins != other.GoalieWins) return false;
      if (GoalieLosses != other.GoalieLosses) return false;
      if (GoalieOTLosses != other.GoalieOTLosses) return false;
      if (GoalieTies != other.GoalieTies) return false;
      if (TOITotal != other.TOITotal) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TOIAvg, other.TOIAvg)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TOIAvgShift, other.TOIAvgShift)) return false;
      if (TOIShortHanded != other.TOIShortHanded) return false;
      if (TOIEvenStrength != other.TOIEvenStrength) return false;
      if (TOIPowerPlay != other.TOIPowerPlay) return false;
      // Bools are compared directly. A message with Dressed true and one with Dressed false differ
      // even when every counter matches.
      if (Dressed != other.Dressed) return false;
      if (Starter != other.Starter) return false;
      // Enum fields are compared by value with !=. Two messages whose eligibility differs only in
      // this setting are unequal.
      if (SavePctLeaderEligible != other.SavePctLeaderEligible) return false;
      if (GAALeaderEligible != other.GAALeaderEligible) return false;
      if (TOI5V5 != other.TOI5V5) return false;
      if (TOI5V4 != other.TOI5V4) return false;
      if (TOI5V3 != other.TOI5V3) return false;
      if (TOI4V5 != other.TOI4V5) return false;
      if (TOI4V4 != other.TOI4V4) return false;
      if (TOI4V3 != other.TOI4V3) return false;
      if (TOI3V5 != other.TOI3V5) return false;
      if (TOI3V4 != other.TOI3V4) return false;
      if (TOI3V3 != other.TOI3V3) return false;
      if (TOIMinShift != other.TOIMinShift) return false;
      if (TOIMaxShift != other.TOIMaxShift) return false;
      // RepeatedField.Equals requires the same count and equal elements in the same positions. The
      // same two shifts stored in reversed order make the messages unequal.
      if(!shiftsAll_.Equals(other.shiftsAll_)) return false;
      // The static object.Equals returns true when both unknown-field sets are null and false when
      // exactly one is null. Otherwise it defers to the set's own Equals. As a result, two
      // messages with identical known fields are still unequal if only one was parsed with extra
      // unrecognized data.
      return Equals(_unknownFields, other._unknownFields);
    }
  }
}

#endregion Designer generated code
