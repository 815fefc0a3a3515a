/*
 * Turns a tracking playing-surface zone into a short label for display.
 */
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Mappers
{
    public static class PlayingSurfaceMapper
    {
        public static string ToPrettyString(this enPlayingSurfaceZone playingSurfaceZone)
        {
            switch (playingSurfaceZone)
            {
                case enPlayingSurfaceZone.ZoneAll: return "All Zone";
                case enPlayingSurfaceZone.ZoneOffsurface: return "Off Surface";
                case enPlayingSurfaceZone.ZoneDefense: return "Def. Zone";
                case enPlayingSurfaceZone.ZoneNeutral: return "Neu. Zone";
                case enPlayingSurfaceZone.ZoneOffense: return "Off. Zone";
                case enPlayingSurfaceZone.ZoneBench: return "Bench Zone";
                case enPlayingSurfaceZone.ZonePenaltyarea: return "Penalty Zone";
                case enPlayingSurfaceZone.ZoneOnsurface: return "On Surface";
                // Any zone not listed above, including a number outside the enum, gives "No Zone"
                // instead of throwing.
                default: return "No Zone";
            }
        }
    }
}
