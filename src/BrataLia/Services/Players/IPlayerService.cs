/*
 * Caches the current game's players. InitializeCache fills the cache from an EntityRegistration
 * and ClearCache empties it, each with a matching event. Lookups fetch players by entity id,
 * official id, side or team id. HandleLiveEventSummary takes live summaries with their timestamp.
 */
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models.Players;
using System;
using System.Collections.Generic;

namespace BrataLia.Services.Players
{
    /// <summary>
    /// Caches the players of the current game.
    /// </summary>
    public interface IPlayerService
    {
        event Action CacheCleared;
        event Action<EntityRegistration> CacheInitialized;
        void ClearCache();
        void InitializeCache(EntityRegistration registration);
        List<IPlayer> GetAllPlayers();
        IPlayer GetPlayerByEntityId(string entityId);
        IPlayer GetPlayerByOfficialId(string officialId);
        List<IPlayer> GetPlayersByTeam(enVisOrHome visOrHome);
        List<IPlayer> GetPlayersByTeamId(string teamId);
        void HandleLiveEventSummary(LiveEventSummary eventSummary, DateTime timestamp);
    }
}
