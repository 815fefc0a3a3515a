/*
 * Tests the play-by-play filter without the WPF dispatcher. PlayByPlayViewModel is created as an
 * uninitialised object, and its constructor is run on it by reflection with the exception
 * swallowed. The two private methods the dispatcher would have run are then invoked, so the player
 * rows exist. Markers from Game.Marker are mapped by IMarkerMapper and fed to FilterMarker while
 * event-type flags and player-row selections are toggled.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Mappers;
using BrataLia.Models.Markers;
using BrataLia.Services.Markers;
using BrataLia.Services.Players;
using BrataLia.ViewModels;
using Xunit;
using static CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enMarkerMinorType;
using static CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enMarkerActivityParticipantRole;

namespace BrataLia.Tests
{
    /// <summary>
    /// The play-by-play filter. The control's Marker_Filter only hands each marker to
    /// PlayByPlayViewModel.FilterMarker, so the rule is tested there.
    /// </summary>
    [Collection("App services")]
    public class PlayByPlayTests
    {
        private readonly Game _game = new();
        /// <summary>
        /// GetUninitializedObject gives an instance whose constructor has not run, so the
        /// constructor can be invoked on it later and the partly built object kept even if it
        /// throws.
        /// </summary>
        private readonly PlayByPlayViewModel _vm = (PlayByPlayViewModel)RuntimeHelpers.GetUninitializedObject(typeof(PlayByPlayViewModel));

        public PlayByPlayTests()
        {
            // The constructor's Initialize hands SeedPlayerRows to the WPF dispatcher, and so does a
            // filled player cache with UpdatePlayerList: the constructor runs up to there, then the
            // two bodies the dispatcher would run.
            var ctor = typeof(PlayByPlayViewModel).GetConstructors().Single();
            // Any exception from the constructor arrives wrapped in TargetInvocationException and
            // is swallowed; the fields set before the failing call stay in place.
            try { ctor.Invoke(_vm, new object[] { _game.Get<IPlayerService>(), _game.Get<IMarkerService>() }); }
            catch (TargetInvocationException) { }
            // The private bodies are invoked in this order: SeedPlayerRows first, then
            // UpdatePlayerList.
            foreach (var body in new[] { "SeedPlayerRows", "UpdatePlayerList" })
                typeof(PlayByPlayViewModel).GetMethod(body, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_vm, null);
        }

        /// <summary>
        /// Every marker sits at period 1, clock 10:00, and carries at most one property.
        /// </summary>
        private MarkerModel Map(enMarkerMinorType type, MarkerActivityProperty property = null, params (string, enMarkerActivityParticipantRole)[] players)
        {
            var marker = Game.Marker(type, 1, 10, 0, players);
            if (property != null) marker.Properties.Add(property);
            return _game.Get<IMarkerMapper>().ToModel(marker);
        }

        private MarkerModel Shot(enShotResult result) => Map(EventShot, new() { ShotResult = result }, (Game.Werenski, MapRoleShooter));
        private MarkerModel Stoppage(string text) => Map(EventStoppage, new() { StoppageDescription = text });

        [Fact]
        public void Each_event_type_flag_hides_its_own_markers_only()
        {
            var shift = Map(EventSubstitution, null, (Game.Seider, MapRoleSubstituteOn));
            // Each flag setter is paired with one marker that this flag alone should govern.
            var flags = new (Action<bool> Set, MarkerModel Marker)[]
            {
                (v => _vm.ShowGoals = v, Map(EventGoal, null, (Game.Larkin, MapRoleShooter))),
                (v => _vm.ShowShotsOnGoal = v, Shot(enShotResult.ShotResultOngoal)),
                (v => _vm.ShowMissedShots = v, Shot(enShotResult.ShotResultMissed)),
                (v => _vm.ShowBlockedShots = v, Shot(enShotResult.ShotResultBlocked)),
                (v => _vm.ShowPenalties = v, Map(EventPenalty, null, (Game.Werenski, MapRoleCommittedPenalty))),
                (v => _vm.ShowFaceoffs = v, Map(EventFaceoff, null, (Game.Larkin, MapRoleWinner), (Game.Werenski, MapRoleLoser))),
                (v => _vm.ShowHits = v, Map(EventHit, null, (Game.Werenski, MapRoleHitter), (Game.Larkin, MapRoleWasHit))),
                (v => _vm.ShowGiveaways = v, Map(EventTurnover, new() { TurnoverType = enTurnoverType.TurnoverTypeGiveaway }, (Game.Seider, MapRoleCommittedTurnover))),
                (v => _vm.ShowTakeaways = v, Map(EventTurnover, new() { TurnoverType = enTurnoverType.TurnoverTypeTakeaway }, (Game.Werenski, MapRoleCausedTurnover))),
                (v => _vm.ShowOffsides = v, Stoppage("Off-side")),
                (v => _vm.ShowIcing = v, Stoppage("Icing")),
                (v => _vm.ShowOtherStoppages = v, Map(EventPeriodEnd)),
                (v => _vm.ShowShiftChanges = v, shift),
            };
            // Shown re-evaluates every marker on each call, so it reflects the flags at that
            // moment.
            bool[] Shown() => flags.Select(f => _vm.FilterMarker(f.Marker)).ToArray();
            int changes = 0;
            _vm.FilterChanged += () => changes++;

            // At start, every marker shows except the shift change.
            Assert.Equal(flags.Select(f => f.Marker != shift), Shown()); // shift changes start hidden
            _vm.ShowShiftChanges = true;
            // Turning each flag off on its own must hide only its paired marker; the flag is
            // turned back on before the next one is tested.
            foreach (var (set, marker) in flags)
            {
                set(false);
                Assert.Equal(flags.Select(f => f.Marker != marker), Shown());
                set(true);
            }
            // Each setter raises FilterChanged once per change. That gives 1 for ShowShiftChanges
            // plus 2 for each of the 13 flags, off and on, which is 27.
            Assert.Equal(1 + 2 * flags.Length, changes);

            // A shot without a finer result shows while any shot kind does; unofficial and
            // unlisted markers never show.
            var shot = Shot(enShotResult.ShotResultUnknown);
            // With only the blocked-shot flag still on, a shot with an unknown result still shows;
            // it hides once that flag is off too.
            _vm.ShowShotsOnGoal = _vm.ShowMissedShots = false;
            Assert.True(_vm.FilterMarker(shot));
            _vm.ShowBlockedShots = false;
            Assert.False(_vm.FilterMarker(shot));
            // flags[0] is the goal, now marked unofficial.
            flags[0].Marker.IsOfficial = false;
            Assert.False(_vm.FilterMarker(flags[0].Marker));
            // A pass has no flag, so it is filtered out.
            Assert.False(_vm.FilterMarker(Map(EventPass)));
        }

        [Fact]
        public void Player_rows_follow_the_roster_and_a_marker_shows_while_one_of_its_players_is_selected()
        {
            // The two home roster rows come first, by jersey, followed by an empty row " - " that
            // is disabled. Each side has 20 rows, so 18 home rows and 19 away rows are empty.
            Assert.Equal(new[] { "53 - Seider", "71 - Larkin", " - " }, _vm.HomePlayers.Take(3).Select(p => p.DisplayLabel));
            Assert.Equal(new[] { true, true, false }, _vm.HomePlayers.Take(3).Select(p => p.IsEnabled));
            Assert.Equal((20, 20, "8 - Werenski"), (_vm.HomePlayers.Count, _vm.AwayPlayers.Count, _vm.AwayPlayers[0].DisplayLabel));
            // Single fails if a name matches more than one row across both sides.
            PlayerItem Row(string name) => _vm.HomePlayers.Concat(_vm.AwayPlayers).Single(p => p.Name == name);

            var shot = Shot(enShotResult.ShotResultOngoal);
            var goal = Map(EventGoal, null, (Game.Larkin, MapRoleShooter), (Game.Seider, MapRoleShotAssister));
            var penalty = Map(EventPenalty, null, (Game.Werenski, MapRoleCommittedPenalty), (Game.Larkin, MapRoleDrewPenalty));
            // This penalty names only a drawing player, and it keeps showing after every named
            // player is deselected.
            var teamPenalty = Map(EventPenalty, null, (Game.Seider, MapRoleDrewPenalty));
            var markers = new[] { shot, goal, penalty, teamPenalty };
            bool[] Shown() => markers.Select(_vm.FilterMarker).ToArray();

            Assert.Equal(new[] { true, true, true, true }, Shown());
            Row("Werenski").IsSelected = false;
            // Deselecting Werenski hides only the shot; the penalty still shows through Larkin.
            Assert.Equal(new[] { false, true, true, true }, Shown());
            Row("Larkin").IsSelected = false;
            // With Larkin deselected as well, the penalty hides, but the goal still shows through
            // its assister.
            Assert.Equal(new[] { false, true, false, true }, Shown());
            Row("Seider").IsSelected = false;
            // Once Seider is deselected, the goal hides too.
            Assert.Equal(new[] { false, false, false, true }, Shown());
            // The unused rows stay selected, but with a roster they match no event.
            Assert.False(_vm.FilterMarker(Map(EventHit, null, (Game.Werenski, MapRoleHitter), (Game.Larkin, MapRoleWasHit))));
        }
    }
}
