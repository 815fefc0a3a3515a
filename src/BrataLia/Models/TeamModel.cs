/*
 * Holds one team's state as a change-notifying model: identity, score, shots, possession times,
 * penalties, period stats and a roster of 100 player slots. Its properties serialize through
 * Newtonsoft attributes and custom converters. Shot and goal markers enter through ShotsLoaded,
 * which sends each one, by type and update kind, to AddShot, AddGoal, RemoveShot or RemoveGoal.
 * Those methods find the shooter in Players by OfficialId and update that player's last official
 * and unofficial shots and fastest speeds. When a marker service is present, its shot list decides
 * whether an incoming marker is newer and supplies the values rebuilt after a removal.
 */
using log4net;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using enQcpValues_Scope = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enQcpValues_Scope;
using enMarkerActivityUpdateType = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enMarkerActivityUpdateType;
using BrataLia.Converters;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.Markers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using BrataLia.Converters.JsonConverters;
using Newtonsoft.Json.Converters;
using System.Collections.ObjectModel;
using System.Reflection.Metadata.Ecma335;

namespace BrataLia.Models
{
    /// <summary>
    /// One instance per side, with IsHome set at construction. Most scalar setters compare before
    /// assigning, so assigning the current value raises no notification.
    /// </summary>
    public class TeamModel : BaseModel
    {
        /// <summary>
        /// Optional and may be null. Every use below goes through ?., so without a service an add
        /// is applied with no time check and a removal resets the player to an empty marker and
        /// speed 0.
        /// </summary>
        readonly IMarkerService _markerService;
        bool _emptyNet;
        bool _isHome;
        double? _timeOfPossessionPercentage;
        int _defensiveZonePossession;
        int _neutralZonePossession;
        int _offensiveZonePossession;
        int _shots;
        int _timeOfPossession;
        /// <summary>
        /// Both start as empty marker objects from the constructor rather than null; _lastShot
        /// backs LastShotUnofficial.
        /// </summary>
        GoalMarkerModel _lastGoal;
        ShotMarkerModel _lastShot;
        PenalizedPlayer _penalty1;
        PenalizedPlayer _penalty2;
        /// <summary>
        /// Backs PlayersOffside; the constructor subscribes to the instance it creates.
        /// </summary>
        PlayersOffsideList _offsideList;

        string _code;
        string _color;
        string _conference;
        string _division;
        string _id;
        string _logo;
        string _mascot;
        string _name;
        uint _strength;
        uint _score;
        uint _timeoutsRemaining;
        /// <summary>
        /// Stored as doubles; the setters below never store NaN.
        /// </summary>
        double _timeSinceLastShotAttempt;
        double _timeSinceLastShotOnGoal;
        StatsModel _firstPeriodStats;
        StatsModel _secondPeriodStats;
        StatsModel _thirdPeriodStats;
        StatsModel _otPeriodStats;
        StatsModel _totalPeriodStats;
        OrderedObservableCollection<MarkerModel> _shotList;
        /// <summary>
        /// Initialized inline, and the Records setter rejects null, so Records is never null.
        /// </summary>
        RecordsModel _records = new RecordsModel();
        /// <summary>
        /// Backs Players; the constructor fills it with 100 placeholder entries.
        /// </summary>
        ObservableCollection<PlayerModel> _allPlayers;
        PlayerModel _activeGoalie;
        private string _city;

        /// <summary>
        /// Builds a populated default team. Conference, Division and OfficialId are not assigned
        /// here and start as null. markerService defaults to null.
        /// </summary>
        public TeamModel(bool isHome, IMarkerService markerService = null)
        {
            City = string.Empty;
            Code = "TBD";
            Color = "#000000";
            Id = String.Empty;
            IsHome = isHome;
            // Stored as a bare file name; the Logo getter adds the /Logos/ prefix when read.
            Logo = "PRITANEX.png";
            Mascot = String.Empty;
            Name = String.Empty;
            Score = 0;
            Shots = 0;
            // Assigned through fields rather than properties, so these defaults raise no change
            // notification.
            _lastShot = new ShotMarkerModel();
            _lastGoal = new GoalMarkerModel();
            _penalty1 = new PenalizedPlayer();
            _penalty2 = new PenalizedPlayer();
            // Each StatsModel gets its own number: 1 to 3 for the numbered periods, 4 for OT and 0
            // for the total.
            FirstPeriodStats = new StatsModel(1);
            SecondPeriodStats = new StatsModel(2);
            ThirdPeriodStats = new StatsModel(3);
            OtPeriodStats = new StatsModel(4);
            TotalPeriodStats = new StatsModel(0);
            Players = new ObservableCollection<PlayerModel>();
            // A separate placeholder instance, not one of the roster entries added below.
            ActiveGoalie = new PlayerModel();
            PlayersOffside = new PlayersOffsideList();
            // Forwards each property change of the offside list through this model's own handler,
            // so listeners on the team also receive offside updates.
            PlayersOffside.PropertyChanged += OnPropertyChanged;
            TimeSinceLastShotAttempt = 0.0;
            TimeSinceLastShotOnGoal = 0.0;
            // Players was just created empty, so Count is 0 and the loop adds exactly 100
            // placeholders. Because it starts from Count, a pre-filled list would only be topped
            // up to 100.
            for (int i = Players?.Count() ?? 0; i < 100; i++)
            {
                Players.Add(new PlayerModel());
            }
            _markerService = markerService;
        }

        /// <summary>
        /// Applies a batch of marker updates in list order. New and Edit take the same add path,
        /// Delete takes the remove path, and any other update type is ignored. A null element fails
        /// both type tests and is skipped; a null list throws as soon as foreach starts.
        /// </summary>
        public void ShotsLoaded(List<MarkerModel> markers)
        {
            foreach (MarkerModel marker in markers)
            {
                // Goal is tested first, and the else-if sends each marker down one branch at most,
                // so a goal never also reaches AddShot.
                if (marker is GoalMarkerModel goalMarker)
                {
                    if (goalMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeNew ||
                        goalMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeEdit)
                    {
                        // An edit is re-added like a new marker; AddGoal's time check decides
                        // whether it becomes the player's last shot.
                        this.AddGoal(goalMarker);
                    }
                    else if (goalMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeDelete)
                    {
                        // Deletion rebuilds the shooter's values from the service list rather than
                        // undoing this marker alone.
                        this.RemoveGoal(goalMarker);
                    }
                }
                else if (marker is ShotMarkerModel shotMarker)
                {
                    if (shotMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeNew ||
                        shotMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeEdit)
                    {
                        // Same add path for New and Edit; AddShot's time check decides whether the
                        // marker becomes the player's last shot.
                        this.AddShot(shotMarker);
                    }
                    else if (shotMarker.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeDelete)
                    {
                        this.RemoveShot(shotMarker);
                    }
                }
            }
        }

        /// <summary>
        /// Excluded from JSON; in this class the roster is read only for OfficialId lookups by the
        /// shot and goal methods.
        /// </summary>
        [JsonIgnore]
        public ObservableCollection<PlayerModel> Players
        {
            get => _allPlayers;
            set => this.SetProperty(ref _allPlayers, value);
        }

        /// <summary>
        /// Excluded from JSON; starts as an empty PlayerModel.
        /// </summary>
        [JsonIgnore]
        public PlayerModel ActiveGoalie
        {
            get => _activeGoalie;
            set =>
                this.SetProperty(ref _activeGoalie, value);
        }
        /// <summary>
        /// The setter swaps the list without attaching the handler that the constructor attached to
        /// the first list.
        /// </summary>
        public PlayersOffsideList PlayersOffside
        {
            get => _offsideList;
            set =>
                this.SetProperty(ref _offsideList, value);
        }


        [Display(Name = "City", ShortName = "City")]
        [JsonProperty("City", Order = 2)]
        public string City
        {
            get => _city;
            set
            {
                // String != compares ordinally, so assigning identical text raises nothing.
                if (_city != value)
                {
                    _city = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Code", ShortName = "Code")]
        [JsonProperty("Code", Order = 2)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                if (_code != value)
                {
                    _code = value;
                    OnPropertyChanged();
                }
            }
        }


        [Display(Name = "Color", ShortName = "Color")]
        [JsonProperty("Color", Order = 1)]
        public string Color
        {
            get
            {
                return _color;
            }
            set
            {
                if (_color != value)
                {
                    _color = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Conference", ShortName = "Conference")]
        [JsonProperty("Conference")]
        public string Conference
        {
            get
            {
                return _conference;
            }
            set
            {
                if (_conference != value)
                {
                    _conference = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Division", ShortName = "Division")]
        [JsonProperty("Division")]
        public string Division
        {
            get
            {
                return _division;
            }
            set
            {
                if (_division != value)
                {
                    _division = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "ID", ShortName = "ID")]
        [JsonProperty("ID", Order = 0)]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Has a private setter and is never assigned in this class. Because JsonProperty is
        /// applied, Newtonsoft can still fill it during deserialization.
        /// </summary>
        [Display(Name = "OfficialId", ShortName = "OfficialId")]
        [JsonProperty("OfficialId")]
        public string OfficialId
        {
            get;
            private set;
        }

        [Display(Name = "Logo", ShortName = "Logo")]
        [JsonProperty("Logo", Order = 3)]
        public string Logo
        {
            get
            {
                // While _logo is null this returns just "/Logos/". Feeding the result back into
                // the setter would read as "/Logos//Logos/...", so assign only the bare file name.
                return $"/Logos/{_logo}";
            }
            set
            {
                if (_logo != value)
                {
                    _logo = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Mascot", ShortName = "Mascot")]
        [JsonProperty("Mascot", Order = 4)]
        public string Mascot
        {
            get
            {
                return _mascot;
            }
            set
            {
                if (_mascot != value)
                {
                    _mascot = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Name", ShortName = "Name")]
        [JsonProperty("Name", Order = 4)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "IsHome", ShortName = "IsHome")]
        [JsonProperty("IsHome", Order = 5)]
        public bool IsHome
        {
            get => _isHome;
            set
            {
                if (_isHome != value)
                {
                    _isHome = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Defensive Zone Time", ShortName = "Defensive Zone Time")]
        [JsonProperty("Defensive Zone Time", Order = 6)]
        [JsonConverter(typeof(DurationConverter))]
        public int DefensiveZonePossession
        {
            get => _defensiveZonePossession;
            set
            {
                // Negative input is clamped: assigning -30 stores 0, and a clamped value equal to
                // the current one raises nothing.
                var newValue = value > 0 ? value : 0;
                if (_defensiveZonePossession != newValue)
                {
                    _defensiveZonePossession = newValue;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Neutral Zone Time", ShortName = "Neutral Zone Time")]
        [JsonProperty("Neutral Zone Time", Order = 8)]
        [JsonConverter(typeof(DurationConverter))]
        public int NeutralZonePossession
        {
            get => _neutralZonePossession;
            set
            {
                // Same clamp as the defensive zone time: negatives store 0.
                var newValue = value > 0 ? value : 0;
                if (_neutralZonePossession != newValue)
                {
                    _neutralZonePossession = newValue;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Offensive Zone Time", ShortName = "Offensive Zone Time")]
        [JsonProperty("Offensive Zone Time", Order = 7)]
        [JsonConverter(typeof(DurationConverter))]
        public int OffensiveZonePossession
        {
            get => _offensiveZonePossession;
            set
            {
                // Same clamp as the other zone times: negatives store 0.
                var newValue = value > 0 ? value : 0;
                if (_offensiveZonePossession != newValue)
                {
                    _offensiveZonePossession = newValue;
                    OnPropertyChanged();
                }
            }
        }


        [Display(Name = "Time of Poss.", ShortName = "Time of Poss.")]
        [JsonProperty("Time of Possession", Order = 8)]
        [JsonConverter(typeof(DurationConverter))]
        public int TimeOfPossession
        {
            get => _timeOfPossession;
            set
            {
                if (_timeOfPossession != value)
                {
                    var oldValue = _timeOfPossession;
                    _timeOfPossession = value;
                    // Uses the base overload that also takes a log level, passing "--" in the
                    // old-value position and the new value after it.
                    OnPropertyChanged(nameof(TimeOfPossession), null, null, "--", value, LogLevel.Information);
                }
            }
        }

        [Display(Name = "Time of Poss. %", ShortName = "Time of Poss. %")]
        [JsonProperty("Time of Possession Percentage", Order = 9)]
        [JsonConverter(typeof(PercentageConverter))]
        public double? TimeOfPossessionPercentage
        {
            get
            {
                return _timeOfPossessionPercentage;
            }

            set
            {

                // Null and NaN are ignored, so a 0/0 result leaves the last valid percentage in
                // place, and once a value is set the property cannot return to null. The cast is
                // reached only after the null check, because && short-circuits.
                if (_timeOfPossessionPercentage != value && value != null && !double.IsNaN((double)value))
                {
                    var oldValue = _timeOfPossessionPercentage;
                    _timeOfPossessionPercentage = value;
                    OnPropertyChanged(nameof(TimeOfPossessionPercentage), null, null, oldValue, value, LogLevel.Information);
                }
            }
        }

        [Display(Name = "Time of Poss. % (Dec)", ShortName = "Time of Poss. % (Dec)")]
        [JsonProperty("Time of Possession Percentage Dec", Order = 9)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public decimal? TimeOfPossessionPercentage_Dec
        {
            // Recomputed on every read and raises no notification of its own. The nullable is
            // boxed to object, and Convert.ToDecimal maps a null object to 0, so a missing
            // percentage reads as 0m rather than null. For example, 0.625 reads as 0.625m.
            get => Convert.ToDecimal(_timeOfPossessionPercentage);
        }


        [Display(Name = "Last Goal", ShortName = "Last Goal")]
        [JsonProperty("Last Goal", Order = 8)]
        public GoalMarkerModel LastGoal
        {
            get => _lastGoal;
            set => this.SetProperty(ref _lastGoal, value);
        }

        [Display(Name = "Last Shot", ShortName = "Last Shot")]
        [JsonProperty("Last Shot", Order = 11)]
        public ShotMarkerModel LastShotUnofficial
        {
            // Serialized under the key "Last Shot"; the constructor sets it to an empty
            // ShotMarkerModel.
            get => _lastShot;
            set => this.SetProperty(ref _lastShot, value);
        }

        [Display(Name = "Penalty1", ShortName = "Penalty1")]
        [JsonProperty("Penalty1", Order = 11)]
        [JsonConverter(typeof(PenalizedPlayerConverter))]
        public PenalizedPlayer Penalty1
        {
            // Both penalty slots serialize through PenalizedPlayerConverter and start as empty
            // PenalizedPlayer objects.
            get => _penalty1;
            set => this.SetProperty(ref _penalty1, value);
        }

        [Display(Name = "Penalty2", ShortName = "Penalty2")]
        [JsonProperty("Penalty2", Order = 11)]
        [JsonConverter(typeof(PenalizedPlayerConverter))]
        public PenalizedPlayer Penalty2
        {
            get => _penalty2;
            set => this.SetProperty(ref _penalty2, value);
        }

        [Display(Name = "Score", ShortName = "Score")]
        [JsonProperty("Score", Order = 12)]
        public uint Score
        {
            // Unsigned and not clamped like Shots, so the value cannot go below 0. Subtracting
            // past 0 in an unchecked context wraps to a very large number.
            get => _score;
            set
            {
                if (_score != value)
                {
                    _score = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Shots", ShortName = "Shots")]
        [JsonProperty("Shots", Order = 12)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public int Shots
        {
            get => _shots;
            set
            {
                // Same clamp as the zone times: -1 stores 0.
                var newValue = value > 0 ? value : 0;
                if (_shots != newValue)
                {
                    _shots = newValue;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Timeouts Remaining", ShortName = "Timeouts Remaining")]
        [JsonProperty("Timeouts Remaining", Order = 12)]
        public uint TimeoutsRemaining
        {
            // Unsigned, so the count cannot be negative.
            get => _timeoutsRemaining;
            set => this.SetProperty(ref _timeoutsRemaining, value);
        }


        [Display(Name = "TimeSinceLastShotAttempt", ShortName = "TimeSinceLastShotAttempt")]
        [JsonProperty("TimeSinceLastShotAttempt", Order = 12)]
        [JsonConverter(typeof(DurationConverter))]
        public double TimeSinceLastShotAttempt
        {
            get => _timeSinceLastShotAttempt;
            set
            {
                // Math.Abs of the difference > 0.0 acts as a plain inequality test except for NaN.
                // A NaN input makes the difference NaN and the comparison false, so NaN is never
                // stored. For example, 12.5 to 12.5 raises nothing, while 12.5 to 13.0 stores
                // 13.0.
                if (Math.Abs(_timeSinceLastShotAttempt - value) > 0.0)
                {
                    _timeSinceLastShotAttempt = value;
                    OnPropertyChanged();
                }
            }
        }


        [Display(Name = "TimeSinceLastShotOnGoal", ShortName = "TimeSinceLastShotOnGoal")]
        [JsonProperty("TimeSinceLastShotOnGoal", Order = 12)]
        [JsonConverter(typeof(DurationConverter))]
        public double TimeSinceLastShotOnGoal
        {
            get => _timeSinceLastShotOnGoal;
            set
            {
                // Same NaN-rejecting inequality test as TimeSinceLastShotAttempt.
                if (Math.Abs(_timeSinceLastShotOnGoal - value) > 0.0)
                {
                    _timeSinceLastShotOnGoal = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "1st Period Stats", ShortName = "1st Period Stats")]
        [JsonProperty("1st Period Stats")]
        [JsonIgnore]
        public StatsModel FirstPeriodStats
        {
            // JsonIgnore keeps all five period stats out of JSON despite their JsonProperty names.
            get => _firstPeriodStats;
            set
            {
                if (_firstPeriodStats != value)
                {
                    _firstPeriodStats = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "2nd Period Stats", ShortName = "2nd Period Stats")]
        [JsonProperty("2nd Period Stats")]
        [JsonIgnore]
        public StatsModel SecondPeriodStats
        {
            get => _secondPeriodStats;
            set
            {
                if (_secondPeriodStats != value)
                {
                    _secondPeriodStats = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "3rd Period Stats", ShortName = "3rd Period Stats")]
        [JsonProperty("3rd Period Stats")]
        [JsonIgnore]
        public StatsModel ThirdPeriodStats
        {
            get => _thirdPeriodStats;
            set
            {
                if (_thirdPeriodStats != value)
                {
                    _thirdPeriodStats = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "OT Period Stats", ShortName = "OT Period Stats")]
        [JsonProperty("OT Period Stats")]
        [JsonIgnore]
        public StatsModel OtPeriodStats
        {
            get => _otPeriodStats;
            set
            {
                if (_otPeriodStats != value)
                {
                    _otPeriodStats = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Total Period Stats", ShortName = "Total Period Stats")]
        [JsonProperty("Total Period Stats")]
        [JsonIgnore]
        public StatsModel TotalPeriodStats
        {
            // Built with number 0 by the constructor, unlike the per-period stats numbered 1 to 4.
            get => _totalPeriodStats;
            set
            {
                if (_totalPeriodStats != value)
                {
                    _totalPeriodStats = value;
                    OnPropertyChanged();
                }
            }
        }

        [Display(Name = "Strength", ShortName = "Strength")]
        [JsonProperty("Strength", Order = 12)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public uint Strength
        {
            get => _strength;
            // Unsigned and serialized through PrimitiveConverter.
            set => this.SetProperty(ref _strength, value);
        }

        [Display(Name = "Empty Net", ShortName = "Empty Net")]
        [JsonProperty("Empty Net", Order = 13)]
        public bool EmptyNet
        {
            get => _emptyNet;
            set => this.SetProperty(ref _emptyNet, value);
        }

        [Display(Name = "Records", ShortName = "Records")]
        [JsonProperty("Records", Order = 14)]
        public RecordsModel Records
        {
            get
            {
                return _records;
            }
            set
            {
                // Assigning null is ignored silently, so the inline instance or the last non-null
                // value stays in place.
                if (value == null)
                    return;
                this.SetProperty(ref _records, value);
            }
        }

        /// <summary>
        /// Adds the shot to a team and checks all associated events associated:
        /// Last Official Shot, Last Unofficial Shot, Fastest Official Shot, 
        /// Fastest Unofficial Shot.
        /// </summary>
        /// <param name="shotMarker">The shot to be added.</param>
        public void AddShot(ShotMarkerModel shotMarker)
        {
            //we need to search AllPlayers so that the time of possession will be unaffected by player switching
            PlayerModel player = this.Players.FirstOrDefault(a => a.OfficialId == shotMarker.Shooter?.OfficialId);
            // Nothing changes when no slot in Players has the shooter's OfficialId. playerShot is
            // the last element the service returns for this shooter, in list order, not
            // necessarily the one with the latest time.
            if (shotMarker != null && player != null)
            {
                //Every time a shot is registered we need to update the players stored last shot attempt
                var playerShot = _markerService
                    ?.GetShots()
                    .LastOrDefault(shot => shot.Shooter?.OfficialId == player?.OfficialId);
                //even if markerService has nothing for us, our last shot is certainly our new last shot
                if (playerShot != null)
                {
                    // The marker replaces the stored last shot only if it is at least as late as
                    // that service entry. A service shot later than the marker, such as an older
                    // shot being edited, keeps it out. Official markers go to LastOfficialShot,
                    // unofficial ones to LastUnofficialShot.
                    if (shotMarker.IsOfficial && playerShot.UtcTime <= shotMarker.UtcTime)
                    {
                        player.LastOfficialShot = shotMarker;
                    }
                    else if (!shotMarker.IsOfficial && playerShot.UtcTime <= shotMarker.UtcTime)
                    {
                        player.LastUnofficialShot = shotMarker;
                    }
                }
                else
                {
                    // No service, or no shot by this shooter in its list: the marker is taken as
                    // the newest and assigned with no time check.
                    if (shotMarker.IsOfficial)
                    {
                        player.LastOfficialShot = shotMarker;
                    }
                    else if (!shotMarker.IsOfficial)
                    {
                        player.LastUnofficialShot = shotMarker;
                    }
                }

                //Every time a shot is registered we need to update the players fastest shot
                if ((shotMarker.IsOfficial &&
                     shotMarker.ShotSpeed > player.FastestShotSpeed))
                {
                    // ShotSpeed is nullable, and a null speed makes the lifted > false, so it
                    // never lowers or clears a record. For example, an official 96.4 over a stored
                    // 92.0 stores 96.4. An unofficial 99 competes only with
                    // FastestShotSpeedUnofficial and leaves the official record unchanged.
                    player.FastestShotSpeed = shotMarker.ShotSpeed ?? 0;
                }
                else if (!shotMarker.IsOfficial &&
                         shotMarker.ShotSpeed > player.FastestShotSpeedUnofficial)
                {
                    // Unofficial speeds are tracked apart from official ones, so each record only
                    // ever rises on an add.
                    player.FastestShotSpeedUnofficial = shotMarker.ShotSpeed ?? 0;
                }
            }
        }

        /// <summary>
        /// Recomputes the shooter's values from what GetShots returns at call time instead of
        /// subtracting this one marker. The Where is deferred, so each of the four reads below
        /// enumerates that returned collection again.
        /// </summary>
        public void RemoveShot(ShotMarkerModel shotMarker)
        {
            //we need to search AllPlayers so that the time of possession will be unaffected by player switching
            PlayerModel player = this.Players.FirstOrDefault(player => player.OfficialId == shotMarker.Shooter?.OfficialId);
            var playerMarkerList = _markerService?.GetShots().Where(p => p.Shooter?.OfficialId == shotMarker.Shooter?.OfficialId);
            if (player != null)
            {
                // Last shots take the first matching entry in list order. With no service, or no
                // match, the player gets a fresh empty ShotMarkerModel instead of null.
                player.LastOfficialShot = playerMarkerList?.FirstOrDefault(s => s.IsOfficial == true) ?? new ShotMarkerModel();
                player.LastUnofficialShot = playerMarkerList?.FirstOrDefault(s => s.IsOfficial == false) ?? new ShotMarkerModel();
                // Max over nullable speeds skips nulls and returns null for an empty set, so a
                // shooter with no official shots left gets 0. For example, official speeds 88 and
                // null give 88.
                player.FastestShotSpeed = playerMarkerList?.Where(s => s.IsOfficial == true).Max(s => s.ShotSpeed) ?? 0;
                player.FastestShotSpeedUnofficial = playerMarkerList?.Where(s => s.IsOfficial == false).Max(s => s.ShotSpeed) ?? 0;
            }
        }


        /// <summary>
        /// Adds the goal to a team and checks all associated events associated:
        /// Last Official Shot, Last Unofficial Shot, Fastest Official Shot, 
        /// Fastest Unofficial Shot.
        /// </summary>
        /// <param name="goalMarker">The goal to be added.</param>
        public void AddGoal(GoalMarkerModel goalMarker)
        {
            //we need to search AllPlayers so that the time of possession will be unaffected by player switching
            PlayerModel player = this.Players.FirstOrDefault(a => a.OfficialId == goalMarker.Shooter?.OfficialId);
            // Same flow as AddShot with the goal as the marker: the goal is stored as the player's
            // last official or unofficial shot, and its speed competes for the same fastest-shot
            // records. Nothing changes when the shooter has no slot.
            if (goalMarker != null && player != null)
            {
                //Every time a goal is registered we need to update the players stored last shot attempt
                var playerShot = _markerService
                    ?.GetShots()
                    .LastOrDefault(shot => shot.Shooter?.OfficialId == player?.OfficialId);
                //even if markerService has nothing for us, our last shot is certainly our new last shot
                if (playerShot != null)
                {
                    // The time check still compares against GetShots, so a stored shot later than
                    // the goal keeps the goal out of the last-shot slot.
                    if (goalMarker.IsOfficial && playerShot.UtcTime <= goalMarker.UtcTime)
                    {
                        player.LastOfficialShot = goalMarker;
                    }
                    else if (!goalMarker.IsOfficial && playerShot.UtcTime <= goalMarker.UtcTime)
                    {
                        player.LastUnofficialShot = goalMarker;
                    }
                }
                else
                {
                    // No service, or no shot by this shooter: the goal is assigned as the last
                    // shot with no time check.
                    if (goalMarker.IsOfficial)
                    {
                        player.LastOfficialShot = goalMarker;
                    }
                    else if (!goalMarker.IsOfficial)
                    {
                        player.LastUnofficialShot = goalMarker;
                    }
                }

                //Every time a goal is registered we need to update the players fastest shot
                if ((goalMarker.IsOfficial &&
                     goalMarker.ShotSpeed > player.FastestShotSpeed))
                {
                    // A null goal speed never passes the comparison, so the stored record stays
                    // unchanged.
                    player.FastestShotSpeed = goalMarker.ShotSpeed ?? 0;
                }
                else if (!goalMarker.IsOfficial &&
                         goalMarker.ShotSpeed > player.FastestShotSpeedUnofficial)
                {
                    player.FastestShotSpeedUnofficial = goalMarker.ShotSpeed ?? 0;
                }
            }
        }

        /// <summary>
        /// Uses the same recompute as RemoveShot, keyed on the goal's shooter. The rebuilt values
        /// come only from GetShots, and with no service the player is reset to empty markers and
        /// speed 0.
        /// </summary>
        public void RemoveGoal(GoalMarkerModel goalMarker)
        {
            //we need to search AllPlayers so that the time of possession will be unaffected by player switching
            PlayerModel player = this.Players.FirstOrDefault(player => player.OfficialId == goalMarker.Shooter?.OfficialId);
            // Filtered by the goal's shooter OfficialId; null when no marker service was given.
            var playerMarkerList = _markerService?.GetShots().Where(p => p.Shooter?.OfficialId == goalMarker.Shooter?.OfficialId);
            if (player != null)
            {
                player.LastOfficialShot = playerMarkerList?.FirstOrDefault(s => s.IsOfficial == true) ?? new ShotMarkerModel();
                player.LastUnofficialShot = playerMarkerList?.FirstOrDefault(s => s.IsOfficial == false) ?? new ShotMarkerModel();
                player.FastestShotSpeed = playerMarkerList?.Where(s => s.IsOfficial == true).Max(s => s.ShotSpeed) ?? 0;
                player.FastestShotSpeedUnofficial = playerMarkerList?.Where(s => s.IsOfficial == false).Max(s => s.ShotSpeed) ?? 0;
            }
        }


        /// <summary>
        /// The body is empty, so calling it leaves the team and its players unchanged.
        /// </summary>
        public void UpdatePlayerStats(enQcpValues_Scope scope, Google.Protobuf.Collections.RepeatedField<HockeyStatSet_Player> seasonStats)
        {
        }
    }
}
