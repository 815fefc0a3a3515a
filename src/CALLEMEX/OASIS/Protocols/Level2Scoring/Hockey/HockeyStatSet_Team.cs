/*
 * Holds one team's hockey statistics as a large set of independent scalar values: int counts and
 * times, double percentages and rates, and strings for the team identifier and the most recent
 * notable events. Each value sits in a private backing field paired with a public constant that
 * fixes its protobuf field number, and the properties shown read and write those fields directly,
 * with a null check only on the identifier. The copy constructor copies every backing field and
 * then clones the unknown-field set, and Clone goes through it, so a clone can be changed without
 * touching its source. The static Descriptor resolves the message schema from the shared hockey
 * reflection descriptor, and Parser hands out one shared parser for reading instances. Nothing
 * here computes or cross-checks values: totals, situational splits and percentages are stored
 * exactly as they are set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HockeyStatSet_Team : pb::IMessage<HockeyStatSet_Team>, pb::IBufferMessage {
    /// <summary>
    /// Keeps fields read from the wire whose numbers this class does not know, so they are carried
    /// along instead of dropped; the copy constructor clones this set rather than sharing it, so
    /// later changes to one instance's unknown fields do not appear in the other.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One static parser shared by every caller, so reading bytes into a new instance does not need
    /// an existing message object to start from.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HockeyStatSet_Team> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is found by its position in the hockey reflection descriptor's list of message
      // types rather than by name, so the index has to match this message's place in that list; if
      // it pointed elsewhere, reflection-based code such as JSON formatting would see another
      // message's fields.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.SMTOASISLevel2ScoringHockeyReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that holds only an IMessage reaches the same static
      // descriptor as code that knows the concrete type.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: 0 for ints, 0.0 for doubles and the empty string for each
    /// string field, so a fresh instance never holds a null string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyStatSet_Team() {
    }

    /// <summary>
    /// Field-by-field copy used by Clone; every stat field is a value type or an immutable string,
    /// so plain assignment gives a copy whose fields change independently of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyStatSet_Team(HockeyStatSet_Team other) : this() {
      // Fields are copied in declaration order; a newly added field needs its own line here too,
      // or Clone would return an object with that field reset to its default.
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
      // Doubles such as the percentage and rate fields are copied bit for bit, so NaN or infinity
      // set on the source carries over into the copy unchanged.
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
      // The Last... strings share the source's string instances, which is enough because .NET
      // strings cannot be changed in place.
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
      powerPlays_ = other.powerPlays_;
      powerPlays5V4_ = other.powerPlays5V4_;
      powerPlays5V3_ = other.powerPlays5V3_;
      powerPlays4V3_ = other.powerPlays4V3_;
      totalPPTime_ = other.totalPPTime_;
      totalPPTime5V4_ = other.totalPPTime5V4_;
      totalPPTime5V3_ = other.totalPPTime5V3_;
      totalPPTime4V3_ = other.totalPPTime4V3_;
      emptyNetGoalsAgainst_ = other.emptyNetGoalsAgainst_;
      faceoffsWonPowerPlay_ = other.faceoffsWonPowerPlay_;
      faceoffsLostPowerPlay_ = other.faceoffsLostPowerPlay_;
      faceoffsPctPowerPlay_ = other.faceoffsPctPowerPlay_;
      faceoffsWonShortHanded_ = other.faceoffsWonShortHanded_;
      faceoffsLostShortHanded_ = other.faceoffsLostShortHanded_;
      faceoffsPctShortHanded_ = other.faceoffsPctShortHanded_;
      faceoffsWonEvenStrength_ = other.faceoffsWonEvenStrength_;
      faceoffsLostEvenStrength_ = other.faceoffsLostEvenStrength_;
      faceoffsPctEvenStrength_ = other.faceoffsPctEvenStrength_;
      // Second numbering block, field numbers 1001 upward, copied the same way as the first block.
      lastHatTrickPlayer_ = other.lastHatTrickPlayer_;
      lastFourGoalGamePlayer_ = other.lastFourGoalGamePlayer_;
      lastFiveGoalGamePlayer_ = other.lastFiveGoalGamePlayer_;
      lastPenaltyShotPlayer_ = other.lastPenaltyShotPlayer_;
      lastShutoutPlayer_ = other.lastShutoutPlayer_;
      lastOneNothingVictory_ = other.lastOneNothingVictory_;
      lastOneNothingLoss_ = other.lastOneNothingLoss_;
      lastScorelessTie_ = other.lastScorelessTie_;
      winPercentage_ = other.winPercentage_;
      penaltyKillPct_ = other.penaltyKillPct_;
      powerPlayPct_ = other.powerPlayPct_;
      totalTime_ = other.totalTime_;
      totalEVTime_ = other.totalEVTime_;
      totalSHTime_ = other.totalSHTime_;
      emptyNetTOTTime_ = other.emptyNetTOTTime_;
      emptyNetEVTime_ = other.emptyNetEVTime_;
      emptyNetPPTime_ = other.emptyNetPPTime_;
      emptyNetSHTime_ = other.emptyNetSHTime_;
      shotsBlocked_ = other.shotsBlocked_;
      wins_ = other.wins_;
      losses_ = other.losses_;
      oTLosses_ = other.oTLosses_;
      penaltyKillSituations_ = other.penaltyKillSituations_;
      powerPlayGoalsAgainst_ = other.powerPlayGoalsAgainst_;
      // Unknown fields are cloned after all known fields, so data this class cannot interpret
      // still survives a copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Thin wrapper over the copy constructor; for example, cloning a message with Goals = 4 and
    /// then setting the clone's Goals to 5 leaves the source at 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyStatSet_Team Clone() {
      return new HockeyStatSet_Team(this);
    }

    /// <summary>
    /// The identifier uses field number 1000; a wire tag is the field number shifted left three
    /// bits combined with the wire type, so 1000 gives (1000 &lt;&lt; 3) | 2 = 8002, which needs a
    /// two-byte varint, the same size as any field numbered 16 to 2047.
    /// </summary>
    public const int OfficialIdFieldNumber = 1000;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter keeps it non-null, so readers
    /// can use it without a null check.
    /// </summary>
    private string officialId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string OfficialId {
      get { return officialId_; }
      set {
        // Null is rejected with an exception from the protobuf precondition helper, naming the
        // argument value; assigning the empty string is how the identifier is cleared.
        officialId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field numbers 1 to 15 fit their tag in one byte, since (15 &lt;&lt; 3) plus any wire type up
    /// to 7 is at most 127, so GamesPlayed and the first goal splits cost the least to encode.
    /// </summary>
    public const int GamesPlayedFieldNumber = 1;
    private int gamesPlayed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GamesPlayed {
      get { return gamesPlayed_; }
      set {
        // No range check: zero, negative or any other int value is stored exactly as given.
        gamesPlayed_ = value;
      }
    }

    /// <summary>
    /// Goals is stored on its own; nothing in the class makes the situational splits such as
    /// Goals5V5 and Goals4V4 add up to it, so a caller can set Goals to 10 while every split stays
    /// 0.
    /// </summary>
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
    /// The goal splits run from 5V5 down to 3V3, one counter for each pairing of 5, 4 and 3, on
    /// field numbers 3 to 11 in that order.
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

    /// <summary>
    /// From here each stat appears as a field-number constant and backing field pair; the constant
    /// is the value to use when a field has to be named by number, such as through reflection.
    /// </summary>
    public const int Goals3V4FieldNumber = 10;
    private int goals3V4_;
    public const int Goals3V3FieldNumber = 11;
    private int goals3V3_;
    public const int OverTimeGoalsFieldNumber = 12;
    private int overTimeGoals_;
    public const int EvenStrengthGoalsFieldNumber = 13;
    private int evenStrengthGoals_;
    public const int EvenStrengthAssistsFieldNumber = 14;
    private int evenStrengthAssists_;
    /// <summary>
    /// The points fields are stored values of their own; nothing here sets EvenStrengthPoints from
    /// EvenStrengthGoals and EvenStrengthAssists.
    /// </summary>
    public const int EvenStrengthPointsFieldNumber = 15;
    private int evenStrengthPoints_;
    public const int GameWinningGoalsFieldNumber = 16;
    private int gameWinningGoals_;
    public const int HitsFieldNumber = 17;
    private int hits_;
    public const int AssistsFieldNumber = 18;
    private int assists_;
    public const int PointsFieldNumber = 19;
    private int points_;
    public const int ShotsOnGoalFieldNumber = 20;
    private int shotsOnGoal_;
    /// <summary>
    /// The shot splits follow the same 5V5 to 3V3 order as the goal splits, on field numbers 21 to
    /// 29, so goal split n and shot split n describe the same pairing.
    /// </summary>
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
    /// ShotPct is a double stored as given; this class does not fix whether it holds a fraction
    /// such as 0.125 or a percentage such as 12.5, and it is not recomputed from Goals and
    /// ShotsOnGoal.
    /// </summary>
    public const int ShotPctFieldNumber = 36;
    private double shotPct_;
    /// <summary>
    /// Held in a signed int, so negative values are kept as set.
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
    /// <summary>
    /// Faceoffs, FaceoffsWon and FaceoffsLost are three independent counters and FaceoffPct is a
    /// fourth stored value, not derived from them; for instance 30 won and 20 lost can sit beside
    /// any Faceoffs total and any percentage.
    /// </summary>
    public const int FaceoffsFieldNumber = 48;
    private int faceoffs_;
    public const int FaceoffsWonFieldNumber = 49;
    private int faceoffsWon_;
    public const int FaceoffsLostFieldNumber = 50;
    private int faceoffsLost_;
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
    /// GAA and SavePct are doubles held separately from GoalsAgainst, ShotsAgainst and Saves, so
    /// they do not change when those counts are updated.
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
    /// The per-hour rates are stored doubles; none of them is worked out from a time field or a
    /// count inside this class.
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
    /// The Last... fields are strings with no format check, each starting as the empty string and
    /// accepting whatever text is assigned.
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
    /// Each zone gets a won, lost and percentage triple on consecutive field numbers: O zone 90 to
    /// 92, D zone 93 to 95, N zone 96 to 98.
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
    /// The strength-state faceoff groups repeat the won, lost and percentage triple, so their field
    /// numbers advance by three per group: 5V5 on 99 to 101, 5V4 on 102 to 104, and so on up to 3V3
    /// on 123 to 125.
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
    /// The count of shots, the percentage and the count of goals that follow O-zone faceoff wins
    /// are three separate stored values, so the percentage is not checked against the two counts.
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
    /// The shootout counters close the first numbering block, which ends at field 133.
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
    /// Numbering jumps from 133 to 1001 here, continuing the block that OfficialId opened at 1000;
    /// each field in this block also needs a two-byte tag.
    /// </summary>
    public const int PowerPlaysFieldNumber = 1001;
    private int powerPlays_;
    public const int PowerPlays5V4FieldNumber = 1002;
    private int powerPlays5V4_;
    public const int PowerPlays5V3FieldNumber = 1003;
    private int powerPlays5V3_;
    public const int PowerPlays4V3FieldNumber = 1004;
    private int powerPlays4V3_;
    /// <summary>
    /// TotalPPTime and its three situational splits are separate ints; nothing here makes the
    /// splits sum to the total.
    /// </summary>
    public const int TotalPPTimeFieldNumber = 1005;
    private int totalPPTime_;
    public const int TotalPPTime5V4FieldNumber = 1006;
    private int totalPPTime5V4_;
    public const int TotalPPTime5V3FieldNumber = 1007;
    private int totalPPTime5V3_;
    public const int TotalPPTime4V3FieldNumber = 1008;
    private int totalPPTime4V3_;
    public const int EmptyNetGoalsAgainstFieldNumber = 1009;
    private int emptyNetGoalsAgainst_;
    /// <summary>
    /// Power-play, short-handed and even-strength faceoffs each get a won, lost and percentage
    /// triple, on 1010 to 1012, 1013 to 1015 and 1016 to 1018.
    /// </summary>
    public const int FaceoffsWonPowerPlayFieldNumber = 1010;
    private int faceoffsWonPowerPlay_;
    public const int FaceoffsLostPowerPlayFieldNumber = 1011;
    private int faceoffsLostPowerPlay_;
    public const int FaceoffsPctPowerPlayFieldNumber = 1012;
    private double faceoffsPctPowerPlay_;
    public const int FaceoffsWonShortHandedFieldNumber = 1013;
    private int faceoffsWonShortHanded_;
    public const int FaceoffsLostShortHandedFieldNumber = 1014;
    private int faceoffsLostShortHanded_;
    public const int FaceoffsPctShortHandedFieldNumber = 1015;
    private double faceoffsPctShortHanded_;
    public const int FaceoffsWonEvenStrengthFieldNumber = 1016;
    private int faceoffsWonEvenStrength_;
    public const int FaceoffsLostEvenStrengthFieldNumber = 1017;
    private int faceoffsLostEvenStrength_;
    public const int FaceoffsPctEvenStrengthFieldNumber = 1018;
    private double faceoffsPctEvenStrength_;
    /// <summary>
    /// The Last...Player strings are kept apart from the matching Last... fields in the first block
    /// and are set independently of them.
    /// </summary>
    public const int LastHatTrickPlayerFieldNumber = 1019;
    private string lastHatTrickPlayer_ = "";
    public const int LastFourGoalGamePlayerFieldNumber = 1020;
    private string lastFourGoalGamePlayer_ = "";
    public const int LastFiveGoalGamePlayerFieldNumber = 1021;
    private string lastFiveGoalGamePlayer_ = "";
    public const int LastPenaltyShotPlayerFieldNumber = 1022;
    private string lastPenaltyShotPlayer_ = "";
    public const int LastShutoutPlayerFieldNumber = 1023;
    private string lastShutoutPlayer_ = "";
    public const int LastOneNothingVictoryFieldNumber = 1024;
    private string lastOneNothingVictory_ = "";
    public const int LastOneNothingLossFieldNumber = 1025;
    private string lastOneNothingLoss_ = "";
    public const int LastScorelessTieFieldNumber = 1026;
    private string lastScorelessTie_ = "";
    /// <summary>
    /// WinPercentage, PenaltyKillPct and PowerPlayPct are stored doubles and are not recalculated
    /// from Wins, PenaltyKillSituations, PowerPlays or the goal counts.
    /// </summary>
    public const int WinPercentageFieldNumber = 1027;
    private double winPercentage_;
    public const int PenaltyKillPctFieldNumber = 1028;
    private double penaltyKillPct_;
    public const int PowerPlayPctFieldNumber = 1029;
    private double powerPlayPct_;
    /// <summary>
    /// The time totals are 32-bit ints, so each can hold at most 2,147,483,647 of whatever unit
    /// callers use before an overflow wraps it to a negative value.
    /// </summary>
    public const int TotalTimeFieldNumber = 1030;
    private int totalTime_;
    public const int TotalEVTimeFieldNumber = 1031;
    private int totalEVTime_;
    public const int TotalSHTimeFieldNumber = 1032;
    private int totalSHTime_;
    /// <summary>
    /// The empty-net time fields are a total plus even-strength, power-play and short-handed
    /// splits, again with no check that the parts match the total.
    /// </summary>
    public const int EmptyNetTOTTimeFieldNumber = 1033;
    private int emptyNetTOTTime_;
    public const int EmptyNetEVTimeFieldNumber = 1034;
    private int emptyNetEVTime_;
    public const int EmptyNetPPTimeFieldNumber = 1035;
    private int emptyNetPPTime_;
    public const int EmptyNetSHTimeFieldNumber = 1036;
    private int emptyNetSHTime_;
    public const int ShotsBlockedFieldNumber = 1037;
    private int shotsBlocked_;
    /// <summary>
    /// Wins, Losses and OTLosses are independent counters; GamesPlayed is not derived from their
    /// sum.
    /// </summary>
    public const int WinsFieldNumber = 1038;
    private int wins_;
    public const int LossesFieldNumber = 1039;
    private int losses_;
    public const int OTLossesFieldNumber = 1040;
    private int oTLosses_;
    public const int PenaltyKillSituationsFieldNumber = 1041;
    private int penaltyKillSituations_;
    /// <summary>
    /// Highest field number, 1042; a new field needs a number unused in either block, 1 to 133 or
    /// 1000 to 1042, since field numbers must be unique within a message, and also a matching line
    /// in the copy constructor.
    /// </summary>
    public const int PowerPlayGoalsAgainstFieldNumber = 1042;
    private int powerPlayGoalsAgainst_;
  }
}

#endregion Designer generated code
