using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    /// <summary>
    /// Shows a ratio as a percentage with one decimal: 0.875 becomes "87.5 %" or similar by
    /// culture; JSON writes the same text.
    /// </summary>
    internal class PercentageConverter : JsonConverter, IValueConverter, IEmptyForUnsetConverter
    {
        private const string PERCENTAGE_FORMAT_STRING = "P1";
        private const string DEFAULT_VALUE = "--";

        /// <summary>
        /// A null object type is also accepted so this converter can apply where the type is
        /// unknown.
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
                // Only a boxed double or null unboxes here; int or float values throw and are
                // rethrown as ArgumentException.
                double? nullable1 = (double?)value;
                double? nullable2 = nullable1;
                double num = 0.0;
                // Zero, negative and null all stay "--".
                if (nullable2.GetValueOrDefault() > num & nullable2.HasValue)
                    str = nullable1.HasValue ? nullable1.GetValueOrDefault().ToString(PERCENTAGE_FORMAT_STRING) : (string)null;
            }
            catch (Exception ex)
            {
                str = DEFAULT_VALUE;
                // The rethrow drops the original exception, so the binding sees only this message.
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
            // Null and the resolver's sentinel both write an empty string, which marks the value
            // as unset in JSON.
            if (value == null || value == (object)NullSafeContractResolver.Sentinel)
            {
                writer.WriteValue(string.Empty);
            }
            else
            {
                string str;
                try
                {
                    // Numeric values are widened to double; zero is written as a percentage
                    // here, unlike the UI.
                    double? nullable = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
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
