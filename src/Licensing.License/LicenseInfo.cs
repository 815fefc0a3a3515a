using System;

namespace Licensing.License
{
    /// <summary>
    /// What the app knows of its loaded license: a verified payload checked against this machine
    /// and the date, or nothing, which is never valid.
    /// </summary>
    public class LicenseInfo
    {
        /// <summary>
        /// How long a license stays valid after it was issued without the license server issuing
        /// it again.
        /// </summary>
        public static readonly TimeSpan OfflineGracePeriod = TimeSpan.FromDays(7);

        public LicenseInfo(LicensePayload payload, string machineId)
            : this(payload, machineId, DateTime.UtcNow)
        {
        }

        public LicenseInfo(LicensePayload payload, string machineId, DateTime nowUtc)
        {
            if (payload == null)
                return;

            Edition = payload.Edition;
            EntitlementExpirationDate = payload.EntitlementExpiry;
            // The expiry is a date: the license holds through the whole of that day.
            IsValid = string.Equals(payload.MachineId, machineId, StringComparison.Ordinal)
                && nowUtc.Date <= payload.EntitlementExpiry.Date
                && nowUtc <= payload.IssuedAtUtc + OfflineGracePeriod;
        }

        public bool IsValid { get; }
        public bool IsFullEdition => Edition == Edition.FULL;
        public Edition Edition { get; }
        public DateTime? EntitlementExpirationDate { get; }
    }
}
