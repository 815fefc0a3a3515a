/*
 * Declares a live tracking connection for a venue that also raises property-change notifications.
 * ConnectAsync returns a HubConnectResult, and Status and Connected expose the link state. Events
 * report connect, disconnect, reconnect, raw packet bytes, live event summaries, heartbeats and
 * scoreboard clock states. Alongside the connection it offers season schedules, historical
 * markers, game context loading and parsing a venue from a game id.
 */
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models.Players;
using BrataLia.Services.Shared;
using BrataLia.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrataLia.Services.Tracking
{
    public interface ITrackingService : System.ComponentModel.INotifyPropertyChanged
    {
        ConnectionStatus Status { get; }
        bool Connected { get; }
        /// <summary>
        /// Unlike the connection status, HeartbeatReceived and TimeStamp can be set by callers.
        /// </summary>
        bool HeartbeatReceived { get; set; }
        DateTime TimeStamp { get; set; }

        event Action OnConnected;
        event Action OnDisconnected;
        event Action OnReconnecting;
        event Action<byte[]> NewPacket;
        event Action<LiveEventSummary> OnLiveEventSummaryReceived;
        event Action OnHeartbeat;
        event Action<enClockState> OnScoreboardUpdated;

        Task<HubConnectResult> ConnectAsync(string venue);
        Task DisconnectAsync();
        Task<List<EventSchedule>> GetGamesForSeasonAsync(string venue = null, int? season = null);
        /// <summary>
        /// Returns the markers together with the id of their game.
        /// </summary>
        Task<(List<MarkerActivity> markers, string gameId)> GetHistoricalMarkersAsync(string venue, string gameId);
        Task LoadGameContextAsync(string venue = null, string gameId = null);
        Task<List<MarkerActivity>> GetHistoricalUnofficialShotMarkersAsync(string venue, string gameId);
        string ParseVenueFromGameId(string gameId);
    }
}
