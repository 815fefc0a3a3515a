/*
 * Plain data holder for one event's description, ids, status and detail, official code, season and
 * period setup; it has no logic, and properties default to null or zero.
 */
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Models
{
    public class EventModel
    {
        public string Description { get; set; }
        public string GameId { get; set; }
        public enEventStatus EventStatus { get; set; }
        public enEventStatusDetail EventStatusDetail { get; set; }
        public string OfficialCode { get; set; }
        public int OtLength { get; set; }
        public int NumPeriods { get; set; }
        public int PeriodLength { get; set; }
        public string SeasonYear { get; set; }
    }
}
