using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    /// <summary>
    /// Same as PercentageConverter but rounds to whole percent: 0.875 becomes "88 %" or similar by
    /// culture.
    /// </summary>
    internal class PercentageRoundedConverter : JsonConverter, IValueConverter, IEmptyForUnsetConverter
    {
        private const string PERCENTAGE_FORMAT_STRING = "P0";
        private const string DEFAULT_VALUE = "--";

        /// <summary>
        /// A null object type is accepted as well as the numeric types.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            bool flag1 = objectType == typeof(double);
            bool flag2 = objectType == typeof(float);
            bool flag3 = objectType == typeof(int);
            bool flag4 = objectType == typeof(uint);
            bool flag5 = objectType == null;
            return flag1 | flag2 | flag3 | flag5 | flag4;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = DEFAULT_VALUE;
            try
            {
                // Only a boxed double or null unboxes; int, uint and float throw despite passing
                // CanConvert.
                double? nullable1 = (double?)value;
                double? nullable2 = nullable1;
                double num = 0.0;
                // Zero, negative and null show "--" in the UI.
                if (nullable2.GetValueOrDefault() > num & nullable2.HasValue)
                    str = nullable1.HasValue ? nullable1.GetValueOrDefault().ToString(PERCENTAGE_FORMAT_STRING) : (string)null;
            }
            catch (Exception ex)
            {
                str = DEFAULT_VALUE;
                // The original exception is replaced by this ArgumentException.
                throw new ArgumentException($"PERCENTAGE CONVERTER CANNOT CONVERT VALUE [{value}]");
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"PERCENTAGE CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException($"PERCENTAGE CONVERTER CANNOT READ JSON VALUE - [{existingValue}]");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Null and the resolver sentinel write an empty string to mark an unset value.
            if (value == null || value == (object)NullSafeContractResolver.Sentinel)
            {
                writer.WriteValue(string.Empty);
            }
            else
            {
                string str;
                try
                {
                    // Zero is written here as a percentage, unlike the UI, where it shows "--".
                    double? nullable = value is int || value is uint || value is float ? System.Convert.ToDouble(value) : (double?)value;
                    str = (nullable.HasValue ? nullable.GetValueOrDefault().ToString(PERCENTAGE_FORMAT_STRING) : (string)null) ?? string.Empty;
                }
                catch (Exception ex)
                {
                    throw new ArgumentException($"PERCENTAGE CONVERTER FAILED TO CONVERT VALUE[{value}]");
                }
                writer.WriteValue(str);
            }
        }
    }
}
