using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    internal class PrimitiveConverter : JsonConverter, IValueConverter, IEmptyForUnsetConverter
    {
        private const string INTEGER_STRING_FORMAT = "N0";
        private const string DOUBLE_STRING_FORMAT = "N1";
        private const string DECIMAL_STRING_FORMAT = ".000";
        private const string DEFAULT_STRING_VALUE = "--";
        public override bool CanConvert(Type objectType)
        {
            bool flag1 = objectType == typeof(double);
            bool flag2 = objectType == typeof(float);
            bool flag3 = objectType == typeof(int);
            bool flag4 = objectType == typeof(uint);
            bool flag5 = objectType == typeof(string);
            bool flag6 = objectType == null;
            return flag1 | flag2 | flag3 | flag6 | flag5 | flag4;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException("PRIMITIVE CONVERTER DOES NOT READ JSON");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string str;
            // Null and the resolver sentinel write an empty string to mark an unset value.
            if (value == null || value == (object)NullSafeContractResolver.Sentinel)
            {
                writer.WriteValue(string.Empty);
            }
            else
            {
                if (value is double d)
                {
                    // Doubles and floats get one decimal with the current culture, so 1234.56
                    // writes "1,234.6" under an English locale.
                    str = d.ToString(DOUBLE_STRING_FORMAT);
                }
                else if (value is decimal @decimal)
                {
                    // Decimals get three places without a forced leading zero, so 0.5 writes
                    // ".500".
                    str = @decimal.ToString(DECIMAL_STRING_FORMAT);
                }
                else if (value is float f)
                {
                    str = f.ToString(DOUBLE_STRING_FORMAT);
                }
                else if (value is int i)
                {
                    str = i.ToString(INTEGER_STRING_FORMAT);
                }
                else if (value is uint u)
                {
                    str = u.ToString(INTEGER_STRING_FORMAT);
                }
                else if (value is string s)
                {
                    str = string.IsNullOrEmpty(s) ? string.Empty : s;
                }
                else
                {
                    str = value.ToString();
                }

                writer.WriteValue(str);
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = DEFAULT_STRING_VALUE;
            // A missing parameter becomes an empty format, which is the type's general format.
            string type = parameter != null ? parameter.ToString() : (string)null;
            if (type == null)
                type = "";
            string type1 = type;

            try
            {
                Type type2 = value?.GetType();
                // Zero and negative numbers and empty strings all stay "--", so a real zero never
                // shows.
                if (type2 == typeof(double) || type2 == typeof(double))
                {
                    if ((double)value > 0.0)
                        str = ((double)value).ToString(type1);
                }
                else if (type2 == typeof(float) || type2 == typeof(float))
                {
                    if ((float)value > 0.0)
                        str = ((float)value).ToString(type1);
                }
                else if (type2 == typeof(int) || type2 == typeof(int))
                {
                    if ((int)value > 0)
                        str = ((int)value).ToString(type1);
                }
                else if (type2 == typeof(uint) || type2 == typeof(uint))
                {
                    if ((uint)value > 0U)
                        str = ((uint)value).ToString(type1);
                }
                else if ((type2 == typeof(string) || type2 == typeof(string)) && !string.IsNullOrEmpty(value.ToString()))
                {
                    str = value.ToString();
                }
            }
            catch (Exception ex)
            {
                // A bad format string ends up here; the message mentions converting back though
                // this is the forward path.
                throw new ArgumentException($"PRIMITIVE CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"PRIMITIVE CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }
    }
}
