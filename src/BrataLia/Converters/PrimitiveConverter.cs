/*
 * Formats primitive numbers and strings as display text, both for WPF bindings and for JSON
 * output. WriteJson picks a fixed format from the runtime type of the value. Convert instead uses
 * the binding's converter parameter as the format string and shows "--" for non-positive numbers,
 * empty strings and unhandled types. Neither direction reads values back: ReadJson and ConvertBack
 * both throw NotSupportedException.
 */
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    internal class PrimitiveConverter : JsonConverter, IValueConverter, IEmptyForUnsetConverter
    {
        /// <summary>
        /// "N0" adds group separators and no decimals, so 12345 writes "12,345" under an English
        /// locale.
        /// </summary>
        private const string INTEGER_STRING_FORMAT = "N0";
        private const string DOUBLE_STRING_FORMAT = "N1";
        private const string DECIMAL_STRING_FORMAT = ".000";
        private const string DEFAULT_STRING_VALUE = "--";
        /// <summary>
        /// A null object type is accepted along with the listed types; decimal is not among them
        /// even though WriteJson has a branch for it.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            bool isDouble = objectType == typeof(double);
            bool isFloat = objectType == typeof(float);
            bool isInt = objectType == typeof(int);
            bool isUInt = objectType == typeof(uint);
            bool isString = objectType == typeof(string);
            bool isUnknownType = objectType == null;
            return isDouble | isFloat | isInt | isUnknownType | isString | isUInt;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException("PRIMITIVE CONVERTER DOES NOT READ JSON");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string text;
            // Null and the resolver sentinel write an empty string to mark an unset value.
            if (value == null || value == NullSafeContractResolver.Sentinel)
            {
                writer.WriteValue(string.Empty);
            }
            else
            {
                if (value is double d)
                {
                    // Doubles and floats get one decimal with the current culture, so 1234.56
                    // writes "1,234.6" under an English locale.
                    text = d.ToString(DOUBLE_STRING_FORMAT);
                }
                else if (value is decimal @decimal)
                {
                    // Decimals get three places without a forced leading zero, so 0.5 writes
                    // ".500".
                    text = @decimal.ToString(DECIMAL_STRING_FORMAT);
                }
                else if (value is float f)
                {
                    text = f.ToString(DOUBLE_STRING_FORMAT);
                }
                else if (value is int i)
                {
                    text = i.ToString(INTEGER_STRING_FORMAT);
                }
                else if (value is uint u)
                {
                    text = u.ToString(INTEGER_STRING_FORMAT);
                }
                else if (value is string s)
                {
                    // The pattern match excludes null, so this only turns an empty string into an
                    // empty string, the same output as an unset value.
                    text = string.IsNullOrEmpty(s) ? string.Empty : s;
                }
                else
                {
                    // Any other type, such as long or bool, writes its own ToString text under the
                    // current culture.
                    text = value.ToString();
                }

                writer.WriteValue(text);
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = DEFAULT_STRING_VALUE;
            // A missing parameter becomes an empty format, which is the type's general format.
            string format = parameter != null ? parameter.ToString() : null;
            if (format == null)
                format = "";

            try
            {
                // The check is on the exact boxed type, so long, short or decimal values match no
                // branch and show "--", as does null.
                Type valueType = value?.GetType();
                // Zero and negative numbers and empty strings all stay "--", so a real zero never
                // shows.
                if (valueType == typeof(double))
                {
                    // With parameter "N1", 3.14159 shows "3.1" under an English locale.
                    if ((double)value > 0.0)
                        text = ((double)value).ToString(format);
                }
                else if (valueType == typeof(float))
                {
                    if ((float)value > 0.0)
                        text = ((float)value).ToString(format);
                }
                else if (valueType == typeof(int))
                {
                    if ((int)value > 0)
                        text = ((int)value).ToString(format);
                }
                else if (valueType == typeof(uint))
                {
                    if ((uint)value > 0U)
                        text = ((uint)value).ToString(format);
                }
                else if (valueType == typeof(string) && !string.IsNullOrEmpty(value.ToString()))
                {
                    // Strings ignore the format parameter and show as they are.
                    text = value.ToString();
                }
            }
            catch (Exception ex)
            {
                // A bad format string ends up here; the message mentions converting back though
                // this is the forward path.
                throw new ArgumentException($"PRIMITIVE CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
            }
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Display text cannot be parsed back, so bindings using this converter must be
            // one-way.
            throw new NotSupportedException($"PRIMITIVE CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }
    }
}
