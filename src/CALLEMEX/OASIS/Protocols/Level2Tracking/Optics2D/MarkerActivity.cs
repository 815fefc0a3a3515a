/*
 * Holds one marker activity record as a protobuf message and converts it to and from the binary
 * wire format. Reading runs from Parser or MergeFrom(CodedInputStream) through ReadRawMessage into
 * InternalMergeFrom, which dispatches on each tag and sets the backing fields. Writing runs from
 * WriteTo through WriteRawMessage into InternalWriteTo, and CalculateSize must predict that output
 * byte for byte. Fields left at their default value (empty string, zero, false, null, empty list)
 * are neither written, hashed, nor copied by MergeFrom. Tags this type does not recognise are kept
 * in _unknownFields and written back out after the known fields.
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
  /// The debugger display calls ToString, so a watch window shows the JSON diagnostic form of every
  /// field that is not at its default value.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class MarkerActivity : pb::IMessage<MarkerActivity>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty MarkerActivity and then merges the input into
    /// it, so a parse starts from all-default values.
    /// </summary>
    static readonly pb::MessageParser<MarkerActivity> _parser = new pb::MessageParser<MarkerActivity>(() => new MarkerActivity());
    /// <summary>
    /// Stays null until a tag without a case in InternalMergeFrom is read. Equals, GetHashCode,
    /// CalculateSize and InternalWriteTo all test it for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MarkerActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 50 selects this message's entry in the descriptor list of the reflection class; the
      // position has to match the order in which that class lists its message types.
      get { return global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MarkerActivity() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings and value fields are assigned directly because they
    /// are immutable, while the nested timestamp, both lists and the unknown fields get their own
    /// copies, so changing the clone never changes the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MarkerActivity(MarkerActivity other) : this() {
      markerId_ = other.markerId_;
      markerUTC_ = other.markerUTC_;
      markerLTC_ = other.markerLTC_;
      majorType_ = other.majorType_;
      minorType_ = other.minorType_;
      descriptor_ = other.descriptor_;
      comments_ = other.comments_;
      isOfficial_ = other.isOfficial_;
      confidence_ = other.confidence_;
      // A null timestamp means the field is absent and stays null in the copy; otherwise the copy
      // gets its own timestamp object.
      eTime_ = other.eTime_ != null ? other.eTime_.Clone() : null;
      // Clone copies the list so that adding to or removing from one message's list leaves the
      // other message's list unchanged.
      participants_ = other.participants_.Clone();
      properties_ = other.properties_.Clone();
      sourceType_ = other.sourceType_;
      updateType_ = other.updateType_;
      eventId_ = other.eventId_;
      situationCode_ = other.situationCode_;
      visitorScore_ = other.visitorScore_;
      homeScore_ = other.homeScore_;
      revisionNum_ = other.revisionNum_;
      sourceId_ = other.sourceId_;
      sourceNativeMarkerId_ = other.sourceNativeMarkerId_;
      officialCode_ = other.officialCode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MarkerActivity Clone() {
      return new MarkerActivity(this);
    }

    /// <summary>Field number for the "MarkerId" field.</summary>
    public const int MarkerIdFieldNumber = 1;
    /// <summary>
    /// Every string field starts as "" and its setter rejects null. Code that reads Length, for
    /// example in the serializer, therefore never has to check for null.
    /// </summary>
    private string markerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MarkerId {
      get { return markerId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the field, assign "", which
        // also keeps it out of the serialized output.
        markerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MarkerUTC" field.</summary>
    public const int MarkerUTCFieldNumber = 2;
    private double markerUTC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MarkerUTC {
      get { return markerUTC_; }
      set {
        markerUTC_ = value;
      }
    }

    /// <summary>Field number for the "MarkerLTC" field.</summary>
    public const int MarkerLTCFieldNumber = 3;
    private uint markerLTC_;
    /// <summary>
    /// general timestamp for the marker
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MarkerLTC {
      get { return markerLTC_; }
      set {
        markerLTC_ = value;
      }
    }

    /// <summary>Field number for the "MajorType" field.</summary>
    public const int MajorTypeFieldNumber = 4;
    private enMarkerMajorType majorType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enMarkerMajorType MajorType {
      get { return majorType_; }
      set {
        majorType_ = value;
      }
    }

    /// <summary>Field number for the "MinorType" field.</summary>
    public const int MinorTypeFieldNumber = 5;
    private enMarkerMinorType minorType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enMarkerMinorType MinorType {
      get { return minorType_; }
      set {
        minorType_ = value;
      }
    }

    /// <summary>Field number for the "Descriptor" field.</summary>
    public const int Descriptor_FieldNumber = 6;
    private string descriptor_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Descriptor_ {
      get { return descriptor_; }
      set {
        descriptor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Comments" field.</summary>
    public const int CommentsFieldNumber = 8;
    private string comments_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Comments {
      get { return comments_; }
      set {
        comments_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsOfficial" field.</summary>
    public const int IsOfficialFieldNumber = 9;
    private bool isOfficial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsOfficial {
      get { return isOfficial_; }
      set {
        isOfficial_ = value;
      }
    }

    /// <summary>Field number for the "Confidence" field.</summary>
    public const int ConfidenceFieldNumber = 10;
    private uint confidence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Confidence {
      get { return confidence_; }
      set {
        confidence_ = value;
      }
    }

    /// <summary>Field number for the "ETime" field.</summary>
    public const int ETimeFieldNumber = 11;
    /// <summary>
    /// Unlike the scalar fields this one has presence: null means not set, which is different from
    /// an empty EventTimestamp. Only a non-null value is written.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventTimestamp eTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventTimestamp ETime {
      get { return eTime_; }
      set {
        eTime_ = value;
      }
    }

    /// <summary>Field number for the "Participants" field.</summary>
    public const int ParticipantsFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 with wire type 2 (12 &lt;&lt; 3 | 2). The codec writes this tag in front
    /// of every element, so InternalWriteTo writes no separate tag for the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityParticipant> _repeated_participants_codec
        = pb::FieldCodec.ForMessage(98, global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityParticipant.Parser);
    /// <summary>
    /// Read-only field with no property setter; callers change the contents through the
    /// Participants collection.
    /// </summary>
    private readonly pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityParticipant> participants_ = new pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityParticipant>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityParticipant> Participants {
      get { return participants_; }
    }

    /// <summary>Field number for the "Properties" field.</summary>
    public const int PropertiesFieldNumber = 14;
    /// <summary>
    /// Tag 114 is field 14 with wire type 2 (14 &lt;&lt; 3 | 2), so each property is written as its
    /// own length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityProperty> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(114, global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityProperty.Parser);
    private readonly pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityProperty> properties_ = new pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityProperty>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivityProperty> Properties {
      get { return properties_; }
    }

    /// <summary>Field number for the "SourceType" field.</summary>
    public const int SourceTypeFieldNumber = 15;
    private enMarkerActivitySourceType sourceType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enMarkerActivitySourceType SourceType {
      get { return sourceType_; }
      set {
        sourceType_ = value;
      }
    }

    /// <summary>Field number for the "UpdateType" field.</summary>
    public const int UpdateTypeFieldNumber = 16;
    private enMarkerActivityUpdateType updateType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enMarkerActivityUpdateType UpdateType {
      get { return updateType_; }
      set {
        updateType_ = value;
      }
    }

    /// <summary>Field number for the "EventId" field.</summary>
    public const int EventIdFieldNumber = 17;
    private string eventId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EventId {
      get { return eventId_; }
      set {
        eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SituationCode" field.</summary>
    public const int SituationCodeFieldNumber = 18;
    private string situationCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SituationCode {
      get { return situationCode_; }
      set {
        situationCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VisitorScore" field.</summary>
    public const int VisitorScoreFieldNumber = 19;
    private uint visitorScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint VisitorScore {
      get { return visitorScore_; }
      set {
        visitorScore_ = value;
      }
    }

    /// <summary>Field number for the "HomeScore" field.</summary>
    public const int HomeScoreFieldNumber = 20;
    private uint homeScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint HomeScore {
      get { return homeScore_; }
      set {
        homeScore_ = value;
      }
    }

    /// <summary>Field number for the "RevisionNum" field.</summary>
    public const int RevisionNumFieldNumber = 21;
    /// <summary>
    /// The only signed integer field. A negative RevisionNum is written as a ten-byte varint, which
    /// ComputeInt32Size takes into account.
    /// </summary>
    private int revisionNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RevisionNum {
      get { return revisionNum_; }
      set {
        revisionNum_ = value;
      }
    }

    /// <summary>Field number for the "SourceId" field.</summary>
    public const int SourceIdFieldNumber = 22;
    private string sourceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SourceId {
      get { return sourceId_; }
      set {
        sourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SourceNativeMarkerId" field.</summary>
    public const int SourceNativeMarkerIdFieldNumber = 23;
    private string sourceNativeMarkerId_ = "";
    /// <summary>
    /// the MarkerId in the source system
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SourceNativeMarkerId {
      get { return sourceNativeMarkerId_; }
      set {
        sourceNativeMarkerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OfficialCode" field.</summary>
    public const int OfficialCodeFieldNumber = 24;
    private string officialCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string OfficialCode {
      get { return officialCode_; }
      set {
        officialCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not a MarkerActivity into null, and the typed
      // overload returns false for null.
      return Equals(other as MarkerActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MarkerActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MarkerId != other.MarkerId) return false;
      // Doubles are compared by their bit pattern. Two NaN values with the same bits count as
      // equal, while 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MarkerUTC, other.MarkerUTC)) return false;
      if (MarkerLTC != other.MarkerLTC) return false;
      if (MajorType != other.MajorType) return false;
      if (MinorType != other.MinorType) return false;
      if (Descriptor_ != other.Descriptor_) return false;
      if (Comments != other.Comments) return false;
      if (IsOfficial != other.IsOfficial) return false;
      if (Confidence != other.Confidence) return false;
      // object.Equals treats two null timestamps as equal and a null against a non-null one as
      // unequal, and calls the timestamp's own Equals otherwise.
      if (!object.Equals(ETime, other.ETime)) return false;
      // Lists are equal only if they have the same length and equal elements in the same order.
      if(!participants_.Equals(other.participants_)) return false;
      if(!properties_.Equals(other.properties_)) return false;
      if (SourceType != other.SourceType) return false;
      if (UpdateType != other.UpdateType) return false;
      if (EventId != other.EventId) return false;
      if (SituationCode != other.SituationCode) return false;
      if (VisitorScore != other.VisitorScore) return false;
      if (HomeScore != other.HomeScore) return false;
      if (RevisionNum != other.RevisionNum) return false;
      if (SourceId != other.SourceId) return false;
      if (SourceNativeMarkerId != other.SourceNativeMarkerId) return false;
      if (OfficialCode != other.OfficialCode) return false;
      // Unknown fields count too, so two messages parsed from inputs that differ only in
      // unrecognised tags are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Combines the field hashes with XOR starting from 1. Fields at their default value are left
      // out, so messages that Equals treats as equal get the same hash.
      int hash = 1;
      if (MarkerId.Length != 0) hash ^= MarkerId.GetHashCode();
      // A -0.0 value passes this test as zero and is left out of the hash. Equals keeps it apart
      // from 0.0, which is allowed, because unequal values may share a hash.
      if (MarkerUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MarkerUTC);
      if (MarkerLTC != 0) hash ^= MarkerLTC.GetHashCode();
      if (MajorType != 0) hash ^= MajorType.GetHashCode();
      if (MinorType != 0) hash ^= MinorType.GetHashCode();
      if (Descriptor_.Length != 0) hash ^= Descriptor_.GetHashCode();
      if (Comments.Length != 0) hash ^= Comments.GetHashCode();
      if (IsOfficial != false) hash ^= IsOfficial.GetHashCode();
      if (Confidence != 0) hash ^= Confidence.GetHashCode();
      if (eTime_ != null) hash ^= ETime.GetHashCode();
      // Lists are hashed even when they are empty, because an empty list hashes to the same value
      // for every instance.
      hash ^= participants_.GetHashCode();
      hash ^= properties_.GetHashCode();
      if (SourceType != 0) hash ^= SourceType.GetHashCode();
      if (UpdateType != 0) hash ^= UpdateType.GetHashCode();
      if (EventId.Length != 0) hash ^= EventId.GetHashCode();
      if (SituationCode.Length != 0) hash ^= SituationCode.GetHashCode();
      if (VisitorScore != 0) hash ^= VisitorScore.GetHashCode();
      if (HomeScore != 0) hash ^= HomeScore.GetHashCode();
      if (RevisionNum != 0) hash ^= RevisionNum.GetHashCode();
      if (SourceId.Length != 0) hash ^= SourceId.GetHashCode();
      if (SourceNativeMarkerId.Length != 0) hash ^= SourceNativeMarkerId.GetHashCode();
      if (OfficialCode.Length != 0) hash ^= OfficialCode.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON for debugging output, not a wire encoding; use WriteTo or CalculateSize for
      // serialization.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Passes control to InternalWriteTo through the buffer-based writer.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is the field number shifted left by three, ORed with the wire type. For
      // example 10 is field 1 with wire type 2 and 17 is field 2 with wire type 1. Fields go out
      // in ascending field number order.
      if (MarkerId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MarkerId);
      }
      // -0.0 compares equal to 0D, so it is not written and reads back as 0.0.
      if (MarkerUTC != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(MarkerUTC);
      }
      if (MarkerLTC != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MarkerLTC);
      }
      if (MajorType != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) MajorType);
      }
      if (MinorType != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) MinorType);
      }
      if (Descriptor_.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Descriptor_);
      }
      if (Comments.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Comments);
      }
      if (IsOfficial != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsOfficial);
      }
      if (Confidence != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Confidence);
      }
      // The nested message is written after its tag as a length prefix followed by its bytes, and
      // WriteMessage computes that length.
      if (eTime_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(ETime);
      }
      // An empty list writes nothing. Otherwise each element is written with its own tag through
      // the codec.
      participants_.WriteTo(ref output, _repeated_participants_codec);
      properties_.WriteTo(ref output, _repeated_properties_codec);
      if (SourceType != 0) {
        output.WriteRawTag(120);
        output.WriteEnum((int) SourceType);
      }
      if (UpdateType != 0) {
        // Field numbers of 16 and above give tags of 128 or more, which need two varint bytes.
        // Here 16 << 3 | 0 = 128 is encoded as 128, 1, and that is why CalculateSize adds 2 rather
        // than 1 for these fields.
        output.WriteRawTag(128, 1);
        output.WriteEnum((int) UpdateType);
      }
      if (EventId.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(EventId);
      }
      if (SituationCode.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(SituationCode);
      }
      if (VisitorScore != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(VisitorScore);
      }
      if (HomeScore != 0) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(HomeScore);
      }
      if (RevisionNum != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(RevisionNum);
      }
      if (SourceId.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(SourceId);
      }
      if (SourceNativeMarkerId.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(SourceNativeMarkerId);
      }
      if (OfficialCode.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(OfficialCode);
      }
      // Unknown fields are written last and unchanged, so fields this type does not recognise
      // survive a parse-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Has to follow the same conditions and tag widths as InternalWriteTo; a field added to one
      // method but not the other makes the predicted length wrong.
      int size = 0;
      if (MarkerId.Length != 0) {
        // One tag byte plus the string's varint length and its UTF-8 bytes. For "abc" that is 1 +
        // (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MarkerId);
      }
      if (MarkerUTC != 0D) {
        // A double is always a one-byte tag plus a fixed 8 bytes, so 9 in total.
        size += 1 + 8;
      }
      if (MarkerLTC != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MarkerLTC);
      }
      if (MajorType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MajorType);
      }
      if (MinorType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MinorType);
      }
      if (Descriptor_.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descriptor_);
      }
      if (Comments.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comments);
      }
      if (IsOfficial != false) {
        // A true bool is one tag byte plus a one-byte varint.
        size += 1 + 1;
      }
      if (Confidence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Confidence);
      }
      if (eTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ETime);
      }
      // The codec's tag is counted once for each element, so this already includes the per-element
      // tags.
      size += participants_.CalculateSize(_repeated_participants_codec);
      size += properties_.CalculateSize(_repeated_properties_codec);
      if (SourceType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SourceType);
      }
      if (UpdateType != 0) {
        // Two tag bytes, as the 128, 1 tag in InternalWriteTo needs.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) UpdateType);
      }
      if (EventId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EventId);
      }
      if (SituationCode.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SituationCode);
      }
      if (VisitorScore != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(VisitorScore);
      }
      if (HomeScore != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(HomeScore);
      }
      if (RevisionNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RevisionNum);
      }
      if (SourceId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceId);
      }
      if (SourceNativeMarkerId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SourceNativeMarkerId);
      }
      if (OfficialCode.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OfficialCode);
      }
      // Adds the exact byte count of the preserved unknown fields, which InternalWriteTo writes
      // out unchanged.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MarkerActivity other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Uses proto3 merge rules: only values that differ from the default overwrite this message.
      // A source with MarkerId "" therefore leaves the current MarkerId unchanged, and merging
      // cannot reset a field to its default.
      if (other.MarkerId.Length != 0) {
        MarkerId = other.MarkerId;
      }
      if (other.MarkerUTC != 0D) {
        MarkerUTC = other.MarkerUTC;
      }
      if (other.MarkerLTC != 0) {
        MarkerLTC = other.MarkerLTC;
      }
      if (other.MajorType != 0) {
        MajorType = other.MajorType;
      }
      if (other.MinorType != 0) {
        MinorType = other.MinorType;
      }
      if (other.Descriptor_.Length != 0) {
        Descriptor_ = other.Descriptor_;
      }
      if (other.Comments.Length != 0) {
        Comments = other.Comments;
      }
      if (other.IsOfficial != false) {
        IsOfficial = other.IsOfficial;
      }
      if (other.Confidence != 0) {
        Confidence = other.Confidence;
      }
      // The timestamp is merged field by field into the existing object rather than replaced, and
      // an empty one is created first when this message has none.
      if (other.eTime_ != null) {
        if (eTime_ == null) {
          ETime = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventTimestamp();
        }
        ETime.MergeFrom(other.ETime);
      }
      // Lists are appended rather than replaced, so merging the same source twice doubles its
      // entries.
      participants_.Add(other.participants_);
      properties_.Add(other.properties_);
      if (other.SourceType != 0) {
        SourceType = other.SourceType;
      }
      if (other.UpdateType != 0) {
        UpdateType = other.UpdateType;
      }
      if (other.EventId.Length != 0) {
        EventId = other.EventId;
      }
      if (other.SituationCode.Length != 0) {
        SituationCode = other.SituationCode;
      }
      if (other.VisitorScore != 0) {
        VisitorScore = other.VisitorScore;
      }
      if (other.HomeScore != 0) {
        HomeScore = other.HomeScore;
      }
      if (other.RevisionNum != 0) {
        RevisionNum = other.RevisionNum;
      }
      if (other.SourceId.Length != 0) {
        SourceId = other.SourceId;
      }
      if (other.SourceNativeMarkerId.Length != 0) {
        SourceNativeMarkerId = other.SourceNativeMarkerId;
      }
      if (other.OfficialCode.Length != 0) {
        OfficialCode = other.OfficialCode;
      }
      // Unknown fields from the source are added to this message's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Passes control to InternalMergeFrom. Values read from the stream are layered onto the
      // current state by the same rules as reading into a message that is already filled.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. A field that appears more than once ends up with its last value, except for the
      // lists and the timestamp, which accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including a known field number with an unexpected wire type,
            // is read and kept as an unknown field instead of being thrown away.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            MarkerId = input.ReadString();
            break;
          }
          case 17: {
            MarkerUTC = input.ReadDouble();
            break;
          }
          case 24: {
            MarkerLTC = input.ReadUInt32();
            break;
          }
          case 32: {
            // The enum value is cast without a range check, so numbers that the enum does not name
            // are kept as their integer value.
            majorType_ = (enMarkerMajorType) input.ReadEnum();
            break;
          }
          case 40: {
            minorType_ = (enMarkerMinorType) input.ReadEnum();
            break;
          }
          case 50: {
            Descriptor_ = input.ReadString();
            break;
          }
          case 66: {
            Comments = input.ReadString();
            break;
          }
          case 72: {
            IsOfficial = input.ReadBool();
            break;
          }
          case 80: {
            Confidence = input.ReadUInt32();
            break;
          }
          case 90: {
            // A repeated timestamp tag merges into the timestamp that is already there, matching
            // how MergeFrom treats this field.
            if (eTime_ == null) {
              ETime = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventTimestamp();
            }
            input.ReadMessage(ETime);
            break;
          }
          // Each entry tagged 98 is parsed as one participant and appended to the list.
          case 98: {
            participants_.AddEntriesFrom(ref input, _repeated_participants_codec);
            break;
          }
          case 114: {
            properties_.AddEntriesFrom(ref input, _repeated_properties_codec);
            break;
          }
          case 120: {
            SourceType = (enMarkerActivitySourceType) input.ReadEnum();
            break;
          }
          // The single value 128 matches only the first tag byte. ReadTag has already decoded the
          // two-byte varint 128, 1 into 128, and the cases below it work the same way.
          case 128: {
            UpdateType = (enMarkerActivityUpdateType) input.ReadEnum();
            break;
          }
          case 138: {
            EventId = input.ReadString();
            break;
          }
          case 146: {
            SituationCode = input.ReadString();
            break;
          }
          case 152: {
            VisitorScore = input.ReadUInt32();
            break;
          }
          case 160: {
            HomeScore = input.ReadUInt32();
            break;
          }
          case 168: {
            RevisionNum = input.ReadInt32();
            break;
          }
          case 178: {
            SourceId = input.ReadString();
            break;
          }
          case 186: {
            SourceNativeMarkerId = input.ReadString();
            break;
          }
          case 194: {
            OfficialCode = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
