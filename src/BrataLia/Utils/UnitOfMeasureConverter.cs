/*
 * Links a checked state to one SystemOfMeasurementEnum value. Convert reports whether the bound
 * value matches the member named by the parameter, and ConvertBack returns the parameter only when
 * the control is checked.
 */
using BrataLia.Models;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Utils
{
    public class UnitOfMeasureConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var parameterValue = (SystemOfMeasurementEnum)Enum.Parse(typeof(SystemOfMeasurementEnum), parameter.ToString());
            return value.Equals(parameterValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A false value leaves the bound setting untouched through Binding.DoNothing, so
            // clearing one option cannot undo the option just chosen.
            if (!(bool)value)
                return Binding.DoNothing;
            return parameter;
        }
    }
}
