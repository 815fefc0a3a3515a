/*
 * Lists the protobuf codes 0 to 6 for where a marker activity's data came from, with each member
 * written in JSON under the MA_SOURCE_TYPE_ name in its attribute.
 */
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    public enum enMarkerActivitySourceType
    {
        /// <summary>
        /// As the zero value, MaSourceTypeEieio is what an unset source field reads back as, so it
        /// also serves as the default source.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_SOURCE_TYPE_EIEIO")]
        MaSourceTypeEieio = 0,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_SOURCE_TYPE_OFFICIAL_SCORING")]
        MaSourceTypeOfficialScoring = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_SOURCE_TYPE_AUX")]
        MaSourceTypeAux = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_SOURCE_TYPE_TRACKING")]
        MaSourceTypeTracking = 3,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_SOURCE_TYPE_RADARGUN")]
        MaSourceTypeRadargun = 4,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_SOURCE_TYPE_MANUAL")]
        MaSourceTypeManual = 5,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_SOURCE_TYPE_DISH")]
        MaSourceTypeDish = 6,
    }
}
