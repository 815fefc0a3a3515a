using BrataLia.Models;
using System.Threading.Tasks;

namespace BrataLia.Services.Standings
{
    /// <summary>
    /// Abstraction for requesting and caching team standings.
    /// </summary>
    public interface IStandingsService
    {
        /// <summary>
        /// Gets the domain descriptive string for the last query error, or empty if none.
        /// </summary>
        string LastError { get; }

        /// <summary>
        /// Fetch standings and wrap them in an observable structure
        /// </summary>
        Task<StandingsObservableCollectionModel> GetStandingsAsync(int? year = null);
    }
}
