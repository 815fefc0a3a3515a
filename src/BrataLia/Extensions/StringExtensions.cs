namespace BrataLia.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text without the last occurrence of value; the text unchanged when value is absent.
        /// </summary>
        public static string RemoveLastOccurrence(this string text, string value)
        {
            int index = text.LastIndexOf(value);
            return index < 0 ? text : text.Remove(index, value.Length);
        }
    }
}
