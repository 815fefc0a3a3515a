/*
 * Builds a shot marker from a tracking MarkerActivity, deriving shooter, team, result, speed,
 * type, distance, zone and strength from its participants and properties. The constructor runs the
 * private helpers in a fixed order, and the resulting team id is compared with the current
 * scoreboard's right team to decide whether the situation code is reversed before strength is
 * derived. Properties with backing fields change through SetProperty, while the MPH and KPH speeds
 * are computed from ShotSpeed on each read. MergeFrom copies another shot marker's values onto
 * this one, and ToString formats a one-line summary for logs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Converters;
using BrataLia.Converters.JsonConverters;
using BrataLia.Models.Players;
using BrataLia.Utils;

namespace BrataLia.Models.Markers
{
    public class ShotMarkerModel : MarkerModel
    {
        /// <summary>
        /// Starts as an empty shot with an unknown result, no shooter, speed or type, and an empty
        /// team id. Distance and Zone are left at their field defaults.
        /// </summary>
        public ShotMarkerModel()
        {
            Shooter = null;
            ShotResult = enShotResult.ShotResultUnknown;
            ShotSpeed = null;
            ShotType = null;
            TeamId = string.Empty;
        }
        public ShotMarkerModel(MarkerActivity marker) : base(marker)
        {
            // GetShooter also sets TeamId when it resolves the team, but the TeamId assignment
            // below overwrites it from the shooter's tracking id, so that line decides the final value.
            Shooter = GetShooter(marker);
            ShotResult = DetermineShotResult(marker);
            ShotSpeed = GetShotSpeed(marker);
            ShotType = GetShotType(marker);
            // Takes the first property that carries a distance, and falls back to 0 when none
            // does.
            Distance = marker.Properties.FirstOrDefault(p => p.HasDistance)?.Distance ?? 0;
            // With no property carrying a ball zone, the zone falls back to ZoneAll.
            Zone = marker.Properties.FirstOrDefault(p => p.HasBallZone)?.BallZone ?? enPlayingSurfaceZone.ZoneAll;
            TeamId = EntityParser.GetTeamId(Shooter?.TrackingId);
            // Copies the situation code characters into a new string, so reversing it leaves the
            // marker untouched.
            var sitCode = new string(marker?.SituationCode);
            // Only a shooter on the scoreboard's right team reverses the code, so a code such as
            // "xy" becomes "yx". With no current scoreboard the code is used as is.
            if (ScoreboardModel.Current?.RightTeam.Id == TeamId)
            {
                sitCode = new string(sitCode.Reverse().ToArray());
            }
            // Strength depends on the possibly reversed code and on whether any property marks a
            // penalty shot.
            Strength = DetermineGoalType(sitCode, marker.Properties.Any(prop => prop.WasPenaltyShot));
        }
        // double
        private double _distance;
        /// <summary>
        /// Distance and Shot Speed share serialization Order 6.
        /// </summary>
        [Display(Name = "Distance", ShortName = "Distance")]
        [JsonProperty("Distance", Order = 6)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double Distance
        {
            get => _distance;
            set => SetProperty(ref _distance , value);
        }
    
        // double?
        private double? _shotSpeed;
        /// <summary>
        /// Null when no property reports a positive speed (see GetShotSpeed).
        /// </summary>
        [Display(Name = "Shot Speed", ShortName = "Shot Speed")]
        [JsonProperty("Shot Speed", Order = 6)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double? ShotSpeed
        {
            get => _shotSpeed;
            set => SetProperty(ref _shotSpeed , value);
        }
    
    
        /// <summary>
        /// Has no setter and is recomputed from ShotSpeed on every read. The KPH value below works
        /// the same way.
        /// </summary>
        [Display(Name = "Shot Speed (MPH)", ShortName = "Shot Speed (MPH)")]
        [JsonProperty("Shot Speed (MPH)", Order = 33)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double? ShotSpeedMph => ImperialMetricConverters.FpsToMph(ShotSpeed);
    
        [Display(Name = "Shot Speed (KPH)", ShortName = "Shot Speed (KPH)")]
        [JsonProperty("Shot Speed (KPH)", Order = 34)]
        [JsonConverter(typeof(PrimitiveConverter))]
        public double? ShotSpeedKph => ImperialMetricConverters.FpsToKph(ShotSpeed);

        // enShotResult
        private enShotResult _shotResult;
        /// <summary>
        /// Has no JsonProperty attribute, so Json.NET writes it under its property name through
        /// ShotResultJsonConverter. ShotType likewise uses its property name.
        /// </summary>
        [Display(Name = "Shot Result", ShortName = "Shot Result")]
        [JsonConverter(typeof(ShotResultJsonConverter))]
        public enShotResult ShotResult
        {
            get => _shotResult;
            set => SetProperty(ref _shotResult, value);
        }
    
        // string    
        private string _shotType;
        [Display(Name = "Shot Type", ShortName = "Shot Type")]
        [JsonConverter(typeof(PrimitiveConverter))]
        public string ShotType
        {
            get => _shotType;
            set => SetProperty(ref _shotType , value);
        }
    
        /// <summary>
        /// A plain auto-property, so assignments here bypass SetProperty.
        /// </summary>
        [Display(Name = "Shooter", ShortName = "Shooter")]
        [JsonProperty("Shooter", Order = 4)]
        [JsonConverter(typeof(ShooterConverter))]
        public PlayerModel Shooter { get; set; }
    
        /// <summary>
        /// Its setter is private, so only GetShooter, the constructors and MergeFrom assign it.
        /// </summary>
        [Display(Name = "Team ID", ShortName = "Team ID")]
        [JsonIgnore]
        public string TeamId { get; private set; }
    
        [Display(Name = "Zone", ShortName = "Zone")]
        [JsonIgnore]
        public enPlayingSurfaceZone Zone { get; set; }
    
        /// <summary>
        /// Tests the properties once per result kind in a fixed priority: blocked, deflected, goal,
        /// missed, on goal, tipped. A marker with both a blocked and a goal property is therefore
        /// Blocked. Goal also matches any property with WasGoal set. A null marker or no match
        /// yields Unknown.
        /// </summary>
        private enShotResult DetermineShotResult(MarkerActivity marker)
        {
            enShotResult result = enShotResult.ShotResultUnknown;
            if (marker != null)
            {
                if (marker.Properties.Any(prop => prop.ShotResult == enShotResult.ShotResultBlocked))
                {
                    result = enShotResult.ShotResultBlocked;
                }
                else if (marker.Properties.Any(prop => prop.ShotResult == enShotResult.ShotResultDeflected))
                {
                    result = enShotResult.ShotResultDeflected;
                }
                else if (marker.Properties.Any(prop => prop.ShotResult == enShotResult.ShotResultGoal || prop.WasGoal))
                {
                    result = enShotResult.ShotResultGoal;
                }
                else if (marker.Properties.Any(prop => prop.ShotResult == enShotResult.ShotResultMissed))
                {
                    result = enShotResult.ShotResultMissed;
                }
                else if (marker.Properties.Any(prop => prop.ShotResult == enShotResult.ShotResultOngoal))
                {
                    result = enShotResult.ShotResultOngoal;
                }
                else if (marker.Properties.Any(prop => prop.ShotResult == enShotResult.ShotResultTipped))
                {
                    result = enShotResult.ShotResultTipped;
                }
            }

            MarkersLogger.Info($"markerId[{Id}] - Determined ShotResult[{result}]");
            return result;
        }    
        
        /// <summary>
        /// Finds the participant with the shooter role and resolves its team through GetTeam. When
        /// both exist, it picks the team player whose TrackingId equals the participant's EntityId,
        /// which is still null if no player matches. Otherwise it logs a warning and returns null.
        /// </summary>
        private PlayerModel GetShooter(MarkerActivity marker)
        {
            var markerShooter = marker?.Participants.FirstOrDefault(participant => participant.Role == enMarkerActivityParticipantRole.MapRoleShooter);
            PlayerModel shooter = null;

            var team = GetTeam(markerShooter);

            if (markerShooter != null && team != null)
            {
                shooter = team.Players.FirstOrDefault(player => player.TrackingId == markerShooter.EntityId);
                TeamId = team.Id;
            }
            else 
            {
                var serializerSettings = new JsonSerializerSettings
                {
                    DefaultValueHandling = DefaultValueHandling.Ignore,
                    ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver
                    {
                        NamingStrategy = new Newtonsoft.Json.Serialization.CamelCaseNamingStrategy()
                    }
                };
                MarkersLogger.Warn($"No shooter found for ShotMarkerModel - markerID[{marker?.MarkerId ?? "NONE"}]: " +
                                   $"\n\t\t{marker?.MinorType} - {marker?.Descriptor_}" +
                                    $"\n\t\tParticipants: {marker?.Participants}" +
                                   $"\n\t\tProperties: " +
                                   $"{string.Join(" ", marker?.Properties.Where(prop => prop.ShotResult != enShotResult.ShotResultUnknown)?.Select(prop => prop.ShotResult) ?? Array.Empty<enShotResult>())}");
            }
    
            return shooter;
        }
        
        /// <summary>
        /// Takes the largest Speed over all properties and keeps it only when it is above 0. Speeds
        /// of 0 and 0 leave the result null, while 12.5 and 40 give 40. A null marker also gives
        /// null, because the lifted comparison is false.
        /// </summary>
        private double? GetShotSpeed(MarkerActivity marker)
        {
            var maxSpeed = marker?.Properties.Max(property => property.Speed);
            var speed = default(double?);

            if (maxSpeed > 0)
            {
                speed = maxSpeed;
            }

            return speed;
        }

        /// <summary>
        /// Returns the first non-empty ShotType among the properties, or null when none has one or
        /// the marker is null.
        /// </summary>
        private string GetShotType(MarkerActivity marker)
        {
            return marker?.Properties.FirstOrDefault(prop => !string.IsNullOrEmpty(prop.ShotType))?.ShotType;
        }
    
        /// <summary>
        /// Updates this model to match the model passed in
        /// </summary>
        /// <param name="marker"></param>
        public void MergeFrom(ShotMarkerModel marker)
        {
            // Base values are merged first. Shooter, Zone and TeamId are auto-properties, so their
            // copies change without SetProperty.
            base.MergeFrom(marker);
            ShotResult = marker.ShotResult;
            Shooter = marker.Shooter;
            ShotSpeed = marker.ShotSpeed;
            ShotType = marker.ShotType;
            Distance = marker.Distance;
            Zone = marker.Zone;
            TeamId = marker.TeamId;
        }

        /// <summary>
        /// Maps the update type to NEW, UPDATED, DELETED or UNKNOWN. Shooter fields print
        /// null-safely, so a shot without a shooter shows blanks. Time prints as two-digit minutes
        /// and seconds, so 5 minutes 7 seconds gives 05:07.
        /// </summary>
        public override string ToString()
        {
            var action = UpdateType switch
            {
                enMarkerActivityUpdateType.MaUpdateTypeNew => "NEW",
                enMarkerActivityUpdateType.MaUpdateTypeEdit => "UPDATED",
                enMarkerActivityUpdateType.MaUpdateTypeDelete => "DELETED",
                _ => "UNKNOWN"
            };

            return $"{action} SHOT - [{Id}] - {Shooter?.Tricode} - " +
                   $"#{Shooter?.Jersey} {Shooter?.NameInitial} - " +
                   $"{ShotSpeed} [{ShotResult}] - " +
                   $"@ {Time.Minutes:00}:{Time.Seconds:00} - PERIOD {Period} " +
                   $"[{SourceId}]";
        }
    }
}
