using System;
using log4net;
using BrataLia.Models.Common;

namespace BrataLia.Services.Shared
{
    public class SessionManager : ISessionManager
    {
        protected static readonly ILog _logger = LogManager.GetLogger("App");

        public string AuxToken { get; private set; }
        public string ScoringToken { get; private set; }
        public string TrackingToken { get; private set; }

        /// <summary>
        /// True when all three hub sessions are held.
        /// </summary>
        public bool IsFullyAuthenticated => !string.IsNullOrEmpty(AuxToken) && !string.IsNullOrEmpty(ScoringToken) && !string.IsNullOrEmpty(TrackingToken);
        public string GameId { get; set; }

        // Repeated reset requests must raise OnGameReset only once, and a fresh session
        // must re-arm it.
        private readonly object _resetLock = new object();
        /// <summary>
        /// Starts true, so a reset before any session has begun does nothing.
        /// </summary>
        private bool _isReset = true;

        public event Action OnGameReset;
        public event Action<DataTag> OnDataUpdated;

        /// <summary>
        /// Clears cached game data from all services/VMs.
        /// </summary>
        public void ResetGameData()
        {
            _logger.Info("SessionManager: Resetting game data...");
            // Subscribers run synchronously on the caller's thread, before the All data
            // notification.
            OnGameReset?.Invoke();
            NotifyDataChanged(DataTag.All);
            _logger.Info("SessionManager: Game data reset complete.");
        }

        public void ResetActiveSession()
        {
            // Only the first reset after a session began does any work.
            lock (_resetLock)
            {
                // The check and the flag flip share the lock so two concurrent resets cannot both
                // get through.
                if (_isReset)
                {
                    _logger.Debug("SessionManager: Session already reset — nothing to do.");
                    return;
                }
                _isReset = true;
            }

            _logger.Info("SessionManager: Initiating full session reset...");
            // Tokens are cleared outside the lock; an update racing with this can set a token and
            // re-arm while the reset is still running.
            AuxToken = null;
            ScoringToken = null;
            TrackingToken = null;
            GameId = null;

            // Single source of reset truth: fires OnGameReset exactly once.
            ResetGameData();

            _logger.Info("SessionManager: Full session reset complete.");
        }

        // Re-arms the reset so a later ResetActiveSession takes effect again.
        private void BeginSession()
        {
            lock (_resetLock)
            {
                _isReset = false;
            }
        }

        /// <summary>
        /// Any single hub update re-arms the reset, even with the other two sessions still missing.
        /// </summary>
        public void UpdateAuxSession(string token) { AuxToken = token; BeginSession(); }
        public void UpdateScoringSession(string token) { ScoringToken = token; BeginSession(); }
        public void UpdateTrackingSession(string token) { TrackingToken = token; BeginSession(); }

        // Data communication methods
        public void NotifyDataChanged(DataTag tag) => OnDataUpdated?.Invoke(tag);
    }
}
