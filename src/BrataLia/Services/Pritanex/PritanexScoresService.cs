using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json.Linq;
using BrataLia.Models;
using BrataLia.Services.Auth;
using BrataLia.Services.Configuration;

namespace BrataLia.Services.Pritanex
{
    /// <summary>
    /// Requests a day's PRITANEX games from the PRITANEX game-data feed and maps them onto the models the
    /// scoreboard tile draws.
    /// </summary>
    /// <remarks>
    /// The feed is JSON, requested with a token from <see cref="IPritanexAuthService"/>. Non-PRITANEX games are
    /// filtered out, tricodes go through the user's substitutions, and start times are converted from
    /// Eastern to local time.
    /// </remarks>
    public class PritanexScoresService : IPritanexScoresService
    {
        private static readonly ILog _logger = LogManager.GetLogger("Scoreboard");

        private readonly IHttpClientFactory _httpClientFactory;
        private readonly IPritanexAuthService _pritanexAuthService;
        private readonly ITricodeOverrideStore _overrides;
        private readonly ISettingsService _settings;
        private readonly string _scoresUrl;

        public PritanexScoresService(
            IHttpClientFactory httpClientFactory,
            IPritanexAuthService pritanexAuthService,
            ITricodeOverrideStore overrides,
            ISettingsService settings)
        {
            _httpClientFactory = httpClientFactory;
            _pritanexAuthService = pritanexAuthService;
            _overrides = overrides;
            _settings = settings;
            // An `pritanexScoresUrl` app setting replaces the built-in feed address. The query string
            // is appended to whichever address is used.
            _scoresUrl = ConfigurationManager.AppSettings["pritanexScoresUrl"]
                ?? "https://www.pritanex.com/feed/pritanex/gamedata/scores.json";
        }

        /// <inheritdoc />
        public string LastError { get; private set; }

        /// <inheritdoc />
        public async Task<IReadOnlyList<PritanexGameModel>> GetGamesAsync(DateTime leagueDate)
        {
            // This is cleared first so an error from an earlier call is not shown against a later,
            // successful load.
            LastError = null;

            if (!_pritanexAuthService.HasCredentials)
            {
                LastError = "PRITANEX feed credentials are not set. Enter your PRITANEX username and secret in Preferences to load scores.";
                _logger.Warn("Cannot request scores: PRITANEX username/private key are not configured.");
                return Array.Empty<PritanexGameModel>();
            }

            // The invariant culture keeps the "/" separators. Under a culture whose date separator
            // differs, "/" in the format would be replaced with that culture's separator.
            var day = leagueDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

            try
            {
                var token = _pritanexAuthService.GenerateAuthToken();
                var url = _scoresUrl
                    + "?auth=" + Uri.EscapeDataString(token)
                    + "&today=" + Uri.EscapeDataString(day);

                _logger.Info($"Requesting PRITANEX scores for {day}");

                var response = await _httpClientFactory.CreateClient("PritanexFeed").GetAsync(url);
                if (!response.IsSuccessStatusCode)
                {
                    // Only 401 and 403 point the user at the credentials. Every other status gets
                    // the generic message with its code and reason.
                    LastError = response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized
                        ? $"The PRITANEX feed rejected these credentials ({(int)response.StatusCode}). Check the PRITANEX username and secret in Preferences."
                        : $"The PRITANEX feed returned {(int)response.StatusCode} ({response.ReasonPhrase}).";
                    _logger.Error($"Scores request for {day} failed: {(int)response.StatusCode} {response.ReasonPhrase}");
                    return Array.Empty<PritanexGameModel>();
                }

                var body = await response.Content.ReadAsStringAsync();

                var root = JObject.Parse(body);
                return ReadGames(root, leagueDate, day);
            }
            catch (Exception ex)
            {
                // Any exception thrown in the try ends here with the same message and an empty
                // list. That includes token generation, the request, reading the body and JSON
                // parsing.
                LastError = "Could not reach the PRITANEX feed. Check the network connection.";
                _logger.Error($"Scores request for {day} threw.", ex);
                return Array.Empty<PritanexGameModel>();
            }
        }

        private IReadOnlyList<PritanexGameModel> ReadGames(JObject root, DateTime leagueDate, string day)
        {
            // A missing `games` key and a `games` value that is not an array are treated the same,
            // as an empty day.
            if (root["games"] is not JArray games)
            {
                LastError = $"The PRITANEX feed returned no games for {day}.";
                _logger.Warn("PRITANEX scores response contained no 'games' array.");
                return Array.Empty<PritanexGameModel>();
            }

            var overrides = _overrides.Overrides;
            var result = new List<PritanexGameModel>();
            var skippedForeign = 0;

            foreach (var entry in games)
            {
                // Non-PRITANEX games share the feed; keep them off the board.
                if (!IsClubGame(entry["gameId"]?.Value<string>()))
                {
                    skippedForeign++;
                    continue;
                }
                result.Add(ReadGame(entry, overrides, leagueDate));
            }

            if (skippedForeign > 0)
            {
                _logger.Info($"PRITANEX scores: skipped {skippedForeign} non-PRITANEX game(s) on {day}.");
            }
            _logger.Info($"PRITANEX scores: loaded {result.Count} PRITANEX game(s) for {day}.");
            return result;
        }

        private PritanexGameModel ReadGame(JToken entry, List<OverrideModel> overrides, DateTime leagueDate)
        {
            var awayFeedCode = entry["awayTeam"]?["abbr"]?.Value<string>();
            var homeFeedCode = entry["homeTeam"]?["abbr"]?.Value<string>();
            // The substituted code is only what the tile shows. Names, colours and logos below are
            // still looked up by the feed's own code, so a substitution never changes which team
            // configuration is used.
            var awayCode = ApplyOverride(awayFeedCode, overrides);
            var homeCode = ApplyOverride(homeFeedCode, overrides);

            var (awayCity, awayMascot, awayAlt) = NameFor(awayFeedCode);
            var (homeCity, homeMascot, homeAlt) = NameFor(homeFeedCode);

            var remaining = entry["timeRemaining"]?.Value<string>();
            var (state, period, timeRemaining, decidedIn) = PritanexScoreParsing.ParseStatus(
                remaining, entry["gameState"]?.Value<int?>());

            var game = new PritanexGameModel
            {
                GameId = entry["gameId"]?.Value<string>(),
                AwayCode = awayCode,
                AwayCity = awayCity,
                AwayMascot = awayMascot,
                AwayAlternateName = awayAlt,
                HomeCode = homeCode,
                HomeCity = homeCity,
                HomeMascot = homeMascot,
                HomeAlternateName = homeAlt,
                AwayColor = ColorFor(awayFeedCode),
                HomeColor = ColorFor(homeFeedCode),
                AwayLogo = LogoFor(awayFeedCode),
                HomeLogo = LogoFor(homeFeedCode),
                State = state,
                Period = period,
                TimeRemaining = timeRemaining,
                DecidedIn = decidedIn,
                StartsAt = ReadStartTime(entry["easternStartTime"]?.Value<string>(), leagueDate)
            };

            // A game with no `periods` array keeps its initial scores.
            ReadScores(entry["periods"] as JArray, game);

            foreach (var goal in PritanexScoreParsing.ParseGoals(entry["awayTeam"]?["scorersDesc"]?.Value<string>(), false, awayCode, game.AwayColor))
                game.Goals.Add(goal);
            foreach (var goal in PritanexScoreParsing.ParseGoals(entry["homeTeam"]?["scorersDesc"]?.Value<string>(), true, homeCode, game.HomeColor))
                game.Goals.Add(goal);

            foreach (var goalie in PritanexScoreParsing.ParseGoalies(entry["awayTeam"]?["goaliesDesc"]?.Value<string>(), false, awayCode, game.AwayColor))
                game.Goalies.Add(goalie);
            foreach (var goalie in PritanexScoreParsing.ParseGoalies(entry["homeTeam"]?["goaliesDesc"]?.Value<string>(), true, homeCode, game.HomeColor))
                game.Goalies.Add(goalie);

            return game;
        }

        /// <summary>Applies one tricode substitution (the Overrides preference). A code with none applied passes through.</summary>
        private static string ApplyOverride(string code, List<OverrideModel> overrides)
            => overrides?.FirstOrDefault(o => o.Code == code)?.ReplacementCode ?? code;

        /// <summary>
        /// Reads the <c>periods</c> array into the scores and shootout goals.
        /// </summary>
        /// <remarks>
        /// A period's <c>a</c> and <c>h</c> are that period's own goals, so the game's score is their sum.
        /// </remarks>
        private static void ReadScores(JArray periods, PritanexGameModel game)
        {
            if (periods == null) return;

            foreach (var period in periods)
            {
                // Each period holds only that period's goals, so the score is a running sum. A
                // missing `a` or `h` counts as 0. For example, periods with a = 1, 0, 2 give
                // AwayScore 3.
                game.AwayScore += period["a"]?.Value<int>() ?? 0;
                game.HomeScore += period["h"]?.Value<int>() ?? 0;
                // Shootout goals are assigned, not summed. When several periods carry
                // `asos`/`hsos`, the last one read wins.
                if (period["asos"] != null) game.ShootoutAwayGoals = period["asos"].Value<int>();
                if (period["hsos"] != null) game.ShootoutHomeGoals = period["hsos"].Value<int>();
            }
        }

        /// <summary>
        /// Three-letter day, three-letter month, the day-of-month with one or two digits, the time, a two-to-four
        /// letter zone and the year. The zone is not used - the conversion below assumes Eastern.
        /// </summary>
        private static readonly Regex EasternStartPattern = new Regex(
            @"^(?<day>\w{3})\s+(?<rest>\w{3}\s+\d{1,2}\s+\d{2}:\d{2}:\d{2})\s+(?<zone>[A-Z]{2,4})\s+(?<year>\d{4})$",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static DateTime ReadStartTime(string easternStartTime, DateTime fallback)
        {
            // A blank start time is not logged. Only text that is present but unreadable produces
            // a warning.
            if (string.IsNullOrWhiteSpace(easternStartTime)) return fallback;

            // The whole trimmed string must match. Any extra or missing field falls back to the
            // league date.
            var match = EasternStartPattern.Match(easternStartTime.Trim());
            if (!match.Success)
            {
                _logger.Warn($"PRITANEX scores: could not read easternStartTime \"{easternStartTime}\"; using the league date instead.");
                return fallback;
            }

            // Drop the day-of-week and the zone: neither is needed to build a DateTime.
            var se = match.Groups["rest"].Value + " " + match.Groups["year"].Value;
            // "MMM d" takes one- or two-digit days. For example, "Sat Oct 5 19:00:00 EDT 2023"
            // becomes "Oct 5 19:00:00 2023" and parses to 5 Oct 2023 19:00.
            if (!DateTime.TryParseExact(se, "MMM d HH:mm:ss yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsed))
            {
                _logger.Warn($"PRITANEX scores: could not read easternStartTime \"{easternStartTime}\"; using the league date instead.");
                return fallback;
            }

            try
            {
                var eastern = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                // ConvertTime with an explicit source zone throws if the Kind is Local or Utc and
                // does not match that zone. Forcing Unspecified makes the value read as Eastern
                // wall-clock time. The "Eastern Standard Time" zone applies daylight saving
                // itself.
                return TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(parsed, DateTimeKind.Unspecified), eastern, TimeZoneInfo.Local);
            }
            catch (Exception ex)
            {
                _logger.Warn($"PRITANEX scores: could not convert \"{easternStartTime}\" from Eastern; showing it unconverted.", ex);
                return parsed;
            }
        }

        /// <summary>
        /// Whether a feed entry is an PRITANEX game. The two characters after the four-digit season in the game id
        /// are the game type; <c>01</c>, <c>02</c> and <c>03</c> qualify.
        /// </summary>
        public static bool IsClubGame(string gameId)
        {
            if (string.IsNullOrWhiteSpace(gameId) || gameId.Length < 6) return false;

            // The two characters after the four-digit season are the game type. For example,
            // "2021030001" yields "03" and qualifies. Ids shorter than 6 characters are rejected
            // by the check above before Substring can throw.
            var gameType = gameId.Substring(4, 2);
            return gameType == "01" || gameType == "02" || gameType == "03";
        }

        /// <summary>Tricode to logo path via the user's team configuration; falls back to tricode-keyed PNGs in Logos.</summary>
        private string LogoFor(string code)
        {
            if (string.IsNullOrWhiteSpace(code)) return null;

            // A configured logo file name takes precedence. Otherwise the upper-cased tricode is
            // used, e.g. "tor" becomes Logos/TOR.png under the application base directory.
            var fileName = _settings.GetTeamConfig(code)?.Logo ?? $"{code.ToUpperInvariant()}.png";
            var relative = Path.Combine("Logos", fileName);
            var absolute = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relative);
            // A logo path is returned only when the file exists. Otherwise the tile gets null
            // rather than a broken path.
            if (File.Exists(absolute)) return absolute;

            _logger.Info($"PRITANEX scores: no logo for {code} at {relative}; the tile will show the tricode alone.");
            return null;
        }

        /// <summary>
        /// Teams with no configuration or no colour draw in black.
        /// </summary>
        private string ColorFor(string code)
            => _settings.GetTeamConfig(code)?.Color ?? "#000000";

        /// <summary>City, mascot and alternate name from the team configuration; without a city, falls back to the tricode.</summary>
        private (string city, string mascot, string altName) NameFor(string code)
        {
            var team = _settings.GetTeamConfig(code);
            // Without a configured city, the tricode stands in for the city and the mascot and
            // alternate name are empty. A null code gives an empty city.
            if (string.IsNullOrWhiteSpace(team?.City))
                return (code ?? string.Empty, string.Empty, string.Empty);

            return (team.City, team.Mascot ?? string.Empty, team.AlternateName ?? string.Empty);
        }
    }
}
