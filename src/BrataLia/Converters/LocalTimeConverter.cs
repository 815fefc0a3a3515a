/*
 * Shows a DateTime as a local wall-clock time in WPF and writes DateTime values to JSON after
 * shifting them to local time. Reading JSON and converting back both throw.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    public class LocalTimeConverter : JsonConverter<DateTime>, IValueConverter
    {
        private const string DOUBLE_FORMAT_STRING = "N1";
        private const string DEFAULT_STRING_VALUE = "--";
        private const double FEET_TO_MILES_UNIT_CONVERTER = 0.000189394;
        private const double FEET_TO_KILOMETERS_UNIT_CONVERTER = 0.0003048;

        public override DateTime ReadJson(JsonReader reader, Type objectType, DateTime existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            throw new JsonSerializationException("SHOULD NOT BE USING THIS");
        }

        public override void WriteJson(JsonWriter writer, DateTime value, JsonSerializer serializer)
        {
            // ToLocalTime treats Unspecified kind as UTC and leaves Local values unchanged, so
            // values already marked Local are not shifted twice.
            writer.WriteValue(value.ToLocalTime());
        }


        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a DateTime; null or any other type throws here.
            var dateTime = (DateTime)value;
            // "hh:mm tt" is a 12-hour clock with a leading zero, using the current culture's AM/PM
            // designators rather than the culture argument. For example, 18:05 UTC on a UTC−5
            // machine shows "01:05 PM".
            string time = dateTime.ToLocalTime().ToString("hh:mm tt");
            return time;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"LOCAL TIME CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }


    }
}
