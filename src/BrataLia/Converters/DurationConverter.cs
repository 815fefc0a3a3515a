using System;
using System.Globalization;
using System.Windows.Data;
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;

namespace BrataLia.Converters
{
    /// <summary>
    /// Binding converter to convert between the 
    /// Timespan game clock and a string
    /// </summary>
    internal class DurationConverter : JsonConverter, IValueConverter, IEmptyForUnsetConverter
    {
        /// <summary>
        /// Both paths format alike: whole total minutes, a colon, then two-digit seconds.
        /// </summary>
        private const string TimeSpanFormatString = @"m\:ss";
        private const string DEFAULT_STRING_VALUE = "--:--";

        /// <summary>
        /// Indicates if this type of object can be 
        /// converted to Json format
        /// </summary>
        /// <param name="objectType">the property object type to convert</param>
        /// <returns>true if this converter can write to json, false otherwise</returns>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(double) ||
                   objectType == typeof(float) ||
                   objectType == typeof(int) ||
                   objectType == typeof(TimeSpan) ||
                   objectType == typeof(uint) ||
                   objectType == null;
        }

        /// <summary>
        /// Read Json value and convert to native object type
        /// </summary>
        /// <param name="reader">the reader object holding the json value</param>
        /// <param name="objectType">the object type expected</param>
        /// <param name="existingValue">the existing value of the object</param>
        /// <param name="serializer">the serializer used to parse the json object</param>
        /// <returns></returns>
        /// <exception cref="JsonSerializationException"></exception>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A null token reads as a boxed int 0. Any other token throws.
            if (reader.Value == null)
            {
                return 0;
            }
            throw new JsonSerializationException("Unexpected token type: " + reader.TokenType.ToString());
        }

        /// <summary>
        /// Write the time as a timespan object to json file
        /// </summary>
        /// <param name="writer">the json object to append the write data</param>
        /// <param name="value">the value to write, should be a double or timespan value</param>
        /// <param name="serializer">the serializer object used</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Null or the resolver's Sentinel (compared by reference) writes an empty string
            // instead of a time.
            if (value == null || value == NullSafeContractResolver.Sentinel)
            {
                writer.WriteValue(string.Empty);
                return;
            }

            TimeSpan timespan;
            if (value is double)
            {
                timespan = TimeSpan.FromSeconds((double)value);
            }
            else if (value is float)
            {
                timespan = TimeSpan.FromSeconds((float)value);
            }
            else if (value is int)
            {
                timespan = TimeSpan.FromSeconds((double)(int)value);
            }
            else if (value is uint)
            {
                timespan = TimeSpan.FromSeconds((double)(uint)value);
            }
            else if (value is TimeSpan)
            {
                timespan = (TimeSpan)value;
            }
            else
            {
                // Unrecognized types are written as "0:00".
                timespan = TimeSpan.Zero;
            }

            //cut off the milliseconds by truncating the value then write as a formatted time string
            var min = Math.Truncate(timespan.TotalMinutes);
            // Minutes are the truncated total, not wrapped at the hour, and seconds are the
            // whole-seconds component. So 3725.6 s writes "62:05" and 59.9 s writes "0:59".
            writer.WriteValue(min.ToString("0") + ":" + timespan.Seconds.ToString("00"));
        }

        /// <summary>
        /// Convert the timespan into a string value
        /// </summary>
        /// <param name="value">the timespan object; should be a double or timespan value</param>
        /// <param name="targetType">not used</param>
        /// <param name="parameter">not used</param>
        /// <param name="culture">not used</param>
        /// <exception cref="ArgumentException"></exception>
        /// <returns>string representation of timespan</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //default string value
            var return_value = DEFAULT_STRING_VALUE;
            try
            {
                Type type = value?.GetType();
                // Null and unrecognized types leave this at zero. Zero or negative durations keep
                // "--:--" here, unlike WriteJson.
                var timespan = TimeSpan.Zero;

                //get the type of data
                if (type == typeof(double))
                {
                    timespan = TimeSpan.FromSeconds((double)value);
                }
                else if (type == typeof(float))
                {
                    timespan = TimeSpan.FromSeconds((float)value);
                }
                else if (type == typeof(int))
                {
                    timespan = TimeSpan.FromSeconds((double)(int)value);
                }
                else if (type == typeof(TimeSpan))
                {
                    timespan = (TimeSpan)value;
                }
                else if (type == typeof(uint))
                {
                    timespan = TimeSpan.FromSeconds((uint)value);
                }

                //cut off the milliseconds by truncating the value then write as a formatted time string
                if (timespan.TotalSeconds > 0)
                {
                    var min = Math.Truncate(timespan.TotalMinutes);
                    return_value = min.ToString("0") + ":" + timespan.Seconds.ToString("00");
                }
            }
            catch (Exception)
            {
                return_value = DEFAULT_STRING_VALUE;
                // TimeSpan.FromSeconds throws for NaN and for values beyond the TimeSpan range.
                // Those are rethrown as ArgumentException naming the value.
                throw new ArgumentException(string.Format("DURATION CONVERTER FAILED TO CONVERT VALUE[{0}]", value));
            }

            return return_value;
        }

        /// <summary>
        /// Convert string of timespan into TimeSpan
        /// This is not supported since we don't
        /// update values from the UI; only from OASIS
        /// </summary>
        /// <param name="value">the value to convert</param>
        /// <param name="targetType">not used</param>
        /// <param name="parameter">not used</param>
        /// <param name="culture">not used</param>
        /// <exception cref="NotSupportedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("DURATION CONVERTER FAILED TO CONVERT BACK VALUE[{0}]", value));
        }
    }
}
