/*
 * Drives a shot summary for one team. It builds a player picker from the player service with a
 * RESET entry in front, selected at start, and reduces three checkboxes to a single MarkerType
 * string, Goals or Shots. Setting VisOrHome loads the team's name, logo and colour from the team
 * service, or fixed defaults for any other side value. Initialize sets the side and the checkbox
 * state together, and Shots is the marker service's collection, unfiltered here.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BrataLia.Models;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.Markers;
using BrataLia.Services.Players;
using BrataLia.Services.Teams;

namespace BrataLia.ViewModels
{
    public class ShotSummaryViewModel : BaseViewModel
    {
        private string _color;
        private string _logo;
        private CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome _visOrHome;
        private string _teamName;
        private ObservableCollection<PlayerModel> _players;
        private string _selectedPlayer;
        private string _markerType;
        private bool _shotAttemptsChecked = false;
        private bool _shotsOnGoalChecked = false;
        private bool _goalsChecked = false;

        private readonly IMarkerService _markerService;
        private readonly IPlayerService _playerServices;
        private readonly ITeamService _teamService;
        private readonly ScoreboardModel _scoreboard;

        /// <summary>
        /// The RESET entry carries only an OfficialId and is inserted into the list that
        /// GetAllPlayers returned, before that list is copied into Players.
        /// </summary>
        public ShotSummaryViewModel(IMarkerService markerService, IPlayerService playersService,
            ITeamService teamService, ScoreboardModel scoreboard)
        {
            _markerService = markerService;
            _playerServices = playersService;
            _teamService = teamService;
            _scoreboard = scoreboard;



            var players = _playerServices.GetAllPlayers();
            players.Insert(0, new PlayerModel() { Registration = new CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Entity() { OfficialId = "RESET" } });
            this.Players = new ObservableCollection<PlayerModel>(players.Cast<PlayerModel>());
            this.SelectedPlayer = "RESET";
            // Each checkbox setter recomputes MarkerType, so this order passes through Goals (only
            // GoalsChecked true) and then Shots; the final UpdateMarkerType call leaves Shots.
            GoalsChecked = true;
            ShotsOnGoalChecked = true;
            ShotAttemptsChecked = true;
            UpdateMarkerType();

        }

        public ReadOnlyObservableCollection<MarkerModel> Shots => _markerService.Markers;

        public ObservableCollection<PlayerModel> Players
        {
            get => this._players;
            set
            {
                this._players = value;
                this.OnPropertyChanged(nameof(Players));
            }
        }

        public string MarkerType
        {
            get => this._markerType;
            set
            {
                this._markerType = value;
                this.OnPropertyChanged(nameof(MarkerType));
            }
        }

        /// <summary>
        /// The checkbox setters raise no change notification for themselves, only through
        /// MarkerType, and they recompute even when the value is unchanged.
        /// </summary>
        public bool GoalsChecked
        {
            get => this._goalsChecked;
            set
            {
                this._goalsChecked = value;
                UpdateMarkerType();
            }
        }

        public bool ShotsOnGoalChecked
        {
            get => this._shotsOnGoalChecked;
            set
            {
                this._shotsOnGoalChecked = value;
                UpdateMarkerType();
            }
        }

        public bool ShotAttemptsChecked
        {
            get => this._shotAttemptsChecked;
            set
            {
                this._shotAttemptsChecked = value;
                UpdateMarkerType();
            }
        }

        public string SelectedPlayer
        {
            get => this._selectedPlayer;
            set
            {
                this._selectedPlayer = value;
                this.OnPropertyChanged(nameof(SelectedPlayer));
            }
        }



        public CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome VisOrHome
        {
            get => this._visOrHome;
            set
            {
                this._visOrHome = value;
                // Only Visitor and Home are looked up; any other value gets a fixed name, logo
                // path and black colour. VisOrHome is announced after the team fields are set, so
                // listeners see them already updated.
                if(value == CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome.Visitor
                    || value == CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome.Home)
                {
                    var team = this._teamService.GetScoreboardTeam(value);
                    this.TeamName = team.Mascot;
                    this.TeamLogo = team.Logo;
                    this.TeamColor = team.Color;
                    this.OnPropertyChanged(nameof(VisOrHome));
                }
                else
                {
                    this.TeamName = "TEAM NAME";
                    this.TeamLogo = "Logos/PRITANEX.png";
                    this.TeamColor = "#000000";
                    this.OnPropertyChanged(nameof(VisOrHome));
                }
            }
        }

        public string TeamName
        {
            get => this._teamName;
            set
            {
                this._teamName = value;
                OnPropertyChanged(nameof(TeamName));
            }
        }

        public string TeamLogo
        {
            get => this._logo;
            set
            {
                this._logo = value;
                OnPropertyChanged(nameof(TeamLogo));
            }
        }

        public string TeamColor
        {
            get => this._color;
            set
            {
                // Only the colour skips unchanged values; TeamName and TeamLogo notify on every
                // set.
                if (this._color != value)
                {
                    this._color = value;
                    this.OnPropertyChanged(nameof(TeamColor));
                }
            }
        }

        /// <summary>
        /// GoalsChecked is always turned on. showGoalsOnly true clears the other two flags, giving
        /// MarkerType Goals, and false sets them, giving Shots.
        /// </summary>
        public void Initialize(CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome visOrHome, bool showGoalsOnly)
        {
            this.VisOrHome = visOrHome;
            GoalsChecked = true;
            ShotsOnGoalChecked = !showGoalsOnly;
            ShotAttemptsChecked = !showGoalsOnly;

        }

        /// <summary>
        /// Goals is chosen only when goals is on and both other flags are off; every other
        /// combination, including all three off, yields Shots.
        /// </summary>
        private void UpdateMarkerType()
        {
            if (GoalsChecked && !ShotsOnGoalChecked && !ShotAttemptsChecked)
                MarkerType = "Goals";
            else
                MarkerType = "Shots";
        }

    }
}
