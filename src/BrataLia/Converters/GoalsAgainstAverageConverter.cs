/*
 * Formats a goals-against average with exactly two decimals and an invariant "." separator, for
 * both WPF display and JSON output; reading JSON and converting back throw.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    public class GoalsAgainstAverageConverter : JsonConverter<double>, IValueConverter
    {
        private const string DOUBLE_FORMAT_STRING = "0.00";
        private const string DEFAULT_STRING_VALUE = "0.00";
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double goalsAgainstAverage;

            // Only a boxed double is formatted; null, int or any other type shows "0.00", so an
            // unset value looks the same as a real zero.
            if (value is double)
            {
                goalsAgainstAverage = (double)value;
            }
            else
            {
                return DEFAULT_STRING_VALUE;
            }

            return Format(goalsAgainstAverage);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"GAA CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }

        public override double ReadJson(JsonReader reader, Type objectType, double existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException($"GAA CONVERTER CANNOT READ JSON VALUE [{existingValue}]");
        }

        public override void WriteJson(JsonWriter writer, double value, JsonSerializer serializer)
        {
            // The value is written as a JSON string, not a number: 2.456 becomes "2.46".
            writer.WriteValue(Format(value));
        }

        private static string Format(double value)
        {
            // InvariantCulture fixes the separator whatever culture the binding passes, and "0.00"
            // rounds to two places.
            return value.ToString(DOUBLE_FORMAT_STRING, CultureInfo.InvariantCulture);
        }
    }
}
