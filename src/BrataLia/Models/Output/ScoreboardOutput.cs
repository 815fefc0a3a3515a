/*
 * Projects a ScoreboardModel and the two TeamModels into the scoreboard JSON: clock text, a status
 * string, the period, and each team's score, shots, timeouts and two penalty slots. Values are
 * computed on each read from the wrapped models. Null inputs yield null strings or zeros instead
 * of failures.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using BrataLia.Converters;
using BrataLia.Converters.JsonConverters;
using BrataLia.Models.Markers;

namespace BrataLia.Models.Output
{
    public class ScoreboardOutput
    {
        private readonly ScoreboardModel _scoreboard;

        /// <summary>
        /// Shared by all instances. Status hands it five scoreboard values in a fixed order, which
        /// must match the order the converter reads them in.
        /// </summary>
        private static readonly PeriodConverter StatusConverter = new PeriodConverter();

        public ScoreboardOutput(ScoreboardModel scoreboard, TeamModel awayTeam, TeamModel homeTeam)
        {
            _scoreboard = scoreboard;
            Away = new ScoreboardTeamOutput(awayTeam);
            Home = new ScoreboardTeamOutput(homeTeam);
        }

        [JsonProperty("Clock", Order = 1)]
        public string Clock
        {
            get
            {
                if (_scoreboard != null)
                {
                    // Minutes appear only when nonzero: 5 minutes 7 seconds gives "5:07", 0
                    // minutes 42 seconds gives just "42", and 0 minutes 7 seconds gives "07".
                    if (_scoreboard.ClockMinutes > 0)
                        return _scoreboard.ClockMinutes.ToString("D1") + ":" + _scoreboard.ClockSeconds.ToString("D2");

                    return _scoreboard.ClockSeconds.ToString("D2");
                }

                return null;
            }
        }

        /// <summary>
        /// Null when there is no scoreboard, or when the converter returns something that is not a
        /// string.
        /// </summary>
        [JsonProperty("Status", Order = 2)]
        public string Status => _scoreboard == null ? null : StatusConverter.Convert(
            new object[] {
                _scoreboard.Period, 
                _scoreboard.GameStatus, 
                _scoreboard.EventStatusDetail, 
                _scoreboard.NumRegPeriods, 
                _scoreboard.MaxPeriods
            }, typeof(string), null, CultureInfo.CurrentCulture
        ) as string;

        [JsonProperty("Period", Order = 3)]
        public uint Period => _scoreboard?.Period ?? 0;

        [JsonProperty("Away", Order = 4)]
        public ScoreboardTeamOutput Away { get; }

        [JsonProperty("Home", Order = 5)]
        public ScoreboardTeamOutput Home { get; }
    }

    public class ScoreboardTeamOutput
    {
        private readonly TeamModel _team;

        public ScoreboardTeamOutput(TeamModel team)
        {
            _team = team;
            Penalty1 = new ScoreboardPenaltyOutput(team?.Penalty1);
            Penalty2 = new ScoreboardPenaltyOutput(team?.Penalty2);
        }

        [JsonProperty("Score", Order = 1)]
        public uint Score => _team?.Score ?? 0;

        [JsonProperty("Shots", Order = 2)]
        public int Shots => _team?.Shots ?? 0;

        [JsonProperty("Timeouts Remaining", Order = 3)]
        public uint TimeoutsRemaining => _team?.TimeoutsRemaining ?? 0;

        [JsonProperty("Penalty1", Order = 4)]
        public ScoreboardPenaltyOutput Penalty1 { get; }

        [JsonProperty("Penalty2", Order = 5)]
        public ScoreboardPenaltyOutput Penalty2 { get; }
    }

    public class ScoreboardPenaltyOutput
    {
        private readonly Markers.PenalizedPlayer _penalty;

        public ScoreboardPenaltyOutput(PenalizedPlayer penalty)
        {
            _penalty = penalty;
            // IsActive reads _penalty, so this line must follow the assignment above. An expired
            // slot gets a player output built from null instead of the stale penalized player.
            Player = new GoalPlayerOutput(IsActive ? _penalty : null);
        }

        /// <summary>
        /// A slot counts as active only while power-play seconds are above zero; a null penalty
        /// counts as zero.
        /// </summary>
        private bool IsActive => (_penalty?.PowerPlaySeconds ?? 0) > 0;

        [JsonProperty("Time", Order = 1)]
        public string Time => IsActive
            ? TimeSpan.FromSeconds(_penalty.PowerPlaySeconds).ToString(@"m\:ss")
            : null;

        [JsonProperty("Player", Order = 2)]
        public GoalPlayerOutput Player { get; }
    }
}
