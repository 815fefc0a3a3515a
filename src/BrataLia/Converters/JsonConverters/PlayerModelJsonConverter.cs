using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Writes a player through the serializer's contract resolver, so the resolver in use decides
    /// which members are written, each in its JsonProperty order and through its own converter.
    /// Write-only.
    /// </summary>
    public class PlayerModelJsonConverter : JsonConverter
    {
        public override bool CanRead => false;

        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var contract = (JsonObjectContract)serializer.ContractResolver.ResolveContract(value.GetType());
            writer.WriteStartObject();
            foreach (var property in contract.Properties)
            {
                if (property.Ignored || !property.Readable)
                {
                    continue;
                }

                var memberValue = property.ValueProvider.GetValue(value);
                writer.WritePropertyName(property.PropertyName);
                if (memberValue != null && property.Converter != null)
                {
                    property.Converter.WriteJson(writer, memberValue, serializer);
                }
                else
                {
                    serializer.Serialize(writer, memberValue);
                }
            }
            writer.WriteEndObject();
        }
    }
}
