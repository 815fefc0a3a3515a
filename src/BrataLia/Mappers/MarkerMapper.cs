/*
 * Converts marker activities from two protocol feeds, optics tracking and hockey scoring, into
 * MarkerModel objects. Each public ToModel first picks a model subclass from the minor type and
 * fills the shared fields through MapBaseProperties. It then hands the object to one
 * event-specific mapper, which turns participants into players through IPlayerService and builds a
 * readable Descriptor line. IScoreboardService supplies game timing so a countdown clock can
 * become time elapsed in the period. Situation codes are reversed for home players before
 * DetermineStrength classifies them. Tracking activities also get on-ice jersey lists, while
 * scoring activities are mapped further only when they are penalties.
 */
using Scoring = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Extensions;
using BrataLia.Models;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.Players;
using BrataLia.Services.Scoreboard;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BrataLia.Mappers
{
    /// <summary>
    /// Holds no state apart from the two injected services, so one instance can map any number of
    /// activities. Every call builds and returns a new model.
    /// </summary>
    public class MarkerMapper : IMarkerMapper
    {
        #region FIELDS

        /// <summary>
        /// Turns participant entity ids and official ids into players. A lookup that finds nothing
        /// yields null, which the mappers mostly guard with null-conditional access, leaving blank
        /// text.
        /// </summary>
        private readonly IPlayerService _playerService;
        /// <summary>
        /// Read only by CalculateElapsed, to fetch the current game's period count and period
        /// lengths.
        /// </summary>
        private readonly IScoreboardService _eventService;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Both services are stored as given and are used on every mapping call.
        /// </summary>
        public MarkerMapper(IPlayerService playerService, IScoreboardService eventService)
        {
            _playerService = playerService;
            _eventService = eventService;
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Maps CALLEMEX Level 2 Tracking MarkerActivity to MarkerModel
        /// </summary>
        public MarkerModel ToModel(MarkerActivity callemex)
        {
            // Instantiate the object...
            MarkerModel model = callemex.MinorType switch
            {
                enMarkerMinorType.EventShot => new ShotMarkerModel(),
                enMarkerMinorType.EventGoal => new GoalMarkerModel(),
                enMarkerMinorType.EventPenalty => new PenaltyModel(),
                _ => new MarkerModel()
            };

            // Map properties...
            MapBaseProperties(model, callemex.MarkerId, callemex.ETime, callemex.Descriptor_, callemex.IsOfficial, callemex.SourceNativeMarkerId, 
                callemex.MarkerUTC, (int)callemex.MinorType, (int)callemex.UpdateType);
            // Coordinates come from the first property that carries a location. If no property has
            // one, X, Y and Z stay null rather than zero. The same search runs once per axis.
            model.X = callemex.Properties.FirstOrDefault(p => p.Location != null)?.Location.X;
            model.Y = callemex.Properties.FirstOrDefault(p => p.Location != null)?.Location.Y;
            model.Z = callemex.Properties.FirstOrDefault(p => p.Location != null)?.Location.Z;

            // Map to subclass properties...
            if (model is GoalMarkerModel goal)
            {
                // Goal markers are tested first, so for a goal only MapGoal runs and none of the
                // later branches do.
                MapGoal(goal, callemex);
            }
            else if (model is ShotMarkerModel shot)
            {
                MapShot(shot, callemex);
            }
            else if (model is PenaltyModel penalty)
            {
                MapPenalty(penalty, callemex);
            }
            else if (model.EventType == MarkerModel.EventTypeEnum.FACEOFF)
            {
                // The branches from here test the EventType that MapBaseProperties set from the
                // minor type, because these events use the plain MarkerModel. Minor types mapped
                // to GENERAL get no further mapping.
                MapFaceoff(model, callemex);
            }
            else if (model.EventType == MarkerModel.EventTypeEnum.HIT)
            {
                MapHit(model, callemex);
            }
            else if (model.EventType == MarkerModel.EventTypeEnum.STOPPAGE)
            {
                // This branch also covers period start and end markers, because MapBaseProperties
                // folds those minor types into STOPPAGE.
                MapStoppage(model, callemex);
            }
            else if (model.EventType == MarkerModel.EventTypeEnum.SHIFT_CHANGE)
            {
                MapSubstitution(model, callemex);
            }
            else if (model.EventType == MarkerModel.EventTypeEnum.TURNOVER)
            {
                MapTurnover(model, callemex);
            }

            // Get lists of those Players on the ice at the time (if available), else, pull from Game Events...
            if (callemex.Properties.FirstOrDefault(p => p.PlayersOnSurface != null) is { } props)
            {
                // Jerseys are gathered per side. A player who is on neither the home nor the
                // visitor side is left out of both lists.
                List<uint> homePlayers = new();
                List<uint> visitorPlayers = new();

                foreach (string playerId in props.PlayersOnSurface.PlayerIds)
                {
                    // Players on the surface are listed by official id, not entity id, so this
                    // uses the other lookup.
                    IPlayer player = _playerService.GetPlayerByOfficialId(playerId);
                    // Passes only when the player was found and has a jersey, so unknown ids and
                    // players without a number are skipped.
                    if (!(player is not { Jersey: not null }))
                    {
                        if (player.VisOrHome == enVisOrHome.Home)
                        {
                            homePlayers.Add(player.Jersey.Value);
                        }
                        else if (player.VisOrHome == enVisOrHome.Visitor)
                        {
                            visitorPlayers.Add(player.Jersey.Value);
                        }
                    }
                }

                // Jerseys are sorted numerically before joining, so 19, 4 and 88 become "4, 19,
                // 88". A side with no players gives an empty string.
                model.HomeOnIce = string.Join(", ", homePlayers.OrderBy(j => j));
                model.VisitorOnIce = string.Join(", ", visitorPlayers.OrderBy(j => j));
            }
            else
            {
                // Without a players-on-surface property, only the event's own participants are
                // used, so the lists hold only the players who took part in the event.
                model.HomeOnIce = string.Join(", ", callemex.Participants                            // Fetch Players from Event Participants...
                    .Select(p => _playerService.GetPlayerByEntityId(p.EntityId))
                    .Where(p => p is { Jersey: { }, VisOrHome: enVisOrHome.Home })              // Filter on non-null and are from Home Team...
                    .Select(p => p.Jersey.Value)
                    .OrderBy(j => j));

                // Same query as the home list but filtered to the visitor side. Each participant
                // is looked up again here.
                model.VisitorOnIce = string.Join(", ", callemex.Participants                         // Fetch Players from Event Participants...
                    .Select(p => _playerService.GetPlayerByEntityId(p.EntityId))                // Filter on non-null and are from Visitor Team...
                    .Where(p => p is { Jersey: { }, VisOrHome: enVisOrHome.Visitor })
                    .Select(p => p.Jersey.Value)
                    .OrderBy(j => j));
            }

            return model;
        }

        /// <summary>
        /// Maps CALLEMEX Level 2 Scoring MarkerActivity to MarkerModel
        /// </summary>
        public MarkerModel ToModel(Scoring.MarkerActivity callemex)
        {
            // Instantiate the object...
            MarkerModel model = callemex.MinorType switch
            {
                Scoring.enMarkerMinorType.EventPenalty => new PenaltyModel(),
                _ => new MarkerModel()
            };

            // Map properties...
            MapBaseProperties(model, callemex.MarkerId, callemex.ETime, callemex.Descriptor_, callemex.IsOfficial, callemex.SourceNativeMarkerId,
                callemex.MarkerUTC, (int)callemex.MinorType, (int)callemex.UpdateType);

            // Map to subclass properties...
            if (model is PenaltyModel penalty)
            {
                MapPenalty(penalty, callemex);
            }

            // Scoring markers return without X, Y, Z or on-ice lists. Only the base fields are
            // set, plus the penalty fields for penalties.
            return model;
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// eTime is dynamic so that both protocols' clock types can be read by member name; a null
        /// eTime gives period and clock zero. The minor and update types come in as ints so either
        /// protocol's enums can be passed, and they are stored in the tracking enums by value.
        /// </summary>
        private void MapBaseProperties(MarkerModel model, string id, dynamic eTime, string desc, bool official, string sourceId,
            double utc, int minor, int update)
        {
            // A null id or descriptor becomes an empty string, while SourceId is kept as given,
            // null included.
            model.Id = id ?? string.Empty;
            model.Descriptor = desc ?? string.Empty;
            model.IsOfficial = official;
            model.SourceId = sourceId;
            model.Period = (uint)(eTime?.Period ?? 0);
            model.Minutes = (uint)(eTime?.ClockMinutes ?? 0);
            model.Seconds = (uint)(eTime?.ClockSeconds ?? 0);
            // utc is taken as seconds since the Unix epoch, and fractional seconds are kept.
            model.UtcTime = DateTime.UnixEpoch.AddSeconds(utc);
            model.MinorType = (enMarkerMinorType)minor;
            model.UpdateType = (enMarkerActivityUpdateType)update;
            // Must run after Period, Minutes and Seconds are set, because it reads them back from
            // the model. It also calls the scoreboard service.
            model.TimeSinceStartOfPeriod = CalculateElapsed(model.Period, model.Minutes, model.Seconds);
            // Shots have no case here, so they start as GENERAL and MapShot later replaces this
            // value based on the shot result. Period start and end share STOPPAGE with ordinary
            // stoppages.
            model.EventType = model.MinorType switch
            {
                enMarkerMinorType.EventFaceoff => MarkerModel.EventTypeEnum.FACEOFF,
                enMarkerMinorType.EventGoal => MarkerModel.EventTypeEnum.GOAL,
                enMarkerMinorType.EventHit => MarkerModel.EventTypeEnum.HIT,
                enMarkerMinorType.EventPenalty => MarkerModel.EventTypeEnum.PENALTY,
                enMarkerMinorType.EventSubstitution => MarkerModel.EventTypeEnum.SHIFT_CHANGE,
                enMarkerMinorType.EventStoppage or enMarkerMinorType.EventPeriodStart or enMarkerMinorType.EventPeriodEnd => MarkerModel.EventTypeEnum.STOPPAGE,
                enMarkerMinorType.EventTurnover => MarkerModel.EventTypeEnum.TURNOVER,
                _ => MarkerModel.EventTypeEnum.GENERAL
            };
        }

        /// <summary>
        /// Builds the faceoff line from the winner and loser roles and from the zone on the first
        /// property that has one, defaulting to ZoneAll.
        /// </summary>
        private void MapFaceoff(MarkerModel model, MarkerActivity callemex)
        {
            // This text is kept when no winning player is found, even if the loser is known.
            string desc = "Faceoff - Awaiting details...";

            MarkerActivityParticipant winner = callemex.Participants
                .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleWinner);
            IPlayer winningPlayer = _playerService.GetPlayerByEntityId(winner?.EntityId);

            MarkerActivityParticipant loser = callemex.Participants
                .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleLoser);
            IPlayer losingPlayer = _playerService.GetPlayerByEntityId(loser?.EntityId);

            enPlayingSurfaceZone winningZone = callemex.Properties
                    .FirstOrDefault(p => p.HasBallZone)?.BallZone ??
                enPlayingSurfaceZone.ZoneAll;

            if (winningPlayer != null)
            {
                // The placeholders are filled below. Replace with a null value removes the
                // placeholder, so a missing loser leaves that side blank around the literal "#".
                desc = "[WINNER_TRICODE] won [ZONE] - [AWAY_TRICODE] #[AWAY_JERSEY] [AWAY_NAME] vs [HOME_TRICODE] #[HOME_JERSEY] [HOME_NAME]";

                // Sides follow the winner's team: a home winner makes the loser the away player,
                // and a visitor winner makes the loser the home player. A winner on neither team
                // puts the loser on both sides.
                IPlayer visitor = winningPlayer.VisOrHome == enVisOrHome.Visitor ? winningPlayer : losingPlayer;
                IPlayer home = winningPlayer.VisOrHome == enVisOrHome.Home ? winningPlayer : losingPlayer;

                desc = desc.Replace("[WINNER_TRICODE]", winningPlayer?.Tricode)
                    .Replace("[ZONE]", winningZone.ToPrettyString())
                    .Replace("[AWAY_TRICODE]", visitor?.Tricode)
                    .Replace("[AWAY_JERSEY]", visitor?.Jersey.ToString())
                    .Replace("[AWAY_NAME]", visitor?.NameLast?.ToUpper())
                    .Replace("[HOME_TRICODE]", home?.Tricode)
                    .Replace("[HOME_JERSEY]", home?.Jersey.ToString())
                    .Replace("[HOME_NAME]", home?.NameLast?.ToUpper());
            }

            model.Descriptor = desc;
        }

        /// <summary>
        /// Fills the goal fields and builds a descriptor of shooter, shot type, zone, distance,
        /// speed and assists.
        /// </summary>
        private void MapGoal(GoalMarkerModel model, MarkerActivity callemex)
        {
            model.Shooter = (Models.Players.PlayerModel)_playerService.GetPlayerByEntityId(callemex.Participants
                .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleShooter)?.EntityId!);
            // The result is fixed to goal rather than read from the properties, unlike in MapShot.
            model.ShotResult = enShotResult.ShotResultGoal;
            model.ShotSpeed = callemex.Properties.FirstOrDefault(p => p.HasSpeed)?.Speed;
            // A missing shot type becomes an empty string here, whereas MapShot uses "??".
            model.ShotType = callemex.Properties.FirstOrDefault(p => !string.IsNullOrEmpty(p.ShotType))?.ShotType ?? string.Empty;
            model.Shooter = (Models.Players.PlayerModel)_playerService.GetPlayerByEntityId(callemex.Participants
                .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleShooter)?.EntityId);
            model.Distance = callemex.Properties.FirstOrDefault(p => p.HasDistance)?.Distance ?? 0;
            model.Zone = callemex.Properties.FirstOrDefault(p => p.HasBallZone)?.BallZone ??
                enPlayingSurfaceZone.ZoneAll;

            // A distance of 0 and a missing distance property both show as "?? ft.". A null speed
            // also compares false and shows "??".
            string distanceStr = model.Distance > 0 ? $"{model.Distance} ft." : "?? ft.";
            string speedStr = model.ShotSpeed > 0 ? model.ShotSpeed.Value.ToFormattedString() : "??";
            string situation = callemex.SituationCode ?? string.Empty;
            // The shooter's side is found by a second lookup on its tracking id. For a home
            // shooter the code is reversed, so "1451" becomes "1541" and reads as POWERPLAY
            // instead of SHORTHANDED.
            situation = _playerService.GetPlayerByEntityId(model.Shooter?.TrackingId)?.VisOrHome == enVisOrHome.Home
                ? new string(situation.Reverse().ToArray())
                : situation;
            // The penalty-shot flag matters only when the code matches no listed strength.
            model.Strength = DetermineStrength(situation, callemex.Properties.FirstOrDefault(p => p.HasWasPenaltyShot)?.WasPenaltyShot ?? false);
            model.Assister = GetPlayerModelByRole(callemex, enMarkerActivityParticipantRole.MapRoleShotAssister);
            model.Assister2 = GetPlayerModelByRole(callemex, enMarkerActivityParticipantRole.MapRoleShotAssister2);

            // "N/A" is shown only when the first assister is missing. A second assister is
            // appended only when present.
            string assistStr = $" Assists: {(model.Assister != null ? $"#{model.Assister?.Jersey} {model.Assister?.NameLast.ToUpper()}" : "N/A")}";
            if (model.Assister2 != null)
            {
                assistStr += $", #{model.Assister2?.Jersey} {model.Assister2?.NameLast.ToUpper()}";
            }

            model.Descriptor = $"{model.Shooter?.Tricode} #{model.Shooter?.Jersey} {model.Shooter?.NameLast.ToUpper()} - " +
                model.ShotType + ", " + model.Zone.ToPrettyString() + ", " + distanceStr + " (" + speedStr + ")   " + assistStr;
        }

        /// <summary>
        /// Strength is set only when a situation code is present; otherwise the model keeps its
        /// default value.
        /// </summary>
        private void MapHit(MarkerModel model, MarkerActivity callemex)
        {
            model.EventType = MarkerModel.EventTypeEnum.HIT;

            MarkerActivityParticipant hitterParticipant = callemex.Participants
                .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleHitter);
            var hitter = _playerService.GetPlayerByEntityId(hitterParticipant?.EntityId!);

            MarkerActivityParticipant wasHitParticipant = callemex.Participants
                .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleWasHit);
            var wasHit = _playerService.GetPlayerByEntityId(wasHitParticipant?.EntityId!);

            enPlayingSurfaceZone hitZone = callemex.Properties
                    .FirstOrDefault(p => p.HasBallZone)?.BallZone ??
                enPlayingSurfaceZone.ZoneAll;

            // A missing player leaves its tricode, jersey and name blank. The zone defaults to
            // ZoneAll when no property carries one.
            model.Descriptor = $"{hitter?.Tricode} #{hitter?.Jersey} {hitter?.NameLast.ToUpper()} HIT {wasHit?.Tricode} #{wasHit?.Jersey} {wasHit?.NameLast.ToUpper()}, " +
                hitZone.ToPrettyString();

            if (!string.IsNullOrEmpty(callemex.SituationCode))
            {
                var situation = callemex.SituationCode ?? string.Empty;
                // The code is reversed only for a home hitter. A missing hitter leaves the code as
                // sent.
                situation = hitter?.VisOrHome == enVisOrHome.Home
                    ? new string(situation.Reverse().ToArray())
                    : situation;
                model.Strength = DetermineStrength(situation, callemex.Properties.FirstOrDefault(p => p.HasWasPenaltyShot)?.WasPenaltyShot ?? false);
            }
        }

        /// <summary>
        /// callemex is dynamic so that both the tracking and the scoring MarkerActivity can be passed
        /// in. Roles are compared as ints because the two protocols use different enum types.
        /// </summary>
        private void MapPenalty(PenaltyModel model, dynamic callemex)
        {
            // Set here as well, so the result stays PENALTY whatever MapBaseProperties derived
            // from the minor type.
            model.EventType = MarkerModel.EventTypeEnum.PENALTY;
            // Properties and participants are cast to dynamic sequences so their items are read by
            // member name at run time. A member missing on either protocol's type would only show
            // up then.
            IEnumerable<dynamic> properties = ((IEnumerable)callemex.Properties).Cast<dynamic>();
            // PenaltyLength is in minutes, and a missing property gives a zero-length TimeSpan. A
            // value of 2 gives two minutes and prints as "(2 min)".
            model.PenaltyTime = TimeSpan.FromMinutes(properties
                .FirstOrDefault(p => p.HasPenaltyLength)?.PenaltyLength ?? 0d);
            model.PenaltyType = properties
                .FirstOrDefault(p => p.HasPenaltyType)?.PenaltyType;
            model.PenaltyDescription = properties
                .FirstOrDefault(p => p.HasPenaltyDescription)?.PenaltyDescription;
            // When the first penalty-code property holds 151, this fixed text replaces whatever
            // description the feed sent.
            if (properties
                    .FirstOrDefault(p => p.HasPenaltyCode)?.PenaltyCode == 151)
            {
                model.PenaltyDescription = "Delay of Game - Unsuccessful Challenge";
            }

            IEnumerable<dynamic> participants = ((IEnumerable)callemex.Participants).Cast<dynamic>();
            // The player found in the committed-penalty role is stored as the one who committed the
            // penalty; a missing participant or a player with no official id marks it as a team
            // penalty.
            dynamic committedParticipant = participants
                .FirstOrDefault(p => (int)p.Role == (int)enMarkerActivityParticipantRole.MapRoleCommittedPenalty);
            model.CommittedPenalty = (Models.Players.PlayerModel)_playerService
                .GetPlayerByEntityId(committedParticipant?.EntityId);
            model.IsTeamPenalty = string.IsNullOrEmpty(model.CommittedPenalty?.OfficialId);
            // Stays "N/A" when no participant has the drew-penalty role.
            string drawnBy = "N/A";
            dynamic drawnParticipant = participants
                .FirstOrDefault(p => (int)p.Role == (int)enMarkerActivityParticipantRole.MapRoleDrewPenalty);
            if (drawnParticipant != null)
            {
                var player = (Models.Players.PlayerModel)_playerService
                    .GetPlayerByEntityId(drawnParticipant.EntityId);
                // A drew-penalty participant whose player is not found still replaces N/A, leaving
                // a blank tricode and name around "#".
                drawnBy = $"{player?.Tricode} " +
                    $"#{player?.Jersey} {player?.NameLast.ToUpper()}";
            }

            var penaltyOn = string.Empty;
            // The descriptor's team-penalty wording depends on the jersey, while IsTeamPenalty
            // above depends on the official id.
            if (model.CommittedPenalty?.Jersey != null)
            {
                penaltyOn = $"{model.CommittedPenalty?.Tricode} " + 
                    $"#{model.CommittedPenalty?.Jersey} {model.CommittedPenalty?.NameLast.ToUpper()}";
            }
            else
            {
                penaltyOn = $"Team Penalty";
            }

            // Victim repeats the drew-penalty lookup already done for drawnBy.
            model.Victim = (Models.Players.PlayerModel)_playerService
                .GetPlayerByEntityId(participants
                    .FirstOrDefault(p => (int)p.Role == (int)enMarkerActivityParticipantRole.MapRoleDrewPenalty)?.EntityId);

            // TotalMinutes prints fractions, so a 90-second penalty shows as "(1.5 min)". There is
            // no space between the description and the parenthesis.
            model.Descriptor = $"{penaltyOn} - {model.PenaltyDescription}({model.PenaltyTime.TotalMinutes} min), Drawn By: {drawnBy}";
        }

        /// <summary>
        /// Derives the shot result, then the event type, then a descriptor whose layout depends on
        /// that result.
        /// </summary>
        private void MapShot(ShotMarkerModel model, MarkerActivity callemex)
        {
            // The first property with a known result wins. If none has one, the result stays
            // unknown and the event type falls back to SHOT.
            model.ShotResult = callemex.Properties.FirstOrDefault(p => p.ShotResult != enShotResult.ShotResultUnknown)?.ShotResult ?? enShotResult.ShotResultUnknown;
            model.ShotSpeed = callemex.Properties.FirstOrDefault(p => p.HasSpeed)?.Speed;
            model.ShotType = callemex.Properties.FirstOrDefault(p => !string.IsNullOrEmpty(p.ShotType))?.ShotType ?? "??";
            model.Shooter = (Models.Players.PlayerModel)_playerService.GetPlayerByEntityId(callemex.Participants
                .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleShooter)?.EntityId!);
            enPlayingSurfaceZone shotZone = callemex.Properties
                    .FirstOrDefault(p => p.HasBallZone)?.BallZone ??
                enPlayingSurfaceZone.ZoneAll;
            model.Distance = callemex.Properties.FirstOrDefault(p => p.HasDistance)?.Distance ?? 0;

            // distanceStr holds the raw distance without units, and the formats below append "
            // ft.". A missing distance property prints "?? ft.", but a present distance of 0
            // prints "0 ft.", unlike in MapGoal.
            MarkerActivityProperty props = callemex.Properties.FirstOrDefault(p => p.HasDistance);
            string distanceStr = props?.Distance.ToString() ?? "??";
            string speedStr = model.ShotSpeed > 0 ? model.ShotSpeed.Value.ToFormattedString() : "??";
            if (!string.IsNullOrEmpty(callemex.SituationCode))
            {
                var situation = callemex.SituationCode ?? string.Empty;
                situation = _playerService.GetPlayerByEntityId(model.Shooter?.TrackingId)?.VisOrHome == enVisOrHome.Home
                    ? new string(situation.Reverse().ToArray())
                    : situation;
                model.Strength = DetermineStrength(situation, 
                    callemex.Properties.FirstOrDefault(p => p.HasWasPenaltyShot)?.WasPenaltyShot ?? false);
            }

            // This overrides the GENERAL type set by the base mapping, which has no case for
            // shots.
            model.EventType = model.ShotResult switch
            {
                enShotResult.ShotResultBlocked => MarkerModel.EventTypeEnum.BLOCKED_SHOT,
                enShotResult.ShotResultMissed => MarkerModel.EventTypeEnum.MISSED_SHOT,
                enShotResult.ShotResultOngoal => MarkerModel.EventTypeEnum.SHOT_ON_GOAL,
                enShotResult.ShotResultGoal => MarkerModel.EventTypeEnum.GOAL,
                _ => MarkerModel.EventTypeEnum.SHOT
            };

            switch (model.ShotResult)
            {
                case enShotResult.ShotResultBlocked:
                {
                    // The blocker comes from the non-goalie blocker role. If that player is not
                    // found, the descriptor shows "BLOCKED BY ??".
                    var defender = _playerService.GetPlayerByEntityId(callemex.Participants
                        .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleNonGoalieShotBlocker)?.EntityId!);
                    var blockedBy = "??";
                    if (defender != null)
                    {
                        blockedBy = $"{defender.Tricode} #{defender.Jersey} {defender.NameLast.ToUpper()}";
                    }

                    model.Descriptor = $"{model.Shooter?.Tricode} #{model.Shooter?.Jersey} {model.Shooter?.NameLast.ToUpper()} " +
                        $"BLOCKED BY {blockedBy}, " + model.ShotType + ", " +
                        shotZone.ToPrettyString() + " (" + speedStr + ")";
                    break;
                }

                case enShotResult.ShotResultMissed:
                {
                    // The ShotMissed text from the first property that has one is printed as is,
                    // or "??" when absent.
                    string zone = callemex.Properties.FirstOrDefault(p => p.HasShotMissed)?.ShotMissed ?? "??";
                    model.Descriptor = $"{model.Shooter?.Tricode} #{model.Shooter?.Jersey} {model.Shooter?.NameLast.ToUpper()}, " +
                        model.ShotType + ", " + zone + ", " + shotZone.ToPrettyString() + ", " +
                        distanceStr + " ft. (" + speedStr + ")";
                    break;
                }

                default:
                    // The result name is upper-cased and stripped of its prefix, so
                    // ShotResultOngoal prints as "ONGOAL" and ShotResultUnknown as "UNKNOWN".
                    model.Descriptor = $"{model.Shooter?.Tricode} {model.ShotResult.ToString().ToUpper().Replace("SHOTRESULT", "")} - " +
                        $"#{model.Shooter?.Jersey} {model.Shooter?.NameLast.ToUpper()}, " +
                        model.ShotType + ", " + shotZone.ToPrettyString() + ", " + distanceStr + 
                        " ft. (" + speedStr + ")";
                    break;
            }
        }

        private void MapStoppage(MarkerModel model, MarkerActivity callemex)
        {
            model.EventType = MarkerModel.EventTypeEnum.STOPPAGE;
            // The primary description wins over the secondary one, and "Awaiting Details..." is
            // used when neither is present.
            model.Descriptor = callemex.Properties.FirstOrDefault(p => p.HasStoppageDescription)?.StoppageDescription ??
                callemex.Properties.FirstOrDefault(p => p.HasSecondaryStoppageDescription)?.SecondaryStoppageDescription ?? "Awaiting Details...";

            // Period start and end markers ignore any description and get fixed text instead.
            if (callemex.MinorType == enMarkerMinorType.EventPeriodStart)
            {
                model.Descriptor = "Start of Period";
            }
            else if (callemex.MinorType == enMarkerMinorType.EventPeriodEnd)
            {
                model.Descriptor = "End of Period";
            }
        }

        private void MapSubstitution(MarkerModel model, MarkerActivity callemex)
        {
            model.EventType = MarkerModel.EventTypeEnum.SHIFT_CHANGE;
            model.Descriptor = "Awaiting Details...";

            var situation = callemex.SituationCode ?? string.Empty;
            var on = string.Empty;
            var subs = string.Empty;
            enVisOrHome vh = enVisOrHome.NeitherTeam;
            // Participants are visited in entity-id string order, so substitutes are listed in
            // that order rather than by jersey.
            foreach (MarkerActivityParticipant participant in callemex.Participants.OrderBy(p => p.EntityId))
            {
                if (participant.Role == enMarkerActivityParticipantRole.MapRoleSubstituteOn)
                {
                    IPlayer player = _playerService.GetPlayerByEntityId(participant.EntityId);
                    // Each substitute overwrites the team code, so when teams are mixed the last
                    // substitute in that order names the side.
                    on = player?.Tricode;
                    subs += $"#{player?.Jersey} {player?.NameLast.ToUpper()}, ";
                    // A substitute that cannot be found sets the team to NeitherTeam, so the code is
                    // not reversed.
                    vh = player?.VisOrHome ?? enVisOrHome.NeitherTeam;
                }
            }

            // When no substitute's tricode was found, the descriptor keeps "Awaiting Details...".
            if (!string.IsNullOrEmpty(on))
            {
                // Every entry ends with ", ", and that separator is passed to RemoveLastOccurrence
                // before the list is placed after "ON - ".
                model.Descriptor = $"{on} ON - " + 
                    subs.RemoveLastOccurrence(", ");
            }

            if (!string.IsNullOrEmpty(callemex.SituationCode))
            {
                situation = vh == enVisOrHome.Home 
                    ? new string(situation
                    .Reverse()
                    .ToArray()) 
                    : situation;
                model.Strength = DetermineStrength(situation, callemex.Properties.FirstOrDefault(p => p.HasWasPenaltyShot)?.WasPenaltyShot ?? false);
            }
        }

        private void MapTurnover(MarkerModel model, MarkerActivity callemex)
        {
            var situation = callemex.SituationCode ?? string.Empty;
            // Takeaways and giveaways get their own event types. Any other turnover type stays
            // TURNOVER, with no player and no strength.
            var turnType = callemex.Properties.FirstOrDefault(p => p.HasTurnoverType)?.TurnoverType ?? enTurnoverType.TurnoverTypeUnknown;
            model.EventType = turnType switch
            {
                enTurnoverType.TurnoverTypeTakeaway => MarkerModel.EventTypeEnum.TAKEAWAY,
                enTurnoverType.TurnoverTypeGiveaway => MarkerModel.EventTypeEnum.GIVEAWAY,
                _ => MarkerModel.EventTypeEnum.TURNOVER
            };

            IPlayer player = null;
            if (turnType == enTurnoverType.TurnoverTypeGiveaway)
            {
                // A giveaway is credited to the participant in the committed-turnover role, and
                // the code is read from that player's side.
                player = _playerService.GetPlayerByEntityId(callemex.Participants
                    .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleCommittedTurnover)?.EntityId!);
                if (!string.IsNullOrEmpty(callemex.SituationCode))
                {
                    situation = player?.VisOrHome == enVisOrHome.Home
                    ? new string(situation.Reverse().ToArray())
                    : situation;
                    model.Strength = DetermineStrength(situation,
                        callemex.Properties.FirstOrDefault(p => p.HasWasPenaltyShot)?.WasPenaltyShot ?? false);
                }
            }
            else if (turnType == enTurnoverType.TurnoverTypeTakeaway)
            {
                // A takeaway is credited to the participant who caused it, and the code is read
                // from that player's side.
                player = _playerService.GetPlayerByEntityId(callemex.Participants
                    .FirstOrDefault(p => p.Role == enMarkerActivityParticipantRole.MapRoleCausedTurnover)?.EntityId!);
                if (!string.IsNullOrEmpty(callemex.SituationCode))
                {
                    situation = player?.VisOrHome == enVisOrHome.Home
                    ? new string(situation.Reverse().ToArray())
                    : situation;
                    model.Strength = DetermineStrength(situation,
                        callemex.Properties.FirstOrDefault(p => p.HasWasPenaltyShot)?.WasPenaltyShot ?? false);
                }
            }

            // The event type name is printed as is, for example "GIVEAWAY". When no player was
            // found, the tricode, jersey and name are blank.
            model.Descriptor = $"{player?.Tricode} " +
                $"{model?.EventType.ToString().ToUpper()} - " +
                $"#{player?.Jersey} {player?.NameLast.ToUpper()}";
        }

        /// <summary>
        /// Turns a countdown clock reading into the time elapsed in the period.
        /// </summary>
        private TimeSpan CalculateElapsed(uint period, double min, double sec)
        {
            EventModel currGame = _eventService.GetCurrentGameInfo();
            // Periods up to the game's period count use the regulation length, and later periods
            // use the overtime length. With no game info the defaults are 3 periods of 20 minutes
            // and a 5-minute overtime.
            int periodLen = period <= (currGame?.NumPeriods ?? 3) ? currGame?.PeriodLength ?? 20 : currGame?.OtLength ?? 5;
            var periodLimit = TimeSpan.FromMinutes(periodLen);
            // Example: period 2 with 12:30 on the clock gives 20:00 - 12:30 = 7:30. Period 4 with
            // 3:00 left gives 5:00 - 3:00 = 2:00.
            TimeSpan elapsed = periodLimit.Subtract(TimeSpan.FromSeconds(min * 60 + sec));

            // Duration makes the result non-negative, so a clock above the period length, such as
            // 21:00 in a 20-minute period, yields 1:00 rather than a negative span.
            return elapsed.Duration();
        }

        /// <summary>
        /// Only exact four-character codes in the table match, so an empty or unlisted code gives
        /// NONE. The callers in this class reverse the code for home players before calling.
        /// </summary>
        public MarkerModel.GoalTypeEnum DetermineStrength(string code, bool penaltyShot)
        {
            var goalType = code switch
            {
                // Even Strength
                "0651" or "0431" or "0541" or "1551" or "1441" or "1331" => MarkerModel.GoalTypeEnum.EVEN_STRENGTH,
                // Shorthanded
                "0551" or "0451" or "0441" or "1451" or "1351" or "1341" => MarkerModel.GoalTypeEnum.SHORTHANDED,
                "1460" or "1360" or "1350" => MarkerModel.GoalTypeEnum.SHORTHANDED_EMPTYNET,
                // Power Play
                "0641" or "0631" or "0531" or "1541" or "1531" or "1431" => MarkerModel.GoalTypeEnum.POWERPLAY,
                "1550" or "1540" or "1440" => MarkerModel.GoalTypeEnum.POWERPLAY_EMPTYNET,
                // Empty Net
                "1560" or "1450" or "1340" => MarkerModel.GoalTypeEnum.EMPTYNET,
                // None
                _ => MarkerModel.GoalTypeEnum.NONE
            };

            // A penalty shot sets the type only when the code matched nothing, so a listed code
            // keeps its strength even on a penalty shot.
            if (goalType == MarkerModel.GoalTypeEnum.NONE & penaltyShot)
            {
                goalType = MarkerModel.GoalTypeEnum.PENALTYSHOT;
            }

            return goalType;
        }

        /// <summary>
        /// Returns null without a lookup when no participant has the role or its entity id is
        /// empty. Otherwise the first participant with the role is looked up.
        /// </summary>
        private Models.Players.PlayerModel GetPlayerModelByRole(MarkerActivity activity,
            enMarkerActivityParticipantRole role)
        {
            string entityId = activity.Participants.FirstOrDefault(p => p.Role == role)?.EntityId;
            if (!string.IsNullOrEmpty(entityId))
            {
                return (Models.Players.PlayerModel)_playerService.GetPlayerByEntityId(entityId);
            }

            return null;
        }

        #endregion
    }
}
