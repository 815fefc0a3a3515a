/*
 * Defines two protobuf message classes for hockey data: Participant, holding three strings and an
 * optional Vector3 location, and HockeyPassRecord, holding a pass event with strings, three double
 * time values, an optional EventTimestamp, a result enum, a rim-pass flag and two optional
 * EntityLocation values. Each class serializes by writing a one-byte tag and a value for every
 * field that differs from its default. It parses by looping over tags until the input ends,
 * sending each known tag to its field and keeping any other tag in an unknown-field set that is
 * written out again on the next serialization. CalculateSize mirrors the write path condition by
 * condition, so the two must change together. Nested messages are deep-cloned on copy, and they
 * are merged in place rather than replaced when merging or when a tag repeats in the input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Aux.Hockey {

#region Messages
/// <summary>
/// Participant has three strings, EntityId, TeamId and Role, plus an optional Vector3 Location. An
/// empty string or a null Location counts as absent, and absent fields are not written.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class Participant : pb::IMessage<Participant>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory builds a fresh Participant for every parse, so parsed instances
  /// never share state. Parser.ParseFrom creates one and fills it through InternalMergeFrom below.
  /// </summary>
  private static readonly pb::MessageParser<Participant> _parser = new pb::MessageParser<Participant>(() => new Participant());
  /// <summary>
  /// Holds fields read from input whose tags this class does not handle. It stays null until the
  /// first such field and is written after the known fields, so those fields survive a
  /// parse-and-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Participant> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 24 selects this message's entry in the file descriptor's message list. The index must
    // match the message order in that descriptor, or reflection and diagnostic formatting would
    // describe a different message.
    get { return global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.SMTOASISLevel2AuxHockeyReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member, so code holding only an IMessage reaches the same static
    // descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Participant() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Participant(Participant other) : this() {
    // Strings are immutable, so copying the reference is enough. Location is deep-cloned, so
    // changing the copy's vector leaves the original untouched, and a null Location stays null.
    entityId_ = other.entityId_;
    teamId_ = other.teamId_;
    role_ = other.role_;
    location_ = other.location_ != null ? other.location_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns an independent copy built by the copy constructor above, including a cloned
  /// unknown-field set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Participant Clone() {
    return new Participant(this);
  }

  /// <summary>Field number for the "EntityId" field.</summary>
  public const int EntityIdFieldNumber = 1;
  /// <summary>
  /// Starts as empty rather than null, and the setter rejects null. String fields here are
  /// therefore never null, which is why later code tests Length with no null check.
  /// </summary>
  private string entityId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string EntityId {
    get { return entityId_; }
    set {
      // CheckNotNull throws ArgumentNullException for null; assign an empty string to clear the
      // field instead.
      entityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "TeamId" field.</summary>
  public const int TeamIdFieldNumber = 2;
  private string teamId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TeamId {
    get { return teamId_; }
    set {
      teamId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Role" field.</summary>
  public const int RoleFieldNumber = 3;
  private string role_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Role {
    get { return role_; }
    set {
      role_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Location" field.</summary>
  public const int LocationFieldNumber = 4;
  /// <summary>
  /// Has no default object: null means the location is absent, and the setter accepts null to clear
  /// it.
  /// </summary>
  private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3 location_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3 Location {
    get { return location_; }
    set {
      location_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // A null or non-Participant argument becomes null through the as cast and so compares unequal.
    return Equals(other as Participant);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Participant other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings compare by value. Location uses object.Equals, so two nulls are equal, but null
    // against a set vector is not, even when that vector has only default fields.
    if (EntityId != other.EntityId) return false;
    if (TeamId != other.TeamId) return false;
    if (Role != other.Role) return false;
    if (!object.Equals(Location, other.Location)) return false;
    // Unknown fields also take part, so two messages parsed from inputs that differ only in
    // unhandled fields are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field, so a field left at its default
    // adds nothing to the result.
    int hash = 1;
    if (EntityId.Length != 0) hash ^= EntityId.GetHashCode();
    if (TeamId.Length != 0) hash ^= TeamId.GetHashCode();
    if (Role.Length != 0) hash ^= Role.GetHashCode();
    if (location_ != null) hash ^= Location.GetHashCode();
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
    // WriteRawMessage calls back into InternalWriteTo below, through a write context over this
    // stream.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag byte is (field number << 3) | wire type, and wire type 2 is length-delimited. Field
    // 1 gives 1*8+2 = 10, field 2 gives 18, field 3 gives 26 and field 4 gives 34. The order of
    // these blocks fixes the byte order of the output.
    if (EntityId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(EntityId);
    }
    if (TeamId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(TeamId);
    }
    if (Role.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Role);
    }
    // WriteMessage writes the nested length and then the Vector3's own fields. A present but
    // all-default Vector3 still costs two bytes: tag 34 and a length of 0.
    if (location_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Location);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Callers use this result to size buffers and length prefixes before writing, so each
    // condition must match InternalWriteTo. Each "1 +" is the single tag byte; one byte is enough
    // because every field number here is at most 15, which keeps the tags below 128.
    int size = 0;
    if (EntityId.Length != 0) {
      // ComputeStringSize counts the UTF-8 bytes plus their varint length prefix. For example,
      // "abc" gives 1 + 3 = 4, so the field totals 5 bytes with its tag.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EntityId);
    }
    if (TeamId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamId);
    }
    if (Role.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Role);
    }
    if (location_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Participant other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-empty strings overwrite, so a merge can never clear a string field here.
    if (other.EntityId.Length != 0) {
      EntityId = other.EntityId;
    }
    if (other.TeamId.Length != 0) {
      TeamId = other.TeamId;
    }
    if (other.Role.Length != 0) {
      Role = other.Role;
    }
    // The source vector is merged field by field into this message's own Location, which is
    // created first when absent, rather than replaced by reference. Fields the source leaves at
    // default keep their current values here.
    if (other.location_ != null) {
      if (location_ == null) {
        Location = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3();
      }
      Location.MergeFrom(other.Location);
    }
    // Unknown fields from the source are combined with this message's own set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom. Fields already set on this instance are kept unless
    // the input carries a new value for them.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or at the end of the current nested message's
    // length limit, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case is stored so it can be written back later. This includes a
          // known field number arriving with a different wire type, such as field 1 as a varint
          // (tag 8).
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // When a string field appears more than once, each read overwrites the previous one, so
          // the last occurrence wins.
          EntityId = input.ReadString();
          break;
        }
        case 18: {
          TeamId = input.ReadString();
          break;
        }
        case 26: {
          Role = input.ReadString();
          break;
        }
        case 34: {
          // Repeated occurrences of field 4 are merged into the same Vector3 instead of replacing
          // it.
          if (location_ == null) {
            Location = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3();
          }
          input.ReadMessage(Location);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Represents a hockey pass event
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class HockeyPassRecord : pb::IMessage<HockeyPassRecord>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser that builds a fresh HockeyPassRecord per parse, as for Participant. The message
  /// handles twelve field numbers: 1 to 10, 12 and 13. Input carrying field number 11 falls to the
  /// default case and is kept among the unknown fields.
  /// </summary>
  private static readonly pb::MessageParser<HockeyPassRecord> _parser = new pb::MessageParser<HockeyPassRecord>(() => new HockeyPassRecord());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<HockeyPassRecord> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 25 is this message's position in the same descriptor list Participant uses, under the
    // same ordering rule.
    get { return global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.SMTOASISLevel2AuxHockeyReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HockeyPassRecord() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HockeyPassRecord(HockeyPassRecord other) : this() {
    // Scalars, enums and strings are copied directly. ETime, PasserLocation and EndPlayerLocation
    // are cloned when present, so the copy owns its nested messages.
    eventId_ = other.eventId_;
    passId_ = other.passId_;
    nowUTC_ = other.nowUTC_;
    startUTC_ = other.startUTC_;
    endUTC_ = other.endUTC_;
    eTime_ = other.eTime_ != null ? other.eTime_.Clone() : null;
    passResult_ = other.passResult_;
    passRoute_ = other.passRoute_;
    isRimPass_ = other.isRimPass_;
    passerLocation_ = other.passerLocation_ != null ? other.passerLocation_.Clone() : null;
    endPlayerLocation_ = other.endPlayerLocation_ != null ? other.endPlayerLocation_.Clone() : null;
    target_ = other.target_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public HockeyPassRecord Clone() {
    return new HockeyPassRecord(this);
  }

  /// <summary>Field number for the "EventId" field.</summary>
  public const int EventIdFieldNumber = 1;
  private string eventId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string EventId {
    get { return eventId_; }
    set {
      eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "PassId" field.</summary>
  public const int PassIdFieldNumber = 2;
  private string passId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PassId {
    get { return passId_; }
    set {
      passId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "NowUTC" field.</summary>
  public const int NowUTCFieldNumber = 3;
  /// <summary>
  /// Doubles default to 0, and 0 is treated as absent. A zero is not written, and a reader gets 0
  /// back.
  /// </summary>
  private double nowUTC_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double NowUTC {
    get { return nowUTC_; }
    set {
      nowUTC_ = value;
    }
  }

  /// <summary>Field number for the "StartUTC" field.</summary>
  public const int StartUTCFieldNumber = 4;
  private double startUTC_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double StartUTC {
    get { return startUTC_; }
    set {
      startUTC_ = value;
    }
  }

  /// <summary>Field number for the "EndUTC" field.</summary>
  public const int EndUTCFieldNumber = 5;
  private double endUTC_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double EndUTC {
    get { return endUTC_; }
    set {
      endUTC_ = value;
    }
  }

  /// <summary>Field number for the "ETime" field.</summary>
  public const int ETimeFieldNumber = 6;
  /// <summary>
  /// Null means absent. Unlike a zero double, a present but all-default EventTimestamp is still
  /// written.
  /// </summary>
  private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EventTimestamp eTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EventTimestamp ETime {
    get { return eTime_; }
    set {
      eTime_ = value;
    }
  }

  /// <summary>Field number for the "PassResult" field.</summary>
  public const int PassResultFieldNumber = 7;
  /// <summary>
  /// PassResultUnknown is the default. A record with that result writes no field 7, and a reader gets
  /// PassResultUnknown back.
  /// </summary>
  private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult passResult_ = global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult.PassResultUnknown;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult PassResult {
    get { return passResult_; }
    set {
      passResult_ = value;
    }
  }

  /// <summary>Field number for the "PassRoute" field.</summary>
  public const int PassRouteFieldNumber = 8;
  /// <summary>
  /// The setter rejects null, as for the other strings.
  /// </summary>
  private string passRoute_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PassRoute {
    get { return passRoute_; }
    set {
      passRoute_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IsRimPass" field.</summary>
  public const int IsRimPassFieldNumber = 9;
  /// <summary>
  /// False is the default and is never written, so only true appears on the wire.
  /// </summary>
  private bool isRimPass_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsRimPass {
    get { return isRimPass_; }
    set {
      isRimPass_ = value;
    }
  }

  /// <summary>Field number for the "PasserLocation" field.</summary>
  public const int PasserLocationFieldNumber = 10;
  /// <summary>
  /// PasserLocation and EndPlayerLocation share the EntityLocation type but use separate field
  /// numbers, 10 and 12, and each holds its own instance.
  /// </summary>
  private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation passerLocation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation PasserLocation {
    get { return passerLocation_; }
    set {
      passerLocation_ = value;
    }
  }

  /// <summary>Field number for the "EndPlayerLocation" field.</summary>
  public const int EndPlayerLocationFieldNumber = 12;
  private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation endPlayerLocation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation EndPlayerLocation {
    get { return endPlayerLocation_; }
    set {
      endPlayerLocation_ = value;
    }
  }

  /// <summary>Field number for the "Target" field.</summary>
  public const int TargetFieldNumber = 13;
  private string target_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Target {
    get { return target_; }
    set {
      target_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as HockeyPassRecord);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(HockeyPassRecord other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (EventId != other.EventId) return false;
    if (PassId != other.PassId) return false;
    // Doubles compare through BitwiseDoubleEqualityComparer, which compares bit patterns. Two NaN
    // values with identical bits are equal, unlike with ==, while 0.0 and -0.0 are unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(NowUTC, other.NowUTC)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StartUTC, other.StartUTC)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(EndUTC, other.EndUTC)) return false;
    // Nested messages use object.Equals, so a null ETime and a present empty one differ.
    if (!object.Equals(ETime, other.ETime)) return false;
    if (PassResult != other.PassResult) return false;
    if (PassRoute != other.PassRoute) return false;
    if (IsRimPass != other.IsRimPass) return false;
    if (!object.Equals(PasserLocation, other.PasserLocation)) return false;
    if (!object.Equals(EndPlayerLocation, other.EndPlayerLocation)) return false;
    if (Target != other.Target) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (EventId.Length != 0) hash ^= EventId.GetHashCode();
    if (PassId.Length != 0) hash ^= PassId.GetHashCode();
    // Zero doubles are skipped, matching the write path. The comparer hashes the bit pattern,
    // which keeps the hash consistent with the bitwise equality above.
    if (NowUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(NowUTC);
    if (StartUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StartUTC);
    if (EndUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(EndUTC);
    if (eTime_ != null) hash ^= ETime.GetHashCode();
    // The enum default PassResultUnknown adds nothing, as with the other defaults.
    if (PassResult != global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult.PassResultUnknown) hash ^= PassResult.GetHashCode();
    if (PassRoute.Length != 0) hash ^= PassRoute.GetHashCode();
    if (IsRimPass != false) hash ^= IsRimPass.GetHashCode();
    if (passerLocation_ != null) hash ^= PasserLocation.GetHashCode();
    if (endPlayerLocation_ != null) hash ^= EndPlayerLocation.GetHashCode();
    if (Target.Length != 0) hash ^= Target.GetHashCode();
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
    if (EventId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(EventId);
    }
    if (PassId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(PassId);
    }
    // Wire type 1 is a fixed 64-bit value, giving tags 3*8+1 = 25, 4*8+1 = 33 and 5*8+1 = 41, each
    // followed by eight bytes. A -0.0 compares equal to 0D here, so it is skipped like zero and
    // reads back as +0.0.
    if (NowUTC != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(NowUTC);
    }
    if (StartUTC != 0D) {
      output.WriteRawTag(33);
      output.WriteDouble(StartUTC);
    }
    if (EndUTC != 0D) {
      output.WriteRawTag(41);
      output.WriteDouble(EndUTC);
    }
    // Tag 50 is 6*8+2: a length-delimited nested message.
    if (eTime_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(ETime);
    }
    // Wire type 0 is a varint, so the tag is 7*8+0 = 56. The enum is written as its int value;
    // under protobuf varint rules, a negative value would take ten bytes.
    if (PassResult != global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult.PassResultUnknown) {
      output.WriteRawTag(56);
      output.WriteEnum((int) PassResult);
    }
    if (PassRoute.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(PassRoute);
    }
    // Tag 72 is 9*8+0, followed by a single varint byte for true.
    if (IsRimPass != false) {
      output.WriteRawTag(72);
      output.WriteBool(IsRimPass);
    }
    // Tag 82 is 10*8+2. Tag 98 for field 12 and tag 106 for field 13 follow the same rule.
    if (passerLocation_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(PasserLocation);
    }
    if (endPlayerLocation_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(EndPlayerLocation);
    }
    if (Target.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(Target);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must match InternalWriteTo condition by condition, for the same buffer-sizing reason as in
    // Participant.
    int size = 0;
    if (EventId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
    }
    if (PassId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PassId);
    }
    if (NowUTC != 0D) {
      // One tag byte plus eight fixed bytes. A record with only the three times set measures 3 * 9
      // = 27 bytes.
      size += 1 + 8;
    }
    if (StartUTC != 0D) {
      size += 1 + 8;
    }
    if (EndUTC != 0D) {
      size += 1 + 8;
    }
    if (eTime_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ETime);
    }
    if (PassResult != global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult.PassResultUnknown) {
      // ComputeEnumSize gives the varint length of the int value; for example, any value from 0 to
      // 127 takes one byte.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PassResult);
    }
    if (PassRoute.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PassRoute);
    }
    if (IsRimPass != false) {
      // One tag byte plus one byte for the true value.
      size += 1 + 1;
    }
    if (passerLocation_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PasserLocation);
    }
    if (endPlayerLocation_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndPlayerLocation);
    }
    if (Target.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Target);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(HockeyPassRecord other) {
    if (other == null) {
      return;
    }
    // Only non-default values are copied. Merging therefore can never reset a field to empty,
    // zero, PassResultUnknown or false; assign the property directly to do that.
    if (other.EventId.Length != 0) {
      EventId = other.EventId;
    }
    if (other.PassId.Length != 0) {
      PassId = other.PassId;
    }
    if (other.NowUTC != 0D) {
      NowUTC = other.NowUTC;
    }
    if (other.StartUTC != 0D) {
      StartUTC = other.StartUTC;
    }
    if (other.EndUTC != 0D) {
      EndUTC = other.EndUTC;
    }
    // Nested messages merge into this record's own instances, which are created on demand, so
    // fields the source leaves unset are kept.
    if (other.eTime_ != null) {
      if (eTime_ == null) {
        ETime = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EventTimestamp();
      }
      ETime.MergeFrom(other.ETime);
    }
    if (other.PassResult != global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult.PassResultUnknown) {
      PassResult = other.PassResult;
    }
    if (other.PassRoute.Length != 0) {
      PassRoute = other.PassRoute;
    }
    if (other.IsRimPass != false) {
      IsRimPass = other.IsRimPass;
    }
    // The two locations merge independently, each into its own instance on this record.
    if (other.passerLocation_ != null) {
      if (passerLocation_ == null) {
        PasserLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation();
      }
      PasserLocation.MergeFrom(other.PasserLocation);
    }
    if (other.endPlayerLocation_ != null) {
      if (endPlayerLocation_ == null) {
        EndPlayerLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation();
      }
      EndPlayerLocation.MergeFrom(other.EndPlayerLocation);
    }
    if (other.Target.Length != 0) {
      Target = other.Target;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Same path as Participant: ReadRawMessage calls InternalMergeFrom below.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // The loop runs until ReadTag returns 0, as in Participant.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unhandled tags, field number 11 among them, are kept for rewriting.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          EventId = input.ReadString();
          break;
        }
        case 18: {
          PassId = input.ReadString();
          break;
        }
        case 25: {
          // Reads eight fixed bytes. A writer here never emits 0, but an input that encodes 0
          // explicitly still sets the field to 0.
          NowUTC = input.ReadDouble();
          break;
        }
        case 33: {
          StartUTC = input.ReadDouble();
          break;
        }
        case 41: {
          EndUTC = input.ReadDouble();
          break;
        }
        case 50: {
          if (eTime_ == null) {
            ETime = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EventTimestamp();
          }
          input.ReadMessage(ETime);
          break;
        }
        case 56: {
          // ReadEnum returns the raw int. The cast keeps values that have no named member of
          // enPassResult instead of rejecting them.
          PassResult = (global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enPassResult) input.ReadEnum();
          break;
        }
        case 66: {
          PassRoute = input.ReadString();
          break;
        }
        case 72: {
          // ReadBool treats any nonzero varint as true.
          IsRimPass = input.ReadBool();
          break;
        }
        case 82: {
          // A repeated field 10 merges into the existing PasserLocation rather than replacing it;
          // field 12 below behaves the same way.
          if (passerLocation_ == null) {
            PasserLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation();
          }
          input.ReadMessage(PasserLocation);
          break;
        }
        case 98: {
          if (endPlayerLocation_ == null) {
            EndPlayerLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.EntityLocation();
          }
          input.ReadMessage(EndPlayerLocation);
          break;
        }
        case 106: {
          // As with the other strings, the last occurrence of field 13 wins.
          Target = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
