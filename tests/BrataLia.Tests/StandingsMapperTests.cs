/*
 * Maps one full feed standings entry through the registered standings mapper and checks every
 * derived field and record string. Because the test pulls the mapper and settings from the shared
 * services, it joins the App services collection.
 */
using BrataLia.Mappers;
using BrataLia.Services.Configuration;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrataLia.Tests
{
    [Collection("App services")]
    public class StandingsMapperTests
    {
        [Fact]
        public void Feed_entry_maps_to_a_standings_model_with_its_records()
        {
            var entry = JToken.Parse(@"{ ""abbr"": ""CBJ"", ""placeName"": ""Columbus"", ""commonName"": ""Blue Jackets"", ""conf"": ""east"",
                ""div"": ""metropolitan"", ""clinchIndicator"": ""x"", ""gp"": 82, ""pts"": 99, ""row"": 41, ""regwins"": 36, ""w"": 44, ""l"": 27,
                ""ot"": 11, ""lastTen"": ""6-3-1"", ""streak"": ""W2"", ""pritanexRank"": 12, ""confRank"": 6, ""divRank"": 3, ""wildCardRank"": 1,
                ""home"": ""25-12-4"", ""away"": ""19-15-7"", ""vsWestConf"": ""14-10-8"", ""so"": ""3-2"", ""diff"": ""+12"" }");

            // The mapper and the settings used for the color check both come from this one game
            // object.
            var game = new Game();
            var team = game.Get<IStandingsMapper>().ToModel(entry);

            Assert.Equal(("Columbus", "Blue Jackets", "CBJ", "EAST", "METROPOLITAN", "x"), (team.City, team.Mascot, team.Code, team.Conference, team.Division, team.ClinchIndicator));
            // OtLosses 9 is ot 11 minus the 2 shootout losses in the "3-2" value.
            Assert.Equal((82, 99, 44, 27, 9), (team.GamesPlayed, team.EarnedPoints, team.Wins, team.Losses, team.OtLosses));
            // OtWins 5 is row 41 minus regwins 36. The parts add up: 36 + 5 + 3 shootout wins = 44
            // wins.
            Assert.Equal((36, 41, 5, 3, 2, "+12"), (team.RegulationWins, team.ROW, team.OtWins, team.ShootoutWins, team.ShootoutLosses, team.GoalDifferential));
            Assert.Equal((12, 6, 3, 1), (team.Rank, team.RankInConference, team.RankInDivision, team.RankInWildcard));
            // The win percentage is points over twice the games played: 99 / (2 × 82) = 99 / 164.
            Assert.Equal(99 / 164d, team.WinPct, 9);
            Assert.Equal(game.Get<ISettingsService>().GetTeamConfig("CBJ").Color, team.Color);
            var records = team.Records;
            Assert.Equal(("44-27-11", "25-12-4", "19-15-7", "6-3-1", "W2"), (records.Overall, records.Home, records.Away, records.Last10, records.Streak));
            // Records missing from the entry (vsEastConf, vsPacific) are expected as "--".
            Assert.Equal(("14-10-8", "--", "--"), (records.VsWestern, records.VsEastern, records.VsPacific));
        }
    }
}
