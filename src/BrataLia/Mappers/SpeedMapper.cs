using Microsoft.Extensions.DependencyInjection;
using BrataLia.Models;
using BrataLia.Services.Configuration;

namespace BrataLia.Mappers
{
    /// <summary>
    /// Provides extension methods for mapping marker speed measured in FPS
    /// to the unit defined in the application's settings
    /// </summary>
    public static class SpeedMapper
    {
        /// <summary>
        /// Represents the value to convert feet per second to miles per hour
        /// </summary>
        private const double FEET_PER_SECOND_TO_MPH_CONVERTER = .681818D;
        /// <summary>
        /// Represents the value to convert feet per second to kilimeter per hour
        /// </summary>
        private const double FEET_PER_SECOND_TO_KPH_CONVERTER = 1.09728D;

        /// <summary>
        /// The application's settings service
        /// </summary>
        private static ISettingsService Settings => ServiceLocator.ServiceProvider?.GetService<ISettingsService>();

        /// <summary>
        /// Retuns the marker speed in FPS unit
        /// </summary>
        public static double ToSpeedFPS(this double speedFPS)
        {
            // Identity step, so the default unit goes through the same call shape as the converted
            // ones.
            return speedFPS;
        }

        /// <summary>
        /// Retuns the marker speed in MPH unit
        /// </summary>
        public static double ToSpeedMPH(this double speedFPS)
        {
            // Example: 30 FPS times 0.681818 is about 20.45 MPH.
            return speedFPS * FEET_PER_SECOND_TO_MPH_CONVERTER;
        }

        /// <summary>
        /// Retuns the marker speed in KPH unit
        /// </summary>
        public static double ToSpeedKPH(this double speedFPS)
        {
            // Example: 30 FPS times 1.09728 is about 32.92 KPH.
            return speedFPS * FEET_PER_SECOND_TO_KPH_CONVERTER;
        }

        /// <summary>
        /// Converts the provided value in FPS to the speed value in the
        /// unit defined by the application settings 
        /// </summary>
        /// <param name="speedFPS">The speed in FPS</param>
        /// <returns>The provided speed in the application-defined unit</returns>
        public static double ToAppDefinedSpeed(this double speedFPS)
        {
            // Settings is read on every call, so a unit change shows up at once; if the service
            // provider or service is missing, this throws.
            switch (Settings.SystemOfMeasurement)
            {
                case SystemOfMeasurementEnum.IMPERIAL:
                    return speedFPS.ToSpeedMPH();
                case SystemOfMeasurementEnum.METRIC:
                    return speedFPS.ToSpeedKPH();
                default:
                    // Any unit other than imperial or metric leaves the value in FPS.
                    return speedFPS.ToSpeedFPS();
            }
        }

        /// <summary>
        /// Converts the provided value in FPS to a string that
        /// represents the application-defined value as well as the
        /// unit that the value represents
        /// </summary>
        /// <param name="speedFPS">The speed in FPS</param>
        /// <returns>The application-defined speed and unit string representation</returns>
        public static string ToFormattedString(this double speedFPS)
        {
            var unit = "FPS";
            // This switch has to match the one in ToAppDefinedSpeed, or the number and its unit
            // label disagree.
            switch (Settings.SystemOfMeasurement)
            {
                case SystemOfMeasurementEnum.IMPERIAL: unit = "MPH"; break;
                case SystemOfMeasurementEnum.METRIC: unit = "KPH"; break;
            }
            // "#.00" drops the leading zero, so 0.5 shows as ".50", and zero shows as ".00".
            return $"{speedFPS.ToAppDefinedSpeed().ToString("#.00")} {unit}";
        }
    }

}
