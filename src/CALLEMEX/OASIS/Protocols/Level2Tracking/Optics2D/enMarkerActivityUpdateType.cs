/*
 * Protobuf codes 0 to 3 that tell a receiver whether a marker activity is new, edited, deleted or
 * sent again.
 */
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D
{
    public enum enMarkerActivityUpdateType
    {
        /// <summary>
        /// Zero, so an update whose type was never set counts as new.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_UPDATE_TYPE_NEW")]
        MaUpdateTypeNew = 0,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_UPDATE_TYPE_EDIT")]
        MaUpdateTypeEdit = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_UPDATE_TYPE_DELETE")]
        MaUpdateTypeDelete = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("MA_UPDATE_TYPE_RESEND")]
        MaUpdateTypeResend = 3,
    }
}
