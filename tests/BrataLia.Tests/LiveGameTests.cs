/*
 * Drives the program's auth, REST, hub and feed services against the StandIn server. Most tests
 * first call the inherited SignIn, which fills ISessionManager's per-hub tokens that the REST and
 * hub calls need. The game context is reached in the same order the services use it: the venue's
 * markers name the game id, and later calls are keyed by venue and that id. The PRITANEX feed
 * tests set feed credentials in ISettingsService instead of signing in. The hub and feed tests
 * then check what the server pushed or answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BrataLia.Services.AWS;
using BrataLia.Services.Auth;
using BrataLia.Services.Configuration;
using BrataLia.Services.Players;
using BrataLia.Services.Pritanex;
using BrataLia.Services.Scoreboard;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using BrataLia.Services.Standings;
using BrataLia.Services.Teams;
using BrataLia.Services.Tracking;
using Google.Protobuf;
using Xunit;
using Aux = CALLEMEX.OASIS.Protocols.Level2Aux.Hockey;

namespace BrataLia.Tests
{
    /// <summary>Sign-in, game context over REST, the three hubs and the stats feed.</summary>
    public class LiveGameTests : StandInTests
    {
        public LiveGameTests(StandIn server) : base(server) { }

        [Fact]
        public async Task AuthService_gets_a_token_per_hub_and_a_wrong_password_fails_with_its_status()
        {
            await SignIn();
            var session = Get<ISessionManager>();
            // Counting distinct non-empty tokens gives 3 only if each hub type got its own token;
            // an empty or a repeated token lowers the count.
            Assert.Equal(3, new[] { session.AuxToken, session.ScoringToken, session.TrackingToken }.Where(t => !string.IsNullOrEmpty(t)).Distinct().Count());

            // Only the stored password changes, and the next AuthenticateAsync fails, so it reads
            // its credentials from ISettingsService on each call.
            Get<ISettingsService>().Password = "wrong";
            var failed = await Get<IAuthService>().AuthenticateAsync("CBJ", CallemexHubType.Scoring);
            // The failure is returned, not thrown, with the HTTP status and its reason phrase.
            Assert.Equal((false, HttpStatusCode.Unauthorized, "Unauthorized"), (failed.Success, failed.StatusCode, failed.Error));
        }

        [Fact]
        public async Task Tracking_context_maps_the_REST_answers_of_the_game_the_venue_markers_name()
        {
            // TrackingService.LoadGameContextAsync's steps, up to TeamService.PopulateScoreboard,
            // which needs the WPF dispatcher.
            await SignIn();
            var api = Get<ITrackingApiService>();
            var scoreboard = Get<ScoreboardModel>();
            // The markers are discarded here; only the game id they name is used to key the calls
            // that follow.
            var (_, gameId) = await api.GetOfficialMarkersForVenue("CBJ");
            var game = await api.GetGameDataAsync("CBJ", gameId);
            scoreboard.OnUpdate(game);
            Get<IScoreboardService>().UpdateEvent(game);
            scoreboard.OnUpdate(await api.GetScoreboardDataForGameAsync("CBJ", gameId));
            // The same registration fills the team cache before the player cache, in the order
            // Game's constructor also uses.
            var registration = await api.GetRegistrationForGameAsync("CBJ", gameId);
            Get<ITeamService>().UpdateCache(registration);
            Get<IPlayerService>().InitializeCache(registration);

            Assert.Equal(StandIn.GameId, Get<IScoreboardService>().GetCurrentGameInfo().GameId);
            Assert.Equal((2u, TimeSpan.FromSeconds(20 * 60 + 454)), (scoreboard.Period, scoreboard.TimeElapsed));
            Assert.Equal("CBJ", Get<ITeamService>().GetTeamByTeamId("29").Code);
            // Comparing with a two-item list also pins the player count to two, one per team.
            Assert.Equal(new[] { "CBJ", "DET" }, Get<IPlayerService>().GetAllPlayers().Select(p => p.Tricode).Order());
        }

        [Fact]
        public async Task Scoring_context_loads_the_game_stats_of_the_game_the_venue_markers_name()
        {
            await SignIn();
            var visitor = Get<ScoreboardModel>().LeftTeam;
            // LeftTeam is given team id 17 before loading, and its totals afterwards are 1 goal
            // and 14 shots, so the loaded stats reach the side through this id.
            visitor.Id = "17";
            int statsUpdates = 0;
            Get<IScoringService>().OnStatsUpdated += () => statsUpdates++;

            await Get<IScoringService>().LoadGameContextAsync("CBJ");

            Assert.Equal((1, 14), (visitor.TotalPeriodStats.Goals, visitor.TotalPeriodStats.Shots));
            // One LoadGameContextAsync call raises OnStatsUpdated twice.
            Assert.Equal(2, statsUpdates);
        }

        [Fact]
        public async Task An_empty_game_id_loads_the_game_the_venue_markers_name()
        {
            await SignIn();
            // With an empty game id, the game named by the venue's markers is used; Item2 of the
            // returned tuple is that game id.
            Assert.Equal(StandIn.GameId, (await Get<ITrackingService>().GetHistoricalMarkersAsync("CBJ", "")).Item2);
            // This has no assert: it passes as long as the scoring load with an empty id does not
            // throw.
            await Get<IScoringService>().LoadGameContextAsync("CBJ", "");
        }

        [Fact]
        public async Task A_venue_without_settings_fails_with_Venue_Not_Set_Up()
        {
            await SignIn();
            // Both services refuse an unknown venue with the same message, as an
            // InvalidOperationException.
            Assert.Equal("Venue Not Set Up", (await Assert.ThrowsAsync<InvalidOperationException>(() => Get<ITrackingService>().LoadGameContextAsync("XYZ"))).Message);
            Assert.Equal("Venue Not Set Up", (await Assert.ThrowsAsync<InvalidOperationException>(() => Get<IScoringService>().LoadGameContextAsync("XYZ"))).Message);
        }

        [Fact]
        public async Task The_three_hub_clients_reach_CONNECTED_and_DisconnectAsync_closes_them()
        {
            await SignIn();
            IAwsService aux = Get<IAwsService>();
            IScoringService scoring = Get<IScoringService>();
            ITrackingService tracking = Get<ITrackingService>();
            // A table of connect, disconnect and status delegates runs the three clients through
            // one sequence. Each client is disconnected before the next one connects.
            var hubs = new (Func<Task<HubConnectResult>> Connect, Func<Task> Disconnect, Func<ConnectionStatus> Status)[]
            {
                (() => aux.ConnectAsync("CBJ"), aux.DisconnectAsync, () => aux.Status),
                (() => scoring.ConnectAsync("CBJ"), scoring.DisconnectAsync, () => scoring.Status),
                (() => tracking.ConnectAsync("CBJ"), tracking.DisconnectAsync, () => tracking.Status),
            };
            foreach (var hub in hubs)
            {
                Assert.True((await hub.Connect()).Connected);
                Assert.Equal(ConnectionStatus.CONNECTED, hub.Status());
                await hub.Disconnect();
                Assert.Equal(ConnectionStatus.DISCONNECTED, hub.Status());
            }
        }

        [Fact]
        public async Task AwsService_raises_NewPacket_with_the_bytes_pushed()
        {
            await SignIn();
            var aux = Get<IAwsService>();
            var received = new TaskCompletionSource<byte[]>();
            aux.NewPacket += packet => received.TrySetResult(packet);

            Assert.True((await aux.ConnectAsync("CBJ")).Connected);
            // The timeout turns a packet that never arrives into a TimeoutException rather than a
            // hung test.
            var packet = await received.Task.WaitAsync(TimeSpan.FromSeconds(10));
            await aux.DisconnectAsync();

            // The pushed JSON is parsed into the protobuf message and serialised again, so
            // NewPacket must deliver exactly that binary encoding.
            Assert.Equal(Aux.OASISLevel2AuxPacket.Parser.ParseJson(StandIn.AuxPacket).ToByteArray(), packet);
        }

        [Fact]
        public async Task PROD1_routes_REST_through_its_team_settings_and_connects_to_the_hub_without_a_venue()
        {
            const string packetJson = "{ \"Counter\": \"8\" }";
            Directory.CreateDirectory(Path.Combine(Server.Data, "packets", "aux"));
            // The packet file is written under Server.Data's aux packet folder before sign-in, and
            // the received bytes must match it.
            File.WriteAllText(Path.Combine(Server.Data, "packets", "aux", "001.json"), packetJson);
            await SignIn("PROD1");
            var aux = Get<IAwsService>();
            var received = new TaskCompletionSource<byte[]>();
            aux.NewPacket += packet => received.TrySetResult(packet);

            // PROD1 has no venue markers, yet the hub connect below still succeeds.
            Assert.Empty((await Get<ITrackingApiService>().GetOfficialMarkersForVenue("PROD1")).markers);
            Assert.True((await aux.ConnectAsync("PROD1")).Connected);
            var packet = await received.Task.WaitAsync(TimeSpan.FromSeconds(10));
            await aux.DisconnectAsync();

            Assert.Equal(Aux.OASISLevel2AuxPacket.Parser.ParseJson(packetJson).ToByteArray(), packet);
        }

        [Fact]
        public async Task A_hub_connect_with_a_token_the_server_did_not_issue_fails_with_its_status()
        {
            // No SignIn here: a token the server never issued is planted directly, so the connect
            // is refused with 401 and Status ends at ERROR.
            Get<ISessionManager>().UpdateAuxSession("not-issued");
            var aux = Get<IAwsService>();

            var result = await aux.ConnectAsync("CBJ");

            Assert.Equal((false, 401, "Unauthorized"), (result.Connected, result.Code, result.Label));
            Assert.Equal(ConnectionStatus.ERROR, aux.Status);
        }

        [Fact]
        public async Task Standings_and_scores_parse_the_feed_answers()
        {
            Get<ISettingsService>().PritanexUsername = "bratalia";
            Get<ISettingsService>().PritanexPrivateKey = "feed-key";
            var standings = Get<IStandingsService>();
            var scores = Get<IPritanexScoresService>();

            // Assert.Single fails if the entries the trailing comments name are let through.
            var team = Assert.Single(await standings.GetStandingsAsync(2026)); // DET has no conference
            var game = Assert.Single(await scores.GetGamesAsync(new DateTime(2026, 12, 14))); // the other is no club game

            Assert.Equal(("CBJ", "EAST", 36, 31), (team.Code, team.Conference, team.EarnedPoints, team.GamesPlayed));
            Assert.Equal(("DET", 1, "CBJ", 2), (game.AwayCode, game.AwayScore, game.HomeCode, game.HomeScore));
            // The '??' yields null only when both LastError values are null, so one assert covers
            // both services.
            Assert.Null(standings.LastError ?? scores.LastError);
            // A start time without gameState is a game not yet started.
            Assert.Equal(BrataLia.Models.GameState.SCHEDULED, PritanexScoreParsing.ParseStatus("7:00 PM").State);
        }

        [Fact]
        public async Task Rejected_feed_credentials_give_the_defined_message()
        {
            Get<ISettingsService>().PritanexUsername = "bratalia";
            Get<ISettingsService>().PritanexPrivateKey = "not-the-key";
            var standings = Get<IStandingsService>();
            var scores = Get<IPritanexScoresService>();

            // Rejected credentials give empty lists rather than exceptions, and the reason is kept
            // in LastError.
            Assert.Empty(await standings.GetStandingsAsync(2026));
            Assert.Empty(await scores.GetGamesAsync(new DateTime(2026, 12, 14)));

            const string rejected = "The PRITANEX feed rejected these credentials (401). Check the PRITANEX username and secret in Preferences.";
            Assert.Equal((rejected, rejected), (standings.LastError, scores.LastError));
        }
    }
}
