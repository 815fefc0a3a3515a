namespace BrataLia.Services.Scoring
{
    using global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
    using Google.Protobuf.Collections;
    using BrataLia.Models;
    using BrataLia.Services.Shared;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Player = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Player;

    /// <summary>
    /// Abstraction for managing and handling communication
    /// with the CCM SignalR server and gathering
    /// auxiliary data from backend services.
    /// </summary>
    public interface IScoringService
    {
        /// <summary>
        /// Gets the overall connection status of the CMM pipeline.
        /// </summary>
        ConnectionStatus Status { get; }
        /// <summary>
        /// Gets a value indicating whether streaming is currently active.
        /// </summary>
        bool Connected { get; }
        /// <summary>
        /// Gets or sets a flag indicating whether a heartbeat event has been received.
        /// </summary>
        bool HeartbeatReceived { get; set; }
        /// <summary>
        /// Gets or sets the time of the last heartbeat.
        /// </summary>
        DateTime TimeStamp { get; set; }

        /// <summary>
        /// Event raised when the data connection is established.
        /// </summary>
        event Action OnConnected;
        /// <summary>
        /// Event raised when the data connection is dropped.
        /// </summary>
        event Action OnDisconnected;
        /// <summary>
        /// Event raised when the background worker attempts to restore a dead socket.
        /// </summary>
        event Action OnReconnecting;
        /// <summary>
        /// Event raised when a general binary payload is received.
        /// </summary>
        event Action<byte[]> NewPacket;
        /// <summary>
        /// Event raised when fresh statistics receive updates.
        /// </summary>
        event Action OnStatsUpdated;
        /// <summary>
        /// Event raised when new marker activity activities are received.
        /// </summary>
        event Action<RepeatedField<MarkerActivity>> OnScoringMarkersReceived;

        /// <summary>
        /// Opens a secure socket connection to the CMM hub pipeline and registers
        /// for updates based on the provided venue.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <returns>A task returning the connection result state.</returns>
        Task<HubConnectResult> ConnectAsync(string venue);
        /// <summary>
        /// Unsubscribes and detaches from backend stat streaming feeds.
        /// </summary>
        /// <returns>A completed task when disconnected.</returns>
        Task DisconnectAsync();
        /// <summary>
        /// Gets the full list of games and their metadata for the active season or specified year.
        /// </summary>
        /// <param name="venue">The venue to fetch games for.</param>
        /// <param name="season">Optional season year.</param>
        /// <returns>A sorted list of matching event schedules.</returns>
        Task<List<EventSchedule>> GetGamesForSeasonAsync(string venue = null, int? season = null);
        /// <summary>
        /// Gets team details and matching metadata configuration by ID.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <param name="id">The unique team ID.</param>
        /// <returns>List of matching teams.</returns>
        Task<List<Team>> GetTeamsById(string venue, string id);
        /// <summary>
        /// Gets team info matching the given season parameter.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <param name="year">Optional season year.</param>
        /// <returns>List of matching teams.</returns>
        Task<List<Team>> GetTeamsBySeason(string venue, int? year = null);
        /// <summary>
        /// Loads full event games base contexts and player info.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <param name="gameId">The game UUID.</param>
        Task LoadGameContextAsync(string venue, string gameId = null);
        /// <summary>
        /// Parses a venue status code from a game UUID.
        /// </summary>
        /// <param name="gameId">The game UUID.</param>
        /// <returns>Parsed venue code.</returns>
        string ParseVenueFromGameId(string gameId);
        /// <summary>
        /// Requests current standings rows matching the given season query.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <param name="year">Optional season year.</param>
        /// <returns>Converted standings collection model.</returns>
        Task<StandingsObservableCollectionModel> GetStandingsAsync(string venue, int? year = null);
    }
}
