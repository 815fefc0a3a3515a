/*
 * Declares team bookkeeping. Updates arrive as an Optics2D entity registration, scoreboard data,
 * protobuf repeated team stats, per-zone possession counts and a goalie change. Reads return a
 * TeamModel or PlayerModel by home or visitor side, by team id or by official id, or the full team
 * list.
 */
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models;
using BrataLia.Models.Players;
using System.Collections.Generic;

namespace BrataLia.Services.Teams
{
    public interface ITeamService
    {
        public void UpdateCache(Optics2D.EntityRegistration registration);
        public void PopulateScoreboard(Optics2D.EntityRegistration registration);
        public void UpdateScoreboard(Optics2D.Scoreboard scoreboardData);
        public void UpdateTeamStats(Google.Protobuf.Collections.RepeatedField<TeamContextualStats> teamStats);
        /// <summary>
        /// Possession comes as three zone figures plus a total, all for the single team named by
        /// teamId.
        /// </summary>
        void UpdatePossession(string teamId, int dZone, int nZone, int oZone, int total);
        void UpdateActiveGoalie(Optics2D.enVisOrHome visOrHome, PlayerModel goalie);

        TeamModel GetScoreboardTeam(Optics2D.enVisOrHome visOrHome);
        TeamModel GetScoreboardTeamById(string teamId);
        PlayerModel GetScoreboardPlayerByOfficialId(string officialId);

        TeamModel GetTeamByTeamId(string teamId);
        List<TeamModel> GetAllTeams();
    }
}
