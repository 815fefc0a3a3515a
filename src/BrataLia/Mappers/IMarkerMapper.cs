namespace BrataLia.Mappers
{
    using BrataLia.Models.Common;
    using BrataLia.Models.Markers;
    using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
    using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;

    using System;

    using MarkerActivityTracking = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.MarkerActivity;
    using MarkerActivityScoring = CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.MarkerActivity;

    using Google.Protobuf.Collections;

    /// <summary>
    /// Abstraction for mapping marker data to an internal model.
    /// </summary>
    public interface IMarkerMapper
    {
        /// <summary>
        /// Convert a tracking marker to our marker data model.
        /// </summary>
        /// <param name="callemex">The tracking marker.</param>
        /// <returns>Converted marker.</returns>
        MarkerModel ToModel(MarkerActivityTracking callemex);

        /// <summary>
        /// Convert a scoring marker to our marker data model.
        /// </summary>
        /// <param name="callemex">The scoring marke.</param>
        /// <returns>Converted marker.</returns>
        MarkerModel ToModel(MarkerActivityScoring callemex);

    }
}
