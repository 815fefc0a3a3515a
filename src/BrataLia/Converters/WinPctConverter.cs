using System;
using Newtonsoft.Json;

namespace BrataLia.Converters
{
    /// <summary>Win percentage converter.</summary>
    public class WinPctConverter : JsonConverter<double>
    {
        /// <summary>
        /// "#.000" drops the leading zero, so 0.5 is written as ".500", matching sports
        /// win-percentage style.
        /// </summary>
        private const string DOUBLE_FORMAT_STRING = "#.000"; // custom string to use when converting to JSON. pccommands will breakdown otherwise.
        private const string DEFAULT_STRING_VALUE = "0.000";

        /// <summary>read json file into object.</summary>
        public override double ReadJson(JsonReader reader
                                        , Type objectType
                                        , double existingValue
                                        , bool hasExistingValue
                                        , JsonSerializer serializer)
        {
            // Converts whatever the reader holds; a null token gives 0 and a non-numeric string
            // throws.
            return Convert.ToDouble(reader.Value);
        }

        /// <summary> write json value to string</summary>
        public override void WriteJson(JsonWriter writer, double value, JsonSerializer serializer)
        {
            string result = DEFAULT_STRING_VALUE;
            // Zero and negatives are written as "0.000"; only positive values use the formatted
            // string.
            if (value > 0)
            {
                result = value.ToString(DOUBLE_FORMAT_STRING);
            }
            writer.WriteValue(result);
        }
    }
}
