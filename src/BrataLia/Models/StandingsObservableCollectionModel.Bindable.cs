/*
 * Bundles one standings result: the team rows in a BindableCollection for UI binding, plus plain
 * lists of leagues, conferences and divisions. IScoringApiService and IStandingsService return
 * this type.
 */
namespace BrataLia.Models
{
    using CM.Common.Library.Bindables;
    using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
    using BrataLia.Models;
    using BrataLia.Services.Scoring;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Threading;

    using Debug = System.Diagnostics.Debug;

    public class StandingsObservableCollectionModel
    { 
        public BindableCollection<StandingsModel> Standings { get; set; }

        public List<League> Leagues { get; set; }
        public List<Conference> Conferences { get; set; }
        public List<Division> Divisions { get; set; }

        /// <summary>
        /// Creates every collection empty, so consumers can enumerate or add to them without null
        /// checks.
        /// </summary>
        public StandingsObservableCollectionModel() : base()
        {
            Standings = new BindableCollection<StandingsModel>();
            Leagues = new List<League>() { };
            Conferences = new List<Conference>() { };
            Divisions = new List<Division>() { };
        }
    }
}
