/*
 * Keeps the live game state (scores, period, elapsed time, status) and the event configuration,
 * both fed by protocol packets. UpdateEvent stores period lengths from an Event packet, and
 * UpdateScoreboard uses them to turn each Scoreboard packet's period and seconds into total
 * elapsed time. A status change back to WaitingForStart asks the session manager to reset game
 * data, whose OnGameReset event runs Reset before the new packet is applied. Every state write
 * takes the same lock, and each update ends by notifying the session manager with
 * DataTag.Scoreboard.
 */
using log4net;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models;
using BrataLia.Models.Common;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using System;
using System.Linq;
using Event = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Event;
using enEventStatus = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enEventStatus;
using enEventStatusDetail = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enEventStatusDetail;

namespace BrataLia.Services.Scoreboard
{
    public class ScoreboardService : IScoreboardService
    {
        private readonly ILog _logger = LogManager.GetLogger("Scoreboard");

        // --- Data ---

        // State
        public uint HomeScore { get; private set; }
        public uint VisitorScore { get; private set; }
        public uint CurrentPeriod { get; private set; }
        public TimeSpan TimeElapsed { get; private set; }

        public enEventStatus GameStatus { get; private set; }
        public enEventStatusDetail GameStatusDetail { get; private set; }
        
        // --- Dependencies ---

        private readonly ISessionManager _sessionManager;
        private readonly IScoringService _scoringService;
        private readonly ScoreboardModel _scoreboard;
        /// <summary>
        /// Stays null until UpdateEvent runs and is cleared again by Reset, so readers and the
        /// elapsed-time formula must handle null.
        /// </summary>
        private EventModel _gameConfig;

        /// <summary>
        /// Guards the state properties and _gameConfig so one update's fields are written together
        /// under this lock.
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// Status of the previous Scoreboard packet, used only to spot the transition into
        /// WaitingForStart; Reset leaves it alone and the next packet overwrites it.
        /// </summary>
        private enEventStatus _lastStatus = enEventStatus.WaitingForStart;

        public ScoreboardService(ISessionManager sessionManager, IScoringService scoringService, ScoreboardModel scoreboard)
        {
            _sessionManager = sessionManager;
            // Reset runs whenever any caller resets the session, not only when this class detects
            // the WaitingForStart transition.
            _sessionManager.OnGameReset += Reset;
            _scoringService = scoringService;
            _scoreboard = scoreboard;
        }

        private void Reset()
        {
            lock (_lock)
            {
                _gameConfig = null;
                HomeScore = 0;
                VisitorScore = 0;
                // Reset sets the period to 1, not 0.
                CurrentPeriod = 1;
                TimeElapsed = TimeSpan.Zero;
                GameStatus = enEventStatus.WaitingForStart;
                GameStatusDetail = enEventStatusDetail.EventStatusDetailNone;
            }
            _logger.Info("ScoreboardService: Reset complete.");
            // Runs after the lock is released, so the shared scoreboard model is reinitialised
            // outside this class's lock.
            _scoreboard?.Initialize();
        }

        public void UpdateEvent(Event eventData)
        {
            if (eventData == null) return;
            lock (_lock)
            {
                // Builds a new EventModel each time, so a caller already holding the previous one
                // from GetCurrentGameInfo keeps the old values.
                _gameConfig = new EventModel
                {
                    Description = eventData.Description,
                    GameId = eventData.EventId,
                    NumPeriods = eventData.NumRegularPeriods,
                    PeriodLength = eventData.PeriodLength,
                    OtLength = eventData.OTLength,
                    SeasonYear = eventData.SeasonYear
                };
            }
            _logger.Info($"Scoreboard Event info updated: {eventData.Description}");

            _sessionManager.NotifyDataChanged(DataTag.Scoreboard);
        }

        public void UpdateScoreboard(CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Scoreboard scoreboardData)
        {
            if (scoreboardData == null) return;

            // Detect game reset: transition from any other state → WaitingForStart
            if (_lastStatus != enEventStatus.WaitingForStart
                && scoreboardData.EventStatus == enEventStatus.WaitingForStart)
            {
                _logger.Info($"Game reset: WaitingForStart from state [{_lastStatus}]");
                // Reset clears _gameConfig, so the elapsed time for this packet uses the 20-minute
                // fallback until the next Event packet arrives.
                _sessionManager.ResetGameData(); // fires OnGameReset → Reset()
            }

            // Now update with the new game data
            lock (_lock)
            {
                // Minutes already played in earlier periods, for example a 20-minute PeriodLength
                // in period 3 gives 20 * 2 = 40. With no event info yet it falls
                // back to a 20-minute period length, and period 0 counts as no prior periods.
                var elapsedPeriodsMinutes = (_gameConfig?.PeriodLength ?? 20) * (scoreboardData.Period > 0 ? scoreboardData.Period - 1 : 0);

                HomeScore = scoreboardData.HomeScore;
                VisitorScore = scoreboardData.VisitorScore;
                CurrentPeriod = scoreboardData.Period;
                // TimeSpan normalises overflowing seconds: 40 minutes plus 125
                // PeriodSecondsElapsed gives 42:05.
                TimeElapsed = new TimeSpan(0, 0, (int)elapsedPeriodsMinutes, (int)scoreboardData.PeriodSecondsElapsed);
                GameStatusDetail = scoreboardData.EventStatusDetail;

                if (_lastStatus != scoreboardData.EventStatus)
                {
                    _logger.Info($"Game status: {_lastStatus} → {scoreboardData.EventStatus}");
                }

                // Updated on every packet, so the reset check above fires only once per transition
                // into WaitingForStart.
                _lastStatus = scoreboardData.EventStatus;
                GameStatus = scoreboardData.EventStatus;
            }

            _logger.Info($"Scoreboard Event info updated: EventId[{scoreboardData.EventId}]");

            _sessionManager.NotifyDataChanged(DataTag.Scoreboard);
        }

        /// <summary>
        /// Returns the current game configuration, or null if no event
        /// information has been received yet.
        /// </summary>
        public EventModel GetCurrentGameInfo()
        {
            // Returns the same instance that is stored in _gameConfig; the lock only ensures the
            // field read lines up with the last write.
            lock (_lock) { return _gameConfig; }
        }
    }
}
