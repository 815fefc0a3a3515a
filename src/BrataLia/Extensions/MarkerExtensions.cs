/*
 * Extension methods that turn tracking and hockey scoring MarkerActivity messages into a
 * MarkerModel through an IMarkerMapper resolved from ServiceLocator on every call.
 */
using Hockey = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using Tracking = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models.Markers;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Mappers;

namespace BrataLia.Extensions
{
    public static class MarkerExtensions
    {
        public static MarkerModel ToModel(this Tracking.MarkerActivity callemex)
        {
            // GetService returns null when no IMarkerMapper is registered, and the
            // null-conditional call then makes ToModel return null instead of throwing.
            return ServiceLocator.ServiceProvider.GetService<IMarkerMapper>()?.ToModel(callemex);
        }
        public static MarkerModel ToModel(this Hockey.MarkerActivity callemex)
        {
            return ServiceLocator.ServiceProvider.GetService<IMarkerMapper>()?.ToModel(callemex);
        }
    }
}
