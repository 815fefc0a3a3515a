using System;
using Newtonsoft.Json;
using BrataLia.Models.Output;
using BrataLia.Models.Players;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Writes a marker's player in the compact goal-scorer form (tricode, jersey, position,
    /// upper-cased names, headshot), or "" when there is no player or only a placeholder without
    /// an official id. Write-only.
    /// </summary>
    public class ShooterConverter : JsonConverter, IEmptyForUnsetConverter
    {
        public override bool CanRead => false;

        public override bool CanConvert(Type objectType) => typeof(PlayerModel).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is PlayerModel player && !string.IsNullOrEmpty(player.OfficialId))
            {
                serializer.Serialize(writer, new GoalPlayerOutput(player));
            }
            else
            {
                writer.WriteValue(string.Empty);
            }
        }
    }
}
