/*
 * Sorts five teams from two conferences in one observable collection by each sort option,
 * comparing the resulting order of team codes.
 */
using System.Linq;
using BrataLia.Models;
using Xunit;

namespace BrataLia.Tests
{
    public class StandingsSortTests
    {
        private static StandingsModel Team(string code, string conference, string division, int rank, int rankInWildcard) =>
            new() { Code = code, Conference = conference, Division = division, Rank = rank, RankInWildcard = rankInWildcard };

        [Fact]
        public void Each_sort_option_orders_the_teams_of_both_conferences_by_its_rule()
        {
            var standings = new StandingsObservableCollectionModel(new[]
            {
                Team("SEA", "WESTERN", "PACIFIC", 3, 1),
                Team("CBJ", "EASTERN", "METROPOLITAN", 1, 3),
                Team("CHI", "WESTERN", "CENTRAL", 2, 1),
                Team("NYR", "EASTERN", "METROPOLITAN", 5, 2),
                Team("BOS", "EASTERN", "ATLANTIC", 4, 1),
            }.ToList());

            // The same collection is re-sorted on each pass, starting from the previous option's
            // order. LEAGUE sorts by rank. CONFERENCE puts EASTERN before WESTERN, each by rank.
            // DIVISION orders divisions alphabetically within each conference.
            foreach (var (option, order) in new[]
            {
                (SortOption.LEAGUE, "CBJ CHI SEA BOS NYR"),
                (SortOption.CONFERENCE, "CBJ BOS NYR CHI SEA"),
                (SortOption.DIVISION, "BOS CBJ NYR CHI SEA"),
                // Each conference's top six by wildcard rank, grouped by division.
                (SortOption.PLAYOFF, "BOS NYR CBJ CHI SEA"),
            })
            {
                standings.SortCollection(option);
                Assert.Equal(order, string.Join(" ", standings.Select(t => t.Code)));
            }
        }
    }
}
