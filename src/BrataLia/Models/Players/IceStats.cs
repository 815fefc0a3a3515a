/*
 * Keeps the latest tracking summary for one player and turns it into bindable, serializable
 * statistics. Update stores the summary and works out shift and zone timing from how the summary's
 * counters change between calls. It then stamps LastUpdated and raises change notifications for
 * the derived properties. UpdateCurrentSpeed can override the current speed until the next Update.
 * Most properties read straight from the stored summary and fall back to zero or a default when
 * none has arrived, while the entry and active-shift times subtract a remembered starting value
 * from a running counter. The private fields carry state from one Update to the next, so summaries
 * must arrive in time order for the derived times to make sense.
 */
using Newtonsoft.Json;
using BrataLia.Converters;
using System;
using System.ComponentModel.DataAnnotations;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models.Common;

namespace BrataLia.Models.Players
{
    /// <summary>
    ///     Aggregated ice time and tracking metrics for a single player.
    /// </summary>
    public class IceStats : BaseModel
    {
        /// <summary>
        /// Latest summary; it is null until the first Update, which is why every property reading
        /// it supplies a fallback value.
        /// </summary>
        private LiveEntitySummary _summary;
        /// <summary>
        /// Each zone's set time is that zone's accumulated time minus one, captured when the player
        /// last entered it; it stays null until the zone is first entered, which keeps the matching
        /// entry time null.
        /// </summary>
        private double? _defensiveZoneSetTime;
        private double? _neutralZoneSetTime;
        private double? _offensiveZoneSetTime;
        /// <summary>
        /// The most recent of the three tracked zones; untracked zones never overwrite it.
        /// </summary>
        private enPlayingSurfaceZone? _lastTrackedZone;
        private double _lastUpdated;
        private double _currentSpeed;
        /// <summary>
        /// Last ShiftTime seen while on ice; it is kept after the player leaves, so ShiftIceTime
        /// still shows the finished shift.
        /// </summary>
        private uint _lastShiftTimeOnIce;
        /// <summary>
        /// Baseline for ActiveShiftTime: 0 when the player comes on the ice, or the count just
        /// before the shift counter resumes after a stall.
        /// </summary>
        private uint _activeShiftSetTime;
        /// <summary>
        /// Both flags describe the previous Update call, namely whether the player was on ice and
        /// whether the shift counter was rising, so the next call can detect transitions.
        /// </summary>
        private bool _wasOnIce;
        private bool _wasAdvancing;

        /// <summary>
        ///     Updates the current summary and notifies all visible properties.
        /// </summary>
        public void Update(LiveEntitySummary summary, DateTime timestamp)
        {
            _summary = summary;
            // Overwrites any value set by UpdateCurrentSpeed since the last summary.
            _currentSpeed = _summary?.Speed ?? 0;
            var isOnIce = IsOnIce;
            var shiftTime = _summary?.ShiftTime ?? 0;
            if (isOnIce)
            {
                // Advancing means the shift counter grew since the previous on-ice sample; on the
                // first on-ice sample it is false because there is no earlier value to compare.
                var isAdvancing = _wasOnIce && shiftTime > _lastShiftTimeOnIce;
                if (!_wasOnIce)
                {
                    // A fresh shift starts the baseline at zero, so ActiveShiftTime equals the
                    // full shift time.
                    _activeShiftSetTime = 0;
                }
                else if (isAdvancing && !_wasAdvancing)
                {
                    // The counter has resumed after stalling, so the baseline goes one below the
                    // current value and ActiveShiftTime restarts at 1. isAdvancing guarantees
                    // shiftTime is at least 1, so the unsigned subtraction cannot wrap. Example:
                    // on-ice samples 5, 6, 6, 7 give active times 5, 6, 6, 1.
                    _activeShiftSetTime = shiftTime - 1;
                }

                // Counting a fresh entry as advancing stops the second on-ice sample from
                // replacing the zero baseline just set.
                _wasAdvancing = !_wasOnIce || isAdvancing;
                _lastShiftTimeOnIce = shiftTime;
            }

            // Updated only after the shift logic, which needs the previous call's value.
            _wasOnIce = isOnIce;
            // Seconds since the Unix epoch; SignalConnection treats 0 as never updated.
            LastUpdated = timestamp.Subtract(DateTime.UnixEpoch).TotalSeconds;
            var zone = _summary?.Zone;

            // Untracked zones, including null when there is no summary, leave all zone state
            // untouched.
            if (IsTrackedZone(zone))
            {
                // Only a change of tracked zone resets a baseline, so going from defense to an
                // untracked zone and back to defense is not a new entry.
                if (zone != _lastTrackedZone)
                {
                    switch (zone)
                    {
                        case enPlayingSurfaceZone.ZoneDefense:
                            // The baseline sits one below the accumulated zone time, so the entry
                            // time reads 1 at entry. For example, entering at 40 stores 39, and
                            // when the zone time reaches 55 the entry time is 16.
                            _defensiveZoneSetTime = DefensiveZoneTime - 1;
                            break;
                        case enPlayingSurfaceZone.ZoneNeutral:
                            _neutralZoneSetTime = NeutralZoneTime - 1;
                            break;
                        case enPlayingSurfaceZone.ZoneOffense:
                            _offensiveZoneSetTime = OffensiveZoneTime - 1;
                            break;
                    }

                    _lastTrackedZone = zone;
                }
            }

            // Raised after every state change, so a listener reading several properties sees
            // values from the same summary.
            OnPropertyChanged(nameof(AvgIceTime));
            OnPropertyChanged(nameof(AvgSpeed));
            OnPropertyChanged(nameof(AvgSpeedMph));
            OnPropertyChanged(nameof(AvgSpeedKph));
            OnPropertyChanged(nameof(CurrentSpeed));
            OnPropertyChanged(nameof(CurrentSpeedMph));
            OnPropertyChanged(nameof(CurrentSpeedKph));
            OnPropertyChanged(nameof(DefensiveZoneTime));
            OnPropertyChanged(nameof(DefensiveZoneEntryTime));
            OnPropertyChanged(nameof(FastestSpeed));
            OnPropertyChanged(nameof(FastestSpeedMph));
            OnPropertyChanged(nameof(FastestSpeedKph));
            OnPropertyChanged(nameof(IsOnIce));
            OnPropertyChanged(nameof(CurrentZone));
            OnPropertyChanged(nameof(HighlightDefensiveZone));
            OnPropertyChanged(nameof(HighlightNeutralZone));
            OnPropertyChanged(nameof(HighlightOffensiveZone));
            OnPropertyChanged(nameof(LastUpdated));
            OnPropertyChanged(nameof(LocationUtc));
            OnPropertyChanged(nameof(NeutralZoneTime));
            OnPropertyChanged(nameof(NeutralZoneEntryTime));
            OnPropertyChanged(nameof(OffensiveZoneTime));
            OnPropertyChanged(nameof(OffensiveZoneEntryTime));
            OnPropertyChanged(nameof(OffensiveZonePossession));
            OnPropertyChanged(nameof(ActiveShiftTime));
            OnPropertyChanged(nameof(ShiftIceTime));
            OnPropertyChanged(nameof(SignalConnection));
            OnPropertyChanged(nameof(TimeOfPossession));
            OnPropertyChanged(nameof(TotalIceTime));
            OnPropertyChanged(nameof(TotalDistance));
            OnPropertyChanged(nameof(TotalShifts));
        }

        /// <summary>
        /// Replaces only the current speed between summaries; the next Update resets it from the
        /// summary's Speed.
        /// </summary>
        public void UpdateCurrentSpeed(double speed)
        {
            _currentSpeed = speed;

            OnPropertyChanged(nameof(CurrentSpeed));
            OnPropertyChanged(nameof(CurrentSpeedMph));
            OnPropertyChanged(nameof(CurrentSpeedKph));
        }

        [Display(Name="Avg. Ice Time", ShortName="Avg TOI", GroupName="Ice Time", Description="Average Time on Ice")]
        [JsonProperty("Avg Ice Time", Order = 14)]
        [JsonConverter(typeof(DurationConverter))]
        public double AvgIceTime => _summary?.ShiftTimeAvg ?? 0;

        /// <summary>
        /// In Newtonsoft.Json, JsonIgnore takes precedence over JsonProperty, so this raw value is
        /// left out of JSON and the mph and kph forms below are written instead; the same applies
        /// to CurrentSpeed and FastestSpeed.
        /// </summary>
        [Display(Name="Avg. Skate Speed", ShortName="Avg. Speed", GroupName="Skating", Description="Average Skate Speed")]
        [JsonProperty("Avg Speed", Order = 30)]
        [JsonConverter(typeof(SpeedConverter))]
        [JsonIgnore]
        public double AvgSpeed => _summary?.SpeedAvg ?? 0;

        /// <summary>
        /// Scaled by the feet-per-second-to-mph constant, so the summary's speed is read as feet
        /// per second; the kph variants work the same way.
        /// </summary>
        [Display(Name="Avg Speed (MPH)", ShortName="Avg Speed (MPH)")]
        [JsonProperty("Avg Speed MPH", Order = 31)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double AvgSpeedMph => AvgSpeed * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER;

        [Display(Name="Avg Speed (KPH)", ShortName="Avg Speed (KPH)")]
        [JsonProperty("Avg Speed KPH", Order = 32)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double AvgSpeedKph => AvgSpeed * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER;

        [Display(Name="Current Skate Speed", ShortName="Curr. Speed", GroupName="Skating")]
        [JsonProperty("Current Speed", Order = 50)]
        [JsonIgnore]
        public double CurrentSpeed => _currentSpeed;

        [Display(Name="Current Skate Speed (KPH)", ShortName="Curr. Speed (KPH)")]
        [JsonProperty("Current Speed (KPH)", Order = 52)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double CurrentSpeedKph => CurrentSpeed * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER;

        [Display(Name="Current Skate Speed (MPH)", ShortName="Curr. Speed (MPH)")]
        [JsonProperty("Current Speed (MPH)", Order = 51)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double CurrentSpeedMph => CurrentSpeed * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER;

        [Display(Name="Def. Zone Time", ShortName="Def. Zone", GroupName="Ice Time")]
        [JsonProperty("Defensive Zone Time", Order = 24)]
        [JsonConverter(typeof(DurationConverter))]
        public double DefensiveZoneTime => _summary?.ZoneDefenseTime ?? 0;

        /// <summary>
        /// Null until the player first enters the defensive zone, because lifted nullable
        /// subtraction carries the null through; the neutral and offensive entry times behave the
        /// same way.
        /// </summary>
        [Display(Name="Defensive Zone Entry Time", ShortName="Def. Zone Entry Time")]
        [JsonProperty("Defensive Zone Entry Time", Order = 23)]
        [JsonConverter(typeof(DurationConverter))]
        public double? DefensiveZoneEntryTime => DefensiveZoneTime - _defensiveZoneSetTime;

        [Display(Name="Fastest Skate Speed", ShortName="Fast. Speed", GroupName="Skating")]
        [JsonProperty("Fastest Speed", Order = 47)]
        [JsonConverter(typeof(SpeedConverter))]
        [JsonIgnore]
        public double FastestSpeed => _summary?.SpeedMax ?? 0;

        [Display(Name="Fastest Speed (MPH)", ShortName="Fastest Speed (MPH)")]
        [JsonProperty("Fastest Speed (MPH)", Order = 48)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double FastestSpeedMph => FastestSpeed * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER;

        [Display(Name="Fastest Speed (KPH)", ShortName="Fastest Speed (KPH)")]
        [JsonProperty("Fastest Speed (KPH)", Order = 49)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double FastestSpeedKph => FastestSpeed * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER;

        [Display(Name="Last Updated", ShortName="Last Updated")]
        [JsonProperty("Last Updated", Order = 36)]
        public double LastUpdated
        {
            get => _lastUpdated;
            set => SetProperty(ref _lastUpdated, value);
        }

        [Display(Name="Location UTC", ShortName="Location UTC")]
        [JsonProperty("Location UTC", Order = 36)]
        public double LocationUtc => _summary?.LocationUTC ?? 0;

        [Display(Name="On Ice", ShortName="On Ice")]
        [JsonIgnore]
        public bool IsOnIce => _summary?.OnPlayingSurface ?? false;

        /// <summary>
        /// Without a summary this falls back to ZoneAll; it is the raw zone, whereas the highlight
        /// flags follow the last tracked zone.
        /// </summary>
        [Display(Name="Current Zone", ShortName="Current Zone")]
        [JsonIgnore]
        public enPlayingSurfaceZone CurrentZone => _summary?.Zone ?? enPlayingSurfaceZone.ZoneAll;

        /// <summary>
        /// Stays true while the player is in an untracked zone, since _lastTrackedZone changes only
        /// between the three tracked zones.
        /// </summary>
        [JsonIgnore]
        public bool HighlightDefensiveZone => _lastTrackedZone == enPlayingSurfaceZone.ZoneDefense;

        [JsonIgnore]
        public bool HighlightNeutralZone => _lastTrackedZone == enPlayingSurfaceZone.ZoneNeutral;

        [JsonIgnore]
        public bool HighlightOffensiveZone => _lastTrackedZone == enPlayingSurfaceZone.ZoneOffense;

        /// <summary>
        /// Only these three zones drive entry timing and highlighting.
        /// </summary>
        private static bool IsTrackedZone(enPlayingSurfaceZone? zone)
        {
            return zone == enPlayingSurfaceZone.ZoneDefense
                || zone == enPlayingSurfaceZone.ZoneNeutral
                || zone == enPlayingSurfaceZone.ZoneOffense;
        }

        [Display(Name="Neu. Zone Time", ShortName="Neu. Zone", GroupName="Ice Time")]
        [JsonProperty("Neutral Zone Time", Order = 22)]
        [JsonConverter(typeof(DurationConverter))]
        public double NeutralZoneTime => _summary?.ZoneNeutralTime ?? 0;

        [Display(Name="Neutral Zone Entry Time", ShortName="Neutral Zone Entry Time")]
        [JsonProperty("Neutral Zone Entry Time", Order = 21)]
        [JsonConverter(typeof(DurationConverter))]
        public double? NeutralZoneEntryTime => NeutralZoneTime - _neutralZoneSetTime;

        [Display(Name="Off. Zone Time", ShortName="Off. Zone", GroupName="Ice Time")]
        [JsonProperty("Offensive Zone Time", Order = 20)]
        [JsonConverter(typeof(DurationConverter))]
        public double OffensiveZoneTime => _summary?.ZoneOffenseTime ?? 0;

        [Display(Name="Offensive Zone Entry Time", ShortName="Off. Zone Entry Time")]
        [JsonProperty("Offensive Zone Entry Time", Order = 19)]
        [JsonConverter(typeof(DurationConverter))]
        public double? OffensiveZoneEntryTime => OffensiveZoneTime - _offensiveZoneSetTime;

        [Display(Name="Off. Zone Possession", ShortName="Off. Zone Poss.", GroupName="Ice Time")]
        [JsonProperty("Offensive Zone Possession", Order = 18)]
        [JsonConverter(typeof(DurationConverter))]
        public int OffensiveZonePossession => _summary?.PossessionTimeOZone ?? 0;

        /// <summary>
        /// Shift time counted from the baseline chosen in Update, i.e. since the player came on or
        /// since the shift counter last resumed rising.
        /// </summary>
        [Display(Name="Active Shift Time", ShortName="Active Shift", GroupName="Ice Time")]
        [JsonProperty("Active Shift Time", Order = 10)]
        [JsonConverter(typeof(DurationConverter))]
        public uint ActiveShiftTime => ShiftIceTime - _activeShiftSetTime;

        [Display(Name="Shift Time", ShortName="Shift Time", GroupName="Ice Time")]
        [JsonProperty("Shift Time", Order = 11)]
        [JsonConverter(typeof(DurationConverter))]
        public uint ShiftIceTime => _lastShiftTimeOnIce;

        [Display(Name="Signal Connection", ShortName="Signal", GroupName="Player")]
        [JsonIgnore]
        public double SignalConnection => LastUpdated == 0 ? double.MaxValue : Math.Abs(LastUpdated - LocationUtc);

        [Display(Name="Time of Possession", ShortName="Poss.", GroupName="Ice Time")]
        [JsonProperty("Time of Poss", Order = 15)]
        [JsonConverter(typeof(DurationConverter))]
        public uint TimeOfPossession => _summary?.PossessionTime ?? 0;

        [Display(Name="Total Ice Time", ShortName="TOI", GroupName="Ice Time")]
        [JsonProperty("Ice Time", Order = 13)]
        [JsonConverter(typeof(DurationConverter))]
        public uint TotalIceTime => _summary?.TimeOnTotal ?? 0;

        [Display(Name="Distance Skated", ShortName="Distance", GroupName="Skating")]
        [JsonProperty("Distance Skated", Order = 25)]
        [JsonConverter(typeof(DistanceConverter))]
        public double TotalDistance => _summary?.DistanceTotal ?? 0;

        [Display(Name="Shifts", ShortName="Shifts", GroupName="Ice Time")]
        [JsonProperty("Total Shifts", Order = 12)]
        public uint TotalShifts => _summary?.ShiftNum ?? 0;
    }
}
