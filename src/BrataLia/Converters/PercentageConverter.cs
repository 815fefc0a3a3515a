/*
 * Formats a ratio as a percentage with one decimal. The WPF side shows "--" for missing or
 * non-positive values. The JSON side writes any number, including zero and negatives, and writes
 * an empty string for null or the contract resolver's sentinel. Both paths use the current
 * culture's percent pattern; reading JSON and converting back throw.
 */
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    internal class PercentageConverter : JsonConverter, IValueConverter, IEmptyForUnsetConverter
    {
        private const string PERCENTAGE_FORMAT_STRING = "P1";
        private const string DEFAULT_VALUE = "--";

        /// <summary>
        /// Answers true for double, float, int and uint, and also when no type is given at all.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            bool isDouble = objectType == typeof(double);
            bool isFloat = objectType == typeof(float);
            bool isInt = objectType == typeof(int);
            bool isUInt = objectType == typeof(uint);
            bool isUnknownType = objectType == null;
            return isDouble | isFloat | isInt | isUnknownType | isUInt;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = DEFAULT_VALUE;
            try
            {
                // Unboxing to double? succeeds only for a boxed double or null; a boxed int or
                // float throws and leaves the method as the ArgumentException from the catch.
                double? ratio = (double?)value;
                // Null, zero and negative ratios stay "--"; 0.1234 becomes 12.3 followed by the
                // culture's percent sign, and 1.0 becomes 100.0 with it.
                if (ratio.GetValueOrDefault() > 0.0 & ratio.HasValue)
                    text = ratio.HasValue ? ratio.GetValueOrDefault().ToString(PERCENTAGE_FORMAT_STRING) : null;
            }
            catch (Exception ex)
            {
                text = DEFAULT_VALUE;
                throw new ArgumentException($"PERCENTAGE CONVERTER CANNOT CONVERT VALUE [{value}]");
            }
            return text;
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
            // The resolver's sentinel is matched by reference, so unset values serialize like
            // null, as an empty string.
            if (value == null || value == NullSafeContractResolver.Sentinel)
            {
                writer.WriteValue(string.Empty);
            }
            else
            {
                string text;
                try
                {
                    // Numeric values are widened to double; zero is written as a percentage
                    // here, unlike the UI.
                    double? ratio = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    text = (ratio.HasValue ? ratio.GetValueOrDefault().ToString(PERCENTAGE_FORMAT_STRING) : null) ?? string.Empty;
                }
                catch (Exception ex)
                {
                    throw new ArgumentException($"PERCENTAGE CONVERTER FAILED TO CONVERT VALUE[{value}]");
                }
                writer.WriteValue(text);
            }
        }
    }
}
