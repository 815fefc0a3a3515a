/*
 * Lets XAML show a System.Drawing Icon by building a WPF BitmapSource from the icon's native
 * handle; the conversion is one-way.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace BrataLia.Converters
{
    public class IconToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Icon icon = value as Icon;

            // Anything other than an Icon, including null, is logged as a warning and yields null,
            // which leaves the image empty.
            if (icon == null)
            {
                Trace.TraceWarning("Attempted to convert {0} instead of Icon object in IconToImageSourceConverter", value);
                return null;
            }

            // Int32Rect.Empty takes the whole icon, and empty size options keep its own size; the
            // Icon is not disposed here.
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"ICON CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }
    }
}
