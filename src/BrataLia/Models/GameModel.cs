/*
 * Wraps a scoring Event and resolves its visitor and home teams from a supplied team list at
 * construction. The teams are fixed after that, while GameID, GameNum and StartTime read the event
 * on each access.
 */
using System.Collections.Generic;
using System.Linq;
using log4net;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;

namespace BrataLia.Models
{
    public class GameModel : BaseModel
    {
    private static readonly ILog _logger = LogManager.GetLogger("Teams");
    private readonly Event _game;

    public GameModel(Event game, List<Team> teams)
        {
            _game = game;
            AwayTeam = SetTeam(teams, enVisOrHome.Visitor);
            HomeTeam = SetTeam(teams, enVisOrHome.Home);
        }

        public string GameID => _game.EventId;
        /// <summary>
        /// Last four characters of OfficialCode, e.g. "ABC01234" gives "1234"; a code shorter than
        /// four characters throws.
        /// </summary>
        public string GameNum => _game.OfficialCode[^4..];
        public Team AwayTeam { get; private set; }
        public Team HomeTeam { get; private set; }

        public System.DateTime StartTime
        {
            get
            {
                var rawStartTime = _game.ScheduledStartUTC;
                // ScheduledStartUTC is read as seconds since the Unix epoch, and the result has
                // DateTimeKind.Utc.
                return System.DateTime.UnixEpoch.AddSeconds(rawStartTime);
            }
        }

        /// <summary>
        /// A team found in the list is returned as that same instance, without setting its
        /// VisOrHome. Otherwise the fallbacks test both team ids of the game, not only the side
        /// being resolved. Either unmatched side can therefore take the hard-coded fields or team
        /// "36", which is null when the list lacks it. The last case returns a blank team with only
        /// VisOrHome set.
        /// </summary>
        private Team SetTeam(List<Team> teams, enVisOrHome visOrHome)
        {
            var matchingTeamId = (visOrHome == enVisOrHome.Visitor) ? _game.VisitorTeamId : _game.HomeTeamId;
            Team matchingTeam = teams.FirstOrDefault(team => team.OfficialId == matchingTeamId);
            Team team = new Team
            {
                VisOrHome = visOrHome
            };

            if (matchingTeam != null)
            {
                team = matchingTeam; // Set matching team
            }
            else if (_game.VisitorTeamId.Equals("59") || _game.HomeTeamId.Equals("59"))
            {
                // Temporary until utah team info shows up on OASIS
                team.OfficialId = matchingTeamId;
                team.City = "UTAH";
                team.Mascot = "UTAH HOCKEY CLUB";
                team.Code = "UTA";
                team.FullName = $"{team.City} {team.Mascot}";
                team.Conference = "WESTERN";
                team.Division = "CENTRAL";
            }
            else if (_game.VisitorTeamId.Equals("68") || _game.HomeTeamId.Equals("68"))
            {
                team = teams.FirstOrDefault(team => team.OfficialId == "36");
            }
            else
            {
                // City, Mascot, and Code will be blank
                _logger.Warn(
                    $"No team match for OfficialId [{matchingTeamId}] ({visOrHome}) in game [{_game.EventId}] (League={_game.League}, Sport={_game.Sport}, SeasonSegment={_game.SeasonSegment}) — {teams.Count} teams in roster. City/Mascot/Code will be blank.");
            }

            return team;
        }
    }
}
