namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Marks a JsonConverter that writes "" for an unset value. NullSafeContractResolver hands such
    /// a converter its Sentinel when the member's value is null or cannot be reached.
    /// </summary>
    public interface IEmptyForUnsetConverter
    {
    }
}
