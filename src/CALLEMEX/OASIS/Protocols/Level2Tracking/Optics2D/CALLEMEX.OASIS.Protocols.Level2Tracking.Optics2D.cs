/*
 * Defines the single protobuf message of this protocol and its wire handling: a ulong counter, a
 * double send time, and a oneof named msg that holds at most one of thirteen sub-message types.
 * The active sub-message and its case share the pair msg_ and msgCase_, and each typed property
 * reads or writes that pair. Serialization runs from WriteTo through the library's WriteRawMessage
 * into InternalWriteTo, and CalculateSize must count exactly the bytes InternalWriteTo emits.
 * Parsing runs from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which decodes
 * tags one by one. Tags it does not recognise are kept in _unknownFields, so they survive a
 * read-and-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  /// <summary>
  /// This is the one and only packet that comprises the L2 tracking protocol.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class OASISLevel2TrackingPacket : pb::IMessage<OASISLevel2TrackingPacket>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory lambda builds a fresh empty packet for each parse, so parsed
    /// results never share state with each other or with this static instance.
    /// </summary>
    private static readonly pb::MessageParser<OASISLevel2TrackingPacket> _parser = new pb::MessageParser<OASISLevel2TrackingPacket>(() => new OASISLevel2TrackingPacket());
    /// <summary>
    /// Holds fields whose tags this class does not recognise, collected during parsing; it stays
    /// null until one is met, which is why every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for decoding packets from bytes or streams; it returns the static parser above,
    /// so every caller uses the same parser object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<OASISLevel2TrackingPacket> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's descriptor as entry 0 of the message types in the reflection
    /// descriptor for this protocol's file; that index must match where this message appears there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Satisfies the IMessage interface by returning the same static descriptor, so
    /// reflection-based code such as the JSON formatter sees the same metadata either way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: counter 0, send time 0.0, msg case None, and no unknown
    /// fields. These defaults are also the values that serialization omits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public OASISLevel2TrackingPacket() {
    }

    /// <summary>
    /// Builds a deep copy: the scalars are copied as values, the active oneof sub-message is cloned
    /// instead of shared, and the unknown fields are cloned, so changing the copy never touches the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public OASISLevel2TrackingPacket(OASISLevel2TrackingPacket other) : this() {
      counter_ = other.counter_;
      packetSendUTC_ = other.packetSendUTC_;
      // Only the active case is cloned. Going through the typed setter also sets msgCase_, so the
      // copy ends up with the same case as the source. When the source case is None, no branch
      // runs and the copy stays empty.
      switch (other.MsgCase) {
        case MsgOneofCase.Heartbeat:
          Heartbeat = other.Heartbeat.Clone();
          break;
        case MsgOneofCase.EntityRegistration:
          EntityRegistration = other.EntityRegistration.Clone();
          break;
        case MsgOneofCase.Possession:
          Possession = other.Possession.Clone();
          break;
        case MsgOneofCase.Marker:
          Marker = other.Marker.Clone();
          break;
        case MsgOneofCase.LiveEventSummary:
          LiveEventSummary = other.LiveEventSummary.Clone();
          break;
        case MsgOneofCase.Scoreboard:
          Scoreboard = other.Scoreboard.Clone();
          break;
        case MsgOneofCase.PlayingSurface:
          PlayingSurface = other.PlayingSurface.Clone();
          break;
        case MsgOneofCase.Event:
          Event = other.Event.Clone();
          break;
        case MsgOneofCase.LiveEventSpeeds:
          LiveEventSpeeds = other.LiveEventSpeeds.Clone();
          break;
        case MsgOneofCase.EventSchedule:
          EventSchedule = other.EventSchedule.Clone();
          break;
        case MsgOneofCase.PerformanceStats:
          PerformanceStats = other.PerformanceStats.Clone();
          break;
        case MsgOneofCase.ShotRecord:
          ShotRecord = other.ShotRecord.Clone();
          break;
        case MsgOneofCase.OpportunityAnalysisResult:
          OpportunityAnalysisResult = other.OpportunityAnalysisResult.Clone();
          break;
      }

      // Cloning the unknown fields keeps unrecognised data from the source so the copy writes the
      // same bytes, without sharing the set between the two packets.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Delegates to the copy constructor, so the result is a deep copy of this packet.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public OASISLevel2TrackingPacket Clone() {
      return new OASISLevel2TrackingPacket(this);
    }

    /// <summary>Field number for the "counter" field.</summary>
    public const int CounterFieldNumber = 1;
    /// <summary>
    /// Field 1, wire type varint. A value of 0 is the default and is not written on serialization,
    /// so a reader cannot tell it apart from a value that was never set.
    /// </summary>
    private ulong counter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Counter {
      get { return counter_; }
      set {
        counter_ = value;
      }
    }

    /// <summary>Field number for the "packetSendUTC" field.</summary>
    public const int PacketSendUTCFieldNumber = 2;
    /// <summary>
    /// Field 2, written as a fixed 8-byte double. As with the counter, 0.0 is treated as unset and
    /// is left out of the output.
    /// </summary>
    private double packetSendUTC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PacketSendUTC {
      get { return packetSendUTC_; }
      set {
        packetSendUTC_ = value;
      }
    }

    /// <summary>Field number for the "heartbeat" field.</summary>
    public const int HeartbeatFieldNumber = 3;
    /// <summary>
    /// First of thirteen oneof accessors that all follow one pattern. Each reads and writes the
    /// shared msg_ and msgCase_, so setting any one of them discards whichever sub-message was held
    /// before.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Heartbeat Heartbeat {
      // Returns null unless this is the active case. The cast is safe because msg_ is only ever
      // assigned together with the matching msgCase_.
      get { return msgCase_ == MsgOneofCase.Heartbeat ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Heartbeat) msg_ : null; }
      set {
        // Assigning null clears the oneof to None rather than leaving a stale case. For example,
        // Heartbeat = null while Marker is active still clears Marker, because msg_ is shared.
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Heartbeat;
      }
    }

    /// <summary>Field number for the "entityRegistration" field.</summary>
    public const int EntityRegistrationFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EntityRegistration EntityRegistration {
      get { return msgCase_ == MsgOneofCase.EntityRegistration ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EntityRegistration) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.EntityRegistration;
      }
    }

    /// <summary>Field number for the "possession" field.</summary>
    public const int PossessionFieldNumber = 7;
    /// <summary>
    /// Field 7; numbers 5 and 6 are not used by this message, so the oneof field numbers are not
    /// contiguous.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Possession Possession {
      get { return msgCase_ == MsgOneofCase.Possession ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Possession) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Possession;
      }
    }

    /// <summary>Field number for the "marker" field.</summary>
    public const int MarkerFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Marker Marker {
      get { return msgCase_ == MsgOneofCase.Marker ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Marker) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Marker;
      }
    }

    /// <summary>Field number for the "liveEventSummary" field.</summary>
    public const int LiveEventSummaryFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSummary LiveEventSummary {
      get { return msgCase_ == MsgOneofCase.LiveEventSummary ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSummary) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.LiveEventSummary;
      }
    }

    /// <summary>Field number for the "scoreboard" field.</summary>
    public const int ScoreboardFieldNumber = 10;
    /// <summary>
    /// Field 10; like every case below 16, its tag fits in one byte because (10 &lt;&lt; 3) | 2 =
    /// 82 is under 128.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Scoreboard Scoreboard {
      get { return msgCase_ == MsgOneofCase.Scoreboard ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Scoreboard) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Scoreboard;
      }
    }

    /// <summary>Field number for the "playingSurface" field.</summary>
    public const int PlayingSurfaceFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayingSurface PlayingSurface {
      get { return msgCase_ == MsgOneofCase.PlayingSurface ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayingSurface) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.PlayingSurface;
      }
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Event Event {
      get { return msgCase_ == MsgOneofCase.Event ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Event) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Event;
      }
    }

    /// <summary>Field number for the "liveEventSpeeds" field.</summary>
    public const int LiveEventSpeedsFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSpeeds LiveEventSpeeds {
      get { return msgCase_ == MsgOneofCase.LiveEventSpeeds ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSpeeds) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.LiveEventSpeeds;
      }
    }

    /// <summary>Field number for the "eventSchedule" field.</summary>
    public const int EventScheduleFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first case whose tag needs two bytes on the wire, because (16 &lt;&lt; 3) |
    /// 2 = 130 is 128 or more.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventSchedule EventSchedule {
      get { return msgCase_ == MsgOneofCase.EventSchedule ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventSchedule) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.EventSchedule;
      }
    }

    /// <summary>Field number for the "performanceStats" field.</summary>
    public const int PerformanceStatsFieldNumber = 19;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PerformanceStats PerformanceStats {
      get { return msgCase_ == MsgOneofCase.PerformanceStats ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PerformanceStats) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.PerformanceStats;
      }
    }

    /// <summary>Field number for the "shotRecord" field.</summary>
    public const int ShotRecordFieldNumber = 20;
    /// <summary>
    /// The case name is ShotRecord, but the stored type is HockeyShotRecord; the case name, the
    /// property name and the type name all have to stay consistent across this class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyShotRecord ShotRecord {
      get { return msgCase_ == MsgOneofCase.ShotRecord ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyShotRecord) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.ShotRecord;
      }
    }

    /// <summary>Field number for the "opportunityAnalysisResult" field.</summary>
    public const int OpportunityAnalysisResultFieldNumber = 21;
    /// <summary>
    /// As with ShotRecord, the case name OpportunityAnalysisResult differs from the stored type
    /// HockeyOpportunityAnalysisResult.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyOpportunityAnalysisResult OpportunityAnalysisResult {
      get { return msgCase_ == MsgOneofCase.OpportunityAnalysisResult ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyOpportunityAnalysisResult) msg_ : null; }
      set {
        msg_ = value;
        msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.OpportunityAnalysisResult;
      }
    }

    /// <summary>
    /// Storage shared by every oneof case. It holds either null or the one active sub-message,
    /// whose type is given by msgCase_.
    /// </summary>
    private object msg_;
    /// <summary>Enum of possible cases for the "msg" oneof.</summary>
    public enum MsgOneofCase {
      /// <summary>
      /// Each enum value equals the protobuf field number of its case, so (int)msgCase_ gives the
      /// field number. None is 0 because no field uses number 0.
      /// </summary>
      None = 0,
      Heartbeat = 3,
      EntityRegistration = 4,
      Possession = 7,
      Marker = 8,
      LiveEventSummary = 9,
      Scoreboard = 10,
      PlayingSurface = 11,
      Event = 12,
      LiveEventSpeeds = 14,
      EventSchedule = 16,
      PerformanceStats = 19,
      ShotRecord = 20,
      OpportunityAnalysisResult = 21,
    }
    /// <summary>
    /// Tag that says which type msg_ currently holds. It must change together with msg_, which the
    /// setters and ClearMsg ensure.
    /// </summary>
    private MsgOneofCase msgCase_ = MsgOneofCase.None;
    /// <summary>
    /// Read-only from outside. The case changes only through the typed setters, ClearMsg or
    /// parsing, which keeps it in step with msg_.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MsgOneofCase MsgCase {
      get { return msgCase_; }
    }

    /// <summary>
    /// Resets the oneof so that no case is active and every typed getter returns null; the counter,
    /// send time and unknown fields are left as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMsg() {
      msgCase_ = MsgOneofCase.None;
      msg_ = null;
    }

    /// <summary>
    /// Routes untyped comparison to the typed overload. A non-packet argument becomes null through
    /// the as-cast, so the result is false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as OASISLevel2TrackingPacket);
    }

    /// <summary>
    /// Compares field by field: the counter, the send time by bit pattern, each oneof accessor, the
    /// active case, then the unknown fields. It returns false on the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(OASISLevel2TrackingPacket other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Counter != other.Counter) return false;
      // Compares the doubles by bit pattern instead of with ==, so two NaNs with the same bits
      // count as equal (== would say false), while 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PacketSendUTC, other.PacketSendUTC)) return false;
      // Only the active case can be non-null, so for inactive cases both sides give null and
      // object.Equals treats them as equal. The active one is compared through the sub-message's
      // own Equals.
      if (!object.Equals(Heartbeat, other.Heartbeat)) return false;
      if (!object.Equals(EntityRegistration, other.EntityRegistration)) return false;
      if (!object.Equals(Possession, other.Possession)) return false;
      if (!object.Equals(Marker, other.Marker)) return false;
      if (!object.Equals(LiveEventSummary, other.LiveEventSummary)) return false;
      if (!object.Equals(Scoreboard, other.Scoreboard)) return false;
      if (!object.Equals(PlayingSurface, other.PlayingSurface)) return false;
      if (!object.Equals(Event, other.Event)) return false;
      if (!object.Equals(LiveEventSpeeds, other.LiveEventSpeeds)) return false;
      if (!object.Equals(EventSchedule, other.EventSchedule)) return false;
      if (!object.Equals(PerformanceStats, other.PerformanceStats)) return false;
      if (!object.Equals(ShotRecord, other.ShotRecord)) return false;
      if (!object.Equals(OpportunityAnalysisResult, other.OpportunityAnalysisResult)) return false;
      // Needed in addition to the accessor checks: with this check, two packets whose active cases
      // hold null-equivalent data in different cases would still compare unequal.
      if (MsgCase != other.MsgCase) return false;
      // Two packets with no unknown fields have null on both sides here, which object.Equals
      // treats as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Combines the fields by XOR, starting from 1 and skipping fields at their default, so two
    /// packets that Equals accepts get the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Counter != 0UL) hash ^= Counter.GetHashCode();
      // Uses the same bitwise comparer as Equals, so the hash agrees with Equals for NaN and for
      // -0.0.
      if (PacketSendUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PacketSendUTC);
      // Only the active case adds to the hash. The guard also stops GetHashCode from being called
      // on the null returned by inactive accessors.
      if (msgCase_ == MsgOneofCase.Heartbeat) hash ^= Heartbeat.GetHashCode();
      if (msgCase_ == MsgOneofCase.EntityRegistration) hash ^= EntityRegistration.GetHashCode();
      if (msgCase_ == MsgOneofCase.Possession) hash ^= Possession.GetHashCode();
      if (msgCase_ == MsgOneofCase.Marker) hash ^= Marker.GetHashCode();
      if (msgCase_ == MsgOneofCase.LiveEventSummary) hash ^= LiveEventSummary.GetHashCode();
      if (msgCase_ == MsgOneofCase.Scoreboard) hash ^= Scoreboard.GetHashCode();
      if (msgCase_ == MsgOneofCase.PlayingSurface) hash ^= PlayingSurface.GetHashCode();
      if (msgCase_ == MsgOneofCase.Event) hash ^= Event.GetHashCode();
      if (msgCase_ == MsgOneofCase.LiveEventSpeeds) hash ^= LiveEventSpeeds.GetHashCode();
      if (msgCase_ == MsgOneofCase.EventSchedule) hash ^= EventSchedule.GetHashCode();
      if (msgCase_ == MsgOneofCase.PerformanceStats) hash ^= PerformanceStats.GetHashCode();
      if (msgCase_ == MsgOneofCase.ShotRecord) hash ^= ShotRecord.GetHashCode();
      if (msgCase_ == MsgOneofCase.OpportunityAnalysisResult) hash ^= OpportunityAnalysisResult.GetHashCode();
      // Mixes in the case number itself, so packets with different active cases tend to hash
      // differently even when their sub-message hashes collide.
      hash ^= (int) msgCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the packet as diagnostic JSON through the protobuf JsonFormatter. The
    /// DebuggerDisplay attribute on the class uses this string in debugger views.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Hands the packet to the output stream, which calls back into InternalWriteTo below through
    /// the IBufferMessage interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in field-number order, each as a precomputed tag followed by its value;
    /// fields at their default and inactive oneof cases are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Counter != 0UL) {
        // Tag 8 is (1 << 3) | 0: field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt64(Counter);
      }
      if (PacketSendUTC != 0D) {
        // Tag 17 is (2 << 3) | 1: field 2 with 64-bit fixed wire type, which matches the 8-byte
        // double that follows.
        output.WriteRawTag(17);
        output.WriteDouble(PacketSendUTC);
      }
      if (msgCase_ == MsgOneofCase.Heartbeat) {
        // Tag 26 is (3 << 3) | 2: field 3, length-delimited. WriteMessage writes the sub-message's
        // length before its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Heartbeat);
      }
      if (msgCase_ == MsgOneofCase.EntityRegistration) {
        output.WriteRawTag(34);
        output.WriteMessage(EntityRegistration);
      }
      if (msgCase_ == MsgOneofCase.Possession) {
        // Tag 58 is (7 << 3) | 2; each oneof tag below follows the same
        // field-number-times-eight-plus-two rule.
        output.WriteRawTag(58);
        output.WriteMessage(Possession);
      }
      if (msgCase_ == MsgOneofCase.Marker) {
        output.WriteRawTag(66);
        output.WriteMessage(Marker);
      }
      if (msgCase_ == MsgOneofCase.LiveEventSummary) {
        output.WriteRawTag(74);
        output.WriteMessage(LiveEventSummary);
      }
      if (msgCase_ == MsgOneofCase.Scoreboard) {
        output.WriteRawTag(82);
        output.WriteMessage(Scoreboard);
      }
      if (msgCase_ == MsgOneofCase.PlayingSurface) {
        output.WriteRawTag(90);
        output.WriteMessage(PlayingSurface);
      }
      if (msgCase_ == MsgOneofCase.Event) {
        output.WriteRawTag(98);
        output.WriteMessage(Event);
      }
      if (msgCase_ == MsgOneofCase.LiveEventSpeeds) {
        output.WriteRawTag(114);
        output.WriteMessage(LiveEventSpeeds);
      }
      if (msgCase_ == MsgOneofCase.EventSchedule) {
        // Field 16 gives tag 130, which as a varint takes two bytes, 130 and 1. This is why the
        // raw tag is passed as two bytes here and in the three cases after it.
        output.WriteRawTag(130, 1);
        output.WriteMessage(EventSchedule);
      }
      if (msgCase_ == MsgOneofCase.PerformanceStats) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(PerformanceStats);
      }
      if (msgCase_ == MsgOneofCase.ShotRecord) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(ShotRecord);
      }
      if (msgCase_ == MsgOneofCase.OpportunityAnalysisResult) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(OpportunityAnalysisResult);
      }
      // Writes the unknown fields last, so data from newer senders is passed on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must give exactly the byte count InternalWriteTo writes. Each present field costs its tag
    /// length plus its encoded value, and the length prefixes of nested messages depend on this
    /// result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Counter != 0UL) {
        // One byte for tag 8 plus the varint length of the counter: for example, a counter of 300
        // takes 2 bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Counter);
      }
      if (PacketSendUTC != 0D) {
        // One byte for tag 17 plus a fixed 8 bytes for the double, whatever its value.
        size += 1 + 8;
      }
      if (msgCase_ == MsgOneofCase.Heartbeat) {
        // ComputeMessageSize counts both the length prefix and the sub-message body, so only the
        // one-byte tag is added on top.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Heartbeat);
      }
      if (msgCase_ == MsgOneofCase.EntityRegistration) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntityRegistration);
      }
      if (msgCase_ == MsgOneofCase.Possession) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Possession);
      }
      if (msgCase_ == MsgOneofCase.Marker) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Marker);
      }
      if (msgCase_ == MsgOneofCase.LiveEventSummary) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LiveEventSummary);
      }
      if (msgCase_ == MsgOneofCase.Scoreboard) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scoreboard);
      }
      if (msgCase_ == MsgOneofCase.PlayingSurface) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayingSurface);
      }
      if (msgCase_ == MsgOneofCase.Event) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Event);
      }
      if (msgCase_ == MsgOneofCase.LiveEventSpeeds) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LiveEventSpeeds);
      }
      if (msgCase_ == MsgOneofCase.EventSchedule) {
        // Two tag bytes for field 16 and above, matching the two-byte raw tags written in
        // InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EventSchedule);
      }
      if (msgCase_ == MsgOneofCase.PerformanceStats) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PerformanceStats);
      }
      if (msgCase_ == MsgOneofCase.ShotRecord) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ShotRecord);
      }
      if (msgCase_ == MsgOneofCase.OpportunityAnalysisResult) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OpportunityAnalysisResult);
      }
      if (_unknownFields != null) {
        // Counts the unknown fields, which InternalWriteTo also writes, so the size includes them.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges with protobuf semantics: scalars from other replace ours only when they are non-zero,
    /// and the oneof is merged recursively when both sides hold the same case. A null other is
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(OASISLevel2TrackingPacket other) {
      if (other == null) {
        return;
      }
      // A zero counter in other is treated as unset, so merging it leaves our counter unchanged.
      if (other.Counter != 0UL) {
        Counter = other.Counter;
      }
      if (other.PacketSendUTC != 0D) {
        PacketSendUTC = other.PacketSendUTC;
      }
      // If this packet already holds a different case, the getter for other's case returns null. A
      // new sub-message is then created, and the setter replaces our old case instead of mixing
      // the two.
      switch (other.MsgCase) {
        case MsgOneofCase.Heartbeat:
          // Same case on both sides: the existing sub-message is kept, and other's fields are
          // merged into it in place.
          if (Heartbeat == null) {
            Heartbeat = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Heartbeat();
          }
          Heartbeat.MergeFrom(other.Heartbeat);
          break;
        case MsgOneofCase.EntityRegistration:
          if (EntityRegistration == null) {
            EntityRegistration = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EntityRegistration();
          }
          EntityRegistration.MergeFrom(other.EntityRegistration);
          break;
        case MsgOneofCase.Possession:
          if (Possession == null) {
            Possession = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Possession();
          }
          Possession.MergeFrom(other.Possession);
          break;
        case MsgOneofCase.Marker:
          if (Marker == null) {
            Marker = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Marker();
          }
          Marker.MergeFrom(other.Marker);
          break;
        case MsgOneofCase.LiveEventSummary:
          if (LiveEventSummary == null) {
            LiveEventSummary = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSummary();
          }
          LiveEventSummary.MergeFrom(other.LiveEventSummary);
          break;
        case MsgOneofCase.Scoreboard:
          if (Scoreboard == null) {
            Scoreboard = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Scoreboard();
          }
          Scoreboard.MergeFrom(other.Scoreboard);
          break;
        case MsgOneofCase.PlayingSurface:
          if (PlayingSurface == null) {
            PlayingSurface = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayingSurface();
          }
          PlayingSurface.MergeFrom(other.PlayingSurface);
          break;
        case MsgOneofCase.Event:
          if (Event == null) {
            Event = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Event();
          }
          Event.MergeFrom(other.Event);
          break;
        case MsgOneofCase.LiveEventSpeeds:
          if (LiveEventSpeeds == null) {
            LiveEventSpeeds = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSpeeds();
          }
          LiveEventSpeeds.MergeFrom(other.LiveEventSpeeds);
          break;
        case MsgOneofCase.EventSchedule:
          if (EventSchedule == null) {
            EventSchedule = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventSchedule();
          }
          EventSchedule.MergeFrom(other.EventSchedule);
          break;
        case MsgOneofCase.PerformanceStats:
          if (PerformanceStats == null) {
            PerformanceStats = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PerformanceStats();
          }
          PerformanceStats.MergeFrom(other.PerformanceStats);
          break;
        case MsgOneofCase.ShotRecord:
          if (ShotRecord == null) {
            ShotRecord = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyShotRecord();
          }
          ShotRecord.MergeFrom(other.ShotRecord);
          break;
        case MsgOneofCase.OpportunityAnalysisResult:
          if (OpportunityAnalysisResult == null) {
            OpportunityAnalysisResult = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyOpportunityAnalysisResult();
          }
          OpportunityAnalysisResult.MergeFrom(other.OpportunityAnalysisResult);
          break;
      }

      // Combines both sets of unknown fields into the one this packet keeps.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses bytes from the stream into this packet; the library calls back into InternalMergeFrom
    /// below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until the stream returns 0, which marks the end of this message's bytes. Each
    /// recognised tag is decoded into its field, and every other tag is kept as an unknown field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Fields this class does not know about are stored instead of dropped. The position of
          // the default label in the switch does not affect which case matches.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A later counter in the same input replaces an earlier one, so the last value read is
            // kept.
            Counter = input.ReadUInt64();
            break;
          }
          case 17: {
            PacketSendUTC = input.ReadDouble();
            break;
          }
          case 26: {
            // Builds a new sub-message for each occurrence, instead of writing into the one
            // already held.
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Heartbeat subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Heartbeat();
            // If the same case was already read, its contents are copied in first, so a field that
            // appears twice is merged rather than replaced, as protobuf requires.
            if (msgCase_ == MsgOneofCase.Heartbeat) {
              subBuilder.MergeFrom(Heartbeat);
            }
            // Reads the length-prefixed bytes into the new sub-message. The setter on the next
            // line then makes this case the active one, replacing any other case read earlier.
            input.ReadMessage(subBuilder);
            Heartbeat = subBuilder;
            break;
          }
          case 34: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EntityRegistration subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EntityRegistration();
            if (msgCase_ == MsgOneofCase.EntityRegistration) {
              subBuilder.MergeFrom(EntityRegistration);
            }
            input.ReadMessage(subBuilder);
            EntityRegistration = subBuilder;
            break;
          }
          case 58: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Possession subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Possession();
            if (msgCase_ == MsgOneofCase.Possession) {
              subBuilder.MergeFrom(Possession);
            }
            input.ReadMessage(subBuilder);
            Possession = subBuilder;
            break;
          }
          case 66: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Marker subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Marker();
            if (msgCase_ == MsgOneofCase.Marker) {
              subBuilder.MergeFrom(Marker);
            }
            input.ReadMessage(subBuilder);
            Marker = subBuilder;
            break;
          }
          case 74: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSummary subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSummary();
            if (msgCase_ == MsgOneofCase.LiveEventSummary) {
              subBuilder.MergeFrom(LiveEventSummary);
            }
            input.ReadMessage(subBuilder);
            LiveEventSummary = subBuilder;
            break;
          }
          case 82: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Scoreboard subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Scoreboard();
            if (msgCase_ == MsgOneofCase.Scoreboard) {
              subBuilder.MergeFrom(Scoreboard);
            }
            input.ReadMessage(subBuilder);
            Scoreboard = subBuilder;
            break;
          }
          case 90: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayingSurface subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayingSurface();
            if (msgCase_ == MsgOneofCase.PlayingSurface) {
              subBuilder.MergeFrom(PlayingSurface);
            }
            input.ReadMessage(subBuilder);
            PlayingSurface = subBuilder;
            break;
          }
          case 98: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Event subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Event();
            if (msgCase_ == MsgOneofCase.Event) {
              subBuilder.MergeFrom(Event);
            }
            input.ReadMessage(subBuilder);
            Event = subBuilder;
            break;
          }
          case 114: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSpeeds subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.LiveEventSpeeds();
            if (msgCase_ == MsgOneofCase.LiveEventSpeeds) {
              subBuilder.MergeFrom(LiveEventSpeeds);
            }
            input.ReadMessage(subBuilder);
            LiveEventSpeeds = subBuilder;
            break;
          }
          // ReadTag returns the decoded tag value, so the two-byte tag for field 16 arrives here
          // as the single number 130.
          case 130: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventSchedule subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EventSchedule();
            if (msgCase_ == MsgOneofCase.EventSchedule) {
              subBuilder.MergeFrom(EventSchedule);
            }
            input.ReadMessage(subBuilder);
            EventSchedule = subBuilder;
            break;
          }
          case 154: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PerformanceStats subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PerformanceStats();
            if (msgCase_ == MsgOneofCase.PerformanceStats) {
              subBuilder.MergeFrom(PerformanceStats);
            }
            input.ReadMessage(subBuilder);
            PerformanceStats = subBuilder;
            break;
          }
          case 162: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyShotRecord subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyShotRecord();
            if (msgCase_ == MsgOneofCase.ShotRecord) {
              subBuilder.MergeFrom(ShotRecord);
            }
            input.ReadMessage(subBuilder);
            ShotRecord = subBuilder;
            break;
          }
          // Tag 170 is (21 << 3) | 2. It is the last case handled; fields numbered above 21 are
          // kept as unknown fields.
          case 170: {
            global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyOpportunityAnalysisResult subBuilder = new global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.HockeyOpportunityAnalysisResult();
            if (msgCase_ == MsgOneofCase.OpportunityAnalysisResult) {
              subBuilder.MergeFrom(OpportunityAnalysisResult);
            }
            input.ReadMessage(subBuilder);
            OpportunityAnalysisResult = subBuilder;
            break;
          }
        }
      }
    }
  }

}
