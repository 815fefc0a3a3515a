/*
 * Converter tying a value to the converter parameter: true when they are equal, and on the way
 * back, the parameter when true or Binding.DoNothing otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    public class EnumToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((bool)value)
            {
                return parameter;
            }
            return System.Windows.Data.Binding.DoNothing;
        }
    }
}
