using System;
using System.Globalization;
using Newtonsoft.Json;
using System.Windows.Data;
using BrataLia.Services.Configuration;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Models;

namespace BrataLia.Converters
{
    public class SpeedConverter : JsonConverter<double>, IValueConverter
    {
        /// <summary>
        /// Resolved on every access; a null provider or missing service makes the dereference
        /// throw, which the callers catch and turn into "--".
        /// </summary>
        private static ISettingsService _settings
            => ServiceLocator.ServiceProvider?.GetService<ISettingsService>();

        /// <summary>
        /// "N1" gives one decimal with group separators in the current culture, e.g. 1234.56
        /// becomes "1,234.6".
        /// </summary>
        private const string DOUBLE_FORMAT_STRING = "N1"; // custom string to use when converting to JSON. pccommands will breakdown otherwise.
        private const string DEFAULT_STRING_VALUE = "--";

        /// <summary>
        /// Multiply a ft/s reading by this to get mph: 100 ft/s × 0.681818 ≈ 68.2 mph.
        /// </summary>
        public const double FEET_PER_SECOND_TO_MPH_CONVERTER = 0.681818;
        /// <summary>
        /// Multiply a ft/s reading by this to get km/h: 100 ft/s × 1.09728 ≈ 109.7 km/h.
        /// </summary>
        public const double FEET_PER_SECOND_TO_KPH_CONVERTER = 1.09728;

        /// <summary>read json file into object.</summary>
        public override double ReadJson(JsonReader reader
                                        , Type objectType
                                        , double existingValue
                                        , bool hasExistingValue
                                        , JsonSerializer serializer)
        {
            // Write-only converter; speeds are emitted as formatted strings and never read back.
            throw new NotSupportedException(string.Format("SPEED CONVERTER FAILED TO READ JSON VALUE[{0}]", existingValue));
        }

        /// <summary> write json value to string</summary>
        public override void WriteJson(JsonWriter writer, double value, JsonSerializer serializer)
        {
            string result = DEFAULT_STRING_VALUE;
            try
            {
                // Zero, negative and NaN all fail this test and are written as "--".
                if(value > 0.1) // readings below 0.1 ft/s are not important.
                {
                    // Any unit system other than metric or imperial leaves the value in raw ft/s.
                    double converter = _settings.SystemOfMeasurement == SystemOfMeasurementEnum.METRIC
                        ? FEET_PER_SECOND_TO_KPH_CONVERTER
                        : _settings.SystemOfMeasurement == SystemOfMeasurementEnum.IMPERIAL
                        ? FEET_PER_SECOND_TO_MPH_CONVERTER
                        : 1.00;
                    result = (value * converter).ToString(DOUBLE_FORMAT_STRING);
                }
            }
            catch (Exception)
            {
               result = DEFAULT_STRING_VALUE; 
            }
            finally
            {
                 // Runs even after a failure, so exactly one string value is always written for
                 // the property.
                 writer.WriteValue(result);
            }
        }

        /// <summary>
        /// Method to convert an object into a corresponding binding.
        /// </summary>
        /// <param name="value">The <see cref="object"/> to be bound to the UI element.</param>
        /// <param name="targetType">The <see cref="Type"/> of binding on the UI element.</param>
        /// <param name="parameter">A parameter to use in the converter logic.</param>
        /// <param name="culture">The language of the conversion.</param>
        /// <returns>A converted <see cref="object"/>.</returns>
        public object Convert(object value
                                , Type targetType
                                , object parameter
                                , CultureInfo culture)
        {
            string result = DEFAULT_STRING_VALUE;
            try
            {
                // A non-double boxed value makes this cast throw, which yields "--"; null stays
                // null and fails the test below.
                double? val = (double?)value;
                if (val > 0)
                {
                    double converter = _settings.SystemOfMeasurement == SystemOfMeasurementEnum.METRIC
                        ? FEET_PER_SECOND_TO_KPH_CONVERTER
                        : _settings.SystemOfMeasurement == SystemOfMeasurementEnum.IMPERIAL 
                        ? FEET_PER_SECOND_TO_MPH_CONVERTER 
                        : 1.00;

                    result = (val * converter) ?.ToString(DOUBLE_FORMAT_STRING) ?? "";
                }
            }
            catch (Exception)
            {
                result = DEFAULT_STRING_VALUE;
            }

            return result;
        }

        /// <summary>Converts a value. </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException(string.Format("DURATION CONVERTER FAILED TO CONVERT BACK VALUE[{0}]", value));
        }
    } // END CLASS
}
