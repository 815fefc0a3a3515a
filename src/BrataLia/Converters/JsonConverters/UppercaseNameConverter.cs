/*
 * Writes string values upper-cased as they go into JSON; reading is not supported.
 */
using System;
using Newtonsoft.Json;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Writes a name upper-cased, as the broadcast graphics show names. Write-only.
    /// </summary>
    public class UppercaseNameConverter : JsonConverter
    {
        public override bool CanRead => false;

        public override bool CanConvert(Type objectType) => objectType == typeof(string);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // A null or non-string value is written as JSON null rather than "". ToUpper follows
            // the current culture.
            writer.WriteValue((value as string)?.ToUpper());
        }
    }
}
