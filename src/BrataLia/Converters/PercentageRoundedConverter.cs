/*
 * Formats a ratio as a whole-number percentage for WPF display and JSON output. Display shows "--"
 * for null or non-positive ratios. JSON writes an empty string for null or the contract resolver's
 * sentinel and formats every other number, including zero. Reading JSON and converting back throw.
 */
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    internal class PercentageRoundedConverter : JsonConverter, IValueConverter, IEmptyForUnsetConverter
    {
        private const string PERCENTAGE_FORMAT_STRING = "P0";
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
                // Only a boxed double or null unboxes; any other boxed type throws and is rethrown
                // as ArgumentException.
                double? ratio = (double?)value;
                // Rounding happens after the positivity check, so a small positive ratio such as
                // 0.004 shows as 0 with a percent sign rather than "--", and 0.456 shows as 46.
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
            // Null and the resolver's sentinel, matched by reference, are written as an empty
            // string.
            if (value == null || value == NullSafeContractResolver.Sentinel)
            {
                writer.WriteValue(string.Empty);
            }
            else
            {
                string text;
                try
                {
                    // int, uint and float are widened to double, and a boxed double unboxes
                    // directly; any other type, such as a string or long, fails the unbox and
                    // surfaces as an ArgumentException.
                    double? ratio = value is int || value is uint || value is float ? System.Convert.ToDouble(value) : (double?)value;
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
