namespace BrataLia.Utils
{
    /// <summary>
    /// Conversion utilities from speeds in feet per second
    /// to miles per hour or kilometers per hour.
    /// </summary>
    public static class ImperialMetricConverters
    {
        /// <summary>
        /// 1 ft/s is 0.681818 mph or 1.09728 km/h, so 10 ft/s gives about 6.82 mph or 10.97 km/h.
        /// </summary>
        private const double FEET_PER_SECOND_TO_MPH_RATE = 0.681818;
        private const double FEET_PER_SECOND_TO_KPH_RATE = 1.09728;

        public static double FpsToKph(double speedFps)
        {
            return speedFps * FEET_PER_SECOND_TO_KPH_RATE;
        }

        /// <summary>
        /// A null speed yields null, not zero.
        /// </summary>
        public static double? FpsToKph(double? speedFps)
        {
            return speedFps * FEET_PER_SECOND_TO_KPH_RATE;
        }

        public static double FpsToMph(double speedFps)
        {
            return speedFps * FEET_PER_SECOND_TO_MPH_RATE;
        }

        public static double? FpsToMph(double? speedFps)
        {
            return speedFps * FEET_PER_SECOND_TO_MPH_RATE;
        }
    }
}
