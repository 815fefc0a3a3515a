namespace BrataLia.Services.Markers
{
    using BrataLia.Models;
    using BrataLia.Models.Markers;
    using global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using MarkerActivityTracking = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivity;
    using MarkerActivityScoring = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.MarkerActivity;

    /// <summary>
    /// An abstraction to manage and filter shots, goals, and penalty records cache.
    /// </summary>
    public interface IMarkerService
    {
        /// <summary>
        /// Event raised when all cached markers have been cleared.
        /// </summary>
        event Action CacheCleared;
        /// <summary>
        /// Event raised when new marker models are committed to the active cache.
        /// </summary>
        event Action<List<MarkerModel>> CacheUpdated;
        /// <summary>
        /// Gets the read-only observable collection of all marker models tracked during this session.
        /// </summary>
        ReadOnlyObservableCollection<MarkerModel> Markers { get; }
        /// <summary>
        /// Processes a batch of tracking markers by converting them to models and updating the cache.
        /// </summary>
        /// <param name="activities">Optics tracking marker packets.</param>
        void ProcessMarkerBatch(List<MarkerActivityTracking> activities);
        /// <summary>
        /// Processes a batch of already converted marker models by updating the cache.
        /// </summary>
        /// <param name="models">Marker models.</param>
        void ProcessMarkerBatch(List<MarkerModel> models);
        /// <summary>
        /// Deletes all stored markers.
        /// </summary>
        void ClearCache();
        /// <summary>
        /// Gets a list of all recorded shot events (on goal, off net).
        /// </summary>
        /// <returns>List of shot events.</returns>
        List<ShotMarkerModel> GetShots();
        /// <summary>
        /// Gets a list of all recorded goals.
        /// </summary>
        /// <returns>List of goal events.</returns>
        List<GoalMarkerModel> GetGoals();
        /// <summary>
        /// Gets a list of all recorded penalties.
        /// </summary>
        /// <returns>List of penalty markers.</returns>
        List<PenaltyModel> GetPenalties();
        /// <summary>
        /// Gets last official shot marker recorded for specified team.
        /// </summary>
        /// <param name="team">Team filter.</param>
        /// <returns>Shot marker.</returns>
        ShotMarkerModel GetLastOfficialShot(enVisOrHome team);
        /// <summary>
        /// Gets last official shot marker on net recorded for specified team.
        /// </summary>
        /// <param name="team">Team filter.</param>
        /// <returns>Shot marker.</returns>
        ShotMarkerModel GetLastOfficialShotOnGoal(enVisOrHome team);
        /// <summary>
        /// Gets last unofficial shot marker recorded for specified team.
        /// </summary>
        /// <param name="team">Team filter.</param>
        /// <returns>Shot marker.</returns>
        ShotMarkerModel GetLastUnofficialShot(enVisOrHome team);
        /// <summary>
        /// Lookups the most recent goal record scored by the visiting or home team.
        /// </summary>
        /// <param name="team">Team filter (visitor or home).</param>
        /// <returns>Latest matching goal record model, or null.</returns>
        GoalMarkerModel GetLastGoal(enVisOrHome team);
    }
}
