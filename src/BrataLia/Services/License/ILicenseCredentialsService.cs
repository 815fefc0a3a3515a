/*
 * Holds the account details used for license activation, plus a push token and a scheduled
 * deactivation time. Save sets the four account details together, and each other setter updates
 * one value.
 */
using System;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Stores the credentials used for license activation.
    /// </summary>
    public interface ILicenseCredentialsService
    {
        string Username { get; }
        string Password { get; }
        string MachineName { get; }
        /// <summary>
        /// Edition is kept as a string, unlike the LicenseEdition enum that ActivateAsync takes.
        /// </summary>
        string Edition { get; }
        bool HasCredentials { get; }
        string PushToken { get; }
        DateTime? ScheduledDeactivationAtUtc { get; }
        void Save(string username, string password, string machineName, string edition);
        void UpdatePassword(string newPassword);
        void SetPushToken(string pushToken);
        void SetScheduledDeactivation(DateTime? whenUtc);
        void Clear();
    }
}
