using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    /// <summary>
    /// Returns true when the bound number exceeds the number in the converter parameter; TimeSpan
    /// is compared in total seconds.
    /// </summary>
    internal class GreaterThanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Type rightHandDataType = value?.GetType();

            bool flag = false;

            if (rightHandDataType == typeof(double))
            {
                // The parameter is parsed with the current culture, so a decimal parameter like
                // "0.5" depends on the machine's separator; a null parameter throws.
                flag = (double)value > double.Parse(parameter.ToString());
            }
            else if (rightHandDataType == typeof(float))
            {
                flag = (float)value > double.Parse(parameter.ToString());
            }
            else if (rightHandDataType == typeof(int))
            {
                flag = (int)value > double.Parse(parameter.ToString());
            }
            else if(rightHandDataType == typeof(TimeSpan))
            {
                flag = ((TimeSpan)value).TotalSeconds > double.Parse(parameter.ToString());
            }

            // Null or any other type, such as long or decimal, yields false.
            return flag;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"GREATER THAN CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }
    }
}
