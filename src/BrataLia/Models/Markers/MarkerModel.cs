/*
 * Holds the timing, position and goal-strength data shared by the game markers built from a
 * tracking MarkerActivity. The constructor copies the clock and metadata, then derives elapsed
 * time and goal type. The elapsed-time step, GetTeam and GetTimeFromEvent read the shared
 * ScoreboardModel.Current for period lengths, period count, clock and team rosters. MergeFrom
 * folds a newer marker into an existing one field by field, treating zero, empty and null values
 * as unset. CompareTo orders markers by UTC time, then by period and clock.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using log4net;
using CALLEMEX.OASIS.Protocols;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Converters;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Utils;

namespace BrataLia.Models.Markers
{
    public class MarkerModel : BaseModel, IComparable<MarkerModel>
    {
        /// <summary>
        /// One static logger for this class and its subclasses, used for time and goal-type debug
        /// traces and for team-lookup errors.
        /// </summary>
        protected static readonly ILog MarkersLogger = LogManager.GetLogger("Markers");

        public enum EventTypeEnum
        {
            GENERAL,
            BLOCKED_SHOT,
            MISSED_SHOT,
            SHOT_ON_GOAL,
            GOAL,
            FACEOFF,
            GIVEAWAY,
            HIT,
            ICING,
            OFFSIDE,
            PENALTY,
            SHIFT_CHANGE,
            SHOT,
            STOPPAGE,
            TAKEAWAY,
            TURNOVER
        }

        /// <summary>
        /// Goal situations produced by DetermineGoalType. NONE means no situation code matched and
        /// no penalty shot was flagged.
        /// </summary>
        public enum GoalTypeEnum
        {
            NONE,
            EVEN_STRENGTH,
            POWERPLAY,
            POWERPLAY_EMPTYNET,
            SHORTHANDED,
            SHORTHANDED_EMPTYNET,
            EMPTYNET,
            PENALTYSHOT
        }

        /// <summary>
        /// Every default here is a value MergeFrom treats as unset, so merging an empty marker into
        /// another changes only IsOfficial.
        /// </summary>
        public MarkerModel()
        {
            Id = string.Empty;

            Period = 0;
            Minutes = 0;
            Seconds = 0;
            TimeSinceStartOfPeriod = TimeSpan.Zero;
            IsOfficial = false;
            SourceId = null;
            Strength = GoalTypeEnum.NONE;
            UpdateType = null;
            UtcTime = DateTime.MinValue;
        }

        /// <summary>
        /// Period, Minutes and Seconds are assigned before GetTimeSinceStartOfPeriod is called,
        /// because it reads Period and is given the clock. Id is set before DetermineGoalType so
        /// that its debug line carries the marker id.
        /// </summary>
        public MarkerModel(MarkerActivity marker)
        {
            Id = marker?.MarkerId ?? string.Empty;

            Period = marker?.ETime?.Period ?? 0;
            Minutes = marker?.ETime?.ClockMinutes ?? 0;
            Seconds = marker?.ETime?.ClockSeconds ?? 0;
            Tenths = marker?.ETime?.ClockTenths ?? 0;

            Descriptor = marker?.Descriptor_ ?? string.Empty;
            MinorType = marker?.MinorType ?? default(enMarkerMinorType);

            TimeSinceStartOfPeriod = GetTimeSinceStartOfPeriod(new TimeSpan(0, (int)Minutes, (int)Seconds));

            IsOfficial = marker?.IsOfficial ?? false;
            SourceId = marker?.SourceNativeMarkerId;
            UpdateType = marker?.UpdateType;

            // MarkerUTC is seconds since the Unix epoch; a missing value gives DateTime.MinValue,
            // so MergeFrom will leave the current time.
            var markerUtc = marker?.MarkerUTC ?? 0;
            UtcTime = markerUtc == 0 ? DateTime.MinValue : DateTime.UnixEpoch.AddSeconds(markerUtc);

            // Each coordinate is read from the first property that has a Location, so X, Y and Z
            // come from the same property. If no property has a Location, all three stay null.
            X = marker?.Properties.FirstOrDefault(prop => prop.Location != null)?.Location.X;
            Y = marker?.Properties.FirstOrDefault(prop => prop.Location != null)?.Location.Y;
            Z = marker?.Properties.FirstOrDefault(prop => prop.Location != null)?.Location.Z;

            // The penalty-shot flag is true if any property reports a penalty shot. A null marker
            // passes a null code and false.
            Strength = DetermineGoalType(marker?.SituationCode, marker?.Properties.Any(prop => prop.WasPenaltyShot) ?? false);
        }
        [Display(Name = "Event Type", ShortName = "Event Type")]
        [JsonIgnore]
        public EventTypeEnum EventType { get; set; }

        public string Descriptor { get; set; }
        public enMarkerMinorType MinorType { get; set; }

        /// <summary>
        /// The only property in this class routed through SetProperty. The rest are plain
        /// auto-properties or computed.
        /// </summary>
        [Display(Name = "Is Official?", ShortName = "Official")]
        [JsonProperty("Is Official?", Order = 100)]
        [JsonIgnore]
        public bool IsOfficial
        {
            get { return _isOfficial; }
            set { SetProperty(ref _isOfficial, value); }
        }
        bool _isOfficial;

        /// <summary>
        /// Clock minutes left in the period, as TimeUntilEndOfPeriod reads it. Seconds and Tenths
        /// complete the clock.
        /// </summary>
        [Display(Name = "Minutes", ShortName = "Minutes")]
        [JsonConverter(typeof(PrimitiveConverter))]
        [JsonProperty("Minutes", Order = 1)]
        public uint Minutes { get; set; }

        [Display(Name = "ID", ShortName = "ID")]
        [JsonIgnore]
        public string Id { get; set; }

        [Display(Name = "Period", ShortName = "Period")]
        [JsonConverter(typeof(PrimitiveConverter))]
        [JsonProperty("Period", Order = 0)]
        public uint Period { get; set; }

        [Display(Name = "Seconds", ShortName = "Seconds")]
        [JsonConverter(typeof(PrimitiveConverter))]
        [JsonProperty("Seconds", Order = 2)]
        public uint Seconds { get; set; }

        [Display(Name = "Source ID", ShortName = "Source ID")]
        [JsonIgnore]
        public string SourceId { get; set; }

        [Display(Name = "Strength", ShortName = "Strength")]
        [JsonConverter(typeof(GoalTypeEnumConverter))]
        [JsonProperty("Strength", Order = 100)]
        public GoalTypeEnum Strength { get; set; }

        [Display(Name = "Tenths", ShortName = "Tenths")]
        [JsonConverter(typeof(PrimitiveConverter))]
        [JsonProperty("Tenths", Order = 2)]
        public uint Tenths { get; set; }

        /// <summary>
        /// Serialized as the time elapsed since the period began, while Minutes and Seconds carry
        /// the time left.
        /// </summary>
        [Display(Name = "Time", ShortName = "Time")]
        [JsonConverter(typeof(DurationConverter))]
        [JsonProperty("Time", Order = 3)]
        public TimeSpan Time
        {
            get
            {
                return TimeSinceStartOfPeriod;
            }
        }

        [Display(Name = "TimeSinceStartOfPeriod", ShortName = "TimeSinceStartOfPeriod")]
        [JsonIgnore]
        public TimeSpan TimeSinceStartOfPeriod { get; set; }

        /// <summary>
        /// Rebuilt from Minutes and Seconds on every read, so Tenths are dropped.
        /// </summary>
        [Display(Name = "TimeUntilEndOfPeriod", ShortName = "TimeUntilEndOfPeriod")]
        [JsonIgnore]
        public TimeSpan TimeUntilEndOfPeriod
        {
            get
            {
                return new TimeSpan(0, (int)Minutes, (int)Seconds);
            }
        }

        [Display(Name = "Update Type", ShortName = "Update Type")]
        [JsonIgnore]
        public enMarkerActivityUpdateType? UpdateType { get; set; }

        [Display(Name = "UTC", ShortName = "UTC")]
        [JsonIgnore]
        public DateTime UtcTime { get; set; }

        [Display(Name = "X", ShortName = "X")]
        [JsonIgnore]
        public double? X { get; set; }
        [Display(Name = "Y", ShortName = "Y")]
        [JsonIgnore]
        public double? Y { get; set; }
        [Display(Name = "Z", ShortName = "Z")]
        [JsonIgnore]
        public double? Z { get; set; }

        [JsonIgnore]
        public string HomeOnIce { get; set; }

        [JsonIgnore]
        public string VisitorOnIce { get; set; }

        /// <summary>
        /// Returns, in whole seconds, how far the marker lies from the current scoreboard clock,
        /// counting across periods. ScoreboardModel.Current must be set. With 20-minute periods, a
        /// marker at 5:00 left in period 1 and the scoreboard at 12:00 left in period 3 give
        /// markerTime 5:00 plus one full period (25:00) and scoreboardTime 12:00 less 20:00
        /// (-8:00), for a result of 33:00, or 1980.
        /// </summary>
        public int GetTimeFromEvent()
        {
            var scoreboardTime = new TimeSpan(0, (int)ScoreboardModel.Current.ClockMinutes, (int)ScoreboardModel.Current.ClockSeconds);
            var markerTime = TimeUntilEndOfPeriod;

            // The cast makes the subtraction signed, so a marker from a later period than the
            // scoreboard gives a positive gap instead of wrapping the unsigned value.
            var periodDiff = Math.Abs((int)ScoreboardModel.Current.Period - Period);

            // Periods strictly between the two are added whole. Their length is picked from the
            // marker's own period, regulation or overtime.
            if (periodDiff > 1)
            {
                var offsetLength = Period <= ScoreboardModel.Current.NumRegPeriods ? new TimeSpan(0, ScoreboardModel.Current.PeriodLength, 0) : new TimeSpan(0, ScoreboardModel.Current.OvertimeLength, 0);                    
                offsetLength = new TimeSpan(0, 0, (int)(offsetLength.TotalSeconds * (periodDiff-1)));

                markerTime = markerTime.Add(offsetLength);
            }

            // In a later period the scoreboard clock counts down that period, so the time played
            // in it (its length less the time left) is added too.
            if (periodDiff > 0)
            {
                scoreboardTime = scoreboardTime.Subtract(new TimeSpan(0, ScoreboardModel.Current.Period <= ScoreboardModel.Current.NumRegPeriods ? ScoreboardModel.Current.PeriodLength : ScoreboardModel.Current.OvertimeLength, 0));
            }

            // the difference in time between the game clock and the event's time
            var delta = Math.Abs(markerTime.TotalSeconds - scoreboardTime.TotalSeconds);
            MarkersLogger.Debug("markerTime[" + markerTime.ToString("m\\:ss") + "] scoreboardTime[" + scoreboardTime.ToString("m\\:ss") + "] difference[" + TimeSpan.FromSeconds(delta).ToString("m\\:ss") + "]");

            return (int)delta;
        }

        /// <summary>
        /// Turns clock time left into time elapsed by subtracting it from the length of the
        /// marker's period, chosen as regulation or overtime by comparing Period with
        /// NumRegPeriods: 20:00 less 5:00 gives 15:00. Duration keeps the result non-negative. With
        /// no scoreboard the length is 0, so the result equals the time left.
        /// </summary>
        private TimeSpan GetTimeSinceStartOfPeriod(TimeSpan timeLeftInPeriodGoalTime)
        {
            var numRegulationPeriods = ScoreboardModel.Current?.NumRegPeriods ?? 0;
            TimeSpan totalLength = Period <= numRegulationPeriods ? new TimeSpan(0, ScoreboardModel.Current?.PeriodLength ?? 0, 0) : new TimeSpan(0, ScoreboardModel.Current?.OvertimeLength ?? 0, 0);

            var periodElapsed = totalLength.Subtract(timeLeftInPeriodGoalTime).Duration();

            return periodElapsed;
        }

        /// <summary>
        /// Finds the participant's side by looking up its EntityId as a TrackingId, left roster
        /// first, so an id present in both resolves to the left team. Returns null and logs an
        /// error when neither roster has it. ScoreboardModel.Current and both teams must be set.
        /// </summary>
        public TeamModel GetTeam(MarkerActivityParticipant participant)
        {
            TeamModel team = null;

            var markerEntityId = participant?.EntityId;
            EntityParser.GetTeamId(markerEntityId);

            if (ScoreboardModel.Current.LeftTeam.Players
                .FirstOrDefault(player => player.TrackingId == markerEntityId) != null)
            {
                team = ScoreboardModel.Current.LeftTeam;
            }
            else if (ScoreboardModel.Current.RightTeam.Players
                     .FirstOrDefault(player => player.TrackingId == markerEntityId) != null)
            {
                team = ScoreboardModel.Current.RightTeam;
            }
            else
            {
                MarkersLogger.Error("No matching team found for Shooter[" + participant?.EntityId + "]");
            }

            return team;
        }

        /// <summary>
        /// Maps a situation code to a goal type by exact string match, and a null or unlisted code
        /// gives NONE. The penalty-shot flag applies only after no code matched, so a listed code
        /// outranks it.
        /// </summary>
        public GoalTypeEnum DetermineGoalType(string code, bool penaltyShot)
        {
            var type = code switch
            {
                "0651" or "0431" or "0541" or "1551" or "1441" or "1331" => GoalTypeEnum.EVEN_STRENGTH,

                "0551" or "0451" or "0441" or "1451" or "1351" or "1341" => GoalTypeEnum.SHORTHANDED,

                "1460" or "1360" or "1350" => GoalTypeEnum.SHORTHANDED_EMPTYNET,

                "0641" or "0631" or "0531" or "1541" or "1531" or "1431" => GoalTypeEnum.POWERPLAY,

                "1550" or "1540" or "1440" => GoalTypeEnum.POWERPLAY_EMPTYNET,

                "1560" or "1450" or "1340" => GoalTypeEnum.EMPTYNET,

                _ => GoalTypeEnum.NONE,
            };

            if (type == GoalTypeEnum.NONE && penaltyShot)
            {
                type = GoalTypeEnum.PENALTYSHOT;
            }

            MarkersLogger.Debug(string.Format("markerID[{0}] Situation Code[{1}] - GoalType[{2}]", Id, code, type));
            return type;
        }
            
        /// <summary>
        /// Copies only incoming fields that look set: a non-empty Id, non-zero clock parts and
        /// elapsed time, a non-NONE Strength, non-null SourceId and UpdateType, and a UTC other
        /// than MinValue. A real zero is never merged, so 3:00 merged over 3:45 yields Minutes 3
        /// with Seconds still 45. Descriptor, MinorType, EventType and the on-ice fields are not
        /// merged.
        /// </summary>
        public void MergeFrom(MarkerModel marker)
        {
            if (marker == null)
                return;

            if (marker.Id.Length > 0)
            {
                Id = marker.Id;
            }

            if (marker.Period > 0)
            {
                Period = marker.Period;
            }

            if (marker.Minutes > 0)
            {
                Minutes = marker.Minutes;
            }

            if (marker.Seconds > 0)
            {
                Seconds = marker.Seconds;
            }

            if (marker.Tenths > 0)
            {
                Tenths = marker.Tenths;
            }

            if (marker.TimeSinceStartOfPeriod != TimeSpan.Zero)
            {
                TimeSinceStartOfPeriod = marker.TimeSinceStartOfPeriod;
            }

            // Copied even when false, so a merge can turn an official marker back to unofficial.
            IsOfficial = marker.IsOfficial;

            if (marker.SourceId != null)
            {
                SourceId = marker.SourceId;
            }

            if (marker.Strength != GoalTypeEnum.NONE)
            {
                Strength = marker.Strength;
            }

            if (marker.UpdateType != null)
            {
                UpdateType = marker.UpdateType;
            }

            if (marker.UtcTime != DateTime.MinValue)
            {
                UtcTime = marker.UtcTime;
            }

            // A null or 0.0 coordinate on the incoming marker leaves the current coordinate.
            if (marker.X.HasValue && marker.X != 0.0)
            {
                X = marker.X;
            }

            if (marker.Y.HasValue && marker.Y != 0.0)
            {
                Y = marker.Y;
            }

            if (marker.Z.HasValue && marker.Z != 0.0)
            {
                Z = marker.Z;
            }
        }

        /// <summary>
        /// Orders by UTC time, then period, then the raw clock fields ascending. Since the clock
        /// counts time left, a marker at 5:00 sorts before one at 12:00 in the same period. Any
        /// non-null marker sorts after null.
        /// </summary>
        public int CompareTo(MarkerModel other)
        {
            if (this == other)
                return 0;

            if (other == null)
                return 1;

            int ret;

            ret = UtcTime.CompareTo(other.UtcTime);
            if (ret != 0) return ret;

            ret = Period.CompareTo(other.Period);
            if (ret != 0) return ret;

            ret = Minutes.CompareTo(other.Minutes);
            if (ret != 0) return ret;

            ret = Seconds.CompareTo(other.Seconds);
            if (ret != 0) return ret;

            return Tenths.CompareTo(other.Tenths);
        }
    }
}
