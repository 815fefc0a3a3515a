/*
 * Logs in to one hub of a venue. It builds that hub's auth URL, posts the saved username and
 * password as JSON through the HttpClient named after the hub type, and passes the returned token
 * to the session slot for that hub. Log entries go to the connection category of the hub type. A
 * success, a non-success status and a thrown exception each end as an AuthResult.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.Services.Logging;
using BrataLia.Services.Shared;

namespace BrataLia.Services.Auth
{
    /// <summary>
    /// Signs in to one CALLEMEX hub of a venue with the credentials saved in Preferences and keeps
    /// the token in the session. Failures come back as a failed AuthResult, never as an exception.
    /// </summary>
    public class AuthService : IAuthService
    {
        private readonly IHttpClientFactory _clientFactory;
        private readonly ISettingsService _settings;
        private readonly ISessionManager _session;

        public AuthService(IHttpClientFactory clientFactory, ISettingsService settings, ISessionManager session)
        {
            _clientFactory = clientFactory;
            _settings = settings;
            _session = session;
        }

        public async Task<AuthResult> AuthenticateAsync(string venue, CallemexHubType hubType)
        {
            var logger = LogManager.GetLogger(LogCategories.ConnectionsFor(hubType));
            // Any hub type other than Aux and Scoring is handled as the tracking hub, both for the
            // URL here and for the session slot below.
            string hub = hubType switch
            {
                CallemexHubType.Aux => "aux",
                CallemexHubType.Scoring => "scoring",
                _ => "optics2d"
            };

            try
            {
                string url = new UrlModel(hub, venue).AuthUrl;
                // The client is named by the enum's text, for example "Scoring", so each hub uses
                // whatever configuration is registered under that name.
                var client = _clientFactory.CreateClient(hubType.ToString());
                string body = JsonConvert.SerializeObject(new { username = _settings.Username, password = _settings.Password });
                using var response = await client.PostAsync(url, new StringContent(body, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode)
                {
                    logger.Warn($"Login to {url} failed: {(int)response.StatusCode}");
                    // A non-success answer leaves the session's stored token as it was.
                    return AuthResult.Failed(response.StatusCode, NetworkFailureDescriptor.ReasonPhrase(response.StatusCode));
                }

                // A body without a "token" field gives a null token, which is still handed to the
                // session and reported as success. A body that is not a JSON object throws and
                // ends in the catch below.
                string token = JObject.Parse(await response.Content.ReadAsStringAsync())["token"]?.ToString();
                switch (hubType)
                {
                    case CallemexHubType.Aux: _session.UpdateAuxSession(token); break;
                    case CallemexHubType.Scoring: _session.UpdateScoringSession(token); break;
                    default: _session.UpdateTrackingSession(token); break;
                }

                logger.Info($"Logged in to {url}");
                return AuthResult.Ok(response.StatusCode);
            }
            catch (Exception ex)
            {
                logger.Error($"Login to the {hub} hub of {venue} failed", ex);
                // No answer was received here, so the result carries a null status and a
                // description of the exception.
                return AuthResult.Failed(null, NetworkFailureDescriptor.Describe(ex));
            }
        }
    }
}
