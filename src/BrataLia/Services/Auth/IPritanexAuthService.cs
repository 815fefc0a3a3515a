namespace BrataLia.Services.Auth
{
    /// <summary>
    /// Check HasCredentials before calling GenerateAuthToken, which returns an empty string when
    /// credentials are missing.
    /// </summary>
    public interface IPritanexAuthService
    {
        bool HasCredentials { get; }
        /// <summary>
        /// Generates the Basic auth header value for PRITANEX endpoints.
        /// Format: Base64(USERNAME:FIRST_LETTER_OF_YEAR_ID:CURRENT_ROLLING_PRIVATE_KEY)
        /// </summary>
        /// <returns>The base64-encoded auth string, or empty string if credentials are missing.</returns>
        string GenerateAuthToken();
    }
}
