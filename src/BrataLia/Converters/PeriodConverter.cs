/*
 * Builds the game-state label for the current period from five multibinding values in fixed order.
 * They are the period number (uint), the event status, the status detail, the regulation period
 * count (int) and the maximum period count (int). Event status picks the family of label: pregame,
 * stopped states, in progress or final. Within in-progress and final, the period is compared with
 * the two counts to choose period, intermission, overtime or shootout wording. A missing value, a
 * wrong boxed type such as an unset binding value, or an unlisted status all give an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.Converters
{
    public class PeriodConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string aPeriodString = string.Empty;
            try
            {
                // Each element is unboxed to its exact type, so a period delivered as int or a
                // count delivered as long fails here and the label is empty.
                uint period = (uint)values[0];
                var eventStatus = (enEventStatus)values[1];
                var eventStatusDetail = (enEventStatusDetail)values[2];
                var numRegPeriods = (int)values[3];
                var maxPeriods = (int)values[4];

                if (eventStatus == enEventStatus.WaitingForStart)
                {
                    aPeriodString = "PREGAME";
                }
                else if (eventStatus == enEventStatus.Cancelled)
                {
                    aPeriodString = "CANCELLED";
                }
                else if (eventStatus == enEventStatus.Delayed)
                {
                    aPeriodString = "DELAYED";
                }
                else if (eventStatus == enEventStatus.Postponed)
                {
                    aPeriodString = "POSTPONED";
                }
                else if (eventStatus == enEventStatus.Suspended)
                {
                    aPeriodString = "SUSPENDED";
                }
                else if (eventStatus == enEventStatus.InProgress)
                {
                    if (eventStatusDetail == enEventStatusDetail.EventStatusDetailIntermission)
                    {
                        // With 3 regulation periods, period 1 gives "1ST INTERMISSION" and period
                        // 3 gives "END OF REGULATION".
                        if (period < numRegPeriods)
                        {
                            aPeriodString = string.Format("{0}{1} INTERMISSION", period, GetSuffix(period));
                        }
                        else if (period == numRegPeriods)
                        {
                            aPeriodString = "END OF REGULATION";
                        }
                        else
                        {
                            // Overtime intermissions are numbered by distance past regulation,
                            // with no suffix: period 4 of 3 gives "OT INTERMISSION" and period 5
                            // gives "2OT INTERMISSION".
                            aPeriodString = (System.Math.Abs(numRegPeriods - period) == 1 ? string.Empty : System.Math.Abs(numRegPeriods - period).ToString()) + "OT INTERMISSION";
                        }
                    }
                    else if (eventStatusDetail == enEventStatusDetail.EventStatusDetailShootout || eventStatusDetail == enEventStatusDetail.EventStatusDetailNone)
                    {
                        // A detail of None is labelled as a shootout while in progress, whatever
                        // the period number.
                        aPeriodString = "SHOOTOUT";
                    }
                    else if (period > numRegPeriods)
                    {
                        uint period_overtime = (uint)System.Math.Abs(numRegPeriods - period);
                        // The count is periods past regulation: with 3 regulation periods, period
                        // 4 gives "OVERTIME" and period 5 gives "2ND OVERTIME".
                        if ((period - numRegPeriods) <= 1)
                        {
                            aPeriodString = "OVERTIME";
                        }
                        else
                        {
                            aPeriodString = string.Format("{0}{1} OVERTIME", period_overtime, GetSuffix(period_overtime)).Trim();
                        }
                    }
                    else
                    {
                        // The remaining in-progress cases are regulation periods, so period 2
                        // gives "2ND PERIOD"; period 0 gets no suffix and reads "0 PERIOD".
                        aPeriodString = string.Format("{0}{1} PERIOD", period, GetSuffix(period));
                    }
                }
                else if (eventStatus == enEventStatus.Finished || eventStatus == enEventStatus.ApprovedOfficial)
                {
                    // Within regulation the label is "FINAL". Beyond it, a shootout detail or
                    // reaching the maximum gives "FINAL/SO", otherwise "FINAL/OT". With 3
                    // regulation and 5 maximum periods, period 4 is "FINAL/OT" and period 5 is
                    // "FINAL/SO".
                    if (period <= numRegPeriods)
                    {
                        aPeriodString = "FINAL";
                    }
                    else if (eventStatusDetail == enEventStatusDetail.EventStatusDetailShootout || period == maxPeriods)
                    {
                        aPeriodString = "FINAL/SO";
                    }
                    else if (period > numRegPeriods)
                    {
                        aPeriodString = "FINAL/OT";
                    }
                }
            }
            catch (Exception)
            {
                aPeriodString = string.Empty;
            }

            return aPeriodString.ToUpper();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"PERIOD CONVERTER CANNOT CONVERT BACK VALUE [{value}]");
        }

        /// <summary>
        /// Period 0 gets no suffix; 11 to 13 get "TH", and otherwise the last digit picks "ST",
        /// "ND", "RD" or "TH".
        /// </summary>
        private string GetSuffix(uint period)
        {
            string suffix = string.Empty;

            if (period > 0)
            {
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
            }

            return suffix;
        }
    }
}
