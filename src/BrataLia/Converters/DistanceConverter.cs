using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.Models.Common;

namespace BrataLia.Converters
{
    /// <summary>
    /// Used both as a JSON converter for feet values written to output files and as a binding
    /// converter for on-screen distances.
    /// </summary>
    public class DistanceConverter : JsonConverter<double>, IValueConverter
    {
        private const string DOUBLE_WITH_NO_DECIMALS = "N0";
        private const string DOUBLE_WITH_TWO_DECIMALS = "N2";
        private const string DEFAULT_STRING_VALUE = "--";

        private static ISettingsService _settings => ServiceLocator.ServiceProvider?.GetService<ISettingsService>();

        /// <summary>
        /// Based on the selected unit of measurement 
        /// and return the converted value
        /// </summary>
        /// <param name="value">the value to convert</param>
        /// <param name="unitOfMeasure">the unit of measurement to use</param>
        /// <returns>the converted value</returns>
        private double GetConvertedValue(double value, SystemOfMeasurementEnum unitOfMeasure)
        {
            // Input is in feet. Metric gives kilometres (0.0003048 per foot) and imperial gives
            // miles (0.000189394 per foot). Any other value returns the feet unchanged. For
            // example, 5280 ft is 1.00 MI or about 1.61 KM.
            var conversionFactor = 1.0;
            if(unitOfMeasure == SystemOfMeasurementEnum.METRIC)
            {
                //conversion for feet to kilometer conversion
                conversionFactor = Conversions.FEET_TO_KILOMETERS_UNIT_CONVERTER;
            }
            else if(unitOfMeasure == SystemOfMeasurementEnum.IMPERIAL)
            {
                //conversion for feet to mile conversion
                conversionFactor = Conversions.FEET_TO_MILES_UNIT_CONVERTER;
            }

            return conversionFactor * value;
        }

        /// <summary>
        /// Write the distance values as feet, miles, and kilometers.
        /// The property itself keeps the value in feet and two
        /// extra properties are appended with the converted values.
        /// For example the property field name "Max Shot Distance (2D)"
        /// will produce three output values
        /// 1. Max Shot Distance (2D) (feet)
        /// 2. Max Shot Distance (2D) (MI)
        /// 3. Max Shot Distance (2D) (KM)
        /// </summary>
        /// <param name="writer">the json stream to append to</param>
        /// <param name="value">the feet value to write</param>
        /// <param name="serializer">the current json serializer</param>
        public override void WriteJson(JsonWriter writer, double value, JsonSerializer serializer)
        {
            var feetValue = DEFAULT_STRING_VALUE;
            var milesValue = DEFAULT_STRING_VALUE;
            var kilometersValue = DEFAULT_STRING_VALUE;
            var key_name = "";

            // The finally block always writes the current property's value and then two extra
            // name/value pairs, so the output stays well-formed when the lookup fails.
            try
            {
                //fetch the property field name by getting the last part of the json path path
                var property_name = writer.Path.Split('.').LastOrDefault();
                // Newtonsoft puts names containing spaces or brackets in the path as ['Max Shot
                // Distance (2D)'], and only that form matches. A plain identifier leaves key_name
                // empty, so all three values stay "--" and the added names are " (MI)" and "
                // (KM)".
                var regex_string = @"\['([^']*)'\]";
                if (property_name != null)
                {
                    System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(
                        property_name,
                        regex_string  
                    );

                    //get the captured text inside the square brackets
                    if (m.Success)
                    {
                        key_name = m.Groups[1].Value;

                        //get the converted values
                        var distance_in_feet = value;
                        var distance_in_miles = GetConvertedValue(value, SystemOfMeasurementEnum.IMPERIAL);
                        var distance_in_kilometers = GetConvertedValue(value, SystemOfMeasurementEnum.METRIC);

                        // Uses the current culture: feet with no decimals, miles and kilometres
                        // with two. Under en-US, 5280 ft writes "5,280", "1.00" and "1.61".
                        feetValue = distance_in_feet.ToString(DOUBLE_WITH_NO_DECIMALS);
                        milesValue = distance_in_miles.ToString(DOUBLE_WITH_TWO_DECIMALS);
                        kilometersValue = distance_in_kilometers.ToString(DOUBLE_WITH_TWO_DECIMALS);
                    }
                }
            }
            catch
            {
                feetValue = DEFAULT_STRING_VALUE;
                milesValue = DEFAULT_STRING_VALUE;
                kilometersValue = DEFAULT_STRING_VALUE;
            }
            finally
            {
                //append the value for stat Feet
                writer.WriteValue(feetValue);

                //append the value for stat Miles
                writer.WritePropertyName(key_name + " (MI)");
                writer.WriteValue(milesValue);

                //append the value for stat KM
                writer.WritePropertyName(key_name + " (KM)");
                writer.WriteValue(kilometersValue);
            }
        }

        /// <summary>
        /// Read distance values from json or xml files
        /// This is not supported since we don't 
        /// read the values writen in file formats
        /// </summary>
        /// <param name="reader">the json reader/stream to read values from</param>
        /// <param name="objectType">the type of object expected</param>
        /// <param name="existingValue">the existing value of the object being read</param>
        /// <param name="hasExistingValue">flag showing if there is an existing value</param>
        /// <param name="serializer">the current json serializer</param>
        /// <exception cref="NotSupportedException"></exception>
        public override double ReadJson(JsonReader reader, Type objectType, double existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // This converter is write-only.
            throw new NotSupportedException("DISTANCE CONVERTER CANNOT READ JSON VALUES");
        }

        /// <summary>
        /// Convert a distance value from OASIS to a formatted value for the selected system of measurement Settings property
        /// </summary>
        /// <param name="value">OASIS distance value to read</param>
        /// <param name="targetType">not used</param>
        /// <param name="parameter">not used</param>
        /// <param name="culture">not used</param>
        /// <returns>string representing the converted distance</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var converted_value = DEFAULT_STRING_VALUE;
            try
            {
                // Null, zero, negative values and values up to 0.1 show "--". The unboxing cast
                // needs a boxed double. An int, a float or a missing settings service throws, is
                // caught, and also gives "--".
                if (value != null)
                {
                    var oasis_value = (double)value;
                    if (oasis_value > 0.1)
                    {
                        converted_value = GetConvertedValue(oasis_value, _settings.SystemOfMeasurement).ToString(DOUBLE_WITH_TWO_DECIMALS);
                    }
                }
            }
            catch (Exception)
            {
                converted_value = DEFAULT_STRING_VALUE;
            }
            return converted_value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("DISTANCE CONVERTER CANNOT CONVERT BACK VALUE [{0}]", value));
        }
    }
}
