/*
 * A read view of one player's hockey statistics. The raw HockeyStatSet_Player record can be set
 * through Stats, and the counts, percentages and goalie figures are get-only. Counts are unsigned;
 * PlusMinus is the one signed count, since it can drop below zero.
 */
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using BrataLia.ViewModels;

namespace BrataLia.Models.Players
{
    public interface IHockeyStats
    {
        HockeyStatSet_Player Stats { get; set; }

        uint Goals { get; }
        uint Assists { get; }
        uint Points { get; }
        uint Hits { get; }
        int PlusMinus { get; }
        uint BlockedShots { get; }
        uint Giveaways { get; }
        uint Takeaways { get; }

        uint ShotsTotal { get; }
        uint ShotsBlocked { get; }
        uint ShotsMissed { get; }
        uint ShotsOnGoal { get; }

        uint FaceoffWins { get; }
        uint FaceoffTotal { get; }
        double FaceoffPct { get; }

        /// <summary>
        /// Goalie figures share this interface with skater counts, and IsGoalie tells the two kinds
        /// of player apart.
        /// </summary>
        bool IsGoalie { get; }
        double GoalsAgainstAvg { get; }
        uint Saves { get; }
        uint ShotsFaced { get; }
        uint GoalsAllowed { get; }
        double SavePct { get; }
    }
}
