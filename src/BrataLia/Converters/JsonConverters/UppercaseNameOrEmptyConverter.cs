using Newtonsoft.Json;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// As UppercaseNameConverter, but an unset name is written as "".
    /// </summary>
    public class UppercaseNameOrEmptyConverter : UppercaseNameConverter, IEmptyForUnsetConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((value as string)?.ToUpper() ?? string.Empty);
        }
    }
}
