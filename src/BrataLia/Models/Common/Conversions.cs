/*
 * Multipliers that turn feet into miles or kilometres, and feet per second into mph or km/h.
 */
namespace BrataLia.Models.Common
{
    public static class Conversions
    {
        public const double FEET_TO_MILES_UNIT_CONVERTER = 0.000189394;
        public const double FEET_TO_KILOMETERS_UNIT_CONVERTER = 0.0003048;
        /// <summary>
        /// For example, 10 ft/s × 0.681818 ≈ 6.82 mph, and 10 ft/s × 1.09728 ≈ 10.97 km/h.
        /// </summary>
        public const double FEET_PER_SECOND_TO_MPH_CONVERTER = 0.681818;
        public const double FEET_PER_SECOND_TO_KPH_CONVERTER = 1.09728;
    }
}
