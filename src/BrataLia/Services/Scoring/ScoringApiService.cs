/*
 * Wraps a remote scoring REST API behind typed async getters for schedules, per-game marker
 * activity, game stats, player stats, rosters, teams and standings. Each public method builds a
 * query dictionary, appends it to a versioned relative path, and passes it with a venue name to
 * SendAsync. SendAsync looks up that venue's host, issues a GET, logs and rethrows failures, and
 * deserializes the JSON body. Callers turn a null result into an empty list or a new model.
 * Several methods ignore the venue they are given and always send to "JALTADEX". The API version
 * is read from settings once, in the constructor, and reused for every path.
 */
using log4net;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.Services.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace BrataLia.Services.Scoring
{
    public class ScoringApiService : IScoringApiService
    {
        private readonly IHttpClientFactory _clientFactory;
        private readonly ISettingsService _settings;
        private const string _apiVersionSettingKey = "scoringApiVersion";
        /// <summary>
        /// Read once at construction and never refreshed. If no settings service is supplied it
        /// stays null, and the paths are then built with nothing between "v" and the next slash.
        /// </summary>
        private readonly string _apiVersion;
        private readonly string _apiType = "scoring";
        /// <summary>
        /// Static, so every instance logs through the same named logger.
        /// </summary>
        private static readonly ILog _logger = LogManager.GetLogger("Scoring.Connections");

        public ScoringApiService(ISessionManager session, IHttpClientFactory clientFactory, ISettingsService settings)
        {
            _clientFactory = clientFactory;
            _settings = settings;
            
            if (_settings is not null)
            {
                _apiVersion = _settings.ReadSetting(_apiVersionSettingKey);
            }
        }

        /// <summary>
        /// Shared transport for all getters. The venue chooses the host, and relativeUrlWithQuery
        /// is resolved against it. The caller supplies the generic type, which must match the JSON
        /// shape the endpoint returns.
        /// </summary>
        private async Task<T> SendAsync<T>(string venue, string relativeUrlWithQuery)
        {
            // A new client is taken from the factory on each call, so the BaseAddress set below
            // never leaks between venues. HttpClient only allows BaseAddress to be changed before
            // its first request.
            var client = _clientFactory.CreateClient("Scoring");
            var team = _settings.GetTeamConfig(venue);

            if (team == null)
            {
                _logger.Warn($"Routing failed: No configuration found for '{venue}'.");
                // An unknown venue fails here, before any network traffic, with an
                // InvalidOperationException instead of an HTTP error.
                throw new InvalidOperationException("Venue Not Set Up");
            }

            string targetUrl = team.Connection.RestHostname;
            if (!targetUrl.EndsWith("/")) targetUrl += "/";
            client.BaseAddress = new Uri(targetUrl);

            HttpResponseMessage response;
            try
            {
                _logger.Info($"API Request to {venue}: {client.BaseAddress}{relativeUrlWithQuery}");
                response = await client.GetAsync(relativeUrlWithQuery);
            }
            catch (Exception ex)
            {
                _logger.Error($"Critical failure calling {venue}", ex);
                // A bare throw rethrows the transport exception with its original stack trace
                // after logging it.
                throw; 
            }

            // The body is read only so it can be logged. The thrown exception carries the status
            // code, for example "failed with 404 NotFound".
            if (!response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                _logger.Error($"API Error {response.StatusCode} at {venue}. Body: {content}");
                throw new HttpRequestException(
                    $"API request to {venue} failed with {(int)response.StatusCode} {response.StatusCode}.",
                    null, response.StatusCode);
            }

            try
            {
                // A JSON null body deserializes to null, which the public methods coalesce into an
                // empty result. Malformed JSON is logged and rethrown.
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to parse response from {venue}", ex);
                throw; 
            }
        }

        // ---------- Schedule ----------
        public async Task<List<EventSchedule>> GetGamesForSeasonAsync(string venue, int? season = null)
        {
            // With no season given, the current season year from GetYear is sent.
            var qs = new Dictionary<string, string> { ["Year"] = (season ?? GetYear()).ToString() };
            // With a version of "2" and season 2024, this yields
            // "scoring/v2/GameSchedule?Year=2024". AddQueryString URL-encodes the values.
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/GameSchedule", qs);

            // The request is always routed to the "JALTADEX" configuration, whatever venue is
            // passed.
            return await SendAsync<List<EventSchedule>>("JALTADEX", url) ?? new List<EventSchedule>();
        }

        // ---------- Per-game stats ----------
        public async Task<(List<MarkerActivity> activities, string gameId)> GetOfficialMarkersForVenue(string venue)
        {
            // Only official markers for this venue are requested, at most 1000 per call.
            var qs = new Dictionary<string, string>
            {
                ["IsOfficial"] = "true",
                ["Venue"] = venue,
                ["Limit"] = "1000"
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/MarkerActivity", qs);
            var list = await SendAsync<List<MarkerActivity>>(venue, url) ?? new List<MarkerActivity>();
            
            // The game id is taken from the first marker, and an empty result gives string.Empty.
            // Callers receive both the list and that id in one tuple.
            var firstEventId = list.FirstOrDefault()?.EventId ?? string.Empty;
            
            return (list, firstEventId);
        }

        public async Task<EventStats> GetGameStatsAsync(string venue, string gameId)
        {
            var qs = new Dictionary<string, string>
            {
                ["Game"] = gameId,
                ["IncludePeriodStats"] = "true"
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/GameStats", qs);
            // The endpoint returns a list, but only its first element is used. An empty or null
            // list yields a new EventStats with default values.
            var list = await SendAsync<List<EventStats>>(venue, url);
            return list?.FirstOrDefault() ?? new EventStats();
        }

        public async Task<List<HockeyStatSet_Player>> GetCareerStatsForGameAsync(string venue, string gameId)
        {
            // Career totals, restricted to regular-season games (PostSeason=false).
            var qs = new Dictionary<string, string>
            {
                ["Game"] = gameId,
                ["Scope"] = "Career",
                ["PostSeason"] = "false"
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/PlayerStats", qs);

            return await SendAsync<List<HockeyStatSet_Player>>(venue, url) ?? new List<HockeyStatSet_Player>();
        }

        public async Task<List<HockeyStatSet_Player>> GetSeasonStatsForGameAsync(string venue, string gameId)
        {
            var qs = new Dictionary<string, string>
            {
                ["Game"] = gameId,
                ["Scope"] = "Season",
                ["PostSeason"] = "false"
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/PlayerStats", qs);

            // The request is always routed to "JALTADEX". GetSeasonStatsByVenueAsync sends the
            // same query to the given venue instead.
            return await SendAsync<List<HockeyStatSet_Player>>("JALTADEX", url) ?? new List<HockeyStatSet_Player>();
        }

        public async Task<List<HockeyStatSet_Player>> GetSeasonStatsByVenueAsync(string venue, string gameId)
        {
            var qs = new Dictionary<string, string>
            {
                ["Game"] = gameId,
                ["Scope"] = "Season",
                ["PostSeason"] = "false"
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/PlayerStats", qs);

            return await SendAsync<List<HockeyStatSet_Player>>(venue, url) ?? new List<HockeyStatSet_Player>();
        }

        /// <summary>
        /// Season-scoped player stats from the given venue. The game id is only used to
        /// derive the season year; the query itself is not game-scoped.
        /// </summary>
        public async Task<List<HockeyStatSet_Player>> GetSeasonStatsByYearAsync(string venue, string gameId)
        {
            // The game id only picks the year. See ParseSeasonYearFromGameId for the format and
            // fallback.
            int year = ParseSeasonYearFromGameId(gameId);
            var qs = new Dictionary<string, string>
            {
                ["Year"] = year.ToString()
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/PlayerStats", qs);

            return await SendAsync<List<HockeyStatSet_Player>>(venue, url) ?? new List<HockeyStatSet_Player>();
        }

        public async Task<List<HockeyStatSet_Player>> GetPostseasonStatsAsync(string venue, string gameId)
        {
            // Same query as the season stats methods, but with PostSeason=true.
            var qs = new Dictionary<string, string>
            {
                ["Game"] = gameId,
                ["Scope"] = "Season",
                ["PostSeason"] = "true"
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/PlayerStats", qs);

            // The request is always routed to "JALTADEX".
            return await SendAsync<List<HockeyStatSet_Player>>("JALTADEX", url) ?? new List<HockeyStatSet_Player>();
        }

        // ---------- Roster ----------
        public async Task<List<Player>> GetPlayersAsync(string venue, int? season = null)
        {
            var qs = new Dictionary<string, string>
            {
                ["Year"] = (season ?? GetYear()).ToString()
            };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/Players", qs);

            return await SendAsync<List<Player>>(venue, url) ?? new List<Player>();
        }

        /// <summary>Season/career... in one endpoint: Scope=Career OR Year=yyyy.</summary>
        public async Task<List<HockeyStatSet_Player>> GetPlayerStatsAsync(string venue, int? season = null, string scope = "Season")
        {
            var qs = new Dictionary<string, string>();
            // The comparison is exact and case-sensitive. "Career" sends only Scope. Any other
            // value, including the default "Season", sends only Year, and the scope text itself is
            // never sent.
            if (scope == "Career") qs["Scope"] = "Career";
            else qs["Year"] = (season ?? GetYear()).ToString();

            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/PlayerStats", qs);

            return await SendAsync<List<HockeyStatSet_Player>>(venue, url) ?? new List<HockeyStatSet_Player>();
        }

        public async Task<List<Team>> GetTeamsById(string venue, string id)
        {
            var qs = new Dictionary<string, string> { ["Team"] = id };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/Teams", qs);
            // The request is always routed to "JALTADEX", whatever venue is passed.
            return await SendAsync<List<Team>>("JALTADEX", url) ?? new List<Team>();
        }

        public async Task<List<Team>> GetTeamsBySeason(string venue, int? season, bool preferRequestedVenue = false)
        {
            // The null-conditional lets Year be null when neither the season nor GetYear supplies
            // a value.
            var qs = new Dictionary<string, string>
            {
                ["Year"] = (season ?? GetYear())?.ToString()
            };

            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/Teams", qs);

            // The given venue is used only when the caller opts in and it is not blank; otherwise
            // the request goes to "JALTADEX".
            string urlVenue = preferRequestedVenue && !string.IsNullOrWhiteSpace(venue) ? venue : "JALTADEX";
            return await SendAsync<List<Team>>(urlVenue, url) ?? new List<Team>();
        }

        public async Task<StandingsObservableCollectionModel> GetStandingsAsync(string venue, int? year = null)
        {
            var qs = new Dictionary<string, string> { ["Year"] = (year ?? GetYear()).ToString() };
            var url = QueryHelpers.AddQueryString($"{_apiType}/v{_apiVersion}/Standings", qs);

            // The request is always routed to "JALTADEX", whatever venue is passed.
            return await SendAsync<StandingsObservableCollectionModel>("JALTADEX", url) ?? new StandingsObservableCollectionModel();
        }

        /// <summary>
        /// The public current-season helper, also used as the default year by the getters above. It
        /// returns null if SeasonYear.ForToday does.
        /// </summary>
        public int? GetYear() => SeasonYear.ForToday();

        /// <summary>
        /// Parses the season year out of an underscore-separated game id whose parts 2, 3
        /// and optionally 4 hold year, month and day (day defaults to 1). When the id is
        /// absent or non-conforming, falls back to the current season-year helper.
        /// </summary>
        private int ParseSeasonYearFromGameId(string gameId)
        {
            if (!string.IsNullOrEmpty(gameId))
            {
                // Parts are indexed from zero. For "A_B_2024_3_15", parts[2]=2024, parts[3]=3 and
                // parts[4]=15.
                var parts = gameId.Split('_');
                // At least four parts and numeric year and month are required. Otherwise control
                // falls through to the fallback below.
                if (parts.Length >= 4
                    && int.TryParse(parts[2], out var year)
                    && int.TryParse(parts[3], out var month))
                {
                    // Four parts, or an unparsable fifth part, give day 1. So "A_B_2024_3" becomes
                    // 1 March 2024.
                    var day = parts.Length >= 5 && int.TryParse(parts[4], out var parsedDay)
                        ? parsedDay
                        : 1;
                    // The date goes through SeasonYear.For, so the season year returned can differ
                    // from the calendar year parsed. A numeric but out-of-range month or day, such
                    // as 13, makes the DateTime constructor throw ArgumentOutOfRangeException.
                    return SeasonYear.For(new DateTime(year, month, day));
                }
            }
            // If GetYear also returns null, the previous calendar year is used, so the method
            // always returns a number.
            return GetYear() ?? (DateTime.Today.Year - 1);
        }
    }
}
