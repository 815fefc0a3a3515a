/*
 * Checks that IMarkerMapper turns tracking markers built with Game.Marker, and one marker in the
 * scoring protocol's types, into shot, goal and penalty models with the expected players, clock
 * values and descriptor text. Each test gets its own Game, because xUnit builds a new class
 * instance per test, and reads the mapper and players from that Game's container. The later tests
 * pin the clock rules: elapsed time is the period length minus the time left, overtime uses the
 * live event's overtime length, and time from an earlier event is summed across periods from
 * ScoreboardModel.
 */
using System;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Mappers;
using BrataLia.Models.Markers;
using BrataLia.Services.Scoreboard;
using Xunit;
using Scoring = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using static CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enMarkerActivityParticipantRole;

namespace BrataLia.Tests
{
    /// <summary>
    /// Joining the App services collection keeps these tests from overlapping others that share the
    /// global service provider.
    /// </summary>
    [Collection("App services")]
    public class MarkerMapperTests
    {
        private readonly Game _game = new();
        private IMarkerMapper Mapper => _game.Get<IMarkerMapper>();

        [Fact]
        public void Tracking_shot_maps_to_a_shot_with_its_shooter_clock_and_result()
        {
            var marker = Game.Marker(enMarkerMinorType.EventShot, 2, 12, 30, (Game.Werenski, MapRoleShooter));
            marker.Properties.Add(new MarkerActivityProperty { ShotResult = enShotResult.ShotResultOngoal });
            marker.Properties.Add(new MarkerActivityProperty { Distance = 31 });
            marker.Properties.Add(new MarkerActivityProperty { ShotType = "Wrist" });

            // Assert.IsType fails unless the mapper returns exactly ShotMarkerModel, and it hands
            // back the cast model.
            var shot = Assert.IsType<ShotMarkerModel>(Mapper.ToModel(marker));

            // Same rather than Equal: the shooter must be the very instance cached by the player
            // service.
            Assert.Same(_game.PlayerOf(Game.Werenski), shot.Shooter);
            Assert.Equal((2u, 12u, 30u), (shot.Period, shot.Minutes, shot.Seconds));
            // Elapsed time is 20:00 minus the 12:30 left on the clock, which gives 7:30, or 7.5
            // minutes.
            Assert.Equal(TimeSpan.FromMinutes(7.5), shot.TimeSinceStartOfPeriod);
            Assert.Equal(enShotResult.ShotResultOngoal, shot.ShotResult);
            Assert.Equal(MarkerModel.EventTypeEnum.SHOT_ON_GOAL, shot.EventType);
            Assert.Equal("8", shot.VisitorOnIce);
            // The last name comes out upper-cased, and the shot type and 31 ft distance come from
            // the separate properties added above.
            Assert.Equal("CBJ ONGOAL - #8 WERENSKI, Wrist, All Zone, 31 ft. (??)", shot.Descriptor);
        }

        [Fact]
        public void Tracking_goal_maps_shooter_assister_and_the_home_side_strength()
        {
            var marker = Game.Marker(enMarkerMinorType.EventGoal, 3, 5, 0, (Game.Larkin, MapRoleShooter), (Game.Seider, MapRoleShotAssister));
            marker.SituationCode = "1451"; // visitor 4 skaters, home 5: a home power play

            var goal = Assert.IsType<GoalMarkerModel>(Mapper.ToModel(marker));

            Assert.Same(_game.PlayerOf(Game.Larkin), goal.Shooter);
            Assert.Same(_game.PlayerOf(Game.Seider), goal.Assister);
            Assert.Null(goal.Assister2);
            // Period 3 with 5:00 left gives 20:00 - 5:00 = 15 minutes elapsed.
            Assert.Equal((3u, TimeSpan.FromMinutes(15)), (goal.Period, goal.TimeSinceStartOfPeriod));
            Assert.Equal(enShotResult.ShotResultGoal, goal.ShotResult);
            Assert.Equal(MarkerModel.EventTypeEnum.GOAL, goal.EventType);
            Assert.Equal(MarkerModel.GoalTypeEnum.POWERPLAY, goal.Strength);
            // Both home players appear, with 53 before 71 although Larkin's participant is added
            // first. No visitor took part, so VisitorOnIce is empty.
            Assert.Equal(("53, 71", ""), (goal.HomeOnIce, goal.VisitorOnIce));
            Assert.EndsWith("Assists: #53 SEIDER", goal.Descriptor);
        }

        [Fact]
        public void Tracking_penalty_maps_the_offender_and_the_player_who_drew_it()
        {
            var marker = Game.Marker(enMarkerMinorType.EventPenalty, 1, 8, 45, (Game.Werenski, MapRoleCommittedPenalty), (Game.Larkin, MapRoleDrewPenalty));
            marker.Properties.Add(new MarkerActivityProperty { PenaltyLength = 2 });
            marker.Properties.Add(new MarkerActivityProperty { PenaltyType = "MIN" });
            marker.Properties.Add(new MarkerActivityProperty { PenaltyDescription = "Tripping" });

            var penalty = Assert.IsType<PenaltyModel>(Mapper.ToModel(marker));

            Assert.Same(_game.PlayerOf(Game.Werenski), penalty.CommittedPenalty);
            Assert.Same(_game.PlayerOf(Game.Larkin), penalty.Victim);
            Assert.False(penalty.IsTeamPenalty);
            Assert.Equal((1u, 8u, 45u), (penalty.Period, penalty.Minutes, penalty.Seconds));
            Assert.Equal((TimeSpan.FromMinutes(2), "MIN"), (penalty.PenaltyTime, penalty.PenaltyType));
            Assert.Equal("CBJ #8 WERENSKI - Tripping(2 min), Drawn By: DET #71 LARKIN", penalty.Descriptor);
        }

        [Fact]
        public void Scoring_penalty_maps_by_role_number_and_names_an_unsuccessful_challenge()
        {
            // This marker is built from the scoring protocol's own types. The mapper converts its
            // minor type to the tracking MinorType checked below.
            var marker = new Scoring.MarkerActivity { MarkerId = "sc1", MinorType = Scoring.enMarkerMinorType.EventPenalty, IsOfficial = true,
                ETime = new Scoring.EventTimestamp { Period = 1, ClockMinutes = 4, ClockSeconds = 10 } };
            marker.Participants.Add(new Scoring.MarkerActivityParticipant { EntityId = Game.Larkin, Role = Scoring.enMarkerActivityParticipantRole.MapRoleCommittedPenalty });
            marker.Properties.Add(new Scoring.MarkerActivityProperty { PenaltyLength = 2 });
            // No PenaltyDescription is set, so the penalty name in the descriptor has to come from
            // this code.
            marker.Properties.Add(new Scoring.MarkerActivityProperty { PenaltyCode = 151 });

            var penalty = Assert.IsType<PenaltyModel>(Mapper.ToModel(marker));

            Assert.Same(_game.PlayerOf(Game.Larkin), penalty.CommittedPenalty);
            // With no participant who drew the penalty, the victim is null and the descriptor ends
            // in "Drawn By: N/A".
            Assert.Null(penalty.Victim);
            Assert.Equal((enMarkerMinorType.EventPenalty, MarkerModel.EventTypeEnum.PENALTY), (penalty.MinorType, penalty.EventType));
            // 4:10 left in a 20-minute period leaves 1200 - 250 = 950 seconds elapsed.
            Assert.Equal((1u, 4u, 10u, TimeSpan.FromSeconds(950)), (penalty.Period, penalty.Minutes, penalty.Seconds, penalty.TimeSinceStartOfPeriod));
            Assert.Equal("DET #71 LARKIN - Delay of Game - Unsuccessful Challenge(2 min), Drawn By: N/A", penalty.Descriptor);
        }

        // Rules the mapping rests on.

        [Fact]
        public void Overtime_clock_counts_down_from_the_live_games_overtime_length()
        {
            // With three regular periods, period 4 is overtime, and its length here is the
            // 20-minute OTLength.
            _game.Get<IScoreboardService>().UpdateEvent(new Event { EventId = "g1", NumRegularPeriods = 3, PeriodLength = 20, OTLength = 20 });

            var shot = Mapper.ToModel(Game.Marker(enMarkerMinorType.EventShot, 4, 15, 0, (Game.Larkin, MapRoleShooter)));

            // 15:00 left of the 20-minute overtime gives 5 minutes elapsed.
            Assert.Equal(TimeSpan.FromMinutes(5), shot.TimeSinceStartOfPeriod);
        }

        [Fact]
        public void Time_from_an_event_of_an_earlier_period_adds_the_rest_of_its_period_and_the_elapsed_part_of_the_live_one()
        {
            var scoreboard = _game.Get<ScoreboardModel>();
            (scoreboard.NumRegPeriods, scoreboard.PeriodLength, scoreboard.Period, scoreboard.ClockMinutes, scoreboard.ClockSeconds) = (3, 20, 2, 5, 0);

            var shot = Mapper.ToModel(Game.Marker(enMarkerMinorType.EventShot, 1, 15, 0, (Game.Larkin, MapRoleShooter)));

            Assert.Equal(30 * 60, shot.GetTimeFromEvent()); // 15:00 left in period 1, 15:00 played in period 2
        }

        [Fact]
        public void Penalty_without_an_offender_is_a_team_penalty()
        {
            var marker = Game.Marker(enMarkerMinorType.EventPenalty, 2, 1, 0, (Game.Seider, MapRoleDrewPenalty));
            marker.Properties.Add(new MarkerActivityProperty { PenaltyDescription = "Too many men" });

            var penalty = Assert.IsType<PenaltyModel>(Mapper.ToModel(marker));

            // Only a DrewPenalty participant is given, so there is no offender and the penalty
            // counts as a team penalty. With no PenaltyLength the descriptor shows 0 min.
            Assert.True(penalty.IsTeamPenalty);
            Assert.Equal("Team Penalty - Too many men(0 min), Drawn By: DET #53 SEIDER", penalty.Descriptor);
        }
    }
}
