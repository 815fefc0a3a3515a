using Microsoft.Extensions.DependencyInjection;
using BrataLia.Extensions;
using BrataLia.Models.Common;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.Players;
using BrataLia.Services.Shared;
using BrataLia.Services.Teams;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace BrataLia.Services.Markers
{
    /// <summary>
    /// Keeps two views of the cached markers in step: a lookup keyed by SourceId that the queries
    /// read, and an observable list for WPF binding that only changes on the UI dispatcher under
    /// _collectionLock.
    /// </summary>
    public class MarkerService : IMarkerService
    {
        private readonly ISessionManager _sessionManager;
        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger("Markers");

        // Lookup by SourceId for O(1) edit/delete resolution.
        // ConcurrentDictionary allows reads to bypass all locks.
        private readonly ConcurrentDictionary<string, MarkerModel> _markerLookup =
            new ConcurrentDictionary<string, MarkerModel>();

        // Internal mutable collection — protected by _collectionLock, exposed only through a read-only wrapper.
        private readonly ObservableCollection<MarkerModel> _markerCache =
            new ObservableCollection<MarkerModel>();

        public event Action CacheCleared;

        /// <summary>
        /// Fires after a tracking batch that contains Shot or Goal markers, with all models of that batch.
        /// </summary>
        public event Action<List<MarkerModel>> CacheUpdated;

        // Using ObservableCollection allows for WPF UI Binding
        public ReadOnlyObservableCollection<MarkerModel> Markers { get; }

        private readonly object _collectionLock = new object();

        public MarkerService(ISessionManager sessionManager)
        {
            _sessionManager = sessionManager;
            _sessionManager.OnGameReset += ClearCache;

            Markers = new ReadOnlyObservableCollection<MarkerModel>(_markerCache);
            // Lets WPF read _markerCache under _collectionLock, so every writer must take this
            // same lock or bound views can see a half-applied change.
            BindingOperations.EnableCollectionSynchronization(_markerCache, _collectionLock);
        }

        /// <summary>
        /// Clears the marker collection and the lookup, then raises CacheCleared.
        /// </summary>
        public void ClearCache()
        {
            // As in UpdateCache, the lock is taken inside the dispatcher callback, so this thread
            // never holds it while it waits for the UI thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                lock (_collectionLock)
                {
                    _markerCache.Clear();
                    // The lookup is cleared after the list, so a query made between the two steps
                    // can still return markers that are no longer shown.
                    _markerLookup.Clear();
                }
            });

            // Raised outside the lock, so handlers can call back into this service without holding
            // _collectionLock.
            CacheCleared?.Invoke();

            _logger.Info("Marker cache cleared.");
        }

        /// <summary>
        /// Called when a tracking getActivity response arrives. Converts the activities to models,
        /// updates the cache and raises CacheUpdated when the batch contains Goal or Shot markers.
        /// </summary>
        public void ProcessMarkerBatch(List<MarkerActivity> activities)
        {
            if (activities == null || !activities.Any())
            {
                return;
            }

            // Activities whose conversion returns null are dropped, so a batch of unconvertible
            // activities reaches UpdateCache as an empty list.
            var models = activities.Select(a => a.ToModel())
                                   .Where(m => m != null)
                                   .ToList();

            UpdateCache(models);

            // The check runs over the whole batch, including Edit and Delete entries. A deleted
            // goal still raises CacheUpdated.
            bool containsMajorEvent = models.Any(m =>
                m.MinorType == enMarkerMinorType.EventShot ||
                m.MinorType == enMarkerMinorType.EventGoal);
            if (containsMajorEvent)
            {
                CacheUpdated?.Invoke(models);
            }

            // Raised for every non-empty batch, even when CacheUpdated was not raised.
            _sessionManager.NotifyDataChanged(DataTag.Markers);
        }

        /// <summary>
        /// Receives pre-converted marker models, so this overload bypasses ToModel() conversion.
        /// </summary>
        public void ProcessMarkerBatch(List<MarkerModel> models)
        {
            if (models == null || !models.Any())
            {
                return;
            }

            UpdateCache(models);
        }

        private void UpdateCache(List<MarkerModel> models)
        {
            // The whole batch is applied in one dispatcher call, so the UI sees every change of a
            // batch before it renders.
            Application.Current.Dispatcher.Invoke(() =>
            {
                lock (_collectionLock)
                {
                    foreach (var newMarker in models)
                    {
                        var id = newMarker.SourceId;
                        if (newMarker.MinorType == enMarkerMinorType.EventGoal)
                        {
                            _logger.Debug(
                                $"Goal marker: SourceId={id} UpdateType={newMarker.UpdateType} " +
                                $"IsOfficial={newMarker.IsOfficial} Period={newMarker.Period} Time={newMarker.Minutes}:{newMarker.Seconds:D2} " +
                                $"Strength={newMarker.Strength} UtcTime={newMarker.UtcTime:O}");
                        }

                        // Update types other than New, Edit and Delete are ignored and leave both
                        // the lookup and the list unchanged.
                        switch (newMarker.UpdateType)
                        {
                            case enMarkerActivityUpdateType.MaUpdateTypeNew:
                                // A repeated New replaces the lookup entry but keeps the first
                                // model in the list, so the two can differ until the next Edit.
                                _markerLookup[id] = newMarker;
                                if (!_markerCache.Any(m => m.SourceId == id))
                                    _markerCache.Add(newMarker);
                                break;

                            // An Edit for an unknown SourceId is treated as an insert, so an Edit
                            // that arrives before its New is not lost.
                            case enMarkerActivityUpdateType.MaUpdateTypeEdit:
                                _markerLookup[id] = newMarker;
                                var existing = _markerCache.FirstOrDefault(m => m.SourceId == id);
                                if (existing != null)
                                {
                                    var index = _markerCache.IndexOf(existing);
                                    // Replaces by index so the marker keeps its position in the
                                    // bound list instead of moving to the end.
                                    _markerCache[index] = newMarker;
                                }
                                else
                                {
                                    _markerCache.Add(newMarker);
                                }
                                break;

                            case enMarkerActivityUpdateType.MaUpdateTypeDelete:
                                // Deleting an unknown SourceId does nothing.
                                _markerLookup.TryRemove(id, out _);
                                var toRemove = _markerCache.FirstOrDefault(m => m.SourceId == id);
                                if (toRemove != null)
                                    _markerCache.Remove(toRemove);
                                break;
                        }
                    }
                }
            });
        }

        /// <summary>Returns all cached shot markers ordered by UtcTime descending.</summary>
        public List<ShotMarkerModel> GetShots()
            => _markerLookup.Values.OfType<ShotMarkerModel>()
                   .OrderByDescending(s => s.UtcTime)
                   .ToList();

        /// <summary>Returns all cached goal markers ordered by UtcTime descending.</summary>
        public List<GoalMarkerModel> GetGoals()
            => _markerLookup.Values.OfType<GoalMarkerModel>()
                   .OrderByDescending(g => g.UtcTime)
                   .ToList();

        /// <summary>Returns all cached penalty markers ordered by UtcTime descending.</summary>
        public List<PenaltyModel> GetPenalties()
            => _markerLookup.Values.OfType<PenaltyModel>()
                   .OrderByDescending(p => p.UtcTime)
                   .ToList();

        /// <summary>Most recent official shot where Shooter.VisOrHome == team. Any ShotType.</summary>
        public ShotMarkerModel GetLastOfficialShot(enVisOrHome team)
            => _markerLookup.Values.OfType<ShotMarkerModel>()
                .Where(s => s.Shooter?.VisOrHome == team && s.IsOfficial)
                .OrderByDescending(s => s.UtcTime)
                .FirstOrDefault();

        /// <summary>
        /// Most recent official shot where Shooter.VisOrHome == team AND ShotResult is on goal or a goal.
        /// </summary>
        public ShotMarkerModel GetLastOfficialShotOnGoal(enVisOrHome team)
            => _markerLookup.Values.OfType<ShotMarkerModel>()
                .Where(s => s.Shooter?.VisOrHome == team &&
                            s.IsOfficial &&
                            (s.ShotResult == enShotResult.ShotResultOngoal ||
                             s.ShotResult == enShotResult.ShotResultGoal))
                .OrderByDescending(s => s.UtcTime)
                .FirstOrDefault();

        /// <summary>
        /// Most recent unofficial shot where Shooter.VisOrHome == team.
        /// </summary>
        public ShotMarkerModel GetLastUnofficialShot(enVisOrHome team)
            => _markerLookup.Values.OfType<ShotMarkerModel>()
                .Where(s => s.Shooter?.VisOrHome == team && !s.IsOfficial)
                .OrderByDescending(s => s.UtcTime)
                .FirstOrDefault();

        /// <summary>
        /// Most recent official goal for <paramref name="team"/>.
        /// </summary>
        public GoalMarkerModel GetLastGoal(enVisOrHome team)
            => _markerLookup.Values.OfType<GoalMarkerModel>()
                .Where(s => s.Shooter?.VisOrHome == team && s.IsOfficial)
                .OrderByDescending(s => s.UtcTime)
                .FirstOrDefault();
    }
}
