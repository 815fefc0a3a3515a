/*
 * Builds the display label for a goal marker from the goal's clock time and the period it was
 * scored in. Whether a period counts as regulation, overtime or shootout depends on the regulation
 * and maximum period counts, which are read from a shared scoreboard model on each conversion. All
 * bindings share one lazily created instance. Its constructor resolves the scoreboard from the
 * service locator, so the provider must be ready before Instance is first read. Any failure inside
 * Convert yields the "--" placeholder, including a missing scoreboard or an empty value array.
 */
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Models.Markers;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    public class GoalMarkerConverter : IMultiValueConverter
    {
        private const string DEFAULT_VALUE = "--";
        /// <summary>
        /// Lazy defers the constructor, and with it the service lookup, until Instance is first
        /// used.
        /// </summary>
        private static readonly Lazy<GoalMarkerConverter> _instance = new Lazy<GoalMarkerConverter>(() => new GoalMarkerConverter());

        /// <summary>
        /// Shared instance for use in bindings, e.g. through x:Static.
        /// </summary>
        public static GoalMarkerConverter Instance => _instance.Value;
        private GoalMarkerConverter()
        {
            // GetService returns null when ScoreboardModel is not registered; each later Convert
            // then hits a null reference inside the try and falls back to "--".
            _scoreboard = ServiceProviderServiceExtensions.GetService<ScoreboardModel>(ServiceLocator.ServiceProvider);
        }

        private readonly ScoreboardModel _scoreboard;
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string aMarkerTimeString = DEFAULT_VALUE;
            try
            {
                // Only the first binding value is used; anything other than a GoalMarkerModel
                // becomes null, and a null goal gives period 0, so the result stays "--".
                GoalMarkerModel goal = values[0] as GoalMarkerModel;

                uint period = goal?.Period ?? 0;

                int numRegPeriods = _scoreboard.NumRegPeriods;

                int maxPeriods = _scoreboard.MaxPeriods;

                string markerTime = string.Empty;
                if (goal != null)
                {
                    // Minutes come from TotalMinutes, so whole hours are folded in: a time of
                    // 1:05:07 prints as "65:07".
                    double minutes = System.Math.Truncate(goal.Time.TotalMinutes);
                    markerTime = String.Format("{0:0}:{1:00}", minutes, goal.Time.Seconds);
                }

                // Branch order matters because regulation is checked before shootout. With 3
                // regulation periods and a maximum of 5, period 2 gives "12:05 2ND PERIOD", period
                // 4 gives "12:05 OVERTIME" and period 5 gives "SHOOTOUT", without a time.
                if (period > 0)
                {
                    if (period <= numRegPeriods)
                    {
                        aMarkerTimeString = string.Format("{0} {1}{2} PERIOD", markerTime, period, GetSuffix(period));
                    }
                    else if (period == maxPeriods)
                    {
                        aMarkerTimeString = "SHOOTOUT";
                    }
                    else if (period > numRegPeriods)
                    {
                        uint period_overtime = (uint)System.Math.Abs(period - numRegPeriods);
                        // A single overtime carries no number; with 3 regulation periods and a
                        // maximum of 7, period 5 is 2 past regulation and reads "12:05 2ND
                        // OVERTIME".
                        if ((period - numRegPeriods) <= 1)
                        {
                            aMarkerTimeString = $"{markerTime} OVERTIME".Trim();
                        }
                        else
                        {
                            aMarkerTimeString = string.Format("{0} {1}{2} OVERTIME", markerTime, period_overtime, GetSuffix(period_overtime)).Trim();
                        }
                    }

                }
            }
            catch (InvalidCastException)
            {
                aMarkerTimeString = DEFAULT_VALUE;
            }
            catch (Exception)
            {
                aMarkerTimeString = DEFAULT_VALUE;
            }

            return aMarkerTimeString.ToUpper();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"GOAL MARKER CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }

        /// <summary>
        /// Returns the English ordinal suffix: 11, 12 and 13 take "TH", otherwise the last digit
        /// decides, so 1 gives "ST", 22 gives "ND", 23 gives "RD" and 14 gives "TH".
        /// </summary>
        private string GetSuffix(uint period)
        {
            string suffix;

            if (period == 11 || period == 12 || period == 13)
            {
                suffix = "TH";
                return suffix;
            }

            switch (period % 10)
            {
                case 1:
                    suffix = "ST";
                    break;
                case 2:
                    suffix = "ND";
                    break;
                case 3:
                    suffix = "RD";
                    break;
                default:
                    suffix = "TH";
                    break;
            }

            return suffix;
        }
    }
}
