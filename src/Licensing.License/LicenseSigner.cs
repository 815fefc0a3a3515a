/*
 * Builds a license token by joining six fields with '#', signing their UTF-8 bytes with an RSA
 * private key (SHA-256, PKCS#1 v1.5), and returning the base64 payload and base64 signature joined
 * by a dot, the form LicenseVerifier.TryVerify expects.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Licensing.License
{
    public static class LicenseSigner
    {
        public const int CurrentKeyVersion = 1;

        public static string Sign(
            string privateKeyPem,
            string username,
            Edition edition,
            string machineId,
            DateTime issuedAtUtc,
            DateTime entitlementExpiry,
            int keyVersion = CurrentKeyVersion)
        {
            // Validate inputs — must not contain separator or they become ambiguous on verify
            if (username?.Contains('#') == true)
                throw new ArgumentException("Username must not contain '#'.", nameof(username));
            if (machineId?.Contains('#') == true)
                throw new ArgumentException("Machine ID must not contain '#'.", nameof(machineId));

            // The field order must match the indexes TryVerify reads: version, username, edition
            // name, machine ID, issue time as Unix seconds, and expiry as yyyy-MM-dd. For example,
            // FULL is written as "FULL", and the expiry's time of day is dropped.
            string payloadJson = string.Join('#', new string[]
            {
                keyVersion.ToString(),
                username,
                edition.ToString(),
                machineId,
                new DateTimeOffset(issuedAtUtc).ToUnixTimeSeconds().ToString(),
                entitlementExpiry.ToString("yyyy-MM-dd",
            System.Globalization.CultureInfo.InvariantCulture)
            });

            byte[] payloadBytes = Encoding.UTF8.GetBytes(payloadJson);

            using var rsa = RSA.Create();
            rsa.ImportFromPem(privateKeyPem);
            byte[] sigBytes = rsa.SignData(payloadBytes, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

            // Base64 output never contains '.', so TryVerify's dot split yields exactly two parts.
            return Convert.ToBase64String(payloadBytes) + "." + Convert.ToBase64String(sigBytes);
        }
    }
}
