/*
 * Maps a nullable bool status to a shared brush: true gives Lime, false gives Red, and null stays
 * Gray. Converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BrataLia.Converters
{
    class TokenStatusToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast gives null for any value that is not a bool, so such values also take
            // the Gray path.
            bool? status = value as bool?;

            var brush = Brushes.Gray;
            if (status == true)
                brush = Brushes.Lime;
            else if(status == false)
                brush = Brushes.Red;
            return brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("TOKEN STATUS TO BRUSH CONVERTER CANNOT CONVERT BACK VALUE [{0}]", value));
        }
    }
}
