/*
 * Wraps the license server calls for activating, swapping, deactivating and changing a password,
 * and on success copies each result into the saved credentials, the license store's in-memory
 * license and the license file at the store's path. The outcome classes carry a status plus either
 * the server's payload or an error message, and are built through their static factories.
 * Activation and swap save the credentials, clear any scheduled deactivation and store the push
 * token before the signed license is written. WriteLicenseFile then reloads the store, so
 * IsLicenseValid reflects the new file. Revocation and deactivation work the other way: they null
 * the in-memory license, record or clear LastIssue and delete the file, and DescribeLastIssue
 * turns that state into text for the user.
 */
using BrataLia;
using BrataLia.Models;
using BrataLia.Models.License;
using BrataLia.Services;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace BrataLia.Services.License
{
    /// <summary>Classified outcome of an activate call.</summary>
    public class LicenseActivationOutcome
    {
        /// <summary>
        /// Ok sets Response, Conflict sets NoSlotsData and Fail sets only ErrorMessage, so a reader
        /// checks Status before touching the payload members.
        /// </summary>
        public LicenseActivationStatus Status { get; set; }
        public ActivationResponse Response { get; set; }     // set on success
        public NoSlotsResponse NoSlotsData { get; set; }     // set on conflict
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Ok copies these out of the response, so ActivateAsync and SwapAndActivateAsync read them
        /// straight off the outcome; they stay null for Conflict and Fail.
        /// </summary>
        public string SignedLicense { get; set; }
        public string PushToken { get; set; }

        public static LicenseActivationOutcome Ok(ActivationResponse r)
            => new LicenseActivationOutcome { Status = LicenseActivationStatus.Success, Response = r,
                SignedLicense = r.SignedLicense, PushToken = r.PushToken };
        public static LicenseActivationOutcome Conflict(NoSlotsResponse data)
            => new LicenseActivationOutcome { Status = LicenseActivationStatus.NoSlots, NoSlotsData = data };
        /// <summary>
        /// Fail accepts any status and leaves Response, NoSlotsData, SignedLicense and PushToken
        /// null.
        /// </summary>
        public static LicenseActivationOutcome Fail(LicenseActivationStatus s, string msg = null)
            => new LicenseActivationOutcome { Status = s, ErrorMessage = msg };
    }

    public class ChangePasswordOutcome
    {
        public ChangePasswordStatus Status { get; set; }
        public string ErrorMessage { get; set; }

        public static ChangePasswordOutcome Ok() => new ChangePasswordOutcome { Status = ChangePasswordStatus.Success };
        public static ChangePasswordOutcome Fail(ChangePasswordStatus status, string message = null)
            => new ChangePasswordOutcome { Status = status, ErrorMessage = message };
    }

    public class DeactivateOutcome
    {
        public DeactivateStatus Status { get; set; }
        public string ErrorMessage { get; set; }

        public static DeactivateOutcome Ok() => new DeactivateOutcome { Status = DeactivateStatus.Success };
        public static DeactivateOutcome Fail(DeactivateStatus status, string message = null)
            => new DeactivateOutcome { Status = status, ErrorMessage = message };
    }

    /// <summary>
    /// Activates, swaps and deactivates this machine's license seat through the license server,
    /// keeps the saved credentials in step and maintains the local license file.
    /// </summary>
    public class LicenseActivationService : ILicenseActivationService
    {
        private readonly ILicenseServerService _server;
        private readonly ILicenseCredentialsService _credentials;
        private readonly IMachineIdService _machineId;
        private readonly ILicenseStore _licenseStore;
        /// <summary>
        /// This logger's name is the same text as LogCategories.License, and only WriteLicenseFile
        /// uses it.
        /// </summary>
        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger("License");

        public LicenseActivationService(
            ILicenseServerService server,
            ILicenseCredentialsService credentials,
            IMachineIdService machineId,
            ILicenseStore licenseStore)
        {
            _server = server;
            _credentials = credentials;
            _machineId = machineId;
            _licenseStore = licenseStore;
        }

        public async Task<LicenseActivationOutcome> ActivateAsync(
            string username, string password, string machineName,
            LicenseEdition edition,
            CancellationToken ct = default)
        {
            // The machine id and OS info come from the machine id service, so the caller supplies
            // only the account, the machine name and the edition.
            var outcome = await _server.ActivateAsync(username, password, edition, _machineId.MachineId, machineName, _machineId.OsInfo, ct);

            if (outcome.Status == LicenseActivationStatus.Success)
            {
                // Credentials are saved before the license file is written, so they persist even
                // if WriteLicenseFile gets an empty license or cannot write; clearing the
                // scheduled deactivation drops any date set earlier through
                // ScheduleDeactivationAsync.
                _credentials.Save(username, password, machineName, edition.ToString());
                _credentials.SetScheduledDeactivation(null);
                _credentials.SetPushToken(outcome.PushToken);

                WriteLicenseFile(outcome.SignedLicense);
            }

            return outcome;
        }

        public async Task<LicenseActivationOutcome> SwapAndActivateAsync(
            string username, string password, string machineName,
            LicenseEdition edition, string machineIdToDeactivate,
            CancellationToken ct = default)
        {
            // Passes machineIdToDeactivate to the server's swap call alongside this machine's id;
            // the local steps after success match ActivateAsync, in the same order.
            var outcome = await _server.SwapAsync(username, password, edition, machineIdToDeactivate, _machineId.MachineId, machineName, _machineId.OsInfo, ct);

            if (outcome.Status == LicenseActivationStatus.Success)
            {
                _credentials.Save(username, password, machineName, edition.ToString());
                _credentials.SetScheduledDeactivation(null);
                _credentials.SetPushToken(outcome.PushToken);

                WriteLicenseFile(outcome.SignedLicense);
            }

            return outcome;
        }

        // --- ILicenseActivationService ---

        public bool IsLicenseValid => _licenseStore.License?.IsValid ?? false;

        /// <summary>
        /// Writes the license, reloads the store, then clears LastIssue so DescribeLastIssue stops
        /// reporting an earlier problem.
        /// </summary>
        public void ApplyIssuedLicense(string signedLicense)
        {
            WriteLicenseFile(signedLicense);
            LastIssue = null;
        }

        public void ApplyRevocation(CheckInReason reason, DateTime? expiryDate)
        {
            RevokeLocalLicense(reason, expiryDate);
        }

        /// <summary>
        /// Only records the issue; the license, the file and the credentials stay as they are,
        /// unlike ApplyRevocation.
        /// </summary>
        public void ApplyPasswordChangeRequired()
        {
            LastIssue = new LicenseCheckInIssue { Reason = CheckInReason.PasswordChangeRequired };
        }

        /// <summary>
        /// Set by ApplyPasswordChangeRequired and RevokeLocalLicense; cleared by
        /// ApplyIssuedLicense, a successful password change or a successful deactivation. Null
        /// means no problem is recorded.
        /// </summary>
        public LicenseCheckInIssue LastIssue { get; private set; }

        public string DescribeLastIssue()
        {
            // Saved credentials with no recorded issue and no valid license: the offline license period has run out.
            if (LastIssue == null && !IsLicenseValid && _credentials.HasCredentials)
            {
                // Example: after a successful DeactivateAsync, LastIssue is null but the
                // credentials are cleared, so this branch is skipped and the switch below falls
                // through to its default message.
                return "BrataLia hasn't been able to reach the license server recently, and this machine's offline license period has now run out. Reconnect this machine to the internet to restore it.";
            }

            // A null LastIssue yields a null reason, which matches only the discard arm, as does
            // any reason not listed.
            return LastIssue?.Reason switch
            {
                CheckInReason.MachineBlocked     => "This machine has been blocked by the license administrator.",
                CheckInReason.MachineNotActive   => "This machine's license seat is no longer active — it may have been moved to another machine.",
                CheckInReason.Expired            => "This license has expired.",
                CheckInReason.AccountInactive    => "This account is no longer active. Contact your administrator.",
                CheckInReason.NoActiveLicense    => "No active license was found for this account.",
                CheckInReason.PasswordChangeRequired => "Your account requires a password change. Enter a new password in the License window to continue.",
                CheckInReason.InvalidCredentials => "The stored license credentials are no longer valid.",
                _                                => "This machine's license is no longer valid.",
            };
        }

        public async Task<ChangePasswordOutcome> ChangePasswordAsync(string newPassword, CancellationToken ct = default)
        {
            // Authenticates with the stored username and current password; the saved password is
            // replaced only on Success, so a failed call leaves the old one stored.
            var outcome = await _server.ChangePasswordAsync(_credentials.Username, _credentials.Password, newPassword, ct);
            if (outcome.Status == ChangePasswordStatus.Success)
            {
                _credentials.UpdatePassword(newPassword);
                LastIssue = null;
            }
            return outcome;
        }

        public async Task<ChangePasswordOutcome> ChangePasswordViaMachineAsync(string newPassword, CancellationToken ct = default)
        {
            // Sends the machine id in place of the current password, so the stored password isn't
            // needed; on Success the new password is stored and LastIssue cleared, as in
            // ChangePasswordAsync.
            var outcome = await _server.ChangePasswordViaMachineAsync(_credentials.Username, _machineId.MachineId, newPassword, ct);
            if (outcome.Status == ChangePasswordStatus.Success)
            {
                _credentials.UpdatePassword(newPassword);
                LastIssue = null;
            }
            return outcome;
        }

        public async Task<DeactivateOutcome> DeactivateAsync(CancellationToken ct = default)
        {
            // Without saved credentials the server is not called at all, and the outcome reports
            // InvalidCredentials with a fixed message.
            if (!_credentials.HasCredentials)
                return DeactivateOutcome.Fail(DeactivateStatus.InvalidCredentials, "No saved credentials to deactivate with.");

            var outcome = await _server.DeactivateAsync(_credentials.Username, _credentials.Password, _machineId.MachineId, ct);

            if (outcome.Status == DeactivateStatus.Success)
            {
                // Local teardown runs only after the server confirms: the in-memory license, the
                // issue and the credentials go first, then the file. A failed delete is ignored,
                // and the outcome stays Success.
                _licenseStore.License = null;
                LastIssue = null;
                _credentials.Clear();
                try
                {
                    if (File.Exists(_licenseStore.LicensePath))
                        File.Delete(_licenseStore.LicensePath);
                }
                catch { }
            }

            return outcome;
        }

        /// <summary>
        /// whenUtc, null included, goes to the server unchanged and is stored locally only on
        /// Success, so a refused request leaves the stored date as it was.
        /// </summary>
        public async Task<DeactivateOutcome> ScheduleDeactivationAsync(DateTime? whenUtc, CancellationToken ct = default)
        {
            if (!_credentials.HasCredentials)
                return DeactivateOutcome.Fail(DeactivateStatus.InvalidCredentials, "No saved credentials to schedule with.");

            var outcome = await _server.ScheduleDeactivationAsync(_credentials.Username, _credentials.Password, _machineId.MachineId, whenUtc, ct);

            if (outcome.Status == DeactivateStatus.Success)
                _credentials.SetScheduledDeactivation(whenUtc);

            return outcome;
        }

        /// <summary>
        /// Reads through to the credentials service. ActivateAsync and SwapAndActivateAsync reset
        /// the date to null, and so does RevokeLocalLicense for reasons other than MachineBlocked
        /// and MachineNotActive.
        /// </summary>
        public DateTime? ScheduledDeactivationAtUtc => _credentials.ScheduledDeactivationAtUtc;

        /// <summary>
        /// Manual import: validates a license file with the license verifier, installs it at the
        /// license store's path and reloads the license. Returns true on success; on failure false with
        /// <paramref name="errorMessage"/> — a human-readable reason, not an exception.
        /// </summary>
        public bool ImportLicenseFile(string sourcePath, out string errorMessage)
        {
            errorMessage = null;

            string contents;
            try
            {
                // Only an IOException becomes an error message here; any other exception from the
                // read leaves the method.
                contents = File.ReadAllText(sourcePath);
            }
            catch (IOException ex)
            {
                errorMessage = "The selected file could not be read: " + ex.Message;
                return false;
            }

            // The file must pass the verifier before anything is written, so a rejected import
            // leaves the existing license file untouched.
            if (!Licensing.License.LicenseVerifier.TryVerify(contents, out var payload))
            {
                errorMessage = "This is not a valid license file.";
                return false;
            }

            // The expiry is compared against today's UTC date at midnight: an expiry dated
            // yesterday fails, while one dated today passes and is installed.
            if (payload.EntitlementExpiry < DateTime.UtcNow.Date)
            {
                errorMessage = "This license has already expired.";
                return false;
            }

            try
            {
                // A bare file name gives an empty directory, which is skipped; otherwise any
                // missing folder is created before the write.
                var dir = Path.GetDirectoryName(_licenseStore.LicensePath);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);

                File.WriteAllText(_licenseStore.LicensePath, contents);
            }
            catch (Exception ex)
            {
                // Any write failure is reported; a denied access gets an extra hint.
                errorMessage = "The license file could not be saved: " + ex.Message +
                    (ex is UnauthorizedAccessException
                        ? " The file was most likely created by the installer or by an administrator, so this account is not allowed to overwrite it."
                        : string.Empty);
                return false;
            }

            // The store is reloaded only after the write succeeds, so it picks up the imported
            // file.
            _licenseStore.ReloadLicense();
            return true;
        }

        // Reasons that mean this machine's seat is gone for good,
        // as opposed to a state recoverable by the same user with the same credentials.
        private static bool SeatIsGone(CheckInReason reason)
            => reason == CheckInReason.MachineBlocked
                || reason == CheckInReason.MachineNotActive;

        /// <summary>
        /// The in-memory license is cleared first, so IsLicenseValid is already false before the
        /// file is touched, and LastIssue keeps the reason and expiry for DescribeLastIssue.
        /// </summary>
        private void RevokeLocalLicense(CheckInReason reason, DateTime? expiryDate)
        {
            _licenseStore.License = null;
            LastIssue = new LicenseCheckInIssue { Reason = reason, ExpiryDate = expiryDate };

            // Example: MachineNotActive clears the credentials, while Expired keeps them and only
            // resets the scheduled deactivation.
            if (SeatIsGone(reason))
            {
                // Seat lost for good — drop the credentials.
                _credentials.Clear();
            }
            else
            {
                // Just lapsed — keep the credentials and drop any stale scheduled deactivation.
                _credentials.SetScheduledDeactivation(null);
            }

            // As in DeactivateAsync, a failed delete is ignored; the store's license is already
            // null either way.
            try
            {
                if (File.Exists(_licenseStore.LicensePath))
                    File.Delete(_licenseStore.LicensePath);
            }
            catch { }
        }

        private void WriteLicenseFile(string signedLicense)
        {
            // Null or empty means nothing is written and the store is not reloaded, so any
            // previous file and in-memory license remain.
            if (string.IsNullOrEmpty(signedLicense))
            {
                _logger.Warn("Activation/check-in reported success but SignedLicense was empty — no license file written.");
                return;
            }

            try
            {
                // Uses the same directory handling as ImportLicenseFile; the path comes from the
                // store, so writes and reloads use one location.
                var dir = Path.GetDirectoryName(_licenseStore.LicensePath);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);

                File.WriteAllText(_licenseStore.LicensePath, signedLicense);
            }
            catch (Exception ex)
            {
                _logger.Error("Could not write the license file to " + _licenseStore.LicensePath + ".", ex);
                // On failure the error is logged and the method returns before ReloadLicense,
                // which leaves the store's current license in place.
                return;
            }

            _licenseStore.ReloadLicense();
        }
    }
}
