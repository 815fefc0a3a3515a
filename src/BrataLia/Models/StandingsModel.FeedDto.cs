/*
 * One team's standings row, held as flat settable properties. It covers the team's id,
 * abbreviation and name; the descriptions of its league, conference and division; its rank at each
 * level; and its record and goal totals. IStandingsMapper.ToModel builds one from a JSON token.
 * StandingsObservableCollectionModel holds a collection of them.
 */
namespace BrataLia.Models
{
    using CM.Common.Library.Bindables;
    using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
    using BrataLia.Services.Scoring;
    using System.Runtime.CompilerServices;
    using System.Windows.Threading;

    using Debug = System.Diagnostics.Debug;
    using System.Windows.Controls;

    public class StandingsModel
    {
        public string teamId { get; set; }

        public string teamAbbrev { get; set; }

        public string teamName { get; set; }

        public string leagueDescription { get; set; }

        public string conferenceDescription { get; set; }

        public string divisionDescription { get; set; }

        public int divisionSequence { get; set; }

        public int divisionRank { get; set; }

        public int leagueRank { get; set; }

        public int conferenceRank { get; set; }

        public int points { get; set; }

        public int wins { get; set; }

        public int losses { get; set; }

        public int overtimeLosses { get; set; }

        public int shootoutLosses { get; set; }

        public int divWins { get; set; }

        public int divLosses { get; set; }

        public int confWins { get; set; }

        public int confLosses { get; set; }

        public int gamesPlayed { get; set; }

        /// <summary>
        /// winPct is the only floating-point field; every other rank, count and total is an int.
        /// </summary>
        public float winPct { get; set; }

        public int totalRegulationWins { get; set; }

        public int goalsFor { get; set; }

        public int goalsAgainst { get; set; }

        public int pointsPctg { get; set; }

        public int shootoutRecord { get; set; }
    }
}
