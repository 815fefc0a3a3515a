/*
 * Formats a goalie save percentage as a three-decimal fraction for WPF display and JSON output;
 * reading JSON and converting back throw.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    public class SavePctConverter : JsonConverter<double>, IValueConverter
    {
        /// <summary>
        /// "#.000" drops the leading zero, so 0.915 becomes ".915" while 1.0 becomes "1.000".
        /// </summary>
        private const string DOUBLE_FORMAT_STRING = "#.000";
        private const string DEFAULT_STRING_VALUE = "0.000";
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string aSavePctString = DEFAULT_STRING_VALUE;
            try
            {
                // Only a boxed double or null unboxes; any other boxed type is rethrown as
                // ArgumentException.
                double? savePct = (double?)value;
                // Null, zero and negative values keep the "0.000" default, which has a leading
                // zero, unlike formatted values.
                if (savePct.GetValueOrDefault() > 0.0 & savePct.HasValue)
                    aSavePctString = savePct.HasValue ? savePct.GetValueOrDefault().ToString(DOUBLE_FORMAT_STRING) : null;
            }
            catch (Exception ex)
            {
                aSavePctString = DEFAULT_STRING_VALUE;
                throw new ArgumentException($"PERCENTAGE CONVERTER CANNOT CONVERT VALUE [{value}]");
            }
            return aSavePctString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"PERCENTAGE CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }

        public override double ReadJson(JsonReader reader, Type objectType, double existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException($"SAVE PCT CONVERTER CANNOT READ JSON VALUE [{existingValue}]");
        }

        public override void WriteJson(JsonWriter writer, double value, JsonSerializer serializer)
        {
            // Unlike the UI path, zero is formatted here and becomes ".000". The current culture
            // supplies the decimal separator, and the result is written as a JSON string.
            string text = value.ToString(DOUBLE_FORMAT_STRING);
            writer.WriteValue(text);
        }
    }
}
