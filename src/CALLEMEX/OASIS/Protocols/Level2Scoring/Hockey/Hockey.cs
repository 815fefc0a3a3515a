/*
 * Defines two protocol buffer message types and how each is copied, compared, hashed, sized,
 * written and read in the protobuf binary format. HistoricalStats carries a timestamp, game clock,
 * update type, league and sport as scalars, plus two repeated lists of per-player and per-team
 * stats. PerformanceStats wraps a single oneof whose only case holds a HockeyPerformanceStats
 * message. Writing goes through WriteTo into InternalWriteTo, and CalculateSize must count exactly
 * the bytes InternalWriteTo emits, because both skip the same default values. Reading goes through
 * the static Parser or MergeFrom(CodedInputStream) into InternalMergeFrom. That method dispatches
 * on wire tags and keeps any tag it does not handle in _unknownFields, which InternalWriteTo
 * writes back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey {

  /// <summary>
  /// Historical stats
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class HistoricalStats : pb::IMessage<HistoricalStats>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all reads. Its factory makes an empty HistoricalStats for
    /// InternalMergeFrom to fill, so each parse yields a new instance.
    /// </summary>
    private static readonly pb::MessageParser<HistoricalStats> _parser = new pb::MessageParser<HistoricalStats>(() => new HistoricalStats());
    /// <summary>
    /// Stays null until an unhandled tag is read or another message's unknown fields are merged or
    /// cloned in. GetHashCode, InternalWriteTo and CalculateSize each check for null before using
    /// it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HistoricalStats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by its position in the file descriptor's list of message types, so
      // this index has to match the message's place in that list.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.SMTOASISLevel2ScoringHockeyReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoricalStats() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoricalStats(HistoricalStats other) : this() {
      // Scalars and enums are plain value copies. The two lists are cloned below, so adding to or
      // removing from the copy's lists leaves other's lists untouched.
      nowUTC_ = other.nowUTC_;
      nowLTC_ = other.nowLTC_;
      updateType_ = other.updateType_;
      league_ = other.league_;
      sport_ = other.sport_;
      playerStats_ = other.playerStats_.Clone();
      teamStats_ = other.teamStats_.Clone();
      // Unknown fields are cloned as well, so a copy written out carries the same unrecognised
      // fields as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoricalStats Clone() {
      return new HistoricalStats(this);
    }

    /// <summary>Field number for the "NowUTC" field.</summary>
    public const int NowUTCFieldNumber = 1;
    /// <summary>
    /// Written under wire tag 9 as a fixed 8-byte double, and only when it is not zero.
    /// </summary>
    private double nowUTC_;
    /// <summary>
    /// the epoch time that these stats are valid from
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double NowUTC {
      get { return nowUTC_; }
      set {
        nowUTC_ = value;
      }
    }

    /// <summary>Field number for the "NowLTC" field.</summary>
    public const int NowLTCFieldNumber = 2;
    /// <summary>
    /// Encoded as a varint under tag 16, so small clock values take fewer bytes; see CalculateSize.
    /// </summary>
    private uint nowLTC_;
    /// <summary>
    /// the game clock that these stats are valid from
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint NowLTC {
      get { return nowLTC_; }
      set {
        nowLTC_ = value;
      }
    }

    /// <summary>Field number for the "UpdateType" field.</summary>
    public const int UpdateTypeFieldNumber = 3;
    /// <summary>
    /// Starts at ScupdateTypeComplete, and every method below treats that value as the default. A
    /// message with that update type writes no field 3 at all, and a reader falls back to this same
    /// initial value.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType updateType_ = global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType.ScupdateTypeComplete;
    /// <summary>
    /// the context of the stats please see enScoringUpdateType
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType UpdateType {
      get { return updateType_; }
      set {
        updateType_ = value;
      }
    }

    /// <summary>Field number for the "League" field.</summary>
    public const int LeagueFieldNumber = 5;
    /// <summary>
    /// Field number 5 follows 3 directly. A field 4 arriving on the wire has no case in
    /// InternalMergeFrom and is kept as an unknown field. Noleague is the value that is never
    /// written.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague league_ = global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague.Noleague;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague League {
      get { return league_; }
      set {
        league_ = value;
      }
    }

    /// <summary>Field number for the "Sport" field.</summary>
    public const int SportFieldNumber = 6;
    /// <summary>
    /// The default is Nosport, the zero value. Equals, GetHashCode, CalculateSize, InternalWriteTo
    /// and MergeFrom all test against it and must change together with this default.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport sport_ = global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport.Nosport;
    /// <summary>
    /// the sport that we are in
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport Sport {
      get { return sport_; }
      set {
        sport_ = value;
      }
    }

    /// <summary>Field number for the "PlayerStats" field.</summary>
    public const int PlayerStatsFieldNumber = 101;
    /// <summary>
    /// The codec's tag 810 is field 101 times eight plus wire type 2 for length-delimited data (101
    /// * 8 + 2). InternalMergeFrom matches on the same number. Because 810 exceeds 127, the tag
    /// takes two varint bytes per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerContextualStats> _repeated_playerStats_codec
        = pb::FieldCodec.ForMessage(810, global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerContextualStats.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the contents through the getter but cannot replace
    /// the list object itself, so an empty list means no entries and writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerContextualStats> playerStats_ = new pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerContextualStats>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.PlayerContextualStats> PlayerStats {
      get { return playerStats_; }
    }

    /// <summary>Field number for the "TeamStats" field.</summary>
    public const int TeamStatsFieldNumber = 102;
    /// <summary>
    /// Tag 818 is field 102 * 8 + 2, again two varint bytes per entry. The number here and the case
    /// in InternalMergeFrom must stay equal.
    /// </summary>
    private static readonly pb::FieldCodec<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamContextualStats> _repeated_teamStats_codec
        = pb::FieldCodec.ForMessage(818, global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamContextualStats.Parser);
    private readonly pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamContextualStats> teamStats_ = new pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamContextualStats>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.TeamContextualStats> TeamStats {
      get { return teamStats_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HistoricalStats);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HistoricalStats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the raw bits of the two doubles, unlike the == operator. An identical NaN
      // therefore counts as equal, and 0.0 differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(NowUTC, other.NowUTC)) return false;
      if (NowLTC != other.NowLTC) return false;
      if (UpdateType != other.UpdateType) return false;
      if (League != other.League) return false;
      if (Sport != other.Sport) return false;
      // List equality is element by element and in order, so the same entries in a different order
      // make the messages unequal.
      if(!playerStats_.Equals(other.playerStats_)) return false;
      if(!teamStats_.Equals(other.teamStats_)) return false;
      // The static object.Equals treats two null sets as equal, so messages that have no unknown
      // fields at all still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Combines members with XOR starting from 1. Members holding their default are skipped,
      // matching the fact that defaults are not serialised.
      int hash = 1;
      if (NowUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(NowUTC);
      if (NowLTC != 0) hash ^= NowLTC.GetHashCode();
      if (UpdateType != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType.ScupdateTypeComplete) hash ^= UpdateType.GetHashCode();
      if (League != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague.Noleague) hash ^= League.GetHashCode();
      if (Sport != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport.Nosport) hash ^= Sport.GetHashCode();
      // Both lists are always mixed in, even when empty, because RepeatedField supplies its own
      // content-based hash.
      hash ^= playerStats_.GetHashCode();
      hash ^= teamStats_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text for logs and for the debugger view named in the class attribute; this
      // is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which calls back into InternalWriteTo through
      // IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in ascending field number, and each scalar is skipped while it equals its
      // default. The != 0D test also treats -0.0 as zero, so a negative zero is not written and
      // reads back as 0.0.
      if (NowUTC != 0D) {
        // Tag 9 is field 1 with wire type 1, the fixed 64-bit form, so eight raw bytes of the
        // double follow.
        output.WriteRawTag(9);
        output.WriteDouble(NowUTC);
      }
      if (NowLTC != 0) {
        // Tag 16 is field 2 with wire type 0, a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(NowLTC);
      }
      if (UpdateType != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType.ScupdateTypeComplete) {
        // Tags 24, 40 and 48 are fields 3, 5 and 6 as varints. Enums are written as their int
        // value, so numbers outside the declared members are written as they are.
        output.WriteRawTag(24);
        output.WriteEnum((int) UpdateType);
      }
      if (League != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague.Noleague) {
        output.WriteRawTag(40);
        output.WriteEnum((int) League);
      }
      if (Sport != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport.Nosport) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Sport);
      }
      // The codec writes each list entry with its own tag and length prefix; an empty list writes
      // nothing.
      playerStats_.WriteTo(ref output, _repeated_playerStats_codec);
      teamStats_.WriteTo(ref output, _repeated_teamStats_codec);
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up to exactly the bytes InternalWriteTo produces, branch for branch. The library
      // sizes buffers, and the length prefixes of enclosing messages, from this value.
      int size = 0;
      if (NowUTC != 0D) {
        // One tag byte plus the fixed eight bytes of a double, whatever its value.
        size += 1 + 8;
      }
      if (NowLTC != 0) {
        // Varint length depends on the value. NowLTC = 300 needs two bytes, giving 1 + 2 = 3,
        // while any value up to 127 gives 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NowLTC);
      }
      if (UpdateType != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType.ScupdateTypeComplete) {
        // A negative enum value is sign-extended to 64 bits and costs ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UpdateType);
      }
      if (League != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague.Noleague) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) League);
      }
      if (Sport != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport.Nosport) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Sport);
      }
      // The codecs count both the two-byte tag and the length prefix of every entry.
      size += playerStats_.CalculateSize(_repeated_playerStats_codec);
      size += teamStats_.CalculateSize(_repeated_teamStats_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HistoricalStats other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Scalars are copied only when the source holds a non-default value, so a zero time, Nosport
      // or another zero enum value in other never clears a value already set here.
      if (other.NowUTC != 0D) {
        NowUTC = other.NowUTC;
      }
      if (other.NowLTC != 0) {
        NowLTC = other.NowLTC;
      }
      if (other.UpdateType != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType.ScupdateTypeComplete) {
        UpdateType = other.UpdateType;
      }
      if (other.League != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague.Noleague) {
        League = other.League;
      }
      if (other.Sport != global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport.Nosport) {
        Sport = other.Sport;
      }
      // Lists are appended, not replaced: merging a message with two player entries into one with
      // three leaves five.
      playerStats_.Add(other.playerStats_);
      teamStats_.Add(other.teamStats_);
      // Unknown fields of both messages are combined into the set kept here.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library reads from the stream and calls back into InternalMergeFrom. Fields already
      // set keep their values unless the input sets them again.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 marks the end of input and stops the loop. Each scalar case overwrites, so if a
      // field appears twice the later value wins. Unlike MergeFrom(HistoricalStats), an explicit
      // zero on the wire does set the field to zero.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored in _unknownFields instead of failing. That
            // includes a known field number sent with a different wire type, because the switch
            // matches the whole tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            NowUTC = input.ReadDouble();
            break;
          }
          case 16: {
            NowLTC = input.ReadUInt32();
            break;
          }
          case 24: {
            // The int read is cast without a range check, so an enum number this code does not
            // declare is kept as is.
            UpdateType = (global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enScoringUpdateType) input.ReadEnum();
            break;
          }
          case 40: {
            League = (global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enLeague) input.ReadEnum();
            break;
          }
          case 48: {
            Sport = (global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSport) input.ReadEnum();
            break;
          }
          // Each occurrence of tag 810 appends one parsed PlayerContextualStats; earlier entries
          // are never replaced or merged.
          case 810: {
            playerStats_.AddEntriesFrom(ref input, _repeated_playerStats_codec);
            break;
          }
          case 818: {
            teamStats_.AddEntriesFrom(ref input, _repeated_teamStats_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Details of performance stats
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class PerformanceStats : pb::IMessage<PerformanceStats>, pb::IBufferMessage {
    /// <summary>
    /// Same pattern as HistoricalStats: one shared parser that creates empty instances.
    /// </summary>
    private static readonly pb::MessageParser<PerformanceStats> _parser = new pb::MessageParser<PerformanceStats>(() => new PerformanceStats());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PerformanceStats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 26 follows HistoricalStats at 25 in the same descriptor list.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.SMTOASISLevel2ScoringHockeyReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PerformanceStats() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PerformanceStats(PerformanceStats other) : this() {
      // Only the active oneof case is copied, and its message is cloned so the copy never shares a
      // HockeyPerformanceStats with other. When MsgCase is None, nothing is set.
      switch (other.MsgCase) {
        case MsgOneofCase.Hockey:
          Hockey = other.Hockey.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PerformanceStats Clone() {
      return new PerformanceStats(this);
    }

    /// <summary>Field number for the "Hockey" field.</summary>
    public const int HockeyFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.HockeyPerformanceStats Hockey {
      // Returns null whenever no case is active, so callers must check MsgCase or null before use.
      get { return msgCase_ == MsgOneofCase.Hockey ? (global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.HockeyPerformanceStats) msg_ : null; }
      set {
        // Assigning null clears the oneof back to None; any non-null value makes Hockey the active
        // case.
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Hockey;
      }
    }

    /// <summary>
    /// Holds whichever oneof member is active, typed as object. msgCase_ records which cast is
    /// valid, and every write sets the two together.
    /// </summary>
    private object msg_;
    /// <summary>Enum of possible cases for the "Msg" oneof.</summary>
    public enum MsgOneofCase {
      None = 0,
      Hockey = 1,
    }
    private MsgOneofCase msgCase_ = MsgOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MsgOneofCase MsgCase {
      get { return msgCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMsg() {
      // Resets both the case and the stored value, so Hockey reads null afterwards.
      msgCase_ = MsgOneofCase.None;
      msg_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PerformanceStats);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PerformanceStats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals compares null-safely, since Hockey reads null when its case is not set.
      // MsgCase is compared as well, so two messages match only when the same case is active.
      if (!object.Equals(Hockey, other.Hockey)) return false;
      if (MsgCase != other.MsgCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The case number itself is mixed into the hash. An empty message with no unknown fields
      // therefore hashes to 1 ^ 0 = 1.
      if (msgCase_ == MsgOneofCase.Hockey) hash ^= Hockey.GetHashCode();
      hash ^= (int) msgCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (msgCase_ == MsgOneofCase.Hockey) {
        // Tag 10 is field 1 with wire type 2. WriteMessage writes the nested message's length
        // before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Hockey);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (msgCase_ == MsgOneofCase.Hockey) {
        // ComputeMessageSize covers the nested message plus its varint length prefix, and the
        // extra 1 is the tag byte. A 20-byte nested message gives 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hockey);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PerformanceStats other) {
      if (other == null) {
        return;
      }
      // When other has no active case nothing changes here, so merging never clears an existing
      // Hockey value.
      switch (other.MsgCase) {
        case MsgOneofCase.Hockey:
          // If this message holds no Hockey, a fresh one is created first so the merge below has a
          // target.
          if (Hockey == null) {
            Hockey = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.HockeyPerformanceStats();
          }
          // Merges field by field into the existing instance in place rather than replacing it, so
          // any other reference to that HockeyPerformanceStats sees the change.
          Hockey.MergeFrom(other.Hockey);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A new message is built for every occurrence of tag 10. If Hockey is already active,
            // its contents are merged in first, so repeated occurrences of field 1 combine instead
            // of the last one replacing the earlier ones.
            global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.HockeyPerformanceStats subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.HockeyPerformanceStats();
            if (msgCase_ == MsgOneofCase.Hockey) {
              subBuilder.MergeFrom(Hockey);
            }
            input.ReadMessage(subBuilder);
            // The assignment makes Hockey the active case and stores the merged instance in place
            // of the old one.
            Hockey = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
