/*
 * Protobuf codes 0 to 3 for the kind of a marker group, written in JSON under the MG_TYPE_ names.
 */
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    public enum enMarkerGroupType
    {
        /// <summary>
        /// An unset group type reads back as MgTypeGeneral.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MG_TYPE_GENERAL")]
        MgTypeGeneral = 0,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MG_TYPE_SEQUENCE")]
        MgTypeSequence = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MG_TYPE_MASTER_BLAST")]
        MgTypeMasterBlast = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MG_TYPE_EVENT_SYNC")]
        MgTypeEventSync = 3,
    }
}
