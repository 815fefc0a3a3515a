/*
 * Links a checked state to one SortOrders value. Convert reports whether the bound value equals
 * the enum member named by the converter parameter. ConvertBack sends that parameter back only
 * when the control becomes checked.
 */
using BrataLia.Models;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Utils
{
    public class JsonSortOrderToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var parameterValue = (SortOrders)Enum.Parse(typeof(SortOrders), parameter.ToString());
            return value.Equals(parameterValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecking returns Binding.DoNothing, so a control losing its check does not
            // overwrite the value written by the control just checked.
            if (!(bool)value)
                return Binding.DoNothing;
            return parameter;
        }
    }
}
