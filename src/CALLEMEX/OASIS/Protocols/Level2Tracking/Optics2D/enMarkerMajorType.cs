/*
 * Protobuf codes 0 to 3 for a marker's major category.
 */
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    public enum enMarkerMajorType
    {
        [Google.Protobuf.Reflection.OriginalNameAttribute("MARKER_MAJOR_TYPE_GENERAL")]
        MarkerMajorTypeGeneral = 0,
        /// <summary>
        /// Only the zero member has a prefixed JSON name, so value 1 is written as EVENT, not
        /// MARKER_MAJOR_TYPE_EVENT.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("EVENT")]
        Event = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("SYSTEM")]
        System = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("TEST")]
        Test = 3,
    }
}
