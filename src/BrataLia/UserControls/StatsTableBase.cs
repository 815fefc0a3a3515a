/*
 * A WPF UserControl base for stat tables: derived controls override StatsGrid and RowType and
 * attach the protected handlers to their grid. Column metadata is found by reflection along dotted
 * property paths and kept in a static cache shared by every instance. That metadata drives column
 * headers in CreateStatColumn, header tooltips, and the grouping of the right-click menu. The menu
 * is rebuilt on each right-click, and its items carry each column's SortMemberPath so that clicks
 * can find their column again. Columns therefore need distinct sort paths.
 */
using log4net;
using BrataLia.Converters;
using BrataLia.Extensions;
using BrataLia.Models.Players;
using BrataLia.Utils;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Shared column plumbing for the per-player stat tables: hide/show columns from
    /// a right-click context menu (DataAnnotations GroupName + Name = the menu), column tooltips from
    /// the [Display] descriptions plus the per-column unit setting, keeping displayed column order
    /// across a column reorder, and the shared stat-column alignment styles.
    /// </summary>
    public class StatsTableBase : UserControl, INotifyPropertyChanged
    {
        private static readonly ILog _logger = LogManager.GetLogger("App");

        // Menu groups in display order; groups not listed here fall to the end, ordered by name.
        private static readonly string[] MenuGroupOrder = new[] { "Player", "Stats", "Shooting", "Faceoffs", "Ice Time", "Skating", "Goaltending" };

        // Display attributes per row type and property path.
        private static readonly ConcurrentDictionary<string, DisplayAttribute> _displayCache = new();

        /// <summary>
        /// Splits the path on dots and calls GetProperty for each segment on the type of the
        /// previous property, then returns the DisplayAttribute of the last property. For a path
        /// "A.B", B is looked up on the type of property A. If any segment is missing the result is
        /// null. The result is cached under "FullName|path", including a null result, so a miss is
        /// not searched again.
        /// </summary>
        protected static DisplayAttribute ResolveDisplay(Type rootType, string path)
        {
            // Columns without a SortMemberPath reach this check and get no metadata.
            if (rootType == null || string.IsNullOrWhiteSpace(path))
            {
                return null;
            }
            return _displayCache.GetOrAdd(rootType.FullName + "|" + path, _ =>
            {
                Type currentType = rootType;
                PropertyInfo property = null;
                foreach (var segment in path.Split('.'))
                {
                    property = currentType.GetProperty(segment);
                    if (property == null)
                    {
                        return null;
                    }
                    currentType = property.PropertyType;
                }
                return property?.GetCustomAttribute<DisplayAttribute>();
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Any property change on the shared units object, whatever its name, rebuilds every header
        /// tooltip.
        /// </summary>
        public StatsTableBase()
        {
            // Reapply the header tooltips whenever the unit settings change.
            UnitsDisplay.Instance.PropertyChanged += (_, _) => ApplyHeaderTooltips();
        }

        /// <summary>
        /// The base returns null. ApplyHeaderTooltips then does nothing, but the other handlers
        /// dereference StatsGrid, so a derived control must override it before wiring them.
        /// </summary>
        protected virtual DataGrid StatsGrid => null;

        /// <summary>The row view model type used to look up the column display attributes.</summary>
        protected virtual Type RowType => typeof(PlayerModel);

        /// <summary>Tooltips aren't bindable, so the column header tooltips are applied from scratch.</summary>
        protected void ApplyHeaderTooltips()
        {
            if (StatsGrid == null)
            {
                return;
            }
            foreach (var column in StatsGrid.Columns)
            {
                // The tooltip is the Description, or the Name if there is no Description, with a
                // unit line appended. For example, "Top speed" on a Speed column becomes "Top
                // speed" plus a newline, then "Units: " and the unit label. With no metadata and
                // no unit the tooltip stays null and the header is left untouched.
                var display = ResolveDisplay(RowType, column.SortMemberPath);
                var tooltip = display?.Description ?? display?.Name;
                var unit = column.GetHeaderUnit();
                if (unit != DataGridColumnUnit.None)
                {
                    var unitLine = "Units: " + unit.UnitLabel();
                    tooltip = string.IsNullOrEmpty(tooltip) ? unitLine : tooltip + "\n" + unitLine;
                }
                if (tooltip != null)
                {
                    var style = new Style(typeof(DataGridColumnHeader));
                    style.Setters.Add(new Setter(ToolTipService.ToolTipProperty, tooltip));
                    // Assigning a new Style replaces any header style the column already had.
                    column.HeaderStyle = style;
                }
            }
        }

        /// <summary>
        /// A listed group ranks by its position, so "Faceoffs" gets 3. Null is mapped to an empty
        /// string, which is not listed. Unlisted groups, including the null group, get
        /// int.MaxValue, so they sort after every listed group and then by name through ThenBy.
        /// </summary>
        private static int GroupRank(string groupName)
        {
            int index = Array.IndexOf(MenuGroupOrder, groupName ?? string.Empty);
            return index < 0 ? int.MaxValue : index;
        }

        /// <summary>
        /// When a roster filter checkbox changes, the grid's view is refreshed so the filter is reapplied.
        /// </summary>
        protected void PlayersRosterCheckBoxFilter_Changed(object sender, RoutedEventArgs e)
        {
            // Refreshing the default view makes the collection view run its filter again over all
            // items.
            CollectionViewSource.GetDefaultView(StatsGrid.ItemsSource)?.Refresh();
        }

        protected void Grid_ColumnReordered(object sender, DataGridColumnEventArgs e)
        {
            try
            {
                // Matches the column by header text, so when headers are duplicated the first
                // match wins. Any exception is logged rather than thrown.
                DataGridColumn movedCol = StatsGrid.Columns.FirstOrDefault(c => c.Header?.ToString() == e.Column.Header?.ToString());
                if (movedCol != null)
                {
                    movedCol.DisplayIndex = e.Column.DisplayIndex;
                }
            }
            catch (Exception ex)
            {
                _logger.Error($"{ex}");
            }
        }

        protected void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The menu is built only on release, and only when the event's source is a DataGrid.
            if (e.RightButton != MouseButtonState.Released)
            {
                return;
            }

            if (e.Source is not DataGrid dataGrid)
            {
                return;
            }

            // The menu is recreated on every right-click. MouseUp on the menu goes to the same
            // handler as the item clicks.
            ContextMenu contextMenu = new ContextMenu();
            contextMenu.MouseUp += ContextMenu_ItemClicked;

            MenuItem selectAllMenuItem = new MenuItem { Header = "Select All", Tag = dataGrid.Name };
            selectAllMenuItem.Click += ContextMenu_ItemClicked;
            contextMenu.Items.Add(selectAllMenuItem);

            MenuItem selectNoneMenuItem = new MenuItem { Header = "Select None", Tag = dataGrid.Name };
            selectNoneMenuItem.Click += ContextMenu_ItemClicked;
            contextMenu.Items.Add(selectNoneMenuItem);

            contextMenu.Items.Add(new Separator());

            // These two flags decide whether "Select All" or "Select None" shows as checked.
            bool allChecked = true;
            bool noneChecked = true;

            // Group by the property's DataAnnotations [Display] GroupName, labelled by its Name.
            var menuColumns = dataGrid.Columns
                .Select(col =>
                {
                    var display = ResolveDisplay(RowType, col.SortMemberPath);
                    // The label falls back to the header text. Columns with no GroupName all share
                    // one null-keyed group.
                    return (Column: col, Label: display?.Name ?? col.Header?.ToString(), Group: display?.GroupName);
                })
                .GroupBy(x => x.Group)
                .OrderBy(g => GroupRank(g.Key))
                .ThenBy(g => g.Key)
                .ToList();
            // A separator goes before every group except the first, because one already follows
            // "Select None".
            var firstGroup = true;
            foreach (var group in menuColumns)
            {
                if (!firstGroup)
                {
                    contextMenu.Items.Add(new Separator());
                }
                firstGroup = false;
                // Items are sorted by label within each group.
                foreach (var item in group.OrderBy(x => x.Label))
                {
                    DataGridColumn column = item.Column;
                    MenuItem columnMenuItem = new MenuItem
                    {
                        Header = item.Label,
                        IsChecked = column.Visibility == Visibility.Visible,
                        DisplayMemberPath = column.SortMemberPath,
                        Tag = dataGrid.Name,
                    };
                    columnMenuItem.Click += ContextMenu_ItemClicked;
                    contextMenu.Items.Add(columnMenuItem);

                    // Once a flag turns false it stays false. For example, three visible columns
                    // and one hidden column leave both flags false, so neither top item is
                    // checked.
                    if (allChecked)
                    {
                        allChecked = columnMenuItem.IsChecked;
                    }
                    if (noneChecked)
                    {
                        noneChecked = !columnMenuItem.IsChecked;
                    }
                }
            }

            selectAllMenuItem.IsChecked = allChecked;
            selectNoneMenuItem.IsChecked = noneChecked;
            contextMenu.IsOpen = true;
        }

        /// <summary>
        /// IsCheckable is never set, so IsChecked still holds the visibility the column had when
        /// the menu was built. Clicking a checked item hides its column and clicking an unchecked
        /// item shows it. The two bulk items are recognised by their header text, and exceptions
        /// are logged.
        /// </summary>
        private void ContextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
            MenuItem clickedMenuItem = e.Source as MenuItem;
            ContextMenu contextMenu = clickedMenuItem?.Parent as ContextMenu;
            try
            {
                if (clickedMenuItem != null && clickedMenuItem.Header.Equals("Select All"))
                {
                    SetColumnVisibilityForAll(contextMenu, Visibility.Visible);
                }
                else if (clickedMenuItem != null && clickedMenuItem.Header.Equals("Select None"))
                {
                    SetColumnVisibilityForAll(contextMenu, Visibility.Hidden);
                }
                else if (clickedMenuItem != null && clickedMenuItem.IsChecked)
                {
                    SetColumnVisibility(clickedMenuItem, Visibility.Hidden);
                }
                else
                {
                    SetColumnVisibility(clickedMenuItem, Visibility.Visible);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to toggle stats table column visibility", ex);
            }
        }

        /// <summary>
        /// Separators are not MenuItems and are skipped. The two bulk items are excluded by their
        /// header text.
        /// </summary>
        private void SetColumnVisibilityForAll(ContextMenu contextMenu, Visibility visibility)
        {
            foreach (var item in contextMenu.Items)
            {
                if (item is MenuItem menuItem
                    && !menuItem.Header.Equals("Select All") && !menuItem.Header.Equals("Select None"))
                {
                    SetColumnVisibility(menuItem, visibility);
                }
            }
        }

        private void SetColumnVisibility(MenuItem menuItem, Visibility visibility)
        {
            // The column is matched on SortMemberPath, and the first match is used. A path with no
            // matching column changes nothing.
            DataGridColumn column = StatsGrid.Columns.FirstOrDefault(c => c.SortMemberPath == menuItem.DisplayMemberPath);
            if (column != null)
            {
                column.Visibility = visibility;
            }
        }

        // CreateStatColumn covers every numeric column. The binding path is also the sort path and the
        // column key; the header is the [Display] ShortName, else the last path segment. Speed and
        // distance converters tag the column with their unit; without a converter the primitive
        // converter is used.
        protected DataGridTextColumn CreateStatColumn(string bindingPath, IValueConverter converter = null, string converterParameter = null)
        {
            // The header is ShortName if it is set, otherwise the text after the last dot, so
            // "Stats.Goals" becomes "Goals".
            var shortName = ResolveDisplay(RowType, bindingPath)?.ShortName
                ?? bindingPath.Split('.').Last();
            Binding binding = new Binding(bindingPath);
            if (converter != null)
            {
                binding.Converter = converter;
                // A converter parameter is used only when a converter is also passed.
                if (converterParameter != null)
                {
                    binding.ConverterParameter = converterParameter;
                }
            }
            else
            {
                binding.Converter = _primitiveConverter;
            }
            var c = new DataGridTextColumn
            {
                Binding = binding,
                Header = shortName,
                Width = DataGridLength.Auto,
                SortMemberPath = bindingPath
            };
            c.SetKey(bindingPath);
            // The unit is chosen from the converter's type, and the check also matches subclasses.
            // Any other converter gives no unit tag.
            var unit = converter is SpeedConverter ? DataGridColumnUnit.Speed
                : converter is DistanceConverter ? DataGridColumnUnit.Distance : DataGridColumnUnit.None;
            if (unit != DataGridColumnUnit.None)
            {
                c.SetHeaderUnit(unit);
            }
            c.ElementStyle = RightAlignStyle;
            return c;
        }

        // Same as CreateStatColumn but center-aligned
        protected DataGridTextColumn CreateCenteredStatColumn(string bindingPath, IValueConverter converter = null)
        {
            // No converter parameter is passed on, so centered columns never get one.
            var c = CreateStatColumn(bindingPath, converter);
            c.ElementStyle = CenterAlignStyle;
            return c;
        }

        // Shared cell text alignment styles for the stat columns.
        protected static readonly Style RightAlignStyle = CreateAlignStyle(HorizontalAlignment.Right);
        protected static readonly Style CenterAlignStyle = CreateAlignStyle(HorizontalAlignment.Center);

        private static Style CreateAlignStyle(HorizontalAlignment alignment)
        {
            var style = new Style(typeof(TextBlock));
            style.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, alignment));
            // Sealing lets every column share one style instance. Changing it afterwards would
            // throw.
            style.Seal();
            return style;
        }

        private static readonly BrataLia.Converters.PrimitiveConverter _primitiveConverter = new BrataLia.Converters.PrimitiveConverter();

        /// <summary>
        /// A null name raises nothing.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            if (name != null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
