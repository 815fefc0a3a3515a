namespace BrataLia.Services.AWS
{
    using BrataLia.Models;
    using BrataLia.Models.Common;
    using BrataLia.Services.Shared;
    using System;
    using System.Threading.Tasks;
    /// <summary>
    /// Async abstraction for for connecting and broadcasting data
    /// from AWS websocket
    /// </summary>
    public interface IAwsService
    {
        /// <summary>
        /// Event raised when the data connection is established with the server.
        /// </summary>
        event Action OnConnected;
        /// <summary>
        /// Event raised when the data connection is broken or lost.
        /// </summary>
        event Action OnDisconnected;
        /// <summary>
        /// Event raised when the background worker attempts to restore a dropped connection.
        /// </summary>
        event Action OnReconnecting;
        /// <summary>
        /// Event raised when a new binary payload is received.
        /// </summary>
        event Action<byte[]> NewPacket;
        /// <summary>
        /// Gets a value indicating whether the streaming connection with the backend server is active.
        /// </summary>
        bool Connected { get; }
        /// <summary>
        /// Gets or sets a flag indicating whether a heartbeat packet has been successfully received recently.
        /// </summary>
        bool HeartbeatReceived { get; set; }
        /// <summary>
        /// Gets the current operational <see cref="ConnectionStatus"/> of the AWS microservice pipeline.
        /// </summary>
        ConnectionStatus Status { get; }
        /// <summary>
        /// Gets or sets the UTC timestamp of the most recent heartbeat packet received from the backend.
        /// </summary>
        DateTime TimeStamp { get; set; }
        /// <summary>
        /// Gets or sets the active configured set of service urls.
        /// </summary>
        UrlModel Urls { get; set; }
        /// <summary>
        /// Opens secure AWS web socket and subscribes for tracking, scoring, and auxiliary events
        /// matching the given venue.
        /// </summary>
        /// <param name="venue">Venue string.</param>
        /// <returns>A task returning the connection result state.</returns>
        Task<HubConnectResult> ConnectAsync(string venue);
        /// <summary>
        /// Sends an unsubscription request for current venue topics and closes the client web socket.
        /// </summary>
        /// <returns>A completed task when connection is closed.</returns>
        Task DisconnectAsync();
    }
}
