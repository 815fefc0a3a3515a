/*
 * A client for the license server's REST endpoints. Each public method builds its request object
 * and hands it, with its path, to one of three mappers, one per outcome type. The mapper posts
 * through PostAsync and turns the HTTP status into an outcome. PostAsync is the only network step:
 * it turns any exception, cancellation included, into a null status. Every mapper sends a null
 * status, and any status it does not list, to its NetworkError default. Server messages come from
 * the body's "Message" field, matched without regard to case.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrataLia.Models.License;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Posts the license requests to the license server ("LicenseServer" client, api/license/...)
    /// and turns each answer into the outcome the activation service switches on. A network
    /// failure is a NetworkError outcome, never an exception.
    /// </summary>
    public class LicenseServerService : ILicenseServerService
    {
        private static readonly ILog _logger = LogManager.GetLogger("License");
        private readonly IHttpClientFactory _clientFactory;

        public LicenseServerService(IHttpClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Activation and swap share one status mapping; a swap also names the machine whose
        /// activation is to be freed.
        /// </summary>
        public Task<LicenseActivationOutcome> ActivateAsync(string username, string password, LicenseEdition edition, string machineId, string machineName, string osInfo, CancellationToken ct = default)
            => ActivationAsync("api/license/activate", new ActivationRequest
            {
                Username = username, Password = password, Edition = edition,
                MachineId = machineId, MachineName = machineName, OsInfo = osInfo
            }, ct);

        public Task<LicenseActivationOutcome> SwapAsync(string username, string password, LicenseEdition edition, string machineIdToDeactivate, string newMachineId, string newMachineName, string newOsInfo, CancellationToken ct = default)
            => ActivationAsync("api/license/swap", new SwapActivationRequest
            {
                Username = username, Password = password, Edition = edition, MachineIdToDeactivate = machineIdToDeactivate,
                NewMachineId = newMachineId, NewMachineName = newMachineName, NewOsInfo = newOsInfo
            }, ct);

        /// <summary>
        /// The password can be changed either with the current password or by machine id; both
        /// paths share the same status mapping.
        /// </summary>
        public Task<ChangePasswordOutcome> ChangePasswordAsync(string username, string currentPassword, string newPassword, CancellationToken ct = default)
            => PasswordAsync("api/license/change-password", new ChangePasswordRequest
            {
                Username = username, CurrentPassword = currentPassword, NewPassword = newPassword
            }, ct);

        public Task<ChangePasswordOutcome> ChangePasswordViaMachineAsync(string username, string machineId, string newPassword, CancellationToken ct = default)
            => PasswordAsync("api/license/change-password-machine", new ChangePasswordMachineRequest
            {
                Username = username, MachineId = machineId, NewPassword = newPassword
            }, ct);

        /// <summary>
        /// Immediate and scheduled deactivation share one mapping; a null time is sent as JSON
        /// null.
        /// </summary>
        public Task<DeactivateOutcome> DeactivateAsync(string username, string password, string machineId, CancellationToken ct = default)
            => DeactivationAsync("api/license/deactivate", new DeactivateRequest
            {
                Username = username, Password = password, MachineId = machineId
            }, ct);

        public Task<DeactivateOutcome> ScheduleDeactivationAsync(string username, string password, string machineId, DateTime? scheduledDeactivationAtUtc, CancellationToken ct = default)
            => DeactivationAsync("api/license/schedule-deactivation", new ScheduleDeactivationRequest
            {
                Username = username, Password = password, MachineId = machineId,
                ScheduledDeactivationAtUtc = scheduledDeactivationAtUtc
            }, ct);

        private async Task<LicenseActivationOutcome> ActivationAsync(string path, object request, CancellationToken ct)
        {
            var (status, body) = await PostAsync(path, request, ct);
            switch (status)
            {
                // On 200 the body is read as an ActivationResponse, and on 409 as a
                // NoSlotsResponse carried in the Conflict outcome.
                case HttpStatusCode.OK:
                    return LicenseActivationOutcome.Ok(JsonConvert.DeserializeObject<ActivationResponse>(body));
                case HttpStatusCode.Unauthorized:
                    // Unlike the other two mappers, 401 here gets a fixed message instead of the
                    // server's Message.
                    return LicenseActivationOutcome.Fail(LicenseActivationStatus.InvalidCredentials, "Invalid username or password.");
                case HttpStatusCode.Conflict:
                    return LicenseActivationOutcome.Conflict(JsonConvert.DeserializeObject<NoSlotsResponse>(body));
                case HttpStatusCode.Forbidden:
                    // A Reason equal to the name of CheckInReason.MachineBlocked, compared with
                    // case, gives MachineBlocked; any other or missing reason gives Forbidden. The
                    // server's Message is passed on in both cases, and it is null when absent.
                    var reason = ReadField(body, "Reason");
                    return LicenseActivationOutcome.Fail(
                        reason == nameof(CheckInReason.MachineBlocked) ? LicenseActivationStatus.MachineBlocked : LicenseActivationStatus.Forbidden,
                        ReadField(body, "Message"));
                // This default also catches a missing answer and statuses such as 400 or 500. Each
                // is reported as NetworkError without a message.
                default:
                    return LicenseActivationOutcome.Fail(LicenseActivationStatus.NetworkError);
            }
        }

        private async Task<ChangePasswordOutcome> PasswordAsync(string path, object request, CancellationToken ct)
        {
            var (status, body) = await PostAsync(path, request, ct);
            // Here 403 means the account is inactive; there is no conflict case, so 409 falls to
            // NetworkError.
            return status switch
            {
                HttpStatusCode.OK => ChangePasswordOutcome.Ok(),
                HttpStatusCode.Unauthorized => ChangePasswordOutcome.Fail(ChangePasswordStatus.InvalidCredentials, ReadField(body, "Message")),
                HttpStatusCode.Forbidden => ChangePasswordOutcome.Fail(ChangePasswordStatus.AccountInactive, ReadField(body, "Message")),
                _ => ChangePasswordOutcome.Fail(ChangePasswordStatus.NetworkError)
            };
        }

        private async Task<DeactivateOutcome> DeactivationAsync(string path, object request, CancellationToken ct)
        {
            var (status, body) = await PostAsync(path, request, ct);
            // 404 means the machine or account was not found; 403 is not listed, so it falls to
            // NetworkError.
            return status switch
            {
                HttpStatusCode.OK => DeactivateOutcome.Ok(),
                HttpStatusCode.Unauthorized => DeactivateOutcome.Fail(DeactivateStatus.InvalidCredentials, ReadField(body, "Message")),
                HttpStatusCode.NotFound => DeactivateOutcome.Fail(DeactivateStatus.NotFound, ReadField(body, "Message")),
                _ => DeactivateOutcome.Fail(DeactivateStatus.NetworkError)
            };
        }

        /// <summary>
        /// The answer's status and body, or a null status when no answer came.
        /// </summary>
        private async Task<(HttpStatusCode? Status, string Body)> PostAsync(string path, object request, CancellationToken ct)
        {
            try
            {
                // The relative path resolves against the BaseAddress of the "LicenseServer"
                // client.
                var client = _clientFactory.CreateClient("LicenseServer");
                var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                using var response = await client.PostAsync(path, content, ct);
                // The body is read for every status, because the mappers take Message and Reason
                // from error bodies.
                string body = await response.Content.ReadAsStringAsync(ct);
                if (!response.IsSuccessStatusCode)
                    _logger.Warn($"License server answered {(int)response.StatusCode} to {path}");
                // Non-success answers are returned with their body and are only logged; a null
                // status comes solely from the catch.
                return (response.StatusCode, body);
            }
            catch (Exception ex)
            {
                _logger.Error($"License server call {path} failed", ex);
                // Cancellation through ct also lands here, so a cancelled call gives the same
                // NetworkError outcome as a failed connection.
                return (null, null);
            }
        }

        /// <summary>
        /// A field of a JSON object body, or null when the body is no such object.
        /// </summary>
        private static string ReadField(string body, string name)
        {
            try
            {
                // An empty or non-JSON body throws a JsonException, which is caught below. A JSON
                // array or string is not a JObject and gives null. A non-string value comes back
                // as its JSON text.
                return (JToken.Parse(body) as JObject)?.GetValue(name, StringComparison.OrdinalIgnoreCase)?.ToString();
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
