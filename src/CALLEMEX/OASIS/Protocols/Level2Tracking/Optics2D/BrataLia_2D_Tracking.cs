using System.CodeDom.Compiler;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class CompactPlayerSpec : pb::IMessage<CompactPlayerSpec>, pb::IMessage, System.IEquatable<CompactPlayerSpec>, pb::IDeepCloneable<CompactPlayerSpec>, pb::IBufferMessage
    {
        private static readonly pb::MessageParser<CompactPlayerSpec> _parser = new pb::MessageParser<CompactPlayerSpec>(() => new CompactPlayerSpec());
        private pb::UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<CompactPlayerSpec> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[39]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CompactPlayerSpec()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CompactPlayerSpec(CompactPlayerSpec other) : this()
        {
            entityId_ = other.entityId_;
            officialId_ = other.officialId_;
            firstName_ = other.firstName_;
            lastName_ = other.lastName_;
            teamId_ = other.teamId_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CompactPlayerSpec Clone()
        {
            return new CompactPlayerSpec(this);
        }

        public const int EntityIdFieldNumber = 1;
        private string entityId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string EntityId
        {
            get { return entityId_; }
            set { entityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int OfficialIdFieldNumber = 2;
        private string officialId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string OfficialId
        {
            get { return officialId_; }
            set { officialId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FirstNameFieldNumber = 3;
        private string firstName_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FirstName
        {
            get { return firstName_; }
            set { firstName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int LastNameFieldNumber = 4;
        private string lastName_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string LastName
        {
            get { return lastName_; }
            set { lastName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int TeamIdFieldNumber = 5;
        private string teamId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string TeamId
        {
            get { return teamId_; }
            set { teamId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as CompactPlayerSpec);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(CompactPlayerSpec other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (EntityId != other.EntityId) return false;
            if (OfficialId != other.OfficialId) return false;
            if (FirstName != other.FirstName) return false;
            if (LastName != other.LastName) return false;
            if (TeamId != other.TeamId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (EntityId.Length != 0) hash ^= EntityId.GetHashCode();
            if (OfficialId.Length != 0) hash ^= OfficialId.GetHashCode();
            if (FirstName.Length != 0) hash ^= FirstName.GetHashCode();
            if (LastName.Length != 0) hash ^= LastName.GetHashCode();
            if (TeamId.Length != 0) hash ^= TeamId.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (EntityId.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(EntityId);
            }
            if (OfficialId.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(OfficialId);
            }
            if (FirstName.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(FirstName);
            }
            if (LastName.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(LastName);
            }
            if (TeamId.Length != 0)
            {
                output.WriteRawTag(42);
                output.WriteString(TeamId);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (EntityId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(EntityId);
            if (OfficialId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(OfficialId);
            if (FirstName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(FirstName);
            if (LastName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(LastName);
            if (TeamId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamId);
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CompactPlayerSpec other)
        {
            if (other == null) return;
            if (other.EntityId.Length != 0) EntityId = other.EntityId;
            if (other.OfficialId.Length != 0) OfficialId = other.OfficialId;
            if (other.FirstName.Length != 0) FirstName = other.FirstName;
            if (other.LastName.Length != 0) LastName = other.LastName;
            if (other.TeamId.Length != 0) TeamId = other.TeamId;
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        EntityId = input.ReadString();
                        break;
                    case 18:
                        OfficialId = input.ReadString();
                        break;
                    case 26:
                        FirstName = input.ReadString();
                        break;
                    case 34:
                        LastName = input.ReadString();
                        break;
                    case 42:
                        TeamId = input.ReadString();
                        break;
                }
            }
        }
    }

    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class HockeyShotRecord : pb::IMessage<HockeyShotRecord>, pb::IMessage, System.IEquatable<HockeyShotRecord>, pb::IDeepCloneable<HockeyShotRecord>, pb::IBufferMessage
    {
        private static readonly pb::MessageParser<HockeyShotRecord> _parser = new pb::MessageParser<HockeyShotRecord>(() => new HockeyShotRecord());
        private pb::UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<HockeyShotRecord> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[40]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public HockeyShotRecord()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public HockeyShotRecord(HockeyShotRecord other) : this()
        {
            eventId_ = other.eventId_;
            shotId_ = other.shotId_;
            nowUTC_ = other.nowUTC_;
            startUTC_ = other.startUTC_;
            endUTC_ = other.endUTC_;
            eTime_ = other.eTime_ != null ? other.eTime_.Clone() : null;
            shotResult_ = other.shotResult_;
            momentsOfInterest_ = other.momentsOfInterest_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public HockeyShotRecord Clone()
        {
            return new HockeyShotRecord(this);
        }

        public const int EventIdFieldNumber = 1;
        private string eventId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string EventId
        {
            get { return eventId_; }
            set { eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int ShotIdFieldNumber = 2;
        private string shotId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string ShotId
        {
            get { return shotId_; }
            set { shotId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int NowUTCFieldNumber = 3;
        private double nowUTC_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double NowUTC
        {
            get { return nowUTC_; }
            set { nowUTC_ = value; }
        }

        public const int StartUTCFieldNumber = 4;
        private double startUTC_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double StartUTC
        {
            get { return startUTC_; }
            set { startUTC_ = value; }
        }

        public const int EndUTCFieldNumber = 5;
        private double endUTC_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double EndUTC
        {
            get { return endUTC_; }
            set { endUTC_ = value; }
        }

        public const int ETimeFieldNumber = 7;
        private EventTimestamp eTime_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public EventTimestamp ETime
        {
            get { return eTime_; }
            set { eTime_ = value; }
        }

        public const int ShotResultFieldNumber = 8;
        private enShotResult shotResult_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public enShotResult ShotResult
        {
            get { return shotResult_; }
            set { shotResult_ = value; }
        }

        public const int MomentsOfInterestFieldNumber = 13;
        private static readonly pb::FieldCodec<MomentOfInterest> _repeated_momentsOfInterest_codec
            = pb::FieldCodec.ForMessage(106, MomentOfInterest.Parser);
        private readonly pbc::RepeatedField<MomentOfInterest> momentsOfInterest_ = new pbc::RepeatedField<MomentOfInterest>();
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public pbc::RepeatedField<MomentOfInterest> MomentsOfInterest
        {
            get { return momentsOfInterest_; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as HockeyShotRecord);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(HockeyShotRecord other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (EventId != other.EventId) return false;
            if (ShotId != other.ShotId) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(NowUTC, other.NowUTC)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StartUTC, other.StartUTC)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(EndUTC, other.EndUTC)) return false;
            if (!Equals(ETime, other.ETime)) return false;
            if (ShotResult != other.ShotResult) return false;
            if (!momentsOfInterest_.Equals(other.momentsOfInterest_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (EventId.Length != 0) hash ^= EventId.GetHashCode();
            if (ShotId.Length != 0) hash ^= ShotId.GetHashCode();
            if (NowUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(NowUTC);
            if (StartUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StartUTC);
            if (EndUTC != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(EndUTC);
            if (eTime_ != null) hash ^= ETime.GetHashCode();
            if (ShotResult != default(enShotResult)) hash ^= ShotResult.GetHashCode();
            hash ^= momentsOfInterest_.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (EventId.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(EventId);
            }
            if (ShotId.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(ShotId);
            }
            if (NowUTC != 0D)
            {
                output.WriteRawTag(25);
                output.WriteDouble(NowUTC);
            }
            if (StartUTC != 0D)
            {
                output.WriteRawTag(33);
                output.WriteDouble(StartUTC);
            }
            if (EndUTC != 0D)
            {
                output.WriteRawTag(41);
                output.WriteDouble(EndUTC);
            }
            if (eTime_ != null)
            {
                output.WriteRawTag(58);
                output.WriteMessage(ETime);
            }
            if (ShotResult != default(enShotResult))
            {
                output.WriteRawTag(64);
                output.WriteEnum((int)ShotResult);
            }
            momentsOfInterest_.WriteTo(ref output, _repeated_momentsOfInterest_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (EventId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
            if (ShotId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ShotId);
            if (NowUTC != 0D) size += 1 + 8;
            if (StartUTC != 0D) size += 1 + 8;
            if (EndUTC != 0D) size += 1 + 8;
            if (eTime_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(ETime);
            if (ShotResult != default(enShotResult)) size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)ShotResult);
            size += momentsOfInterest_.CalculateSize(_repeated_momentsOfInterest_codec);
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(HockeyShotRecord other)
        {
            if (other == null) return;
            if (other.EventId.Length != 0) EventId = other.EventId;
            if (other.ShotId.Length != 0) ShotId = other.ShotId;
            if (other.NowUTC != 0D) NowUTC = other.NowUTC;
            if (other.StartUTC != 0D) StartUTC = other.StartUTC;
            if (other.EndUTC != 0D) EndUTC = other.EndUTC;
            if (other.eTime_ != null)
            {
                if (eTime_ == null)
                {
                    ETime = new EventTimestamp();
                }
                ETime.MergeFrom(other.ETime);
            }
            if (other.ShotResult != default(enShotResult)) ShotResult = other.ShotResult;
            momentsOfInterest_.Add(other.momentsOfInterest_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        EventId = input.ReadString();
                        break;
                    case 18:
                        ShotId = input.ReadString();
                        break;
                    case 25:
                        NowUTC = input.ReadDouble();
                        break;
                    case 33:
                        StartUTC = input.ReadDouble();
                        break;
                    case 41:
                        EndUTC = input.ReadDouble();
                        break;
                    case 58:
                        if (eTime_ == null)
                        {
                            ETime = new EventTimestamp();
                        }
                        input.ReadMessage(ETime);
                        break;
                    case 64:
                        ShotResult = (enShotResult)input.ReadEnum();
                        break;
                    case 106:
                        momentsOfInterest_.AddEntriesFrom(ref input, _repeated_momentsOfInterest_codec);
                        break;
                }
            }
        }
    }
}
