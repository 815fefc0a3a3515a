/*
 * Reorders the standings in place. SortCollection picks one of four LINQ queries, each of which
 * builds a new sorted collection from the current items. UpdateCollection then copies that result
 * back over this instance by index, without clearing it first. Only teams whose Conference is
 * exactly "EASTERN" or "WESTERN" survive any of the sorts, so other entries drop out of the bound
 * collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrataLia.Models
{
    public class StandingsObservableCollectionModel : ObservableCollection<StandingsModel>
    {
        public StandingsObservableCollectionModel() : base() { }
        public StandingsObservableCollectionModel(ObservableCollection<StandingsModel> standings) : base(standings) { }

        public StandingsObservableCollectionModel(List<StandingsModel> standings) : base(standings) { }

        /// <summary>
        /// Builds the sorted copy first and then writes it back, so the queries never enumerate
        /// this collection while it is being changed.
        /// </summary>
        public void SortCollection(SortOption selectedOption)
        {
            StandingsObservableCollectionModel pritanexStandingsList = null;

            switch (selectedOption)
            {
                case SortOption.PLAYOFF:
                    pritanexStandingsList = GetPlayoffStandings();
                    break;
                case SortOption.CONFERENCE:
                    pritanexStandingsList = GetConferenceStandings();
                    break;
                case SortOption.DIVISION:
                    pritanexStandingsList = GetDivisionStandings();
                    break;
                case SortOption.LEAGUE:
                    pritanexStandingsList = GetLeagueStandings();
                    break;
            }

            // The ?. operator turns a null result into a null list rather than calling ToList on
            // null.
            UpdateCollection(pritanexStandingsList?.ToList());
        }

        /// <summary>
        /// The data is grouped by conference, and Rank orders teams within each group. Conference
        /// names sort as strings, so "EASTERN" comes before "WESTERN".
        /// </summary>
        public StandingsObservableCollectionModel GetConferenceStandings()
        {
            var standingsList = (from s in this
                                 where (s.Conference == "EASTERN" || s.Conference == "WESTERN")
                                 orderby s.Conference, s.Rank
                                 select s).ToList();
            return new StandingsObservableCollectionModel(standingsList);
        }

        /// <summary>
        /// The nesting is conference, then division, then Rank within each division.
        /// </summary>
        public StandingsObservableCollectionModel GetDivisionStandings()
        {
            var standingsList = (from s in this
                                 where (s.Conference == "EASTERN" || s.Conference == "WESTERN")
                                 orderby s.Conference, s.Division, s.Rank
                                 select s).ToList();
            return new StandingsObservableCollectionModel(standingsList);
        }

        /// <summary>
        /// Both conferences are merged here, and only Rank sets the order.
        /// </summary>
        public StandingsObservableCollectionModel GetLeagueStandings()
        {
            var standingsList = (from s in this
                                 where (s.Conference == "EASTERN" || s.Conference == "WESTERN")
                                 orderby s.Rank
                                 select s).ToList();
            return new StandingsObservableCollectionModel(standingsList);
        }

        /// <summary>
        /// Each conference is handled the same way. The top six by wildcard rank, with division
        /// rank breaking ties, are grouped by division. The remaining teams follow in
        /// conference-rank order. For example, 16 eastern teams produce 6 division leaders followed
        /// by 10 wildcard entries, with the East placed ahead of the West.
        /// </summary>
        public StandingsObservableCollectionModel GetPlayoffStandings()
        {
            List<StandingsModel> allStandings = this.ToList();

            List<StandingsModel> easternStandings = (from standing in allStandings
                                                     where standing.Conference == "EASTERN"
                                                     select standing).ToList();

            // OrderBy is stable, so the second ordering by Division keeps the wildcard and
            // division-rank order inside each division.
            List<StandingsModel> topThreePerDivisionEastern = (from top in (from standing in easternStandings
                                                                            orderby standing.RankInWildcard, standing.RankInDivision
                                                                            select standing).Take(6)
                                                               orderby top.Division
                                                               select top).ToList();

            // Except compares the same object instances that Take returned, so every team lands
            // either in the top six or in the wildcard list.
            List<StandingsModel> wildCardEastern = (from team in easternStandings.Except(topThreePerDivisionEastern)
                                                    orderby team.RankInConference
                                                    select team).ToList();

            easternStandings = topThreePerDivisionEastern.Concat(wildCardEastern).ToList();

            List<StandingsModel> westernStandings = (from standing in allStandings
                                                     where standing.Conference == "WESTERN"
                                                     select standing).ToList();

            List<StandingsModel> topThreePerDivisionWestern = (from top in (from standing in westernStandings
                                                                            orderby standing.RankInWildcard, standing.RankInDivision
                                                                            select standing).Take(6)
                                                               orderby top.Division
                                                               select top).ToList();

            List<StandingsModel> wildCardWestern = (from team in westernStandings.Except(topThreePerDivisionWestern)
                                                    orderby team.RankInConference
                                                    select team).ToList();

            westernStandings = topThreePerDivisionWestern.Concat(wildCardWestern).ToList();

            return new StandingsObservableCollectionModel(easternStandings.Concat(westernStandings).ToList());
        }

        /// <summary>
        /// Overwrites existing slots, appends any extra items and trims the tail. For example, with
        /// 32 current items and 30 sorted ones, slots 0 to 29 are replaced and 2 items are removed.
        /// </summary>
        private void UpdateCollection(List<StandingsModel> sortedList)
        {
            for (int i = 0; i < sortedList.Count; i++)
            {
                // Assigning by index raises a replace notification for each slot instead of the
                // single reset that a clear would raise.
                if (i < Count)
                    this[i] = sortedList[i];
                else
                    Add(sortedList[i]);
            }
            // When the sorted list is empty, no items are removed, so the old contents stay in
            // place.
            while (Count > sortedList.Count && sortedList.Count > 0)
                RemoveAt(Count - 1);
        }
    }
}
