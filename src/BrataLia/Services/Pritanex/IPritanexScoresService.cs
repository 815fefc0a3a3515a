using BrataLia.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrataLia.Services.Pritanex
{
    /// <summary>
    /// Wraps the league scores feed. On failure, read LastError for the reason.
    /// </summary>
    public interface IPritanexScoresService
    {
        /// <summary>
        /// Fetches PRITANEX scores for the specified date from either dev/uat or PROD environment
        /// </summary>
        Task<IReadOnlyList<PritanexGameModel>> GetGamesAsync(DateTime leagueDate);
        /// <summary>
        /// Describes the most recent failed fetch of games.
        /// </summary>
        string LastError { get; }
    }
}
