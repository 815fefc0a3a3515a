/*
 * Maintains a single SignalR connection to the license hub and publishes its state. StartAsync
 * first tears down any existing connection. It then builds a new one that identifies the machine
 * in the query string and signs in with the stored push token, registers the three server pushes
 * and the lifecycle events, and starts it. Each push is passed to the activation service and then
 * raises StateChanged, as does every Status assignment. ReportSessionAsync sends only while the
 * connection is up, and its failures are logged, not thrown.
 */
using System;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using log4net;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Models.License;
using BrataLia.Services.Shared;

namespace BrataLia.Services.License
{
    /// <summary>
    /// The SignalR connection to the license hub (hubs/license on the license server), signed in
    /// with the push token. The server's pushes are applied through the activation service, and
    /// StateChanged follows every status change and every push.
    /// </summary>
    public class LicenseHubClient : ILicenseHubClient
    {
        private static readonly ILog _logger = LogManager.GetLogger("License");
        private readonly IHttpClientFactory _clientFactory;
        private readonly ILicenseActivationService _activation;
        private readonly ILicenseCredentialsService _credentials;
        private readonly IMachineIdService _machineId;
        private HubConnection _connection;
        private ConnectionStatus _status = ConnectionStatus.DISCONNECTED;

        public LicenseHubClient(IHttpClientFactory clientFactory, ILicenseActivationService activation,
            ILicenseCredentialsService credentials, IMachineIdService machineId)
        {
            _clientFactory = clientFactory;
            _activation = activation;
            _credentials = credentials;
            _machineId = machineId;
        }

        public event Action StateChanged;

        public ConnectionStatus Status
        {
            get => _status;
            // StateChanged is raised on every assignment, even when the status does not change. It
            // runs on whichever thread assigns, including the lifecycle callbacks registered
            // below.
            private set
            {
                _status = value;
                StateChanged?.Invoke();
            }
        }

        public async Task<bool> StartAsync()
        {
            // Stopping first means a restart replaces the old connection instead of adding a
            // second one. When a connection existed, listeners see DISCONNECTED before CONNECTING.
            await StopAsync();
            try
            {
                var baseAddress = _clientFactory.CreateClient("LicenseServer").BaseAddress;
                // The relative path resolves against the named client's BaseAddress, so a base
                // without a trailing "/" loses its last path segment. A null base throws and ends
                // in the catch with ERROR.
                var url = new Uri(baseAddress, "hubs/license?machineId=" + Uri.EscapeDataString(_machineId.MachineId));
                var hub = new HubConnectionBuilder()
                    .WithUrl(url, options => options.AccessTokenProvider = () => Task.FromResult(_credentials.PushToken))
                    .AddJsonProtocol(options => options.PayloadSerializerOptions.Converters.Add(new JsonStringEnumConverter()))
                    .WithAutomaticReconnect()
                    .Build();

                hub.On<LicenseIssuedMessage>("LicenseIssued", message => Pushed(() => _activation.ApplyIssuedLicense(message.SignedLicense)));
                hub.On<LicenseRevokedMessage>("LicenseRevoked", message => Pushed(() => _activation.ApplyRevocation(message.Reason, message.ExpiryDate)));
                hub.On("PasswordChangeRequired", () => Pushed(_activation.ApplyPasswordChangeRequired));
                hub.Reconnecting += _ => { Status = ConnectionStatus.RECONNECTING; return Task.CompletedTask; };
                hub.Reconnected += _ => { Status = ConnectionStatus.CONNECTED; return Task.CompletedTask; };
                hub.Closed += _ => { Status = ConnectionStatus.DISCONNECTED; return Task.CompletedTask; };

                // The connection is stored before it starts, so a StopAsync made during start can
                // find and dispose it.
                _connection = hub;
                Status = ConnectionStatus.CONNECTING;
                await hub.StartAsync();
                Status = ConnectionStatus.CONNECTED;
                return true;
            }
            catch (Exception ex)
            {
                _logger.Warn("Could not connect to the license hub: " + ex.Message);
                // On failure the connection is dropped, Status becomes ERROR and false is
                // returned; the caller decides whether to retry.
                _connection = null;
                Status = ConnectionStatus.ERROR;
                return false;
            }
        }

        public async Task StopAsync()
        {
            // The field is cleared before the await, so a second call made meanwhile returns at
            // once instead of disposing the same connection again.
            var hub = _connection;
            _connection = null;
            if (hub == null)
            {
                return;
            }

            try
            {
                await hub.DisposeAsync();
            }
            catch (Exception ex)
            {
                _logger.Warn("Stopping the license hub failed: " + ex.Message);
            }
            // DISCONNECTED is set even when disposal failed.
            Status = ConnectionStatus.DISCONNECTED;
        }

        public async Task ReportSessionAsync(bool hasActiveSession)
        {
            var hub = _connection;
            // While the connection is reconnecting, still connecting or absent, the report is
            // dropped, not queued.
            if (hub?.State != HubConnectionState.Connected)
            {
                return;
            }

            try
            {
                await hub.InvokeAsync("ReportSession", hasActiveSession);
            }
            catch (Exception ex)
            {
                _logger.Warn("Could not report the session to the license hub: " + ex.Message);
            }
        }

        private void Pushed(Action apply)
        {
            // StateChanged comes after the activation service has applied the push, so listeners
            // read the updated state. If apply throws, no event is raised.
            apply();
            StateChanged?.Invoke();
        }
    }
}
