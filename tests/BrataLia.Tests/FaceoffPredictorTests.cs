/*
 * Drives MainWindowViewModel's faceoff predictor with DispatchProxy objects of Hooks standing in
 * for the aux and tracking services, each recording the event handlers added to it. Aux serializes
 * a HockeyFaceoffPredictor packet with protobuf and invokes the recorded NewPacket handler. Clock
 * updates ScoreboardModel and then invokes OnScoreboardUpdated. Shown reads back what the
 * predictor displays. Aux and Clock work only after the view model has added its handlers, since
 * Handlers starts empty and its indexer throws for a missing key.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CALLEMEX.OASIS.Protocols.Level2Aux.Hockey;
using BrataLia.Models;
using BrataLia.Models.Players;
using BrataLia.Services.AWS;
using BrataLia.Services.Tracking;
using BrataLia.ViewModels;
using Google.Protobuf;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Tests
{
    /// <summary>
    /// MainWindowViewModel feeds its FaceoffPredictorModel from the aux hub's packets and
    /// puts it back to idle when the tracking scoreboard reports the clock running.
    /// </summary>
    public class FaceoffPredictorTests : StandInTests
    {
        private readonly IAwsService _aux = DispatchProxy.Create<IAwsService, Hooks>();
        private readonly ITrackingService _tracking = DispatchProxy.Create<ITrackingService, Hooks>();
        private readonly MainWindowViewModel _main;
        private readonly PlayerModel _werenski, _larkin;

        public FaceoffPredictorTests(StandIn server) : base(server)
        {
            // ActivatorUtilities matches the three given objects to constructor parameters by type
            // and resolves the other parameters from Services.
            _main = ActivatorUtilities.CreateInstance<MainWindowViewModel>(Services, new SeasonStatsViewModel(), _aux, _tracking);
            // The rosters as TeamService.PopulateScoreboard leaves them (it runs on the WPF dispatcher).
            var scoreboard = Get<ScoreboardModel>();
            (scoreboard.LeftTeam.Id, scoreboard.RightTeam.Id) = ("29", "17");
            // These are jersey 8 of team 29 on the left and jersey 71 of team 17 on the right. The
            // instances are kept so the asserts can compare them with the players the predictor
            // shows.
            _werenski = scoreboard.LeftTeam.Players[8] = new PlayerModel { Registration = new Optics2D.Entity { JerseyNum = "8", LastName = "Werenski", Position = "D" } };
            _larkin = scoreboard.RightTeam.Players[71] = new PlayerModel { Registration = new Optics2D.Entity { JerseyNum = "71", LastName = "Larkin", Position = "C" } };
        }

        /// <summary>
        /// The entity id is the team, a zero and the jersey text, so Spec("29", "08") gives
        /// "29008". The last name holds only the jersey text.
        /// </summary>
        private static CompactPlayerSpec Spec(string teamId, string jersey) => new() { EntityId = teamId + "0" + jersey, TeamId = teamId, LastName = jersey };

        /// <summary>
        /// Pairs are added in argument order, and the packet reaches the view model as the raw
        /// bytes the NewPacket handler takes.
        /// </summary>
        private void Aux(enHockeyFaceoffPredictorState state, params (CompactPlayerSpec, CompactPlayerSpec, double, double)[] pairs)
        {
            var predictor = new HockeyFaceoffPredictor { State = state };
            foreach (var p in pairs)
                predictor.PairProbabilities.Add(new FaceoffPairProbability { VisPlayer = p.Item1, HomePlayer = p.Item2, VisWinProbability = p.Item3, HomeWinProbability = p.Item4 });
            var packet = new OASISLevel2AuxPacket { AuxData = new AuxData { Hockey = new HockeyAuxData { FaceoffPredictor = predictor } } };
            ((Action<byte[]>)((Hooks)(object)_aux).Handlers["NewPacket"])(packet.ToByteArray());
        }

        private void Clock(Optics2D.enClockState state)
        {
            // As TrackingService.ProcessScoreboard: the scoreboard model first, then the event.
            Get<ScoreboardModel>().OnUpdate(new Optics2D.Scoreboard { ClockState = state });
            ((Action<Optics2D.enClockState>)((Hooks)(object)_tracking).Handlers["OnScoreboardUpdated"])(state);
        }

        /// <summary>
        /// The tuple lets one Assert.Equal check both players, both probabilities and the state at
        /// once.
        /// </summary>
        private (PlayerModel, double?, PlayerModel, double?, enHockeyFaceoffPredictorState) Shown()
        {
            var p = _main.FaceoffPredictor;
            return (p.AwayPlayer, p.AwayWinProbability, p.HomePlayer, p.HomeWinProbability, p.State);
        }

        [Fact]
        public void An_active_prediction_shows_the_first_pair_until_the_clock_runs()
        {
            var active = enHockeyFaceoffPredictorState.FoPredictorStateActive;
            // Team 29 is in the visitor slot and 17 in the home slot, so this pair resolves to
            // Werenski away at 0.45 and Larkin home at 0.55.
            var first = (Spec("29", "08"), Spec("17", "71"), 0.45, 0.55);
            var second = (Spec("29", "13"), Spec("17", "53"), 0.6, 0.4);

            Aux(active, first, second);
            Assert.Equal((_werenski, 0.45, _larkin, 0.55, active), Shown());

            Clock(Optics2D.enClockState.ClockStateRunning);
            Assert.Equal(enHockeyFaceoffPredictorState.FoPredictorStateIdle, _main.FaceoffPredictor.State);
            Aux(active, second, first); // ignored while the clock runs
            Assert.Equal((_werenski, 0.45, _larkin, 0.55, enHockeyFaceoffPredictorState.FoPredictorStateIdle), Shown());

            // With the clock stopped again, a pair whose slots carry the other team's players is
            // looked up by each player's own team.
            Clock(Optics2D.enClockState.ClockStateStopped);
            // Larkin sits in the visitor slot with 0.3, yet the expected tuple shows Werenski as
            // the away player with 0.3 and Larkin as home with 0.7.
            Aux(active, (Spec("17", "71"), Spec("29", "08"), 0.3, 0.7), second);
            Assert.Equal((_werenski, 0.3, _larkin, 0.7, active), Shown());

            // An idle predictor changes only the state.
            Aux(enHockeyFaceoffPredictorState.FoPredictorStateIdle, second, first);
            Assert.Equal((_werenski, 0.3, _larkin, 0.7, enHockeyFaceoffPredictorState.FoPredictorStateIdle), Shown());
        }

        /// <summary>An interface that keeps the handlers added to its events; other members return null.</summary>
        public class Hooks : DispatchProxy
        {
            /// <summary>
            /// Handlers are keyed by event name. Delegate.Combine with a null first argument
            /// returns the new handler, so a first subscription is stored alone and later ones form
            /// a multicast delegate.
            /// </summary>
            public readonly Dictionary<string, Delegate> Handlers = new();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                // "add_NewPacket"[4..] is "NewPacket". Remove accessors fall through unrecorded,
                // so a handler once added is never taken out.
                if (method.Name.StartsWith("add_"))
                    Handlers[method.Name[4..]] = Delegate.Combine(Handlers.GetValueOrDefault(method.Name[4..]), (Delegate)args[0]);
                return null;
            }
        }
    }
}
