/*
 * Checks a token produced by LicenseSigner. It splits the token on '.', base64-decodes both
 * halves, and verifies the RSA SHA-256 PKCS#1 signature against the built-in public key. Only
 * after that does it split the payload on '#' and parse six fields into a LicensePayload.
 * Malformed input, a bad signature or an unparsable field each make it return false with payload
 * null rather than throw.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Licensing.License
{
    public static class LicenseVerifier
    {
        private const string PublicKeyPem = @"-----BEGIN PUBLIC KEY-----
MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAjWq+DocoMUHBpZJ1qLIK
FP/Uy65I3viUbOrXtZQEF0fhzieUYevCHnz2mZF4PPOwQ0Rlt9JbMv2s3FUZQeiN
Xc0Kau3lY+fo0QnH+gaFQYsXruy8vW25pOLESaPR1HD/d8b2CcEsDpLBPwC9BiQJ
jBG4LoCD4fz6n3HD/afI0fXnqqrvbTJ8kJHbbSpc4weJH6ewxGokTUZ5WUgQLqOB
3zJeWbZsrRjGhBJ8FOt1pRPvQVgzXqBgDhLj5ilBVvgvAoE5FxmMg3hRXlsI0dxT
e7hTrxysynLZgHr54HAbkGcoR9jU9ZO7hbsFSu7zGv+qZr9SQf5PLdgYJG3QNrg0
6QIDAQAB
-----END PUBLIC KEY-----";

        public static bool TryVerify(string signedLicense, out LicensePayload payload)
        {
            payload = null;

            if (string.IsNullOrWhiteSpace(signedLicense))
                return false;

            // A well-formed token has exactly one dot, between the payload and signature halves.
            string[] parts = signedLicense.Split('.');
            if (parts.Length != 2)
                return false;

            byte[] payloadBytes, sigBytes;
            try
            {
                payloadBytes = Convert.FromBase64String(parts[0]);
                sigBytes = Convert.FromBase64String(parts[1]);
            }
            catch (FormatException) { return false; }

            bool valid;
            using (RSA rsa = RSA.Create())
            {
                rsa.ImportFromPem(PublicKeyPem);
                valid = rsa.VerifyData(payloadBytes, sigBytes, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }

            // Fields are parsed only after the signature check, so only bytes signed with the
            // matching private key reach the parsers below.
            if (!valid)
                return false;

            string[] fields = Encoding.UTF8.GetString(payloadBytes).Split('#');
            // Six fields match the signer's layout; a '#' inside a field would shift the count,
            // which is why Sign rejects it in the username and machine ID.
            if (fields.Length != 6)
                return false;

            try
            {
                // Enum.Parse ignores case, so "full" also yields FULL. Unix seconds come back as a
                // UTC DateTime; for example, "100" gives 1970-01-01 00:01:40.
                payload = new LicensePayload
                {
                    KeyVersion = int.Parse(fields[0], CultureInfo.InvariantCulture),
                    Username = fields[1],
                    Edition = (Edition)Enum.Parse(typeof(Edition), fields[2], ignoreCase: true),
                    MachineId = fields[3],
                    IssuedAtUtc = DateTimeOffset.FromUnixTimeSeconds(
                        long.Parse(fields[4], CultureInfo.InvariantCulture)).UtcDateTime,
                    EntitlementExpiry = DateTime.ParseExact(fields[5], "yyyy-MM-dd",
                        CultureInfo.InvariantCulture)
                };
                return true;
            }
            catch
            {
                // Keeps payload null on every false return, even when parsing a field throws.
                payload = null;
                return false;
            }
        }
    }
}
