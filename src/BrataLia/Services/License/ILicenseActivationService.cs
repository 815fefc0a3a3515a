/*
 * Machine-side license operations. These cover activating with account credentials or swapping out
 * another machine, and applying a signed license, a revocation or a required password change. They
 * also cover changing the password, importing a license file and deactivating now or on a
 * schedule. Async calls take an optional CancellationToken and return outcome objects.
 */
using BrataLia.Models.License;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Activates, changes and deactivates the license of this machine.
    /// </summary>
    public interface ILicenseActivationService
    {
        Task<LicenseActivationOutcome> ActivateAsync(string username, string password, string machineName, LicenseEdition edition, CancellationToken ct = default);
        /// <summary>
        /// Takes the same inputs as ActivateAsync, plus machineIdToDeactivate, the id of the
        /// machine to release.
        /// </summary>
        Task<LicenseActivationOutcome> SwapAndActivateAsync(string username, string password, string machineName, LicenseEdition edition, string machineIdToDeactivate, CancellationToken ct = default);
        bool IsLicenseValid { get; }
        void ApplyIssuedLicense(string signedLicense);
        void ApplyRevocation(CheckInReason reason, DateTime? expiryDate);
        void ApplyPasswordChangeRequired();
        Task<ChangePasswordOutcome> ChangePasswordAsync(string newPassword, CancellationToken ct = default);
        Task<ChangePasswordOutcome> ChangePasswordViaMachineAsync(string newPassword, CancellationToken ct = default);
        /// <summary>
        /// Reports failure through the bool result, with the reason in errorMessage.
        /// </summary>
        bool ImportLicenseFile(string sourcePath, out string errorMessage);
        Task<DeactivateOutcome> DeactivateAsync(CancellationToken ct = default);
        /// <summary>
        /// whenUtc is nullable and in UTC, the same form as ScheduledDeactivationAtUtc.
        /// </summary>
        Task<DeactivateOutcome> ScheduleDeactivationAsync(DateTime? whenUtc, CancellationToken ct = default);
        DateTime? ScheduledDeactivationAtUtc { get; }
        LicenseCheckInIssue LastIssue { get; }
        string DescribeLastIssue();
    }
}
