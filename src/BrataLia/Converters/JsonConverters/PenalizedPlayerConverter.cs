using Newtonsoft.Json;
using BrataLia.Models.Markers;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Writes a penalized player with its power-play seconds, or "" while the penalty slot holds
    /// no player. Write-only.
    /// </summary>
    public class PenalizedPlayerConverter : PlayerModelJsonConverter, IEmptyForUnsetConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is PenalizedPlayer player && player.Registration != null)
            {
                base.WriteJson(writer, player, serializer);
            }
            else
            {
                writer.WriteValue(string.Empty);
            }
        }
    }
}
