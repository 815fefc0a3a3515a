/*
 * Connects the aux, tracking and scoring streams, the session, licensing and file output to
 * bindable properties for the main window. Service events drive its state. Connect and disconnect
 * events start or stop file output and report the session to the license hub. Session data updates
 * either reset the scoreboard or refresh the last shot and goal highlights. Aux packets feed the
 * faceoff predictor while the clock is stopped, and scoring markers keep the penalty list. Setters
 * for the toggles and venue selections push their values into settings, file output and the stats
 * service.
 */
using Google.Protobuf.Collections;
using log4net;
using BrataLia.Commands;
using BrataLia.Extensions;
using BrataLia.Models;
using BrataLia.Models.Common;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.AWS;
using BrataLia.Services.Auth;
using BrataLia.Services.Configuration;
using BrataLia.Services.FileOutput;
using BrataLia.Services.Markers;
using BrataLia.Services.Players;
using BrataLia.Services.Scoring;
using BrataLia.Services.Scoreboard;
using BrataLia.Services.Shared;
using BrataLia.Services.Teams;
using BrataLia.Services.Tracking;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using CALLEMEX.OASIS.Protocols.Level2Aux.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Services.Diagnostics;
using BrataLia.Services.License;
using Licensing.License;
using enClockState = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enClockState;
using enVisOrHome = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome;
using MarkerActivity = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.MarkerActivity;
using enMarkerMinorType = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enMarkerMinorType;
using enMarkerActivityUpdateType = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enMarkerActivityUpdateType;
using CompactPlayerSpec = CALLEMEX.OASIS.Protocols.Level2Aux.Hockey.CompactPlayerSpec;

namespace BrataLia.ViewModels
{
    /// <summary>
    /// The constructor subscribes to the events of the injected services. Handlers that touch bound
    /// UI state hand that work to the WPF dispatcher rather than running it on the raising thread.
    /// </summary>
    public class MainWindowViewModel : BaseViewModel
    {
        private readonly ILicenseActivationService _licenseActivationService;
        private readonly ILicenseHubClient _licenseHubClient;

        public ILicenseHubClient LicenseHubClient => _licenseHubClient;
        /// <summary>
        /// Splits a player entity id into team id and jersey: digits, then a literal 0 separator,
        /// then at least two jersey digits. The team group is greedy, so the match uses the last 0
        /// that still leaves two or more digits after it. For example, 12034 gives team 12 and
        /// jersey 34, and 5007 gives team 5 and jersey 07, which parses to 7.
        /// </summary>
        private Regex teamAndJerseyId;

        public readonly ISettingsService _settings;
        private readonly ILicenseStore _licenseStore;

        private bool _isImperialChecked = false;
        private bool _isMetricChecked = false;
        private bool _loadHistoricalMode = false;

        private bool _isSeasonStatsSelected = true;
        private bool _isCareerStatsSelected = false;

        /// <summary>
        /// Created once in the constructor and handed to file output there. It is reset on full
        /// session resets and on a disconnect when no stream is still live.
        /// </summary>
        private FaceoffPredictorModel _faceoffPredictor;

        private IAsyncCommand _connectCommand;
        private IAsyncCommand _disconnectCommand;
        private IAsyncCommand _loadHistoricalCommand;

        private readonly IAuthService _authService;
        private readonly IAwsService _auxService;
        private readonly IScoringService _scoringService;
        private readonly ITrackingService _trackingService;
        private readonly IScoreboardService _eventService;
        private readonly IPlayerService _playerService;
        private readonly ITeamService _teamService;
        private readonly ISessionManager _session;
        private readonly IScoreboardService _scoreboardService;
        private readonly IMarkerService _markerService;
        private readonly IFileOutputService _fileOutputService;
        private readonly IRestStatsService _restStatsService;
        private readonly object _collectionLock = new object();

        private ScoreboardModel _scoreboard;
        /// <summary>
        /// This field is static, so all instances share it and each constructor call replaces it.
        /// AutoReset makes it fire repeatedly once started.
        /// </summary>
        private static Timer _dataPullTimer;

        private string _errorText;
        private string _venue;
        private UrlModel _connection;

        public ObservableCollection<MarkerModel> _markers;
        private ShotMarkerModel _lastHomeShot;
        private ShotMarkerModel _lastVisitorShot;
        private GoalMarkerModel _lastHomeGoal;
        private GoalMarkerModel _lastVisitorGoal;

            
        private string _seasonStatsSelectedValueLeftTeam;
        private string _seasonStatsSelectedValueRightTeam;

            
        private string _careerStatsSelectedValueLeftTeam;
        private string _careerStatsSelectedValueRightTeam;
        private static readonly ILog Logger = LogManager.GetLogger("App");


        /// <summary>
        /// The order matters here. Services are stored and subscribed first, and the predictor is
        /// created before Configure receives it. The unit and venue properties are assigned through
        /// their setters so that their side effects run: the measurement setting is written, and
        /// each AUTO venue is mirrored to file output and starts a stats refresh for its list.
        /// </summary>
        public MainWindowViewModel(
            ScoreboardModel scoreboard,
            ISettingsService settings,
            ILicenseStore licenseStore,
            SeasonStatsViewModel seasonStatsViewModel,
            IScoreboardService eventService,
            IPlayerService playerService,
            ITeamService teamService,
            IMarkerService markerService,
            IAwsService awsService,
            IScoringService scoringService,
            ITrackingService trackingService,
            IAuthService authService,
            ISessionManager session,
            IScoreboardService scoreboardService,
            IFileOutputService fileOutputService,
            IRestStatsService restStatsService,
            ILicenseActivationService licenseActivationService,
            ILicenseHubClient licenseHubClient,
            IAppEnvironmentInfo appEnvironment)
        {
            _licenseActivationService = licenseActivationService;

            _eventService = eventService;
            _teamService = teamService;
            _markerService = markerService;
            _session = session;
            _scoreboardService = scoreboardService;
            _fileOutputService = fileOutputService;
            _restStatsService = restStatsService;
            _playerService = playerService;

            Scoreboard = scoreboard;
            _settings = settings;
            _licenseStore = licenseStore;
            _settings.unitsChanged += OnUnitsChanged;
            _authService = authService;
            _auxService = awsService;
            _auxService.OnConnected += OnConnected;
            _auxService.OnDisconnected += OnDisconnected;
            _auxService.OnReconnecting += OnReconnecting;
            _auxService.NewPacket += NewAuxPacket;

            _trackingService = trackingService;
            _trackingService.OnConnected += OnConnected;
            _trackingService.OnDisconnected += OnDisconnected;
            _trackingService.OnReconnecting += OnReconnecting;
            // Each tracking heartbeat re-checks license expiry, which can drop the streams in the
            // middle of a session.
            _trackingService.OnHeartbeat += () => ReassessLicense();
            // Any clock state other than stopped forces the predictor back to idle. Together with
            // the ClockStopped check in NewAuxPacket, this keeps predictions flowing only during
            // stoppages.
            _trackingService.OnScoreboardUpdated += (clockState) =>
            {
                if (clockState != enClockState.ClockStateStopped &&
                    FaceoffPredictor.State != enHockeyFaceoffPredictorState.FoPredictorStateIdle)
                {
                    Logger.Info("CLOCK RUNNING. SETTING PREDICTOR TO IDLE");
                    FaceoffPredictor.State = enHockeyFaceoffPredictorState.FoPredictorStateIdle;
                }
            };

            _scoringService = scoringService;
            // A stats update re-reads the last unofficial shots and goals from the marker service.
            _scoringService.OnStatsUpdated += () =>
            {
                RefreshMarkerHighlights();
            };
            _scoringService.OnScoringMarkersReceived += ScoringMarkersReceived;
            // A scoring disconnect goes through the same OnDisconnected handler, which weighs both
            // scoring and tracking status before ending the session.
            _scoringService.OnDisconnected += OnDisconnected;


            _dataPullTimer = new Timer();
            _dataPullTimer.Interval = 300000.0; // 5 mins
            _dataPullTimer.AutoReset = true;
            _dataPullTimer.Elapsed += DataPullTimer_Elapsed;

            _licenseHubClient = licenseHubClient;
            _licenseHubClient.StateChanged += OnLicenseStateChanged;


            var pattern = @"(?<teamId>[0-9]+)0(?<jersey>[0-9]{2,})";
            teamAndJerseyId = new Regex(pattern);

            // The commands receive the service properties, so they act on the same instances this
            // view model listens to. LoadHistorical passes its messages back by setting ErrorText
            // through the callback.
            ConnectCommand = new ConnectButtonCommand(_authService, AuxService, ScoringService, TrackingService, _markerService, _session, _licenseActivationService, appEnvironment);
            DisconnectCommand = new DisconnectButtonCommand(AuxService, ScoringService, TrackingService, _session, _licenseActivationService);
            LoadHistoricalCommand = new LoadHistoricalButtonCommand(_authService, _session, ScoringService, TrackingService, _licenseActivationService, _fileOutputService, msg => ErrorText = msg);

            FaceoffPredictor = new FaceoffPredictorModel();

            // Makes imperial the starting unit and writes it to settings through the setter.
            IsImperialChecked = true;

            // AUTO is passed on unchanged as the venue value to file output and to the stats
            // refresh.
            SelectedVenueSeasonStatsLeftTeam = "AUTO";
            SelectedVenueSeasonStatsRightTeam = "AUTO";

            SelectedVenueCareerStatsLeftTeam = "AUTO";
            SelectedVenueCareerStatsRightTeam = "AUTO";

            Penalties = new List<PenaltyModel>();

            _fileOutputService.Configure(FaceoffPredictor);


            InitializeSubscriptions();
        }

        public LicenseInfo License => _licenseStore.License;

        public IAsyncCommand ConnectCommand
        {
            get => _connectCommand;
            set
            {
                _connectCommand = value;
                OnPropertyChanged(nameof(ConnectCommand));
            }
        }

        public IAsyncCommand DisconnectCommand
        {
            get => _disconnectCommand;
            set
            {
                _disconnectCommand = value;
                OnPropertyChanged(nameof(DisconnectCommand));
            }
        }

        public IAsyncCommand LoadHistoricalCommand
        {
            get => _loadHistoricalCommand;
            set
            {
                _loadHistoricalCommand = value;
                OnPropertyChanged(nameof(LoadHistoricalCommand));
            }
        }

        public UrlModel Connection
        {
            get => _connection;
            set
            {
                _connection = value;
                OnPropertyChanged(nameof(Connection));
            }
        }

        /// <summary>
        /// Season and career are mutually exclusive, so selecting one clears the other. The
        /// inequality guard stops the cross-assignment from recursing. Clearing one never selects
        /// the other, so both can be false.
        /// </summary>
        public bool IsSeasonStatsSelected
        {
            get => _isSeasonStatsSelected;
            set
            {
                if (_isSeasonStatsSelected != value)
                {
                    _isSeasonStatsSelected = value;
                    OnPropertyChanged(nameof(IsSeasonStatsSelected));
                    if (value)
                    {
                        IsCareerStatsSelected = false;
                    }
                }
            }
        }

        public bool IsCareerStatsSelected
        {
            get => _isCareerStatsSelected;
            set
            {
                if (_isCareerStatsSelected != value)
                {
                    _isCareerStatsSelected = value;
                    OnPropertyChanged(nameof(IsCareerStatsSelected));
                    if (value)
                    {
                        IsSeasonStatsSelected = false;
                    }
                }
            }
        }

        public ObservableCollection<PlayerModel> LeftTeamRestSeasonPlayers => _restStatsService.LeftTeamSeasonPlayers;

        public ObservableCollection<PlayerModel> RightTeamRestSeasonPlayers => _restStatsService.RightTeamSeasonPlayers;

        public ObservableCollection<PlayerModel> LeftTeamRestCareerPlayers => _restStatsService.LeftTeamCareerPlayers;
        
        public ObservableCollection<PlayerModel> RightTeamRestCareerPlayers => _restStatsService.RightTeamCareerPlayers;

        /// <summary>
        /// Empty when the license is valid or has no expiration date. For an invalid license it
        /// tells two cases apart. If the expiry has passed (a date one day ago gives TotalDays near
        /// -1), it shows the expired text. If the expiry is still ahead, the invalid state is
        /// reported as the license server not having been reached.
        /// </summary>
        public string LicenseString
        {
             get
            {
                string licenseStatusString = string.Empty;
                var expirationDate = _licenseStore.License?.EntitlementExpirationDate;
                bool isLicenseValid = _licenseStore.License?.IsValid ?? false;
                
                if (!isLicenseValid && expirationDate.HasValue)
                {
                    if ((expirationDate.Value - DateTime.Now).TotalDays < 0)
                    {
                        licenseStatusString = $"Your license has expired\nExpiration Date: {expirationDate.Value:MM.dd.yyyy}";
                    }
                    else
                    {
                        licenseStatusString = "BrataLia hasn't reached the license server recently\nReconnect to restore your license";
                    }
                }
                return licenseStatusString;
            }
        }

        public IAwsService AuxService => _auxService;
        public IScoringService ScoringService => _scoringService;
        public ITrackingService TrackingService => _trackingService;
        public string ErrorText
        {
            get => _errorText;
            set
            {
                _errorText = value;
                OnPropertyChanged(nameof(ErrorText));
                OnPropertyChanged(nameof(ErrorText));
            }
        }

        public FaceoffPredictorModel FaceoffPredictor
        {
            get => _faceoffPredictor;
            set
            {
                _faceoffPredictor = value;
                OnPropertyChanged(nameof(FaceoffPredictor));
            }
        }

        /// <summary>
        /// Read from the scoreboard service on each get; null when there is no current game info.
        /// </summary>
        public string GameID => _scoreboardService.GetCurrentGameInfo()?.GameId;

        /// <summary>
        /// Selecting imperial clears metric and stores IMPERIAL in settings. Setting it to false
        /// changes neither settings nor metric, so the stored system stays at the last one chosen.
        /// Clearing metric takes its false branch, so there is no recursion.
        /// </summary>
        public bool IsImperialChecked
        {
            get => _isImperialChecked;
            set
            {
                _isImperialChecked = value;
                OnPropertyChanged("IsImperialChecked");
                if (value)
                {
                    IsMetricChecked = false;
                    _settings.SystemOfMeasurement = BrataLia.Models.SystemOfMeasurementEnum.IMPERIAL;
                }
            }
        }

        public bool IsMetricChecked
        {
            get => _isMetricChecked;
            set
            {
                _isMetricChecked = value;
                OnPropertyChanged("IsMetricChecked");
                if (value)
                {
                    IsImperialChecked = false;
                    _settings.SystemOfMeasurement = BrataLia.Models.SystemOfMeasurementEnum.METRIC;
                }
            }
        }

        public bool LoadHistoricalMode
        {
            get => _loadHistoricalMode;
            set
            {
                _loadHistoricalMode = value;

                OnPropertyChanged("LoadHistoricalMode");
                OnPropertyChanged("LoadHistoricalMode");
            }
        }

        public ScoreboardModel Scoreboard
        {
            get => _scoreboard;
            set
            {
                _scoreboard = value;
                OnPropertyChanged("Scoreboard");
            }
        }

        public string SelectedVenue
        {
            get { return _venue; }
            set
            {
                _venue = value;
                OnPropertyChanged("SelectedVenue");
                OnPropertyChanged("SelectedVenue");
            }
        }

        /// <summary>
        /// Reads settings on each get, so the screen only refreshes when OnUnitsChanged raises this
        /// name. Any value other than the two systems shows --.
        /// </summary>
        public string UnitOfMeasureSpeed
        {
            get
            {
                switch (_settings.SystemOfMeasurement)
                {
                    case SystemOfMeasurementEnum.IMPERIAL:
                        return "MPH";
                    case SystemOfMeasurementEnum.METRIC:
                        return "KPH";
                    default:
                        return "--";
                }
            }
        }

        /// <summary>
        /// The setter compares by Id, so a new object with the same Id, or null replacing null,
        /// raises no notification. This is why OnUnitsChanged raises these names itself.
        /// </summary>
        public ShotMarkerModel LastHomeShot
        {
            get => _lastHomeShot;
            set
            {
                if (_lastHomeShot?.Id == value?.Id) return;
                _lastHomeShot = value;
                OnPropertyChanged("LastHomeShot");
            }
        }

        public ShotMarkerModel LastVisitorShot
        {
            get => _lastVisitorShot;
            set
            {
                if (_lastVisitorShot?.Id == value?.Id) return;
                _lastVisitorShot = value;
                OnPropertyChanged("LastVisitorShot");
            }
        }

        public GoalMarkerModel LastHomeGoal
        {
            get => _lastHomeGoal;
            set
            {
                if (_lastHomeGoal?.Id == value?.Id) return;
                _lastHomeGoal = value;
                OnPropertyChanged("LastHomeGoal");
            }
        }

        public GoalMarkerModel LastVisitorGoal
        {
            get => _lastVisitorGoal;
            set
            {
                if (_lastVisitorGoal?.Id == value?.Id) return;
                _lastVisitorGoal = value;
                OnPropertyChanged("LastVisitorGoal");
            }
        }

        /// <summary>
        /// Called last in the constructor, after the scoreboard and predictor that the handler
        /// resets already exist.
        /// </summary>
        private void InitializeSubscriptions()
        {
            _session.OnDataUpdated += OnSessionDataUpdated;
        }

        /// <summary>
        /// Runs for DataTag.All. It clears all four highlights and reinitializes the scoreboard and
        /// predictor. It raises GameID because that property is computed and has no setter to
        /// notify.
        /// </summary>
        private void HandleFullReset()
        {
            LastHomeShot = null;
            LastHomeGoal = null;
            LastVisitorShot = null;
            LastVisitorGoal = null;

            Scoreboard.Initialize();
            FaceoffPredictor.Reset();

            OnPropertyChanged(nameof(GameID));
        }

        /// <summary>
        /// Pulls the latest unofficial shot and goal for each side; the setters notify only for
        /// sides whose marker Id changed. GameID is raised too because it is read afresh on each
        /// get.
        /// </summary>
        private void RefreshMarkerHighlights()
        {
            LastHomeShot = _markerService.GetLastUnofficialShot(enVisOrHome.Home);
            LastVisitorShot = _markerService.GetLastUnofficialShot(enVisOrHome.Visitor);
            LastHomeGoal = _markerService.GetLastGoal(enVisOrHome.Home);
            LastVisitorGoal = _markerService.GetLastGoal(enVisOrHome.Visitor);

            OnPropertyChanged(nameof(GameID));
        }

        /// <summary>
        /// Shared by the aux and tracking connect events. File output restarts here after
        /// OnReconnecting stopped it. The session report is not awaited, so the event returns at
        /// once.
        /// </summary>
        public void OnConnected()
        {
            _fileOutputService.Start();
            _ = _licenseHubClient.ReportSessionAsync(true);
        }

        /// <summary>
        /// These statuses count as a stream still running; any other status counts as ended.
        /// </summary>
        private static bool IsStillLive(ConnectionStatus status) =>
            status == ConnectionStatus.CONNECTED ||
            status == ConnectionStatus.CONNECTING ||
            status == ConnectionStatus.RECONNECTING ||
            status == ConnectionStatus.NO_DATA;

        /// <summary>
        /// Shared by the aux, tracking and scoring disconnect events. If scoring or tracking is
        /// still live, only the session's game id is cleared. Once neither is live, file output
        /// stops and the active session resets. The scoreboard and predictor reset is queued on the
        /// dispatcher and skipped while a stream is live. Command states are then re-queried so the
        /// connect and disconnect buttons update.
        /// </summary>
        public void OnDisconnected()
        {
            bool sessionStillLive = IsStillLive(ScoringService.Status) ||
                                    IsStillLive(TrackingService.Status);
            _ = _licenseHubClient.ReportSessionAsync(sessionStillLive);

            if (sessionStillLive)
            {
                _session.GameId = null;
            }
            else
            {
                _fileOutputService.Stop();
                _session.ResetActiveSession();
            }

            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!sessionStillLive)
                {
                    Scoreboard?.Initialize();
                    FaceoffPredictor.Reset();
                }
                CommandManager.InvalidateRequerySuggested();
            }));
        }

        /// <summary>
        /// File output pauses while a stream reconnects, and OnConnected starts it again.
        /// </summary>
        public void OnReconnecting()
        {
            _fileOutputService.Stop();
        }

        private async void DataPullTimer_Elapsed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Invoke blocks the raising thread until the UI thread has handled the tag. Tags other
        /// than All and Markers are ignored.
        /// </summary>
        private void OnSessionDataUpdated(DataTag tag)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                switch (tag)
                {
                    case DataTag.All:
                        HandleFullReset();
                        break;
                    case DataTag.Markers:
                        RefreshMarkerHighlights();
                        break;
                }
            });
        }

        /// <summary>
        /// Parses a raw aux packet. Predictions reach the predictor only while the scoreboard clock
        /// is stopped, the payload is a faceoff predictor, and at least one pair is present.
        /// </summary>
        private void NewAuxPacket(byte[] packetData)
        {
            var packet = OASISLevel2AuxPacket.Parser.ParseFrom(packetData);

            // check if clock is stopped
            if (Scoreboard.ClockStopped && packet.AuxData.Hockey.ValueCase == HockeyAuxData.ValueOneofCase.FaceoffPredictor &&
                packet.AuxData.Hockey.FaceoffPredictor.PairProbabilities.Count > 0)
            {
                CompactPlayerSpec homePlayer = packet.AuxData.Hockey.FaceoffPredictor.PairProbabilities[0].HomePlayer;
                CompactPlayerSpec visPlayer = packet.AuxData.Hockey.FaceoffPredictor.PairProbabilities[0].VisPlayer;

                // When an entity id does not match the pattern the jersey group is empty, and the
                // packet is ignored. Only the first pair in PairProbabilities is used.
                if (!int.TryParse(teamAndJerseyId.Match(homePlayer.EntityId).Groups["jersey"].Value, out int homeJersey) ||
                    !int.TryParse(teamAndJerseyId.Match(visPlayer.EntityId).Groups["jersey"].Value, out int awayJersey))
                {
                    return;
                }

                PlayerModel vis = new PlayerModel();
                PlayerModel home = new PlayerModel();

                var visTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
                var homeTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);

                // When the packet's home-side player has the visitor team's id, the sides are
                // swapped. Its jersey is looked up on the visitor roster and the other jersey on
                // the home roster. For example, if that player's TeamId equals the visitor team's
                // Id and its entity id yields jersey 34, the visitor skater wearing 34 is chosen.
                // Goalies are skipped, and a jersey with no match gives null, which is passed on.
                if (homePlayer.TeamId == visTeam.Id)
                {
                    vis = visTeam.Players.Where(p => !p.IsGoalie).FirstOrDefault(player => player.Jersey == homeJersey);
                    home = homeTeam.Players.Where(p => !p.IsGoalie).FirstOrDefault(player => player.Jersey == awayJersey);
                }
                else
                {
                    home = homeTeam.Players.Where(p => !p.IsGoalie).FirstOrDefault(player => player.Jersey == homeJersey);
                    vis = visTeam.Players.Where(p => !p.IsGoalie).FirstOrDefault(player => player.Jersey == awayJersey);
                }

                FaceoffPredictor.NewPacketReceived(packet.AuxData.Hockey.FaceoffPredictor, vis, home);
            }

        }

        /// <summary>
        /// Handles only the penalty markers in a scoring batch, in batch order, keyed by SourceId.
        /// New always appends, even when that SourceId is already listed. Edit merges into the
        /// first match, or appends when there is none. Delete removes the first match; when none
        /// exists, List.Remove receives null and returns false without changing the list. Other
        /// update types are ignored.
        /// </summary>
        private void ScoringMarkersReceived(RepeatedField<MarkerActivity> markers)
        {
            List<MarkerActivity> penalties = markers.Where(marker => marker.MinorType == enMarkerMinorType.EventPenalty).ToList();
            if (penalties.Count > 0)
            {
                TeamModel visTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
                TeamModel homeTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);

                var players = visTeam.Players.OfType<PlayerModel>().Concat(homeTeam.Players.OfType<PlayerModel>());

                foreach (var penalty in penalties)
                {
                    PenaltyModel newPenalty = (PenaltyModel)penalty.ToModel();

                    if (penalty.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeNew)
                    {
                        Penalties.Add(newPenalty);
                    }
                    else if (penalty.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeEdit)
                    {
                        PenaltyModel existingPenalty = Penalties.FirstOrDefault(p => p.SourceId == newPenalty.SourceId);
                        if (existingPenalty != null)
                        {
                            existingPenalty.MergeFrom(newPenalty);
                        }
                        else
                        {
                            Penalties.Add(newPenalty);
                        }
                    }
                    else if (penalty.UpdateType == enMarkerActivityUpdateType.MaUpdateTypeDelete)
                    {
                        PenaltyModel existingPenalty = Penalties.FirstOrDefault(p => p.SourceId == newPenalty.SourceId);
                        Penalties.Remove(existingPenalty);
                    }
                }
            }
        }

        /// <summary>
        /// A plain list created in the constructor. Edits change entries in place through MergeFrom
        /// instead of replacing them.
        /// </summary>
        public List<PenaltyModel> Penalties
        {
            get; set;
        }

        public void ExpirationCheck()
        {

        }

        /// <summary>
        /// Compares the expiry with the local clock. A null license or null date makes the
        /// comparison false, so nothing happens. Once the license has expired, both streams are
        /// told to disconnect without waiting, and the license bindings are raised.
        /// </summary>
        public void ReassessLicense()
        {
            if (License?.EntitlementExpirationDate?.Subtract(DateTime.Now).TotalDays < 0d)
            {
                // Disconnect streams
                ScoringService.DisconnectAsync();
                TrackingService.DisconnectAsync();

                // Refresh license bindings
                OnPropertyChanged(nameof(License));
                OnPropertyChanged(nameof(LicenseString));
            }
        }

        /// <summary>
        /// Starts the license hub connection and queues a binding refresh. It returns the
        /// activation service's validity as it stands once the start has finished.
        /// </summary>
        public async Task<bool> StartupLicenseConnectAsync()
        {
            await _licenseHubClient.StartAsync();
            RefreshLicenseBindings();
            return _licenseActivationService.IsLicenseValid;
        }

        /// <summary>
        /// Declared async void because it is an event handler. An invalid license runs the
        /// disconnect command to completion before the bindings refresh, so the UI shows the
        /// license state after the streams stop.
        /// </summary>
        private async void OnLicenseStateChanged()
        {
            if (!_licenseActivationService.IsLicenseValid)
            {
                await DisconnectCommand.ExecuteAsync(null);
            }
            RefreshLicenseBindings();
        }

        /// <summary>
        /// Queued on the dispatcher so it can be called from any thread. Re-querying commands lets
        /// their enabled state follow the new license.
        /// </summary>
        private void RefreshLicenseBindings()
        {
            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                OnPropertyChanged(nameof(License));
                OnPropertyChanged(nameof(LicenseString));
                OnPropertyChanged(nameof(LicenseHubClient));
                CommandManager.InvalidateRequerySuggested();
            }));
        }

        /// <summary>
        /// These objects are unchanged, but their names are raised so that bound views re-read them
        /// in the new unit. The marker setters would not notify on their own because the Id stays
        /// the same.
        /// </summary>
        private void OnUnitsChanged()
        {
            OnPropertyChanged(nameof(UnitOfMeasureSpeed));
            OnPropertyChanged(nameof(LastVisitorShot));
            OnPropertyChanged(nameof(LastHomeShot));
            OnPropertyChanged(nameof(LastVisitorGoal));
            OnPropertyChanged(nameof(LastHomeGoal));
            OnPropertyChanged(nameof(Scoreboard));
        }
        
        /// <summary>
        /// Each venue setter stores the value, mirrors it to file output and notifies. It then
        /// starts a stats refresh for its side (left or right) and kind (season or career) without
        /// awaiting it, so the player list fills in later.
        /// </summary>
        public string SelectedVenueSeasonStatsLeftTeam
        {
            get => _seasonStatsSelectedValueLeftTeam;
            set
            {
                _seasonStatsSelectedValueLeftTeam = value;
                _fileOutputService.SelectedVenueSeasonStatsLeftTeam = value;
                OnPropertyChanged(nameof(SelectedVenueSeasonStatsLeftTeam));
                _restStatsService.RefreshAsync(value, isLeftTeam: true, isCareer: false);
            }
        }
        
        public string SelectedVenueSeasonStatsRightTeam
        {
            get => _seasonStatsSelectedValueRightTeam;
            set
            {
                _seasonStatsSelectedValueRightTeam = value;
                _fileOutputService.SelectedVenueSeasonStatsRightTeam = value;
                OnPropertyChanged(nameof(SelectedVenueSeasonStatsRightTeam));
                _restStatsService.RefreshAsync(value, isLeftTeam: false, isCareer: false);
            }
        }

        public string SelectedVenueCareerStatsLeftTeam
        {
            get => _careerStatsSelectedValueLeftTeam;
            set
            {
                _careerStatsSelectedValueLeftTeam = value;
                _fileOutputService.SelectedVenueCareerStatsLeftTeam = value;
                OnPropertyChanged(nameof(SelectedVenueCareerStatsLeftTeam));
                _restStatsService.RefreshAsync(value, isLeftTeam: true, isCareer: true);
            }
        }
        
        public string SelectedVenueCareerStatsRightTeam
        {
            get => _careerStatsSelectedValueRightTeam;
            set
            {
                _careerStatsSelectedValueRightTeam = value;
                _fileOutputService.SelectedVenueCareerStatsRightTeam = value;
                OnPropertyChanged(nameof(SelectedVenueCareerStatsRightTeam));
                _restStatsService.RefreshAsync(value, isLeftTeam: false, isCareer: true);
            }
        }
    }
}
