using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Converters.JsonConverters;
using BrataLia.Mappers;
using BrataLia.Models.Markers;
using BrataLia.Models.Output;
using BrataLia.Models.Players;
using BrataLia.Services.Players;
using BrataLia.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using Path = System.IO.Path;
using static CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enMarkerActivityParticipantRole;

namespace BrataLia.Tests
{
    /// <summary>
    /// Output models of a small game, written by FileWriter with FileOutputService's serializer
    /// settings into the files FileOutputService names. FileOutputService itself writes only under
    /// a valid full licence, which cannot be had here.
    /// </summary>
    [Collection("App services")]
    public class OutputFileTests : IDisposable
    {
        private static readonly JsonSerializerSettings OmitPlayersOnlyMembers = new() { Formatting = Formatting.Indented, ContractResolver = OmitPlayersOnlyMembersResolver.Instance };
        private static readonly JsonSerializerSettings KeepGameStatsAndHeadshot = new() { Formatting = Formatting.Indented, ContractResolver = OmitPlayersOnlyMembersResolver.InstanceWithGameStatsAndHeadshot };

        private readonly Game _game = new();
        private readonly string _folder = Directory.CreateTempSubdirectory("bratalia-output-").FullName;

        public void Dispose() => Directory.Delete(_folder, true);

        private string Write(string file, object output, JsonSerializerSettings settings, string root)
        {
            var path = Path.Combine(_folder, file);
            var writer = new FileWriter(path);
            if (file.EndsWith(".xml")) writer.WriteXmlFile(output, root, settings); else writer.WriteJsonFile(output, settings);
            return File.ReadAllText(path);
        }

        private T Map<T>(MarkerActivity marker) => (T)(object)_game.Get<IMarkerMapper>().ToModel(marker);

        [Fact]
        public void Game_state_is_written_one_file_per_output_kind_with_names_upper_cased_and_unset_values_empty()
        {
            var goal = Map<GoalMarkerModel>(Game.Marker(enMarkerMinorType.EventGoal, 3, 5, 0, (Game.Larkin, MapRoleShooter), (Game.Seider, MapRoleShotAssister)));
            var penaltyMarker = Game.Marker(enMarkerMinorType.EventPenalty, 1, 8, 45, (Game.Werenski, MapRoleCommittedPenalty), (Game.Larkin, MapRoleDrewPenalty));
            penaltyMarker.Properties.Add(new MarkerActivityProperty { PenaltyLength = 2 });
            penaltyMarker.Properties.Add(new MarkerActivityProperty { PenaltyType = "MIN" });
            var shotMarker = Game.Marker(enMarkerMinorType.EventShot, 5, 0, 0, (Game.Werenski, MapRoleShooter));
            shotMarker.Properties.Add(new MarkerActivityProperty { ShotResult = enShotResult.ShotResultMissed });
            var players = _game.Get<IPlayerService>();
            var roster = new PlayersOutput
            {
                Away = new PlayersTeamOutput { Player = players.GetPlayersByTeam(enVisOrHome.Visitor).Cast<PlayerModel>() },
                Home = new PlayersTeamOutput { Player = players.GetPlayersByTeam(enVisOrHome.Home).Cast<PlayerModel>().OrderBy(p => p.Jersey) },
            };

            var goals = JObject.Parse(Write("GoalScorers.json", new GoalScorersOutput(new[] { goal }), OmitPlayersOnlyMembers, "GoalScorers"))["Goal"][0];
            var penalty = JObject.Parse(Write("Penalties.json", new PenaltiesOutput(new[] { Map<PenaltyModel>(penaltyMarker) }), OmitPlayersOnlyMembers, "Penalties"))["Player"][0];
            var shootout = JObject.Parse(Write("Shootout.json", new ShootoutOutput { Away = new ShootoutShotsOutput { Player = new[] { Map<ShotMarkerModel>(shotMarker), new ShotMarkerModel() } } }, OmitPlayersOnlyMembers, "Shootout"));
            var rosterJson = JObject.Parse(Write("Players.json", roster, KeepGameStatsAndHeadshot, "Players"));
            var rosterXml = XDocument.Parse(Write("Players.xml", roster, KeepGameStatsAndHeadshot, "Players"));

            Assert.Equal(new[] { "GoalScorers.json", "Penalties.json", "Players.json", "Players.xml", "Shootout.json" }, Directory.GetFiles(_folder).Select(Path.GetFileName).Order());
            Assert.Equal(("DET", 71, "LARKIN", "DYLAN LARKIN"), ((string)goals["Tricode"], (int)goals["Shooter"]["Jersey"], (string)goals["Shooter"]["Last Name"], (string)goals["Shooter"]["Name"]));
            Assert.Equal((1, "MORITZ", "5:00", "15:00"), ((int)goals["AssistCount"], (string)goals["Assist1"]["First Name"], (string)goals["Time"], (string)goals["TimeElapsed"]));
            Assert.Equal(("WERENSKI", "Z. WERENSKI", "Minor", "2:00", "LARKIN"), ((string)penalty["Last Name"], (string)penalty["Initial Name"], (string)penalty["Penalty"]["PenaltyType"], (string)penalty["Penalty"]["PenaltyTime"], (string)penalty["Victim"]["Last Name"]));
            var (shot, unset) = (shootout["Away"]["Player"][0], shootout["Away"]["Player"][1]);
            Assert.Equal(("Missed", "WERENSKI", "5"), ((string)shot["ShotResult"], (string)shot["Shooter"]["Last Name"], (string)shot["Period"]));
            Assert.Equal(("Unknown", "", "", ""), ((string)unset["ShotResult"], (string)unset["Shooter"], (string)unset["Shot Speed"], (string)unset["ShotType"]));
            var seider = rosterJson["Home"]["Player"][0];
            Assert.Equal(("8481542", "DET", "53", "SEIDER", "MORITZ SEIDER", "", ""), ((string)seider["Official ID"], (string)seider["Tricode"], (string)seider["Jersey"], (string)seider["Last Name"], (string)seider["Name"], (string)seider["Initial Name"], (string)seider["Last Goal (MPH)"]));
            Assert.NotNull(seider["Game Stats"]);
            Assert.Equal("", (string)seider["Headshot"]);
            Assert.Equal("Players", rosterXml.Root.Name.LocalName);
            Assert.Equal("WERENSKI", rosterXml.Root.Element("Away").Element("Player").Element("Last_Name").Value);
        }

        [Fact]
        public void Players_only_members_are_left_out_by_Instance_and_kept_by_InstanceWithGameStatsAndHeadshot()
        {
            var player = _game.PlayerOf(Game.Werenski);

            var omitted = JObject.Parse(JsonConvert.SerializeObject(player, OmitPlayersOnlyMembers));
            var kept = JObject.Parse(JsonConvert.SerializeObject(player, KeepGameStatsAndHeadshot));

            Assert.Equal((null, null, "WERENSKI"), (omitted["Game Stats"], omitted["Headshot"], (string)omitted["Last Name"]));
            Assert.Equal(new[] { "Game Stats", "Headshot" }, kept.Properties().Select(p => p.Name).Except(omitted.Properties().Select(p => p.Name)).Order());
        }
    }
}
