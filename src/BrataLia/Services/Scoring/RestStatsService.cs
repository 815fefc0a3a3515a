/*
 * Fills one of four player lists with stats from the scoring API, keyed by a team code taken from
 * the end of a venue string. RefreshAsync picks the list by side and by season or career scope,
 * then clears it. It then fetches teams, players and stats for that code and adds one model for
 * each rostered player that has a stats record, in jersey order. Failures are logged and never
 * thrown to the caller.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using BrataLia.Models.Players;

namespace BrataLia.Services.Scoring
{
    public class RestStatsService : IRestStatsService
    {
        private readonly IScoringApiService _scoringApi;
        private static readonly ILog _logger = LogManager.GetLogger("Scoring.SeasonStats");

        /// <summary>
        /// These four lists are get-only, so the instances never change and any holder of a
        /// reference sees each Clear and Add.
        /// </summary>
        public ObservableCollection<PlayerModel> LeftTeamSeasonPlayers { get; } = new ObservableCollection<PlayerModel>();
        public ObservableCollection<PlayerModel> RightTeamSeasonPlayers { get; } = new ObservableCollection<PlayerModel>();
        public ObservableCollection<PlayerModel> LeftTeamCareerPlayers { get; } = new ObservableCollection<PlayerModel>();
        public ObservableCollection<PlayerModel> RightTeamCareerPlayers { get; } = new ObservableCollection<PlayerModel>();

        public RestStatsService(IScoringApiService scoringApi)
        {
            _scoringApi = scoringApi;
        }

        public async Task RefreshAsync(string venue, bool isLeftTeam, bool isCareer)
        {
            try
            {
                if (string.IsNullOrEmpty(venue)) return;
                // Only the last three characters are kept: "Arena XYZ" becomes "XYZ", while a
                // shorter venue such as "AB" is used whole.
                string parsedCode = venue.Length >= 3 ? venue.Substring(venue.Length - 3) : venue;

                // Returning here comes before the Clear, so the list keeps its previous contents.
                if (parsedCode == "UTO" || parsedCode == "AUTO") return;

                var collection = GetCollection(isLeftTeam, isCareer);
                collection.Clear();
                string scope = isCareer ? "Career" : "Season";

                var teams = await _scoringApi.GetTeamsBySeason(parsedCode, null);
                var players = await _scoringApi.GetPlayersAsync(parsedCode);
                var stats = await _scoringApi.GetPlayerStatsAsync(parsedCode, null, scope);

                // By this point the list is already cleared, so a missing players or stats result
                // leaves it empty.
                if (players == null || stats == null) return;

                // When no team matches, team is null and the filter compares each TeamId against
                // null. Jersey numbers that don't parse sort as 999, after numeric ones below
                // that.
                var team = teams?.FirstOrDefault(t => t.Code == parsedCode);
                
                // Sort roster by jersey number (numeric)
                var sortedPlayers = players
                    .Where(p => p.TeamId == team?.OfficialId)
                    .OrderBy(p => int.TryParse(p.JerseyNum, out int n) ? n : 999);

                foreach (var player in sortedPlayers)
                {
                    // A player with no stats record matching its OfficialId is skipped. When
                    // several records match, the first one is used.
                    var stat = stats.FirstOrDefault(s => s.OfficialId == player.OfficialId);
                    if (stat != null)
                    {
                        var model = new PlayerModel
                        {
                            Tricode = parsedCode,
                            Registration = new CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Entity
                            {
                                JerseyNum = player.JerseyNum,
                                Position = player.Position,
                                FirstName = player.FirstName,
                                LastName = player.LastName,
                                NAbbrev = player.NAbbrev,
                                OfficialId = player.OfficialId,
                                EntityTeamId = player.TeamId
                            }
                        };

                        // The stats go only into the slot for the requested scope.
                        if (isCareer)
                            model.CareerStats.Stats = stat;
                        else
                            model.SeasonStats.Stats = stat;

                        collection.Add(model);
                    }
                }
                _logger.Info($"Loaded {collection.Count} players for {parsedCode} ({scope}, {(isLeftTeam ? "Left" : "Right")})");
            }
            catch (Exception ex)
            {
                // Any failure in the awaits leaves the list holding whatever was added before it.
                _logger.Error("Failed to refresh REST stats", ex);
            }
        }

        /// <summary>
        /// For example, isLeftTeam false with isCareer true selects RightTeamCareerPlayers.
        /// </summary>
        private ObservableCollection<PlayerModel> GetCollection(bool isLeftTeam, bool isCareer)
        {
            if (isLeftTeam) return isCareer ? LeftTeamCareerPlayers : LeftTeamSeasonPlayers;
            return isCareer ? RightTeamCareerPlayers : RightTeamSeasonPlayers;
        }
    }
}
