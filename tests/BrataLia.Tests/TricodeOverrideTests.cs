/*
 * Saves a tricode override through the override view model, writes it as JSON to the store's
 * override file, then reloads the store. The test checks that standings mapping uses the
 * replacement code while keeping the original team's color, and that a reopened view model treats
 * the same code as already overridden.
 */
using System.IO;
using System.Linq;
using BrataLia.Mappers;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>The Tricode Override window's view model, its file and the store's reload.</summary>
    public class TricodeOverrideTests : StandInTests
    {
        public TricodeOverrideTests(StandIn server) : base(server) { }

        [Fact]
        public void An_override_saved_as_the_window_saves_it_and_reloaded_changes_the_standings_tricode()
        {
            var store = Get<ITricodeOverrideStore>();
            var mapper = Get<IStandingsMapper>();
            var entry = JToken.Parse(@"{ ""abbr"": ""CBJ"", ""gp"": 1 }");
            // Before any override, the mapper keeps CBJ as the code.
            Assert.Equal("CBJ", mapper.ToModel(entry).Code);

            // The input " cbj" has a leading space and is lower case. The indexer returns null for
            // CodeText, meaning no validation error.
            var vm = new TricodeOverrideViewModel(store) { CodeText = " cbj" };
            Assert.Null(vm[nameof(vm.CodeText)]);
            Assert.True(vm.CanAdd);
            // As TricodeOverrideWindow's Add_Click and Save do.
            vm.Overrides.Add(new OverrideModel(vm.CodeText.Trim().ToUpper(), "CLB"));
            Directory.CreateDirectory(Path.GetDirectoryName(store.OverrideFilePath));
            // Serializes the whole Overrides list, the same format the reopened view model reads
            // back.
            File.WriteAllText(store.OverrideFilePath, JsonConvert.SerializeObject(vm.Overrides, Formatting.Indented));
            try
            {
                store.Reload();

                var team = mapper.ToModel(entry);
                Assert.Equal("CLB", team.Code);
                // The color still comes from CBJ's config, so only the displayed code changes.
                Assert.Equal(Get<ISettingsService>().GetTeamConfig("CBJ").Color, team.Color);
                var reopened = new TricodeOverrideViewModel(store) { CodeText = "Cbj" };
                Assert.Equal(("CBJ", "CLB"), reopened.Overrides.Select(o => (o.Code, o.ReplacementCode)).Single());
                // "Cbj" now matches the saved CBJ override case-insensitively, so CodeText has an
                // error and Add is disabled.
                Assert.NotNull(reopened[nameof(vm.CodeText)]);
                Assert.False(reopened.CanAdd);
            }
            finally { File.Delete(store.OverrideFilePath); }
        }
    }
}
