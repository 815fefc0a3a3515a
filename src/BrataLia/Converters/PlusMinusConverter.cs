using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    /// <summary>
    /// Shows plus/minus with an explicit sign: 3 becomes "+3", -2 stays "-2", zero shows "--" in
    /// the UI and "0" in JSON.
    /// </summary>
    internal class PlusMinusConverter : JsonConverter, IValueConverter
    {
        private const string PLUSMINUS_FORMAT_STRING = "N0";
        private const string DEFAULT_VALUE = "--";
        public override bool CanConvert(Type objectType)
        {
            bool flag1 = objectType == typeof(double);
            bool flag2 = objectType == typeof(float);
            bool flag3 = objectType == typeof(int);
            bool flag4 = objectType == typeof(uint);
            return flag1 | flag2 | flag3 | flag4;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = DEFAULT_VALUE;
            try
            {
                // Only a boxed int or null unboxes; double, float and uint pass CanConvert but
                // throw here.
                int? nullable1 = (int?)value;
                int num;
                string str1;
                if (!nullable1.HasValue)
                {
                    str1 = (string)null;
                }
                else
                {
                    num = nullable1.GetValueOrDefault();
                    str1 = num.ToString(PLUSMINUS_FORMAT_STRING);
                }
                str = str1;
                int? nullable2 = nullable1;
                num = 0;
                // Negative values already carry their minus sign from formatting.
                if (nullable2.GetValueOrDefault() < num & nullable2.HasValue)
                {
                    str = str ?? "";
                }
                else
                {
                    nullable2 = nullable1;
                    num = 0;
                    // Null and zero both fall to "--".
                    str = !(nullable2.GetValueOrDefault() > num & nullable2.HasValue) ? DEFAULT_VALUE : "+" + str;
                }
            }
            catch (Exception ex)
            {
                str = DEFAULT_VALUE;
                throw new ArgumentException($"PLUS/MINUS CONVERTER CANNOT CONVERT VALUE [{value}]");
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"PLUS/MINUS CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException($"PLUS/MINUS CONVERTER CANNOT READ JSON VALUE - [{existingValue}]");
        }
        /// <summary>
        /// The write happens in finally, so a value is written even on the negative early return.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string PlusMinus = DEFAULT_VALUE; ;
            try
            {
                double? nullable1 = value == null ? (double?)null : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                double num;
                string str;
                if (!nullable1.HasValue)
                {
                    str = null;
                }
                else
                {
                    num = nullable1.GetValueOrDefault();
                    str = num.ToString(PLUSMINUS_FORMAT_STRING);
                }

                PlusMinus = str;
                double? nullable2 = nullable1;
                num = 0;
                // Returning here still writes the formatted negative value through finally.
                if (nullable2.GetValueOrDefault() < num & nullable2.HasValue)
                {
                    PlusMinus = PlusMinus ?? "";
                    return;
                }

                nullable2 = nullable1;
                num = 0;
                // Zero and null write "0".
                PlusMinus = !(nullable2.GetValueOrDefault() > num & nullable2.HasValue) ? "0" : "+" + PlusMinus;
            }
            catch (Exception ex)
            {
                // On a cast failure the finally still writes "--" before this exception leaves, so
                // the writer has already received a value.
                throw new ArgumentException($"PLUS/MINUS CONVERTER FAILED TO CONVERT VALUE[{value}]");
            }
            finally
            {
                writer.WriteValue(PlusMinus);
            }
        }
    }
}
