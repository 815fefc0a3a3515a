/*
 * Builds REST and real-time hub URLs for one hub type and venue from configuration. The
 * constructor resolves settings through the service locator. It then picks base REST and RTP
 * addresses by matching the venue against a west list, an east list or the two PROD names, and
 * logs an error when nothing matches. The derived URL properties read the hub name, method and API
 * version from settings on every access, keyed by the current HubType. GetUrlWithQuery merges
 * extra query parameters into an existing endpoint.
 */
using log4net;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Services.Configuration;
using BrataLia.Services.Logging;
using System;
using System.Collections.Generic;
using System.Web;
namespace BrataLia.Models
{
    public class UrlModel : BaseModel
    {
        private string _venue;
        private readonly ILog _logger;
        private readonly ISettingsService _settings;
        public UrlModel(string hubType, string venue)
        {
            _settings = ServiceLocator.ServiceProvider.GetService<ISettingsService>();
            HubType = hubType;
            // The logger category is fixed by the constructor's hubType, even if HubType is
            // changed later.
            _logger = LogManager.GetLogger(LogCategories.ConnectionsFor(hubType));
            Venue = venue;
            var _westTeams = new[] { "ANA", "CGY", "CHI", "COL", "DAL", "EDM", "LAK", "MIN", "NSH", "SEA", "SJS", "STL", "UTA", "VAN", "VGK", "WPG" };
            var _eastTeams = new[] { "BOS", "BUF", "CAR", "CBJ", "DET", "FLA", "MTL", "NJD", "NYI", "NYR", "OTT", "PHI", "PIT", "TBL", "TOR", "WSH" };
            // Matching uses string.Equals, so it is exact and case-sensitive.
            if (Array.Exists(_westTeams, team => team.Equals(venue)))
            {
                BaseRestUrl = _settings.ReadSetting(_settings.BASE_WEST_REST_KEY);
                BaseRtpUrl = _settings.ReadSetting(_settings.BASE_WEST_RTP_KEY);
            }
            else if (Array.Exists(_eastTeams, team => team.Equals(venue)))
            {
                BaseRestUrl = _settings.ReadSetting(_settings.BASE_EAST_REST_KEY);
                BaseRtpUrl = _settings.ReadSetting(_settings.BASE_EAST_RTP_KEY);
            }
            else if (venue.Equals("PROD1"))
            {
                BaseRestUrl = _settings.ReadSetting(_settings.BASE_PROD1_REST_KEY);
                BaseRtpUrl = _settings.ReadSetting(_settings.BASE_PROD1_RTP_KEY);
            }
            else if (venue.Equals("PROD2"))
            {
                BaseRestUrl = _settings.ReadSetting(_settings.BASE_PROD2_REST_KEY);
                BaseRtpUrl = _settings.ReadSetting(_settings.BASE_PROD2_RTP_KEY);
            }
            else
            {
                // Both base URLs stay null here, so every derived URL starts with a bare slash.
                _logger.Error($"Venue[{venue}] not found in East/West teams. No base URLs set.");
            }
        }
        public string AuthUrl => BaseRestUrl + "/" + HubType + "/v" + Version + "/auth/login";
        private string Hub => _settings.ReadSetting(HubType + "Hub");
        public string HubMethod => _settings.ReadSetting(HubType + "HubMethod");

        public string HubType { get; set; }
        public string BaseRestUrl { get; }
        public string BaseRtpUrl { get; }
        public string RestUrl => BaseRestUrl + "/" + HubType + "/v" + Version;
        /// <summary>
        /// For PROD1 and PROD2, the Venue setter leaves the venue null, so this URL ends with the
        /// hub name followed by a slash.
        /// </summary>
        public string RtpUrl => BaseRtpUrl + "/signalr/hubs/" + Hub + "/" + Venue;
        public string Venue
        {
            get => _venue;
            // Null, PROD1 and PROD2 are ignored and the previous value is kept, so the PROD names
            // only select the base URLs.
            set { if (value != null && !value.Equals("PROD1") && !value.Equals("PROD2")) _venue = value; }
        }

        /// <summary>
        /// Settings keys are built by suffixing HubType, so a HubType of X reads the key
        /// XApiVersion, just as Hub reads XHub.
        /// </summary>
        public string Version => _settings.ReadSetting(HubType + "ApiVersion");
        public string GetUrlWithQuery(string endpoint, string path, Dictionary<string, string> parameters)
        {
            // Parameters already on the endpoint are kept. Add appends, so a key that is already
            // present ends up with both values instead of being replaced.
            var uriBuilder = new UriBuilder(endpoint);
            var query = HttpUtility.ParseQueryString(uriBuilder.Query);

            if (parameters != null)
            {
                foreach (var queryParameter in parameters)
                {
                    query.Add(queryParameter.Key, queryParameter.Value);
                }
            }

            // The path is joined with a single slash, and the query collection's ToString
            // URL-encodes its keys and values.
            uriBuilder.Path += "/" + path;
            uriBuilder.Query = query.ToString();
            return uriBuilder.ToString();
        }
    }
}
