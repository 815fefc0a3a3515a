/*
 * Turns an enShotResult into a display label for a one-way WPF binding. Any other type, including
 * null, throws NotSupportedException, and converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Converters
{
    class ShotResultConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
           // value?.GetType() gives null for a null value, so null fails the type comparison below
           // and reaches the throw.
           Type original_type = value?.GetType();
            string result = string.Empty;

            // The type must match exactly, so a boxed integer or a different enum with the same
            // numbers does not pass.
            if (original_type == typeof(enShotResult))
            {

                if (value is enShotResult)
                    switch ((enShotResult)value)
                    {
                        case enShotResult.ShotResultBlocked:
                            result = "Blocked";     break;
                        case enShotResult.ShotResultDeflected:
                            result = "Deflected";   break;
                        case enShotResult.ShotResultGoal:
                            result = "Goal";        break;
                        case enShotResult.ShotResultMissed:
                            result = "Missed";      break;
                        case enShotResult.ShotResultOngoal:
                            result = "On Goal";     break;
                        case enShotResult.ShotResultTipped:
                            result = "Tipped";      break;
                        // Numbers outside the named members, such as an integer cast to
                        // enShotResult, land here as "Unknown".
                        default:
                            result = "Unknown";     break;
                    }
                else
                    result = "Unknown";

                return result;
            }
            else
                throw new NotSupportedException("Not a valid enShotResult. Ensure the variable is valid Tracking2D enShotResult.");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
