using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json.Linq;
using BrataLia.Mappers;
using BrataLia.Models;
using BrataLia.Services.Auth;

namespace BrataLia.Services.Standings
{
    /// <summary>
    /// Calls the authenticated PRITANEX feed standings endpoint and maps each team entry of its
    /// "league" array into the standings model the app uses.
    /// </summary>
    public class StandingsService : IStandingsService
    {
        private static readonly ILog _logger = LogManager.GetLogger("Standings");

        private readonly string _standingsUrl;
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly IPritanexAuthService _pritanexAuthService;
        private readonly IStandingsMapper _standingsMapper;

        public StandingsService(IHttpClientFactory httpClientFactory, IPritanexAuthService pritanexAuthService, IStandingsMapper standingsMapper)
        {
            _httpClientFactory = httpClientFactory;
            _pritanexAuthService = pritanexAuthService;
            _standingsMapper = standingsMapper;
            // The config value wins when present; only a missing key falls back to the built-in
            // feed address.
            _standingsUrl = ConfigurationManager.AppSettings["pritanexStandingsUrl"] ?? "https://www.pritanex.com/feed/pritanex/club/standings.json";
        }

        /// <summary>
        /// Human-readable reason the most recent <see cref="GetStandingsAsync"/> call produced no
        /// usable standings (null when it succeeded).
        /// </summary>
        public string LastError { get; private set; }

        public async Task<StandingsObservableCollectionModel> GetStandingsAsync(int? year = null)
        {
            // Cleared first so a caller reading LastError after this call never sees a reason left
            // over from an earlier one.
            LastError = null;

            // The standings endpoint wants a two-part season id covering one regular season, e.g.
            // "20252026". We default to the active season: if today falls before the October season
            // rollover we're still mid-way through last fall's season (e.g. "20252026"), otherwise
            // this fall's season is underway (e.g. "20262027"). An explicitly requested year is
            // treated as that season's starting year.
            int startYear = year ?? GetDefaultSeasonStartYear();
            // The id is the start year followed by the next year, e.g. 2025 gives "20252026"; an
            // explicit year is used as given with no range check.
            string seasonId = $"{startYear}{startYear + 1}";

            // The token isn't optional — the feed 401s without it. Fail fast with a clear
            // reason instead of silently producing a request that can't succeed.
            if (!_pritanexAuthService.HasCredentials)
            {
                LastError = "PRITANEX feed credentials are not set. Enter your PRITANEX username and secret in Preferences to load standings.";
                _logger.Warn($"Cannot request standings for season {seasonId}: PRITANEX username/private key are not configured " +
                             $"(expected in {Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\BrataLia\\pritanex_creds.json, set via Preferences > PRITANEX Username/Secret).");
                return new StandingsObservableCollectionModel();
            }

            try
            {
                // Inside the try so a token failure is reported through LastError like any other
                // failure.
                string token = _pritanexAuthService.GenerateAuthToken();
                // The token and season go into the query string, so this URL carries the
                // credential and is never logged; only the season id is.
                string url = $"{_standingsUrl}?auth={token}&season={seasonId}";
                _logger.Info($"Requesting PRITANEX standings for season {seasonId}");

                HttpResponseMessage response = await _httpClientFactory.CreateClient("PritanexFeed").GetAsync(url);
                if (!response.IsSuccessStatusCode)
                {
                    // 401 and 403 both mean bad credentials and get the Preferences hint; any
                    // other status reports its code and reason phrase.
                    LastError = response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized
                        ? $"The PRITANEX feed rejected these credentials ({(int)response.StatusCode}). Check the PRITANEX username and secret in Preferences."
                        : $"The PRITANEX feed returned {(int)response.StatusCode} ({response.ReasonPhrase}).";
                    _logger.Error($"Standings request for season {seasonId} failed: {(int)response.StatusCode} {response.ReasonPhrase}");
                    return new StandingsObservableCollectionModel();
                }

                string content = await response.Content.ReadAsStringAsync();
                JObject root = JObject.Parse(content);

                // A missing "league" key or one that is not an array both count as no standings.
                if (!(root["league"] is JArray teams))
                {
                    LastError = $"The PRITANEX feed returned no standings for season {seasonId}.";
                    _logger.Warn("PRITANEX standings response contained no 'league' array.");
                    return new StandingsObservableCollectionModel();
                }

                var standings = new StandingsObservableCollectionModel();
                int skipped = 0;
                foreach (var teamJson in teams)
                {
                    string teamAbbrev = teamJson["abbr"]?.Value<string>();
                    string teamPlaceName = teamJson["placeName"]?.Value<string>();
                    string conference = teamJson["conf"]?.Value<string>();

                    // Entries lacking any of the three fields are dropped rather than mapped, so
                    // the mapper only ever sees entries that have them.
                    if (string.IsNullOrWhiteSpace(teamAbbrev) ||
                        string.IsNullOrWhiteSpace(teamPlaceName) ||
                        string.IsNullOrWhiteSpace(conference))
                    {
                        skipped++;
                        continue;
                    }

                    standings.Add(_standingsMapper.ToModel(teamJson));
                }

                if (skipped > 0)
                {
                    _logger.Warn($"Skipped {skipped} standings entries missing abbr/placeName/conf.");
                }

                // An empty result still returns normally, but LastError is set so callers can tell
                // "no teams" apart from success.
                if (standings.Count == 0)
                {
                    LastError = $"The PRITANEX feed returned no usable standings for season {seasonId}.";
                }

                _logger.Info($"Loaded {standings.Count} teams from PRITANEX standings for season {seasonId}.");
                return standings;
            }
            catch (Exception ex)
            {
                // Surface the failure reason rather than letting it be swallowed.
                LastError = $"Could not load standings: {ex.Message}";
                _logger.Error($"Failed to fetch PRITANEX standings for season {seasonId}", ex);
                // Every failure path returns an empty collection, never null; LastError says why.
                return new StandingsObservableCollectionModel();
            }
        }

        /// <summary>
        /// The starting year of the season to request standings for, by the same rollover rule as
        /// every other service (SeasonYear).
        /// </summary>
        private static int GetDefaultSeasonStartYear()
        {
            return Shared.SeasonYear.ForToday();
        }
    }
}
