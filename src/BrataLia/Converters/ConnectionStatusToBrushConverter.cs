/*
 * WPF binding converter that colours a ConnectionStatus value: connected is lime, reconnecting
 * yellow, disconnected dark green, no data blue and error red. A value that is not a
 * ConnectionStatus returns Binding.DoNothing, so the target keeps its current brush. Converting
 * back always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using BrataLia.Services.Shared;

namespace BrataLia.Converters
{
    class ConnectionStatusToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var colorBrush = new SolidColorBrush(Colors.Transparent);
            try 
            {
                // The pattern match fails for null as well as for other types, so those cases skip
                // the switch and reach the DoNothing return.
                if(value is ConnectionStatus connectionStatus)
                {
                    switch(connectionStatus)
                    {   
                        case ConnectionStatus.CONNECTED:
                            colorBrush = new SolidColorBrush(Colors.Lime);
                            break;
                        case ConnectionStatus.RECONNECTING:
                            colorBrush = new SolidColorBrush(Colors.Yellow);
                            break;
                        case ConnectionStatus.DISCONNECTED:
                            colorBrush = new SolidColorBrush(Colors.DarkGreen);
                            break;
                        case ConnectionStatus.NO_DATA:
                            colorBrush = new SolidColorBrush(Colors.Blue);
                            break;
                        case ConnectionStatus.ERROR:
                            colorBrush = new SolidColorBrush(Colors.Red);
                            break;
                        // Any other enum value, such as one cast from an undefined integer, is
                        // shown in the same dark green as DISCONNECTED.
                        default:
                            colorBrush = new SolidColorBrush(Colors.DarkGreen);
                            break;
                    }
                    return colorBrush;
                }
            }
            catch (Exception)
            {
                colorBrush = new SolidColorBrush(Colors.Transparent);
                throw new NotSupportedException(string.Format("CONNECTION STATUS TO BRUSH CONVERTER CANNOT CONVERT VALUE [{0}]", value));
            }

            // DoNothing tells WPF to leave the bound property unchanged instead of setting it to
            // null or the transparent brush.
            return System.Windows.Data.Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("CONNECTION STATUS TO BRUSH CONVERTER CANNOT CONVERT BACK VALUE [{0}]", value));
        }
    }
}
