/*
 * WPF binding converter that maps a nullable boolean clock status to a brush: true gives red,
 * false gives lime, and anything else, including null or a non-boolean value, leaves the brush
 * transparent. Converting back always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BrataLia.Converters
{
    class ClockStatusToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            SolidColorBrush colorBrush = Brushes.Transparent;
            try
            {
                // The as-cast yields null for a value that is not a boolean, so it falls through
                // both comparisons below and keeps the transparent brush.
                bool? booleanValue = value as bool?;

                if (booleanValue == true)
                {
                    colorBrush = Brushes.Red;
                }
                else if (booleanValue == false)
                {
                    colorBrush = Brushes.Lime;
                }
            }
            catch (Exception)
            {
                throw new ArgumentException(string.Format("CLOCK STATUS TO BRUSH CONVERTER CANNOT CONVERT VALUE [{0}]", value));
            }

            return colorBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("CLOCK STATUS TO BRUSH CONVERTER CANNOT CONVERT BACK VALUE [{0}]", value));
        }
    }
}
