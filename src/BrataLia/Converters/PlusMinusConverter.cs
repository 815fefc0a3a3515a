/*
 * Formats a plus/minus figure with an explicit sign: positives get a leading "+" and negatives
 * keep their "-". Zero shows as "--" in WPF but is written as "0" to JSON. Numbers are rounded to
 * whole values with the current culture's group separators. Reading JSON and converting back
 * throw.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    internal class PlusMinusConverter : JsonConverter, IValueConverter
    {
        private const string PLUSMINUS_FORMAT_STRING = "N0";
        private const string DEFAULT_VALUE = "--";
        public override bool CanConvert(Type objectType)
        {
            bool isDouble = objectType == typeof(double);
            bool isFloat = objectType == typeof(float);
            bool isInt = objectType == typeof(int);
            bool isUInt = objectType == typeof(uint);
            return isDouble | isFloat | isInt | isUInt;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = DEFAULT_VALUE;
            try
            {
                // Only a boxed int or null unboxes; other boxed types, including double, throw and
                // are rethrown as ArgumentException.
                int? plusMinus = (int?)value;
                if (!plusMinus.HasValue)
                {
                    text = null;
                }
                else
                {
                    text = plusMinus.GetValueOrDefault().ToString(PLUSMINUS_FORMAT_STRING);
                }
                // -2 stays "-2", 3 becomes "+3" and 1234 becomes "+1,234" under a comma-grouping
                // culture, while zero and null show "--".
                if (plusMinus.GetValueOrDefault() < 0 & plusMinus.HasValue)
                {
                    text = text ?? "";
                }
                else
                {
                    text = !(plusMinus.GetValueOrDefault() > 0 & plusMinus.HasValue) ? DEFAULT_VALUE : "+" + text;
                }
            }
            catch (Exception ex)
            {
                text = DEFAULT_VALUE;
                throw new ArgumentException($"PLUS/MINUS CONVERTER CANNOT CONVERT VALUE [{value}]");
            }
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"PLUS/MINUS CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException($"PLUS/MINUS CONVERTER CANNOT READ JSON VALUE - [{existingValue}]");
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string text = DEFAULT_VALUE;
            try
            {
                // Any convertible value is widened to double with invariant parsing, so this path
                // accepts double, float and numeric strings that the UI path rejects.
                double? plusMinus = value == null ? null : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                if (!plusMinus.HasValue)
                {
                    text = null;
                }
                else
                {
                    // N0 rounds, so 2.6 becomes "3" (written as "+3") and -1.4 becomes "-1".
                    text = plusMinus.GetValueOrDefault().ToString(PLUSMINUS_FORMAT_STRING);
                }

                if (plusMinus.GetValueOrDefault() < 0 & plusMinus.HasValue)
                {
                    text = text ?? "";
                    // The early return still runs the finally block, which writes the negative
                    // text.
                    return;
                }

                // Null and zero both end up as "0" here.
                text = !(plusMinus.GetValueOrDefault() > 0 & plusMinus.HasValue) ? "0" : "+" + text;
            }
            catch (Exception ex)
            {
                throw new ArgumentException($"PLUS/MINUS CONVERTER FAILED TO CONVERT VALUE[{value}]");
            }
            finally
            {
                // The finally block writes in every case, so when conversion fails the placeholder
                // "--" is written before the ArgumentException propagates.
                writer.WriteValue(text);
            }
        }
    }
}
