/*
 * Declares asynchronous fetches from a tracking API, each keyed by venue and mostly by game id:
 * registration, game data, season schedule, live event summaries, scoreboard data, and lists of
 * official markers and unofficial shots and goals.
 */
using Google.Protobuf;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Services.Shared;
using BrataLia.Utils;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace BrataLia.Services.Tracking
{
    public interface ITrackingApiService
    {
        Task<EntityRegistration> GetRegistrationForGameAsync(string venue, string gameId);
        Task<Event> GetGameDataAsync(string venue, string gameId);
        /// <summary>
        /// Season is optional and is passed as null when a caller leaves it out.
        /// </summary>
        Task<List<EventSchedule>> GetGamesForSeasonAsync(string venue, int? season = null);
        Task<LiveEventSummary> GetLiveEventSummariesForGame(string venue, string gameId);
        Task<List<MarkerActivity>> GetOfficialMarkersForGame(string venue, string gameId);
        /// <summary>
        /// Looks up markers by venue alone and also returns the game id of the first marker, empty
        /// when none come back.
        /// </summary>
        Task<(List<MarkerActivity> markers, string gameId)> GetOfficialMarkersForVenue(string venue);
        /// <summary>
        /// Unofficial shots and goals come back as the same MarkerActivity type that official
        /// markers use.
        /// </summary>
        Task<List<MarkerActivity>> GetUnofficialShotsForVenue(string venue, string gameId);
        Task<List<MarkerActivity>> GetUnofficialGoalsForVenue(string venue, string gameId);
        Task<Optics2D.Scoreboard> GetScoreboardDataForGameAsync(string venue, string gameId);
    }
}
