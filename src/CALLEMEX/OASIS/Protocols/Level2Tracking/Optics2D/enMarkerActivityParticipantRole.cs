/*
 * Gives the protobuf integer codes, 0 through 75, for the part a participant took in a marker
 * activity, with roles covering shots, passes, possession, penalties, substitutions, officials and
 * many field positions. Each member carries Google.Protobuf's OriginalNameAttribute. The library's
 * JSON formatter writes that text instead of the C# name, and its JSON parser reads it back, so
 * JSON holds "MAP_ROLE_SHOOTER" where binary data holds 1. Only the numbers travel in binary form,
 * so renaming a C# member leaves stored data readable, while renumbering one changes what old
 * messages mean.
 */
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    /// <summary>
    /// The values run with no gaps, and C# protobuf keeps a number beyond 75 from another sender in
    /// a field of this type as a plain integer cast rather than rejecting it, so a switch over this
    /// type needs a default branch.
    /// </summary>
    public enum enMarkerActivityParticipantRole
    {
        /// <summary>
        /// Zero is the protobuf default, so a role field that was never set reads back as
        /// MapRoleGeneral, and a reader cannot tell that apart from a role that was sent as general
        /// on purpose.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_GENERAL")]
        MapRoleGeneral = 0,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SHOOTER")]
        MapRoleShooter = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SHOT_ASSISTER")]
        MapRoleShotAssister = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PASSER")]
        MapRolePasser = 3,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PASS_RECEIVER")]
        MapRolePassReceiver = 4,
        /// <summary>
        /// Gainer at 5 and loser at 6 are adjacent, as are committed and caused turnover at 15 and
        /// 16, but nothing in the numbering links the two pairs.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_POSSESSION_GAINER")]
        MapRolePossessionGainer = 5,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_POSSESSION_LOSER")]
        MapRolePossessionLoser = 6,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_BALLORPUCK")]
        MapRoleBallorpuck = 7,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_DEFENDER")]
        MapRoleDefender = 8,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_OFFENDER")]
        MapRoleOffender = 9,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_GOALIE")]
        MapRoleGoalie = 10,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PLAYER")]
        MapRolePlayer = 11,
        /// <summary>
        /// The second shot assister is 12 while the first is 2, so related roles are not grouped by
        /// number, and any set of them must be listed member by member rather than taken as a
        /// numeric range.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SHOT_ASSISTER2")]
        MapRoleShotAssister2 = 12,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_HITTER")]
        MapRoleHitter = 13,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_WAS_HIT")]
        MapRoleWasHit = 14,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_COMMITTED_TURNOVER")]
        MapRoleCommittedTurnover = 15,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_CAUSED_TURNOVER")]
        MapRoleCausedTurnover = 16,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_COMMITTED_PENALTY")]
        MapRoleCommittedPenalty = 17,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_WINNER")]
        MapRoleWinner = 18,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_LOSER")]
        MapRoleLoser = 19,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SUBSTITUTE_ON")]
        MapRoleSubstituteOn = 20,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SUBSTITUTE_OFF")]
        MapRoleSubstituteOff = 21,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PRE_SCRUM_POSSESSOR")]
        MapRolePreScrumPossessor = 22,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_POST_SCRUM_POSSESSOR")]
        MapRolePostScrumPossessor = 23,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_RESPONSIBLE_FOR_ZONE_ENTRY")]
        MapRoleResponsibleForZoneEntry = 24,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_CLOSEST_DEFENDER")]
        MapRoleClosestDefender = 25,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_IN_OFFSIDE_POSITION")]
        MapRoleInOffsidePosition = 26,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_IN_ONSIDE_POSITION")]
        MapRoleInOnsidePosition = 27,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_THROWER")]
        MapRoleThrower = 28,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_FIELDER")]
        MapRoleFielder = 29,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PITCHER")]
        MapRolePitcher = 30,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_BATTER")]
        MapRoleBatter = 31,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_RUNNER")]
        MapRoleRunner = 32,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_CATCHER")]
        MapRoleCatcher = 33,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_TAGGER")]
        MapRoleTagger = 34,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_GROUND_BALL_GETTER")]
        MapRoleGroundBallGetter = 35,
        /// <summary>
        /// Separate from MapRoleGoalie at 10 and MapRoleOffender at 9, so a check on either of
        /// those values alone does not match this member.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_GOALIE_ON_OFFENSE")]
        MapRoleGoalieOnOffense = 36,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_OFFICIAL")]
        MapRoleOfficial = 37,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_CHASE_OUT_PLAYER")]
        MapRoleChaseOutPlayer = 38,
        /// <summary>
        /// One of four penalty members, spread over 17, 39, 40 and 42, so code that handles penalty
        /// roles has to name each of them.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_DREW_PENALTY")]
        MapRoleDrewPenalty = 39,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_CALLED_PENALTY")]
        MapRoleCalledPenalty = 40,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_NON_GOALIE_SHOT_BLOCKER")]
        MapRoleNonGoalieShotBlocker = 41,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SERVED_PENALTY_TIME")]
        MapRoleServedPenaltyTime = 42,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_RUSHER")]
        MapRoleRusher = 43,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_RECEIVER")]
        MapRoleReceiver = 44,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_KICKER")]
        MapRoleKicker = 45,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_KICKRETURNER")]
        MapRoleKickreturner = 46,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PUNTER")]
        MapRolePunter = 47,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PUNTRETURNER")]
        MapRolePuntreturner = 48,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_INTERCEPTOR")]
        MapRoleInterceptor = 49,
        /// <summary>
        /// This numbered pair is adjacent, 50 and 51, as is the sacker pair at 53 and 54, unlike
        /// the shot assister pair at 2 and 12.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_TACKLER1")]
        MapRoleTackler1 = 50,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_TACKLER2")]
        MapRoleTackler2 = 51,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_BLOCKEDBY")]
        MapRoleBlockedby = 52,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SACKER1")]
        MapRoleSacker1 = 53,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SACKER2")]
        MapRoleSacker2 = 54,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_REBOUNDER")]
        MapRoleRebounder = 55,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_COMMITTED_FOUL")]
        MapRoleCommittedFoul = 56,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SERVER")]
        MapRoleServer = 57,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SERVE_RECEIVER")]
        MapRoleServeReceiver = 58,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_POINT_ENDER")]
        MapRolePointEnder = 59,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_QB_HITTER")]
        MapRoleQbHitter = 60,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_PASS_DEFENDER")]
        MapRolePassDefender = 61,
        /// <summary>
        /// The failed-block role is 62, far from the plain blocker at 41, so code that treats both
        /// as blocking has to name both.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_NON_GOALIE_SHOT_BLOCKER_FAILED")]
        MapRoleNonGoalieShotBlockerFailed = 62,
        /// <summary>
        /// Separate from MapRoleShooter at 1, so a test for the shooter role by the value 1 alone
        /// misses this member.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_ORIGINAL_SHOOTER")]
        MapRoleOriginalShooter = 63,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_SHOT_SCREENER")]
        MapRoleShotScreener = 64,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_GOLFER")]
        MapRoleGolfer = 65,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_FIRST_CONTACT_DEFENDER")]
        MapRoleFirstContactDefender = 66,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_FIRST_CONTACT_BALL_CARRIER")]
        MapRoleFirstContactBallCarrier = 67,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_INTENDED_RECEIVER")]
        MapRoleIntendedReceiver = 68,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_MAN_IN_MOTION")]
        MapRoleManInMotion = 69,
        /// <summary>
        /// Foul roles sit at 56 for committed and 70 for drew, apart from the penalty roles at 17
        /// and 39, so handling keyed on the penalty values does not pick them up.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_DREW_FOUL")]
        MapRoleDrewFoul = 70,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_DREW_EJECTION")]
        MapRoleDrewEjection = 71,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_COMMITTED_VIOLATION")]
        MapRoleCommittedViolation = 72,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_JUMPBALL_CONTESTANT")]
        MapRoleJumpballContestant = 73,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_JUMPBALL_RECOVERER")]
        MapRoleJumpballRecoverer = 74,
        /// <summary>
        /// 75 is the highest value in use, so a new role takes 76 and needs the same number and
        /// original name in the .proto enum for the binary and JSON forms to agree on both sides.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MAP_ROLE_CAUSED_STOPPAGE")]
        MapRoleCausedStoppage = 75,
    }
}
