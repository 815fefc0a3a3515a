using BrataLia.Models;
using BrataLia.Services.Shared;
using System;
using System.Threading.Tasks;

namespace BrataLia.Services
{
    /// <summary>
    /// Tracking hub contract. Token must come from Authenticate before ConnectAsync can authorize.
    /// </summary>
    public interface IHubService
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
        /// Event raised when a new raw binary packet is received from the broadcast bus.
        /// </summary>
        event Action<byte[]> NewPacket;
        /// <summary>
        /// Gets a value indicating whether the background listener is actively connected.
        /// </summary>
        bool Connected { get; }
        /// <summary>
        /// Gets or sets a flag indicating whether a heartbeat packet has been successfully received recently.
        /// </summary>
        bool HeartbeatReceived { get; set; }
        /// <summary>
        /// Gets the current operational <see cref="ConnectionStatus"/> of the hub pipeline.
        /// </summary>
        ConnectionStatus Status { get; }
        /// <summary>
        /// Gets or sets the UTC timestamp of the last heartbeat event.
        /// </summary>
        DateTime TimeStamp { get; set; }
        /// <summary>
        /// Gets or sets the JWT token used for backend REST and streaming authorization.
        /// </summary>
        string Token { get; set; }
        /// <summary>
        /// Gets or sets the active environment service endpoint URLs.
        /// </summary>
        UrlModel Urls { get; set; }
        /// <summary>
        /// Authenticates and retrieves a JWT token for the given venue.
        /// </summary>
        /// <param name="venue">Venue string.</param>
        /// <returns>The received token string.</returns>
        string Authenticate(string venue);
        /// <summary>
        /// Opens and initializes the SignalR connection streaming channel for TRACKING data.
        /// </summary>
        /// <param name="venue">Venue string.</param>
        /// <returns>A task representing the async connect operation.</returns>
        Task ConnectAsync(string venue);
        /// <summary>
        /// Closes the SignalR hub connection safely.
        /// </summary>
        /// <returns>A completed task when connection is closed.</returns>
        Task DisconnectAsync();
        /// <summary>
        /// Sends a REST request to the configured tracking service base URLs.
        /// </summary>
        /// <param name="httpMethod">HTTP verb string.</param>
        /// <param name="endpoint">Endpoint route string.</param>
        /// <param name="parameters">Key-value query string parameters.</param>
        /// <param name="requestBody">JSON request body.</param>
        string RestCall(string httpMethod, string endpoint, System.Collections.Generic.Dictionary<string, string> parameters = null, Newtonsoft.Json.Linq.JObject requestBody = null);
    }
}
