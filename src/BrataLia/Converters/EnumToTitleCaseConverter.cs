/*
 * Turns a value's text into title case for display by replacing underscores with spaces, so
 * IN_PROGRESS becomes In Progress. Null or empty text gives an empty string, and converting back
 * always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrataLia.Converters
{
    /// <summary>
    /// Converts a value from ALL CAPITAL with underscores with title cases for display
    /// </summary>
    public class EnumToTitleCaseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;

            var input = value.ToString();

            if (string.IsNullOrEmpty(input))
                return string.Empty;

            var input_string = input.Replace("_", " ");

            // Lowering first matters because ToTitleCase leaves words that are entirely upper case
            // unchanged, treating them as acronyms.
            return culture.TextInfo.ToTitleCase(input_string.ToLower());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(string.Format("ENUM TO TITLE CASE CONVERTER CANNOT CONVERT BACK VALUE [{0}]", value));
        }
    }
}
