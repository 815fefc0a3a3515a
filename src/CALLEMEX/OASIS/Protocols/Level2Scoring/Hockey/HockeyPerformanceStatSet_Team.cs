/*
 * Holds one set of team-level hockey statistics as a protobuf message made of int32, double and
 * string fields. Callers set the fields directly, and the class neither derives nor checks any
 * value. Data comes in through the static parser or MergeFrom, which read wire tags into the
 * fields, and goes out through WriteTo, which writes each non-default field in field-number order.
 * CalculateSize returns the byte count that WriteTo will produce. Zero and the empty string count
 * as absent everywhere: writing, sizing, hashing and merging all skip them. Tags the class does
 * not know are kept in an unknown-field set, so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {
  /// <summary>
  /// HockeyPerformanceStatSet_Team
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class HockeyPerformanceStatSet_Team : pb::IMessage<HockeyPerformanceStatSet_Team>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for all callers; its factory builds an empty instance, and parsing then
    /// merges wire data into it.
    /// </summary>
    private static readonly pb::MessageParser<HockeyPerformanceStatSet_Team> _parser = new pb::MessageParser<HockeyPerformanceStatSet_Team>(() => new HockeyPerformanceStatSet_Team());
    /// <summary>
    /// Holds tags that InternalMergeFrom did not recognise. It stays null until such a tag arrives,
    /// which is why every later use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Field number for the "official_id" field.</summary>
    public const int OfficialIdFieldNumber = 1000;
    /// <summary>
    /// Starts as the empty string, not null. The OfficialId setter rejects null, so Length checks
    /// elsewhere can never throw.
    /// </summary>
    private string officialId_ = "";
    /// <summary>
    /// Saves allowed by the Goalkeeper
    /// </summary>
    public const int SavesFieldNumber = 1;
    private int saves_;
    /// <summary>
    /// SavesAllowed / (SavesAllowed + GoalsAgainst)
    /// </summary>
    public const int SavePctFieldNumber = 2;
    /// <summary>
    /// The ratio fields such as this one are stored exactly as supplied; nothing in this class
    /// computes them from the count fields.
    /// </summary>
    private double savePct_;
    /// <summary>
    /// Shots on-goal taken by the Player.
    /// </summary>
    public const int ShotsOnGoalFieldNumber = 3;
    private int shotsOnGoal_;
    /// <summary>
    /// Shots off-goal taken by the Player.
    /// </summary>
    public const int MissedShotsFieldNumber = 4;
    private int missedShots_;
    /// <summary>
    /// Shots taken by a Player that were blocked by defenders (before reaching the goal)
    /// </summary>
    public const int ShotsBlockedFieldNumber = 5;
    private int shotsBlocked_;
    /// <summary>
    /// Shots taken by opponent which the player or a teammate blocks
    /// </summary>
    public const int BlockedShotsFieldNumber = 6;
    private int blockedShots_;
    /// <summary>
    /// (ShotsOnGoal / (Shots + Missed + Blocked)) * 100
    /// </summary>
    public const int ShotPctFieldNumber = 7;
    private double shotPct_;
    /// <summary>
    /// Number of Hits performed by the Player 
    /// </summary>
    public const int HitsFieldNumber = 8;
    private int hits_;
    /// <summary>
    /// Number of times the player was penalized
    /// </summary>
    public const int PenaltiesFieldNumber = 9;
    private int penalties_;
    /// <summary>
    /// Total Penalty Minutes
    /// </summary>
    public const int PIMFieldNumber = 10;
    private int pIM_;
    /// <summary>
    /// Number of Faceoffs won (possession gained)
    /// </summary>
    public const int FaceoffsWonFieldNumber = 11;
    private int faceoffsWon_;
    /// <summary>
    /// Number of Faceoffs lost
    /// </summary>
    public const int FaceoffsLostFieldNumber = 12;
    private int faceoffsLost_;
    /// <summary>
    /// FaceoffsWon / (FaceoffsWon + FaceoffsLost)
    /// </summary>
    public const int FaceoffPctFieldNumber = 13;
    private double faceoffPct_;
    /// <summary>
    /// Count of turnovers caused by the player
    /// </summary>
    public const int GiveawaysFieldNumber = 14;
    private int giveaways_;
    /// <summary>
    /// Count of turnovers created by the player
    /// </summary>
    public const int TakeawaysFieldNumber = 15;
    private int takeaways_;
    /// <summary>
    /// Player Possession Duration as Percentage of Game
    /// </summary>
    public const int PossessionPctFieldNumber = 101;
    private double possessionPct_;
    /// <summary>
    /// Player time in offensive zone
    /// </summary>
    public const int PossessionTimeOZoneFieldNumber = 102;
    private int possessionTimeOZone_;
    /// <summary>
    /// Player time possession percentage while in even strength
    /// </summary>
    public const int PossessionPctEvenStrengthFieldNumber = 103;
    private double possessionPctEvenStrength_;
    /// <summary>
    /// Player time possession percentage while in short handed mode
    /// </summary>
    public const int PossessionPctShortHandedFieldNumber = 104;
    private double possessionPctShortHanded_;
    /// <summary>
    /// Player time while in power play mode
    /// </summary>
    public const int PossessionPctPowerPlayFieldNumber = 105;
    private double possessionPctPowerPlay_;
    /// <summary>
    /// distance total
    /// </summary>
    public const int DistanceTotalFieldNumber = 106;
    private double distanceTotal_;

    /// <summary>
    /// Use this to parse bytes or streams into a new instance, for example Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HockeyPerformanceStatSet_Team> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes a fixed position in the hockey reflection file's message list. The index must match
      // where this message sits in that descriptor.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.SMTOASISLevel2ScoringHockeyReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyPerformanceStatSet_Team() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyPerformanceStatSet_Team(HockeyPerformanceStatSet_Team other) : this() {
      officialId_ = other.officialId_;
      saves_ = other.saves_;
      savePct_ = other.savePct_;
      shotsOnGoal_ = other.shotsOnGoal_;
      missedShots_ = other.missedShots_;
      shotsBlocked_ = other.shotsBlocked_;
      blockedShots_ = other.blockedShots_;
      shotPct_ = other.shotPct_;
      hits_ = other.hits_;
      penalties_ = other.penalties_;
      pIM_ = other.pIM_;
      faceoffsWon_ = other.faceoffsWon_;
      faceoffsLost_ = other.faceoffsLost_;
      faceoffPct_ = other.faceoffPct_;
      giveaways_ = other.giveaways_;
      takeaways_ = other.takeaways_;
      possessionPct_ = other.possessionPct_;
      possessionTimeOZone_ = other.possessionTimeOZone_;
      possessionPctEvenStrength_ = other.possessionPctEvenStrength_;
      possessionPctShortHanded_ = other.possessionPctShortHanded_;
      possessionPctPowerPlay_ = other.possessionPctPowerPlay_;
      distanceTotal_ = other.distanceTotal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyPerformanceStatSet_Team Clone() {
      // Returns a full copy through the copy constructor, so changes to the clone never reach this
      // instance.
      return new HockeyPerformanceStatSet_Team(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string OfficialId {
      get { return officialId_; }
      set {
        // Null throws here. To clear the id, assign the empty string, which also keeps it off the
        // wire.
        officialId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Saves {
      get { return saves_; }
      set {
        // The numeric setters accept any value, including negatives. A negative int32 is still
        // legal on the wire but takes ten bytes as a sign-extended varint.
        saves_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double SavePct {
      get { return savePct_; }
      set {
        savePct_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShotsOnGoal {
      get { return shotsOnGoal_; }
      set {
        shotsOnGoal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissedShots {
      get { return missedShots_; }
      set {
        missedShots_ = value;
      }
    }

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
    public int BlockedShots {
      get { return blockedShots_; }
      set {
        blockedShots_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ShotPct {
      get { return shotPct_; }
      set {
        shotPct_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Hits {
      get { return hits_; }
      set {
        hits_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Penalties {
      get { return penalties_; }
      set {
        penalties_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PIM {
      get { return pIM_; }
      set {
        pIM_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FaceoffsWon {
      get { return faceoffsWon_; }
      set {
        faceoffsWon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FaceoffsLost {
      get { return faceoffsLost_; }
      set {
        faceoffsLost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double FaceoffPct {
      get { return faceoffPct_; }
      set {
        faceoffPct_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Giveaways {
      get { return giveaways_; }
      set {
        giveaways_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Takeaways {
      get { return takeaways_; }
      set {
        takeaways_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPct {
      get { return possessionPct_; }
      set {
        possessionPct_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PossessionTimeOZone {
      get { return possessionTimeOZone_; }
      set {
        possessionTimeOZone_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPctEvenStrength {
      get { return possessionPctEvenStrength_; }
      set {
        possessionPctEvenStrength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPctShortHanded {
      get { return possessionPctShortHanded_; }
      set {
        possessionPctShortHanded_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPctPowerPlay {
      get { return possessionPctPowerPlay_; }
      set {
        possessionPctPowerPlay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double DistanceTotal {
      get { return distanceTotal_; }
      set {
        distanceTotal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument or one of another type becomes null through the cast, so the typed
      // overload returns false.
      return Equals(other as HockeyPerformanceStatSet_Team);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HockeyPerformanceStatSet_Team other) {
      // Null is never equal. The reference check after it skips the field-by-field walk when an
      // object is compared with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OfficialId != other.OfficialId) return false;
      if (Saves != other.Saves) return false;
      // Doubles are compared by their bit patterns, not with ==. Two NaNs with the same bits
      // therefore count as equal, and 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SavePct, other.SavePct)) return false;
      if (ShotsOnGoal != other.ShotsOnGoal) return false;
      if (MissedShots != other.MissedShots) return false;
      if (ShotsBlocked != other.ShotsBlocked) return false;
      if (BlockedShots != other.BlockedShots) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotPct, other.ShotPct)) return false;
      if (Hits != other.Hits) return false;
      if (Penalties != other.Penalties) return false;
      if (PIM != other.PIM) return false;
      if (FaceoffsWon != other.FaceoffsWon) return false;
      if (FaceoffsLost != other.FaceoffsLost) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FaceoffPct, other.FaceoffPct)) return false;
      if (Giveaways != other.Giveaways) return false;
      if (Takeaways != other.Takeaways) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PossessionPct, other.PossessionPct)) return false;
      if (PossessionTimeOZone != other.PossessionTimeOZone) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PossessionPctEvenStrength, other.PossessionPctEvenStrength)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PossessionPctShortHanded, other.PossessionPctShortHanded)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PossessionPctPowerPlay, other.PossessionPctPowerPlay)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DistanceTotal, other.DistanceTotal)) return false;
      // Unknown fields count too, so two messages with equal known fields differ if one carried an
      // unrecognised tag. Two null sets compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs together the hashes of the non-default fields only. An unset field and a field set to
      // zero or the empty string add nothing, which keeps the hash consistent with Equals.
      int hash = 1;
      if (OfficialId.Length != 0) hash ^= OfficialId.GetHashCode();
      if (Saves != 0) hash ^= Saves.GetHashCode();
      // The double hashes use the same bitwise comparer as Equals, so values that Equals treats as
      // the same always hash the same.
      if (SavePct != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SavePct);
      if (ShotsOnGoal != 0) hash ^= ShotsOnGoal.GetHashCode();
      if (MissedShots != 0) hash ^= MissedShots.GetHashCode();
      if (ShotsBlocked != 0) hash ^= ShotsBlocked.GetHashCode();
      if (BlockedShots != 0) hash ^= BlockedShots.GetHashCode();
      if (ShotPct != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ShotPct);
      if (Hits != 0) hash ^= Hits.GetHashCode();
      if (Penalties != 0) hash ^= Penalties.GetHashCode();
      if (PIM != 0) hash ^= PIM.GetHashCode();
      if (FaceoffsWon != 0) hash ^= FaceoffsWon.GetHashCode();
      if (FaceoffsLost != 0) hash ^= FaceoffsLost.GetHashCode();
      if (FaceoffPct != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(FaceoffPct);
      if (Giveaways != 0) hash ^= Giveaways.GetHashCode();
      if (Takeaways != 0) hash ^= Takeaways.GetHashCode();
      if (PossessionPct != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PossessionPct);
      if (PossessionTimeOZone != 0) hash ^= PossessionTimeOZone.GetHashCode();
      if (PossessionPctEvenStrength != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PossessionPctEvenStrength);
      if (PossessionPctShortHanded != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PossessionPctShortHanded);
      if (PossessionPctPowerPlay != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PossessionPctPowerPlay);
      if (DistanceTotal != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DistanceTotal);
      // A null unknown-field set adds nothing, matching a message that never saw an unknown tag.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON form of the message for debugging; the debugger display attribute on the
      // class shows this text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Passes the stream to the library, which calls InternalWriteTo below through the
      // buffer-message interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each field is written only when it differs from its default, so a message with every field
      // zero or empty serializes to no bytes at all.
      if (Saves != 0) {
        // The tag is the field number shifted left three bits, ORed with the wire type. Field 1 as
        // a varint gives 1<<3|0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Saves);
      }
      if (SavePct != 0D) {
        // Doubles use wire type 1, eight fixed bytes. Field 2 gives 2<<3|1 = 17.
        output.WriteRawTag(17);
        output.WriteDouble(SavePct);
      }
      if (ShotsOnGoal != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ShotsOnGoal);
      }
      if (MissedShots != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MissedShots);
      }
      if (ShotsBlocked != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ShotsBlocked);
      }
      if (BlockedShots != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BlockedShots);
      }
      if (ShotPct != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(ShotPct);
      }
      if (Hits != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Hits);
      }
      if (Penalties != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Penalties);
      }
      if (PIM != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PIM);
      }
      if (FaceoffsWon != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(FaceoffsWon);
      }
      if (FaceoffsLost != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(FaceoffsLost);
      }
      if (FaceoffPct != 0D) {
        output.WriteRawTag(105);
        output.WriteDouble(FaceoffPct);
      }
      if (Giveaways != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Giveaways);
      }
      if (Takeaways != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Takeaways);
      }
      if (PossessionPct != 0D) {
        // Field 101 as a double gives 101*8+1 = 809. As a varint that is 809&127 = 41, plus the
        // continuation bit 128, giving 169, then 809>>7 = 6.
        output.WriteRawTag(169, 6);
        output.WriteDouble(PossessionPct);
      }
      if (PossessionTimeOZone != 0) {
        // Field 102 as a varint gives 816, encoded as 176 then 6 by the same split as above.
        output.WriteRawTag(176, 6);
        output.WriteInt32(PossessionTimeOZone);
      }
      if (PossessionPctEvenStrength != 0D) {
        output.WriteRawTag(185, 6);
        output.WriteDouble(PossessionPctEvenStrength);
      }
      if (PossessionPctShortHanded != 0D) {
        output.WriteRawTag(193, 6);
        output.WriteDouble(PossessionPctShortHanded);
      }
      if (PossessionPctPowerPlay != 0D) {
        output.WriteRawTag(201, 6);
        output.WriteDouble(PossessionPctPowerPlay);
      }
      if (DistanceTotal != 0D) {
        output.WriteRawTag(209, 6);
        output.WriteDouble(DistanceTotal);
      }
      if (OfficialId.Length != 0) {
        // OfficialId has field number 1000 and wire type 2 (length-delimited), so the tag is 8002,
        // sent as 194 and 62. It is written last because fields go out in number order, even
        // though it is declared first.
        output.WriteRawTag(194, 62);
        output.WriteString(OfficialId);
      }
      if (_unknownFields != null) {
        // Unknown tags go out after all known fields, in the form in which they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte: the same fields are skipped and the same tag
      // widths are counted.
      int size = 0;
      if (OfficialId.Length != 0) {
        // Two tag bytes for field 1000, then the string's length prefix and UTF-8 bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OfficialId);
      }
      if (Saves != 0) {
        // One tag byte plus the varint length. For example, Saves = 30 fits in one byte and adds
        // 2, while Saves = 300 needs two bytes and adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Saves);
      }
      if (SavePct != 0D) {
        // One tag byte and a fixed eight-byte double, whatever the value.
        size += 1 + 8;
      }
      if (ShotsOnGoal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShotsOnGoal);
      }
      if (MissedShots != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissedShots);
      }
      if (ShotsBlocked != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShotsBlocked);
      }
      if (BlockedShots != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlockedShots);
      }
      if (ShotPct != 0D) {
        size += 1 + 8;
      }
      if (Hits != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hits);
      }
      if (Penalties != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Penalties);
      }
      if (PIM != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PIM);
      }
      if (FaceoffsWon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsWon);
      }
      if (FaceoffsLost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FaceoffsLost);
      }
      if (FaceoffPct != 0D) {
        size += 1 + 8;
      }
      if (Giveaways != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Giveaways);
      }
      if (Takeaways != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Takeaways);
      }
      if (PossessionPct != 0D) {
        // Fields 101 and up have two-byte tags, so each non-zero double here adds 10.
        size += 2 + 8;
      }
      if (PossessionTimeOZone != 0) {
        // Two tag bytes plus the varint length of the value.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PossessionTimeOZone);
      }
      if (PossessionPctEvenStrength != 0D) {
        size += 2 + 8;
      }
      if (PossessionPctShortHanded != 0D) {
        size += 2 + 8;
      }
      if (PossessionPctPowerPlay != 0D) {
        size += 2 + 8;
      }
      if (DistanceTotal != 0D) {
        size += 2 + 8;
      }
      if (_unknownFields != null) {
        // Counts the stored unknown tags and their payloads exactly as WriteTo emits them.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HockeyPerformanceStatSet_Team other) {
      // Merging null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. A source field that is zero or empty leaves the
      // target's current value in place, so a merge can never reset a field to zero.
      if (other.OfficialId.Length != 0) {
        OfficialId = other.OfficialId;
      }
      if (other.Saves != 0) {
        Saves = other.Saves;
      }
      if (other.SavePct != 0D) {
        SavePct = other.SavePct;
      }
      if (other.ShotsOnGoal != 0) {
        ShotsOnGoal = other.ShotsOnGoal;
      }
      if (other.MissedShots != 0) {
        MissedShots = other.MissedShots;
      }
      if (other.ShotsBlocked != 0) {
        ShotsBlocked = other.ShotsBlocked;
      }
      if (other.BlockedShots != 0) {
        BlockedShots = other.BlockedShots;
      }
      if (other.ShotPct != 0D) {
        ShotPct = other.ShotPct;
      }
      if (other.Hits != 0) {
        Hits = other.Hits;
      }
      if (other.Penalties != 0) {
        Penalties = other.Penalties;
      }
      if (other.PIM != 0) {
        PIM = other.PIM;
      }
      if (other.FaceoffsWon != 0) {
        FaceoffsWon = other.FaceoffsWon;
      }
      if (other.FaceoffsLost != 0) {
        FaceoffsLost = other.FaceoffsLost;
      }
      if (other.FaceoffPct != 0D) {
        FaceoffPct = other.FaceoffPct;
      }
      if (other.Giveaways != 0) {
        Giveaways = other.Giveaways;
      }
      if (other.Takeaways != 0) {
        Takeaways = other.Takeaways;
      }
      if (other.PossessionPct != 0D) {
        PossessionPct = other.PossessionPct;
      }
      if (other.PossessionTimeOZone != 0) {
        PossessionTimeOZone = other.PossessionTimeOZone;
      }
      if (other.PossessionPctEvenStrength != 0D) {
        PossessionPctEvenStrength = other.PossessionPctEvenStrength;
      }
      if (other.PossessionPctShortHanded != 0D) {
        PossessionPctShortHanded = other.PossessionPctShortHanded;
      }
      if (other.PossessionPctPowerPlay != 0D) {
        PossessionPctPowerPlay = other.PossessionPctPowerPlay;
      }
      if (other.DistanceTotal != 0D) {
        DistanceTotal = other.DistanceTotal;
      }
      // Unknown fields from the source are added to this instance's set, and a set is created when
      // this instance had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the stream to the library, which drives InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, the end of the message. Fields may arrive in any
      // order. A field that appears twice keeps its last value, because each case simply assigns.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag, or a known field sent with an unexpected wire type, is stored
            // rather than dropped, so it is written out again later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Case values are full tags, field number and wire type together, matching the values
            // written in InternalWriteTo.
            Saves = input.ReadInt32();
            break;
          }
          case 17: {
            SavePct = input.ReadDouble();
            break;
          }
          case 24: {
            ShotsOnGoal = input.ReadInt32();
            break;
          }
          case 32: {
            MissedShots = input.ReadInt32();
            break;
          }
          case 40: {
            ShotsBlocked = input.ReadInt32();
            break;
          }
          case 48: {
            BlockedShots = input.ReadInt32();
            break;
          }
          case 57: {
            ShotPct = input.ReadDouble();
            break;
          }
          case 64: {
            Hits = input.ReadInt32();
            break;
          }
          case 72: {
            Penalties = input.ReadInt32();
            break;
          }
          case 80: {
            PIM = input.ReadInt32();
            break;
          }
          case 88: {
            FaceoffsWon = input.ReadInt32();
            break;
          }
          case 96: {
            FaceoffsLost = input.ReadInt32();
            break;
          }
          case 105: {
            FaceoffPct = input.ReadDouble();
            break;
          }
          case 112: {
            Giveaways = input.ReadInt32();
            break;
          }
          case 120: {
            Takeaways = input.ReadInt32();
            break;
          }
          // Two-byte tags are decoded to their full values before the switch, so field 101 as a
          // double appears as 809 here.
          case 809: {
            PossessionPct = input.ReadDouble();
            break;
          }
          case 816: {
            PossessionTimeOZone = input.ReadInt32();
            break;
          }
          case 825: {
            PossessionPctEvenStrength = input.ReadDouble();
            break;
          }
          case 833: {
            PossessionPctShortHanded = input.ReadDouble();
            break;
          }
          case 841: {
            PossessionPctPowerPlay = input.ReadDouble();
            break;
          }
          case 849: {
            DistanceTotal = input.ReadDouble();
            break;
          }
          case 8002: {
            // Tag 8002 is field 1000 as a string. The value goes through the OfficialId setter,
            // which would throw on null.
            OfficialId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
