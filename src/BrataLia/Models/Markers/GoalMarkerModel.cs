/*
 * Builds a goal marker from a tracking MarkerActivity on top of the shot marker data, adding up to
 * two assisting players. Each assister is found by its participant role, placed on a team with
 * GetTeam from MarkerModel, then matched to a player by tracking id. A missing role, team or
 * player leaves that assister null. MergeFrom layers a newer goal marker over this one, keeping
 * current values wherever the incoming one is null, and ToString renders a one-line log summary.
 */
using System;
using System.Linq;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using static BrataLia.Converters.JsonConverters.ShooterConverter;
using BrataLia.Models.Players;
using System.ComponentModel.DataAnnotations;

namespace BrataLia.Models.Markers
{
    public class GoalMarkerModel : ShotMarkerModel
    {
        /// <summary>
        /// Starts with no assisters, so AssistCount is 0.
        /// </summary>
        public GoalMarkerModel()
        {
            Assister = null;
            Assister2 = null;
        }

        /// <summary>
        /// The base constructor runs first. A null marker gives two null assisters, since both
        /// lookups begin with marker?.
        /// </summary>
        public GoalMarkerModel(MarkerActivity marker) : base(marker)
        {
            Assister = GetAssister(marker);
            Assister2 = GetAssister2(marker);

            // The situation code is copied and, for the right-hand team, reversed, but the result
            // is never stored; the ShotMarkerModel constructor has already set Strength from the
            // code reversed the same way.
            var code = new string(marker?.SituationCode);

            if (TeamId == ScoreboardModel.Current?.RightTeam.Id)
            {
                code = new string(code.Reverse().ToArray());
            }
        }

        [Display(Name = "Assister1", ShortName = "Assister1")]
        [JsonConverter(typeof(ShooterConverter))]
        [JsonProperty("Assister1", Order = 5)]
        public PlayerModel Assister { get; set; }

        [Display(Name = "Assister2", ShortName = "Assister2")]
        [JsonConverter(typeof(ShooterConverter))]
        [JsonProperty("Assister2", Order = 5)]
        public PlayerModel Assister2 { get; set; }

        /// <summary>
        /// Computed with no setter, so it is only written out: Assister set and Assister2 null
        /// gives 1, and the value is always 0, 1 or 2.
        /// </summary>
        [Display(Name = "AssistCount", ShortName = "AssistCount")]
        [JsonProperty("AssistCount", Order = 5)]
        public uint AssistCount
        {
            get
            {
                var assisters = new[] { Assister, Assister2 };
                return (uint)assisters.Count(player => player != null);
            }
        }

        /// <summary>
        /// Takes the first participant with the shot-assister role and ignores any later ones.
        /// GetTeam logs an error and returns null when the entity is on neither roster, and this
        /// method then returns null too.
        /// </summary>
        private PlayerModel GetAssister(MarkerActivity marker)
        {
            var markerAssister = marker?.Participants.FirstOrDefault(participant => participant.Role == enMarkerActivityParticipantRole.MapRoleShotAssister);

            PlayerModel assister = null;
            if (markerAssister != null)
            {
                var team = GetTeam(markerAssister);
                if (team != null)
                {
                    // Matches the roster's TrackingId against the participant's EntityId. If two
                    // players share an id, the first in the roster wins.
                    assister = team.Players.FirstOrDefault(player => player.TrackingId == markerAssister.EntityId);
                }
            }

            return assister;
        }

        /// <summary>
        /// Same steps as GetAssister, keyed on the second-assister role.
        /// </summary>
        private PlayerModel GetAssister2(MarkerActivity marker)
        {
            var markerAssister2 = marker?.Participants.FirstOrDefault(participant => participant.Role == enMarkerActivityParticipantRole.MapRoleShotAssister2);

            PlayerModel assister = null;
            if (markerAssister2 != null)
            {
                var team = GetTeam(markerAssister2);
                if (team != null)
                {
                    assister = team.Players.FirstOrDefault(player => player.TrackingId == markerAssister2.EntityId);
                }
            }

            return assister;
        }

        /// <summary>
        /// Runs the base merge first, then copies shooter, assisters, shot speed and shot type only
        /// when the incoming marker has them. A null keeps the current value, so a merge can set an
        /// assister but never clear it.
        /// </summary>
        public void MergeFrom(GoalMarkerModel marker)
        {
            if (marker == null)
                return;

            base.MergeFrom(marker);

            if (marker.Shooter != null)
            {
                Shooter = marker.Shooter;
            }

            if (marker.Assister != null)
            {
                Assister = marker.Assister;
            }

            if (marker.Assister2 != null)
            {
                Assister2 = marker.Assister2;
            }

            if (marker.ShotSpeed.HasValue)
            {
                ShotSpeed = marker.ShotSpeed;
            }
            if (marker.ShotType != null)
            {
                ShotType = marker.ShotType;
            }
        }

        public override string ToString()
        {
            var updateString = string.Empty;
            // A null UpdateType, or any value other than the three listed, falls to UNKNOWN.
            switch (UpdateType)
            {
                case enMarkerActivityUpdateType.MaUpdateTypeNew:
                    updateString = "NEW";
                    break;
                case enMarkerActivityUpdateType.MaUpdateTypeEdit:
                    updateString = "UPDATED";
                    break;
                case enMarkerActivityUpdateType.MaUpdateTypeDelete:
                    updateString = "DELETED";
                    break;
                default:
                    updateString = "UNKNOWN";
                    break;
            }

            // Time is the elapsed time in the period, not the clock left: with 20-minute periods
            // and 5:00 on the clock it prints @ 15:00. A null Shooter leaves the tricode, jersey
            // and initial slots blank.
            return updateString + " GOAL - [" + Id + "] - " + Shooter?.Tricode + " - "
                        + string.Format("#{0} {1} ", Shooter?.Jersey, Shooter?.NameInitial)
                        + string.Format("{0} [{1}] - ", ShotSpeed, ShotResult)
                        + string.Format("@ {0:00}:{1:00} PERIOD {2} ", Time.Minutes, Time.Seconds, Period)
                        + "[" + SourceId + "]";
        }

    }
}
