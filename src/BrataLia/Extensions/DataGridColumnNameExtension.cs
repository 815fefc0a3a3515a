/*
 * Markup extension that supplies column header text from the ShortName of the [Display] attribute
 * on a named public property of Type. ProvideValue throws InvalidOperationException when Type is
 * null, when the property does not exist, or when it has no Display attribute. When Unit is set,
 * it also stores that unit as HeaderUnit on the target object, so ColumnHeaderUnits.Refresh can
 * find it later.
 */
using System;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.Windows.Markup;
using System.Windows;

namespace BrataLia.Extensions
{
    public class DataGridColumnNameExtension : MarkupExtension
    {
        public Type Type { get; set; }
        public string PropertyName { get; set; }
        public DataGridColumnUnit Unit { get; set; } = DataGridColumnUnit.None;

        public DataGridColumnNameExtension() { }
        /// <summary>
        /// Lets XAML pass the property name as a positional argument; Type and Unit are still set
        /// by name.
        /// </summary>
        public DataGridColumnNameExtension(string propertyName)
        {
            PropertyName = propertyName;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Type == null)
            {
                throw new InvalidOperationException("DataGridColumnName: Type is null for property '" + PropertyName + "'. Check the xmlns prefix in the XAML file.");
            }

            var propInfo = Type.GetProperty(PropertyName);

            if (propInfo == null)
            {
                throw new InvalidOperationException("DataGridColumnName: Property '" + PropertyName + "' does not exist on type '" + Type.FullName + "'.");
            }

            // Inherited attributes are not searched, and only the first DisplayAttribute returned
            // is used.
            var displayAttributes = propInfo.GetCustomAttributes(typeof(DisplayAttribute), false);

            if (displayAttributes.Length == 0)
            {
                throw new InvalidOperationException("DataGridColumnName: Property '" + Type.FullName + "." + PropertyName + "' has no [Display] attribute.");
            }

            // The header text is ShortName, not Name, so an attribute without a ShortName gives a
            // null header.
            var displayName = (displayAttributes[0] as DisplayAttribute)?.ShortName;

            if (Unit != DataGridColumnUnit.None)
            {
                // The unit is recorded only when the provider offers IProvideValueTarget and its
                // target is a DependencyObject; in any other case it is silently skipped.
                if (serviceProvider.GetService(typeof(IProvideValueTarget)) is IProvideValueTarget ipvt
                    && ipvt.TargetObject is DependencyObject dob)
                {
                    ColumnSettings.SetHeaderUnit(dob, Unit);
                }
            }

            return displayName;
        }
    }
}
