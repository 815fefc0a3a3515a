/*
 * Defines a message record that carries a marker model received from scoring.
 */
using BrataLia.Models.Markers;

namespace BrataLia.Messages
{
    class ScoringMessages
    {
        public record ScoringMarkerReceived(MarkerModel Marker);
    }
}
