/*
 * Adds a unit tooltip to DataGrid column headers. Refresh reads each column's HeaderUnit attached
 * value from ColumnSettings, skips columns left at None, and gives every other column a header
 * style whose tooltip shows the current label from UnitsDisplay.Instance.
 */
using BrataLia.Utils;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BrataLia.Extensions
{
    public static class ColumnHeaderUnits
    {
        /// <summary>
        /// Only Speed and Distance have a label; any other unit gives null, so the tooltip reads
        /// "Units: " with nothing after it.
        /// </summary>
        public static string UnitLabel(this DataGridColumnUnit unit) => unit switch
        {
            DataGridColumnUnit.Speed    => UnitsDisplay.Instance.SpeedUnitLabel,
            DataGridColumnUnit.Distance => UnitsDisplay.Instance.DistanceUnitLabel,
            _                           => null,
        };

        public static void Refresh(DataGrid grid)
        {
            if (grid == null) return;
            foreach (var column in grid.Columns)
            {
                var unit = ColumnSettings.GetHeaderUnit(column);
                if (unit == DataGridColumnUnit.None) continue;
                // A new Style replaces the column's existing HeaderStyle, so calling Refresh again
                // rebuilds each tooltip from the labels current at that moment.
                var style = new Style(typeof(DataGridColumnHeader));
                style.Setters.Add(new Setter(ToolTipService.ToolTipProperty, $"Units: {UnitLabel(unit)}"));
                column.HeaderStyle = style;
            }
        }
    }
}
