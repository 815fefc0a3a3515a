/*
 * Holds one snapshot of basketball game state as a protobuf message and converts it to and from
 * the protobuf binary wire format. The snapshot covers scores, period, game clock, timeouts, bonus
 * modes, possession arrow, shot clock, lead changes and ties. Each value sits in a private field
 * behind a property. Equals, GetHashCode, CalculateSize, InternalWriteTo, MergeFrom and
 * InternalMergeFrom all walk the same sixteen fields in field-number order, so a field added to
 * one of them has to be added to all. Writing runs WriteTo, then WriteRawMessage, then
 * InternalWriteTo, and parsing runs MergeFrom(CodedInputStream), then ReadRawMessage, then
 * InternalMergeFrom. Zero numbers, zero enums and empty strings count as unset: they are never
 * written, hashed or merged, and unrecognised tags survive a parse-then-write round trip through
 * _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

#region Messages
/// <summary>
/// Basketball 
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class BasketballEventContext : pb::IMessage<BasketballEventContext>, pb::IBufferMessage {
  /// <summary>
  /// One parser is shared by all callers, and its factory makes a fresh empty instance for each
  /// parse, so parsing never touches an existing message.
  /// </summary>
  private static readonly pb::MessageParser<BasketballEventContext> _parser = new pb::MessageParser<BasketballEventContext>(() => new BasketballEventContext());
  /// <summary>
  /// Stays null until InternalMergeFrom meets a tag it has no case for, or until a merge or copy
  /// brings unknown fields in. For that reason GetHashCode, InternalWriteTo and CalculateSize each
  /// check it for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<BasketballEventContext> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 89 is this message's position in the MessageTypes list of the file-level reflection
    // descriptor, so it has to line up with the message order held by that reflection class.
    get { return global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[89]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BasketballEventContext() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BasketballEventContext(BasketballEventContext other) : this() {
    visScore_ = other.visScore_;
    homeScore_ = other.homeScore_;
    period_ = other.period_;
    timeRemSecTotal_ = other.timeRemSecTotal_;
    timeRemStr_ = other.timeRemStr_;
    visTimeoutsFull_ = other.visTimeoutsFull_;
    visTimeoutsShort_ = other.visTimeoutsShort_;
    homeTimeoutsFull_ = other.homeTimeoutsFull_;
    homeTimeoutsShort_ = other.homeTimeoutsShort_;
    visBonus_ = other.visBonus_;
    homeBonus_ = other.homeBonus_;
    possArrow_ = other.possArrow_;
    shotClock_ = other.shotClock_;
    shotClockStr_ = other.shotClockStr_;
    leadChanges_ = other.leadChanges_;
    ties_ = other.ties_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public BasketballEventContext Clone() {
    // Returns an independent copy built by the copy constructor; changing the copy's properties
    // leaves this instance as it was.
    return new BasketballEventContext(this);
  }

  /// <summary>Field number for the "vis_score" field.</summary>
  public const int VisScoreFieldNumber = 1;
  private int visScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int VisScore {
    get { return visScore_; }
    set {
      visScore_ = value;
    }
  }

  /// <summary>Field number for the "home_score" field.</summary>
  public const int HomeScoreFieldNumber = 2;
  private int homeScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int HomeScore {
    get { return homeScore_; }
    set {
      homeScore_ = value;
    }
  }

  /// <summary>Field number for the "period" field.</summary>
  public const int PeriodFieldNumber = 3;
  private int period_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Period {
    get { return period_; }
    set {
      period_ = value;
    }
  }

  /// <summary>Field number for the "time_rem_sec_total" field.</summary>
  public const int TimeRemSecTotalFieldNumber = 4;
  private double timeRemSecTotal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double TimeRemSecTotal {
    get { return timeRemSecTotal_; }
    set {
      timeRemSecTotal_ = value;
    }
  }

  /// <summary>Field number for the "time_rem_str" field.</summary>
  public const int TimeRemStrFieldNumber = 5;
  /// <summary>
  /// Strings start as "" rather than null, so the .Length checks in hashing, sizing, writing and
  /// merging never meet null. The setter keeps this in place through CheckNotNull, which throws
  /// ArgumentNullException when given null.
  /// </summary>
  private string timeRemStr_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TimeRemStr {
    get { return timeRemStr_; }
    set {
      timeRemStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "vis_timeouts_full" field.</summary>
  public const int VisTimeoutsFullFieldNumber = 101;
  /// <summary>
  /// Field numbers 101 to 111 produce tag values from 808 to 888, which are too large for one
  /// varint byte. Every field from here down therefore costs two tag bytes, unlike fields 1 to 5.
  /// </summary>
  private int visTimeoutsFull_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int VisTimeoutsFull {
    get { return visTimeoutsFull_; }
    set {
      visTimeoutsFull_ = value;
    }
  }

  /// <summary>Field number for the "vis_timeouts_short" field.</summary>
  public const int VisTimeoutsShortFieldNumber = 102;
  private int visTimeoutsShort_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int VisTimeoutsShort {
    get { return visTimeoutsShort_; }
    set {
      visTimeoutsShort_ = value;
    }
  }

  /// <summary>Field number for the "home_timeouts_full" field.</summary>
  public const int HomeTimeoutsFullFieldNumber = 103;
  private int homeTimeoutsFull_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int HomeTimeoutsFull {
    get { return homeTimeoutsFull_; }
    set {
      homeTimeoutsFull_ = value;
    }
  }

  /// <summary>Field number for the "home_timeouts_short" field.</summary>
  public const int HomeTimeoutsShortFieldNumber = 104;
  private int homeTimeoutsShort_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int HomeTimeoutsShort {
    get { return homeTimeoutsShort_; }
    set {
      homeTimeoutsShort_ = value;
    }
  }

  /// <summary>Field number for the "vis_bonus" field.</summary>
  public const int VisBonusFieldNumber = 105;
  /// <summary>
  /// An enum value of 0 counts as unset. Because InternalMergeFrom casts whatever integer ReadEnum
  /// returns, this field can hold a number that enBonusMode does not define, and that number is
  /// written back unchanged.
  /// </summary>
  private global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enBonusMode visBonus_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enBonusMode VisBonus {
    get { return visBonus_; }
    set {
      visBonus_ = value;
    }
  }

  /// <summary>Field number for the "home_bonus" field.</summary>
  public const int HomeBonusFieldNumber = 106;
  private global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enBonusMode homeBonus_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enBonusMode HomeBonus {
    get { return homeBonus_; }
    set {
      homeBonus_ = value;
    }
  }

  /// <summary>Field number for the "poss_arrow" field.</summary>
  public const int PossArrowFieldNumber = 107;
  private string possArrow_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PossArrow {
    get { return possArrow_; }
    set {
      possArrow_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "shot_clock" field.</summary>
  public const int ShotClockFieldNumber = 108;
  /// <summary>
  /// The shot clock is kept as a double, like TimeRemSecTotal, so both go on the wire as fixed
  /// 8-byte values rather than varints.
  /// </summary>
  private double shotClock_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ShotClock {
    get { return shotClock_; }
    set {
      shotClock_ = value;
    }
  }

  /// <summary>Field number for the "shot_clock_str" field.</summary>
  public const int ShotClockStrFieldNumber = 109;
  private string shotClockStr_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ShotClockStr {
    get { return shotClockStr_; }
    set {
      shotClockStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "lead_changes" field.</summary>
  public const int LeadChangesFieldNumber = 110;
  private int leadChanges_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int LeadChanges {
    get { return leadChanges_; }
    set {
      leadChanges_ = value;
    }
  }

  /// <summary>Field number for the "ties" field.</summary>
  public const int TiesFieldNumber = 111;
  private int ties_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Ties {
    get { return ties_; }
    set {
      ties_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as BasketballEventContext);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(BasketballEventContext other) {
    // Null is never equal, and the same reference is equal without comparing the fields.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (VisScore != other.VisScore) return false;
    if (HomeScore != other.HomeScore) return false;
    if (Period != other.Period) return false;
    // Doubles are compared by their bit patterns. Two NaN values with the same bits therefore
    // count as equal here, whereas the == operator would report them as unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TimeRemSecTotal, other.TimeRemSecTotal)) return false;
    if (TimeRemStr != other.TimeRemStr) return false;
    if (VisTimeoutsFull != other.VisTimeoutsFull) return false;
    if (VisTimeoutsShort != other.VisTimeoutsShort) return false;
    if (HomeTimeoutsFull != other.HomeTimeoutsFull) return false;
    if (HomeTimeoutsShort != other.HomeTimeoutsShort) return false;
    if (VisBonus != other.VisBonus) return false;
    if (HomeBonus != other.HomeBonus) return false;
    if (PossArrow != other.PossArrow) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShotClock, other.ShotClock)) return false;
    if (ShotClockStr != other.ShotClockStr) return false;
    if (LeadChanges != other.LeadChanges) return false;
    if (Ties != other.Ties) return false;
    // Unknown fields take part in equality as well, so two messages with the same known values
    // still differ if they carry different unrecognised tags. Two null sets count as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // The hash starts at 1, and each non-default field is XORed in. A field left at its default
    // contributes nothing, which keeps messages that Equals treats as equal on the same hash.
    int hash = 1;
    if (VisScore != 0) hash ^= VisScore.GetHashCode();
    if (HomeScore != 0) hash ^= HomeScore.GetHashCode();
    if (Period != 0) hash ^= Period.GetHashCode();
    if (TimeRemSecTotal != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TimeRemSecTotal);
    if (TimeRemStr.Length != 0) hash ^= TimeRemStr.GetHashCode();
    if (VisTimeoutsFull != 0) hash ^= VisTimeoutsFull.GetHashCode();
    if (VisTimeoutsShort != 0) hash ^= VisTimeoutsShort.GetHashCode();
    if (HomeTimeoutsFull != 0) hash ^= HomeTimeoutsFull.GetHashCode();
    if (HomeTimeoutsShort != 0) hash ^= HomeTimeoutsShort.GetHashCode();
    if (VisBonus != 0) hash ^= VisBonus.GetHashCode();
    if (HomeBonus != 0) hash ^= HomeBonus.GetHashCode();
    if (PossArrow.Length != 0) hash ^= PossArrow.GetHashCode();
    if (ShotClock != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ShotClock);
    if (ShotClockStr.Length != 0) hash ^= ShotClockStr.GetHashCode();
    if (LeadChanges != 0) hash ^= LeadChanges.GetHashCode();
    if (Ties != 0) hash ^= Ties.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON text meant for logs and the debugger, which the DebuggerDisplay attribute on
    // the class uses; it is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage sends control back into InternalWriteTo below, where the actual bytes are
    // written.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field number 1 shifted left by three bits with wire type 0 (varint), that is 1×8+0.
    // Fields equal to zero are skipped entirely.
    if (VisScore != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(VisScore);
    }
    if (HomeScore != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(HomeScore);
    }
    if (Period != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Period);
    }
    if (TimeRemSecTotal != 0D) {
      // Tag 33 is 4×8+1, where wire type 1 is a fixed 64-bit value, which is how doubles are
      // written.
      output.WriteRawTag(33);
      output.WriteDouble(TimeRemSecTotal);
    }
    if (TimeRemStr.Length != 0) {
      // Tag 42 is 5×8+2, where wire type 2 is length-delimited: a varint byte count followed by
      // the UTF-8 bytes.
      output.WriteRawTag(42);
      output.WriteString(TimeRemStr);
    }
    if (VisTimeoutsFull != 0) {
      // Field 101 as a varint gives tag 808. As a varint that is 808 mod 128 = 40 with the
      // continuation bit set, giving 168, followed by 808 >> 7 = 6. The tag is therefore written
      // as the two bytes 168 and 6.
      output.WriteRawTag(168, 6);
      output.WriteInt32(VisTimeoutsFull);
    }
    if (VisTimeoutsShort != 0) {
      output.WriteRawTag(176, 6);
      output.WriteInt32(VisTimeoutsShort);
    }
    if (HomeTimeoutsFull != 0) {
      output.WriteRawTag(184, 6);
      output.WriteInt32(HomeTimeoutsFull);
    }
    if (HomeTimeoutsShort != 0) {
      output.WriteRawTag(192, 6);
      output.WriteInt32(HomeTimeoutsShort);
    }
    if (VisBonus != 0) {
      output.WriteRawTag(200, 6);
      // The enum goes out as its integer value in varint form, exactly like an int32 field.
      output.WriteEnum((int) VisBonus);
    }
    if (HomeBonus != 0) {
      output.WriteRawTag(208, 6);
      output.WriteEnum((int) HomeBonus);
    }
    if (PossArrow.Length != 0) {
      output.WriteRawTag(218, 6);
      output.WriteString(PossArrow);
    }
    if (ShotClock != 0D) {
      // Field 108 as a fixed 64-bit value gives tag 108×8+1 = 865. That splits into 865−768 = 97,
      // plus 128 for the continuation bit, which is 225, followed by 6.
      output.WriteRawTag(225, 6);
      output.WriteDouble(ShotClock);
    }
    if (ShotClockStr.Length != 0) {
      output.WriteRawTag(234, 6);
      output.WriteString(ShotClockStr);
    }
    if (LeadChanges != 0) {
      output.WriteRawTag(240, 6);
      output.WriteInt32(LeadChanges);
    }
    if (Ties != 0) {
      output.WriteRawTag(248, 6);
      output.WriteInt32(Ties);
    }
    if (_unknownFields != null) {
      // Unrecognised fields are written after all known ones, in the order they were read, so a
      // round trip keeps them without decoding them.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // The total has to equal, byte for byte, what InternalWriteTo produces for the same state. For
    // example, VisScore = 150 adds 1 tag byte plus 2 varint bytes, making 3. A negative int32 adds
    // 1 + 10 = 11, because negative values are sign-extended to ten varint bytes.
    int size = 0;
    if (VisScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VisScore);
    }
    if (HomeScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HomeScore);
    }
    if (Period != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Period);
    }
    if (TimeRemSecTotal != 0D) {
      // One tag byte (33) plus a fixed 8 bytes, whatever the double's value.
      size += 1 + 8;
    }
    if (TimeRemStr.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TimeRemStr);
    }
    if (VisTimeoutsFull != 0) {
      // Two tag bytes, because the tag value 808 needs two varint bytes. So VisTimeoutsFull = 3
      // costs 2 + 1 = 3 bytes.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VisTimeoutsFull);
    }
    if (VisTimeoutsShort != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VisTimeoutsShort);
    }
    if (HomeTimeoutsFull != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(HomeTimeoutsFull);
    }
    if (HomeTimeoutsShort != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(HomeTimeoutsShort);
    }
    if (VisBonus != 0) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) VisBonus);
    }
    if (HomeBonus != 0) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) HomeBonus);
    }
    if (PossArrow.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(PossArrow);
    }
    if (ShotClock != 0D) {
      size += 2 + 8;
    }
    if (ShotClockStr.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(ShotClockStr);
    }
    if (LeadChanges != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(LeadChanges);
    }
    if (Ties != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Ties);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(BasketballEventContext other) {
    // Merging from null leaves this message unchanged and throws nothing.
    if (other == null) {
      return;
    }
    // Only non-default values are copied over. If this message has VisScore 10 and other has 0,
    // VisScore stays 10, so a merge can never reset a field back to zero or "".
    if (other.VisScore != 0) {
      VisScore = other.VisScore;
    }
    if (other.HomeScore != 0) {
      HomeScore = other.HomeScore;
    }
    if (other.Period != 0) {
      Period = other.Period;
    }
    if (other.TimeRemSecTotal != 0D) {
      TimeRemSecTotal = other.TimeRemSecTotal;
    }
    if (other.TimeRemStr.Length != 0) {
      TimeRemStr = other.TimeRemStr;
    }
    if (other.VisTimeoutsFull != 0) {
      VisTimeoutsFull = other.VisTimeoutsFull;
    }
    if (other.VisTimeoutsShort != 0) {
      VisTimeoutsShort = other.VisTimeoutsShort;
    }
    if (other.HomeTimeoutsFull != 0) {
      HomeTimeoutsFull = other.HomeTimeoutsFull;
    }
    if (other.HomeTimeoutsShort != 0) {
      HomeTimeoutsShort = other.HomeTimeoutsShort;
    }
    if (other.VisBonus != 0) {
      VisBonus = other.VisBonus;
    }
    if (other.HomeBonus != 0) {
      HomeBonus = other.HomeBonus;
    }
    if (other.PossArrow.Length != 0) {
      PossArrow = other.PossArrow;
    }
    if (other.ShotClock != 0D) {
      ShotClock = other.ShotClock;
    }
    if (other.ShotClockStr.Length != 0) {
      ShotClockStr = other.ShotClockStr;
    }
    if (other.LeadChanges != 0) {
      LeadChanges = other.LeadChanges;
    }
    if (other.Ties != 0) {
      Ties = other.Ties;
    }
    // Unknown fields from other are added to this message's set, or become its set if this message
    // had none.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage sends control into InternalMergeFrom below. Fields already set stay in place
    // unless the input carries a new value for them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 once the input, or the current length limit, is used up, and that ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case is stored rather than dropped. This includes a known field
          // number that arrives with a different wire type, such as tag 10 for field 1 sent
          // length-delimited.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // When a field appears more than once in the input, each read overwrites the last, so
          // the final occurrence wins.
          VisScore = input.ReadInt32();
          break;
        }
        case 16: {
          HomeScore = input.ReadInt32();
          break;
        }
        case 24: {
          Period = input.ReadInt32();
          break;
        }
        case 33: {
          TimeRemSecTotal = input.ReadDouble();
          break;
        }
        case 42: {
          TimeRemStr = input.ReadString();
          break;
        }
        // 808 is field 101 with wire type 0 (101×8), the same value InternalWriteTo sends as the
        // two bytes 168 and 6.
        case 808: {
          VisTimeoutsFull = input.ReadInt32();
          break;
        }
        case 816: {
          VisTimeoutsShort = input.ReadInt32();
          break;
        }
        case 824: {
          HomeTimeoutsFull = input.ReadInt32();
          break;
        }
        case 832: {
          HomeTimeoutsShort = input.ReadInt32();
          break;
        }
        case 840: {
          // The integer is cast straight to enBonusMode without any range check, so values the
          // enum does not define are kept as they are.
          VisBonus = (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enBonusMode) input.ReadEnum();
          break;
        }
        case 848: {
          HomeBonus = (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enBonusMode) input.ReadEnum();
          break;
        }
        case 858: {
          // Tag 858 is 107×8+2, a length-delimited string decoded as UTF-8.
          PossArrow = input.ReadString();
          break;
        }
        case 865: {
          // Tag 865 is 108×8+1: eight little-endian bytes read as a double.
          ShotClock = input.ReadDouble();
          break;
        }
        case 874: {
          ShotClockStr = input.ReadString();
          break;
        }
        case 880: {
          LeadChanges = input.ReadInt32();
          break;
        }
        case 888: {
          Ties = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
