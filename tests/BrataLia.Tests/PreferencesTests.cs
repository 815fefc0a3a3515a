/*
 * Checks PreferencesWindowsViewModel against the real settings services. In the save test, values
 * set on the view model are saved through it and then through SettingsService, and must come back
 * from a second SettingsService. The second test checks that the headshot template preview renders
 * a sample player. vm.Save must run before settings.Save. The save test deletes the written files
 * afterwards so the rest of the collection sees App.config's values.
 */
using System;
using System.IO;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.Services.FileOutput;
using BrataLia.Services.License;
using BrataLia.ViewModels;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>The Preferences window's view model over SettingsService and HeadshotPathService.</summary>
    public class PreferencesTests : StandInTests
    {
        public PreferencesTests(StandIn server) : base(server) { }

        /// <summary>
        /// The view model is built with new from three services taken from Services rather than
        /// through ActivatorUtilities.
        /// </summary>
        private PreferencesWindowsViewModel NewViewModel() => new(Get<ISettingsService>(), Get<ILicenseStore>(), Get<IHeadshotPathService>());

        [Fact]
        public void What_the_window_saves_a_new_SettingsService_reads_back()
        {
            var settings = Get<ISettingsService>();
            var vm = NewViewModel();
            vm.Username = "crew";
            vm.Password = "crew-pw";
            vm.PritanexUsername = "bratalia";
            // This value is set as PritanexSecret here and read back below as PritanexPrivateKey.
            vm.PritanexSecret = "feed-key";
            vm.OutputFileType = OutputTypes.XML;
            vm.SortOrder = SortOrders.JERSEY;
            vm.HeadshotPathTemplate = "{Tricode}/{Jersey}.png";

            try
            {
                // As PreferencesWindow.OnSaveClicked does.
                Assert.True(settings.AddUpdateSetting(settings.OUTPUT_FILE_PATH_KEY, "/srv/graphics").Succeeded);
                // Both Save results must be empty collections.
                Assert.Empty(vm.Save());
                Assert.Empty(settings.Save());

                // This instance is built directly rather than taken from Services, so its values
                // have to come from what the two saves wrote.
                var reread = new SettingsService();
                Assert.Equal(("crew", "crew-pw", "bratalia", "feed-key"), (reread.Username, reread.Password, reread.PritanexUsername, reread.PritanexPrivateKey));
                Assert.Equal(("/srv/graphics", OutputTypes.XML, SortOrders.JERSEY), (reread.OutputFilePath, reread.OutputFileType, reread.SortOrder));
                Assert.Equal("{Tricode}/{Jersey}.png", reread.HeadshotPathTemplate);
                // Only the user who saved the credentials can read them.
                foreach (var file in new[] { "creds.json", "pritanex_creds.json" })
                    Assert.Equal(UnixFileMode.UserRead | UnixFileMode.UserWrite, File.GetUnixFileMode(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrataLia", file)));
            }
            finally
            {
                // The other tests of the collection start from App.config's settings.
                foreach (var file in new[] { "Settings.json", "creds.json", "pritanex_creds.json" })
                    File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrataLia", file));
            }
        }

        [Fact]
        public void The_headshot_preview_expands_the_sample_player_and_an_unknown_token_gives_its_message()
        {
            var vm = NewViewModel();

            // The sample player is jersey 9 of DAL named Johnston, and {Jersey:00} pads the jersey
            // to 09.
            vm.HeadshotPathTemplate = "{Tricode}_{Jersey:00}_{last_name}.png";
            Assert.Equal("Example: DAL_09_Johnston.png", vm.HeadshotPathPreview);
            // Upper-casing applies to the token values only: Johnston becomes JOHNSTON while the
            // literal .png stays lower case.
            vm.UppercaseHeadshotTokens = true;
            Assert.Equal("Example: DAL_09_JOHNSTON.png", vm.HeadshotPathPreview);
            // {Team} is not a recognised token, so the preview shows the warning text instead of a
            // path.
            vm.HeadshotPathTemplate = "{Tricode}_{Team}.png";
            Assert.Equal("This template leaves the Headshot field empty — check the token names.", vm.HeadshotPathPreview);
        }
    }
}
