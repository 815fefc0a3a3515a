using BrataLia.Models.Common;
using System;

namespace BrataLia.Services.Shared
{
    /// <summary>
    /// Tracks the current authenticated session state for the active program run.
    /// </summary>
    public interface ISessionManager
    {
        /// <summary>
        /// Gets the current auxiliary (ELO) session token.
        /// </summary>
        string AuxToken { get; }
        /// <summary>
        /// Gets the current scoring (CCM) session token.
        /// </summary>
        string ScoringToken { get; }
        /// <summary>
        /// Gets the current tracking (TKM) session token.
        /// </summary>
        string TrackingToken { get; }
        /// <summary>
        /// Gets a value indicating whether all required sessions are authenticated.
        /// </summary>
        bool IsFullyAuthenticated { get; }
        /// <summary>
        /// Gets or sets the current game identifier.
        /// </summary>
        string GameId { get; set; }
        /// <summary>
        /// Event raised when the underlying game data has been reset (e.g., on app restart).
        /// </summary>
        event Action OnGameReset;
        /// <summary>
        /// Event raised when a target api update occurs (Scores/Game updates).
        /// Subscriber services can safely call refresh endpoints in reaction.
        /// </summary>
        event Action<DataTag> OnDataUpdated;
        /// <summary>
        /// Updates the auxiliary session token.
        /// </summary>
        /// <param name="token">The new token.</param>
        void UpdateAuxSession(string token);
        /// <summary>
        /// Updates the scoring session token.
        /// </summary>
        /// <param name="token">The new token.</param>
        void UpdateScoringSession(string token);
        /// <summary>
        /// Updates the tracking session token.
        /// </summary>
        /// <param name="token">The new token.</param>
        void UpdateTrackingSession(string token);
        /// <summary>
        /// Notifies subscription subscribers that new data of a certain category is available and API calls should fire.
        /// </summary>
        /// <param name="tag">Category of updated data.</param>
        void NotifyDataChanged(DataTag tag);
        /// <summary>
        /// Bumps the data generation counter and notifies subscribers so cached game
        /// data is cleared without tearing down network connections or session tokens.
        /// </summary>
        void ResetGameData();
        /// <summary>
        /// Hard-resets all session state including tokens. Called on logout or app restart.
        /// </summary>
        void ResetActiveSession();
    }
}
