/*
 * Connects to a SignalR scoring hub for a venue, decodes each binary packet as a protobuf scoring
 * message and routes its contents to team players, team statistics, marker listeners and loggers.
 * ConnectAsync builds the hub and queues incoming packets so ProcessPacket handles them one at a
 * time, and only while Status is CONNECTED. LoadGameContextAsync fills the same player objects
 * from REST calls, in the order game, season, career, using the same routing as live packets.
 * Status and HeartbeatReceived raise PropertyChanged, so the hub callbacks, DisconnectAsync and
 * the UI share this state. Each packet the switch handles is also forwarded raw through NewPacket.
 */
using log4net;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using BrataLia.Models;
using BrataLia.Services.Shared;
using BrataLia.Services.Teams;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;


namespace BrataLia.Services.Scoring
{
    public class ScoringService : IScoringService, INotifyPropertyChanged
    {
        /// <summary>
        /// Four named loggers, so connection events, raw messages, markers and season-stat changes
        /// can each be switched on or off on their own.
        /// </summary>
        static private readonly ILog _logger = LogManager.GetLogger("Scoring.Connections");
        static private readonly ILog _messageLogger = LogManager.GetLogger("Scoring.Messages");
        static private readonly ILog _scoringMarkerLogger = LogManager.GetLogger("Scoring.Markers");
        static private readonly ILog _seasonStatsLogger = LogManager.GetLogger("Scoring.SeasonStats");

        /// <summary>
        /// Gates the HistoricalStats branch of ProcessPacket; while it is false those packets skip
        /// stat routing and are only forwarded through NewPacket.
        /// </summary>
        private static readonly bool _processHistoricalStats = false;

        private DateTime timestamp;
        private bool heartbeatReceived;
        private ConnectionStatus status;

        /* Server Connection */
        private HubConnection? _connection;
        /// <summary>
        /// Guards reads and writes of _packetQueue, the tail of the chain of packet tasks.
        /// </summary>
        private readonly object _packetLock = new object();
        /// <summary>
        /// Starts completed so the first packet's continuation runs at once.
        /// </summary>
        private Task _packetQueue = Task.CompletedTask;

        /* Callback Actions */
        public event Action? OnConnected;
        public event Action? OnDisconnected;
        public event Action? OnReconnecting;
        public event Action<byte[]>? NewPacket;
        public event PropertyChangedEventHandler? PropertyChanged;
        /* Director Callbacks */
        public event Action? OnStatsUpdated;
        public event Action<Google.Protobuf.Collections.RepeatedField<MarkerActivity>>? OnScoringMarkersReceived;

        /* Services */
        private readonly IScoringApiService       _apiService;
        private readonly ISessionManager          _sessionManager;
        private readonly ITeamService             _teamService;

        #region "Constructors"
        public ScoringService(
            IScoringApiService apiService,
            ISessionManager    sessionManager,
            ITeamService       teamService)
        {
            _apiService          = apiService;
            _sessionManager      = sessionManager;
            _teamService         = teamService;
            // Set through the property so the starting state goes through OnPropertyChanged like
            // every later change.
            Status               = ConnectionStatus.DISCONNECTED;
        }
        #endregion

        #region "Publics"
        public bool Connected => Status == ConnectionStatus.CONNECTED;
        /// <summary>
        /// Flipped on every heartbeat rather than set to true, so a UI bound to it sees a change
        /// for each heartbeat; connection changes reset it to false.
        /// </summary>
        public bool HeartbeatReceived
        {
            get
            {
                return heartbeatReceived;
            }
            set
            {
                heartbeatReceived = value;
                OnPropertyChanged();
            }
        }
        public ConnectionStatus Status
        {
            get => status;
            private set
            {
                status = value;
                OnPropertyChanged();
            }
        }
        public String Token { get; set; }
        public DateTime TimeStamp
        {
            get => timestamp;
            set
            {
                timestamp = value;
                OnPropertyChanged();
            }
        }
        
        public UrlModel Urls { get; set; }

        public void ProcessPacket(byte[] packetData)
        {
            // Parsing comes before the status check, so a malformed packet throws even when
            // disconnected; the queue in ConnectAsync catches and logs it.
            var proto = OASISLevel2ScoringPacket.Parser.ParseFrom(packetData);

            // Packets arriving while connecting, reconnecting or disconnected are dropped and are
            // not forwarded through NewPacket either.
            if (Status != ConnectionStatus.CONNECTED) return;

            if (_messageLogger.IsDebugEnabled) _messageLogger.Debug($"New SCORING message: {proto}");

            switch (proto.MsgCase)
            {
                case OASISLevel2ScoringPacket.MsgOneofCase.ContextualStats:
                    // Contextual packets carry both player and team stats; players go through the
                    // same scope routing as REST game stats.
                    SetScoringStats( proto.ContextualStats.PlayerStats, "ContextualStats");
                    SetTeamStats( proto.ContextualStats.TeamStats);
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.EventSchedule:
                    _logger.Info(proto.EventSchedule);
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.Heartbeat:
                    // NowUTC is whole seconds since the Unix epoch, e.g. 60 gives 00:01:00 UTC on
                    // 1 January 1970.
                    TimeStamp = DateTime.UnixEpoch.AddSeconds(proto.Heartbeat.NowUTC);
                    // TimeStamp is set on the packet thread, but the toggle is marshalled onto the
                    // WPF dispatcher so bindings to HeartbeatReceived update on the UI thread.
                    _ = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        HeartbeatReceived = !HeartbeatReceived;
                        return;
                    }));
                    _logger.Debug($"Received Scoring Heartbeat at {TimeStamp}");
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.HistoricalStats:
                    if (!_processHistoricalStats) break;

                    LogHistoricalStats(proto.HistoricalStats);
                    SetScoringStats(proto.HistoricalStats.PlayerStats, "HistoricalStats");
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.HistoricalStatsRealTime:
                    SetScoringStats(proto.HistoricalStatsRealTime.PlayerStats, "HistoricalStatsRealTime");
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.Marker:
                    if( _scoringMarkerLogger.IsDebugEnabled )
                        foreach (MarkerActivity markerAct in proto.Marker.MarkerData)
                            _scoringMarkerLogger.Debug(markerAct);
                    // The repeated field from the packet is handed to listeners as is.
                    OnScoringMarkersReceived?.Invoke(proto.Marker.MarkerData);
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.Standings:
                    _logger.Info(proto.Standings);
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.Scoreboard:
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.Registration:
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.HistoricalRegistration:
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.Event:
                    break;

                case OASISLevel2ScoringPacket.MsgOneofCase.PerformanceStats:
                    break;

                default:
                    _logger.Debug($"Received [{proto.MsgCase}] Scoring packet");
                    break;
            }
        
            // Raised after the switch for every packet that passed the status check, including
            // cases that do nothing above.
            NewPacket?.Invoke(packetData);
        }

        /// <summary>
        /// Writes one summary line and then one line per player listing the distinct hockey scopes
        /// found in the player's stat sets and the games played from the first season-scoped set,
        /// or "n/a" when no such set or value exists.
        /// </summary>
        private void LogHistoricalStats(HistoricalStats stats)
        {
            var eventTime = DateTime.UnixEpoch.AddSeconds(stats.NowUTC);

            _seasonStatsLogger.Info(
                $"[HistoricalStats] Received at {eventTime:HH:mm:ss.fff} UTC | UpdateType={stats.UpdateType} | Players={stats.PlayerStats.Count} | Teams={stats.TeamStats.Count}");

            foreach (var playerStats in stats.PlayerStats)
            {
                var scopes = playerStats.StatSets
                    .SelectMany(s => s.Context.Params)
                    .Where(param => param.Hockey != null)
                    .Select(param => param.Hockey.Scope.ToString())
                    .Distinct();

                var seasonGp = playerStats.StatSets
                    .Where(s => s.Context.Params.Any(param => param.Hockey?.Scope == enQcpValues_Scope.QcpvScopeSeason))
                    .Select(s => s.Hockey?.Player?.GamesPlayed)
                    .FirstOrDefault();

                _seasonStatsLogger.Info(
                    $"[HistoricalStats] Player {playerStats.OfficialId}: " +
                    $"scopes=[{string.Join(", ", scopes)}] | " +
                    $"SeasonGamesPlayed={seasonGp?.ToString() ?? "n/a"}");
            }
        }

        /// <summary>
        /// Returns the player stats of the first stat set whose context carries a season scope, or
        /// null when none does.
        /// </summary>
        private HockeyStatSet_Player ExtractSeasonStatSet(PlayerContextualStats contextualStats)
        {
            return contextualStats.StatSets
                .Where(s => s.Context.Params.Any(p => p.Hockey?.Scope == enQcpValues_Scope.QcpvScopeSeason))
                .Select(s => s.Hockey?.Player)
                .FirstOrDefault();
        }

        /// <summary>
        /// Compares the stored season stats with an incoming set and logs one line listing only the
        /// fields that differ; nothing is logged when incoming is null or nothing changed.
        /// </summary>
        private void LogSeasonStatsChanges(string source, string playerName,
            HockeyStatSet_Player before, HockeyStatSet_Player incoming)
        {
            if (incoming == null) return;

            // A missing before set counts as all zeros, so a first update with 3 goals logs "G:
            // 0->3". Fields guarded by a non-zero test are skipped when the incoming value is 0,
            // so a before GP of 10 and an incoming GP of 0 logs nothing for GP.
            var changes = new List<string>();

            // Compares through IEquatable, so int fields use their integer defaults and double
            // fields such as TOI/G and GAA use 0.0.
            void Track<T>(string label, T oldVal, T newVal) where T : IEquatable<T>
            {
                if (!oldVal.Equals(newVal))
                    changes.Add($"{label}: {oldVal}->{newVal}");
            }

            // Skater fields
            if (incoming.GamesPlayed != 0)  Track("GP", before?.GamesPlayed ?? 0, incoming.GamesPlayed);
            if (incoming.TOIAvg != 0)        Track("TOI/G", before?.TOIAvg ?? 0.0, incoming.TOIAvg);
            Track("G",    before?.Goals ?? 0,          incoming.Goals);
            Track("A",    before?.Assists ?? 0,         incoming.Assists);
            Track("PTS",  before?.Points ?? 0,          incoming.Points);
            Track("HIT",  before?.Hits ?? 0,            incoming.Hits);
            Track("+/-",  before?.PlusMinus ?? 0,       incoming.PlusMinus);
            Track("PIM",  before?.PIM ?? 0,             incoming.PIM);
            Track("BLK",  before?.BlockedShots ?? 0,    incoming.BlockedShots);
            Track("GVA",  before?.Giveaways ?? 0,       incoming.Giveaways);
            Track("TKA",  before?.Takeaways ?? 0,       incoming.Takeaways);
            Track("SBLK", before?.ShotsBlocked ?? 0,    incoming.ShotsBlocked);
            Track("SMIS", before?.MissedShots ?? 0,     incoming.MissedShots);
            Track("SOG",  before?.ShotsOnGoal ?? 0,     incoming.ShotsOnGoal);
            Track("FOW",  before?.FaceoffsWon ?? 0,     incoming.FaceoffsWon);
            Track("FO",   before?.Faceoffs ?? 0,        incoming.Faceoffs);

            // Goalie fields
            Track("SV",  before?.Saves ?? 0,       incoming.Saves);
            // Goalie fields are tracked for every player; for skaters they usually stay equal and
            // so add nothing to the line.
            Track("SA",  before?.ShotsAgainst ?? 0, incoming.ShotsAgainst);
            if (incoming.GAA != 0)      Track("GAA",  before?.GAA ?? 0.0,     incoming.GAA);
            if (incoming.SavePct != 0)  Track("SV%",  before?.SavePct ?? 0.0, incoming.SavePct);
            if (incoming.GoalieWins != 0)   Track("W",   before?.GoalieWins ?? 0,    incoming.GoalieWins);
            if (incoming.GoalieLosses != 0) Track("L",   before?.GoalieLosses ?? 0,  incoming.GoalieLosses);
            if (incoming.GoalieOTLosses != 0)Track("OTL",before?.GoalieOTLosses ?? 0,incoming.GoalieOTLosses);
            if (incoming.Shutouts != 0)     Track("SO",  before?.Shutouts ?? 0,      incoming.Shutouts);

            if (changes.Count > 0)
                _seasonStatsLogger.Info($"[SeasonStats Changed] {source} -> {playerName}: {string.Join(" | ", changes)}");
        }

        /// <summary>
        /// Routes each player's stat sets to the matching scoreboard player; source only labels the
        /// season-change log and defaults to "SignalR" even for REST game stats.
        /// </summary>
        private void SetScoringStats(Google.Protobuf.Collections.RepeatedField<PlayerContextualStats> contextualStats,
            string source = "SignalR")
        {
            if (contextualStats is null) return;

            // The period test uses All, so a player with an empty StatSets list is also skipped.
            foreach (var playerStats in contextualStats)
            {
                // it contains a stat set that has a "period" in the context stat
                // We skip these stat sets since the props menu doesn't need to process these currently and will cause an exception in our code.
                if( playerStats.StatSets.All(set => set.Context.Params.Any(param => param.Hockey?.HasPeriod == true)) )
                    continue;

                // Players the team service does not know, for example from another game, are
                // ignored.
                var teamPlayer = _teamService.GetScoreboardPlayerByOfficialId(playerStats.OfficialId);
                if (teamPlayer != null)
                {
                    // Goalies and skaters share the same priority: any game-scoped set sends the
                    // whole entry to the player's game stats, otherwise season, otherwise career,
                    // and an entry with none of these scopes is dropped.
                    if ( teamPlayer.Position == "G" )
                    {
                        // We need to check if a set contains a game scoped stat
                        if (playerStats.StatSets.Any(set => set.Context.Params.Any(param => param.Hockey?.Scope == enQcpValues_Scope.QcpvScopeGame)))
                        {
                            teamPlayer.OnUpdate(playerStats);
                        }
                        else if (playerStats.StatSets.Any(set => set.Context.Params.Any(param => param.Hockey?.Scope == enQcpValues_Scope.QcpvScopeSeason)))
                        {
                            // Logged before the update so before holds the stored values rather
                            // than the incoming ones.
                            LogSeasonStatsChanges(source, teamPlayer.NameInitial, teamPlayer.SeasonStats?.Stats, ExtractSeasonStatSet(playerStats));
                            teamPlayer.SeasonStats?.OnUpdate(playerStats);
                        }
                        else if (playerStats.StatSets.Any(set => set.Context.Params.Any(param => param.Hockey?.Scope == enQcpValues_Scope.QcpvScopeCareer)))
                        {
                            teamPlayer.CareerStats?.OnUpdate(playerStats);
                        }

                    }
                    else
                    {
                        // All three flags are computed, but only the first true one in the order
                        // game, season, career is acted on.
                        var isGameSet = playerStats.StatSets.Any(set => set.Context.Params.Any(p => p.Hockey?.Scope == enQcpValues_Scope.QcpvScopeGame));
                        var isSeasonSet = playerStats.StatSets.Any(set => set.Context.Params.Any(p => p.Hockey?.Scope == enQcpValues_Scope.QcpvScopeSeason));
                        var isCareerSet = playerStats.StatSets.Any(set => set.Context.Params.Any(p => p.Hockey?.Scope == enQcpValues_Scope.QcpvScopeCareer));

                        if (isGameSet)
                        {
                            teamPlayer.OnUpdate(playerStats);
                        }
                        else if (isSeasonSet)
                        {
                            LogSeasonStatsChanges(source, teamPlayer.NameInitial, teamPlayer.SeasonStats?.Stats, ExtractSeasonStatSet(playerStats));
                            teamPlayer.SeasonStats?.OnUpdate(playerStats);
                        }
                        else if (isCareerSet)
                        {
                            teamPlayer.CareerStats?.OnUpdate(playerStats);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies season stats from the REST by-year call and logs each change before overwriting
        /// it.
        /// </summary>
        private void SetSeasonStats(List<HockeyStatSet_Player> seasonStats)
        {
            if (seasonStats is null) return;
            foreach (var player in seasonStats)
            {
                var teamPlayer = _teamService.GetScoreboardPlayerByOfficialId(player.OfficialId);
                if (teamPlayer != null)
                {
                    LogSeasonStatsChanges("REST(ByYear)", teamPlayer.NameInitial, teamPlayer.SeasonStats?.Stats, player);
                    teamPlayer.OnUpdate(player, "Season");
                }
            }
            // Raised once after the loop, even when no player matched; a null list returns before
            // this, so no event fires.
            OnStatsUpdated?.Invoke();
        }

        /// <summary>
        /// Same pattern as SetSeasonStats for career stats, without change logging.
        /// </summary>
        private void SetCareerStats(List<HockeyStatSet_Player> careerStats)
        {
            if (careerStats is null) return;
            foreach (var player in careerStats)
            {
                var teamPlayer = _teamService.GetScoreboardPlayerByOfficialId(player.OfficialId);
                if (teamPlayer != null)
                {
                    teamPlayer.OnUpdate(player, "Career");
                }
            }
            OnStatsUpdated?.Invoke();
        }

        /// <summary>
        /// Hands the team stats to the team service unchanged, including a null from a missing REST
        /// result.
        /// </summary>
        private void SetTeamStats(Google.Protobuf.Collections.RepeatedField<TeamContextualStats> teamStats)
        {
            _teamService.UpdateTeamStats(teamStats);
        }

        /// <summary>
        /// Get games for the current season via REST API
        /// </summary>
        public async Task<List<EventSchedule>> GetGamesForSeasonAsync(string? venue = null, int? year = null)
        {
            _logger.Info($"Requesting games for season: {year} at venue: {venue}");

            // A thin wrapper: logs the request and returns the API result as it is; the other REST
            // getters below follow the same pattern.
            return await _apiService.GetGamesForSeasonAsync(venue, year);
        }

        /// <summary>
        /// Get teams by id via REST API
        /// </summary>
        public async Task<List<Team>> GetTeamsById(string venue, string id)
        {
            _logger.Info($"Requesting team by ID: {id} at venue: {venue}");

            return await _apiService.GetTeamsById(venue, id);
        }

        /// <summary>
        /// Get teams by season via REST API
        /// </summary>
        public async Task<List<Team>> GetTeamsBySeason(string venue, int? year = null)
        {
            _logger.Info($"Requesting teams for season: {year} at venue: {venue}");

            // The third argument is always passed as false from here.
            return await _apiService.GetTeamsBySeason(venue, year, false);
        }

        /// <summary>
        /// Get league standings via REST API
        /// </summary>
        public async Task<StandingsObservableCollectionModel> GetStandingsAsync(string venue, int? year = null)
        {
            _logger.Info($"Requesting standings for year: {year} at venue: {venue}");

            return await _apiService.GetStandingsAsync(venue, year);
        }

        //------------------------------------------------------------------------------
        // Loads all the required Game context for rendering and calculating props.
        //------------------------------------------------------------------------------
        public async Task LoadGameContextAsync(string? venue, string? gameId = null)
        {
            // When no venue is given, it is derived from the game id; with both null the venue
            // stays null for the calls below.
            venue = venue ?? ParseVenueFromGameId(gameId);

            _logger.Info($"Loading game context for game ID: {gameId} at venue: {venue}");

            _logger.Info($"Fetching official Scoring markers for venue: {venue}");
            // Markers are fetched first because their game id is the fallback when the caller
            // gives none.
            var markersResult = await _apiService.GetOfficialMarkersForVenue(venue);
            var scoringGameId = markersResult.gameId;

            // An explicit gameId wins over the one reported with the markers.
            var activeGameId = !string.IsNullOrEmpty(gameId) ? gameId : scoringGameId;
            if (string.IsNullOrEmpty(activeGameId))
            {
                _logger.Error($"Could not resolve a GameId for venue: {venue}.");
                throw new InvalidOperationException("No Active Game");
            }

            _logger.Info($"Fetching game stats for game ID: {activeGameId} at venue: {venue}");
            // The REST calls run one after another, so game stats are applied before season and
            // career stats overwrite their own scopes.
            var gameStats = await _apiService.GetGameStatsAsync(venue, activeGameId);

            SetScoringStats(gameStats?.PlayerEventStats);
            SetTeamStats(gameStats?.TeamEventStats);

            var seasonStats = await _apiService.GetSeasonStatsByYearAsync(venue, activeGameId);
            SetSeasonStats(seasonStats);

            var careerStats = await _apiService.GetCareerStatsForGameAsync(venue, activeGameId);
            SetCareerStats(careerStats);
       }

        public async Task<HubConnectResult> ConnectAsync( string venue)
        {
            // UrlModel supplies both the hub URL and the hub method name that packets arrive on.
            UrlModel url = new UrlModel("scoring", venue);

            // Remember the instance we build so a torn-down connect can be told apart from a newer one
            HubConnection? hub = null;
            try
            {
                // CONNECTING is what WasTornDown checks later; any other status seen when the
                // handshake fails means the attempt was ended from outside.
                Status = ConnectionStatus.CONNECTING;
                _logger.Info($"Starting Scoring service connection for {venue}...");

                hub = new HubConnectionBuilder()
                    .WithUrl(url.RtpUrl, options =>
                    {
                        // The token is read from the session manager each time the provider is
                        // called, not captured once here.
                        options.AccessTokenProvider = () =>
                            Task.FromResult(_sessionManager.ScoringToken);
                    })
                    .WithAutomaticReconnect()
                    .Build();

                // Reading and replacing the tail under _packetLock means callbacks on different
                // threads cannot both chain onto the same tail and run side by side.
                hub.On<byte[]>(url.HubMethod, packetData =>
                {
                    // Each packet is handled on the thread pool so the hub's receive loop is never
                    // blocked and a throwing packet is only logged. Packets are queued so they are
                    // processed one at a time and in arrival order.
                    lock (_packetLock) _packetQueue = _packetQueue.ContinueWith(_ =>
                    {
                        // The try/catch keeps each link from faulting, so the next packet's
                        // continuation still runs after a bad one.
                        try
                        {
                            ProcessPacket(packetData);
                        }
                        catch (Exception ex)
                        {
                            _logger.Error("Error processing scoring packet", ex);
                        }
                    }, TaskScheduler.Default);
                });

                // These handlers keep Status in step with the client's automatic reconnects and
                // closes after the first connect succeeds.
                hub.Reconnecting += Reconnecting;
                hub.Reconnected += Reconnected;
                hub.Closed += Disconnected;

                // Stored before StartAsync so DisconnectAsync can find and stop a hub that is
                // still handshaking.
                _connection = hub;

                await hub.StartAsync();
                if (hub.State == HubConnectionState.Connected)
                {
                    _logger.Info($"Scoring hub connected to {venue}");
                    Status = ConnectionStatus.CONNECTED;
                
                    OnConnected?.Invoke();
                    return HubConnectResult.Success();
                }

                // The handshake ended quietly instead of throwing
                _logger.Error($"The {venue} scoring hub finished its handshake in state {hub.State}" );
                // ERROR marks a handshake that ended without an exception and without a
                // connection, and the caller gets a failure message.
                Status = ConnectionStatus.ERROR;
                return HubConnectResult.Failed("Unable to Reach CALLEMEX Server");
            }
            catch (Exception ex) when (WasTornDown(hub) || IsCancellation(ex))
            {
                // A cancelled or superseded attempt leaves Status as the code that tore it down
                // set it, rather than switching to ERROR.
                _logger.Info($"Scoring hub connect to {venue} cancelled: {ex.Message}");
                return HubConnectResult.Failed("cancelled");
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to connect to the {venue} scoring hub", ex);
                Status = ConnectionStatus.ERROR;
                return HubConnectResult.FromException(ex);
            }
        }

          /// <summary>
        /// Tells whether the connection was cancelled or was torn down while the handshake was still starting.
        /// </summary>
        private bool WasTornDown(HubConnection? hub)
        {
            // True when Status has moved off CONNECTING, as DisconnectAsync does, or when
            // _connection no longer points to this hub, for example after it was cleared or
            // replaced by a newer connect.
            return Status != ConnectionStatus.CONNECTING || (hub != null && _connection != hub);
        }

        /// <summary>
        /// Tells whether an exception was raised because the connection was cancelled.
        /// </summary>
        private static bool IsCancellation(Exception ex)
        {
            var cancelled = false;
            // Walks the whole InnerException chain; a TimeoutException anywhere makes the result
            // false even if a cancellation appears above it, e.g. an OperationCanceledException
            // wrapping a TimeoutException returns false.
            for (Exception? inner = ex; inner != null; inner = inner.InnerException)
            {
                // A timed out handshake is a real failure that shows the user that the server is down, while a cancelled one is not.
                if (inner is TimeoutException) return false;
                if (inner is OperationCanceledException) cancelled = true;
            }
            return cancelled;
        }

        public async Task DisconnectAsync()
        {
            // _connection is taken and cleared first, so a second call returns at once and a
            // connect still in its handshake sees itself as torn down.
            var hub = _connection;
            if (hub is null) return;
            _connection = null;
            Status       = ConnectionStatus.DISCONNECTING;
            try
            {
                await hub.StopAsync();
                await hub.DisposeAsync();
            }
            catch (Exception ex)
            {
                _logger.Error("Error while stopping the scoring hub connection", ex);
            }
            finally
            {
                // Runs whether StopAsync or DisposeAsync throw, so the service always ends
                // DISCONNECTED with the heartbeat flag reset.
                HeartbeatReceived = false;
                Status            = ConnectionStatus.DISCONNECTED;
            }
        }

        /// <summary>
        /// Closed handler; after a final close it also raises OnDisconnected for listeners.
        /// </summary>
        private Task Disconnected(Exception? ex)
        {
            _logger.Info($"Scoring hub DISCONNECTED. Reason: {ex?.Message ?? "gracefully"}");
            HeartbeatReceived = false;
            Status = ConnectionStatus.DISCONNECTED;
            OnDisconnected?.Invoke();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reconnected handler; it raises OnConnected again so listeners treat a reconnect like a
        /// first connect, and the heartbeat toggle restarts from false.
        /// </summary>
        private Task Reconnected(string? message)
        {
            _logger.Info($"Scoring hub RECONNECTED. ConnectionId: {message}");
            HeartbeatReceived = false;
            Status = ConnectionStatus.CONNECTED;
            OnConnected?.Invoke();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reconnecting handler; while Status is RECONNECTING, ProcessPacket drops any packet that
        /// still arrives.
        /// </summary>
        private Task Reconnecting(Exception? ex)
        {
            _logger.Info($"Scoring hub RECONNECTING. Reason: {ex?.Message ?? "gracefully"}");
            HeartbeatReceived = false;
            Status = ConnectionStatus.RECONNECTING;
            OnReconnecting?.Invoke();
            return Task.CompletedTask;
        }

        public string ParseVenueFromGameId(string? gameId)
        {
            // For example, "a_b_c_d_e_X@y" splits into six parts. The sixth gives "X" and "y", and
            // "Y" is returned. Fewer than six parts, or no single '@', falls back to the
            // league-wide host, as in TrackingService. A null id stays null.
            if (gameId is null) return null;
            // Only the sixth underscore-separated part is read; any parts after it are ignored.
            var parts = gameId?.Split('_');
            if (parts.Length >= 6)
            {
                var teams = parts[5].Split('@');
                if (teams.Length == 2)
                    return teams[1].ToUpper();
            }
            return "JALTADEX";
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this with no
        /// argument.
        /// </summary>
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? name = null)
        {
            if (name != null) PropertyChanged?.Invoke( this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
