/*
 * Wraps a tracked hockey player for the UI and for JSON output: identity fields are read through a
 * registration entity, and shot and goal speeds are held in feet per second with mile- and
 * kilometre-per-hour views derived from them. Setters raise change notifications for every
 * dependent read-only property, so bound views stay in step without storing derived values.
 * Incoming stat messages go through the two OnUpdate overloads, which hand the work to the WPF
 * dispatcher so the stats models are only changed on the UI thread. Setting Registration also
 * pushes the goalie flag into the game, season and career stats objects.
 */
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using enVisOrHome = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome;
using BrataLia.Converters;
using BrataLia.Converters.JsonConverters;
using BrataLia.Models.Markers;
using BrataLia.Models.PlayerStats;
using BrataLia.Services.FileOutput;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using BrataLia.Models.Common;

namespace BrataLia.Models.Players
{
    [JsonConverter(typeof(PlayerModelJsonConverter))]
    public class PlayerModel : BaseModel, IPlayer
    {
        //  Registration Data
        private string _tricode;
        /// <summary>
        /// Source for jersey, names, ids, position and side; while it is null, those getters return
        /// null or their defaults.
        /// </summary>
        private Entity _registration;

        //  Stat Data
        private double? _goalSpeedFps;
        private bool _starter;
        private double _fastestShotSpeed;
        private double _fastestShotSpeedUnofficial;

        /// <summary>
        /// Only the ShotSpeed of these markers is read here, and it is treated as feet per second
        /// by the conversion getters below.
        /// </summary>
        private ShotMarkerModel _lastOfficialShot;
        private ShotMarkerModel _lastUnofficialShot;

        //  UI Data
        private HockeyGameStatsModel _gameStats;
        private HockeyAggregateStatsModel _seasonStats;
        private HockeyAggregateStatsModel _careerStats;

        /// <summary>
        /// The three stats models are created here so that the Registration setter and both
        /// OnUpdate overloads can dereference them without null checks; assigning null to one of
        /// their setters later would break that.
        /// </summary>
        public PlayerModel()
        {
            GameStats = new HockeyGameStatsModel();
            SeasonStats = new HockeyAggregateStatsModel();
            CareerStats = new HockeyAggregateStatsModel();
            IceStats = new IceStats();
        }

        [JsonIgnore]
        public Entity Registration
        {
            get { return _registration; }
            set
            {
                // The derived identity properties have no backing fields, so bindings only refresh
                // if each name is raised here explicitly.
                if (SetProperty(ref _registration, value))
                {

                    OnPropertyChanged(nameof(Jersey));
                    OnPropertyChanged(nameof(Position));
                    OnPropertyChanged(nameof(Name));
                    OnPropertyChanged(nameof(NameFirst));
                    OnPropertyChanged(nameof(NameLast));
                    OnPropertyChanged(nameof(NameInitial));
                    OnPropertyChanged(nameof(Tricode));

                    OnPropertyChanged(nameof(VisOrHome));
                    OnPropertyChanged(nameof(IsGoalie));

                    // Read once after notifying so all three stats models get the same value;
                    // IceStats is not told about goalie status.
                    var isGoalie = IsGoalie;

                    GameStats.IsGoalie = isGoalie;
                    SeasonStats.IsGoalie = isGoalie;
                    CareerStats.IsGoalie = isGoalie;
                }
            }
        }

        [JsonIgnore]
        public bool IsRegistered
        {
            get { return Registration != null; }
        }

        [Display(Name = "No.", ShortName = "#", GroupName = "Player"), JsonProperty("Jersey", Order = 3), JsonConverter(typeof(PrimitiveConverter))]
        public uint? Jersey
        {
            // TryParse fails on a null or non-numeric JerseyNum, giving null instead of throwing;
            // for example "07" gives 7, while "-1" or an empty string gives null.
            get { return uint.TryParse(Registration?.JerseyNum, out uint result) ? result : default(uint?); }
        }

        [Display(Name = "Full Name", ShortName = "Name"), JsonProperty("Name", Order = 7), JsonConverter(typeof(UppercaseNameOrEmptyConverter))]
        public string Name
        {
            // C# concatenation treats null as empty, so with only a first name of "A" this yields
            // "A " trimmed to "A", and with no registration it yields an empty string rather than
            // null.
            get { return (NameFirst + " " + NameLast).Trim(); }
        }

        [Display(Name = "Name (Initial)", ShortName = "Name", GroupName = "Player"), JsonProperty("Initial Name", Order = 8), JsonConverter(typeof(UppercaseNameOrEmptyConverter))]
        public string NameInitial
        {
            get { return Registration?.NAbbrev; }
        }

        [Display(Name = "First Name", ShortName = "First Name", GroupName = "Player"), JsonProperty("First Name", Order = 5), JsonConverter(typeof(UppercaseNameOrEmptyConverter))]
        public string NameFirst
        {
            get { return Registration?.FirstName; }
        }

        [Display(Name = "Last Name", ShortName = "Last Name", GroupName = "Player"), JsonProperty("Last Name", Order = 6), JsonConverter(typeof(UppercaseNameOrEmptyConverter))]
        public string NameLast
        {
            get { return Registration?.LastName; }
        }

        [Display(Name = "Official ID", ShortName = "Official ID"), JsonProperty("Official ID", Order = 1), JsonConverter(typeof(PrimitiveConverter))]
        public string OfficialId
        {
            get { return Registration?.OfficialId; }
        }

        [Display(Name = "Pos.", ShortName = "Pos", GroupName = "Player"), JsonProperty("Position", Order = 4), JsonConverter(typeof(PrimitiveConverter))]
        public string Position
        {
            get { return Registration?.Position; }
        }

        [Display(Name = "ID", ShortName = "ID"), JsonIgnore, JsonConverter(typeof(PrimitiveConverter))]
        public string TrackingId
        {
            get { return Registration?.EntityId; }
        }

        /// <summary>
        /// Unlike the other identity fields, this is stored on the model itself, so it survives a
        /// Registration change even though that setter raises its notification.
        /// </summary>
        [Display(Name = "Tricode", ShortName = "Tricode"), JsonProperty("Tricode", Order = 2), JsonConverter(typeof(PrimitiveConverter))]
        public string Tricode
        {
            get { return _tricode; }
            set { SetProperty(ref _tricode, value); }
        }

        /// <summary>
        /// Resolved on every access instead of cached; when the provider or the service is absent
        /// the null-conditional chain yields null.
        /// </summary>
        private static IHeadshotPathService _headshots => ServiceLocator.ServiceProvider?.GetService<IHeadshotPathService>();

        [JsonProperty("Headshot", Order = 9)]
        public string Headshot
        {
            // Falls back to an empty string, so JSON output and bindings never see a null path.
            get { return _headshots?.BuildPath(this, Tricode) ?? string.Empty; }
        }

        [Display(Name = "Vis Or Home", ShortName = "VisOrHome"), JsonIgnore]
        public enVisOrHome VisOrHome
        {
            // An unregistered player reports NeitherTeam rather than null.
            get { return Registration?.VisOrHome ?? enVisOrHome.NeitherTeam; }
        }

        [JsonIgnore]
        public IceStats IceStats { get; }

        [Display(Name = "Fastest Shot", ShortName = "Fast. Shot", GroupName = "Shooting"), JsonProperty("Fastest Shot", Order = 45), JsonConverter(typeof(SpeedConverter)), JsonIgnore]
        public double FastestShotSpeed
        {
            get { return _fastestShotSpeed; }
            set
            {
                if (SetProperty(ref _fastestShotSpeed, value))
                {
                    OnPropertyChanged(nameof(FastestShotSpeedMph));
                    OnPropertyChanged(nameof(FastestShotSpeedKph));
                }
            }
        }

        [Display(Name = "Fastest Shot (Unofficial)", ShortName = "Fast. Shot (U)", GroupName = "Shooting"), JsonProperty("Unofficial Fastest Shot", Order = 45), JsonConverter(typeof(SpeedConverter)), JsonIgnore]
        public double FastestShotSpeedUnofficial
        {
            get { return _fastestShotSpeedUnofficial; }
            set
            {
                if (SetProperty(ref _fastestShotSpeedUnofficial, value))
                {
                    OnPropertyChanged(nameof(FastestShotSpeedMphUnofficial));
                    OnPropertyChanged(nameof(FastestShotSpeedKphUnofficial));
                }
            }
        }

        [Display(Name = "Fastest Shot (MPH)", ShortName = "Fastest Shot (MPH)"), JsonProperty("Fastest Shot (MPH)", Order = 45), JsonConverter(typeof(PrimitiveConverter))]
        public double FastestShotSpeedMph
        {
            get { return FastestShotSpeed * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER; }
        }

        [Display(Name = "Unofficial Fastest Shot (MPH)", ShortName = "Unofficial Fastest Shot (MPH)"), JsonProperty("Unofficial Fastest Shot (MPH)", Order = 45), JsonConverter(typeof(PrimitiveConverter))]
        public double FastestShotSpeedMphUnofficial
        {
            get { return FastestShotSpeedUnofficial * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER; }
        }

        [Display(Name = "Fastest Shot (KPH)", ShortName = "Fastest Shot (KPH)"), JsonProperty("Fastest Shot (KPH)", Order = 46), JsonConverter(typeof(PrimitiveConverter))]
        public double FastestShotSpeedKph
        {
            get { return FastestShotSpeed * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER; }
        }

        [Display(Name = "Unofficial Fastest Shot (KPH)", ShortName = "Unofficial Fastest Shot (KPH)"), JsonProperty("Unofficial Fastest Shot (KPH)", Order = 46), JsonConverter(typeof(PrimitiveConverter))]
        public double FastestShotSpeedKphUnofficial
        {
            get { return FastestShotSpeedUnofficial * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER; }
        }

        [Display(Name = "Starter", ShortName = "Starter"), JsonIgnore]
        public bool Starter
        {
            get { return _starter; }
            set
            {
                // Compares and raises by hand instead of using SetProperty; the effect is the same
                // notify-only-on-change rule.
                if (_starter != value)
                {
                    _starter = value;
                    OnPropertyChanged(nameof(Starter));
                }
            }
        }

        [Display(Name = "Last Goal Speed", ShortName = "Last Goal Speed"), JsonIgnore]
        public double? GoalSpeed
        {
            get { return _goalSpeedFps; }
            set
            {
                // Nullable comparison, so going from null to 0 or from 0 to null counts as a
                // change and raises all three notifications.
                if (_goalSpeedFps != value)
                {
                    _goalSpeedFps = value;
                    OnPropertyChanged(nameof(GoalSpeed));

                    OnPropertyChanged(nameof(GoalSpeedMph));
                    OnPropertyChanged(nameof(GoalSpeedKph));
                }
            }
        }

        [Display(Name = "Last Goal (MPH)", ShortName = "Last Goal (MPH)"), JsonProperty("Last Goal (MPH)", Order = 35), JsonConverter(typeof(PrimitiveConverter))]
        public double? GoalSpeedMph
        {
            // Lifted multiplication: a null GoalSpeed gives null here rather than 0, unlike the
            // shot speed views which fall back to 0.
            get { return GoalSpeed * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER; }
        }

        [Display(Name = "Last Goal (KPH)", ShortName = "Last Goal (KPH)"), JsonProperty("Last Goal (KPH)", Order = 36), JsonConverter(typeof(PrimitiveConverter))]
        public double? GoalSpeedKph
        {
            get { return GoalSpeed * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER; }
        }

        [JsonIgnore]
        public ShotMarkerModel LastOfficialShot
        {
            get { return _lastOfficialShot; }
            set
            {
                // ShotSpeed and its converted forms read through this marker, so they must be
                // re-announced whenever the marker is replaced.
                if (SetProperty(ref _lastOfficialShot, value))
                {
                    OnPropertyChanged(nameof(ShotSpeed));
                    OnPropertyChanged(nameof(ShotSpeedMph));
                    OnPropertyChanged(nameof(ShotSpeedKph));
                }
            }
        }

        [JsonIgnore]
        public ShotMarkerModel LastUnofficialShot
        {
            get { return _lastUnofficialShot; }
            set
            {
                if (SetProperty(ref _lastUnofficialShot, value))
                {
                    OnPropertyChanged(nameof(ShotSpeedUnofficial));
                    OnPropertyChanged(nameof(ShotSpeedMphUnofficial));
                    OnPropertyChanged(nameof(ShotSpeedKphUnofficial));
                }
            }
        }

        [Display(Name = "Last Shot", ShortName = "Last Shot", GroupName = "Shooting"), JsonProperty("Last Shot", Order = 33), JsonConverter(typeof(SpeedConverter)), JsonIgnore]
        public double ShotSpeed
        {
            // With no official shot yet this is 0, so ShotSpeedMph and ShotSpeedKph also read 0
            // instead of being empty.
            get { return LastOfficialShot?.ShotSpeed ?? default(double); }
        }

        [Display(Name = "Last Shot (Unofficial)", ShortName = "Last Shot (U)", GroupName = "Shooting"), JsonProperty("Unofficial Last Shot", Order = 33), JsonConverter(typeof(SpeedConverter)), JsonIgnore]
        public double ShotSpeedUnofficial
        {
            get { return LastUnofficialShot?.ShotSpeed ?? default(double); }
        }

        [Display(Name = "Last Shot (MPH)", ShortName = "Last Shot (MPH)"), JsonProperty("Last Shot (MPH)", Order = 33), JsonConverter(typeof(PrimitiveConverter))]
        public double ShotSpeedMph
        {
            get { return ShotSpeed * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER; }
        }

        [Display(Name = "Unofficial Last Shot (MPH)", ShortName = "Unofficial Last Shot (MPH)"), JsonProperty("Unofficial Last Shot (MPH)", Order = 33), JsonConverter(typeof(PrimitiveConverter))]
        public double ShotSpeedMphUnofficial
        {
            get { return ShotSpeedUnofficial * Conversions.FEET_PER_SECOND_TO_MPH_CONVERTER; }
        }

        [Display(Name = "Last Shot (KPH)", ShortName = "Last Shot (KPH)"), JsonProperty("Last Shot (KPH)", Order = 34), JsonConverter(typeof(PrimitiveConverter))]
        public double ShotSpeedKph
        {
            get { return ShotSpeed * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER; }
        }

        [Display(Name = "Unofficial Last Shot (KPH)", ShortName = "Unofficial Last Shot (KPH)"), JsonProperty("Unofficial Last Shot (KPH)", Order = 34), JsonConverter(typeof(PrimitiveConverter))]
        public double ShotSpeedKphUnofficial
        {
            get { return ShotSpeedUnofficial * Conversions.FEET_PER_SECOND_TO_KPH_CONVERTER; }
        }

        [JsonIgnore]
        public bool IsGoalie
        {
            // Case-sensitive exact match: "G" is a goalie, while "g", "GK" or a missing
            // registration are not.
            get { return Position?.Equals("G") ?? false; }
        }

        [Display(Name = "Game Stats", ShortName = "Game"), JsonProperty("Game Stats")]
        public HockeyGameStatsModel GameStats
        {
            get { return _gameStats; }
            set { SetProperty(ref _gameStats, value); }
        }

        [Display(Name = "Season Stats", ShortName = "Season"), JsonIgnore]
        public HockeyAggregateStatsModel SeasonStats
        {
            get { return _seasonStats; }
            set { SetProperty(ref _seasonStats, value); }
        }

        [Display(Name = "Career Stats", ShortName = "Career"), JsonIgnore]
        public HockeyAggregateStatsModel CareerStats
        {
            get { return _careerStats; }
            set { SetProperty(ref _careerStats, value); }
        }

        /// <summary>
        /// Applies whole-game stats from a contextual message; the work is queued with BeginInvoke,
        /// so the method returns before any property changes.
        /// </summary>
        public void OnUpdate(PlayerContextualStats playerStats)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Only the first stat set is inspected; an empty StatSets gives null and the
                // update is skipped.
                var context = playerStats.StatSets.FirstOrDefault();

                // Accepted only for a hockey payload where at least one context parameter has no
                // period; a set where every parameter names a period is ignored.
                if (context?.MsgCase == ContextualStatSet.MsgOneofCase.Hockey && context.Context.Params.Any(x => string.IsNullOrEmpty(x.Hockey?.Period)))
                {
                    var stats = context.Hockey?.Player;

                    if (stats != null)
                    {
                        // Starter is taken from the feed only for goalies; for skaters it keeps
                        // whatever was last assigned.
                        if (IsGoalie)
                            Starter = stats.Starter;

                        // Replaces the whole stats payload on the existing game model instead of
                        // swapping the model, so bindings to GameStats itself stay attached.
                        GameStats.Stats = stats;
                    }
                }
            }));
        }

        /// <summary>
        /// Routes an aggregate stat set to season or career by its scope string; like the other
        /// overload it only queues the change on the dispatcher.
        /// </summary>
        public void OnUpdate(HockeyStatSet_Player stats, string scope)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The null check runs on the UI thread inside the queued action, so a null set
                // still costs one dispatcher round trip.
                if (stats == null)
                    return;

                // Exact, case-sensitive match: only "Season" and "Career" are applied, and any
                // other scope value is dropped without effect.
                if (scope.Equals("Season"))
                    SeasonStats.Stats = stats;
                else if (scope.Equals("Career"))
                    CareerStats.Stats = stats;
            }));
        }

        public override string ToString()
        {
            var result = "------------";

            // Either a name or a jersey is enough; for example jersey 9 with no name prints "#9 -
            // ", and a name with no jersey prints "# - " followed by the name, since a null uint?
            // interpolates as empty.
            if (!string.IsNullOrEmpty(Name) || Jersey.HasValue)
            {
                result = $"#{Jersey} - {Name}";
            }

            return result;
        }
    }
}
