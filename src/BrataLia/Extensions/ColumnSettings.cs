/*
 * Registers two attached properties that can be set on any DependencyObject: Key, a string that
 * defaults to null, and HeaderUnit, a DataGridColumnUnit that defaults to None. Both setters and
 * GetHeaderUnit are extension methods, but GetKey is not.
 */
using System.Windows;

namespace BrataLia.Extensions
{ 
    public static class ColumnSettings {
        public static readonly DependencyProperty KeyProperty =
            DependencyProperty.RegisterAttached("Key", typeof(string), typeof(ColumnSettings), new PropertyMetadata(null));

        public static string GetKey(DependencyObject obj) {
            return (string)obj.GetValue(KeyProperty);
        }

        public static void SetKey(this DependencyObject obj, string value) {
            obj.SetValue(KeyProperty, value);
        }

        /// <summary>
        /// DataGridColumnNameExtension writes HeaderUnit while XAML loads, and
        /// ColumnHeaderUnits.Refresh reads it later; columns still at None get no unit tooltip.
        /// </summary>
        public static readonly DependencyProperty HeaderUnitProperty =
            DependencyProperty.RegisterAttached("HeaderUnit", typeof(DataGridColumnUnit), typeof(ColumnSettings),
                new PropertyMetadata(DataGridColumnUnit.None));

        public static DataGridColumnUnit GetHeaderUnit(this DependencyObject obj)
            => (DataGridColumnUnit)obj.GetValue(HeaderUnitProperty);

        public static void SetHeaderUnit(this DependencyObject obj, DataGridColumnUnit value)
            => obj.SetValue(HeaderUnitProperty, value);
    }
}
