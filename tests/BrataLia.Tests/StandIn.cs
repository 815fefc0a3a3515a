/*
 * Provides the shared test environment: a StandIn HTTP server on port 5226, started over a temp
 * folder of canned JSON for the feeds, optics2d, scoring and aux packets, plus a user and an
 * ingest key. Each test class derived from StandInTests builds its own DI container with
 * NewServices, and that container's clients reach the server. The StandIn constructor writes the
 * data first, then starts the server, then moves the machine's BrataLia ProgramData folder aside
 * so tests start with no settings, licence or credentials. Dispose stops the server, removes the
 * temp data and any ProgramData the tests created, and then restores the moved folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using BrataLia.Mappers;
using BrataLia.Services.AWS;
using BrataLia.Services.Auth;
using BrataLia.Services.Configuration;
using BrataLia.Services.Diagnostics;
using BrataLia.Services.FileOutput;
using BrataLia.Services.License;
using BrataLia.Services.Markers;
using BrataLia.Services.Players;
using BrataLia.Services.Pritanex;
using BrataLia.Services.Scoreboard;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using BrataLia.Services.Standings;
using BrataLia.Services.Teams;
using BrataLia.Services.Tracking;
using BrataLia.Stubs;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>
    /// The stand-in on the port of App.config's URLs, over a data folder written here; ProgramData's
    /// BrataLia folder (settings, licence, credentials) is moved aside for the run and put back after.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// The game id is reused in the event ids of the marker, games, scoreboard, registration
        /// and aux files, so all of them describe the same DET at CBJ game.
        /// </summary>
        public const string GameId = "HKY_NHL_2026_12_14_DET@CBJ";
        public const string AuxPacket = "{ \"Counter\": \"7\", \"AuxData\": { \"EventId\": \"" + GameId + "\" } }";
        private static readonly string ProgramData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrataLia");
        /// <summary>
        /// Lives next to ProgramData as a sibling folder. Dispose moves it back only if it exists.
        /// </summary>
        private static readonly string Backup = ProgramData + ".tests-backup";
        /// <summary>
        /// Each StandIn gets a new, uniquely named temp folder, which Dispose deletes.
        /// </summary>
        public readonly string Data = Directory.CreateTempSubdirectory("bratalia-stand-in-").FullName;
        private readonly WebApplication _app;

        public StandIn()
        {
            // The marker file name is used twice, once under optics2d and once under scoring, so
            // both APIs answer the same official-markers query for venue CBJ.
            string g = "Game=" + GameId, marker = "MarkerActivity.IsOfficial=true&Limit=1000&Venue=CBJ.json";
            // Matches the crew / crew-pw credentials that SignIn enters.
            Write("users.json", "[{\"username\":\"crew\",\"password\":\"crew-pw\"}]");
            // The server's ingest key is taken from the same App.config setting that the
            // ErrorReports client sends in its header, so the two always agree.
            Write("ingest-key.txt", ConfigurationManager.AppSettings["errorReportIngestKey"]);
            Write("feed/users.json", "[{\"user\":\"bratalia\",\"key\":\"feed-key\"}]");
            // CBJ has full standings fields while DET has only abbr and placeName, so one entry
            // with missing fields is always present.
            Write("feed/standings.json", """{"league":[{"abbr":"CBJ","placeName":"Columbus","conf":"East","gp":31,"pts":36},{"abbr":"DET","placeName":"Detroit"}]}""");
            // The second game has a different id, other teams and no periods. It sits in the feed
            // alongside the DET at CBJ game, which is in its second period.
            Write("feed/scores.json", """
                {"games":[{"gameId":"2026020455","gameState":3,"timeRemaining":"12:34 2nd","easternStartTime":"Mon Dec 14 19:00:00 EST 2026",
                  "awayTeam":{"abbr":"DET"},"homeTeam":{"abbr":"CBJ"},"periods":[{"a":1,"h":1},{"a":0,"h":1}]},
                 {"gameId":"2026090001","gameState":1,"awayTeam":{"abbr":"AAA"},"homeTeam":{"abbr":"BBB"},"periods":[]}]}
                """);
            Write("optics2d/" + marker, $"[{{\"EventId\":\"{GameId}\"}}]");
            Write($"optics2d/Games.{g}.json", $"[{{\"EventId\":\"{GameId}\",\"Description\":\"DET @ CBJ\",\"NumRegularPeriods\":3,\"MaxPeriods\":4,\"PeriodLength\":20,\"OTLength\":5}}]");
            Write($"optics2d/Scoreboards.{g}.json", $"[{{\"EventId\":\"{GameId}\",\"Period\":2,\"PeriodSecondsElapsed\":454,\"VisitorScore\":1,\"HomeScore\":2}}]");
            // A $$ raw string needs double braces to interpolate, so the single braces of the JSON
            // stay literal. Team ids 17 and 29 and player ids 9000001 and 9000003 match the ones
            // PlayerStatsTests writes.
            Write($"optics2d/EntityRegistration.{g}.json", $$"""
                [{"EventId":"{{GameId}}","Teams":[{"OfficialId":"17","VisOrHome":"Visitor","Code":"DET"},{"OfficialId":"29","VisOrHome":"Home","Code":"CBJ"}],
                  "Entities":[{"EntityId":"E1","EntityType":"Player","JerseyNum":"71","EntityTeamId":"17","OfficialId":"9000001"},
                              {"EntityId":"E3","EntityType":"Player","JerseyNum":"38","EntityTeamId":"29","OfficialId":"9000003"}]}]
                """);
            Write("scoring/" + marker, $"[{{\"EventId\":\"{GameId}\"}}]");
            Write($"scoring/GameStats.{g}&IncludePeriodStats=true.json",
                """[{"TeamEventStats":[{"OfficialId":"17","StatSets":[{"Context":{},"Hockey":{"Team":{"Goals":1,"ShotsOnGoal":14}}}]}]}]""");
            Write("packets/aux/CBJ/001.json", AuxPacket);

            // Files must exist before the server starts. Port 5226 is the same one NewServices
            // falls back to for the licence server URL.
            _app = StubServer.Build(Data, 5226);
            // The test's own licence hub, off the refusing stand-in's path: it pushes one revocation.
            _app.MapHub<RevokingHub>("/push/hubs/license");
            _app.StartAsync().GetAwaiter().GetResult();
            // Done after the server is up. From here on, services see no BrataLia ProgramData
            // until they create it.
            if (Directory.Exists(ProgramData)) Directory.Move(ProgramData, Backup);
        }

        private void Write(string name, string text)
        {
            // Creates any subfolders the name contains, such as feed/ or packets/aux/CBJ/, before
            // writing the file.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Data, name)));
            File.WriteAllText(Path.Combine(Data, name), text);
        }

        /// <summary>The services the tests use, registered as App.xaml.cs registers them.</summary>
        public static ServiceProvider NewServices()
        {
            // Every registration is a singleton, so each call returns a new provider with its own
            // single instance of each service.
            var s = new ServiceCollection();
            s.AddSingleton<ScoreboardModel>();
            s.AddSingleton<ISettingsService, SettingsService>();
            s.AddSingleton<ILicenseStore, LicenseStore>();
            s.AddSingleton<ITricodeOverrideStore, TricodeOverrideStore>();
            // AppEnvironmentInfo reads BrataLia.dll's attributes, WPF ones among them: a blank one stands in.
            s.AddSingleton(DispatchProxy.Create<IAppEnvironmentInfo, Blank>());
            s.AddSingleton<IErrorReporter, ErrorReporter>();
            // MarkerService's constructor needs WPF (BindingOperations): a do-nothing one stands in.
            s.AddSingleton(DispatchProxy.Create<IMarkerService, Blank>());
            s.AddSingleton<IStandingsMapper, StandingsMapper>();
            s.AddSingleton<IMarkerMapper, MarkerMapper>();
            s.AddSingleton<IPlayerService, PlayerService>();
            s.AddSingleton<ITeamService, TeamService>();
            s.AddSingleton<IScoreboardService, ScoreboardService>();
            s.AddSingleton<IFileOutputService, FileOutputService>();
            s.AddSingleton<IHeadshotPathService, HeadshotPathService>();
            s.AddSingleton<IRestStatsService, RestStatsService>();
            s.AddSingleton<IAwsService, AwsService>();
            s.AddSingleton<IScoringService, ScoringService>();
            s.AddSingleton<IScoringApiService, ScoringApiService>();
            s.AddSingleton<IPritanexAuthService, PritanexAuthService>();
            s.AddSingleton<IStandingsService, StandingsService>();
            s.AddSingleton<IPritanexScoresService, PritanexScoresService>();
            s.AddSingleton<ITrackingService, TrackingService>();
            s.AddSingleton<ITrackingApiService, TrackingApiService>();
            s.AddSingleton<ISessionManager, SessionManager>();
            s.AddSingleton<IAuthService, AuthService>();
            s.AddSingleton<IMachineIdService, MachineIdService>();
            s.AddSingleton<ILicenseCredentialsService, LicenseCredentialsService>();
            s.AddSingleton<ILicenseServerService, LicenseServerService>();
            s.AddSingleton<ILicenseActivationService, LicenseActivationService>();
            s.AddSingleton<ILicenseHubClient, LicenseHubClient>();
            // The foreach variable is fresh on each pass, so every named client's
            // AuthHeaderHandler keeps its own token selector: Aux reads AuxToken, Scoring reads
            // ScoringToken, Tracking reads TrackingToken.
            foreach (var (name, token) in new (string, Func<ISessionManager, string>)[] { ("Aux", m => m.AuxToken), ("Scoring", m => m.ScoringToken), ("Tracking", m => m.TrackingToken) })
            {
                s.AddHttpClient(name, c =>
                {
                    c.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    c.Timeout = TimeSpan.FromSeconds(15);
                }).AddHttpMessageHandler(sp => new AuthHeaderHandler(sp.GetRequiredService<ISessionManager>(), token));
            }
            // Without the App.config URL, the licence and error-report clients point at the
            // StandIn's own port.
            var licenseServer = new Uri(ConfigurationManager.AppSettings["licenseServerUrl"] ?? "http://localhost:5226");
            s.AddHttpClient("LicenseServer", c => c.BaseAddress = licenseServer);
            s.AddHttpClient("PritanexFeed");
            s.AddHttpClient("ErrorReports", c =>
            {
                c.BaseAddress = licenseServer;
                // An empty header value is sent when the setting is absent.
                c.DefaultRequestHeaders.Add("X-BrataLia-Ingest-Key", ConfigurationManager.AppSettings["errorReportIngestKey"] ?? string.Empty);
            });
            var provider = s.BuildServiceProvider();
            // The static ServiceLocator holds whichever provider was built last. Tests that rely
            // on it therefore share the App services collection, which keeps them from running in
            // parallel.
            ServiceLocator.ServiceProvider = provider;
            return provider;
        }

        public void Dispose()
        {
            // The server is stopped and disposed before its data folder is deleted.
            _app.StopAsync().GetAwaiter().GetResult();
            _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
            Directory.Delete(Data, true);
            // Deletes whatever the tests wrote to ProgramData before moving the saved folder back
            // into its place.
            if (Directory.Exists(ProgramData)) Directory.Delete(ProgramData, true);
            if (Directory.Exists(Backup)) Directory.Move(Backup, ProgramData);
        }
    }

    /// <summary>An interface whose members do nothing and return null.</summary>
    public class Blank : DispatchProxy
    {
        /// <summary>
        /// Every proxied member call returns null, whatever its declared return type.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args) => null;
    }

    public class RevokingHub : Hub
    {
        /// <summary>
        /// Sends LicenseRevoked with reason MachineBlocked only to the client that just connected,
        /// once per connection.
        /// </summary>
        public override Task OnConnectedAsync() => Clients.Caller.SendAsync("LicenseRevoked", new { Reason = "MachineBlocked" });
    }

    /// <summary>A test class of the collection: a fresh container per test.</summary>
    [Collection("App services")]
    public abstract class StandInTests : IDisposable
    {
        protected readonly StandIn Server;
        /// <summary>
        /// Field initializers run for each test class instance, so every test gets its own
        /// container, and Dispose releases that container's singletons.
        /// </summary>
        protected readonly ServiceProvider Services = StandIn.NewServices();

        protected StandInTests(StandIn server) => Server = server;

        protected T Get<T>() => Services.GetRequiredService<T>();

        /// <summary>Signs in to the three hubs as the stand-in's user.</summary>
        protected async Task SignIn(string venue = "CBJ")
        {
            Get<ISettingsService>().Username = "crew";
            Get<ISettingsService>().Password = "crew-pw";
            // Authenticates the same user at the given venue on the aux, scoring and tracking hubs
            // in turn, and fails the test at the first unsuccessful result.
            foreach (var hub in new[] { CallemexHubType.Aux, CallemexHubType.Scoring, CallemexHubType.Tracking })
                Assert.True((await Get<IAuthService>().AuthenticateAsync(venue, hub)).Success);
        }

        public void Dispose() => Services.Dispose();
    }
}
