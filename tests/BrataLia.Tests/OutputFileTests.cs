/*
 * Maps markers of the small Game through IMarkerMapper into output models. FileWriter writes them
 * into a per-instance temporary folder using the serializer settings below, and the files are read
 * back as JSON or XML. The checks cover member names, upper-cased values, derived times and how
 * unset values are written. Each test instance gets its own Game and folder, and Dispose deletes
 * the folder recursively.
 */
using System;
using System.IO;
using System.Xml.Linq;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Converters.JsonConverters;
using BrataLia.Mappers;
using BrataLia.Models.Markers;
using BrataLia.Models.Output;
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
        /// <summary>
        /// Both settings indent their output; they differ only in which
        /// OmitPlayersOnlyMembersResolver instance decides the members written.
        /// </summary>
        private static readonly JsonSerializerSettings OmitPlayersOnlyMembers = new() { Formatting = Formatting.Indented, ContractResolver = OmitPlayersOnlyMembersResolver.Instance };
        private static readonly JsonSerializerSettings KeepGameStatsAndHeadshot = new() { Formatting = Formatting.Indented, ContractResolver = OmitPlayersOnlyMembersResolver.InstanceWithGameStatsAndHeadshot };

        private readonly Game _game = new();
        /// <summary>
        /// CreateTempSubdirectory gives each instance a unique folder, so files from an earlier run
        /// cannot be read by mistake.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("bratalia-output-").FullName;

        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// The extension chooses the XML or JSON writer, and root is used only for XML. The text is
        /// returned from disk, so the asserts check what was actually written.
        /// </summary>
        private string Write(string file, object output, JsonSerializerSettings settings, string root)
        {
            var path = Path.Combine(_folder, file);
            var writer = new FileWriter(path);
            if (file.EndsWith(".xml")) writer.WriteXmlFile(output, root, settings); else writer.WriteJsonFile(output, settings);
            return File.ReadAllText(path);
        }

        /// <summary>
        /// ToModel returns a base model type, and the cast through object lets any T be requested.
        /// A mapper result of another type throws InvalidCastException.
        /// </summary>
        private T Map<T>(MarkerActivity marker) => (T)(object)_game.Get<IMarkerMapper>().ToModel(marker);

        [Fact]
        public void Game_state_is_written_one_file_per_output_kind_with_names_upper_cased_and_unset_values_empty()
        {
            var goal = Map<GoalMarkerModel>(Game.Marker(enMarkerMinorType.EventGoal, 3, 5, 0, (Game.Larkin, MapRoleShooter), (Game.Seider, MapRoleShotAssister)));
            var penaltyMarker = Game.Marker(enMarkerMinorType.EventPenalty, 1, 8, 45, (Game.Werenski, MapRoleCommittedPenalty), (Game.Larkin, MapRoleDrewPenalty));
            // The penalty's length and type go in as two separate property entries.
            penaltyMarker.Properties.Add(new MarkerActivityProperty { PenaltyLength = 2 });
            penaltyMarker.Properties.Add(new MarkerActivityProperty { PenaltyType = "MIN" });
            var goals = JObject.Parse(Write("GoalScorers.json", new GoalScorersOutput(new[] { goal }), OmitPlayersOnlyMembers, "GoalScorers"))["Goal"][0];
            var penalty = JObject.Parse(Write("Penalties.json", new PenaltiesOutput(new[] { Map<PenaltyModel>(penaltyMarker) }), OmitPlayersOnlyMembers, "Penalties"))["Player"][0];
            var penaltiesXml = XDocument.Parse(Write("Penalties.xml", new PenaltiesOutput(new[] { Map<PenaltyModel>(penaltyMarker) }), OmitPlayersOnlyMembers, "Penalties"));

            Assert.Equal(("DET", 71, "LARKIN", "DYLAN LARKIN"), ((string)goals["Tricode"], (int)goals["Shooter"]["Jersey"], (string)goals["Shooter"]["Last Name"], (string)goals["Shooter"]["Name"]));
            // The marker's clock of 5:00 in period 3 gives Time 5:00 and TimeElapsed 15:00, so the
            // elapsed time counts within the period, not across periods.
            Assert.Equal((1, "MORITZ", "5:00", "15:00"), ((int)goals["AssistCount"], (string)goals["Assist1"]["First Name"], (string)goals["Time"], (string)goals["TimeElapsed"]));
            // The type "MIN" with a length of 2 is written as "Minor" and "2:00".
            Assert.Equal(("WERENSKI", "Z. WERENSKI", "Minor", "2:00", "LARKIN"), ((string)penalty["Last Name"], (string)penalty["Initial Name"], (string)penalty["Penalty"]["PenaltyType"], (string)penalty["Penalty"]["PenaltyTime"], (string)penalty["Victim"]["Last Name"]));
            // An unset headshot is written as an empty string. Assist2 is still present as an
            // object, since indexing into it does not throw, but it carries no Last Name value.
            Assert.Equal(("", (string)null), ((string)goals["Shooter"]["Headshot"], (string)goals["Assist2"]["Last Name"]));
            Assert.Equal("Penalties", penaltiesXml.Root.Name.LocalName);
            // The JSON member "Last Name" becomes the XML element Last_Name.
            Assert.Equal("WERENSKI", penaltiesXml.Root.Element("Player").Element("Last_Name").Value);
        }
    }
}
