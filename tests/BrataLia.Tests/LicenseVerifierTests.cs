/*
 * Unit tests of LicenseVerifier and LicenseInfo that need no services. Malformed keys and keys
 * signed by a foreign key are refused with a null payload. LicenseInfo validity is checked against
 * the machine id, the entitlement expiry and the offline grace period, using fixed clock values.
 */
using System;
using System.Text;
using Licensing.License;
using Xunit;

namespace BrataLia.Tests
{
    public class LicenseVerifierTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("not-a-license")]
        [InlineData("!!!.???")]
        public void Empty_or_malformed_keys_are_refused(string key)
        {
            Assert.False(LicenseVerifier.TryVerify(key, out var payload));
            Assert.Null(payload);
        }

        [Fact]
        public void A_payload_signed_by_another_key_is_refused()
        {
            using var rsa = System.Security.Cryptography.RSA.Create(2048);
            string forged = LicenseSigner.Sign(rsa.ExportRSAPrivateKeyPem(), "crew", Edition.FULL, "PC-1",
                DateTime.UtcNow, DateTime.UtcNow.AddYears(1));
            // A new payload is joined with the signature from forged, since keys split on '.' into
            // payload and signature. A signature that fits neither its own payload nor the
            // verifier's key must not pass.
            string tampered = Convert.ToBase64String(Encoding.UTF8.GetBytes("1#crew#FULL#PC-1#0#2099-01-01"))
                + "." + forged.Split('.')[1];

            Assert.False(LicenseVerifier.TryVerify(forged, out _));
            Assert.False(LicenseVerifier.TryVerify(tampered, out _));
        }

        [Fact]
        public void LicenseInfo_without_a_payload_is_invalid()
        {
            var info = new LicenseInfo(null, "PC-1");

            Assert.False(info.IsValid);
            Assert.Null(info.EntitlementExpirationDate);
        }

        [Fact]
        public void LicenseInfo_holds_for_its_machine_until_expiry_and_the_offline_period_end()
        {
            var now = new DateTime(2026, 12, 14, 12, 0, 0, DateTimeKind.Utc);
            // IssuedAtUtc is one day before now, and EntitlementExpiry is midnight of now's day,
            // twelve hours before now. The licence still holds at now, but it fails a day later.
            var payload = new LicensePayload { Edition = Edition.FULL, MachineId = "PC-1", IssuedAtUtc = now.AddDays(-1), EntitlementExpiry = now.Date };

            Assert.True(new LicenseInfo(payload, "PC-1", now).IsValid);
            Assert.True(new LicenseInfo(payload, "PC-1", now).IsFullEdition);
            Assert.False(new LicenseInfo(payload, "PC-2", now).IsValid);
            Assert.False(new LicenseInfo(payload, "PC-1", now.AddDays(1)).IsValid);
            payload.EntitlementExpiry = now.AddYears(1);
            // With the expiry a year off, validity still ends at now plus OfflineGracePeriod,
            // because that instant lies one day past IssuedAtUtc plus the grace period.
            Assert.False(new LicenseInfo(payload, "PC-1", now + LicenseInfo.OfflineGracePeriod).IsValid);
        }
    }
}
