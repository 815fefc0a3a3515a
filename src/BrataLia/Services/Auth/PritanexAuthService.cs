/*
 * Builds the time-stamped, hashed token for requests made with the PritanexUsername and
 * PritanexPrivateKey credentials, and defines the result type for cloud PUTs. The credentials are
 * read from the settings service on every access, so edited values take effect at once, even
 * before they are saved.
 */
using BrataLia.Services.Configuration;
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace BrataLia.Services.Auth
{
    /// <summary>
    /// A cloud PUT's result — success plus, on failure, the status code that drives re-auth / backoff.
    /// </summary>
    public readonly struct AuthResult
    {
        public bool Success { get; }
        public HttpStatusCode? StatusCode { get; }

        /// <summary>
        /// Why a PUT that got no answer failed, for the log.
        /// </summary>
        public string? Error { get; }

        private AuthResult(bool success, HttpStatusCode? statusCode, string? error)
        {
            Success = success;
            StatusCode = statusCode;
            Error = error;
        }
        /// <summary>
        /// Success still carries the status code, so callers can log what the server answered.
        /// </summary>
        public static AuthResult Ok(HttpStatusCode statusCode) => new AuthResult(true, statusCode, null);
        /// <summary>
        /// A null status code means no response arrived; the error text then says why.
        /// </summary>
        public static AuthResult Failed(HttpStatusCode? statusCode, string? error = null) => new AuthResult(false, statusCode, error);
    }
    public class PritanexAuthService : IPritanexAuthService
    {
        private readonly ISettingsService _settings;

        public PritanexAuthService(ISettingsService settingsService)
        {
            _settings = settingsService;
        }

        private string Username => _settings.PritanexUsername;
        private string PrivateKey => _settings.PritanexPrivateKey;

        /// <summary>
        /// Whitespace-only values count as missing, so the token is never built from blank
        /// credentials.
        /// </summary>
        public bool HasCredentials =>
            !string.IsNullOrWhiteSpace(Username) && !string.IsNullOrWhiteSpace(PrivateKey);

        public string GenerateAuthToken()
        {
            // Milliseconds since the Unix epoch, in UTC, so the token changes on every call.
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
            var raw = Username + timestamp + PrivateKey;
            using var sha1 = SHA1.Create();
            // The SHA-1 digest is 20 bytes, which gives 40 lowercase hex characters once the
            // dashes are removed. For username u, time t and key k, the token is "u|t|" followed
            // by the hash of "utk".
            var hash = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(raw)))
                                   .Replace("-", "").ToLowerInvariant();
            return $"{Username}|{timestamp}|{hash}";
        }
    }
}
