/*
 * Requests sent to the license server. Unlike ILicenseActivationService, every call takes each
 * value explicitly: credentials, machine id, machine name and OS info. IMachineIdService and
 * ILicenseCredentialsService expose those values.
 */
using BrataLia.Models.License;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Requests to the license server.
    /// </summary>
    public interface ILicenseServerService
    {
        Task<LicenseActivationOutcome> ActivateAsync(string username, string password, LicenseEdition edition, string machineId, string machineName, string osInfo, CancellationToken ct = default);
        /// <summary>
        /// Sends the id of the machine to release together with the new machine's id, name and OS
        /// info in one request.
        /// </summary>
        Task<LicenseActivationOutcome> SwapAsync(string username, string password, LicenseEdition edition, string machineIdToDeactivate, string newMachineId, string newMachineName, string newOsInfo, CancellationToken ct = default);
        Task<ChangePasswordOutcome> ChangePasswordAsync(string username, string currentPassword, string newPassword, CancellationToken ct = default);
        /// <summary>
        /// Takes a machine id in place of the current password.
        /// </summary>
        Task<ChangePasswordOutcome> ChangePasswordViaMachineAsync(string username, string machineId, string newPassword, CancellationToken ct = default);
        Task<DeactivateOutcome> DeactivateAsync(string username, string password, string machineId, CancellationToken ct = default);
        Task<DeactivateOutcome> ScheduleDeactivationAsync(string username, string password, string machineId, DateTime? scheduledDeactivationAtUtc, CancellationToken ct = default);
    }
}
