/*
 * Adds an extension that reports whether any player's stat set has a context parameter whose
 * hockey scope is season or season-only. It scans players, sets and parameters and stops at the
 * first match.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;

namespace BrataLia.Mappers
{
    public static class ContextualStatsMapper
    {
        [SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Methods on static class private only by definition.")]
        public static bool HasSeasonStats(this ContextualStats contextualStats) =>
            contextualStats.PlayerStats.Any(stats => stats.StatSets.Any(set => set.Context.Params
                .Any(param => param.Hockey.Scope == enQcpValues_Scope.QcpvScopeSeason ||
                              param.Hockey.Scope == enQcpValues_Scope.QcpvScopeSeasonOnly)));
    }
}
