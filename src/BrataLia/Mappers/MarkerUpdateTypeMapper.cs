/*
 * Turns a hockey marker activity update type into the tracking enum with a plain numeric cast, so
 * members match by value, not by name.
 */
using Hockey = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using Tracking = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Mappers
{
    public static class MarkerUpdateTypeMapper
    {
        public static Tracking.enMarkerActivityUpdateType ToTrackingMarkerUpdateType(this Hockey.enMarkerActivityUpdateType markerType)
        {
            return (Tracking.enMarkerActivityUpdateType)markerType;
        }
    }
}
