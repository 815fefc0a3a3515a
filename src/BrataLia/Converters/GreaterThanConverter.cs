/*
 * Returns a bool telling whether a numeric or TimeSpan binding value is strictly greater than the
 * number given as the converter parameter.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    internal class GreaterThanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value leaves valueType null, so no branch matches and the result is false;
            // long, decimal and any other unlisted type also give false.
            Type valueType = value?.GetType();

            bool isGreater = false;

            if (valueType == typeof(double))
            {
                // The parameter is parsed on every call with the current culture and must be
                // non-null numeric text; equal values give false.
                isGreater = (double)value > double.Parse(parameter.ToString());
            }
            else if (valueType == typeof(float))
            {
                isGreater = (float)value > double.Parse(parameter.ToString());
            }
            else if (valueType == typeof(int))
            {
                isGreater = (int)value > double.Parse(parameter.ToString());
            }
            else if(valueType == typeof(TimeSpan))
            {
                // TimeSpans are compared in seconds: with parameter "90", 00:01:31 gives true and
                // 00:01:30 gives false.
                isGreater = ((TimeSpan)value).TotalSeconds > double.Parse(parameter.ToString());
            }

            return isGreater;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"GREATER THAN CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }
    }
}
