/*
 * Holds constants for converting feet to miles and kilometres.
 */
namespace BrataLia.Utils
{
    public static class Conversion
    {
        public const double FEET_TO_MILES = 0.000189394;
        public const double FEET_TO_KILOMETERS = 0.0003048;
    }
}
