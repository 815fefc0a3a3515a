using log4net;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models.Players;
using BrataLia.Services.Shared;
using BrataLia.Services.Teams;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ILog = log4net.ILog;
using LogManager = log4net.LogManager;

namespace BrataLia.Services.Players
{
    /// <summary>
    /// Caches registered players by EntityId and routes live on-ice summaries to them; the cache is
    /// emptied on every game reset.
    /// </summary>
    public class PlayerService : IPlayerService
    {
        private static readonly ILog TeamLogger = LogManager.GetLogger("Teams");

        // --- Data ---

        public event Action? CacheCleared;
        public event Action<EntityRegistration>? CacheInitialized;

        private readonly ConcurrentDictionary<string, IPlayer> _playerCache = new();

        // --- Dependencies ---

        private readonly ISessionManager _sessionManager;
        private readonly ITeamService _teamService;

        public PlayerService(ISessionManager sessionManager, ITeamService teamService)
        {
            _sessionManager = sessionManager;
            _teamService = teamService;
            _sessionManager.OnGameReset += ClearCache;
        }

        public void ClearCache()
        {
            _playerCache.Clear();
            CacheCleared?.Invoke();
        }

        public void InitializeCache(EntityRegistration registration)
        {
            // An empty registration is logged and ignored, so the current cache is kept rather
            // than wiped.
            if (registration.Entities.Count() == 0)
            {
                TeamLogger.Error("Error: No Entities found in the EntityRegistration packet.");
                return;
            }

            // Build set of EntityIds present in the new registration
            var incomingIds = new HashSet<string>(
                registration.Entities
                    .Where(e => e.EntityType == enEntityType.Player)
                    .Select(e => e.EntityId));

            // Remove cached players who are not in the new registration
            foreach (var cachedId in _playerCache.Keys)
            {
                // Removing while enumerating Keys is allowed here because
                // ConcurrentDictionary.Keys returns a snapshot.
                if (!incomingIds.Contains(cachedId))
                {
                    _playerCache.TryRemove(cachedId, out _);
                    TeamLogger.Info($"Removed player [{cachedId}] — not present in new EntityRegistration.");
                }
            }

            // Update existing entries or add new ones
            foreach (var entity in registration.Entities)
            {
                if (entity.EntityType == enEntityType.Player)
                {
                    TeamLogger.Info($"Processing {entity.JerseyNum} {entity.FirstName} {entity.LastName} - Scratch[{entity.Scratch}] VisOrHome[{entity.VisOrHome}]");

                    // Existing entries are updated in place so players held elsewhere keep their
                    // accumulated stats across a re-registration.
                    if (_playerCache.TryGetValue(entity.EntityId, out var cached))
                    {
                        // Refresh registration data — hit counter and on-ice state are preserved
                        cached.Registration = entity;
                        cached.Tricode = _teamService.GetTeamByTeamId(entity.EntityTeamId)?.Code;
                    }
                    else
                    {
                        var parsed = new PlayerModel
                        {
                            Registration = entity
                        };
                        parsed.Tricode = _teamService.GetTeamByTeamId(entity.EntityTeamId)?.Code;
                        // Keyed by TrackingId while lookups and removal use EntityId; these only
                        // line up if the model maps TrackingId to the registration's EntityId.
                        _playerCache.TryAdd(parsed.TrackingId, parsed);
                    }
                }
            }

            // Raised only after removals and updates are done, so handlers see the final cache.
            CacheInitialized?.Invoke(registration);
        }

        /// <summary>
        /// Returns all cached players.
        /// </summary>
        public List<IPlayer> GetAllPlayers() => _playerCache.Values.ToList();

        /// <summary>
        /// Returns the player whose EntityId matches, or null.
        /// </summary>
        public IPlayer? GetPlayerByEntityId(string entityId) =>
            _playerCache.GetValueOrDefault(entityId ?? string.Empty);

        /// <summary>
        /// Returns the player whose official ID matches, or null.
        /// </summary>
        public IPlayer? GetPlayerByOfficialId(string officialId) =>
            _playerCache.FirstOrDefault(p => p.Value.OfficialId == officialId).Value;

        /// <summary>
        /// Returns all players on the specified team.
        /// </summary>
        public List<IPlayer> GetPlayersByTeam(enVisOrHome visOrHome) =>
            _playerCache.Values.Where(p => p.VisOrHome == visOrHome).ToList();

        /// <summary>
        /// Returns all players on the specified team.
        /// </summary>
        public List<IPlayer> GetPlayersByTeamId(string teamId)
        {
            // Players whose team is unknown have a null Tricode and so match when teamId is also
            // unknown.
            var tricode = _teamService.GetTeamByTeamId(teamId)?.Code;
            return _playerCache.Values.Where(p => p.Tricode == tricode).ToList();
        }

        /// <summary>
        /// Handles a LiveEntitySummary packet by updating the ice stats
        /// of the corresponding cached player.
        /// </summary>
        public void HandleLiveEventSummaryPacket(LiveEntitySummary summary, DateTime timestamp)
        {
            if (_playerCache.TryGetValue(summary.EntityId, out var player) && player != null)
                player.IceStats.Update(summary, timestamp);
        }

        /// <summary>
        /// Sweeps all player summaries in a LiveEventSummary.
        /// EntityId "1" is the fixed sentinel meaning "clear this slot" —
        /// those are skipped.
        /// </summary>
        public void HandleLiveEventSummary(LiveEventSummary eventSummary, DateTime timestamp)
        {
            foreach (var summary in eventSummary.EntitySummaries)
            {
                // EntityId "1" marks an emptied slot and carries no player to update.
                if (summary.EntityId == "1")  // explicit "clear slot" marker
                {
                    continue;
                }

                // Each summary is queued to the UI thread on its own, since the display models it
                // updates are bound to WPF; updates run later, in order, not before this method
                // returns.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    HandleLiveEventSummaryPacket(summary, timestamp);

                    // ── Display capture ────────────────────────────────────────────────
                    // Look up the full PlayerModel from TeamService and update it directly.
                    var teamPlayer = _teamService.GetScoreboardPlayerByOfficialId(summary.EntityOfficialId);
                    // This second lookup updates the scoreboard display copy from TeamService,
                    // which is a separate object from the cached player updated just above.
                    if (teamPlayer == null) return;

                    teamPlayer.IceStats.Update(summary, timestamp);

                    // ── Goalie swap capture ───────────────────────────────────────────
                    // A goalie is only "active" when actually on the ice, so we gate on
                    // OnIce to avoid overwriting the real active goalie.
                    if (teamPlayer.IsGoalie && teamPlayer.IceStats.IsOnIce)
                    {
                        _teamService.UpdateActiveGoalie(teamPlayer.VisOrHome, teamPlayer);
                    }
                }));
            }
        }
    }
}
