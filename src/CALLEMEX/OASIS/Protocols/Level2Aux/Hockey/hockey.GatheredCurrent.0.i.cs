/*
 * Represents one protocol-buffer message of fifteen fields: six strings, seven doubles and two
 * unsigned integers, all readable and writable through properties. InternalMergeFrom fills the
 * fields from encoded input and InternalWriteTo writes them back out. CalculateSize must predict
 * exactly the bytes that InternalWriteTo emits. Across those paths, and in MergeFrom, Equals and
 * GetHashCode, a field holding its default value (empty string or zero) is treated as absent and
 * skipped. Tags the parser does not recognize are kept in a shared unknown-field set, so they
 * survive a parse-then-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace CALLEMEX.OASIS.Protocols.Level2Aux.Hockey {

#region Messages
/// <summary>
/// The debugger shows the JSON text produced by ToString in place of the default type name.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class HockeyIceTiltCurrent : pb::IMessage<HockeyIceTiltCurrent>, pb::IBufferMessage {
  /// <summary>
  /// The factory lambda builds a fresh, empty instance for every parse, so parsed messages never
  /// share state.
  /// </summary>
  private static readonly pb::MessageParser<HockeyIceTiltCurrent> _parser = new pb::MessageParser<HockeyIceTiltCurrent>(() => new HockeyIceTiltCurrent());
  /// <summary>
  /// Stays null until an unrecognized tag is read or merged in. Every method that touches it checks
  /// for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<HockeyIceTiltCurrent> Parser { get { return _parser; } }

  #region Reflection
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's entry by position from the descriptor list of the reflection class. If
    // the order of messages in that list changes, this index must change with it.
    get { return global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.SMTOASISLevel2AuxHockeyReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Forwards the interface member to the static descriptor, so instance and type lookups give
    // the same object.
    get { return Descriptor; }
  }
  #endregion

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public HockeyIceTiltCurrent() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public HockeyIceTiltCurrent(HockeyIceTiltCurrent other) : this() {
    // Strings are immutable, so copying the references is enough to make the new message
    // independent of the original.
    homeDirectionOfPlay_ = other.homeDirectionOfPlay_;
    situationCode_ = other.situationCode_;
    iceTiltLineLocationX_ = other.iceTiltLineLocationX_;
    iceTiltPercentageAdvantage_ = other.iceTiltPercentageAdvantage_;
    iceTiltPercentageAdvantageAboveFifty_ = other.iceTiltPercentageAdvantageAboveFifty_;
    iceTiltAdvantageTeamId_ = other.iceTiltAdvantageTeamId_;
    iceTiltAdvantageTeamCode_ = other.iceTiltAdvantageTeamCode_;
    iceTiltPercentageHome_ = other.iceTiltPercentageHome_;
    iceTiltPercentageAdvantageAboveFiftyHome_ = other.iceTiltPercentageAdvantageAboveFiftyHome_;
    iceTiltPercentageVisitor_ = other.iceTiltPercentageVisitor_;
    iceTiltPercentageAdvantageAboveFiftyVisitor_ = other.iceTiltPercentageAdvantageAboveFiftyVisitor_;
    durationOfCurrentTilt_ = other.durationOfCurrentTilt_;
    durationOfCurrentTiltInSeconds_ = other.durationOfCurrentTiltInSeconds_;
    durationOfCurrentSignificantTilt_ = other.durationOfCurrentSignificantTilt_;
    durationOfCurrentSignificantTiltInSeconds_ = other.durationOfCurrentSignificantTiltInSeconds_;
    // Cloning gives the copy its own unknown-field set, so later merges into one message do not
    // show up in the other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public HockeyIceTiltCurrent Clone() {
    // Returns a copy through the copy constructor. Changing the clone leaves this instance
    // untouched.
    return new HockeyIceTiltCurrent(this);
  }
  #endregion

  #region Fields
  /// <summary>Field number for the "HomeDirectionOfPlay" field.</summary>
  public const int HomeDirectionOfPlayFieldNumber = 1;
  /// <summary>
  /// Starts as "" rather than null, and every string setter rejects null. So each string getter in
  /// this class can be read with .Length without a null check.
  /// </summary>
  private string homeDirectionOfPlay_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string HomeDirectionOfPlay {
    get { return homeDirectionOfPlay_; }
    set {
      // A null value throws ArgumentNullException here, before the field is changed. To clear the
      // field, assign "", which is also what makes it be skipped on write.
      homeDirectionOfPlay_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "SituationCode" field.</summary>
  public const int SituationCodeFieldNumber = 2;
  private string situationCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string SituationCode {
    get { return situationCode_; }
    set {
      situationCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IceTiltLineLocationX" field.</summary>
  public const int IceTiltLineLocationXFieldNumber = 3;
  /// <summary>
  /// A value of exactly 0 is indistinguishable from "never set": it is not written, not hashed, and
  /// not copied by MergeFrom.
  /// </summary>
  private double iceTiltLineLocationX_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double IceTiltLineLocationX {
    get { return iceTiltLineLocationX_; }
    set {
      iceTiltLineLocationX_ = value;
    }
  }

  /// <summary>Field number for the "IceTiltPercentageAdvantage" field.</summary>
  public const int IceTiltPercentageAdvantageFieldNumber = 4;
  private double iceTiltPercentageAdvantage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double IceTiltPercentageAdvantage {
    get { return iceTiltPercentageAdvantage_; }
    set {
      iceTiltPercentageAdvantage_ = value;
    }
  }

  /// <summary>Field number for the "IceTiltPercentageAdvantageAboveFifty" field.</summary>
  public const int IceTiltPercentageAdvantageAboveFiftyFieldNumber = 5;
  private double iceTiltPercentageAdvantageAboveFifty_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double IceTiltPercentageAdvantageAboveFifty {
    get { return iceTiltPercentageAdvantageAboveFifty_; }
    set {
      iceTiltPercentageAdvantageAboveFifty_ = value;
    }
  }

  /// <summary>Field number for the "IceTiltAdvantageTeamId" field.</summary>
  public const int IceTiltAdvantageTeamIdFieldNumber = 6;
  private string iceTiltAdvantageTeamId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string IceTiltAdvantageTeamId {
    get { return iceTiltAdvantageTeamId_; }
    set {
      iceTiltAdvantageTeamId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IceTiltAdvantageTeamCode" field.</summary>
  public const int IceTiltAdvantageTeamCodeFieldNumber = 7;
  private string iceTiltAdvantageTeamCode_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string IceTiltAdvantageTeamCode {
    get { return iceTiltAdvantageTeamCode_; }
    set {
      iceTiltAdvantageTeamCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IceTiltPercentageHome" field.</summary>
  public const int IceTiltPercentageHomeFieldNumber = 8;
  private double iceTiltPercentageHome_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double IceTiltPercentageHome {
    get { return iceTiltPercentageHome_; }
    set {
      iceTiltPercentageHome_ = value;
    }
  }

  /// <summary>Field number for the "IceTiltPercentageAdvantageAboveFiftyHome" field.</summary>
  public const int IceTiltPercentageAdvantageAboveFiftyHomeFieldNumber = 9;
  private double iceTiltPercentageAdvantageAboveFiftyHome_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double IceTiltPercentageAdvantageAboveFiftyHome {
    get { return iceTiltPercentageAdvantageAboveFiftyHome_; }
    set {
      iceTiltPercentageAdvantageAboveFiftyHome_ = value;
    }
  }

  /// <summary>Field number for the "IceTiltPercentageVisitor" field.</summary>
  public const int IceTiltPercentageVisitorFieldNumber = 10;
  private double iceTiltPercentageVisitor_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double IceTiltPercentageVisitor {
    get { return iceTiltPercentageVisitor_; }
    set {
      iceTiltPercentageVisitor_ = value;
    }
  }

  /// <summary>Field number for the "IceTiltPercentageAdvantageAboveFiftyVisitor" field.</summary>
  public const int IceTiltPercentageAdvantageAboveFiftyVisitorFieldNumber = 11;
  private double iceTiltPercentageAdvantageAboveFiftyVisitor_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public double IceTiltPercentageAdvantageAboveFiftyVisitor {
    get { return iceTiltPercentageAdvantageAboveFiftyVisitor_; }
    set {
      iceTiltPercentageAdvantageAboveFiftyVisitor_ = value;
    }
  }

  /// <summary>Field number for the "DurationOfCurrentTilt" field.</summary>
  public const int DurationOfCurrentTiltFieldNumber = 12;
  private string durationOfCurrentTilt_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string DurationOfCurrentTilt {
    get { return durationOfCurrentTilt_; }
    set {
      durationOfCurrentTilt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DurationOfCurrentTiltInSeconds" field.</summary>
  public const int DurationOfCurrentTiltInSecondsFieldNumber = 13;
  /// <summary>
  /// Unsigned, so it holds 0 to 4294967295 and is encoded as a varint whose length depends on the
  /// value.
  /// </summary>
  private uint durationOfCurrentTiltInSeconds_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint DurationOfCurrentTiltInSeconds {
    get { return durationOfCurrentTiltInSeconds_; }
    set {
      durationOfCurrentTiltInSeconds_ = value;
    }
  }

  /// <summary>Field number for the "DurationOfCurrentSignificantTilt" field.</summary>
  public const int DurationOfCurrentSignificantTiltFieldNumber = 14;
  private string durationOfCurrentSignificantTilt_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string DurationOfCurrentSignificantTilt {
    get { return durationOfCurrentSignificantTilt_; }
    set {
      durationOfCurrentSignificantTilt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DurationOfCurrentSignificantTiltInSeconds" field.</summary>
  public const int DurationOfCurrentSignificantTiltInSecondsFieldNumber = 15;
  /// <summary>
  /// Like the other seconds field, 0 means absent on the wire and is ignored by MergeFrom.
  /// </summary>
  private uint durationOfCurrentSignificantTiltInSeconds_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint DurationOfCurrentSignificantTiltInSeconds {
    get { return durationOfCurrentSignificantTiltInSeconds_; }
    set {
      durationOfCurrentSignificantTiltInSeconds_ = value;
    }
  }

  #endregion

  #region Equality
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // A null or non-HockeyIceTiltCurrent argument becomes null through the cast, and the typed
    // overload then returns false.
    return Equals(other as HockeyIceTiltCurrent);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(HockeyIceTiltCurrent other) {
    // A null argument is never equal. The reference check after it is a shortcut that skips all
    // fifteen comparisons when both sides are the same object.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // C# string != compares by ordinal content, so strings differing only in case count as
    // different.
    if (HomeDirectionOfPlay != other.HomeDirectionOfPlay) return false;
    if (SituationCode != other.SituationCode) return false;
    // Doubles are compared by bit pattern rather than with ==. Two NaN values with the same bits
    // count as equal, while 0.0 and -0.0 count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(IceTiltLineLocationX, other.IceTiltLineLocationX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(IceTiltPercentageAdvantage, other.IceTiltPercentageAdvantage)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(IceTiltPercentageAdvantageAboveFifty, other.IceTiltPercentageAdvantageAboveFifty)) return false;
    if (IceTiltAdvantageTeamId != other.IceTiltAdvantageTeamId) return false;
    if (IceTiltAdvantageTeamCode != other.IceTiltAdvantageTeamCode) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(IceTiltPercentageHome, other.IceTiltPercentageHome)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(IceTiltPercentageAdvantageAboveFiftyHome, other.IceTiltPercentageAdvantageAboveFiftyHome)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(IceTiltPercentageVisitor, other.IceTiltPercentageVisitor)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(IceTiltPercentageAdvantageAboveFiftyVisitor, other.IceTiltPercentageAdvantageAboveFiftyVisitor)) return false;
    if (DurationOfCurrentTilt != other.DurationOfCurrentTilt) return false;
    if (DurationOfCurrentTiltInSeconds != other.DurationOfCurrentTiltInSeconds) return false;
    if (DurationOfCurrentSignificantTilt != other.DurationOfCurrentSignificantTilt) return false;
    if (DurationOfCurrentSignificantTiltInSeconds != other.DurationOfCurrentSignificantTiltInSeconds) return false;
    // Unknown fields take part in equality too, so two messages with identical known fields still
    // differ if one carried an unrecognized tag.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of every non-default field. Default fields contribute
    // nothing, matching how they are skipped elsewhere.
    int hash = 1;
    if (HomeDirectionOfPlay.Length != 0) hash ^= HomeDirectionOfPlay.GetHashCode();
    if (SituationCode.Length != 0) hash ^= SituationCode.GetHashCode();
    // Uses the same bitwise comparer as Equals, so values Equals treats as equal also hash alike.
    if (IceTiltLineLocationX != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(IceTiltLineLocationX);
    if (IceTiltPercentageAdvantage != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(IceTiltPercentageAdvantage);
    if (IceTiltPercentageAdvantageAboveFifty != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(IceTiltPercentageAdvantageAboveFifty);
    if (IceTiltAdvantageTeamId.Length != 0) hash ^= IceTiltAdvantageTeamId.GetHashCode();
    if (IceTiltAdvantageTeamCode.Length != 0) hash ^= IceTiltAdvantageTeamCode.GetHashCode();
    if (IceTiltPercentageHome != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(IceTiltPercentageHome);
    if (IceTiltPercentageAdvantageAboveFiftyHome != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(IceTiltPercentageAdvantageAboveFiftyHome);
    if (IceTiltPercentageVisitor != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(IceTiltPercentageVisitor);
    if (IceTiltPercentageAdvantageAboveFiftyVisitor != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(IceTiltPercentageAdvantageAboveFiftyVisitor);
    if (DurationOfCurrentTilt.Length != 0) hash ^= DurationOfCurrentTilt.GetHashCode();
    // A uint's own hash code is used directly. Zero is skipped like every other default.
    if (DurationOfCurrentTiltInSeconds != 0) hash ^= DurationOfCurrentTiltInSeconds.GetHashCode();
    if (DurationOfCurrentSignificantTilt.Length != 0) hash ^= DurationOfCurrentSignificantTilt.GetHashCode();
    if (DurationOfCurrentSignificantTiltInSeconds != 0) hash ^= DurationOfCurrentSignificantTiltInSeconds.GetHashCode();
    if (_unknownFields != null) {
      // Folds in the unknown fields, because Equals compares them too.
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON text for logs and the debugger, not for sending to another
    // system.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  #endregion

  #region Serialization
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the message to the stream, which calls back into InternalWriteTo below through
    // IBufferMessage.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each raw tag is (field number << 3) | wire type. Here 1 << 3 | 2 = 10, wire type 2 meaning a
    // length-prefixed string.
    if (HomeDirectionOfPlay.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(HomeDirectionOfPlay);
    }
    if (SituationCode.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(SituationCode);
    }
    // Field 3 with wire type 1, a fixed 64-bit value: 3 << 3 | 1 = 25. WriteDouble then writes
    // exactly 8 bytes.
    if (IceTiltLineLocationX != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(IceTiltLineLocationX);
    }
    if (IceTiltPercentageAdvantage != 0D) {
      output.WriteRawTag(33);
      output.WriteDouble(IceTiltPercentageAdvantage);
    }
    if (IceTiltPercentageAdvantageAboveFifty != 0D) {
      output.WriteRawTag(41);
      output.WriteDouble(IceTiltPercentageAdvantageAboveFifty);
    }
    if (IceTiltAdvantageTeamId.Length != 0) {
      // Field 6, length-prefixed: 6 << 3 | 2 = 50.
      output.WriteRawTag(50);
      output.WriteString(IceTiltAdvantageTeamId);
    }
    if (IceTiltAdvantageTeamCode.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(IceTiltAdvantageTeamCode);
    }
    if (IceTiltPercentageHome != 0D) {
      // Field 8, fixed 64-bit: 8 << 3 | 1 = 65.
      output.WriteRawTag(65);
      output.WriteDouble(IceTiltPercentageHome);
    }
    if (IceTiltPercentageAdvantageAboveFiftyHome != 0D) {
      output.WriteRawTag(73);
      output.WriteDouble(IceTiltPercentageAdvantageAboveFiftyHome);
    }
    if (IceTiltPercentageVisitor != 0D) {
      output.WriteRawTag(81);
      output.WriteDouble(IceTiltPercentageVisitor);
    }
    if (IceTiltPercentageAdvantageAboveFiftyVisitor != 0D) {
      output.WriteRawTag(89);
      output.WriteDouble(IceTiltPercentageAdvantageAboveFiftyVisitor);
    }
    if (DurationOfCurrentTilt.Length != 0) {
      // Field 12, length-prefixed: 12 << 3 | 2 = 98.
      output.WriteRawTag(98);
      output.WriteString(DurationOfCurrentTilt);
    }
    if (DurationOfCurrentTiltInSeconds != 0) {
      // Field 13 with wire type 0, a varint: 13 << 3 | 0 = 104.
      output.WriteRawTag(104);
      output.WriteUInt32(DurationOfCurrentTiltInSeconds);
    }
    if (DurationOfCurrentSignificantTilt.Length != 0) {
      output.WriteRawTag(114);
      output.WriteString(DurationOfCurrentSignificantTilt);
    }
    if (DurationOfCurrentSignificantTiltInSeconds != 0) {
      // Field 15, varint: 15 << 3 | 0 = 120. This is the highest tag here, and every tag still
      // fits in one byte.
      output.WriteRawTag(120);
      output.WriteUInt32(DurationOfCurrentSignificantTiltInSeconds);
    }
    // Unknown fields are written after all known ones, keeping tags this class does not understand
    // in the output.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endregion

  #region Size
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Must give the same byte count that InternalWriteTo produces. Adding, removing or reordering
    // a field in one method needs the same change in the other.
    int size = 0;
    if (HomeDirectionOfPlay.Length != 0) {
      // The 1 is the one-byte tag. ComputeStringSize counts the length prefix plus the UTF-8
      // bytes, so "AB" costs 1 + 1 + 2 = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(HomeDirectionOfPlay);
    }
    if (SituationCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SituationCode);
    }
    if (IceTiltLineLocationX != 0D) {
      // One tag byte plus the fixed 8 bytes of a double, so 9 bytes whenever the value is
      // non-zero.
      size += 1 + 8;
    }
    if (IceTiltPercentageAdvantage != 0D) {
      size += 1 + 8;
    }
    if (IceTiltPercentageAdvantageAboveFifty != 0D) {
      size += 1 + 8;
    }
    if (IceTiltAdvantageTeamId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IceTiltAdvantageTeamId);
    }
    if (IceTiltAdvantageTeamCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IceTiltAdvantageTeamCode);
    }
    if (IceTiltPercentageHome != 0D) {
      size += 1 + 8;
    }
    if (IceTiltPercentageAdvantageAboveFiftyHome != 0D) {
      size += 1 + 8;
    }
    if (IceTiltPercentageVisitor != 0D) {
      size += 1 + 8;
    }
    if (IceTiltPercentageAdvantageAboveFiftyVisitor != 0D) {
      size += 1 + 8;
    }
    if (DurationOfCurrentTilt.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DurationOfCurrentTilt);
    }
    if (DurationOfCurrentTiltInSeconds != 0) {
      // Varint length grows with the value. For example 300 seconds needs 2 varint bytes, giving 1
      // + 2 = 3 bytes for this field.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DurationOfCurrentTiltInSeconds);
    }
    if (DurationOfCurrentSignificantTilt.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DurationOfCurrentSignificantTilt);
    }
    if (DurationOfCurrentSignificantTiltInSeconds != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DurationOfCurrentSignificantTiltInSeconds);
    }
    if (_unknownFields != null) {
      // Adds the encoded size of the unknown fields that InternalWriteTo will append at the end.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  #endregion

  #region Merge
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(HockeyIceTiltCurrent other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite this instance. A merge can therefore never reset a
    // field back to "" or 0, only replace it with another value.
    if (other.HomeDirectionOfPlay.Length != 0) {
      HomeDirectionOfPlay = other.HomeDirectionOfPlay;
    }
    if (other.SituationCode.Length != 0) {
      SituationCode = other.SituationCode;
    }
    if (other.IceTiltLineLocationX != 0D) {
      // Goes through the property setter, the same as every assignment in this method.
      IceTiltLineLocationX = other.IceTiltLineLocationX;
    }
    if (other.IceTiltPercentageAdvantage != 0D) {
      IceTiltPercentageAdvantage = other.IceTiltPercentageAdvantage;
    }
    if (other.IceTiltPercentageAdvantageAboveFifty != 0D) {
      IceTiltPercentageAdvantageAboveFifty = other.IceTiltPercentageAdvantageAboveFifty;
    }
    if (other.IceTiltAdvantageTeamId.Length != 0) {
      IceTiltAdvantageTeamId = other.IceTiltAdvantageTeamId;
    }
    if (other.IceTiltAdvantageTeamCode.Length != 0) {
      IceTiltAdvantageTeamCode = other.IceTiltAdvantageTeamCode;
    }
    if (other.IceTiltPercentageHome != 0D) {
      IceTiltPercentageHome = other.IceTiltPercentageHome;
    }
    if (other.IceTiltPercentageAdvantageAboveFiftyHome != 0D) {
      IceTiltPercentageAdvantageAboveFiftyHome = other.IceTiltPercentageAdvantageAboveFiftyHome;
    }
    if (other.IceTiltPercentageVisitor != 0D) {
      IceTiltPercentageVisitor = other.IceTiltPercentageVisitor;
    }
    if (other.IceTiltPercentageAdvantageAboveFiftyVisitor != 0D) {
      IceTiltPercentageAdvantageAboveFiftyVisitor = other.IceTiltPercentageAdvantageAboveFiftyVisitor;
    }
    if (other.DurationOfCurrentTilt.Length != 0) {
      DurationOfCurrentTilt = other.DurationOfCurrentTilt;
    }
    if (other.DurationOfCurrentTiltInSeconds != 0) {
      DurationOfCurrentTiltInSeconds = other.DurationOfCurrentTiltInSeconds;
    }
    if (other.DurationOfCurrentSignificantTilt.Length != 0) {
      DurationOfCurrentSignificantTilt = other.DurationOfCurrentSignificantTilt;
    }
    if (other.DurationOfCurrentSignificantTiltInSeconds != 0) {
      DurationOfCurrentSignificantTiltInSeconds = other.DurationOfCurrentSignificantTiltInSeconds;
    }
    // Combines both unknown-field sets, keeping this instance's entries and adding the other's.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands parsing to the stream, which calls back into InternalMergeFrom below. Existing field
    // values stay unless the input carries them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each iteration consumes one
    // tag and its value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below, including a known field number arriving with another wire
          // type, is kept as an unknown field rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Tag 10 is field 1 as a length-prefixed string. If the tag appears more than once, the
        // last value read wins.
        case 10: {
          HomeDirectionOfPlay = input.ReadString();
          break;
        }
        case 18: {
          SituationCode = input.ReadString();
          break;
        }
        // Tag 25 is field 3 as a fixed 64-bit double, the same tag InternalWriteTo emits.
        case 25: {
          IceTiltLineLocationX = input.ReadDouble();
          break;
        }
        case 33: {
          IceTiltPercentageAdvantage = input.ReadDouble();
          break;
        }
        case 41: {
          IceTiltPercentageAdvantageAboveFifty = input.ReadDouble();
          break;
        }
        // Tag 50 is field 6, a length-prefixed string.
        case 50: {
          IceTiltAdvantageTeamId = input.ReadString();
          break;
        }
        case 58: {
          IceTiltAdvantageTeamCode = input.ReadString();
          break;
        }
        // Tag 65 is field 8, read as an 8-byte double.
        case 65: {
          IceTiltPercentageHome = input.ReadDouble();
          break;
        }
        case 73: {
          IceTiltPercentageAdvantageAboveFiftyHome = input.ReadDouble();
          break;
        }
        case 81: {
          IceTiltPercentageVisitor = input.ReadDouble();
          break;
        }
        case 89: {
          IceTiltPercentageAdvantageAboveFiftyVisitor = input.ReadDouble();
          break;
        }
        // Tag 98 is field 12, a length-prefixed string.
        case 98: {
          DurationOfCurrentTilt = input.ReadString();
          break;
        }
        // Tag 104 is field 13 as a varint, read into the unsigned 32-bit property.
        case 104: {
          DurationOfCurrentTiltInSeconds = input.ReadUInt32();
          break;
        }
        case 114: {
          DurationOfCurrentSignificantTilt = input.ReadString();
          break;
        }
        // Tag 120 is field 15, the last known field. Any higher tag falls through to the default
        // branch above.
        case 120: {
          DurationOfCurrentSignificantTiltInSeconds = input.ReadUInt32();
          break;
        }
      }
    }
  }

  #endregion
}

#endregion

}
