using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class HockeyPerformanceStatSet_Player : IMessage<HockeyPerformanceStatSet_Player>, IBufferMessage
    {
        private static readonly MessageParser<HockeyPerformanceStatSet_Player> _parser = new MessageParser<HockeyPerformanceStatSet_Player>(() => new HockeyPerformanceStatSet_Player());

        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<HockeyPerformanceStatSet_Player> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes[58]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public HockeyPerformanceStatSet_Player()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public HockeyPerformanceStatSet_Player(HockeyPerformanceStatSet_Player other) : this()
        {
            officialId_ = other.officialId_;
            goals_ = other.goals_;
            assists_ = other.assists_;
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
            passes_ = other.passes_;
            puckTouches_ = other.puckTouches_;
            possessions_ = other.possessions_;
            possessionTime_ = other.possessionTime_;
            shotSpeedMax_ = other.shotSpeedMax_;
            speedMax_ = other.speedMax_;
            distanceTotal_ = other.distanceTotal_;
            speedAvg_ = other.speedAvg_;
            shiftTimeAvg_ = other.shiftTimeAvg_;
            shiftTime_ = other.shiftTime_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public HockeyPerformanceStatSet_Player Clone()
        {
            return new HockeyPerformanceStatSet_Player(this);
        }

        public const int OfficialIdFieldNumber = 1000;
        private string officialId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string OfficialId
        {
            get { return officialId_; }
            set { officialId_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int GoalsFieldNumber = 1;
        private int goals_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Goals
        {
            get { return goals_; }
            set { goals_ = value; }
        }

        public const int AssistsFieldNumber = 2;
        private int assists_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Assists
        {
            get { return assists_; }
            set { assists_ = value; }
        }

        public const int ShotsOnGoalFieldNumber = 3;
        private int shotsOnGoal_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int ShotsOnGoal
        {
            get { return shotsOnGoal_; }
            set { shotsOnGoal_ = value; }
        }

        public const int MissedShotsFieldNumber = 4;
        private int missedShots_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int MissedShots
        {
            get { return missedShots_; }
            set { missedShots_ = value; }
        }

        public const int ShotsBlockedFieldNumber = 5;
        private int shotsBlocked_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int ShotsBlocked
        {
            get { return shotsBlocked_; }
            set { shotsBlocked_ = value; }
        }

        public const int BlockedShotsFieldNumber = 6;
        private int blockedShots_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int BlockedShots
        {
            get { return blockedShots_; }
            set { blockedShots_ = value; }
        }

        public const int ShotPctFieldNumber = 7;
        private double shotPct_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double ShotPct
        {
            get { return shotPct_; }
            set { shotPct_ = value; }
        }

        public const int HitsFieldNumber = 8;
        private int hits_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Hits
        {
            get { return hits_; }
            set { hits_ = value; }
        }

        public const int PenaltiesFieldNumber = 9;
        private int penalties_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Penalties
        {
            get { return penalties_; }
            set { penalties_ = value; }
        }

        public const int PIMFieldNumber = 10;
        private int pIM_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int PIM
        {
            get { return pIM_; }
            set { pIM_ = value; }
        }

        public const int FaceoffsWonFieldNumber = 11;
        private int faceoffsWon_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int FaceoffsWon
        {
            get { return faceoffsWon_; }
            set { faceoffsWon_ = value; }
        }

        public const int FaceoffsLostFieldNumber = 12;
        private int faceoffsLost_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int FaceoffsLost
        {
            get { return faceoffsLost_; }
            set { faceoffsLost_ = value; }
        }

        public const int FaceoffPctFieldNumber = 13;
        private double faceoffPct_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double FaceoffPct
        {
            get { return faceoffPct_; }
            set { faceoffPct_ = value; }
        }

        public const int GiveawaysFieldNumber = 14;
        private int giveaways_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Giveaways
        {
            get { return giveaways_; }
            set { giveaways_ = value; }
        }

        public const int TakeawaysFieldNumber = 15;
        private int takeaways_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Takeaways
        {
            get { return takeaways_; }
            set { takeaways_ = value; }
        }

        public const int PassesFieldNumber = 101;
        private int passes_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Passes
        {
            get { return passes_; }
            set { passes_ = value; }
        }

        public const int PuckTouchesFieldNumber = 102;
        private int puckTouches_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int PuckTouches
        {
            get { return puckTouches_; }
            set { puckTouches_ = value; }
        }

        public const int PossessionsFieldNumber = 103;
        private int possessions_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Possessions
        {
            get { return possessions_; }
            set { possessions_ = value; }
        }

        public const int PossessionTimeFieldNumber = 104;
        private uint possessionTime_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public uint PossessionTime
        {
            get { return possessionTime_; }
            set { possessionTime_ = value; }
        }

        public const int ShotSpeedMaxFieldNumber = 105;
        private double shotSpeedMax_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double ShotSpeedMax
        {
            get { return shotSpeedMax_; }
            set { shotSpeedMax_ = value; }
        }

        public const int SpeedMaxFieldNumber = 106;
        private double speedMax_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double SpeedMax
        {
            get { return speedMax_; }
            set { speedMax_ = value; }
        }

        public const int DistanceTotalFieldNumber = 107;
        private double distanceTotal_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double DistanceTotal
        {
            get { return distanceTotal_; }
            set { distanceTotal_ = value; }
        }

        public const int SpeedAvgFieldNumber = 108;
        private double speedAvg_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double SpeedAvg
        {
            get { return speedAvg_; }
            set { speedAvg_ = value; }
        }

        public const int ShiftTimeAvgFieldNumber = 109;
        private double shiftTimeAvg_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double ShiftTimeAvg
        {
            get { return shiftTimeAvg_; }
            set { shiftTimeAvg_ = value; }
        }

        public const int ShiftTimeFieldNumber = 110;
        private uint shiftTime_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public uint ShiftTime
        {
            get { return shiftTime_; }
            set { shiftTime_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as HockeyPerformanceStatSet_Player);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(HockeyPerformanceStatSet_Player other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            var doubles = ProtobufEqualityComparers.BitwiseDoubleEqualityComparer;
            if (OfficialId != other.OfficialId) return false;
            if (Goals != other.Goals) return false;
            if (Assists != other.Assists) return false;
            if (ShotsOnGoal != other.ShotsOnGoal) return false;
            if (MissedShots != other.MissedShots) return false;
            if (ShotsBlocked != other.ShotsBlocked) return false;
            if (BlockedShots != other.BlockedShots) return false;
            if (!doubles.Equals(ShotPct, other.ShotPct)) return false;
            if (Hits != other.Hits) return false;
            if (Penalties != other.Penalties) return false;
            if (PIM != other.PIM) return false;
            if (FaceoffsWon != other.FaceoffsWon) return false;
            if (FaceoffsLost != other.FaceoffsLost) return false;
            if (!doubles.Equals(FaceoffPct, other.FaceoffPct)) return false;
            if (Giveaways != other.Giveaways) return false;
            if (Takeaways != other.Takeaways) return false;
            if (Passes != other.Passes) return false;
            if (PuckTouches != other.PuckTouches) return false;
            if (Possessions != other.Possessions) return false;
            if (PossessionTime != other.PossessionTime) return false;
            if (!doubles.Equals(ShotSpeedMax, other.ShotSpeedMax)) return false;
            if (!doubles.Equals(SpeedMax, other.SpeedMax)) return false;
            if (!doubles.Equals(DistanceTotal, other.DistanceTotal)) return false;
            if (!doubles.Equals(SpeedAvg, other.SpeedAvg)) return false;
            if (!doubles.Equals(ShiftTimeAvg, other.ShiftTimeAvg)) return false;
            if (ShiftTime != other.ShiftTime) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            var doubles = ProtobufEqualityComparers.BitwiseDoubleEqualityComparer;
            int hash = 1;
            if (OfficialId.Length != 0) hash ^= OfficialId.GetHashCode();
            if (Goals != 0) hash ^= Goals.GetHashCode();
            if (Assists != 0) hash ^= Assists.GetHashCode();
            if (ShotsOnGoal != 0) hash ^= ShotsOnGoal.GetHashCode();
            if (MissedShots != 0) hash ^= MissedShots.GetHashCode();
            if (ShotsBlocked != 0) hash ^= ShotsBlocked.GetHashCode();
            if (BlockedShots != 0) hash ^= BlockedShots.GetHashCode();
            if (ShotPct != 0D) hash ^= doubles.GetHashCode(ShotPct);
            if (Hits != 0) hash ^= Hits.GetHashCode();
            if (Penalties != 0) hash ^= Penalties.GetHashCode();
            if (PIM != 0) hash ^= PIM.GetHashCode();
            if (FaceoffsWon != 0) hash ^= FaceoffsWon.GetHashCode();
            if (FaceoffsLost != 0) hash ^= FaceoffsLost.GetHashCode();
            if (FaceoffPct != 0D) hash ^= doubles.GetHashCode(FaceoffPct);
            if (Giveaways != 0) hash ^= Giveaways.GetHashCode();
            if (Takeaways != 0) hash ^= Takeaways.GetHashCode();
            if (Passes != 0) hash ^= Passes.GetHashCode();
            if (PuckTouches != 0) hash ^= PuckTouches.GetHashCode();
            if (Possessions != 0) hash ^= Possessions.GetHashCode();
            if (PossessionTime != 0) hash ^= PossessionTime.GetHashCode();
            if (ShotSpeedMax != 0D) hash ^= doubles.GetHashCode(ShotSpeedMax);
            if (SpeedMax != 0D) hash ^= doubles.GetHashCode(SpeedMax);
            if (DistanceTotal != 0D) hash ^= doubles.GetHashCode(DistanceTotal);
            if (SpeedAvg != 0D) hash ^= doubles.GetHashCode(SpeedAvg);
            if (ShiftTimeAvg != 0D) hash ^= doubles.GetHashCode(ShiftTimeAvg);
            if (ShiftTime != 0) hash ^= ShiftTime.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (Goals != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Goals);
            }
            if (Assists != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(Assists);
            }
            if (ShotsOnGoal != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(ShotsOnGoal);
            }
            if (MissedShots != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(MissedShots);
            }
            if (ShotsBlocked != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(ShotsBlocked);
            }
            if (BlockedShots != 0)
            {
                output.WriteRawTag(48);
                output.WriteInt32(BlockedShots);
            }
            if (ShotPct != 0D)
            {
                output.WriteRawTag(57);
                output.WriteDouble(ShotPct);
            }
            if (Hits != 0)
            {
                output.WriteRawTag(64);
                output.WriteInt32(Hits);
            }
            if (Penalties != 0)
            {
                output.WriteRawTag(72);
                output.WriteInt32(Penalties);
            }
            if (PIM != 0)
            {
                output.WriteRawTag(80);
                output.WriteInt32(PIM);
            }
            if (FaceoffsWon != 0)
            {
                output.WriteRawTag(88);
                output.WriteInt32(FaceoffsWon);
            }
            if (FaceoffsLost != 0)
            {
                output.WriteRawTag(96);
                output.WriteInt32(FaceoffsLost);
            }
            if (FaceoffPct != 0D)
            {
                output.WriteRawTag(105);
                output.WriteDouble(FaceoffPct);
            }
            if (Giveaways != 0)
            {
                output.WriteRawTag(112);
                output.WriteInt32(Giveaways);
            }
            if (Takeaways != 0)
            {
                output.WriteRawTag(120);
                output.WriteInt32(Takeaways);
            }
            if (Passes != 0)
            {
                output.WriteRawTag(168, 6);
                output.WriteInt32(Passes);
            }
            if (PuckTouches != 0)
            {
                output.WriteRawTag(176, 6);
                output.WriteInt32(PuckTouches);
            }
            if (Possessions != 0)
            {
                output.WriteRawTag(184, 6);
                output.WriteInt32(Possessions);
            }
            if (PossessionTime != 0)
            {
                output.WriteRawTag(192, 6);
                output.WriteUInt32(PossessionTime);
            }
            if (ShotSpeedMax != 0D)
            {
                output.WriteRawTag(201, 6);
                output.WriteDouble(ShotSpeedMax);
            }
            if (SpeedMax != 0D)
            {
                output.WriteRawTag(209, 6);
                output.WriteDouble(SpeedMax);
            }
            if (DistanceTotal != 0D)
            {
                output.WriteRawTag(217, 6);
                output.WriteDouble(DistanceTotal);
            }
            if (SpeedAvg != 0D)
            {
                output.WriteRawTag(225, 6);
                output.WriteDouble(SpeedAvg);
            }
            if (ShiftTimeAvg != 0D)
            {
                output.WriteRawTag(233, 6);
                output.WriteDouble(ShiftTimeAvg);
            }
            if (ShiftTime != 0)
            {
                output.WriteRawTag(240, 6);
                output.WriteUInt32(ShiftTime);
            }
            if (OfficialId.Length != 0)
            {
                output.WriteRawTag(194, 62);
                output.WriteString(OfficialId);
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
            if (OfficialId.Length != 0) size += 2 + CodedOutputStream.ComputeStringSize(OfficialId);
            if (Goals != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Goals);
            if (Assists != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Assists);
            if (ShotsOnGoal != 0) size += 1 + CodedOutputStream.ComputeInt32Size(ShotsOnGoal);
            if (MissedShots != 0) size += 1 + CodedOutputStream.ComputeInt32Size(MissedShots);
            if (ShotsBlocked != 0) size += 1 + CodedOutputStream.ComputeInt32Size(ShotsBlocked);
            if (BlockedShots != 0) size += 1 + CodedOutputStream.ComputeInt32Size(BlockedShots);
            if (ShotPct != 0D) size += 1 + 8;
            if (Hits != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Hits);
            if (Penalties != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Penalties);
            if (PIM != 0) size += 1 + CodedOutputStream.ComputeInt32Size(PIM);
            if (FaceoffsWon != 0) size += 1 + CodedOutputStream.ComputeInt32Size(FaceoffsWon);
            if (FaceoffsLost != 0) size += 1 + CodedOutputStream.ComputeInt32Size(FaceoffsLost);
            if (FaceoffPct != 0D) size += 1 + 8;
            if (Giveaways != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Giveaways);
            if (Takeaways != 0) size += 1 + CodedOutputStream.ComputeInt32Size(Takeaways);
            if (Passes != 0) size += 2 + CodedOutputStream.ComputeInt32Size(Passes);
            if (PuckTouches != 0) size += 2 + CodedOutputStream.ComputeInt32Size(PuckTouches);
            if (Possessions != 0) size += 2 + CodedOutputStream.ComputeInt32Size(Possessions);
            if (PossessionTime != 0) size += 2 + CodedOutputStream.ComputeUInt32Size(PossessionTime);
            if (ShotSpeedMax != 0D) size += 2 + 8;
            if (SpeedMax != 0D) size += 2 + 8;
            if (DistanceTotal != 0D) size += 2 + 8;
            if (SpeedAvg != 0D) size += 2 + 8;
            if (ShiftTimeAvg != 0D) size += 2 + 8;
            if (ShiftTime != 0) size += 2 + CodedOutputStream.ComputeUInt32Size(ShiftTime);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(HockeyPerformanceStatSet_Player other)
        {
            if (other == null)
            {
                return;
            }
            if (other.OfficialId.Length != 0) OfficialId = other.OfficialId;
            if (other.Goals != 0) Goals = other.Goals;
            if (other.Assists != 0) Assists = other.Assists;
            if (other.ShotsOnGoal != 0) ShotsOnGoal = other.ShotsOnGoal;
            if (other.MissedShots != 0) MissedShots = other.MissedShots;
            if (other.ShotsBlocked != 0) ShotsBlocked = other.ShotsBlocked;
            if (other.BlockedShots != 0) BlockedShots = other.BlockedShots;
            if (other.ShotPct != 0D) ShotPct = other.ShotPct;
            if (other.Hits != 0) Hits = other.Hits;
            if (other.Penalties != 0) Penalties = other.Penalties;
            if (other.PIM != 0) PIM = other.PIM;
            if (other.FaceoffsWon != 0) FaceoffsWon = other.FaceoffsWon;
            if (other.FaceoffsLost != 0) FaceoffsLost = other.FaceoffsLost;
            if (other.FaceoffPct != 0D) FaceoffPct = other.FaceoffPct;
            if (other.Giveaways != 0) Giveaways = other.Giveaways;
            if (other.Takeaways != 0) Takeaways = other.Takeaways;
            if (other.Passes != 0) Passes = other.Passes;
            if (other.PuckTouches != 0) PuckTouches = other.PuckTouches;
            if (other.Possessions != 0) Possessions = other.Possessions;
            if (other.PossessionTime != 0) PossessionTime = other.PossessionTime;
            if (other.ShotSpeedMax != 0D) ShotSpeedMax = other.ShotSpeedMax;
            if (other.SpeedMax != 0D) SpeedMax = other.SpeedMax;
            if (other.DistanceTotal != 0D) DistanceTotal = other.DistanceTotal;
            if (other.SpeedAvg != 0D) SpeedAvg = other.SpeedAvg;
            if (other.ShiftTimeAvg != 0D) ShiftTimeAvg = other.ShiftTimeAvg;
            if (other.ShiftTime != 0) ShiftTime = other.ShiftTime;
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        Goals = input.ReadInt32();
                        break;
                    case 16:
                        Assists = input.ReadInt32();
                        break;
                    case 24:
                        ShotsOnGoal = input.ReadInt32();
                        break;
                    case 32:
                        MissedShots = input.ReadInt32();
                        break;
                    case 40:
                        ShotsBlocked = input.ReadInt32();
                        break;
                    case 48:
                        BlockedShots = input.ReadInt32();
                        break;
                    case 57:
                        ShotPct = input.ReadDouble();
                        break;
                    case 64:
                        Hits = input.ReadInt32();
                        break;
                    case 72:
                        Penalties = input.ReadInt32();
                        break;
                    case 80:
                        PIM = input.ReadInt32();
                        break;
                    case 88:
                        FaceoffsWon = input.ReadInt32();
                        break;
                    case 96:
                        FaceoffsLost = input.ReadInt32();
                        break;
                    case 105:
                        FaceoffPct = input.ReadDouble();
                        break;
                    case 112:
                        Giveaways = input.ReadInt32();
                        break;
                    case 120:
                        Takeaways = input.ReadInt32();
                        break;
                    case 808:
                        Passes = input.ReadInt32();
                        break;
                    case 816:
                        PuckTouches = input.ReadInt32();
                        break;
                    case 824:
                        Possessions = input.ReadInt32();
                        break;
                    case 832:
                        PossessionTime = input.ReadUInt32();
                        break;
                    case 841:
                        ShotSpeedMax = input.ReadDouble();
                        break;
                    case 849:
                        SpeedMax = input.ReadDouble();
                        break;
                    case 857:
                        DistanceTotal = input.ReadDouble();
                        break;
                    case 865:
                        SpeedAvg = input.ReadDouble();
                        break;
                    case 873:
                        ShiftTimeAvg = input.ReadDouble();
                        break;
                    case 880:
                        ShiftTime = input.ReadUInt32();
                        break;
                    case 8002:
                        OfficialId = input.ReadString();
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }
    }
}
