/*
 * Serves a two-way boolean binding. Convert reports whether the bound enVisOrHome equals the
 * member named by the converter parameter, and ConvertBack hands that parameter back only when the
 * value is true.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Converters
{
    public class VisOrHomeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Enum.Parse throws if the parameter text names no enVisOrHome member, and a null
            // parameter throws on ToString.
            enVisOrHome param = (enVisOrHome)Enum.Parse(typeof(enVisOrHome), parameter.ToString());

            return value.Equals(param);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returning false gives Binding.DoNothing, so the source keeps its current value
            // instead of being changed.
            if ((bool)value == false)
                return Binding.DoNothing;
            else
                return parameter;
        }
    }
}
