namespace BrataLia.Services.Auth
{
    using System.Threading.Tasks;
    /// <summary>
    /// Authentication service to handle logging into
    /// backend system and retrieving a JSON Web Token.
    /// </summary>
    public interface IAuthService
    {
        /// <summary>
        /// Authenticates with the provided venue. Logs in with stored user credentials and retrieves
        /// a JWT token.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <returns>Contains token and last refresh timestamp.</returns>
        Task<AuthResult> AuthenticateAsync(string venue,CallemexHubType hubType);
    }
}
