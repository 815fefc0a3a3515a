using log4net;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Win32;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.Services.Shared;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace BrataLia.Services.AWS
{
    /// <summary>
    /// This service will get BrataLia connected to CALLEMEX servers and then start BrataLia's heartbeat with
    /// the appropriate venue feed and location in CALLEMEX's backend
    /// </summary>
    class AwsService : IAwsService, INotifyPropertyChanged
    {
        private static readonly ILog _logger = LogManager.GetLogger("Aux.Connections");

        public event Action? OnConnected;
        public event Action? OnDisconnected;
        public event Action? OnReconnecting;
        public event Action<byte[]>? NewPacket;

        private DateTime timestamp;
        private bool heartbeatReceived;
        private ConnectionStatus status;

        // The one AUX hub connection, or null when there isn't one.
        private HubConnection? connection;

        private readonly ISessionManager _sessionManager;

        public AwsService(ISessionManager sessionManager)
        {
            _sessionManager = sessionManager;
        }

        public bool Connected => Status == ConnectionStatus.CONNECTED;
        public bool HeartbeatReceived
        {
            get => heartbeatReceived;
            set { heartbeatReceived = value; OnPropertyChanged(); }
        }
        public ConnectionStatus Status
        {
            get => status;
            private set { status = value; OnPropertyChanged(); }
        }
        public DateTime TimeStamp
        {
            get => timestamp;
            set { timestamp = value; OnPropertyChanged(); }
        }
        public UrlModel Urls { get; set; }
        public async Task<HubConnectResult> ConnectAsync(string venue)
        {
            // Urls is replaced first so the catch blocks log the hub type of this attempt.
            Urls = new UrlModel("aux", venue);
            HubConnection? hub = null;
            try
            {
                Status = ConnectionStatus.CONNECTING;
                _logger.Info("Starting AWS service connection...");

                hub = new HubConnectionBuilder()
                    .WithUrl(Urls.RtpUrl, options =>
                    {
                        // The token is read each time the client asks for one, so a refreshed
                        // AuxToken is used on reconnect.
                        options.AccessTokenProvider = () => Task.FromResult(_sessionManager.AuxToken);
                    })
                    .WithAutomaticReconnect()
                    .Build();

                // Packet handlers run on the thread pool rather than directly in the hub callback.
                hub.On<byte[]>(Urls.HubMethod, PacketData => Task.Run(() => NewPacket?.Invoke(PacketData)));
                // If the server sends nothing for thirty seconds, the client treats the connection
                // as lost: twice the server's default keep-alive interval of fifteen seconds.
                hub.ServerTimeout = TimeSpan.FromSeconds(30);
                hub.Reconnecting += Reconnecting;
                hub.Reconnected += Reconnected;
                hub.Closed += Disconnected;

                // Stored before StartAsync so that a DisconnectAsync during the handshake can find
                // and stop this hub, and WasTornDown can tell the attempt was replaced.
                connection = hub;

                await hub.StartAsync();

                // Only report success once the hub has actually reached the Connected state.
                if (hub.State == HubConnectionState.Connected)
                {
                    Status = ConnectionStatus.CONNECTED;
                    OnConnected?.Invoke();
                    return HubConnectResult.Success();
                }
                // StartAsync returned without an exception but the hub is not Connected, which
                // counts as a connection failure.
                _logger.Error($"The {Urls.HubType.ToUpper()} hub finished its handshake in state {hub.State}");
                Status = ConnectionStatus.ERROR;
                return HubConnectResult.Failed("Unable to Reach CALLEMEX Server");
            }
            catch (Exception exc) when (WasTornDown(hub) || IsCancellation(exc))
            {
                // A connection attempt that was torn down mid-flight or cancelled. Not a connection
                // failure, so the status is not set to ERROR.
                _logger.Info($"{Urls.HubType.ToUpper()} hub connect cancelled: {exc.Message}");
                return HubConnectResult.Failed("cancelled");
            }
            catch (Exception exc)
            {
                _logger.Error($"Failed to connect to the {Urls.HubType.ToUpper()} hub", exc);
                Status = ConnectionStatus.ERROR;
                return HubConnectResult.FromException(exc);
            }
        }

        // True once DisconnectAsync() ran while this attempt was in flight — Status leaves CONNECTING, or the
        // hub for this attempt is no longer the current one.
        private bool WasTornDown(HubConnection? hub)
        {
            // A null hub means the builder threw before any hub existed, so only the status test
            // applies.
            return Status != ConnectionStatus.CONNECTING || (hub != null && connection != hub);
        }

        /// <summary>
        /// Walks the whole inner-exception chain. A TimeoutException anywhere wins over a
        /// cancellation, so a timed-out start is reported as an error.
        /// </summary>
        private static bool IsCancellation(Exception exc)
        {
            var cancelled = false;
            for (var ex = (Exception?)exc; ex != null; ex = ex.InnerException)
            {
                // A timeout is not a teardown.
                if (ex is TimeoutException) return false;
                if (ex is OperationCanceledException) cancelled = true;
            }
            return cancelled;
        }

        public async Task DisconnectAsync()
        {
            HubConnection? current = connection;
            if (current == null)
            {
                return;
            }

            // Cleared before any await so a second DisconnectAsync returns at once and an
            // in-flight ConnectAsync sees itself torn down.
            connection = null;

            // Leaving CONNECTING here is what WasTornDown detects.
            Status = ConnectionStatus.DISCONNECTING;

            try
            {
                await current.StopAsync();
                await current.DisposeAsync();
            }
            catch (Exception exc)
            {
                _logger.Error("Error while stopping the AUX hub connection", exc);
            }
            finally
            {
                // Runs in finally so the service ends DISCONNECTED even when stopping or disposing
                // throws.
                HeartbeatReceived = false;
                Status = ConnectionStatus.DISCONNECTED;
            }
        }
        /// <summary>
        /// Raised by the hub when it closes for good, including when automatic reconnect gives up.
        /// </summary>
        Task Disconnected(Exception ex)
        {
            HeartbeatReceived = false;
            Status = ConnectionStatus.DISCONNECTED;
            OnDisconnected?.Invoke();
            return Task.CompletedTask;
        }
        Task Reconnected(string message)
        {
            // Cleared so that a fresh heartbeat is required after every reconnect.
            HeartbeatReceived = false;
            Status = ConnectionStatus.CONNECTED;
            OnConnected?.Invoke();
            return Task.CompletedTask;
        }
        Task Reconnecting(Exception ex)
        {
            HeartbeatReceived = false;
            Status = ConnectionStatus.RECONNECTING;
            OnReconnecting?.Invoke();
            return Task.CompletedTask;
        }

        // PROPERTY CHANGED CLASSES
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this with no
        /// argument.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string name = null)
        {
            if (name != null)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
