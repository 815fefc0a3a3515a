/*
 * Holds the six fields that LicenseVerifier.TryVerify parses from a verified license;
 * LicenseSigner takes the same values as separate arguments.
 */
using System;

namespace Licensing.License
{
    public class LicensePayload
    {
        public int KeyVersion { get; set; }
        public string? Username {  get; set; }
        public Edition Edition { get; set; }
        public string? MachineId { get; set; }
        public DateTime IssuedAtUtc { get; set; }
        public DateTime EntitlementExpiry { get; set; }
    }
}
