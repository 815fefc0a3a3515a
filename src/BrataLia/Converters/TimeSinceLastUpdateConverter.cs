/*
 * Maps a double, read as time since the last update, to a status brush for a WPF binding: Lime
 * below 5, Yellow below 10, Red otherwise, and Transparent for non-double input. Converting back
 * always throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace BrataLia.Converters
{
    class TimeSinceLastUpdateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var retVal = new SolidColorBrush(Colors.Transparent);
            try
            {
                // Only a boxed double is recognised, so an int, a float or null skips the check
                // and leaves the brush Transparent.
                if (value is double)
                {
                    double val = (double)value;
                    // For example, 3 gives Lime, 7 gives Yellow and 12 gives Red. A negative
                    // number or NaN fails both range checks and also falls through to Red.
                    retVal = (val >= 0 && val < 5)
                        ? new SolidColorBrush(Colors.Lime)
                        : (val >= 0 && val < 10)
                        ? new SolidColorBrush(Colors.Yellow)
                        : new SolidColorBrush(Colors.Red);
                }//end if
            }//end try
            catch (Exception)
            {
                throw new ArgumentException(string.Format("TIME SINCE LAST UPDATE CONVERTER CANNOT CONVERT VALUE [{0}]", value));
            }
            return retVal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("TIME SINCE LAST UPDATE CONVERTER CANNOT CONVERT BACK VALUE [{0}]", value));
        }
    }
}
