namespace BrataLia.Services.Scoring
{
    using global::CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
    using Newtonsoft.Json;
    using BrataLia.Models;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Player = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Player;

    /// <summary>
    /// An async abstraction for gathering scoring and statistics data from backend APIs.
    /// </summary>
    public interface IScoringApiService
    {
        /// <summary>
        /// Gets a list of games for a given venue and season.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="season">The specific season year, or null for current.</param>
        /// <returns>A list of matching event schedules.</returns>
        Task<List<EventSchedule>> GetGamesForSeasonAsync(string venue, int? season = null);
        /// <summary>
        /// Gets detailed stats and configurations for a particular game ID.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="gameId">The unique game identifier.</param>
        /// <returns>Event info containing stats and official values.</returns>
        Task<EventStats> GetGameStatsAsync(string venue, string gameId);
        /// <summary>
        /// Retrieves official scorer-marked game actions from current game feeds.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <returns>Tuple containing list of marker actions and game id.</returns>
        Task<(List<MarkerActivity> activities, string gameId)> GetOfficialMarkersForVenue(string venue);
        /// <summary>
        /// Gets player stat lines covering all their recorded careers.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="gameId">The unique game identifier.</param>
        /// <returns>List of matching player stat records.</returns>
        Task<List<HockeyStatSet_Player>> GetCareerStatsForGameAsync(string venue, string gameId);
        /// <summary>
        /// Gets player stat lines for the current active season only.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="gameId">The unique game identifier.</param>
        /// <returns>List of matching player stat records.</returns>
        Task<List<HockeyStatSet_Player>> GetSeasonStatsForGameAsync(string venue, string gameId);
        /// <summary>
        /// Gets player stat lines filtered by venue.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="gameId">The unique game identifier.</param>
        /// <returns>List of matching player stat records.</returns>
        Task<List<HockeyStatSet_Player>> GetSeasonStatsByVenueAsync(string venue, string gameId);
        /// <summary>
        /// Gets player stat lines filtered by season year.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="gameId">The unique game identifier.</param>
        /// <returns>List of matching player stat records.</returns>
        Task<List<HockeyStatSet_Player>> GetSeasonStatsByYearAsync(string venue, string gameId);
        /// <summary>
        /// Gets player stat lines for playoffs or postseason rounds.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="gameId">The unique game identifier.</param>
        /// <returns>List of matching player stat records.</returns>
        Task<List<HockeyStatSet_Player>> GetPostseasonStatsAsync(string venue, string gameId);
        /// <summary>
        /// Gets players for a given venue and season.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="season">Optional season year.</param>
        /// <returns>List of matching players.</returns>
        Task<List<Player>> GetPlayersAsync(string venue, int? season = null);
        /// <summary>
        /// Gets player stat lines for player scopes (Season, Career, Postseason, Team).
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="season">Optional season year.</param>
        /// <param name="scope">Stats scoping type string.</param>
        /// <returns>List of matching player stat records.</returns>
        Task<List<HockeyStatSet_Player>> GetPlayerStatsAsync(string venue, int? season = null, string scope = "Season");
        /// <summary>
        /// Gets team configurations and league descriptions given a configuration ID.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="id">The unique team identifier.</param>
        /// <returns>List of matching team records.</returns>
        Task<List<Team>> GetTeamsById(string venue, string id);
        /// <summary>
        /// Gets team configurations and league descriptions given a season query parameter.
        /// </summary>
        /// <param name="venue">The venue code.</param>
        /// <param name="season">Optional season year.</param>
        /// <param name="preferRequestedVenue">Optional flag sorting results to requested venue first.</param>
        /// <returns>List of matching team records.</returns>
        Task<List<Team>> GetTeamsBySeason(string venue, int? season, bool preferRequestedVenue = false);
        /// <summary>
        /// Requests current standings conferences and divisions rows matching given season query.
        /// </summary>
        /// <param name="venue">The venue value.</param>
        /// <param name="year">Optional season year.</param>
        /// <returns>Converted standings observable collection.</returns>
        Task<StandingsObservableCollectionModel> GetStandingsAsync(string venue, int? year = null);
    }
}
