/*
 * Serves two separate mappings of goal types. Json.NET reads and writes the enum by its member
 * names, while WPF bindings show short codes such as "PP" or "SH (EN)" and turn those codes back
 * into enum values. The two sides share no spellings, so a code shown in the UI is never what
 * appears in JSON. On the display side, unknown input becomes "--"; when parsing UI text, unknown
 * input becomes NONE.
 */
using Newtonsoft.Json;
using BrataLia.Models.Markers;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    internal class GoalTypeEnumConverter : JsonConverter, IValueConverter
    {
        private const string DEFAULT_STRING_VALUE = "--";
        public override bool CanConvert(Type objectType)
        {
            // Type equality means only the exact enum type matches; a nullable enum property does
            // not.
            return objectType == typeof(MarkerModel.GoalTypeEnum);
        }

        /// <summary>
        /// A null JSON token becomes NONE and an enum member name string becomes that member; any
        /// other value raises an exception.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            MarkerModel.GoalTypeEnum parsedGoalType;
            // Any token that carries no value maps to NONE, not just a JSON null.
            if (reader.Value == null)
            {
                return MarkerModel.GoalTypeEnum.NONE;
            }
            else if (reader.TokenType == JsonToken.String && System.Enum.TryParse((string)reader.Value, out parsedGoalType))
            {
                return parsedGoalType;
            }
            else
            {
                throw new JsonSerializationException("Unexpected token type: " + reader.TokenType.ToString());
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The value must be a boxed GoalTypeEnum, or the cast throws. GetName returns null for
            // a number with no named member; that is written as a JSON null and reads back as
            // NONE.
            MarkerModel.GoalTypeEnum goalTypeEnum = (MarkerModel.GoalTypeEnum)value;
            string goalTypeString = System.Enum.GetName(typeof(MarkerModel.GoalTypeEnum), goalTypeEnum);
            writer.WriteValue(goalTypeString);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not the enum, including null, shows "--".
            if (value is MarkerModel.GoalTypeEnum)
            {
                MarkerModel.GoalTypeEnum goalTypeEnum = (MarkerModel.GoalTypeEnum)value;
                return enumToString(goalTypeEnum);
            }
            else
            {
                return DEFAULT_STRING_VALUE;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string goalTypeString = value as string;

            // Non-string input, including null, maps to NONE; strings go through stringToEnum.
            if (goalTypeString != null)
            {
                return stringToEnum(goalTypeString);
            }
            else
            {
                return MarkerModel.GoalTypeEnum.NONE;
            }
        }

        /// <summary>
        /// NONE and any other member not listed here fall to the default and show "--".
        /// </summary>
        private string enumToString(MarkerModel.GoalTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case MarkerModel.GoalTypeEnum.EVEN_STRENGTH:
                    return "EV";
                case MarkerModel.GoalTypeEnum.POWERPLAY:
                    return "PP";
                case MarkerModel.GoalTypeEnum.POWERPLAY_EMPTYNET:
                    return "PP (EN)";
                case MarkerModel.GoalTypeEnum.SHORTHANDED:
                    return "SH";
                case MarkerModel.GoalTypeEnum.SHORTHANDED_EMPTYNET:
                    return "SH (EN)";
                case MarkerModel.GoalTypeEnum.EMPTYNET:
                    return "EN";
                case MarkerModel.GoalTypeEnum.PENALTYSHOT:
                    return "PS";
                default:
                    return DEFAULT_STRING_VALUE;
            }
        }

        private MarkerModel.GoalTypeEnum stringToEnum(string stringValue)
        {
            // Matching is exact and case-sensitive, so "pp", "--" and any unlisted string map to
            // NONE; this lets a displayed NONE round-trip.
            switch (stringValue)
            {
                case "EV":
                    return MarkerModel.GoalTypeEnum.EVEN_STRENGTH;
                case "PP":
                    return MarkerModel.GoalTypeEnum.POWERPLAY;
                case "PP (EN)":
                    return MarkerModel.GoalTypeEnum.POWERPLAY_EMPTYNET;
                case "SH":
                    return MarkerModel.GoalTypeEnum.SHORTHANDED;
                case "SH (EN)":
                    return MarkerModel.GoalTypeEnum.SHORTHANDED_EMPTYNET;
                case "EN":
                    return MarkerModel.GoalTypeEnum.EMPTYNET;
                case "PS":
                    return MarkerModel.GoalTypeEnum.PENALTYSHOT;
                default:
                    return MarkerModel.GoalTypeEnum.NONE;
            }
        }
    }
}
