/*
 * Links a checked state to one OutputTypes value. Convert tests the bound value against the member
 * named by the parameter, and ConvertBack returns the parameter only when the control is checked.
 */
using BrataLia.Models;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Utils
{
    public class OutputTypesToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var parameterValue = (OutputTypes)Enum.Parse(typeof(OutputTypes), parameter.ToString());
            return value.Equals(parameterValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returning Binding.DoNothing on false leaves the source untouched, so only the
            // control that becomes checked changes the selection.
            if (!(bool)value)
                return Binding.DoNothing;
            return parameter;
        }
    }
}
