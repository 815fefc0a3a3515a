/*
 * Holds one hockey event record as a protocol-buffers message. The record carries game and source
 * identifiers, revision and status flags, event type codes, timestamps, clock and score state, and
 * start-side and end-side team, player, location and action details. Values come in through the
 * property setters or through parsing, where InternalMergeFrom reads tags off the wire and routes
 * each one to its property. They leave through InternalWriteTo, whose output length CalculateSize
 * must predict byte for byte. Scalar, enum and string fields count as absent when they hold their
 * default (zero, false or empty), so writing, hashing and merging skip them, while the two Vector3
 * locations count as absent only when null. Anything read under an unrecognized tag is kept in
 * _unknownFields and carried through copying, equality, hashing, merging and writing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sys = global::System;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Aux.Hockey {

  #region Messages
  /// <summary>
  /// Sealed message type that implements both IMessage and IBufferMessage, so the library can drive
  /// it through stream-based calls or through the ref-context read and write paths below; the
  /// debugger display shows the JSON diagnostic text produced by ToString.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class HockeyExternalIPE : pb::IMessage<HockeyExternalIPE>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers; its factory builds an empty instance that parsing then
    /// fills through InternalMergeFrom, so every parsed message starts from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<HockeyExternalIPE> _parser = new pb::MessageParser<HockeyExternalIPE>(() => new HockeyExternalIPE());
    /// <summary>
    /// Stays null until a tag with no matching case is read, or a merge or copy brings unknown
    /// fields in; each use below either checks for null first or passes it to a static helper of
    /// UnknownFieldSet or object.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HockeyExternalIPE> Parser { get { return _parser; } }

    /// <summary>
    /// Finds the schema by position: this message is entry 3, the fourth, among the message types
    /// of the file-level reflection descriptor, so the index must stay in step with the order of
    /// messages in that descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.SMTOASISLevel2AuxHockeyReflection.Descriptor.MessageTypes[3]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only an IMessage still reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// All defaults come from the field initializers: strings start empty, numbers and enums at
    /// zero, flags at false, and both locations as null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyExternalIPE() {
    }

    /// <summary>
    /// Copies every field from other, which must not be null. Strings and numbers are assigned
    /// directly because strings are immutable, while each Vector3 location is cloned when present,
    /// so later edits to the copy's locations do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyExternalIPE(HockeyExternalIPE other) : this() {
      gameId_ = other.gameId_;
      gameOfficialCode_ = other.gameOfficialCode_;
      inPlayEventIndex_ = other.inPlayEventIndex_;
      hITSEventNumber_ = other.hITSEventNumber_;
      sourceSystem_ = other.sourceSystem_;
      sourceSystemId_ = other.sourceSystemId_;
      updateType_ = other.updateType_;
      revisionNum_ = other.revisionNum_;
      isOfficial_ = other.isOfficial_;
      situationCode_ = other.situationCode_;
      isVoided_ = other.isVoided_;
      eventType_ = other.eventType_;
      eventSubType_ = other.eventSubType_;
      eventDescription_ = other.eventDescription_;
      startUTC_ = other.startUTC_;
      endUTC_ = other.endUTC_;
      period_ = other.period_;
      clockMinutes_ = other.clockMinutes_;
      clockSeconds_ = other.clockSeconds_;
      clockTenths_ = other.clockTenths_;
      visitorScore_ = other.visitorScore_;
      homeScore_ = other.homeScore_;
      visitorStrength_ = other.visitorStrength_;
      homeStrength_ = other.homeStrength_;
      startTeamId_ = other.startTeamId_;
      startPlayerEntityId_ = other.startPlayerEntityId_;
      startPlayerOfficialId_ = other.startPlayerOfficialId_;
      startPlayerTeamStrength_ = other.startPlayerTeamStrength_;
      // A null location stays null, so an absent start location is still absent in the copy rather
      // than becoming an empty Vector3.
      startLocation_ = other.startLocation_ != null ? other.startLocation_.Clone() : null;
      startAction_ = other.startAction_;
      endTeamId_ = other.endTeamId_;
      endPlayerEntityId_ = other.endPlayerEntityId_;
      endPlayerOfficialId_ = other.endPlayerOfficialId_;
      endPlayerTeamStrength_ = other.endPlayerTeamStrength_;
      endLocation_ = other.endLocation_ != null ? other.endLocation_.Clone() : null;
      endAction_ = other.endAction_;
      outcome_ = other.outcome_;
      homeDirectionOfPlay_ = other.homeDirectionOfPlay_;
      attackingDirection_ = other.attackingDirection_;
      duration_ = other.duration_;
      distanceXY_ = other.distanceXY_;
      shootingNetX_ = other.shootingNetX_;
      // Unknown fields are cloned as well, so the copy writes out the same unrecognized data as
      // the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep copy through the copy constructor; see that constructor for which members are shared
    /// and which are duplicated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HockeyExternalIPE Clone() {
      return new HockeyExternalIPE(this);
    }

    /// <summary>Field number for the "GameId" field.</summary>
    public const int GameIdFieldNumber = 1;
    /// <summary>
    /// Strings in this message default to empty and never hold null, because every string setter
    /// runs CheckNotNull, which throws ArgumentNullException on null. The rest of the class relies
    /// on this when it calls .Length with no null check.
    /// </summary>
    private string gameId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GameId {
      get { return gameId_; }
      set {
        gameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GameOfficialCode" field.</summary>
    public const int GameOfficialCodeFieldNumber = 2;
    private string gameOfficialCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GameOfficialCode {
      get { return gameOfficialCode_; }
      set {
        gameOfficialCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "InPlayEventIndex" field.</summary>
    public const int InPlayEventIndexFieldNumber = 3;
    /// <summary>
    /// Signed 32-bit value whose default is zero. Zero is neither written nor merged, so a real
    /// index of 0 cannot be told apart from an unset one.
    /// </summary>
    private int inPlayEventIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int InPlayEventIndex {
      get { return inPlayEventIndex_; }
      set {
        inPlayEventIndex_ = value;
      }
    }

    /// <summary>Field number for the "HITSEventNumber" field.</summary>
    public const int HITSEventNumberFieldNumber = 4;
    private int hITSEventNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HITSEventNumber {
      get { return hITSEventNumber_; }
      set {
        hITSEventNumber_ = value;
      }
    }

    /// <summary>Field number for the "SourceSystem" field.</summary>
    public const int SourceSystemFieldNumber = 5;
    private string sourceSystem_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SourceSystem {
      get { return sourceSystem_; }
      set {
        sourceSystem_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SourceSystemId" field.</summary>
    public const int SourceSystemIdFieldNumber = 6;
    private string sourceSystemId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SourceSystemId {
      get { return sourceSystemId_; }
      set {
        sourceSystemId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UpdateType" field.</summary>
    public const int UpdateTypeFieldNumber = 7;
    /// <summary>
    /// Enum field in which the value 0 counts as unset for writing, hashing and merging. Parsing
    /// casts whatever integer arrives to the enum type, so the field may hold a number that no
    /// declared member names.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEUpdateType updateType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEUpdateType UpdateType {
      get { return updateType_; }
      set {
        updateType_ = value;
      }
    }

    /// <summary>Field number for the "RevisionNum" field.</summary>
    public const int RevisionNumFieldNumber = 8;
    private int revisionNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RevisionNum {
      get { return revisionNum_; }
      set {
        revisionNum_ = value;
      }
    }

    /// <summary>Field number for the "IsOfficial" field.</summary>
    public const int IsOfficialFieldNumber = 9;
    /// <summary>
    /// Presence follows the value: only true is written, as tag 72 plus one byte, so on the wire
    /// false and unset are the same thing.
    /// </summary>
    private bool isOfficial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsOfficial {
      get { return isOfficial_; }
      set {
        isOfficial_ = value;
      }
    }

    /// <summary>Field number for the "SituationCode" field.</summary>
    public const int SituationCodeFieldNumber = 10;
    private string situationCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SituationCode {
      get { return situationCode_; }
      set {
        situationCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsVoided" field.</summary>
    public const int IsVoidedFieldNumber = 11;
    private bool isVoided_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsVoided {
      get { return isVoided_; }
      set {
        isVoided_ = value;
      }
    }

    /// <summary>Field number for the "EventType" field.</summary>
    public const int EventTypeFieldNumber = 12;
    private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEEventType eventType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEEventType EventType {
      get { return eventType_; }
      set {
        eventType_ = value;
      }
    }

    /// <summary>Field number for the "EventSubType" field.</summary>
    public const int EventSubTypeFieldNumber = 13;
    /// <summary>
    /// Stored independently of EventType; nothing in this class checks that the subtype fits the
    /// type.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEEventSubType eventSubType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEEventSubType EventSubType {
      get { return eventSubType_; }
      set {
        eventSubType_ = value;
      }
    }

    /// <summary>Field number for the "EventDescription" field.</summary>
    public const int EventDescriptionFieldNumber = 14;
    private string eventDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EventDescription {
      get { return eventDescription_; }
      set {
        eventDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartUTC" field.</summary>
    public const int StartUTCFieldNumber = 15;
    /// <summary>
    /// Timestamp kept as a double and sent in the fixed 64-bit wire form (wire type 1); this class
    /// enforces no unit or range on it.
    /// </summary>
    private double startUTC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double StartUTC {
      get { return startUTC_; }
      set {
        startUTC_ = value;
      }
    }

    /// <summary>Field number for the "EndUTC" field.</summary>
    public const int EndUTCFieldNumber = 16;
    private double endUTC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double EndUTC {
      get { return endUTC_; }
      set {
        endUTC_ = value;
      }
    }

    /// <summary>Field number for the "Period" field.</summary>
    public const int PeriodFieldNumber = 17;
    /// <summary>
    /// Unsigned fields from Period through HomeStrength are written with WriteUInt32 as varints, so
    /// values under 128 take one byte after their two-byte tag; for example, Period 3 costs 2 + 1 =
    /// 3 bytes.
    /// </summary>
    private uint period_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Period {
      get { return period_; }
      set {
        period_ = value;
      }
    }

    /// <summary>Field number for the "ClockMinutes" field.</summary>
    public const int ClockMinutesFieldNumber = 18;
    private uint clockMinutes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ClockMinutes {
      get { return clockMinutes_; }
      set {
        clockMinutes_ = value;
      }
    }

    /// <summary>Field number for the "ClockSeconds" field.</summary>
    public const int ClockSecondsFieldNumber = 19;
    private uint clockSeconds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ClockSeconds {
      get { return clockSeconds_; }
      set {
        clockSeconds_ = value;
      }
    }

    /// <summary>Field number for the "ClockTenths" field.</summary>
    public const int ClockTenthsFieldNumber = 20;
    /// <summary>
    /// The game clock is spread over three separate fields, and nothing here bounds them, so
    /// ClockSeconds or ClockTenths may carry any uint.
    /// </summary>
    private uint clockTenths_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ClockTenths {
      get { return clockTenths_; }
      set {
        clockTenths_ = value;
      }
    }

    /// <summary>Field number for the "VisitorScore" field.</summary>
    public const int VisitorScoreFieldNumber = 21;
    private uint visitorScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint VisitorScore {
      get { return visitorScore_; }
      set {
        visitorScore_ = value;
      }
    }

    /// <summary>Field number for the "HomeScore" field.</summary>
    public const int HomeScoreFieldNumber = 22;
    private uint homeScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint HomeScore {
      get { return homeScore_; }
      set {
        homeScore_ = value;
      }
    }

    /// <summary>Field number for the "VisitorStrength" field.</summary>
    public const int VisitorStrengthFieldNumber = 23;
    private uint visitorStrength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint VisitorStrength {
      get { return visitorStrength_; }
      set {
        visitorStrength_ = value;
      }
    }

    /// <summary>Field number for the "HomeStrength" field.</summary>
    public const int HomeStrengthFieldNumber = 24;
    private uint homeStrength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint HomeStrength {
      get { return homeStrength_; }
      set {
        homeStrength_ = value;
      }
    }

    /// <summary>Field number for the "StartTeamId" field.</summary>
    public const int StartTeamIdFieldNumber = 25;
    /// <summary>
    /// Start-side identifiers and their end-side counterparts (EndTeamId onward) are separate
    /// fields; no code here relates one side to the other.
    /// </summary>
    private string startTeamId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StartTeamId {
      get { return startTeamId_; }
      set {
        startTeamId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartPlayerEntityId" field.</summary>
    public const int StartPlayerEntityIdFieldNumber = 26;
    private string startPlayerEntityId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StartPlayerEntityId {
      get { return startPlayerEntityId_; }
      set {
        startPlayerEntityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartPlayerOfficialId" field.</summary>
    public const int StartPlayerOfficialIdFieldNumber = 27;
    private string startPlayerOfficialId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StartPlayerOfficialId {
      get { return startPlayerOfficialId_; }
      set {
        startPlayerOfficialId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartPlayerTeamStrength" field.</summary>
    public const int StartPlayerTeamStrengthFieldNumber = 28;
    /// <summary>
    /// Kept as text, whereas VisitorStrength and HomeStrength are uint; no conversion between the
    /// two forms happens in this class.
    /// </summary>
    private string startPlayerTeamStrength_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StartPlayerTeamStrength {
      get { return startPlayerTeamStrength_; }
      set {
        startPlayerTeamStrength_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartLocation" field.</summary>
    public const int StartLocationFieldNumber = 29;
    /// <summary>
    /// Sub-message field whose presence is tracked by null rather than by its contents. A set
    /// Vector3 is written with its tag and length prefix even when its own fields are all defaults,
    /// while null is skipped. The setter accepts null, which clears the location.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3 startLocation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3 StartLocation {
      get { return startLocation_; }
      set {
        startLocation_ = value;
      }
    }

    /// <summary>Field number for the "StartAction" field.</summary>
    public const int StartActionFieldNumber = 30;
    private string startAction_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StartAction {
      get { return startAction_; }
      set {
        startAction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EndTeamId" field.</summary>
    public const int EndTeamIdFieldNumber = 31;
    private string endTeamId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EndTeamId {
      get { return endTeamId_; }
      set {
        endTeamId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EndPlayerEntityId" field.</summary>
    public const int EndPlayerEntityIdFieldNumber = 32;
    private string endPlayerEntityId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EndPlayerEntityId {
      get { return endPlayerEntityId_; }
      set {
        endPlayerEntityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EndPlayerOfficialId" field.</summary>
    public const int EndPlayerOfficialIdFieldNumber = 33;
    private string endPlayerOfficialId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EndPlayerOfficialId {
      get { return endPlayerOfficialId_; }
      set {
        endPlayerOfficialId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EndPlayerTeamStrength" field.</summary>
    public const int EndPlayerTeamStrengthFieldNumber = 34;
    private string endPlayerTeamStrength_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EndPlayerTeamStrength {
      get { return endPlayerTeamStrength_; }
      set {
        endPlayerTeamStrength_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EndLocation" field.</summary>
    public const int EndLocationFieldNumber = 35;
    /// <summary>
    /// Same presence rule as startLocation_. The setter stores the caller's instance by reference,
    /// so later changes to that object show up in this message.
    /// </summary>
    private global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3 endLocation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3 EndLocation {
      get { return endLocation_; }
      set {
        endLocation_ = value;
      }
    }

    /// <summary>Field number for the "EndAction" field.</summary>
    public const int EndActionFieldNumber = 36;
    private string endAction_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string EndAction {
      get { return endAction_; }
      set {
        endAction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Outcome" field.</summary>
    public const int OutcomeFieldNumber = 37;
    private string outcome_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Outcome {
      get { return outcome_; }
      set {
        outcome_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HomeDirectionOfPlay" field.</summary>
    public const int HomeDirectionOfPlayFieldNumber = 38;
    private string homeDirectionOfPlay_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string HomeDirectionOfPlay {
      get { return homeDirectionOfPlay_; }
      set {
        homeDirectionOfPlay_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AttackingDirection" field.</summary>
    public const int AttackingDirectionFieldNumber = 39;
    /// <summary>
    /// Signed varint field: WriteInt32 sign-extends a negative direction to 64 bits, so it takes
    /// ten bytes after the tag, and CalculateSize mirrors this through ComputeInt32Size.
    /// </summary>
    private int attackingDirection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AttackingDirection {
      get { return attackingDirection_; }
      set {
        attackingDirection_ = value;
      }
    }

    /// <summary>Field number for the "Duration" field.</summary>
    public const int DurationFieldNumber = 41;
    /// <summary>
    /// Field numbers jump from 39 to 41 and no property maps to 40, so a field 40 arriving on the
    /// wire falls to the default branch of InternalMergeFrom and is kept among the unknown fields.
    /// </summary>
    private double duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    /// <summary>Field number for the "DistanceXY" field.</summary>
    public const int DistanceXYFieldNumber = 42;
    private double distanceXY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double DistanceXY {
      get { return distanceXY_; }
      set {
        distanceXY_ = value;
      }
    }

    /// <summary>Field number for the "ShootingNetX" field.</summary>
    public const int ShootingNetXFieldNumber = 43;
    private double shootingNetX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double ShootingNetX {
      get { return shootingNetX_; }
      set {
        shootingNetX_ = value;
      }
    }

    /// <summary>
    /// Routes any object to the typed overload; an argument of another type becomes null there, and
    /// the result is false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HockeyExternalIPE);
    }

    /// <summary>
    /// Value equality that walks the fields in declaration order and returns at the first
    /// difference. Strings compare by content, doubles by bits, the locations through object.Equals
    /// (two nulls are equal, one null is unequal, otherwise Vector3's own Equals decides), and the
    /// unknown-field sets last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HockeyExternalIPE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-instance shortcut that skips the field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal content comparison, so any difference in case or whitespace counts
      // as inequality.
      if (GameId != other.GameId) return false;
      if (GameOfficialCode != other.GameOfficialCode) return false;
      if (InPlayEventIndex != other.InPlayEventIndex) return false;
      if (HITSEventNumber != other.HITSEventNumber) return false;
      if (SourceSystem != other.SourceSystem) return false;
      if (SourceSystemId != other.SourceSystemId) return false;
      if (UpdateType != other.UpdateType) return false;
      if (RevisionNum != other.RevisionNum) return false;
      if (IsOfficial != other.IsOfficial) return false;
      if (SituationCode != other.SituationCode) return false;
      if (IsVoided != other.IsVoided) return false;
      if (EventType != other.EventType) return false;
      if (EventSubType != other.EventSubType) return false;
      if (EventDescription != other.EventDescription) return false;
      // Bitwise comparison makes 0.0 and -0.0 unequal here, and makes two NaN values with
      // identical bits equal, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StartUTC, other.StartUTC)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(EndUTC, other.EndUTC)) return false;
      if (Period != other.Period) return false;
      if (ClockMinutes != other.ClockMinutes) return false;
      if (ClockSeconds != other.ClockSeconds) return false;
      if (ClockTenths != other.ClockTenths) return false;
      if (VisitorScore != other.VisitorScore) return false;
      if (HomeScore != other.HomeScore) return false;
      if (VisitorStrength != other.VisitorStrength) return false;
      if (HomeStrength != other.HomeStrength) return false;
      if (StartTeamId != other.StartTeamId) return false;
      if (StartPlayerEntityId != other.StartPlayerEntityId) return false;
      if (StartPlayerOfficialId != other.StartPlayerOfficialId) return false;
      if (StartPlayerTeamStrength != other.StartPlayerTeamStrength) return false;
      // object.Equals is used because either location may be null; calling Equals on a null
      // StartLocation directly would throw.
      if (!object.Equals(StartLocation, other.StartLocation)) return false;
      if (StartAction != other.StartAction) return false;
      if (EndTeamId != other.EndTeamId) return false;
      if (EndPlayerEntityId != other.EndPlayerEntityId) return false;
      if (EndPlayerOfficialId != other.EndPlayerOfficialId) return false;
      if (EndPlayerTeamStrength != other.EndPlayerTeamStrength) return false;
      if (!object.Equals(EndLocation, other.EndLocation)) return false;
      if (EndAction != other.EndAction) return false;
      if (Outcome != other.Outcome) return false;
      if (HomeDirectionOfPlay != other.HomeDirectionOfPlay) return false;
      if (AttackingDirection != other.AttackingDirection) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Duration, other.Duration)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DistanceXY, other.DistanceXY)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShootingNetX, other.ShootingNetX)) return false;
      // Two messages with identical known fields still differ if one was parsed with extra
      // unrecognized fields and the other was not.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, skipping defaults the same way
    /// serialization does. Equal messages always produce equal hashes, since equal fields
    /// contribute identically. An all-default message hashes to 1, and one with only IsOfficial set
    /// hashes to 1 ^ true.GetHashCode() = 1 ^ 1 = 0. Because XOR cancels matching values, distinct
    /// messages can collide.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (GameId.Length != 0) hash ^= GameId.GetHashCode();
      if (GameOfficialCode.Length != 0) hash ^= GameOfficialCode.GetHashCode();
      if (InPlayEventIndex != 0) hash ^= InPlayEventIndex.GetHashCode();
      if (HITSEventNumber != 0) hash ^= HITSEventNumber.GetHashCode();
      if (SourceSystem.Length != 0) hash ^= SourceSystem.GetHashCode();
      if (SourceSystemId.Length != 0) hash ^= SourceSystemId.GetHashCode();
      if (UpdateType != 0) hash ^= UpdateType.GetHashCode();
      if (RevisionNum != 0) hash ^= RevisionNum.GetHashCode();
      if (IsOfficial != false) hash ^= IsOfficial.GetHashCode();
      if (SituationCode.Length != 0) hash ^= SituationCode.GetHashCode();
      if (IsVoided != false) hash ^= IsVoided.GetHashCode();
      if (EventType != 0) hash ^= EventType.GetHashCode();
      if (EventSubType != 0) hash ^= EventSubType.GetHashCode();
      if (EventDescription.Length != 0) hash ^= EventDescription.GetHashCode();
      // The bitwise double hash keeps hashing consistent with the bitwise comparison in Equals.
      if (StartUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StartUTC);
      if (EndUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(EndUTC);
      if (Period != 0) hash ^= Period.GetHashCode();
      if (ClockMinutes != 0) hash ^= ClockMinutes.GetHashCode();
      if (ClockSeconds != 0) hash ^= ClockSeconds.GetHashCode();
      if (ClockTenths != 0) hash ^= ClockTenths.GetHashCode();
      if (VisitorScore != 0) hash ^= VisitorScore.GetHashCode();
      if (HomeScore != 0) hash ^= HomeScore.GetHashCode();
      if (VisitorStrength != 0) hash ^= VisitorStrength.GetHashCode();
      if (HomeStrength != 0) hash ^= HomeStrength.GetHashCode();
      if (StartTeamId.Length != 0) hash ^= StartTeamId.GetHashCode();
      if (StartPlayerEntityId.Length != 0) hash ^= StartPlayerEntityId.GetHashCode();
      if (StartPlayerOfficialId.Length != 0) hash ^= StartPlayerOfficialId.GetHashCode();
      if (StartPlayerTeamStrength.Length != 0) hash ^= StartPlayerTeamStrength.GetHashCode();
      // Checks the backing field for null rather than testing the location's contents, matching
      // how location presence is decided everywhere else in the class.
      if (startLocation_ != null) hash ^= StartLocation.GetHashCode();
      if (StartAction.Length != 0) hash ^= StartAction.GetHashCode();
      if (EndTeamId.Length != 0) hash ^= EndTeamId.GetHashCode();
      if (EndPlayerEntityId.Length != 0) hash ^= EndPlayerEntityId.GetHashCode();
      if (EndPlayerOfficialId.Length != 0) hash ^= EndPlayerOfficialId.GetHashCode();
      if (EndPlayerTeamStrength.Length != 0) hash ^= EndPlayerTeamStrength.GetHashCode();
      if (endLocation_ != null) hash ^= EndLocation.GetHashCode();
      if (EndAction.Length != 0) hash ^= EndAction.GetHashCode();
      if (Outcome.Length != 0) hash ^= Outcome.GetHashCode();
      if (HomeDirectionOfPlay.Length != 0) hash ^= HomeDirectionOfPlay.GetHashCode();
      if (AttackingDirection != 0) hash ^= AttackingDirection.GetHashCode();
      if (Duration != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Duration);
      if (DistanceXY != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DistanceXY);
      if (ShootingNetX != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ShootingNetX);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text for diagnostics; the class-level DebuggerDisplay attribute
    /// shows this text in the debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public entry point for stream output; WriteRawMessage passes control to InternalWriteTo
    /// below through the IBufferMessage interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Emits each non-default field as a tag followed by its value, in ascending field-number
    /// order, then appends any unknown fields. Each tag is the varint of (field number &lt;&lt; 3)
    /// | wire type: GameId is field 1, length-delimited (wire type 2), giving 1 &lt;&lt; 3 | 2 =
    /// 10; StartUTC is field 15, fixed 64-bit (wire type 1), giving 15 &lt;&lt; 3 | 1 = 121. Every
    /// byte written here must be counted by CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Testing Length suffices because the string properties never hold null; an empty string is
      // the default and is skipped.
      if (GameId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GameId);
      }
      if (GameOfficialCode.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GameOfficialCode);
      }
      if (InPlayEventIndex != 0) {
        // Varint field (wire type 0): 3 << 3 | 0 = 24.
        output.WriteRawTag(24);
        output.WriteInt32(InPlayEventIndex);
      }
      if (HITSEventNumber != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HITSEventNumber);
      }
      if (SourceSystem.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SourceSystem);
      }
      if (SourceSystemId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(SourceSystemId);
      }
      if (UpdateType != 0) {
        output.WriteRawTag(56);
        output.WriteEnum((int) UpdateType);
      }
      if (RevisionNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RevisionNum);
      }
      if (IsOfficial != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsOfficial);
      }
      if (SituationCode.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(SituationCode);
      }
      if (IsVoided != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsVoided);
      }
      if (EventType != 0) {
        output.WriteRawTag(96);
        output.WriteEnum((int) EventType);
      }
      if (EventSubType != 0) {
        output.WriteRawTag(104);
        output.WriteEnum((int) EventSubType);
      }
      if (EventDescription.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(EventDescription);
      }
      if (StartUTC != 0D) {
        output.WriteRawTag(121);
        output.WriteDouble(StartUTC);
      }
      if (EndUTC != 0D) {
        // From field 16 on the tag exceeds 127 and needs two varint bytes. For EndUTC, 16 << 3 | 1
        // = 129: its low seven bits (1) go out with the continuation bit set, giving 129, followed
        // by 129 >> 7 = 1.
        output.WriteRawTag(129, 1);
        output.WriteDouble(EndUTC);
      }
      if (Period != 0) {
        output.WriteRawTag(136, 1);
        output.WriteUInt32(Period);
      }
      if (ClockMinutes != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(ClockMinutes);
      }
      if (ClockSeconds != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(ClockSeconds);
      }
      if (ClockTenths != 0) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(ClockTenths);
      }
      if (VisitorScore != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(VisitorScore);
      }
      if (HomeScore != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(HomeScore);
      }
      if (VisitorStrength != 0) {
        output.WriteRawTag(184, 1);
        output.WriteUInt32(VisitorStrength);
      }
      if (HomeStrength != 0) {
        output.WriteRawTag(192, 1);
        output.WriteUInt32(HomeStrength);
      }
      if (StartTeamId.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(StartTeamId);
      }
      if (StartPlayerEntityId.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(StartPlayerEntityId);
      }
      if (StartPlayerOfficialId.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(StartPlayerOfficialId);
      }
      if (StartPlayerTeamStrength.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(StartPlayerTeamStrength);
      }
      if (startLocation_ != null) {
        // WriteMessage writes the Vector3's encoded length and then its bytes, so the whole
        // location forms one length-delimited entry under field 29 (29 << 3 | 2 = 234).
        output.WriteRawTag(234, 1);
        output.WriteMessage(StartLocation);
      }
      if (StartAction.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(StartAction);
      }
      if (EndTeamId.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteString(EndTeamId);
      }
      if (EndPlayerEntityId.Length != 0) {
        // Field 32 gives tag 32 << 3 | 2 = 258, which splits into 258 & 127 = 2 plus the
        // continuation bit, giving 130, then 258 >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteString(EndPlayerEntityId);
      }
      if (EndPlayerOfficialId.Length != 0) {
        output.WriteRawTag(138, 2);
        output.WriteString(EndPlayerOfficialId);
      }
      if (EndPlayerTeamStrength.Length != 0) {
        output.WriteRawTag(146, 2);
        output.WriteString(EndPlayerTeamStrength);
      }
      if (endLocation_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(EndLocation);
      }
      if (EndAction.Length != 0) {
        output.WriteRawTag(162, 2);
        output.WriteString(EndAction);
      }
      if (Outcome.Length != 0) {
        output.WriteRawTag(170, 2);
        output.WriteString(Outcome);
      }
      if (HomeDirectionOfPlay.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(HomeDirectionOfPlay);
      }
      if (AttackingDirection != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(AttackingDirection);
      }
      if (Duration != 0D) {
        output.WriteRawTag(201, 2);
        output.WriteDouble(Duration);
      }
      if (DistanceXY != 0D) {
        output.WriteRawTag(209, 2);
        output.WriteDouble(DistanceXY);
      }
      if (ShootingNetX != 0D) {
        output.WriteRawTag(217, 2);
        output.WriteDouble(ShootingNetX);
      }
      // Unknown fields go out after all known ones, so a message that is parsed and written again
      // keeps data this class does not understand, though not necessarily at its original position
      // in the byte stream.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns the exact byte count InternalWriteTo will produce by adding tag length plus value
    /// length for each field it would write. Tags of fields 1 to 15 take 1 byte and those of fields
    /// 16 and above take 2. For example, GameId "abc" adds 1 for the tag plus ComputeStringSize's 4
    /// (a one-byte length prefix plus 3 UTF-8 bytes), so 5 in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (GameId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameId);
      }
      if (GameOfficialCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameOfficialCode);
      }
      if (InPlayEventIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InPlayEventIndex);
      }
      if (HITSEventNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HITSEventNumber);
      }
      if (SourceSystem.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceSystem);
      }
      if (SourceSystemId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceSystemId);
      }
      if (UpdateType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UpdateType);
      }
      if (RevisionNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RevisionNum);
      }
      // A bool is always a one-byte varint, so its entry is fixed at the tag plus one byte.
      if (IsOfficial != false) {
        size += 1 + 1;
      }
      if (SituationCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SituationCode);
      }
      if (IsVoided != false) {
        size += 1 + 1;
      }
      if (EventType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventType);
      }
      if (EventSubType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventSubType);
      }
      if (EventDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventDescription);
      }
      // Doubles use the fixed 64-bit wire form, always 8 bytes whatever the value; only the tag
      // length varies between fields.
      if (StartUTC != 0D) {
        size += 1 + 8;
      }
      if (EndUTC != 0D) {
        size += 2 + 8;
      }
      if (Period != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Period);
      }
      if (ClockMinutes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ClockMinutes);
      }
      if (ClockSeconds != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ClockSeconds);
      }
      if (ClockTenths != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ClockTenths);
      }
      if (VisitorScore != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(VisitorScore);
      }
      if (HomeScore != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(HomeScore);
      }
      if (VisitorStrength != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(VisitorStrength);
      }
      if (HomeStrength != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(HomeStrength);
      }
      if (StartTeamId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(StartTeamId);
      }
      if (StartPlayerEntityId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(StartPlayerEntityId);
      }
      if (StartPlayerOfficialId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(StartPlayerOfficialId);
      }
      if (StartPlayerTeamStrength.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(StartPlayerTeamStrength);
      }
      // ComputeMessageSize includes the nested message's length prefix as well as its content,
      // mirroring WriteMessage.
      if (startLocation_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartLocation);
      }
      if (StartAction.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(StartAction);
      }
      if (EndTeamId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EndTeamId);
      }
      if (EndPlayerEntityId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EndPlayerEntityId);
      }
      if (EndPlayerOfficialId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EndPlayerOfficialId);
      }
      if (EndPlayerTeamStrength.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EndPlayerTeamStrength);
      }
      if (endLocation_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EndLocation);
      }
      if (EndAction.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EndAction);
      }
      if (Outcome.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Outcome);
      }
      if (HomeDirectionOfPlay.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(HomeDirectionOfPlay);
      }
      if (AttackingDirection != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AttackingDirection);
      }
      if (Duration != 0D) {
        size += 2 + 8;
      }
      if (DistanceXY != 0D) {
        size += 2 + 8;
      }
      if (ShootingNetX != 0D) {
        size += 2 + 8;
      }
      // Unknown fields are sized last, matching their place in InternalWriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. A scalar, string or enum field of other is copied only
    /// when it is non-default, so merging can set values but never reset one to zero, false or
    /// empty. For example, Period 2 merged with other's Period 0 stays 2, but merged with 3 becomes
    /// 3. A null other leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HockeyExternalIPE other) {
      if (other == null) {
        return;
      }
      if (other.GameId.Length != 0) {
        GameId = other.GameId;
      }
      if (other.GameOfficialCode.Length != 0) {
        GameOfficialCode = other.GameOfficialCode;
      }
      if (other.InPlayEventIndex != 0) {
        InPlayEventIndex = other.InPlayEventIndex;
      }
      if (other.HITSEventNumber != 0) {
        HITSEventNumber = other.HITSEventNumber;
      }
      if (other.SourceSystem.Length != 0) {
        SourceSystem = other.SourceSystem;
      }
      if (other.SourceSystemId.Length != 0) {
        SourceSystemId = other.SourceSystemId;
      }
      if (other.UpdateType != 0) {
        UpdateType = other.UpdateType;
      }
      if (other.RevisionNum != 0) {
        RevisionNum = other.RevisionNum;
      }
      if (other.IsOfficial != false) {
        IsOfficial = other.IsOfficial;
      }
      if (other.SituationCode.Length != 0) {
        SituationCode = other.SituationCode;
      }
      if (other.IsVoided != false) {
        IsVoided = other.IsVoided;
      }
      if (other.EventType != 0) {
        EventType = other.EventType;
      }
      if (other.EventSubType != 0) {
        EventSubType = other.EventSubType;
      }
      if (other.EventDescription.Length != 0) {
        EventDescription = other.EventDescription;
      }
      // A StartUTC of exactly 0.0 in other counts as unset and leaves this value unchanged.
      if (other.StartUTC != 0D) {
        StartUTC = other.StartUTC;
      }
      if (other.EndUTC != 0D) {
        EndUTC = other.EndUTC;
      }
      if (other.Period != 0) {
        Period = other.Period;
      }
      if (other.ClockMinutes != 0) {
        ClockMinutes = other.ClockMinutes;
      }
      if (other.ClockSeconds != 0) {
        ClockSeconds = other.ClockSeconds;
      }
      if (other.ClockTenths != 0) {
        ClockTenths = other.ClockTenths;
      }
      if (other.VisitorScore != 0) {
        VisitorScore = other.VisitorScore;
      }
      if (other.HomeScore != 0) {
        HomeScore = other.HomeScore;
      }
      if (other.VisitorStrength != 0) {
        VisitorStrength = other.VisitorStrength;
      }
      if (other.HomeStrength != 0) {
        HomeStrength = other.HomeStrength;
      }
      if (other.StartTeamId.Length != 0) {
        StartTeamId = other.StartTeamId;
      }
      if (other.StartPlayerEntityId.Length != 0) {
        StartPlayerEntityId = other.StartPlayerEntityId;
      }
      if (other.StartPlayerOfficialId.Length != 0) {
        StartPlayerOfficialId = other.StartPlayerOfficialId;
      }
      if (other.StartPlayerTeamStrength.Length != 0) {
        StartPlayerTeamStrength = other.StartPlayerTeamStrength;
      }
      if (other.startLocation_ != null) {
        // Creating an empty Vector3 first means the merge below fills this message's own instance
        // rather than taking a reference to other's, and an existing location is combined with
        // other's instead of being replaced.
        if (startLocation_ == null) {
          StartLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3();
        }
        StartLocation.MergeFrom(other.StartLocation);
      }
      if (other.StartAction.Length != 0) {
        StartAction = other.StartAction;
      }
      if (other.EndTeamId.Length != 0) {
        EndTeamId = other.EndTeamId;
      }
      if (other.EndPlayerEntityId.Length != 0) {
        EndPlayerEntityId = other.EndPlayerEntityId;
      }
      if (other.EndPlayerOfficialId.Length != 0) {
        EndPlayerOfficialId = other.EndPlayerOfficialId;
      }
      if (other.EndPlayerTeamStrength.Length != 0) {
        EndPlayerTeamStrength = other.EndPlayerTeamStrength;
      }
      if (other.endLocation_ != null) {
        if (endLocation_ == null) {
          EndLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3();
        }
        EndLocation.MergeFrom(other.EndLocation);
      }
      if (other.EndAction.Length != 0) {
        EndAction = other.EndAction;
      }
      if (other.Outcome.Length != 0) {
        Outcome = other.Outcome;
      }
      if (other.HomeDirectionOfPlay.Length != 0) {
        HomeDirectionOfPlay = other.HomeDirectionOfPlay;
      }
      if (other.AttackingDirection != 0) {
        AttackingDirection = other.AttackingDirection;
      }
      if (other.Duration != 0D) {
        Duration = other.Duration;
      }
      if (other.DistanceXY != 0D) {
        DistanceXY = other.DistanceXY;
      }
      if (other.ShootingNetX != 0D) {
        ShootingNetX = other.ShootingNetX;
      }
      // Combines the unknown-field sets, keeping this message's unknown fields and adding other's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Stream entry point; ReadRawMessage drives InternalMergeFrom below. Parsing merges into the
    /// existing contents instead of clearing them first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length limit, and dispatches on the full tag value, wire type included. A known field number
    /// sent with a different wire type therefore misses its case and is stored as unknown. When a
    /// scalar tag repeats, the later value overwrites the earlier one; repeated location tags merge
    /// into the same Vector3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any unmatched tag, including field 40 and field numbers above 43, goes to
          // MergeFieldFrom, which consumes that field's value so the loop lines up on the next
          // tag.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Case labels are full tag values, not field numbers: 10 is field 1 with wire type 2.
          case 10: {
            GameId = input.ReadString();
            break;
          }
          case 18: {
            GameOfficialCode = input.ReadString();
            break;
          }
          case 24: {
            InPlayEventIndex = input.ReadInt32();
            break;
          }
          case 32: {
            HITSEventNumber = input.ReadInt32();
            break;
          }
          case 42: {
            SourceSystem = input.ReadString();
            break;
          }
          case 50: {
            SourceSystemId = input.ReadString();
            break;
          }
          case 56: {
            // The raw integer is cast with no range check, so numbers outside the enum's declared
            // members are kept as they are.
            UpdateType = (global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEUpdateType) input.ReadEnum();
            break;
          }
          case 64: {
            RevisionNum = input.ReadInt32();
            break;
          }
          case 72: {
            IsOfficial = input.ReadBool();
            break;
          }
          case 82: {
            SituationCode = input.ReadString();
            break;
          }
          case 88: {
            IsVoided = input.ReadBool();
            break;
          }
          case 96: {
            EventType = (global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEEventType) input.ReadEnum();
            break;
          }
          case 104: {
            EventSubType = (global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.enExternalIPEEventSubType) input.ReadEnum();
            break;
          }
          case 114: {
            EventDescription = input.ReadString();
            break;
          }
          case 121: {
            StartUTC = input.ReadDouble();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 129, 1 written for EndUTC arrive
          // here as the single value 129.
          case 129: {
            EndUTC = input.ReadDouble();
            break;
          }
          case 136: {
            Period = input.ReadUInt32();
            break;
          }
          case 144: {
            ClockMinutes = input.ReadUInt32();
            break;
          }
          case 152: {
            ClockSeconds = input.ReadUInt32();
            break;
          }
          case 160: {
            ClockTenths = input.ReadUInt32();
            break;
          }
          case 168: {
            VisitorScore = input.ReadUInt32();
            break;
          }
          case 176: {
            HomeScore = input.ReadUInt32();
            break;
          }
          case 184: {
            VisitorStrength = input.ReadUInt32();
            break;
          }
          case 192: {
            HomeStrength = input.ReadUInt32();
            break;
          }
          case 202: {
            StartTeamId = input.ReadString();
            break;
          }
          case 210: {
            StartPlayerEntityId = input.ReadString();
            break;
          }
          case 218: {
            StartPlayerOfficialId = input.ReadString();
            break;
          }
          case 226: {
            StartPlayerTeamStrength = input.ReadString();
            break;
          }
          case 234: {
            // Allocates the location only when first seen, so a second occurrence of tag 234
            // merges into the one already read instead of replacing it.
            if (startLocation_ == null) {
              StartLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes
            // before returning to this loop.
            input.ReadMessage(StartLocation);
            break;
          }
          case 242: {
            StartAction = input.ReadString();
            break;
          }
          case 250: {
            EndTeamId = input.ReadString();
            break;
          }
          // 258 = 32 << 3 | 2; the written bytes 130, 2 decode to this value.
          case 258: {
            EndPlayerEntityId = input.ReadString();
            break;
          }
          case 266: {
            EndPlayerOfficialId = input.ReadString();
            break;
          }
          case 274: {
            EndPlayerTeamStrength = input.ReadString();
            break;
          }
          case 282: {
            if (endLocation_ == null) {
              EndLocation = new global::CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.Vector3();
            }
            input.ReadMessage(EndLocation);
            break;
          }
          case 290: {
            EndAction = input.ReadString();
            break;
          }
          case 298: {
            Outcome = input.ReadString();
            break;
          }
          case 306: {
            HomeDirectionOfPlay = input.ReadString();
            break;
          }
          // Varint with tag 39 << 3 = 312; ReadInt32 accepts the ten-byte negative encoding that
          // WriteInt32 produces.
          case 312: {
            AttackingDirection = input.ReadInt32();
            break;
          }
          // After the gap at field 40, Duration's tag is 41 << 3 | 1 = 329, the fixed 64-bit form.
          case 329: {
            Duration = input.ReadDouble();
            break;
          }
          case 337: {
            DistanceXY = input.ReadDouble();
            break;
          }
          case 345: {
            ShootingNetX = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
