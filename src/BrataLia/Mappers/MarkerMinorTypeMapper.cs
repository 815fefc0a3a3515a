/*
 * Turns a hockey marker minor type into the tracking enum with a plain numeric cast, so members
 * match by value, not by name.
 */
using Hockey = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using Tracking = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Mappers
{
    public static class MarkerMinorTypeMapper
    {
        public static Tracking.enMarkerMinorType ToTrackingMarkerMinorType(this Hockey.enMarkerMinorType markerType)
        {
            return (Tracking.enMarkerMinorType)markerType;
        }
    }
}
