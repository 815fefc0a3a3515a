/*
 * Holds one player's hockey statistics as a Protocol Buffers message and lets it be copied,
 * compared and described through the Google.Protobuf interfaces it implements. Each statistic has
 * a public field-number constant, a private backing field starting at its type's default, and for
 * some statistics a property that just reads and writes that field. The copy constructor is the
 * single place that duplicates the whole state: it copies every scalar field, gives the copy its
 * own shift list and its own unknown-field set, and Clone simply calls it. The static Descriptor
 * comes from the shared reflection class, and the interface Descriptor forwards to it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HockeyStatSet_Player : pb::IMessage<HockeyStatSet_Player>, global::System.IEquatable<HockeyStatSet_Player>, pb::IDeepCloneable<HockeyStatSet_Player>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Keeps fields read from the wire whose numbers this class does not know, so they can travel
    /// with the message. The copy constructor clones this set rather than sharing it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Gives callers one shared static parser for reading encoded bytes into HockeyStatSet_Player
    /// instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HockeyStatSet_Player> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the reflection descriptor for this message type, which lists its fields, their
    /// numbers and types for the protobuf runtime.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's entry by position from the message types of the file-level reflection
      // descriptor. The index must stay in step with where the message is declared in that file's
      // descriptor, or reflection would report a different message.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.SMTOASISLevel2ScoringHockeyReflection.Descriptor.MessageTypes[55]; }
    }

    /// <summary>
    /// Explicit IMessage implementation; code that holds the message only through the interface
    /// gets the same descriptor as the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its initializer: numbers at 0, bools at false, strings at "" and an
    /// empty shift list. The copy constructor chains here first, so these initializers run before
    /// any copying.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyStatSet_Player() {
    }

    /// <summary>
    /// Builds a copy that shares no mutable state with the source. Value-type fields are copied by
    /// value, and strings are immutable in .NET, so sharing their references is harmless. Only the
    /// shift list and the unknown-field set need their own instances. Any new field added to the
    /// class must also be copied here, or Clone will silently drop it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyStatSet_Player(HockeyStatSet_Player other) : this() {
      // OfficialId is copied first even though its field number is 1000. The copy order has no
      // effect on the result because every assignment is independent.
      officialId_ = other.officialId_;
      gamesPlayed_ = other.gamesPlayed_;
      goals_ = other.goals_;
      goals5V5_ = other.goals5V5_;
      goals5V4_ = other.goals5V4_;
      goals5V3_ = other.goals5V3_;
      goals4V5_ = other.goals4V5_;
      goals4V4_ = other.goals4V4_;
      goals4V3_ = other.goals4V3_;
      goals3V5_ = other.goals3V5_;
      goals3V4_ = other.goals3V4_;
      goals3V3_ = other.goals3V3_;
      overTimeGoals_ = other.overTimeGoals_;
      evenStrengthGoals_ = other.evenStrengthGoals_;
      evenStrengthAssists_ = other.evenStrengthAssists_;
      evenStrengthPoints_ = other.evenStrengthPoints_;
      gameWinningGoals_ = other.gameWinningGoals_;
      hits_ = other.hits_;
      assists_ = other.assists_;
      points_ = other.points_;
      shotsOnGoal_ = other.shotsOnGoal_;
      shots5V5_ = other.shots5V5_;
      shots5V4_ = other.shots5V4_;
      shots5V3_ = other.shots5V3_;
      shots4V5_ = other.shots4V5_;
      shots4V4_ = other.shots4V4_;
      shots4V3_ = other.shots4V3_;
      shots3V5_ = other.shots3V5_;
      shots3V4_ = other.shots3V4_;
      shots3V3_ = other.shots3V3_;
      overTimeShots_ = other.overTimeShots_;
      evenStrengthShots_ = other.evenStrengthShots_;
      shortHandedShots_ = other.shortHandedShots_;
      powerPlayShots_ = other.powerPlayShots_;
      missedShots_ = other.missedShots_;
      hatTricks_ = other.hatTricks_;
      // The percentage and rate doubles are copied as stored and never recomputed from the counts,
      // so a copy keeps whatever value the source held, even one that no longer matches its
      // counts.
      shotPct_ = other.shotPct_;
      plusMinus_ = other.plusMinus_;
      penalties_ = other.penalties_;
      pIM_ = other.pIM_;
      powerPlayGoals_ = other.powerPlayGoals_;
      powerPlayAssists_ = other.powerPlayAssists_;
      powerPlayPoints_ = other.powerPlayPoints_;
      shortHandedGoals_ = other.shortHandedGoals_;
      shortHandedAssists_ = other.shortHandedAssists_;
      shortHandedPoints_ = other.shortHandedPoints_;
      emptyNetGoals_ = other.emptyNetGoals_;
      blockedShots_ = other.blockedShots_;
      faceoffs_ = other.faceoffs_;
      faceoffsWon_ = other.faceoffsWon_;
      faceoffsLost_ = other.faceoffsLost_;
      faceoffPct_ = other.faceoffPct_;
      giveaways_ = other.giveaways_;
      takeaways_ = other.takeaways_;
      shotsAgainst_ = other.shotsAgainst_;
      goalsAgainst_ = other.goalsAgainst_;
      saves_ = other.saves_;
      shutouts_ = other.shutouts_;
      gAA_ = other.gAA_;
      savePct_ = other.savePct_;
      majorPenalties_ = other.majorPenalties_;
      minorPenalties_ = other.minorPenalties_;
      misconductPenalties_ = other.misconductPenalties_;
      stickPenalties_ = other.stickPenalties_;
      restrainingPenalties_ = other.restrainingPenalties_;
      fightingPenalties_ = other.fightingPenalties_;
      aggressionPenalties_ = other.aggressionPenalties_;
      firstGoals_ = other.firstGoals_;
      gameTyingGoals_ = other.gameTyingGoals_;
      goAheadGoals_ = other.goAheadGoals_;
      leadChangingGoals_ = other.leadChangingGoals_;
      shotsPerHour_ = other.shotsPerHour_;
      goalsPerHour_ = other.goalsPerHour_;
      assistsPerHour_ = other.assistsPerHour_;
      penaltiesPerHour_ = other.penaltiesPerHour_;
      pointsPerHour_ = other.pointsPerHour_;
      minorPenaltiesPerHour_ = other.minorPenaltiesPerHour_;
      twoGoalGames_ = other.twoGoalGames_;
      fourGoalGames_ = other.fourGoalGames_;
      fiveGoalGames_ = other.fiveGoalGames_;
      firstPdGoals_ = other.firstPdGoals_;
      secondPdGoals_ = other.secondPdGoals_;
      thirdPdGoals_ = other.thirdPdGoals_;
      lastGoal_ = other.lastGoal_;
      lastTwoGoalGame_ = other.lastTwoGoalGame_;
      lastHatTrick_ = other.lastHatTrick_;
      lastFourGoalGame_ = other.lastFourGoalGame_;
      lastFiveGoalGame_ = other.lastFiveGoalGame_;
      lastPenaltyShot_ = other.lastPenaltyShot_;
      lastShutout_ = other.lastShutout_;
      faceoffsOZoneWon_ = other.faceoffsOZoneWon_;
      faceoffsOZoneLost_ = other.faceoffsOZoneLost_;
      faceoffsOZonePct_ = other.faceoffsOZonePct_;
      faceoffsDZoneWon_ = other.faceoffsDZoneWon_;
      faceoffsDZoneLost_ = other.faceoffsDZoneLost_;
      faceoffsDZonePct_ = other.faceoffsDZonePct_;
      faceoffsNZoneWon_ = other.faceoffsNZoneWon_;
      faceoffsNZoneLost_ = other.faceoffsNZoneLost_;
      faceoffsNZonePct_ = other.faceoffsNZonePct_;
      faceoffs5V5Won_ = other.faceoffs5V5Won_;
      faceoffs5V5Lost_ = other.faceoffs5V5Lost_;
      faceoffs5V5Pct_ = other.faceoffs5V5Pct_;
      faceoffs5V4Won_ = other.faceoffs5V4Won_;
      faceoffs5V4Lost_ = other.faceoffs5V4Lost_;
      faceoffs5V4Pct_ = other.faceoffs5V4Pct_;
      faceoffs5V3Won_ = other.faceoffs5V3Won_;
      faceoffs5V3Lost_ = other.faceoffs5V3Lost_;
      faceoffs5V3Pct_ = other.faceoffs5V3Pct_;
      faceoffs4V5Won_ = other.faceoffs4V5Won_;
      faceoffs4V5Lost_ = other.faceoffs4V5Lost_;
      faceoffs4V5Pct_ = other.faceoffs4V5Pct_;
      faceoffs4V4Won_ = other.faceoffs4V4Won_;
      faceoffs4V4Lost_ = other.faceoffs4V4Lost_;
      faceoffs4V4Pct_ = other.faceoffs4V4Pct_;
      faceoffs4V3Won_ = other.faceoffs4V3Won_;
      faceoffs4V3Lost_ = other.faceoffs4V3Lost_;
      faceoffs4V3Pct_ = other.faceoffs4V3Pct_;
      faceoffs3V5Won_ = other.faceoffs3V5Won_;
      faceoffs3V5Lost_ = other.faceoffs3V5Lost_;
      faceoffs3V5Pct_ = other.faceoffs3V5Pct_;
      faceoffs3V4Won_ = other.faceoffs3V4Won_;
      faceoffs3V4Lost_ = other.faceoffs3V4Lost_;
      faceoffs3V4Pct_ = other.faceoffs3V4Pct_;
      faceoffs3V3Won_ = other.faceoffs3V3Won_;
      faceoffs3V3Lost_ = other.faceoffs3V3Lost_;
      faceoffs3V3Pct_ = other.faceoffs3V3Pct_;
      shotsOffOZoneFaceoffWins_ = other.shotsOffOZoneFaceoffWins_;
      shotPctOffOZoneFaceoffWins_ = other.shotPctOffOZoneFaceoffWins_;
      goalsOffOZoneFaceoffWins_ = other.goalsOffOZoneFaceoffWins_;
      shotsOffTurnovers_ = other.shotsOffTurnovers_;
      shootoutShots_ = other.shootoutShots_;
      shootoutGoals_ = other.shootoutGoals_;
      shootoutShotsAgainst_ = other.shootoutShotsAgainst_;
      shootoutGoalsAgainst_ = other.shootoutGoalsAgainst_;
      gamesStarted_ = other.gamesStarted_;
      shotsBlocked_ = other.shotsBlocked_;
      shifts_ = other.shifts_;
      shiftsPerGame_ = other.shiftsPerGame_;
      goalieWins_ = other.goalieWins_;
      goalieLosses_ = other.goalieLosses_;
      goalieOTLosses_ = other.goalieOTLosses_;
      goalieTies_ = other.goalieTies_;
      // The time-on-ice totals are ints and the averages are doubles. Both kinds are copied
      // directly with no conversion between them.
      tOITotal_ = other.tOITotal_;
      tOIAvg_ = other.tOIAvg_;
      tOIAvgShift_ = other.tOIAvgShift_;
      tOIShortHanded_ = other.tOIShortHanded_;
      tOIEvenStrength_ = other.tOIEvenStrength_;
      tOIPowerPlay_ = other.tOIPowerPlay_;
      // Bools and the leader-eligibility enums are value types. Assigning them copies the value,
      // so later changes to the source never reach the copy.
      dressed_ = other.dressed_;
      starter_ = other.starter_;
      savePctLeaderEligible_ = other.savePctLeaderEligible_;
      gAALeaderEligible_ = other.gAALeaderEligible_;
      tOI5V5_ = other.tOI5V5_;
      tOI5V4_ = other.tOI5V4_;
      tOI5V3_ = other.tOI5V3_;
      tOI4V5_ = other.tOI4V5_;
      tOI4V4_ = other.tOI4V4_;
      tOI4V3_ = other.tOI4V3_;
      tOI3V5_ = other.tOI3V5_;
      tOI3V4_ = other.tOI3V4_;
      tOI3V3_ = other.tOI3V3_;
      tOIMinShift_ = other.tOIMinShift_;
      tOIMaxShift_ = other.tOIMaxShift_;
      // shiftsAll_ is readonly, but a constructor may still assign it. This replaces the empty
      // list created by the field initializer with a clone of the source list. After this, adding
      // to or removing from one list leaves the other unchanged.
      shiftsAll_ = other.shiftsAll_.Clone();
      // Cloning the unknown fields keeps data this class could not interpret through a copy. It
      // also keeps later additions to either message's unknown set from showing up in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Satisfies IDeepCloneable by delegating all the work to the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyStatSet_Player Clone() {
      // A new instance is always returned, even when the source holds only default values.
      return new HockeyStatSet_Player(this);
    }

    /// <summary>
    /// Field number 1000 sits outside the 1..133 range used by most statistics. Protobuf tags are
    /// (number &lt;&lt; 3) | wire type, so for a length-delimited string this gives (1000 &lt;&lt;
    /// 3) | 2 = 8002, which encodes as the two varint bytes 0xC2 0x3E.
    /// </summary>
    public const int OfficialIdFieldNumber = 1000;
    /// <summary>
    /// Starts as "" rather than null. Together with the setter's null check and the copy
    /// constructor copying a non-null source value, this keeps officialId_ non-null.
    /// </summary>
    private string officialId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string OfficialId {
      // Returns the stored string as is. An unset id reads as "", not null.
      get { return officialId_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null and otherwise
        // passes the value through. This lets callers assign "" to clear the id, but not null.
        officialId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field number 1 gets the smallest tag. For a varint field (1 &lt;&lt; 3) | 0 = 8, which fits
    /// in a single byte.
    /// </summary>
    public const int GamesPlayedFieldNumber = 1;
    private int gamesPlayed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GamesPlayed {
      get { return gamesPlayed_; }
      set {
        // The setter stores any int without checks. Negative or inconsistent counts are accepted
        // and kept as given.
        gamesPlayed_ = value;
      }
    }

    public const int GoalsFieldNumber = 2;
    private int goals_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals {
      get { return goals_; }
      set {
        goals_ = value;
      }
    }

    /// <summary>
    /// The per-situation goal fields for 5V5 down to 3V3 are stored separately from Goals. The
    /// class never checks or enforces that they add up to the total.
    /// </summary>
    public const int Goals5V5FieldNumber = 3;
    private int goals5V5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals5V5 {
      get { return goals5V5_; }
      set {
        goals5V5_ = value;
      }
    }

    public const int Goals5V4FieldNumber = 4;
    private int goals5V4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals5V4 {
      get { return goals5V4_; }
      set {
        goals5V4_ = value;
      }
    }

    public const int Goals5V3FieldNumber = 5;
    private int goals5V3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals5V3 {
      get { return goals5V3_; }
      set {
        goals5V3_ = value;
      }
    }

    public const int Goals4V5FieldNumber = 6;
    private int goals4V5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals4V5 {
      get { return goals4V5_; }
      set {
        goals4V5_ = value;
      }
    }

    public const int Goals4V4FieldNumber = 7;
    private int goals4V4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals4V4 {
      get { return goals4V4_; }
      set {
        goals4V4_ = value;
      }
    }

    public const int Goals4V3FieldNumber = 8;
    private int goals4V3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals4V3 {
      get { return goals4V3_; }
      set {
        goals4V3_ = value;
      }
    }

    public const int Goals3V5FieldNumber = 9;
    private int goals3V5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals3V5 {
      get { return goals3V5_; }
      set {
        goals3V5_ = value;
      }
    }

    public const int Goals3V4FieldNumber = 10;
    private int goals3V4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals3V4 {
      get { return goals3V4_; }
      set {
        goals3V4_ = value;
      }
    }

    public const int Goals3V3FieldNumber = 11;
    private int goals3V3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Goals3V3 {
      get { return goals3V3_; }
      set {
        goals3V3_ = value;
      }
    }

    public const int OverTimeGoalsFieldNumber = 12;
    private int overTimeGoals_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int OverTimeGoals {
      get { return overTimeGoals_; }
      set {
        overTimeGoals_ = value;
      }
    }

    public const int EvenStrengthGoalsFieldNumber = 13;
    private int evenStrengthGoals_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EvenStrengthGoals {
      get { return evenStrengthGoals_; }
      set {
        evenStrengthGoals_ = value;
      }
    }

    public const int EvenStrengthAssistsFieldNumber = 14;
    private int evenStrengthAssists_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EvenStrengthAssists {
      get { return evenStrengthAssists_; }
      set {
        evenStrengthAssists_ = value;
      }
    }

    /// <summary>
    /// Number 15 is the last field number whose tag fits in one byte: (15 &lt;&lt; 3) | 0 = 120,
    /// which is below 128. Fields 1 to 15 therefore cost one tag byte each.
    /// </summary>
    public const int EvenStrengthPointsFieldNumber = 15;
    private int evenStrengthPoints_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EvenStrengthPoints {
      get { return evenStrengthPoints_; }
      set {
        evenStrengthPoints_ = value;
      }
    }

    /// <summary>
    /// Number 16 is the first field number that needs a two-byte tag: (16 &lt;&lt; 3) | 0 = 128,
    /// which is at least 128. This holds for every field from here up to 2047, including the
    /// 1000-range fields.
    /// </summary>
    public const int GameWinningGoalsFieldNumber = 16;
    private int gameWinningGoals_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GameWinningGoals {
      get { return gameWinningGoals_; }
      set {
        gameWinningGoals_ = value;
      }
    }

    public const int HitsFieldNumber = 17;
    private int hits_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Hits {
      get { return hits_; }
      set {
        hits_ = value;
      }
    }

    public const int AssistsFieldNumber = 18;
    private int assists_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Assists {
      get { return assists_; }
      set {
        assists_ = value;
      }
    }

    /// <summary>
    /// Points is stored on its own and is not derived from Goals plus Assists. A value of 10 with 4
    /// goals and 5 assists is kept unchanged.
    /// </summary>
    public const int PointsFieldNumber = 19;
    private int points_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Points {
      get { return points_; }
      set {
        points_ = value;
      }
    }

    /// <summary>
    /// Each statistic pairs a public constant giving its wire field number with a private backing
    /// field. The constants are compile-time values, so changing one changes which wire field the
    /// statistic maps to.
    /// </summary>
    public const int ShotsOnGoalFieldNumber = 20;
    private int shotsOnGoal_;
    public const int Shots5V5FieldNumber = 21;
    private int shots5V5_;
    public const int Shots5V4FieldNumber = 22;
    private int shots5V4_;
    public const int Shots5V3FieldNumber = 23;
    private int shots5V3_;
    public const int Shots4V5FieldNumber = 24;
    private int shots4V5_;
    public const int Shots4V4FieldNumber = 25;
    private int shots4V4_;
    public const int Shots4V3FieldNumber = 26;
    private int shots4V3_;
    public const int Shots3V5FieldNumber = 27;
    private int shots3V5_;
    public const int Shots3V4FieldNumber = 28;
    private int shots3V4_;
    public const int Shots3V3FieldNumber = 29;
    private int shots3V3_;
    public const int OverTimeShotsFieldNumber = 30;
    private int overTimeShots_;
    public const int EvenStrengthShotsFieldNumber = 31;
    private int evenStrengthShots_;
    public const int ShortHandedShotsFieldNumber = 32;
    private int shortHandedShots_;
    public const int PowerPlayShotsFieldNumber = 33;
    private int powerPlayShots_;
    public const int MissedShotsFieldNumber = 34;
    private int missedShots_;
    public const int HatTricksFieldNumber = 35;
    private int hatTricks_;
    /// <summary>
    /// shotPct_ is a stored double and is not computed from shots and goals anywhere in this class,
    /// so it only changes when it is assigned.
    /// </summary>
    public const int ShotPctFieldNumber = 36;
    private double shotPct_;
    /// <summary>
    /// plusMinus_ is a signed int, so it can hold negative values such as -3.
    /// </summary>
    public const int PlusMinusFieldNumber = 37;
    private int plusMinus_;
    public const int PenaltiesFieldNumber = 38;
    private int penalties_;
    public const int PIMFieldNumber = 39;
    private int pIM_;
    public const int PowerPlayGoalsFieldNumber = 40;
    private int powerPlayGoals_;
    public const int PowerPlayAssistsFieldNumber = 41;
    private int powerPlayAssists_;
    public const int PowerPlayPointsFieldNumber = 42;
    private int powerPlayPoints_;
    public const int ShortHandedGoalsFieldNumber = 43;
    private int shortHandedGoals_;
    public const int ShortHandedAssistsFieldNumber = 44;
    private int shortHandedAssists_;
    public const int ShortHandedPointsFieldNumber = 45;
    private int shortHandedPoints_;
    public const int EmptyNetGoalsFieldNumber = 46;
    private int emptyNetGoals_;
    public const int BlockedShotsFieldNumber = 47;
    private int blockedShots_;
    public const int FaceoffsFieldNumber = 48;
    private int faceoffs_;
    public const int FaceoffsWonFieldNumber = 49;
    private int faceoffsWon_;
    public const int FaceoffsLostFieldNumber = 50;
    private int faceoffsLost_;
    /// <summary>
    /// faceoffPct_ is stored separately from faceoffsWon_ and faceoffsLost_. Faceoffs, won and lost
    /// are three independent fields, and nothing requires won plus lost to equal faceoffs.
    /// </summary>
    public const int FaceoffPctFieldNumber = 51;
    private double faceoffPct_;
    public const int GiveawaysFieldNumber = 52;
    private int giveaways_;
    public const int TakeawaysFieldNumber = 53;
    private int takeaways_;
    public const int ShotsAgainstFieldNumber = 54;
    private int shotsAgainst_;
    public const int GoalsAgainstFieldNumber = 55;
    private int goalsAgainst_;
    public const int SavesFieldNumber = 56;
    private int saves_;
    public const int ShutoutsFieldNumber = 57;
    private int shutouts_;
    /// <summary>
    /// gAA_ and savePct_ are doubles and start at 0.0. Their values come only from assignment or
    /// copying and are never computed here.
    /// </summary>
    public const int GAAFieldNumber = 58;
    private double gAA_;
    public const int SavePctFieldNumber = 59;
    private double savePct_;
    public const int MajorPenaltiesFieldNumber = 60;
    private int majorPenalties_;
    public const int MinorPenaltiesFieldNumber = 61;
    private int minorPenalties_;
    public const int MisconductPenaltiesFieldNumber = 62;
    private int misconductPenalties_;
    public const int StickPenaltiesFieldNumber = 63;
    private int stickPenalties_;
    public const int RestrainingPenaltiesFieldNumber = 64;
    private int restrainingPenalties_;
    public const int FightingPenaltiesFieldNumber = 65;
    private int fightingPenalties_;
    public const int AggressionPenaltiesFieldNumber = 66;
    private int aggressionPenalties_;
    public const int FirstGoalsFieldNumber = 67;
    private int firstGoals_;
    public const int GameTyingGoalsFieldNumber = 68;
    private int gameTyingGoals_;
    public const int GoAheadGoalsFieldNumber = 69;
    private int goAheadGoals_;
    public const int LeadChangingGoalsFieldNumber = 70;
    private int leadChangingGoals_;
    /// <summary>
    /// Like the percentages, the per-hour rates are stored doubles and are not computed from the
    /// matching counts or time-on-ice fields.
    /// </summary>
    public const int ShotsPerHourFieldNumber = 71;
    private double shotsPerHour_;
    public const int GoalsPerHourFieldNumber = 72;
    private double goalsPerHour_;
    public const int AssistsPerHourFieldNumber = 73;
    private double assistsPerHour_;
    public const int PenaltiesPerHourFieldNumber = 74;
    private double penaltiesPerHour_;
    public const int PointsPerHourFieldNumber = 75;
    private double pointsPerHour_;
    public const int MinorPenaltiesPerHourFieldNumber = 76;
    private double minorPenaltiesPerHour_;
    public const int TwoGoalGamesFieldNumber = 77;
    private int twoGoalGames_;
    public const int FourGoalGamesFieldNumber = 78;
    private int fourGoalGames_;
    public const int FiveGoalGamesFieldNumber = 79;
    private int fiveGoalGames_;
    public const int FirstPdGoalsFieldNumber = 80;
    private int firstPdGoals_;
    public const int SecondPdGoalsFieldNumber = 81;
    private int secondPdGoals_;
    public const int ThirdPdGoalsFieldNumber = 82;
    private int thirdPdGoals_;
    /// <summary>
    /// The Last* statistics are strings that start as "" rather than null, so reading one that was
    /// never set yields an empty string.
    /// </summary>
    public const int LastGoalFieldNumber = 83;
    private string lastGoal_ = "";
    public const int LastTwoGoalGameFieldNumber = 84;
    private string lastTwoGoalGame_ = "";
    public const int LastHatTrickFieldNumber = 85;
    private string lastHatTrick_ = "";
    public const int LastFourGoalGameFieldNumber = 86;
    private string lastFourGoalGame_ = "";
    public const int LastFiveGoalGameFieldNumber = 87;
    private string lastFiveGoalGame_ = "";
    public const int LastPenaltyShotFieldNumber = 88;
    private string lastPenaltyShot_ = "";
    public const int LastShutoutFieldNumber = 89;
    private string lastShutout_ = "";
    /// <summary>
    /// Each zone and each manpower situation gets a won count, a lost count and a percentage as
    /// three separate fields. The percentage is not derived from the two counts in this class.
    /// </summary>
    public const int FaceoffsOZoneWonFieldNumber = 90;
    private int faceoffsOZoneWon_;
    public const int FaceoffsOZoneLostFieldNumber = 91;
    private int faceoffsOZoneLost_;
    public const int FaceoffsOZonePctFieldNumber = 92;
    private double faceoffsOZonePct_;
    public const int FaceoffsDZoneWonFieldNumber = 93;
    private int faceoffsDZoneWon_;
    public const int FaceoffsDZoneLostFieldNumber = 94;
    private int faceoffsDZoneLost_;
    public const int FaceoffsDZonePctFieldNumber = 95;
    private double faceoffsDZonePct_;
    public const int FaceoffsNZoneWonFieldNumber = 96;
    private int faceoffsNZoneWon_;
    public const int FaceoffsNZoneLostFieldNumber = 97;
    private int faceoffsNZoneLost_;
    public const int FaceoffsNZonePctFieldNumber = 98;
    private double faceoffsNZonePct_;
    /// <summary>
    /// The situation faceoff fields use numbers 99 through 125, three per situation in won, lost,
    /// pct order. For example, 5V5 is 99, 100 and 101, and 3V3 is 123, 124 and 125.
    /// </summary>
    public const int Faceoffs5V5WonFieldNumber = 99;
    private int faceoffs5V5Won_;
    public const int Faceoffs5V5LostFieldNumber = 100;
    private int faceoffs5V5Lost_;
    public const int Faceoffs5V5PctFieldNumber = 101;
    private double faceoffs5V5Pct_;
    public const int Faceoffs5V4WonFieldNumber = 102;
    private int faceoffs5V4Won_;
    public const int Faceoffs5V4LostFieldNumber = 103;
    private int faceoffs5V4Lost_;
    public const int Faceoffs5V4PctFieldNumber = 104;
    private double faceoffs5V4Pct_;
    public const int Faceoffs5V3WonFieldNumber = 105;
    private int faceoffs5V3Won_;
    public const int Faceoffs5V3LostFieldNumber = 106;
    private int faceoffs5V3Lost_;
    public const int Faceoffs5V3PctFieldNumber = 107;
    private double faceoffs5V3Pct_;
    public const int Faceoffs4V5WonFieldNumber = 108;
    private int faceoffs4V5Won_;
    public const int Faceoffs4V5LostFieldNumber = 109;
    private int faceoffs4V5Lost_;
    public const int Faceoffs4V5PctFieldNumber = 110;
    private double faceoffs4V5Pct_;
    public const int Faceoffs4V4WonFieldNumber = 111;
    private int faceoffs4V4Won_;
    public const int Faceoffs4V4LostFieldNumber = 112;
    private int faceoffs4V4Lost_;
    public const int Faceoffs4V4PctFieldNumber = 113;
    private double faceoffs4V4Pct_;
    public const int Faceoffs4V3WonFieldNumber = 114;
    private int faceoffs4V3Won_;
    public const int Faceoffs4V3LostFieldNumber = 115;
    private int faceoffs4V3Lost_;
    public const int Faceoffs4V3PctFieldNumber = 116;
    private double faceoffs4V3Pct_;
    public const int Faceoffs3V5WonFieldNumber = 117;
    private int faceoffs3V5Won_;
    public const int Faceoffs3V5LostFieldNumber = 118;
    private int faceoffs3V5Lost_;
    public const int Faceoffs3V5PctFieldNumber = 119;
    private double faceoffs3V5Pct_;
    public const int Faceoffs3V4WonFieldNumber = 120;
    private int faceoffs3V4Won_;
    public const int Faceoffs3V4LostFieldNumber = 121;
    private int faceoffs3V4Lost_;
    public const int Faceoffs3V4PctFieldNumber = 122;
    private double faceoffs3V4Pct_;
    public const int Faceoffs3V3WonFieldNumber = 123;
    private int faceoffs3V3Won_;
    public const int Faceoffs3V3LostFieldNumber = 124;
    private int faceoffs3V3Lost_;
    public const int Faceoffs3V3PctFieldNumber = 125;
    private double faceoffs3V3Pct_;
    /// <summary>
    /// The statistics numbered 126 to 133 close the low range. The next field jumps to 1001,
    /// leaving 134 to 999 unused by this message.
    /// </summary>
    public const int ShotsOffOZoneFaceoffWinsFieldNumber = 126;
    private int shotsOffOZoneFaceoffWins_;
    public const int ShotPctOffOZoneFaceoffWinsFieldNumber = 127;
    private double shotPctOffOZoneFaceoffWins_;
    public const int GoalsOffOZoneFaceoffWinsFieldNumber = 128;
    private int goalsOffOZoneFaceoffWins_;
    public const int ShotsOffTurnoversFieldNumber = 129;
    private int shotsOffTurnovers_;
    /// <summary>
    /// The shootout for and against counts are plain ints kept apart from the regular shot and goal
    /// fields. Shootout values are not added into those totals here.
    /// </summary>
    public const int ShootoutShotsFieldNumber = 130;
    private int shootoutShots_;
    public const int ShootoutGoalsFieldNumber = 131;
    private int shootoutGoals_;
    public const int ShootoutShotsAgainstFieldNumber = 132;
    private int shootoutShotsAgainst_;
    public const int ShootoutGoalsAgainstFieldNumber = 133;
    private int shootoutGoalsAgainst_;
    /// <summary>
    /// From 1001 on, the statistics continue after OfficialId's 1000. Every number below 2048 still
    /// uses a two-byte tag, so this jump adds no tag size over numbers 16 to 999.
    /// </summary>
    public const int GamesStartedFieldNumber = 1001;
    private int gamesStarted_;
    public const int ShotsBlockedFieldNumber = 1002;
    private int shotsBlocked_;
    public const int ShiftsFieldNumber = 1003;
    private int shifts_;
    public const int ShiftsPerGameFieldNumber = 1004;
    private double shiftsPerGame_;
    public const int GoalieWinsFieldNumber = 1005;
    private int goalieWins_;
    public const int GoalieLossesFieldNumber = 1006;
    private int goalieLosses_;
    public const int GoalieOTLossesFieldNumber = 1007;
    private int goalieOTLosses_;
    public const int GoalieTiesFieldNumber = 1008;
    private int goalieTies_;
    /// <summary>
    /// The time-on-ice fields mix ints for totals and situations with doubles for averages. An
    /// average is stored as given and not computed from the total and the shift count.
    /// </summary>
    public const int TOITotalFieldNumber = 1009;
    private int tOITotal_;
    public const int TOIAvgFieldNumber = 1010;
    private double tOIAvg_;
    public const int TOIAvgShiftFieldNumber = 1011;
    private double tOIAvgShift_;
    public const int TOIShortHandedFieldNumber = 1012;
    private int tOIShortHanded_;
    public const int TOIEvenStrengthFieldNumber = 1013;
    private int tOIEvenStrength_;
    public const int TOIPowerPlayFieldNumber = 1014;
    private int tOIPowerPlay_;
    /// <summary>
    /// The bools start as false, so an unset dressed_ or starter_ reads as false.
    /// </summary>
    public const int DressedFieldNumber = 1015;
    private bool dressed_;
    public const int StarterFieldNumber = 1016;
    private bool starter_;
    /// <summary>
    /// A C# enum field starts at the numeric value 0 of enLeaderEligibility. Both eligibility
    /// fields read as that value until assigned.
    /// </summary>
    public const int SavePctLeaderEligibleFieldNumber = 1017;
    private global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeaderEligibility savePctLeaderEligible_;
    public const int GAALeaderEligibleFieldNumber = 1018;
    private global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeaderEligibility gAALeaderEligible_;
    /// <summary>
    /// The per-situation time-on-ice fields 1019 to 1027 follow the same 5V5 to 3V3 order as the
    /// goal, shot and faceoff groups.
    /// </summary>
    public const int TOI5V5FieldNumber = 1019;
    private int tOI5V5_;
    public const int TOI5V4FieldNumber = 1020;
    private int tOI5V4_;
    public const int TOI5V3FieldNumber = 1021;
    private int tOI5V3_;
    public const int TOI4V5FieldNumber = 1022;
    private int tOI4V5_;
    public const int TOI4V4FieldNumber = 1023;
    private int tOI4V4_;
    public const int TOI4V3FieldNumber = 1024;
    private int tOI4V3_;
    public const int TOI3V5FieldNumber = 1025;
    private int tOI3V5_;
    public const int TOI3V4FieldNumber = 1026;
    private int tOI3V4_;
    public const int TOI3V3FieldNumber = 1027;
    private int tOI3V3_;
    /// <summary>
    /// The shortest and longest shift times are stored ints. The class never compares them with
    /// shiftsAll_ or with each other.
    /// </summary>
    public const int TOIMinShiftFieldNumber = 1028;
    private int tOIMinShift_;
    public const int TOIMaxShiftFieldNumber = 1029;
    private int tOIMaxShift_;
    /// <summary>
    /// Field 1030 is the only repeated field in this message. Each element is a ShiftStat message.
    /// </summary>
    public const int ShiftsAllFieldNumber = 1030;
    /// <summary>
    /// The field is readonly, so outside the constructors the list instance is never replaced.
    /// Callers change its contents in place. It starts empty rather than null, so it can be
    /// iterated without a null check.
    /// </summary>
    private readonly pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.ShiftStat> shiftsAll_ = new pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.ShiftStat>();
  }
  #endregion

}

#endregion Designer generated code
