/*
 * Checks that the player stats service loads one team's season and career players from JSON files
 * written into the scoring data folder of the StandIn server. The test writes teams, players and
 * stats files and signs in. It then makes three refreshes against the one service: CBJ on the left
 * for the season, CBJ on the right for the career, and finally AUTO on the left. The asserts read
 * the resulting tables, so each refresh's effect must survive the later ones.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>The player stats tab: RestStatsService against the stand-in's scoring REST API.</summary>
    public class PlayerStatsTests : StandInTests
    {
        public PlayerStatsTests(StandIn server) : base(server) { }

        /// <summary>
        /// Files land in the scoring subfolder of the StandIn's data folder, which the StandIn
        /// constructor has already created.
        /// </summary>
        private void Write(string name, string json) => File.WriteAllText(Path.Combine(Server.Data, "scoring", name), json);

        [Fact]
        public async Task A_teams_season_and_career_players_load_with_their_stats_by_jersey_and_AUTO_leaves_the_table()
        {
            // The season comes from SeasonYear.ForToday, so the file names match whatever season
            // the run falls in.
            string year = "Year=" + SeasonYear.ForToday();
            Write($"Teams.{year}.json", """[{"OfficialId":"17","Code":"DET"},{"OfficialId":"29","Code":"CBJ"}]""");
            Write($"Players.{year}.json", """
                [{"OfficialId":"9000003","TeamId":"29","JerseyNum":"38","LastName":"Brandt"},{"OfficialId":"9000004","TeamId":"29","JerseyNum":"7","LastName":"Virta"},
                 {"OfficialId":"9000005","TeamId":"29","JerseyNum":"2","LastName":"Holm"},{"OfficialId":"9000001","TeamId":"17","JerseyNum":"71","LastName":"Marsh"}]
                """); // Holm has no stats row, Marsh plays for DET
            // Only Brandt, Virta and Marsh have season rows; career data exists for Brandt alone.
            Write($"PlayerStats.{year}.json", """[{"OfficialId":"9000003","Goals":12},{"OfficialId":"9000004","Goals":3},{"OfficialId":"9000001","Goals":9}]""");
            Write("PlayerStats.Scope=Career.json", """[{"OfficialId":"9000003","Goals":140}]""");
            await SignIn();
            var stats = Get<IRestStatsService>();

            await stats.RefreshAsync("CBJ", isLeftTeam: true, isCareer: false);
            await stats.RefreshAsync("CBJ", isLeftTeam: false, isCareer: true);
            // This call comes after the CBJ season load, so the first assert below also shows that
            // AUTO left that table unchanged.
            await stats.RefreshAsync("AUTO", isLeftTeam: true, isCareer: false);

            // Expected rows are sorted by jersey, so 7 comes before 38. Holm (no stats row) and
            // Marsh (DET) are both absent.
            Assert.Equal(new (uint?, uint)[] { (7, 3), (38, 12) }, stats.LeftTeamSeasonPlayers.Select(p => (p.Jersey, p.SeasonStats.Goals)));
            Assert.Equal(new (uint?, uint)[] { (38, 140) }, stats.RightTeamCareerPlayers.Select(p => (p.Jersey, p.CareerStats.Goals)));
            Assert.All(stats.LeftTeamSeasonPlayers, p => Assert.Equal("CBJ", p.Tricode));
        }
    }
}
