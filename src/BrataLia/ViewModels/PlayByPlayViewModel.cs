/*
 * Decides which play-by-play markers a view shows, using two filter sets: per-event-type Show
 * flags, and two fixed lists of 20 player rows per team. FilterMarker passes a marker only when
 * CheckEventType accepts its type and CheckPlayers finds a selected row for one of its
 * participants. Player rows are seeded as disabled placeholders at construction and whenever the
 * player service clears its cache. They are overwritten in place when the cache initializes, and
 * both paths run through Application.Current.Dispatcher.Invoke. Changes to the Show flags and the
 * bulk player commands raise FilterChanged so that listeners can apply the filter again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BrataLia.Commands;
using BrataLia.Models.Markers;
using BrataLia.Services.Markers;
using BrataLia.Services.Players;

namespace BrataLia.ViewModels
{
    /// <summary>
    /// One row in a team's player filter list: IsEnabled marks a row that holds a real player, and
    /// IsSelected decides whether that player's markers pass CheckPlayers.
    /// </summary>
    public class PlayerItem : BaseViewModel
    {
        private bool _isEnabled;
        private bool _isSelected;
        private string? _name;
        private string? _jersey;

        public string? Jersey
        {
            get { return _jersey; }
            set
            {
                if (_jersey != value)
                {
                    _jersey = value;
                    OnPropertyChanged(nameof(Jersey));
                    // DisplayLabel is computed from Jersey and Name, so the Jersey and Name
                    // setters also announce DisplayLabel.
                    OnPropertyChanged(nameof(DisplayLabel));
                }
            }
        }

        public string? Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                    OnPropertyChanged(nameof(DisplayLabel));
                }
            }
        }

        public string? DisplayLabel => $"{Jersey} - {Name}";

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }
    }

    public class PlayByPlayViewModel : BaseViewModel
    {
        private readonly IPlayerService _playerService;
        private readonly IMarkerService _markerService;

        /// <summary>
        /// These are the Name and Jersey values written to placeholder rows, both by SeedPlayerRows
        /// and by UpdatePlayerList when a side has fewer players than rows.
        /// </summary>
        private const string JERSEY_DEFAULT = "";
        private const string NAME_DEFAULT = "";

        /// <summary>
        /// Once the constructor has run, each list holds exactly 20 rows; UpdatePlayerList indexes
        /// them 0 to 19 and never adds or removes rows.
        /// </summary>
        public ObservableCollection<PlayerItem> AwayPlayers { get; } = new ObservableCollection<PlayerItem>();

        public ObservableCollection<PlayerItem> HomePlayers { get; } = new ObservableCollection<PlayerItem>();
        /// <summary>
        /// Every event type starts visible except shift changes, whose flag defaults to false.
        /// </summary>
        private bool _showGoals = true;
        private bool _showShotsOnGoal = true;
        private bool _showMissedShots = true;
        private bool _showBlockedShots = true;
        private bool _showPenalties = true;
        private bool _showFaceoffs = true;
        private bool _showHits = true;
        private bool _showGiveaways = true;
        private bool _showTakeaways = true;
        private bool _showOffsides = true;
        private bool _showIcing = true;
        private bool _showOtherStoppages = true;

        private bool _showShiftChanges;

        /// <summary>
        /// Cache clears reseed the rows and cache initializations refill them from the service.
        /// Initialize runs synchronously here, so the rows exist before the commands are built and
        /// before the constructor returns.
        /// </summary>
        public PlayByPlayViewModel(IPlayerService playerService, IMarkerService markerService)
        {
            _playerService = playerService;
            _markerService = markerService;
            _playerService.CacheInitialized += OnPlayersUpdated;
            _playerService.CacheCleared += Initialize;
            Initialize();
            SelectAllEventTypesCommand = new CheckBoxCommand(SelectAllEventTypes);
            ClearAllEventTypesCommand = new CheckBoxCommand(ClearAllEventTypes);
            SelectAllAwayPlayersCommand = new CheckBoxCommand(() => SetAllPlayers(this.AwayPlayers, true));
            ClearAllAwayPlayersCommand = new CheckBoxCommand(() => SetAllPlayers(this.AwayPlayers, false));
            SelectAllHomePlayersCommand = new CheckBoxCommand(() => SetAllPlayers(this.HomePlayers, true));
            ClearAllHomePlayersCommand = new CheckBoxCommand(() => SetAllPlayers(this.HomePlayers, false));
        }

        /// <summary>
        /// Exposes the marker service's collection directly; this class does no filtering of it,
        /// and callers apply FilterMarker per marker.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyObservableCollection<MarkerModel> Markers
        {
            get { return _markerService.Markers; }
        }

        /// <summary>
        /// Each Show setter raises FilterChanged only when the value actually changes, so setting a
        /// flag to its current value triggers nothing.
        /// </summary>
        public bool ShowGoals
        {
            get
            {
                return _showGoals;
            }
            set
            {
                if (_showGoals != value)
                {
                    _showGoals = value;
                    OnPropertyChanged(nameof(ShowGoals));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowShotsOnGoal
        {
            get
            {
                return _showShotsOnGoal;
            }
            set
            {
                if (_showShotsOnGoal != value)
                {
                    _showShotsOnGoal = value;
                    OnPropertyChanged(nameof(ShowShotsOnGoal));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowMissedShots
        {
            get
            {
                return _showMissedShots;
            }
            set
            {
                if (_showMissedShots != value)
                {
                    _showMissedShots = value;
                    OnPropertyChanged(nameof(ShowMissedShots));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowBlockedShots
        {
            get
            {
                return _showBlockedShots;
            }
            set
            {
                if (_showBlockedShots != value)
                {
                    _showBlockedShots = value;
                    OnPropertyChanged(nameof(ShowBlockedShots));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowPenalties
        {
            get
            {
                return _showPenalties;
            }
            set
            {
                if (_showPenalties != value)
                {
                    _showPenalties = value;
                    OnPropertyChanged(nameof(ShowPenalties));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowFaceoffs
        {
            get
            {
                return _showFaceoffs;
            }
            set
            {
                if (_showFaceoffs != value)
                {
                    _showFaceoffs = value;
                    OnPropertyChanged(nameof(ShowFaceoffs));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowHits
        {
            get
            {
                return _showHits;
            }
            set
            {
                if (_showHits != value)
                {
                    _showHits = value;
                    OnPropertyChanged(nameof(ShowHits));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowGiveaways
        {
            get
            {
                return _showGiveaways;
            }
            set
            {
                if (_showGiveaways != value)
                {
                    _showGiveaways = value;
                    OnPropertyChanged(nameof(ShowGiveaways));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowTakeaways
        {
            get
            {
                return _showTakeaways;
            }
            set
            {
                if (_showTakeaways != value)
                {
                    _showTakeaways = value;
                    OnPropertyChanged(nameof(ShowTakeaways));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowOffsides
        {
            get
            {
                return _showOffsides;
            }
            set
            {
                if (_showOffsides != value)
                {
                    _showOffsides = value;
                    OnPropertyChanged(nameof(ShowOffsides));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowIcing
        {
            get
            {
                return _showIcing;
            }
            set
            {
                if (_showIcing != value)
                {
                    _showIcing = value;
                    OnPropertyChanged(nameof(ShowIcing));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowOtherStoppages
        {
            get
            {
                return _showOtherStoppages;
            }
            set
            {
                if (_showOtherStoppages != value)
                {
                    _showOtherStoppages = value;
                    OnPropertyChanged(nameof(ShowOtherStoppages));
                    OnFilterChanged();
                }
            }
        }

        public bool ShowShiftChanges
        {
            get
            {
                return _showShiftChanges;
            }
            set
            {
                if (_showShiftChanges != value)
                {
                    _showShiftChanges = value;
                    OnPropertyChanged(nameof(ShowShiftChanges));
                    OnFilterChanged();
                }
            }
        }

        public ICommand SelectAllEventTypesCommand { get; }
        public ICommand ClearAllEventTypesCommand { get; }
        public ICommand SelectAllAwayPlayersCommand { get; }
        public ICommand ClearAllAwayPlayersCommand { get; }
        public ICommand SelectAllHomePlayersCommand { get; }
        public ICommand ClearAllHomePlayersCommand { get; }

        /// <summary>
        /// Raised after a Show flag changes and after SetAllPlayers; it carries no information
        /// about what changed.
        /// </summary>
        public event Action? FilterChanged;

        private void OnFilterChanged()
        {
            this.FilterChanged?.Invoke();
        }

        /// <summary>
        /// Both checks must pass, and &amp;&amp; skips CheckPlayers for markers rejected by type.
        /// For example, a missed shot by a selected shooter is still hidden while ShowMissedShots
        /// is false.
        /// </summary>
        public bool FilterMarker(MarkerModel marker)
        {
            return CheckEventType(marker) && CheckPlayers(marker);
        }

        private bool CheckEventType(MarkerModel marker)
        {
            // Null or unofficial markers are rejected before any flag is read, which also keeps
            // the rest of this method and CheckPlayers from dereferencing a null marker.
            if (marker?.IsOfficial != true) return false;

            // Goals are matched first, whatever their minor type.
            if (marker.EventType == MarkerModel.EventTypeEnum.GOAL)
            {
                return ShowGoals;
            }

            // The four shot event types are honoured only under the EventShot minor type. A shot
            // event type with any other minor type matches none of the later branches and ends at
            // return false.
            if (marker.MinorType == CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enMarkerMinorType.EventShot)
            {
                if (marker.EventType == MarkerModel.EventTypeEnum.BLOCKED_SHOT)
                {
                    return ShowBlockedShots;
                }

                if (marker.EventType == MarkerModel.EventTypeEnum.MISSED_SHOT)
                {
                    return ShowMissedShots;
                }

                if (marker.EventType == MarkerModel.EventTypeEnum.SHOT_ON_GOAL)
                {
                    return ShowShotsOnGoal;
                }

                if (marker.EventType == MarkerModel.EventTypeEnum.SHOT)
                {
                    // A plain SHOT carries no outcome, so it shows if any of the three shot flags
                    // is on; with only ShowMissedShots true it still shows.
                    return ShowBlockedShots || ShowMissedShots || ShowShotsOnGoal;
                }
            }

            if (marker.EventType == MarkerModel.EventTypeEnum.HIT)
            {
                return ShowHits;
            }

            if (marker.EventType == MarkerModel.EventTypeEnum.PENALTY)
            {
                return ShowPenalties;
            }

            if (marker.EventType == MarkerModel.EventTypeEnum.SHIFT_CHANGE)
            {
                return ShowShiftChanges;
            }

            if (marker.EventType == MarkerModel.EventTypeEnum.FACEOFF)
            {
                return ShowFaceoffs;
            }

            if (marker.EventType == MarkerModel.EventTypeEnum.STOPPAGE)
            {
                // string.Contains is an ordinal, case-sensitive match. Icing is tested first, so a
                // descriptor containing both words counts as icing.
                if (marker.Descriptor.Contains("Icing"))
                {
                    return ShowIcing;
                }

                if (marker.Descriptor.Contains("Off-side"))
                {
                    return ShowOffsides;
                }

                // Stoppage text that matches neither word falls under ShowOtherStoppages.
                return ShowOtherStoppages;
            }


            if (marker.EventType == MarkerModel.EventTypeEnum.GIVEAWAY)
            {
                return ShowGiveaways;
            }

            if (marker.EventType == MarkerModel.EventTypeEnum.TAKEAWAY)
            {
                return ShowTakeaways;
            }

            // Event types with no branch above are always hidden.
            return false;
        }

        private bool CheckPlayers(MarkerModel marker)
        {
            // Home rows come before away rows, so when a last name appears on both teams,
            // FirstOrDefault lets the home row's selection decide.
            var allPlayers = HomePlayers.Concat(AwayPlayers);
            if (marker is PenaltyModel penalty)
            {
                // Participants are matched only on last name against row Name. A missing
                // participant gives a null name, which no row written by this class holds, so it
                // counts as not selected.
                var committed = allPlayers.FirstOrDefault(p => p.Name == penalty.CommittedPenalty?.NameLast)?.IsSelected ?? false;
                var victim = allPlayers.FirstOrDefault(p => p.Name == penalty.Victim?.NameLast)?.IsSelected ?? false;
                // Team penalties pass regardless of which players are selected.
                return committed || victim || penalty.IsTeamPenalty;
            }

            if (marker is GoalMarkerModel goalMarker)
            {
                var scorer = allPlayers.FirstOrDefault(p => p.Name == goalMarker.Shooter?.NameLast)?.IsSelected ?? false;
                var assister = allPlayers.FirstOrDefault(p => p.Name == goalMarker.Assister?.NameLast)?.IsSelected ?? false;
                var assister2 = allPlayers.FirstOrDefault(p => p.Name == goalMarker.Assister2?.NameLast)?.IsSelected ?? false;
                // A goal passes if the scorer or either assister is selected, so an unassisted
                // goal depends on the scorer alone.
                return scorer || assister || assister2;
            }

            if (marker is ShotMarkerModel shotMarker)
            {
                // Shots are matched on the shooter only.
                return allPlayers.FirstOrDefault(p => p.Name == shotMarker.Shooter?.NameLast)?.IsSelected ?? false;
            }

            // For other events, a selected player passes if Descriptor contains the upper-cased
            // last name; stoppages always pass. An empty name from a placeholder row matches any
            // descriptor, so disabled rows count only while no row in either list is enabled.
            return allPlayers.Any(p => p.IsSelected && (p.IsEnabled || !allPlayers.Any(q => q.IsEnabled)) && marker.Descriptor.Contains(p.Name.ToUpper())) || marker.EventType == MarkerModel.EventTypeEnum.STOPPAGE;

        }

        /// <summary>
        /// Also serves as the CacheCleared handler. Dispatcher.Invoke blocks until the rows are
        /// rebuilt and needs Application.Current to be set.
        /// </summary>
        public void Initialize()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(SeedPlayerRows);
        }

        /// <summary>
        /// Clearing replaces the row objects, so earlier deselections are lost. Rows start
        /// selected, and UpdatePlayerList never touches IsSelected, so every real player placed
        /// into a fresh row begins selected.
        /// </summary>
        private void SeedPlayerRows()
        {
            this.HomePlayers.Clear();
            this.AwayPlayers.Clear();

            for (var i = 0; i < 20; i++)
            {
                this.HomePlayers.Add(new PlayerItem { Name = NAME_DEFAULT, Jersey = JERSEY_DEFAULT, IsEnabled = false, IsSelected = true });
                this.AwayPlayers.Add(new PlayerItem { Name = NAME_DEFAULT, Jersey = JERSEY_DEFAULT, IsEnabled = false, IsSelected = true });
            }
        }

        /// <summary>
        /// The registration argument is not used; the whole list is rebuilt from the service on the
        /// dispatcher thread, because the rows are bound to the view.
        /// </summary>
        private void OnPlayersUpdated(CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.EntityRegistration registration)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(this.UpdatePlayerList);
        }

        private void UpdatePlayerList()
        {
            // Players are sorted by Jersey once and then split by side; entries whose VisOrHome is
            // neither Home nor Visitor go into neither list.
            var allPlayers = this._playerService.GetAllPlayers();

            var orderedPlayers = allPlayers?.OrderBy(p => p.Jersey);
            var homePlayers = orderedPlayers.Where(p => p.VisOrHome == CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome.Home).ToList();
            var awayPlayers = orderedPlayers.Where(p => p.VisOrHome == CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome.Visitor).ToList();

            // With no players at all, the rows are reseeded, which also resets every IsSelected to
            // true.
            if (!orderedPlayers.Any())
            {
                this.Initialize();
                return;
            }

            // Rows are overwritten in place by index, so IsSelected stays with the slot and not
            // the player. Example: 23 home and 5 away players fill home rows 0-19 with the first
            // 20 in jersey order, leaving 3 players with no row; they fill away rows 0-4 and reset
            // away rows 5-19 to disabled placeholders.
            for (var i = 0; i < 20; i++)
            {
                var homePlayerItem = this.HomePlayers[i];
                PlayerItem awayPlayerItem = this.AwayPlayers[i];
                if (i < homePlayers.Count)
                {
                    homePlayerItem.Name = homePlayers[i].NameLast ?? NAME_DEFAULT;
                    homePlayerItem.Jersey = homePlayers[i].Jersey?.ToString() ?? JERSEY_DEFAULT;
                    homePlayerItem.IsEnabled = true;
                }
                else
                {
                    homePlayerItem.Name = NAME_DEFAULT;
                    homePlayerItem.Jersey = JERSEY_DEFAULT;
                    homePlayerItem.IsEnabled = false;
                }

                if (i < awayPlayers.Count)
                {
                    awayPlayerItem.Name = awayPlayers[i].NameLast ?? NAME_DEFAULT;
                    awayPlayerItem.Jersey = awayPlayers[i].Jersey?.ToString() ?? JERSEY_DEFAULT;
                    awayPlayerItem.IsEnabled = true;
                }
                else
                {
                    awayPlayerItem.Name = NAME_DEFAULT;
                    awayPlayerItem.Jersey = JERSEY_DEFAULT;
                    awayPlayerItem.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Sets the twelve type flags to true and leaves ShowShiftChanges as it is. Each flag that
        /// changes raises its own FilterChanged, so one command can trigger up to twelve events.
        /// </summary>
        private void SelectAllEventTypes()
        {
            ShowGoals = true;
            ShowShotsOnGoal = true;
            ShowMissedShots = true;
            ShowBlockedShots = true;
            ShowHits = true;
            ShowPenalties = true;
            ShowFaceoffs = true;
            ShowOffsides = true;
            ShowIcing = true;
            ShowGiveaways = true;
            ShowTakeaways = true;
            ShowOtherStoppages = true;
        }

        /// <summary>
        /// This also clears ShowShiftChanges, so all thirteen flags end false.
        /// </summary>
        private void ClearAllEventTypes()
        {
            ShowGoals = false;
            ShowShotsOnGoal = false;
            ShowMissedShots = false;
            ShowBlockedShots = false;
            ShowHits = false;
            ShowPenalties = false;
            ShowShiftChanges = false;
            ShowFaceoffs = false;
            ShowOffsides = false;
            ShowIcing = false;
            ShowGiveaways = false;
            ShowTakeaways = false;
            ShowOtherStoppages = false;
        }

        /// <summary>
        /// Only enabled rows are changed; placeholders keep their current IsSelected, which
        /// CheckPlayers can still read. FilterChanged is raised once at the end, even if no row
        /// changed.
        /// </summary>
        private void SetAllPlayers(ObservableCollection<PlayerItem> players, bool selected)
        {
            foreach (var player in players)
            {
                if (player.IsEnabled)
                {
                    player.IsSelected = selected;
                }
            }

            OnFilterChanged();
        }
    }
}
