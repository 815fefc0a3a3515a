/*
 * Penalty marker that adds the penalized player, the victim, the penalty details and a
 * team-penalty flag. Its own setters call OnPropertyChanged only when a value actually changes.
 */
using BrataLia.Models.Players;
using System;

namespace BrataLia.Models.Markers
{
    public class PenaltyModel : MarkerModel
    {
        public PenaltyModel() : base()
        { }

        public PlayerModel CommittedPenalty { get; set; }

        public PlayerModel Victim { get; set; }

        bool _isTeamPenalty;
        public bool IsTeamPenalty { get => _isTeamPenalty; set { if (_isTeamPenalty != value) { _isTeamPenalty = value; OnPropertyChanged(); } } }

        string _penaltyDescription;
        public string PenaltyDescription { get => _penaltyDescription; set { if (_penaltyDescription != value) { _penaltyDescription = value; OnPropertyChanged(); } } }

        string _penaltyType;
        public string PenaltyType { get => _penaltyType; set { if (_penaltyType != value) { _penaltyType = value; OnPropertyChanged(); } } }

        TimeSpan _penaltyTime;
        public TimeSpan PenaltyTime { get => _penaltyTime; set { if (_penaltyTime != value) { _penaltyTime = value; OnPropertyChanged(); } } }

        /// <summary>
        /// Copies description, time, type, team flag and Period unconditionally, so even a Period
        /// of 0 overwrites; the penalty must be non-null. Players are taken only when they carry a
        /// non-empty OfficialId. The clock, Id and other base fields are not merged here.
        /// </summary>
        public void MergeFrom(PenaltyModel penalty)
        { 
            PenaltyDescription = penalty.PenaltyDescription; 
            PenaltyTime = penalty.PenaltyTime; 
            PenaltyType = penalty.PenaltyType; 
            IsTeamPenalty = penalty.IsTeamPenalty; 
            Period = penalty.Period;

            if (!String.IsNullOrEmpty(penalty?.CommittedPenalty?.OfficialId))
                CommittedPenalty = penalty.CommittedPenalty;

            if (!String.IsNullOrEmpty(penalty?.Victim?.OfficialId))
                Victim = penalty.Victim;
        }
    }
}
