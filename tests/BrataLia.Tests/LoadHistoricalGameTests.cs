using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Services.Auth;
using BrataLia.Services.Configuration;
using BrataLia.Services.Shared;
using BrataLia.ViewModels;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>
    /// The Load Historical dialog's view model against the stand-in. Listing the chosen
    /// day's games is the window's code-behind filter (WPF); the view model's part of the date is
    /// loading the season the chosen date falls in.
    /// </summary>
    public class LoadHistoricalGameTests : StandInTests
    {
        public LoadHistoricalGameTests(StandIn server) : base(server) { }

        private void Season(int year, params (string Id, string Visitor, string Home, long Start, int Segment)[] games)
        {
            File.WriteAllText(Path.Combine(Server.Data, "scoring", $"Teams.Year={year}.json"), @"[{ ""OfficialId"": ""17"", ""Code"": ""DET"" }, { ""OfficialId"": ""29"", ""Code"": ""CBJ"" }]");
            File.WriteAllText(Path.Combine(Server.Data, "scoring", $"GameSchedule.Year={year}.json"), "[{ \"Events\": [" + string.Join(",", games.Select(g =>
                $@"{{ ""EventId"": ""{g.Id}"", ""OfficialCode"": ""0{g.Id}"", ""VisitorTeamId"": ""{g.Visitor}"", ""HomeTeamId"": ""{g.Home}"", ""ScheduledStartUTC"": {g.Start}, ""SeasonSegment"": {g.Segment} }}")) + "] }]");
        }

        [Fact]
        public async Task Lists_the_seasons_games_from_the_scoring_service_and_loads_the_season_of_the_chosen_date()
        {
            var vm = ActivatorUtilities.CreateInstance<LoadHistoricalGameViewModel>(Services);
            int season = SeasonYear.For(vm.SelectedDate);
            Season(season, ("1001", "17", "29", 1_800_000_000, 1), ("1002", "29", "17", 1_800_086_400, 1), ("1003", "17", "29", 1_800_172_800, 4));
            Season(season - 1, ("0901", "29", "17", 1_760_000_000, 1));

            // As LoadHistoricalButtonCommand does before it opens the window.
            var settings = Get<ISettingsService>();
            (settings.Username, settings.Password) = ("crew", "crew-pw");
            Assert.True((await Get<IAuthService>().AuthenticateAsync("CBJ", CallemexHubType.Scoring)).Success);
            await vm.Initialize("CBJ");

            // The exhibition game is left out.
            Assert.Equal(new[] { ("1001", "DET", "CBJ", DateTime.UnixEpoch.AddSeconds(1_800_000_000)), ("1002", "CBJ", "DET", DateTime.UnixEpoch.AddSeconds(1_800_086_400)) },
                vm.Games.Select(g => (g.GameID, g.AwayTeam.Code, g.HomeTeam.Code, g.StartTime)));
            Assert.Equal("1001", vm.Games[0].GameNum);

            // A date in the previous season appends that season's games.
            vm.SelectedDate = new DateTime(season, 3, 1);
            for (int i = 0; i < 100 && vm.Games.Count < 3; i++) await Task.Delay(50);
            Assert.Equal(new[] { "1001", "1002", "0901" }, vm.Games.Select(g => g.GameID));
            // Back in a season already loaded: nothing is fetched again.
            vm.SelectedDate = new DateTime(season, 12, 1);
            await Task.Delay(300);
            Assert.Equal(3, vm.Games.Count);
        }
    }
}
