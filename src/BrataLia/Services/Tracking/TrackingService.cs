/*
 * Receives binary tracking packets from a SignalR hub, parses each one as a protobuf
 * OASISLevel2TrackingPacket, and routes it by message case to the team, player, scoreboard and
 * marker services and to the shared ScoreboardModel. Hub callbacks are chained onto one task queue
 * under a lock, so packets are handled one at a time in arrival order on the thread pool.
 * LoadGameContextAsync fills the same services from the API service in a fixed order, reusing the
 * registration and summary handlers that live packets use. Connection state changes go through
 * Status, which raises PropertyChanged and the connect, reconnect and disconnect events.
 */
using log4net;
using Microsoft.AspNetCore.SignalR.Client;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.Markers;
using BrataLia.Services.Players;
using BrataLia.Services.Scoreboard;
using BrataLia.Services.Shared;
using BrataLia.Services.Teams;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using ConnectionStatus = BrataLia.Services.Shared.ConnectionStatus;

namespace BrataLia.Services.Tracking
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bindings see changes to Status, Connected and
    /// HeartbeatReceived.
    /// </summary>
    internal class TrackingService : ITrackingService, INotifyPropertyChanged
    {
        private static readonly ILog _logger = LogManager.GetLogger("Tracking.Connections");
        private static readonly ILog _messageLogger = LogManager.GetLogger("Tracking.Messages");
        private static readonly ILog _markerLogger = LogManager.GetLogger("Tracking.Markers");

        private readonly ITrackingApiService _apiService;
        private readonly IMarkerService _markerService;
        private readonly IPlayerService _playerService;
        private readonly IScoreboardService _scoreboardService;
        private readonly ITeamService _teamService;
        private readonly ISessionManager _sessionManager;
        private readonly ScoreboardModel _scoreboard;
        /// <summary>
        /// Splits a participant entity id into a team id and a jersey number; built in the
        /// constructor.
        /// </summary>
        private readonly Regex _teamAndJerseyId;

        /// <summary>
        /// The hub currently owned by this service. DisconnectAsync clears it, and WasTornDown
        /// compares against it to spot a connect attempt that was abandoned.
        /// </summary>
        private HubConnection _connection;
        private ConnectionStatus _status;
        private bool _heartbeatReceived;

        private DateTime _timestamp;
        /// <summary>
        /// Guards _packetQueue so concurrent hub callbacks cannot both read the same tail task and
        /// append to it.
        /// </summary>
        private readonly object _packetLock = new object();
        /// <summary>
        /// Tail of the continuation chain that processes packets in order. It starts completed, so
        /// the first packet runs at once.
        /// </summary>
        private Task _packetQueue = Task.CompletedTask;
        public event Action OnConnected;

        public event Action OnDisconnected;

        public event Action OnReconnecting;

        /// <summary>
        /// Raised with the raw bytes after a packet has been dispatched. Packets that arrive while
        /// not CONNECTED, or whose handling throws, are never forwarded.
        /// </summary>
        public event Action<byte[]> NewPacket;

        public event PropertyChangedEventHandler PropertyChanged;

        public event Action<LiveEventSummary> OnLiveEventSummaryReceived;

        public event Action OnHeartbeat;

        public event Action<enClockState> OnScoreboardUpdated;

        public TrackingService(
            ITrackingApiService apiService,
            IMarkerService markerService,
            IPlayerService playerService,
            IScoreboardService scoreboardService,
            ITeamService teamService,
            ISessionManager sessionManager,
            ScoreboardModel scoreboard)
        {
            this._apiService = apiService;
            this._markerService = markerService;
            this._playerService = playerService;
            this._scoreboardService = scoreboardService;
            this._teamService = teamService;
            this._sessionManager = sessionManager;
            _scoreboard = scoreboard;
            // The pattern is unanchored and greedy, so teamId backtracks to the last '0' that
            // still leaves two or more digits. For example, "12005" gives teamId "12" and jersey
            // "05" (parsed as 5), and "3010" gives teamId "3" and jersey "10".
            _teamAndJerseyId = new Regex(@"(?<teamId>[0-9]+)0(?<jersey>[0-9]{2,})");
            // Assigned through the property so that PropertyChanged fires for Status and Connected
            // from the start.
            this.Status = ConnectionStatus.DISCONNECTED;
        }

        public ConnectionStatus Status
        {
            get => this._status;
            // There is no equality check, so every assignment raises both notifications. Connected
            // is derived from Status and has no backing field of its own.
            private set
            {
                this._status = value;
                this.OnPropertyChanged(nameof(Status));
                this.OnPropertyChanged(nameof(Connected));
            }
        }

        public bool Connected => this.Status == ConnectionStatus.CONNECTED;

        /// <summary>
        /// Each heartbeat flips this value instead of setting it to true, so every heartbeat
        /// produces a change notification. Disconnect and reconnecting reset it to false.
        /// </summary>
        public bool HeartbeatReceived
        {
            get { return _heartbeatReceived; }
            set
            {
                _heartbeatReceived = value;
                OnPropertyChanged(nameof(HeartbeatReceived));
            }
        }

        /// <summary>
        /// Holds the UTC time from the latest heartbeat and stays at default until one arrives.
        /// Nothing in this class resets it.
        /// </summary>
        public DateTime TimeStamp { get; set; }

        #region Public methods
        /// <summary>
        /// Parsing runs before the status check, so malformed bytes throw even while disconnected.
        /// In the hub path, that exception is caught and logged by the queue continuation.
        /// </summary>
        public void ProcessPacket(byte[] packetData)
        {
            OASISLevel2TrackingPacket packet = OASISLevel2TrackingPacket.Parser.ParseFrom(packetData);

            if (Status != ConnectionStatus.CONNECTED)
            {
                return;
            }

            if (_messageLogger.IsDebugEnabled)
            {
                _messageLogger.Debug($"New TRACKING message: {packet}");
            }

            switch (packet.MsgCase)
            {
                // The team and player caches are refreshed before ProcessEntityRegistration fills
                // the scoreboard teams and sets the session GameId. LoadGameContextAsync keeps the
                // same order.
                case OASISLevel2TrackingPacket.MsgOneofCase.EntityRegistration:
                    _teamService.UpdateCache(packet.EntityRegistration);
                    _playerService.InitializeCache(packet.EntityRegistration);
                    ProcessEntityRegistration(packet.EntityRegistration);
                    break;

                case OASISLevel2TrackingPacket.MsgOneofCase.Event:
                    _scoreboard.OnUpdate(packet.Event);
                    _scoreboardService.UpdateEvent(packet.Event);
                    break;

                case OASISLevel2TrackingPacket.MsgOneofCase.Heartbeat:
                    // NowUTC is a count of seconds since the Unix epoch; for example, 90 gives
                    // 1970-01-01 00:01:30.
                    TimeStamp = DateTime.UnixEpoch.AddSeconds(packet.Heartbeat.NowUTC);
                    // This code runs on a thread-pool task, so the property flip is queued to the
                    // WPF dispatcher. Because BeginInvoke does not wait, OnHeartbeat can fire
                    // before the flip happens.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => HeartbeatReceived = !HeartbeatReceived), Array.Empty<object>());
                    _logger.Debug($"Received Tracking Heartbeat at {TimeStamp}");
                    OnHeartbeat?.Invoke();
                    break;

                case OASISLevel2TrackingPacket.MsgOneofCase.LiveEventSpeeds:
                    ProcessLiveEventSpeeds(packet.LiveEventSpeeds);
                    break;

                case OASISLevel2TrackingPacket.MsgOneofCase.LiveEventSummary:
                    ProcessLiveEventSummary(packet.LiveEventSummary);
                    break;

                // Offside state is updated from this batch first, and then the full marker list
                // goes to the marker service.
                case OASISLevel2TrackingPacket.MsgOneofCase.Marker:
                    ProcessMarkers(packet.Marker?.MarkerData);
                    _markerService.ProcessMarkerBatch(packet.Marker.MarkerData.ToList());

                    break;

                case OASISLevel2TrackingPacket.MsgOneofCase.Scoreboard:
                    ProcessScoreboard(packet.Scoreboard);
                    _scoreboardService.UpdateScoreboard(packet.Scoreboard);
                    break;

                case OASISLevel2TrackingPacket.MsgOneofCase.Possession:
                // These cases are deliberately ignored here but still reach NewPacket subscribers
                // below.
                case OASISLevel2TrackingPacket.MsgOneofCase.PlayingSurface:
                case OASISLevel2TrackingPacket.MsgOneofCase.PerformanceStats:
                    break;

                // Unrecognised cases are only logged and are also forwarded through NewPacket.
                default:
                    _logger.Debug($"DEFAULT: Received [{packet.MsgCase}] Tracking packet");
                    break;
            }

            NewPacket?.Invoke(packetData);
        }

        /// <summary>
        /// Uses only the entity whose id is "1" (held as puck). Its speed becomes both a new
        /// LastOfficialShot model and the current speed in IceStats.
        /// </summary>
        private void ProcessLiveEventSpeeds(LiveEventSpeeds eventSpeeds)
        {
            var puck = eventSpeeds.EntitySpeeds.FirstOrDefault(entity => entity.EntityId == "1");

            if (puck != null)
            {
                var shotModel = new ShotMarkerModel { ShotSpeed = puck.Speed };

                _scoreboard.Puck.LastOfficialShot = shotModel;
                _scoreboard.Puck.IceStats.UpdateCurrentSpeed(puck.Speed);
            }
        }

        /// <summary>
        /// Shared by the live packet path and by LoadGameContextAsync.
        /// </summary>
        private void ProcessLiveEventSummary(LiveEventSummary eventSummary)
        {
            // Uses the last heartbeat time when one has arrived, and otherwise the summary's own
            // NowUTC. This clock time goes to the puck stats and to the player service.
            var clockTime = this.TimeStamp != default ? this.TimeStamp : DateTime.UnixEpoch.AddSeconds(eventSummary.NowUTC);
            var puck = eventSummary.EntitySummaries.FirstOrDefault(s => s.EntityId == "1");

            if (puck != null)
            {
                _scoreboard.Puck.IceStats.Update(puck, clockTime);
            }

            _playerService.HandleLiveEventSummary(eventSummary, clockTime);

            foreach (var teamSummary in eventSummary.TeamSummaries)
            {
                // Each team summary passes its possession time per zone, plus the total, to the
                // team service keyed by TeamId.
                _teamService.UpdatePossession(teamSummary.TeamId, teamSummary.PossessionTimeDZone, teamSummary.PossessionTimeNZone, teamSummary.PossessionTimeOZone, teamSummary.PossessionTime);
            }
        }

        /// <summary>
        /// Keeps only the three offside-related minor types. Sorting is by period ascending and
        /// then by clock minutes, seconds and tenths descending, so period 1 at 12:30.0 comes
        /// before period 1 at 5:00.0, which comes before period 2 at 19:00.0. SetOffsides applies
        /// them in that order, so a later entry overrides an earlier one for the same player.
        /// </summary>
        private void ProcessMarkers(Google.Protobuf.Collections.RepeatedField<MarkerActivity> markers)
        {
            var offsideMarkers = markers.Where((marker) => marker.MinorType == enMarkerMinorType.EventPlayerNowInOffsidePosition
                                                        || marker.MinorType == enMarkerMinorType.EventPlayerNowInOnsidePosition
                                                        || marker.MinorType == enMarkerMinorType.EventAllPlayersNowInOnsidePosition)
                                                   .OrderBy((marker) => marker.ETime.Period)
                                                   .ThenByDescending((marker) => marker.ETime.ClockMinutes)
                                                   .ThenByDescending((marker) => marker.ETime.ClockSeconds)
                                                   .ThenByDescending((marker) => marker.ETime.ClockTenths)
                                                   .ToList();

            if (offsideMarkers.Count > 0)
            {
                SetOffsides(offsideMarkers);
            }
        }

        /// <summary>
        /// Updates the model first and then the team service, and only then raises
        /// OnScoreboardUpdated with the new clock state.
        /// </summary>
        private void ProcessScoreboard(Optics2D.Scoreboard scoreboardData)
        {
            _scoreboard.OnUpdate(scoreboardData);
            _teamService.UpdateScoreboard(scoreboardData);
            OnScoreboardUpdated?.Invoke(scoreboardData.ClockState);
        }

        /// <summary>
        /// Sets the session GameId from the registration's EventId as well as filling the
        /// scoreboard teams.
        /// </summary>
        private void ProcessEntityRegistration(EntityRegistration entityInfo)
        {
            _teamService.PopulateScoreboard(entityInfo);
            _sessionManager.GameId = entityInfo.EventId;
        }

        /// <summary>
        /// Per-player markers add or remove each participant on its team's PlayersOffside list
        /// according to the participant's role, and participants with any other role are ignored.
        /// The all-onside marker empties the lists for both teams.
        /// </summary>
        private void SetOffsides(List<MarkerActivity> offsideMarkers)
        {
            if (offsideMarkers == null)
            {
                return;
            }

            foreach (var offsideMarker in offsideMarkers)
            {
                _markerLogger.Debug($"{offsideMarker.MinorType} - {offsideMarker.Descriptor_}");

                if (offsideMarker.MinorType == enMarkerMinorType.EventPlayerNowInOffsidePosition || offsideMarker.MinorType == enMarkerMinorType.EventPlayerNowInOnsidePosition)
                {
                    foreach (var offsidePlayer in offsideMarker.Participants)
                    {
                        // If an id does not match the pattern, the jersey group is empty, so
                        // int.Parse throws and the rest of this packet's processing stops.
                        Match playerIdLookup = _teamAndJerseyId.Match(offsidePlayer.EntityId);
                        int jersey = int.Parse(playerIdLookup.Groups["jersey"].Value);
                        string teamId = playerIdLookup.Groups["teamId"].Value;

                        TeamModel team = _teamService.GetScoreboardTeamById(teamId);

                        // offsidePlayerModel is null when the team is unknown or when no player on
                        // the team wears that jersey.
                        PlayerModel offsidePlayerModel = team?.Players.OfType<PlayerModel>().FirstOrDefault(p => p.Jersey == jersey);

                        if (team != null)
                        {
                            if (offsidePlayer.Role == enMarkerActivityParticipantRole.MapRoleInOffsidePosition)
                            {
                                team.PlayersOffside.Add(offsidePlayerModel);
                            }
                            else if (offsidePlayer.Role == enMarkerActivityParticipantRole.MapRoleInOnsidePosition)
                            {
                                team.PlayersOffside.Remove(offsidePlayerModel);
                            }
                        }
                        else
                        {
                            _markerLogger.Warn($"TeamId[{teamId}] did not match either scoreboard team");
                        }
                    }
                }
                else if (offsideMarker.MinorType == enMarkerMinorType.EventAllPlayersNowInOnsidePosition)
                {
                    // The null-conditional skips a side whose scoreboard team is not yet known.
                    _teamService.GetScoreboardTeam(enVisOrHome.Visitor)?.PlayersOffside.Clear();
                    _teamService.GetScoreboardTeam(enVisOrHome.Home)?.PlayersOffside.Clear();
                }
            }
        }

        #endregion

        /// <summary>
        /// Passes straight through to the API service, adding a log line.
        /// </summary>
        public async Task<List<EventSchedule>> GetGamesForSeasonAsync(string venue = null, int? season = null)
        {
            _logger.Info($"Requesting games for season: {season} at venue: {venue}");
            return await _apiService.GetGamesForSeasonAsync(venue, season);
        }


        /// <summary>
        /// A gameId takes precedence over a venue. With neither set, the method logs an error and
        /// returns an empty list with an empty id instead of throwing.
        /// </summary>
        public async Task<(List<MarkerActivity>, string)> GetHistoricalMarkersAsync(string venue = null, string gameId = null)
        {
            List<MarkerActivity> activities;

            if (!string.IsNullOrEmpty(gameId))
            {
                _logger.Info($"Requesting historical markers by GameId: {gameId}");
                activities = await _apiService.GetOfficialMarkersForGame(venue, gameId);
            }
            else if (!string.IsNullOrEmpty(venue))
            {
                _logger.Info($"Requesting historical markers by Venue: {venue}");
                var result = await _apiService.GetOfficialMarkersForVenue(venue);
                // The venue query returns a result object, and only its markers field is kept
                // here.
                activities = result.markers;
            }
            else
            {
                _logger.Error($"GetHistoricalMarkersAsync: Both venue[{venue}] and gameId[{gameId}] are not set.");
                return (new List<MarkerActivity>(), string.Empty);
            }

            // Reports the given gameId, otherwise the EventId of the first returned marker,
            // otherwise an empty string. For example, a venue-only call whose first marker has
            // EventId "G1" reports "G1".
            var reportedGameId = !string.IsNullOrEmpty(gameId) ? gameId : activities?.FirstOrDefault()?.EventId ?? string.Empty;

            // A null activity list is replaced with an empty one, so callers can always append to
            // the result.
            return (activities ?? new List<MarkerActivity>(), reportedGameId);
        }



        public async Task<List<MarkerActivity>> GetHistoricalUnofficialShotMarkersAsync(string venue, string gameId)
        {
            _logger.Info($"Requesting UNOFFICIAL SHOT markers for venue: {venue}");
            return await _apiService.GetUnofficialShotsForVenue(venue, gameId);
        }

        public async Task<List<MarkerActivity>> GetHistoricalUnofficialGoalMarkersAsync(string venue, string gameId)
        {
            _logger.Info($"Requesting UNOFFICIAL GOAL markers for venue: {venue}");
            return await _apiService.GetUnofficialGoalsForVenue(venue, gameId);
        }

        /// <summary>
        /// Rebuilds one game's state in this order: markers (which also resolve the game id), event
        /// data, scoreboard, registration, team scoreboard, live summaries, then unofficial shots
        /// and goals. All markers reach the marker service as a single batch at the end. Throws
        /// InvalidOperationException when no game id can be resolved.
        /// </summary>
        public async Task LoadGameContextAsync(string venue = null, string gameId = null)
        {
            // Request Markers (and GameId, if not given)
            var (activities, resolvedGameId) = await GetHistoricalMarkersAsync(venue, gameId);
            // Prefers the caller's gameId; otherwise uses the id resolved from the venue's
            // markers.
            var activeGameId = !string.IsNullOrEmpty(gameId) ? gameId : resolvedGameId;

            if (string.IsNullOrEmpty(activeGameId))
            {
                _logger.Error($"Could not resolve a GameId for venue: {venue}.");
                throw new InvalidOperationException("No Active Game");
            }

            // Request Scoreboard
            var eventData = await _apiService.GetGameDataAsync(venue, activeGameId);
            _scoreboard.OnUpdate(eventData);
            _scoreboardService.UpdateEvent(eventData);

            var scoreboardData = await _apiService.GetScoreboardDataForGameAsync(venue, activeGameId);
            _scoreboard.OnUpdate(scoreboardData);

            // Request Players and Teams
            var entityInfo = await _apiService.GetRegistrationForGameAsync(venue, activeGameId);
            // If there is no registration, the caches and GameId stay as they were, but loading
            // continues.
            if (entityInfo != null)
            {
                _teamService.UpdateCache(entityInfo);
                _playerService.InitializeCache(entityInfo);
                ProcessEntityRegistration(entityInfo);
                _logger.Info($"Context loaded for {activeGameId}: {entityInfo.Entities.Count} entities.");
            }

            // Unlike the live path, the team service receives this scoreboard only after
            // registration has been handled, and OnScoreboardUpdated is not raised.
            _teamService.UpdateScoreboard(scoreboardData);

            // Request Ice Stats
            var eventSummaries = await _apiService.GetLiveEventSummariesForGame(venue, activeGameId);
            ProcessLiveEventSummary(eventSummaries);

            // Request Unofficial Stats
            var unofficialShots = await GetHistoricalUnofficialShotMarkersAsync(venue, activeGameId);
            // activities is never null here because GetHistoricalMarkersAsync substitutes an empty
            // list.
            activities.AddRange(unofficialShots);

            var unofficialGoals = await GetHistoricalUnofficialGoalMarkersAsync(venue, activeGameId);
            activities.AddRange(unofficialGoals);

            _markerService.ProcessMarkerBatch(activities);
        }

        #region Connection management

        /// <summary>
        /// Returns a result object rather than throwing. Status goes to CONNECTED on success and to
        /// ERROR on failure, except when the attempt counts as cancelled.
        /// </summary>
        public async Task<HubConnectResult> ConnectAsync(string venue)
        {
            var url = new UrlModel("optics2d", venue);
            HubConnection hub = null;

            try
            {
                this.Status = ConnectionStatus.CONNECTING;
                _logger.Info("Starting Tracking service connection for " + venue + "...");

                hub = new HubConnectionBuilder().WithUrl(url.RtpUrl, (options) =>
                {
                    // The provider reads TrackingToken each time SignalR asks for it, so a token
                    // updated in the session manager is used on later connects and reconnects.
                    options.AccessTokenProvider = () => Task.FromResult(_sessionManager.TrackingToken);
                }).WithAutomaticReconnect().Build();

                // Each packet runs on a thread-pool task so the hub's receive loop is not held
                // up. Packets are queued so they are processed one at a time and in arrival
                // order. A throwing packet is logged and dropped.
                hub.On<byte[]>(url.HubMethod, packetData =>
                {
                    lock (_packetLock)
                    {
                        // ContinueWith runs after the previous packet whatever its outcome, and
                        // the catch below keeps the chain from faulting. TaskScheduler.Default
                        // keeps processing off any ambient scheduler.
                        _packetQueue = _packetQueue.ContinueWith(_ =>
                            {
                                try
                                {
                                    this.ProcessPacket(packetData);
                                }
                                catch (Exception e)
                                {
                                    _logger.Error("Error processing tracking packet", e);
                                }
                            }, TaskScheduler.Default);
                    }
                });

                // Handlers are attached before StartAsync so that state changes during or right
                // after the handshake are not missed.
                hub.Reconnecting += Reconnecting;
                hub.Reconnected += Reconnected;
                hub.Closed += Disconnected;

                // Stored before StartAsync so that a DisconnectAsync issued during the handshake
                // can stop this hub, and so that WasTornDown can detect that it was replaced.
                _connection = hub;

                await hub.StartAsync();

                // StartAsync can return without the hub being Connected; that case is reported as
                // a failure with ERROR status.
                if (hub.State == HubConnectionState.Connected)
                {
                    _logger.Info("Tracking hub connected to " + venue);
                    this.Status = ConnectionStatus.CONNECTED;
                    OnConnected?.Invoke();
                    return HubConnectResult.Success();
                }

                _logger.Error($"The {venue} tracking hub finished its handshake in state {hub.State}");
                this.Status = ConnectionStatus.ERROR;
                return HubConnectResult.Failed("Unable to Reach CALLEMEX Server");
            }
            catch (Exception e) when (WasTornDown(hub) || IsCancellation(e))
            {
                // Reached when the attempt was abandoned or cancelled. Status is left alone here
                // so that whatever DisconnectAsync or a newer attempt has set stays in place.
                _logger.Info($"Tracking hub connect to {venue} cancelled: {e.Message}");
                return HubConnectResult.Failed("cancelled");
            }
            catch (Exception e)
            {
                _logger.Error("Failed to connect to the " + venue + " tracking hub", e);
                this.Status = ConnectionStatus.ERROR;
                return HubConnectResult.FromException(e);
            }
        }

        /// <summary>
        /// True once Status has left CONNECTING or _connection no longer points at this hub. For
        /// example, DisconnectAsync sets _connection to null and Status to DISCONNECTING, so both
        /// checks hold.
        /// </summary>
        private bool WasTornDown(HubConnection hub) =>
            this.Status != ConnectionStatus.CONNECTING || (hub != null && !ReferenceEquals(_connection, hub));

        /// <summary>
        /// A TimeoutException anywhere in the inner-exception chain wins, so a timeout is treated
        /// as a real failure even when it is wrapped in a cancellation. Otherwise any
        /// OperationCanceledException in the chain, including TaskCanceledException, counts as
        /// cancellation.
        /// </summary>
        private static bool IsCancellation(Exception ex)
        {
            for (var current = ex; current != null; current = current.InnerException)
            {
                if (current is TimeoutException)
                {
                    return false;
                }
            }

            for (var current = ex; current != null; current = current.InnerException)
            {
                if (current is OperationCanceledException)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// _connection is captured and cleared before awaiting, so a second call returns at once
        /// and WasTornDown sees the teardown.
        /// </summary>
        public async Task DisconnectAsync()
        {
            var connection = _connection;

            if (connection == null)
            {
                return;
            }

            _connection = null;
            this.Status = ConnectionStatus.DISCONNECTING;

            try
            {
                await connection.StopAsync();
                await connection.DisposeAsync();
            }
            catch (Exception ex)
            {
                _logger.Error("Error while stopping the tracking hub connection", ex);
            }
            finally
            {
                // Runs even when stopping or disposing throws, so the service always ends in
                // DISCONNECTED with the heartbeat flag cleared.
                this.HeartbeatReceived = false;
                this.Status = ConnectionStatus.DISCONNECTED;
            }
        }

        /// <summary>
        /// Handler for the hub's Closed event. It also runs when automatic reconnect gives up.
        /// </summary>
        private Task Disconnected(Exception ex)
        {
            _logger.Info("Tracking hub DISCONNECTED. Reason: " + (ex?.Message ?? "gracefully"));

            this.HeartbeatReceived = false;
            this.Status = ConnectionStatus.DISCONNECTED;

            OnDisconnected?.Invoke();

            return Task.CompletedTask;
        }

        /// <summary>
        /// The string SignalR passes here is the new connection id, which is logged.
        /// </summary>
        private Task Reconnected(string message)
        {
            _logger.Info($"Tracking hub RECONNECTED. ConnectionId: {message}");
            this.Status = ConnectionStatus.CONNECTED;
            OnConnected?.Invoke();

            return Task.CompletedTask;
        }

        /// <summary>
        /// Packets that arrive in this state are dropped by ProcessPacket until Reconnected sets
        /// CONNECTED again.
        /// </summary>
        private Task Reconnecting(Exception ex)
        {
            _logger.Info("Tracking hub RECONNECTING. Reason: " + (ex?.Message ?? "gracefully"));

            this.HeartbeatReceived = false;
            this.Status = ConnectionStatus.RECONNECTING;
            OnReconnecting?.Invoke();

            return Task.CompletedTask;
        }

        #endregion

        /// <summary>
        /// Needs at least six '_'-separated parts, and the sixth part must split on '@' into
        /// exactly two pieces; the second piece is returned in upper case. For example,
        /// "a_b_c_d_e_x@abc" gives "ABC". A null id or any other shape falls back to the fixed
        /// default.
        /// </summary>
        public string ParseVenueFromGameId(string gameId)
        {
            var parts = gameId?.Split('_');

            if (parts != null && parts.Length >= 6)
            {
                var venueParts = parts[5].Split('@');

                if (venueParts.Length == 2)
                {
                    return venueParts[1].ToUpper();
                }
            }

            return "JALTADEX";
        }

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no name is passed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
