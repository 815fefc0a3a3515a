using System.Collections.Generic;
using System.Linq;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Models.Markers;

namespace BrataLia.Utils
{
    /// <summary>
    /// Conversion utilities to aid in converting
    /// Marker Activity messages into Marker Models
    /// </summary>
    public static class MarkerConverters
    {
        #region Goal Marker Translations

        /// <summary>
        /// Convert the list of Marker Activity messages into
        /// a list of Goal Marker Models; Updating or merging any
        /// prior message with the update description.
        /// </summary>
        /// <param name="markers"></param>
        /// <returns></returns>
        public static List<GoalMarkerModel> MarkerActivityListToGoalMarkerList(List<MarkerActivity> markers)
        {
            // Messages sharing a SourceNativeMarkerId fold into one model. GroupBy keeps input
            // order, so later messages merge over earlier ones: set scalars overwrite, repeated
            // fields append, and a field at its default never clears an earlier value. The result
            // is sorted by period ascending, then by minutes, seconds and tenths descending. An
            // empty list gives an empty result.
            return markers.GroupBy(marker => marker.SourceNativeMarkerId)
                .Select(group => {

                    var combine_marker = new MarkerActivity();
                    foreach (MarkerActivity message in group)
                    {
                        combine_marker.MergeFrom(message);
                    }

                    return new GoalMarkerModel(combine_marker);
                })
                .OrderBy(marker => marker.Period)
                .ThenByDescending(marker => marker.Minutes)
                .ThenByDescending(marker => marker.Seconds)
                .ThenByDescending(marker => marker.Tenths)
                .ToList();

        }

        #endregion Goal Marker Translations

        #region Shot Marker Translations

        /// <summary>
        /// Convert the list of Marker Activity messages into
        /// a list of Shot Marker Models; Updating or merging any
        /// prior message with the update description.
        /// </summary>
        /// <param name="markers"></param>
        /// <returns></returns>
        public static List<ShotMarkerModel> MarkerActivityListToShotMarkerList(List<MarkerActivity> markers)
        {
            // Same merge and ordering as the goal marker list.
            return markers.GroupBy(marker => marker.SourceNativeMarkerId)
                .Select(group => {

                    var combine_marker = new MarkerActivity();
                    foreach (MarkerActivity message in group)
                    {
                        combine_marker.MergeFrom(message);
                    }

                    return new ShotMarkerModel(combine_marker);
                })
                .OrderBy(marker => marker.Period)
                .ThenByDescending(marker => marker.Minutes)
                .ThenByDescending(marker => marker.Seconds)
                .ThenByDescending(marker => marker.Tenths)
                .ToList();
        }

        #endregion Shot Marker Translations
    }
}
