/*
 * Takes in tracking Event and Scoreboard packets and exposes the current game as an EventModel.
 */
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models;
using BrataLia.Models.Common;
using Google.Protobuf.Collections;
using Event = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Event;

namespace BrataLia.Services.Scoreboard
{
    public interface IScoreboardService
    {
        void UpdateEvent(Event eventPacket);

        /// <summary>
        /// The type is fully qualified because a bare Scoreboard would resolve to this namespace's
        /// own last segment.
        /// </summary>
        void UpdateScoreboard(CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Scoreboard scoreboardData);

        EventModel GetCurrentGameInfo();
    }
}
