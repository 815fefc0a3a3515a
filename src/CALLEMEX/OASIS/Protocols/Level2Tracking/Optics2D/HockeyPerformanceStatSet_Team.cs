/*
 * Holds one team's hockey performance statistics as a protobuf message: an OfficialId string,
 * integer counts and double values, each kept in a private field behind a property. Output goes
 * WriteTo, then InternalWriteTo, whose byte count CalculateSize must predict exactly. Input goes
 * MergeFrom(CodedInputStream), then InternalMergeFrom, which dispatches on raw wire tags. Values
 * equal to their default (0, 0D or an empty string) are skipped when writing, hashing and merging,
 * so a default value and an absent field look the same on the wire. Tags the switch does not
 * recognise are kept in _unknownFields and carried through copying, equality, hashing, sizing and
 * output.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  #region Messages
  /// <summary>
  /// Debugger windows show the instance through ToString, which renders JSON; nq drops the
  /// surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class HockeyPerformanceStatSet_Team : pb::IMessage<HockeyPerformanceStatSet_Team>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser whose factory gives every parse a fresh empty instance, so parsed messages
    /// never share field state.
    /// </summary>
    private static readonly pb::MessageParser<HockeyPerformanceStatSet_Team> _parser = new pb::MessageParser<HockeyPerformanceStatSet_Team>(() => new HockeyPerformanceStatSet_Team());
    /// <summary>
    /// Holds fields read under tags this type does not recognise. It stays null until the first
    /// such tag arrives, which is why hashing, sizing and writing test it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for turning bytes into a new instance, for example Parser.ParseFrom(bytes). That
    /// call fills an empty message through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HockeyPerformanceStatSet_Team> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by position 57 in the reflection class's message list, so this type
      // must stay at that index. Otherwise reflection-based code such as the JSON formatter would
      // read another message's field list.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface view returns the same static descriptor, so instance and type lookups agree.
      get { return Descriptor; }
    }
    /// <summary>
    /// <para>Constructor</para>
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyPerformanceStatSet_Team() {
    }

    /// <summary>
    /// Builds an independent copy of other. Copying OfficialId by reference is harmless because
    /// strings are immutable, and only the unknown-field set needs a deep clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyPerformanceStatSet_Team(HockeyPerformanceStatSet_Team other) : this() {
      // Assigns the backing fields directly and skips the property setters. The null check on
      // OfficialId is not rerun, which needs no guard because other's value was already checked
      // when it was set.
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
      // Cloned rather than shared, so later merges into one message's unknown fields do not show
      // up in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyPerformanceStatSet_Team Clone() {
      // A full deep copy, because every field is a value type or an immutable string and the copy
      // constructor clones the only mutable part.
      return new HockeyPerformanceStatSet_Team(this);
    }

  #region Fields
    /// <summary>
    /// <para>Field number for the "OfficialId" field.</para>
    /// </summary>
    public const int OfficialIdFieldNumber = 1000;
    /// <summary>
    /// <para>String field "OfficialId"</para>
    /// </summary>
    private string officialId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string OfficialId {
      get { return officialId_; }
      set {
        // Null is refused with an ArgumentNullException, so the getter never returns null. That
        // lets the Length checks in hashing, sizing, writing and merging run without null tests;
        // to clear the field, assign an empty string.
        officialId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// <para>Field number for the "Saves" field.</para>
    /// </summary>
    public const int SavesFieldNumber = 1;
    /// <summary>
    /// <para>Int32 field named Saves.</para>
    /// </summary>
    private int saves_;
    /// <summary>
    /// Plain storage with no range check. A negative count is kept as given and costs ten bytes on
    /// the wire, because Int32 varints are sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Saves {
      get { return saves_; }
      set {
        saves_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "SavePct" field.</para>
    /// </summary>
    public const int SavePctFieldNumber = 2;
    /// <summary>
    /// <para>Double field named "SavePct".</para>
    /// </summary>
    private double savePct_;
    /// <summary>
    /// Stored as given with no range check and not derived from Saves or any other count. Any
    /// double, NaN included, is accepted and written as eight fixed bytes whenever it is not equal
    /// to 0D.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double SavePct {
      get { return savePct_; }
      set {
        savePct_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "ShotsOnGoal" field.</para>
    /// </summary>
    public const int ShotsOnGoalFieldNumber = 3;
    /// <summary>
    /// <para>Int32 Field named "ShotsOnGoal"</para>
    /// </summary>
    private int shotsOnGoal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShotsOnGoal {
      get { return shotsOnGoal_; }
      set {
        shotsOnGoal_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "MissedShots" field.</para>
    /// </summary>
    public const int MissedShotsFieldNumber = 4;
    /// <summary>
    /// <para>Int32 field "MissedShots"</para>
    /// </summary>
    private int missedShots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissedShots {
      get { return missedShots_; }
      set {
        missedShots_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "ShotsBlocked" field.</para>
    /// </summary>
    public const int ShotsBlockedFieldNumber = 5;
    /// <summary>
    /// <para>Int32 field named ShotsBlocked</para>
    /// </summary>
    private int shotsBlocked_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShotsBlocked {
      get { return shotsBlocked_; }
      set {
        shotsBlocked_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "BlockedShots" field.</para>
    /// </summary>
    public const int BlockedShotsFieldNumber = 6;
    /// <summary>
    /// <para>Int32 NamedField BlockedShots</para>
    /// </summary>
    private int blockedShots_;
    /// <summary>
    /// Separate from ShotsBlocked at its own field number 6. The two values never affect each other
    /// and are compared, hashed and written independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BlockedShots {
      get { return blockedShots_; }
      set {
        blockedShots_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "ShotPct" field.</para>
    /// </summary>
    public const int ShotPctFieldNumber = 7;
    /// <summary>
    /// <para>Double FieldNamed "ShotPct".</para>
    /// </summary>
    private double shotPct_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ShotPct {
      get { return shotPct_; }
      set {
        shotPct_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "Hits" field.</para>
    /// </summary>
    public const int HitsFieldNumber = 8;
    /// <summary>
    /// <para>Int32 field "Hits"</para>
    /// </summary>
    private int hits_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Hits {
      get { return hits_; }
      set {
        hits_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "Penalties" field.</para>
    /// </summary>
    public const int PenaltiesFieldNumber = 9;
    /// <summary>
    /// <para>Int32 FieldNamed "Penalties"</para>
    /// </summary>
    private int penalties_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Penalties {
      get { return penalties_; }
      set {
        penalties_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "PIM" field.</para>
    /// </summary>
    public const int PIMFieldNumber = 10;
    /// <summary>
    /// <para>Int32 field "PIM"</para>
    /// </summary>
    private int pIM_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PIM {
      get { return pIM_; }
      set {
        pIM_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "FaceoffsWon" field.</para>
    /// </summary>
    public const int FaceoffsWonFieldNumber = 11;
    /// <summary>
    /// <para>Int32 Field Named "FaceoffsWon".</para>
    /// </summary>
    private int faceoffsWon_;
    /// <summary>
    /// No link is enforced between FaceoffsWon, FaceoffsLost and FaceoffPct. Each is stored exactly
    /// as set, so changing a count does not recompute the percentage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FaceoffsWon {
      get { return faceoffsWon_; }
      set {
        faceoffsWon_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "FaceoffsLost" field.</para>
    /// </summary>
    public const int FaceoffsLostFieldNumber = 12;
    /// <summary>
    /// <para>Int32 field named "FaceoffsLost"</para>
    /// </summary>
    private int faceoffsLost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FaceoffsLost {
      get { return faceoffsLost_; }
      set {
        faceoffsLost_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "FaceoffPct" field.</para>
    /// </summary>
    public const int FaceoffPctFieldNumber = 13;
    /// <summary>
    /// <para>Double Field named "FaceoffPct"</para>
    /// </summary>
    private double faceoffPct_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double FaceoffPct {
      get { return faceoffPct_; }
      set {
        faceoffPct_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "Giveaways" field.</para>
    /// </summary>
    public const int GiveawaysFieldNumber = 14;
    /// <summary>
    /// <para>Int32 Field Named "Giveaways"</para>
    /// </summary>
    private int giveaways_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Giveaways {
      get { return giveaways_; }
      set {
        giveaways_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "Takeaways" field.</para>
    /// </summary>
    public const int TakeawaysFieldNumber = 15;
    /// <summary>
    /// <para>Int32 field named "Takeaways"</para>
    /// </summary>
    private int takeaways_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Takeaways {
      get { return takeaways_; }
      set {
        takeaways_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "PossessionPct" field.</para>
    /// </summary>
    public const int PossessionPctFieldNumber = 101;
    /// <summary>
    /// <para>Double field named "PossessionPct"</para>
    /// </summary>
    private double possessionPct_;
    /// <summary>
    /// Field numbers from 101 upward need a two-byte tag, which is why CalculateSize adds 2 rather
    /// than 1 for this field and the ones after it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPct {
      get { return possessionPct_; }
      set {
        possessionPct_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "PossessionTimeOZone" field.</para>
    /// </summary>
    public const int PossessionTimeOZoneFieldNumber = 102;
    /// <summary>
    /// <para>Int32 field named "PossessionTimeOZone"</para>
    /// </summary>
    private int possessionTimeOZone_;
    /// <summary>
    /// The only integer among the fields numbered above 100, so it uses varint tag 816 instead of a
    /// fixed-width double tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PossessionTimeOZone {
      get { return possessionTimeOZone_; }
      set {
        possessionTimeOZone_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "PossessionPctEvenStrength" field.</para>
    /// </summary>
    public const int PossessionPctEvenStrengthFieldNumber = 103;
    /// <summary>
    /// <para>Double field named "PossessionPctEvenStrength"</para>
    /// </summary>
    private double possessionPctEvenStrength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPctEvenStrength {
      get { return possessionPctEvenStrength_; }
      set {
        possessionPctEvenStrength_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "PossessionPctShortHanded" field.</para>
    /// </summary>
    public const int PossessionPctShortHandedFieldNumber = 104;
    /// <summary>
    /// <para>Double field "PossessionPctShortHanded"</para>
    /// </summary>
    private double possessionPctShortHanded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPctShortHanded {
      get { return possessionPctShortHanded_; }
      set {
        possessionPctShortHanded_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "PossessionPctPowerPlay" field.</para>
    /// </summary>
    public const int PossessionPctPowerPlayFieldNumber = 105;
    /// <summary>
    /// <para>Double field named "PossessionPctPowerPlay"</para>
    /// </summary>
    private double possessionPctPowerPlay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PossessionPctPowerPlay {
      get { return possessionPctPowerPlay_; }
      set {
        possessionPctPowerPlay_ = value;
      }
    }

    /// <summary>
    /// <para>Field number for the "DistanceTotal" field.</para>
    /// </summary>
    public const int DistanceTotalFieldNumber = 106;
    /// <summary>
    /// <para>Double field named "DistanceTotal"</para>
    /// </summary>
    private double distanceTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double DistanceTotal {
      get { return distanceTotal_; }
      set {
        distanceTotal_ = value;
      }
    }
  #endregion
  #region Methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns null or an object of another type into null, and the typed overload then
      // returns false.
      return Equals(other as HockeyPerformanceStatSet_Team);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HockeyPerformanceStatSet_Team other) {
      // Nothing equals null, which also keeps the field reads below from dereferencing it.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares contents ordinally, not references.
      if (OfficialId != other.OfficialId) return false;
      if (Saves != other.Saves) return false;
      // Doubles are compared by bit pattern rather than with ==. For example, SavePct = double.NaN
      // on both sides counts as equal here even though NaN == NaN is false, while 0.0 and -0.0
      // count as different.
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
      // Static object.Equals accepts null on either side, so two messages that never read an
      // unknown tag both hold null and match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a fresh instance hashes to
      // 1. Equal messages hash alike because the doubles use the same bitwise comparer as Equals.
      int hash = 1;
      if (OfficialId.Length != 0) hash ^= OfficialId.GetHashCode();
      if (Saves != 0) hash ^= Saves.GetHashCode();
      // Only values that differ from 0D are mixed in. Since -0.0 == 0D is true, -0.0 is skipped
      // just like 0.0, and the two share a hash even though Equals tells them apart.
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
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Uses the JSON formatter's diagnostic mode, which is meant for display and logging rather
      // than for exchanging data.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage reaches InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes fields in ascending field-number order, each as a precomputed tag followed by its
    /// value. A tag is the field number × 8 + the wire type, where wire type 0 is a varint Int32, 1
    /// is an 8-byte double and 2 is a length-prefixed string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A field equal to its default is left out entirely, and a reader sees a missing field as 0.
      if (Saves != 0) {
        // 8 = field 1 × 8 + wire type 0.
        output.WriteRawTag(8);
        output.WriteInt32(Saves);
      }
      // Negative zero compares equal to 0D, so it is not written either and reads back as 0.0.
      if (SavePct != 0D) {
        // 17 = field 2 × 8 + wire type 1, the 64-bit fixed type.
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
        // Field 101 as a double gives 101 × 8 + 1 = 809, which needs more than seven bits and so
        // becomes a two-byte varint. 809 mod 128 = 41, plus the continuation bit 128 gives 169,
        // and 809 / 128 gives 6.
        output.WriteRawTag(169, 6);
        output.WriteDouble(PossessionPct);
      }
      if (PossessionTimeOZone != 0) {
        // 816 = 102 × 8 + 0 splits the same way: 48 + 128 = 176, then 6.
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
        // 8002 = 1000 × 8 + 2 splits into 194 (66 + 128) and 62. WriteString then adds a length
        // prefix and the UTF-8 bytes.
        output.WriteRawTag(194, 62);
        output.WriteString(OfficialId);
      }
      if (_unknownFields != null) {
        // Unknown fields go out last, in the form they were read, so fields this type does not
        // know survive a parse-and-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }
    /// <summary>
    /// Must count exactly the bytes InternalWriteTo produces, field by field and with the same
    /// default checks. Any field added to one method needs the matching change in the other, or
    /// length-prefixed output would disagree with the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Saves != 0) {
        // One tag byte plus the varint length. For example, Saves = 30 costs 1 + 1 = 2 bytes,
        // Saves = 300 costs 1 + 2 = 3, and any negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Saves);
      }
      if (SavePct != 0D) {
        // A double always takes 8 bytes after its one-byte tag, whatever the value.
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
        // Two tag bytes, because tag 809 needs two varint bytes, as traced in InternalWriteTo.
        size += 2 + 8;
      }
      if (PossessionTimeOZone != 0) {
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
      if (OfficialId.Length != 0) {
        // Two tag bytes for 8002, and ComputeStringSize adds the length prefix and the UTF-8 byte
        // count. For example, an OfficialId of "ABC" costs 2 + 1 + 3 = 6 bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OfficialId);
      }
      if (_unknownFields != null) {
        // Null means no unknown tag was read, so nothing is added.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    /// <summary>
    /// Overwrites only the fields whose value in other is not the default, so a zero or empty value
    /// in other never clears a field here. For example, merging Saves = 0 into Saves = 12 leaves
    /// 12.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HockeyPerformanceStatSet_Team other) {
      // Merging null leaves the message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      if (other.OfficialId.Length != 0) {
        // other.OfficialId can never be null, so going through the setter adds only its check and
        // never throws here.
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
      // Combines the two sets of unknown fields: this message keeps its own and gains other's,
      // instead of having them replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into this existing instance until the input ends, so fields already set keep their
      // values unless the input carries them again.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each pass reads one tag and
      // then exactly one value.
      while ((tag = input.ReadTag()) != 0) {
        // Cases are full wire tags, not field numbers, so each must match the tag written in
        // InternalWriteTo (field × 8 + wire type).
        switch(tag) {
          default:
            // A tag with no case is stored whole in _unknownFields instead of failing. This
            // includes a known field sent with another wire type, for example field 1 as a double,
            // which gives tag 9.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // When a tag appears more than once, each read overwrites the last, so the final value
            // in the input wins.
            Saves = input.ReadInt32();
            break;
          }
          case 17: {
            // Reads eight bytes in little-endian order, the fixed64 layout used for doubles.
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
          case 809: {
            // 809 is the decoded value of the two tag bytes 169, 6 written for this field.
            PossessionPct = input.ReadDouble();
            break;
          }
          case 816: {
            // 816 is the decoded tag of the bytes 176, 6; the value that follows is a varint.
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
            // 8002 matches the two-byte tag 194, 62, and the string is read as UTF-8 after its
            // length prefix.
            OfficialId = input.ReadString();
            break;
          }
        }
      }
    }
  #endregion
  }

  #endregion

}

#endregion Designer generated code
