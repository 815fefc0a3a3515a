/*
 * WPF binding converter that shows the faceoff predictor state as a brush: lime when the state is
 * FoPredictorStateActive and light gray for every other value of that enum. Any other value,
 * including null, returns Binding.DoNothing so the bound brush is left as it is. Converting back
 * always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using CALLEMEX.OASIS.Protocols.Level2Aux.Hockey;

namespace BrataLia.Converters
{
    class FaceoffPredictorStateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var colorBrush = new SolidColorBrush(Colors.Transparent);
            try
            {
                if(value is enHockeyFaceoffPredictorState)
                {
                    switch((enHockeyFaceoffPredictorState)value)
                    {
                        case enHockeyFaceoffPredictorState.FoPredictorStateActive:
                            colorBrush = new SolidColorBrush(Colors.Lime);
                            break;
                        // Every non-active state, known or not, shares the light gray brush, so
                        // new states added to the enum show as gray unless they are given their
                        // own case.
                        default:
                            colorBrush = new SolidColorBrush(Colors.LightGray);
                            break;
                    }
                    return colorBrush;
                }
            }
            catch (Exception)
            {
                colorBrush = new SolidColorBrush(Colors.Transparent);
                throw new NotSupportedException(string.Format("FACEOFF PREDICTOR STATE CONVERTER CANNOT CONVERT VALUE [{0}]", value));
            }

            return System.Windows.Data.Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("FACEOFF PREDICTOR STATE CONVERTER CANNOT CONVERT BACK VALUE [{0}]", value));
        }
    }
}
