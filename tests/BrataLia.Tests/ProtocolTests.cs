/*
 * Checks the generated protobuf classes of the three OASIS protocols: the message count of each
 * file descriptor, and round trips through ToByteArray and Parser.ParseFrom for scoring, tracking
 * and proto3 default values. These tests need no server or services, so unlike the StandIn tests
 * this class is not in the shared collection.
 */
using Google.Protobuf;
using Xunit;
using Scoring = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using Tracking = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using Aux = CALLEMEX.OASIS.Protocols.Level2Aux.Hockey;

namespace BrataLia.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void Each_reflection_descriptor_loads_every_message()
        {
            // The counts are the number of top-level message types in each descriptor. Adding or
            // removing a message in the tracking, scoring or aux protocol changes them.
            Assert.Equal(99, Tracking.SMTOASISLevel2TrackingOptics2DReflection.Descriptor.MessageTypes.Count);
            Assert.Equal(61, Scoring.SMTOASISLevel2ScoringHockeyReflection.Descriptor.MessageTypes.Count);
            Assert.Equal(30, Aux.SMTOASISLevel2AuxHockeyReflection.Descriptor.MessageTypes.Count);
        }

        [Fact]
        public void Scoring_packet_round_trips_stat_fields_numbered_from_1000()
        {
            // Scoring messages are nested several levels deep here: a packet holds
            // ContextualStats, which holds a list of TeamContextualStats.
            var stats = new Scoring.ContextualStats();
            stats.TeamStats.Add(new Scoring.TeamContextualStats { OfficialId = "CBJ" });
            var team = new Scoring.HockeyStatSet_Team { GamesPlayed = 3, OfficialId = "CBJ", PowerPlays = 4, PowerPlayGoalsAgainst = 2 };
            var player = new Scoring.HockeyStatSet_Player { Goals = 5, OfficialId = "8478", GoalieTies = 1, TOIMaxShift = 90 };
            // An empty ShiftStat still serializes as a present element of the repeated field, so
            // the round-tripped player must carry it for Equals to hold.
            player.ShiftsAll.Add(new Scoring.ShiftStat());
            var packet = new Scoring.OASISLevel2ScoringPacket { ContextualStats = stats };

            var readTeam = Scoring.HockeyStatSet_Team.Parser.ParseFrom(team.ToByteArray());
            var readPlayer = Scoring.HockeyStatSet_Player.Parser.ParseFrom(player.ToByteArray());
            var readPacket = Scoring.OASISLevel2ScoringPacket.Parser.ParseFrom(packet.ToByteArray());

            // Protobuf messages compare by value, so this equality covers every field set above.
            // The field-by-field asserts show which values failed if it breaks.
            Assert.Equal(team, readTeam);
            Assert.Equal("CBJ", readTeam.OfficialId);
            Assert.Equal(4, readTeam.PowerPlays);
            Assert.Equal(2, readTeam.PowerPlayGoalsAgainst);
            Assert.Equal(player, readPlayer);
            Assert.Equal("8478", readPlayer.OfficialId);
            Assert.Equal(1, readPlayer.GoalieTies);
            Assert.Equal(90, readPlayer.TOIMaxShift);
            Assert.Equal("CBJ", readPacket.ContextualStats.TeamStats[0].OfficialId);
        }

        [Fact]
        public void Tracking_packet_round_trips_a_marker_with_its_oneof_properties()
        {
            // Two properties fill different members of the value oneof on MarkerActivityProperty:
            // WasGoal in the first and ShotResult in the second.
            var marker = new Tracking.MarkerActivity { MarkerId = "m1", EventId = "g1" };
            marker.Properties.Add(new Tracking.MarkerActivityProperty { WasGoal = true });
            marker.Properties.Add(new Tracking.MarkerActivityProperty { ShotResult = Tracking.enShotResult.ShotResultMissed });
            var packet = new Tracking.OASISLevel2TrackingPacket { Heartbeat = new Tracking.Heartbeat { NowUTC = 12.5 } };

            var readMarker = Tracking.MarkerActivity.Parser.ParseFrom(marker.ToByteArray());
            var readPacket = Tracking.OASISLevel2TrackingPacket.Parser.ParseFrom(packet.ToByteArray());

            Assert.Equal(marker, readMarker);
            Assert.True(readMarker.Properties[0].WasGoal);
            // After parsing, ValueCase reports which oneof member was set, here ShotResult for the
            // second property.
            Assert.Equal(Tracking.MarkerActivityProperty.ValueOneofCase.ShotResult, readMarker.Properties[1].ValueCase);
            Assert.Equal(12.5, readPacket.Heartbeat.NowUTC);
        }

        [Fact]
        public void Scoring_sport_is_written_when_hockey_and_absent_reads_as_no_sport()
        {
            // Hockey is a non-default enum value, so it is written to the bytes and read back.
            var stats = new Scoring.HistoricalStats { Sport = Scoring.enSport.Hockey };

            Assert.Equal(Scoring.enSport.Hockey, Scoring.HistoricalStats.Parser.ParseFrom(stats.ToByteArray()).Sport);
            // An empty buffer has no sport field, and proto3 reads a missing enum as its zero
            // value, which the assert expects to be Nosport.
            Assert.Equal(Scoring.enSport.Nosport, Scoring.HistoricalStats.Parser.ParseFrom(new byte[0]).Sport);
        }
    }
}
