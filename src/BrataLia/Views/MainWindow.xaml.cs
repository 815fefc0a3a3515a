/*
 * Code-behind for the main window that saves and restores the layout of six team data grids, the
 * selected venue and the unit menu items in a JSON file, and shows a progress dialog around
 * connection attempts. The constructor reads the settings file into uiSettings and applies it to
 * the two players-on-ice grids at once, and to the four roster grids whenever their columns are
 * built. SaveUiSettings, reached from the Save Layout click, reads the file again, overwrites
 * these entries and writes it back. When the window loads it starts the startup license connect
 * and watches the connect command's running tasks, opening a progress dialog for each added task
 * while the window is disabled.
 */
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using enVisOrHome = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enVisOrHome;
using BrataLia.Commands;
using BrataLia.Extensions;
using BrataLia.Services.Configuration;
using BrataLia.Services.FileOutput;
using BrataLia.Services.License;
using BrataLia.UserControls;
using BrataLia.Utils;
using BrataLia.ViewModels;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace BrataLia.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Errors from loading UI settings are logged here, including per-column failures that do
        /// not stop the other columns.
        /// </summary>
        private static readonly ILog _logger = LogManager.GetLogger("App");
        /// <summary>
        /// Writes the UI settings JSON back to the same path the constructor reads from.
        /// </summary>
        private FileWriter _uiSettingsWriter;
        /// <summary>
        /// Null until MainWindow_Loaded copies it from DataContext. ErrorTextRemoval_Elapsed,
        /// MessageLabel_TextChanged and SaveUiSettings use it without a check, while OnExit returns
        /// early when it is null.
        /// </summary>
        private MainWindowViewModel _mwvm;
        /// <summary>
        /// Error text timer: MessageLabel_TextChanged starts it, and the Elapsed handler stops it
        /// after clearing the text.
        /// </summary>
        private System.Timers.Timer _errorTextRemoval;

        /// <summary>
        /// Saved layout, read once in the constructor. It is non-null once the constructor
        /// finishes: a null parse result makes the unit cast throw, and the catch puts an empty
        /// object in its place.
        /// </summary>
        private JObject uiSettings;

        /// <summary>
        /// These strings are property names in the saved JSON file, so changing one makes existing
        /// files lose that entry on the next load.
        /// </summary>
        private const string COL_INDEX_JSON_FIELD = "Index";
        private const string COL_VISIBILITY_JSON_FIELD = "Visiblity";
        private const string COL_WIDTH_JSON_FIELD = "Width";
        private const string IMPERIAL_MENU_ITEM_FIELD = "ImperialUnitsChecked";
        private const string METRIC_MENU_ITEM_FIELD = "MetricUnitsChecked";
        private const string SELECTED_VENUE_FIELD = "SelectedVenue";

        /// <summary>
        /// Resolved from the service locator in the constructor; the settings service supplies the
        /// UI settings file path.
        /// </summary>
        private readonly ISettingsService _settings;
        private readonly ILicenseStore _licenseStore;
        private readonly IHeadshotPathService _headshots;

        /// <summary>
        /// The view model is set before the saved venue and units are restored below, so the
        /// bindings carry the restored values to it instead of overwriting them with its defaults.
        /// </summary>
        public MainWindow(MainWindowViewModel viewModel)
        {
            DataContext = viewModel;
            this.Loaded += MainWindow_Loaded;

            _errorTextRemoval = new System.Timers.Timer();
            // The interval is in milliseconds, so the error text is cleared ten seconds after the
            // timer starts.
            _errorTextRemoval.Interval = 10000;
            _errorTextRemoval.Elapsed += ErrorTextRemoval_Elapsed;

            // GetService returns null for an unregistered service, and _settings is used a few
            // statements later to build the writer.
            _settings = ServiceLocator.ServiceProvider.GetService<ISettingsService>();
            _licenseStore = ServiceLocator.ServiceProvider.GetService<ILicenseStore>();
            _headshots = ServiceLocator.ServiceProvider.GetService<IHeadshotPathService>();

            _uiSettingsWriter = new FileWriter(_settings.UiSettingsFilePath);

            // Named elements such as the grid tables and menu items exist only after this call, so
            // everything below that touches them must follow it.
            InitializeComponent();

            // Grid names are the keys under which each grid's layout is stored, both when saving
            // and when restoring.
            LeftPlayersOnIceTable.InternalGrid.Name = "LeftTeamPlayersOnIceGrid";
            RightPlayersOnIceTable.InternalGrid.Name = "RightTeamPlayersOnIceGrid";

            try
            {
                // A missing or unreadable file throws here and lands in the catch, leaving the
                // grids with their XAML defaults.
                using (StreamReader sr = new StreamReader(_settings.UiSettingsFilePath))
                {
                    var json = sr.ReadToEnd();
                    uiSettings = JsonConvert.DeserializeObject<JObject>(json);
                }

                // An absent venue entry yields null, which clears the selection.
                HubComboBox.SelectedValue = uiSettings?.Property(SELECTED_VENUE_FIELD)?.Value?.ToString();
                // Casting a null bool? throws when a unit entry is missing. A file without these
                // entries therefore skips LoadDataGridSettings and falls into the catch, although
                // the venue above has already been applied.
                ImperialMenuItem.IsChecked = (bool)uiSettings?.Property(IMPERIAL_MENU_ITEM_FIELD)?.Value?.ToObject<bool>();
                MetricMenuItem.IsChecked = (bool)uiSettings?.Property(METRIC_MENU_ITEM_FIELD)?.Value?.ToObject<bool>();
                // The players-on-ice grids are configured here; their names are set above.
                LoadDataGridSettings();
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to load UI settings. Resetting grids to defaults.", ex);
                // An empty object keeps later lookups in InitializeDataGridColumns, run from the
                // roster grids' ColumnsBuilt events, from failing on null.
                uiSettings = new JObject();
            }

            // The roster grids are named here and restored only when their tables raise
            // ColumnsBuilt, since InitializeDataGridColumns walks the grid's columns and looks
            // settings up by these names.
            LeftRosterSkaterTable.InternalGrid.Name = "LeftRosterSkaterGrid";
            RightRosterSkaterTable.InternalGrid.Name = "RightRosterSkaterGrid";
            LeftRosterGoalieTable.InternalGrid.Name = "LeftRosterGoalieGrid";
            RightRosterGoalieTable.InternalGrid.Name = "RightRosterGoalieGrid";

            LeftRosterSkaterTable.ColumnsBuilt += (_, _) => InitializeDataGridColumns(LeftRosterSkaterTable.InternalGrid);
            RightRosterSkaterTable.ColumnsBuilt += (_, _) => InitializeDataGridColumns(RightRosterSkaterTable.InternalGrid);
            LeftRosterGoalieTable.ColumnsBuilt += (_, _) => InitializeDataGridColumns(LeftRosterGoalieTable.InternalGrid);
            RightRosterGoalieTable.ColumnsBuilt += (_, _) => InitializeDataGridColumns(RightRosterGoalieTable.InternalGrid);
        }

        /// <summary>
        /// Because this is async void, its caller cannot await it or observe its exceptions.
        /// </summary>
        private async void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _mwvm = DataContext as MainWindowViewModel;

            // Subscribing to RunningTasks lets OnConnectTaskChanged show a progress dialog for
            // each connect started through the command.
            if (_mwvm?.ConnectCommand is ConnectButtonCommand cmd)
            {
                cmd.RunningTasks.CollectionChanged += OnConnectTaskChanged;
            }

            // With a stored valid license, the connect is started without awaiting its result and
            // no license window is shown. Otherwise the awaited result decides whether the user is
            // asked for a license.
            if (_licenseStore.License?.IsValid == true)
            {
                _mwvm?.StartupLicenseConnectAsync();
                return;
            }

            // A missing view model counts as not validated, so the license window still opens.
            bool validated = _mwvm is not null && await _mwvm.StartupLicenseConnectAsync();
            if (!validated)
            {
                ShowLicenseWindow();
                return;
            }
        }

        /// <summary>
        /// Handles only additions to the connect command's RunningTasks whose first new item is a
        /// Task. It hands the command a cancellation source and a progress reporter, disables this
        /// window, shows a non-modal progress dialog and awaits the task, so the UI keeps running
        /// while input to the main window is blocked.
        /// </summary>
        private async void OnConnectTaskChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add) return;
            if (e.NewItems[0] is not Task task) return;

            var cmd = _mwvm.ConnectCommand as ConnectButtonCommand;
            // A fresh source is made for each task; the finally block clears it from the command
            // and disposes it, so the command holds it only while this task runs.
            var cts = new CancellationTokenSource();
            cmd.CancellationSource = cts;

            var vm = new ConnectionProgressViewModel();
            var dialog = new ConnectionProgressWindow { DataContext = vm, Owner = this };
            var dialogClosed = new TaskCompletionSource<bool>();
            // TrySetResult completes dialogClosed when the user closes the dialog. The error paths
            // below await it so the failure stays visible until then.
            dialog.Closed += (_, _) => dialogClosed.TrySetResult(true);

            // Cancel marks the token first, so the progress callback and the error branches below
            // stop writing status. It then disconnects and closes the dialog if it is still open.
            vm.OnCancelRequested = async () =>
            {
                cts.Cancel();
                vm.StatusText = "Cancelling...";
                await _mwvm.DisconnectCommand.ExecuteAsync(null);
                if (dialog.IsLoaded)
                {
                    this.IsEnabled = true;
                    dialog.Close();
                }
            };

            vm.OnCloseRequested = () =>
            {
                if (dialog.IsLoaded)
                {
                    this.IsEnabled = true;
                    dialog.Close();
                }
            };

            // Progress<T> runs the callback on the synchronization context captured when it is
            // created. Once cancellation is requested, reports are ignored so "Cancelling..."
            // stays shown.
            cmd.Progress = new Progress<string>(status =>
            {
                if (!cts.IsCancellationRequested)
                    vm.StatusText = status;
            });

            // The dialog is shown with Show rather than ShowDialog so this method can reach the
            // await below; disabling the window takes the place of modality.
            IsEnabled = false;
            dialog.Show();

            try
            {
                await task;

                // A failure reported through ConnectionFailure without an exception is shown as an
                // error, and the method waits until the user closes the dialog.
                if (!cts.IsCancellationRequested && !string.IsNullOrEmpty(cmd.ConnectionFailure))
                {
                    vm.StatusText = cmd.ConnectionFailure;
                    vm.IsError = true;
                    await dialogClosed.Task;
                }
            }
            catch (Exception ex)
            {
                // After a cancel, exceptions from the task are swallowed without a message.
                if (!cts.IsCancellationRequested)
                {
                    vm.StatusText = $"Connection failed: {ex.Message}";
                    vm.IsError = true;
                    await dialogClosed.Task;
                }
            }
            finally
            {
                // The progress reporter and cancellation source are detached from the command and
                // the window is re-enabled, whether the task succeeded, failed or was cancelled.
                // On success the dialog closes here.
                cmd.Progress = null;
                cmd.CancellationSource = null;
                cts.Dispose();
                IsEnabled = true;
                if (dialog.IsLoaded)
                    dialog.Close();
            }
        }

        /// <summary>
        /// Raised by System.Timers.Timer on a thread-pool thread, since no synchronizing object is
        /// set. It clears the text and stops the timer, so each Start yields one clear after the
        /// interval.
        /// </summary>
        private void ErrorTextRemoval_Elapsed(object sender, EventArgs e)
        {
            _mwvm.ErrorText = string.Empty;
            _errorTextRemoval.Stop();
        }

        /// <summary>
        /// Empty text, including the text the timer clears, does not start the timer again.
        /// </summary>
        public void MessageLabel_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_mwvm.ErrorText))
            {
                _errorTextRemoval.Start();
            }
        }

        public void OnExitMenuItemClicked(object sender, RoutedEventArgs e)
        {
            OnExit();
        }

        public void OnPreferencesClick(object sender, RoutedEventArgs e)
        {
            new PreferencesWindow(this, _settings, _licenseStore, _headshots).ShowDialog();
        }

        /// <summary>
        /// Captures the current layout of all six grids and writes it, with the venue and unit
        /// choices, into the UI settings file under the grids' names.
        /// </summary>
        private void SaveUiSettings()
        {
            var leftPlayersOnIceSetting = CreateGridSetting(LeftPlayersOnIceTable.InternalGrid);
            var rightPlayersOnIceSetting = CreateGridSetting(RightPlayersOnIceTable.InternalGrid);
            var leftRosterSkaterSettings = CreateGridSetting(LeftRosterSkaterTable.InternalGrid);
            var rightRosterSkaterSettings = CreateGridSetting(RightRosterSkaterTable.InternalGrid);
            var leftRosterGoalieSettings = CreateGridSetting(LeftRosterGoalieTable.InternalGrid);
            var rightRosterGoalieSettings = CreateGridSetting(RightRosterGoalieTable.InternalGrid);

            // The file's other entries (the Around the League time zone) are kept; an empty or
            // unparseable file starts a new object.
            JObject settingsJson;
            try
            {
                settingsJson = JObject.Parse(File.ReadAllText(_settings.UiSettingsFilePath));
            }
            catch (JsonReaderException)
            {
                settingsJson = new JObject();
            }

            // Assigning by key replaces earlier values and adds missing ones, so repeated saves do
            // not duplicate entries.
            settingsJson[SELECTED_VENUE_FIELD] = _mwvm.SelectedVenue;
            settingsJson[IMPERIAL_MENU_ITEM_FIELD] = _mwvm.IsImperialChecked;
            settingsJson[METRIC_MENU_ITEM_FIELD] = _mwvm.IsMetricChecked;
            settingsJson[LeftPlayersOnIceTable.InternalGrid.Name] = leftPlayersOnIceSetting;
            settingsJson[RightPlayersOnIceTable.InternalGrid.Name] = rightPlayersOnIceSetting;
            settingsJson[LeftRosterSkaterTable.InternalGrid.Name] = leftRosterSkaterSettings;
            settingsJson[RightRosterSkaterTable.InternalGrid.Name] = rightRosterSkaterSettings;
            settingsJson[LeftRosterGoalieTable.InternalGrid.Name] = leftRosterGoalieSettings;
            settingsJson[RightRosterGoalieTable.InternalGrid.Name] = rightRosterGoalieSettings;

            _uiSettingsWriter.WriteJsonFile(settingsJson, null);
        }

        /// <summary>
        /// Builds three maps keyed by column key: Index, Visibility and Width. Visible columns in
        /// display order get indices first, and hidden or collapsed ones continue the count. For
        /// example, visible A at display index 2, visible B at 0 and hidden C give B=0, A=1, C=2,
        /// with Visibility true for B and A and false for C.
        /// </summary>
        private JObject CreateGridSetting(DataGrid grid)
        {
            JObject gridSetting = new JObject();
            gridSetting.Add(COL_INDEX_JSON_FIELD, new JObject());
            gridSetting.Add(COL_VISIBILITY_JSON_FIELD, new JObject());
            gridSetting.Add(COL_WIDTH_JSON_FIELD, new JObject());

            // The maps are assigned back into gridSetting below, so the result holds the filled
            // maps whether or not ToObject returns the same instances.
            var indexJson = gridSetting.Property(COL_INDEX_JSON_FIELD).Value.ToObject<JObject>();
            var visibilityJson = gridSetting.Property(COL_VISIBILITY_JSON_FIELD).Value.ToObject<JObject>();
            var widthJson = gridSetting.Property(COL_WIDTH_JSON_FIELD).Value.ToObject<JObject>();

            var visibleColumns = grid.Columns
                .Where(col => col.Visibility == Visibility.Visible)
                .OrderBy(col => col.DisplayIndex);

            // Except compares columns by reference, so every column not in the visible list lands
            // here, Hidden and Collapsed alike.
            var hiddenColumns = grid.Columns.Except(visibleColumns);

            int index = 0;
            foreach (var col in visibleColumns)
            {
                var key = GetColumnKey(col);
                // Columns without a key are skipped and do not use up an index, so indices stay
                // consecutive. A key shared by two columns makes Add throw.
                if (key == null) continue;

                indexJson.Add(key, index++);
                visibilityJson.Add(key, col.Visibility == Visibility.Visible);
                // DisplayValue is the width the column is currently drawn at, so star or auto
                // widths are stored as plain pixel numbers.
                widthJson.Add(key, col.Width.DisplayValue);
            }

            foreach (var col in hiddenColumns)
            {
                var key = GetColumnKey(col);
                if (key == null) continue;

                indexJson.Add(key, index++);
                visibilityJson.Add(key, col.Visibility == Visibility.Visible);
                widthJson.Add(key, col.Width.DisplayValue);
            }

            gridSetting.Property(COL_INDEX_JSON_FIELD).Value = indexJson;
            gridSetting.Property(COL_VISIBILITY_JSON_FIELD).Value = visibilityJson;
            gridSetting.Property(COL_WIDTH_JSON_FIELD).Value = widthJson;

            return gridSetting;
        }

        /// <summary>
        /// Disconnects each service that is still connected. The DisconnectAsync calls are not
        /// awaited, so the caller does not wait for them to finish.
        /// </summary>
        private void OnExit()
        {
            if (_mwvm is null)
            {
                return;
            }

            // Context may have been disconnected beforehand
            if (_mwvm.ScoringService.Connected)
            {
                _mwvm.ScoringService.DisconnectAsync();
            }

            if (_mwvm.TrackingService.Connected)
            {
                _mwvm.TrackingService.DisconnectAsync();
            }
        }

        /// <summary>
        /// Closing the window runs the same disconnects as the Exit menu item.
        /// </summary>
        private void Window_Closed(object sender, System.EventArgs e)
        {
            OnExit();
        }

        private void License_Click(object sender, RoutedEventArgs e)
        {
            ShowLicenseWindow();
        }

        private void ShowLicenseWindow()
        {
            // The license window is resolved from the container on each call and shown modally
            // over this window.
            var licenseWindow = ServiceLocator.ServiceProvider.GetService<LicenseWindow>();
            licenseWindow.Owner = this;
            licenseWindow.ShowDialog();
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            new AboutBox(this).ShowDialog();
        }

        private void OpenSettingsFolder_Click(object sender, RoutedEventArgs e)
        {
            // Opens Explorer on the BrataLia folder under the common application data folder;
            // Close releases this process handle without ending Explorer.
            string path = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
                + "\\BrataLia";
            Process.Start("explorer.exe", path).Close();
        }

        private void SaveLayout_Click(object sender, RoutedEventArgs e)
        {
            SaveUiSettings();
        }

        /// <summary>
        /// Only the players-on-ice grids are restored here; the roster grids are restored from
        /// their ColumnsBuilt handlers.
        /// </summary>
        private void LoadDataGridSettings()
        {
            InitializeDataGridColumns(LeftPlayersOnIceTable.InternalGrid);
            InitializeDataGridColumns(RightPlayersOnIceTable.InternalGrid);
        }

        /// <summary>
        /// Restores one grid from uiSettings under its name: tooltips, visibility and width for
        /// each column, then column order. A grid with no saved entry is left untouched, tooltips
        /// included.
        /// </summary>
        private void InitializeDataGridColumns(DataGrid grid)
        {
            if (!uiSettings.ContainsKey(grid.Name)) { return; }

            foreach (DataGridColumn column in grid.Columns)
            {
                // A failure in one column is logged and the loop moves on, so one bad entry does
                // not stop the rest.
                try
                {
                    SetColumnToolTips(column);
                    SetColumnVisibility(column, grid.Name);
                    SetColumnWidth(column, grid.Name);
                }
                catch (Exception e)
                {
                    _logger.Error($"Failed to load UI settings: {e}");
                }
            }

            var gridSettings = uiSettings[grid.Name];
            var indexJson = gridSettings[COL_INDEX_JSON_FIELD]?.ToObject<JObject>();
            if (indexJson is null) { return; }

            // Only columns whose key appears in the Index map are reordered. They are sorted by
            // stored index and given consecutive display indices from zero, so stored indices 0, 2
            // and 5, left when a saved column no longer matches, become 0, 1 and 2.
            var columnsByIndex = grid.Columns
                .Select(col => new { Column = col, Key = GetColumnKey(col) })
                .Where(x => x.Key != null && indexJson.ContainsKey(x.Key))
                .Select(x => new { x.Column, Index = indexJson[x.Key!].ToObject<int>() })
                .OrderBy(x => x.Index)
                .ToList();

            int displayIndex = 0;
            foreach (var item in columnsByIndex)
                item.Column.DisplayIndex = displayIndex++;
        }

        /// <summary>
        /// Left tables show the visitor team and right tables the home team. The last-shot handlers
        /// pass false for showGoalsOnly and the last-goal handlers pass true.
        /// </summary>
        private void LeftTeamLastShot_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ShowShotSummary(enVisOrHome.Visitor, false);
        }

        private void RightTeamLastShot_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ShowShotSummary(enVisOrHome.Home, false);
        }

        private void LeftTeamLastGoal_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ShowShotSummary(enVisOrHome.Visitor, true);
        }

        private void RightTeamLastGoal_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ShowShotSummary(enVisOrHome.Home, true);
        }

        private void ShowShotSummary(enVisOrHome team, bool showGoalsOnly)
        {
            // GetRequiredService throws if ShotSummary is not registered. The summary is
            // initialized for the team before it is shown modally.
            var shotSummary = ServiceLocator.ServiceProvider.GetRequiredService<ShotSummary>();
            shotSummary.Initialize(team, showGoalsOnly);
            shotSummary.ShowDialog();
        }

        /// <summary>
        /// Replaces any HeaderStyle and CellStyle the column had. The header tooltip repeats the
        /// header, and each cell's tooltip binds to its own Content.Text, which gives text for
        /// cells whose content is a TextBlock and nothing otherwise.
        /// </summary>
        private void SetColumnToolTips(DataGridColumn column)
        {
            Style headerStyle = new Style();
            headerStyle.Setters.Add(new Setter(FrameworkElement.ToolTipProperty, column.Header));
            column.HeaderStyle = headerStyle;

            Style cellStyle = new Style(typeof(DataGridCell));
            cellStyle.Setters.Add(new Setter(FrameworkElement.ToolTipProperty,
                    new Binding() { RelativeSource = new RelativeSource(RelativeSourceMode.Self), Path = new PropertyPath("Content.Text") }));
            column.CellStyle = cellStyle;
        }

        /// <summary>
        /// Keys come from ColumnSettings; a null key means the column is neither saved nor
        /// restored.
        /// </summary>
        private static string? GetColumnKey(DataGridColumn column) => ColumnSettings.GetKey(column);

        /// <summary>
        /// A saved true shows the column and a saved false hides it with Visibility.Hidden. When
        /// the grid has a Visibility map without this column's key, the column is hidden, so a
        /// column absent from a saved layout starts hidden; without a map, visibility is unchanged.
        /// </summary>
        private void SetColumnVisibility(DataGridColumn column, string dataGridName)
        {
            var propertyName = GetColumnKey(column);
            if (propertyName is null) return;
            var gridSetting = uiSettings[dataGridName].ToObject<JObject>();
            if (gridSetting.ContainsKey(COL_VISIBILITY_JSON_FIELD))
            {
                var visibilitySettings = uiSettings[dataGridName][COL_VISIBILITY_JSON_FIELD].ToObject<JObject>();
                if (visibilitySettings.ContainsKey(propertyName))
                {
                    column.Visibility = visibilitySettings[propertyName].ToObject<bool>() ? Visibility.Visible : Visibility.Hidden;
                }
                else
                {
                    column.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// A saved width is applied only when it is a normal double, so zero, NaN and infinities
        /// keep the XAML width. The double becomes a pixel width.
        /// </summary>
        private void SetColumnWidth(DataGridColumn column, string dataGridName)
        {
            var propertyName = GetColumnKey(column);
            if (propertyName is null) return;
            var gridSetting = uiSettings[dataGridName].ToObject<JObject>();
            if (gridSetting.ContainsKey(COL_WIDTH_JSON_FIELD))
            {
                var widthSettings = uiSettings[dataGridName][COL_WIDTH_JSON_FIELD].ToObject<JObject>();
                if (widthSettings.ContainsKey(propertyName))
                {
                    double width = widthSettings[propertyName].ToObject<double>();
                    if (Double.IsNormal(width))
                    {
                        column.Width = width;
                    }
                }
            }
        }

        private void TricodeOverride_Click(object sender, RoutedEventArgs e)
        {
            new TricodeOverrideWindow().ShowDialog();
        }

        /// <summary>
        /// AUTO shows the RTP season stats panels and hides the REST ones; any other selection does
        /// the reverse. Hidden keeps the panels' layout space.
        /// </summary>
        private void LeftTeamSeasonStatsComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            // The null checks skip the change when any of these elements is not yet assigned, such
            // as while the window is still being built.
            if (comboBox != null && LeftTeamSeasonStatsRTP != null && LeftTeamSeasonStatsREST != null)
            {
                // A selected value that is not a ComboBoxItem leaves the panels as they are.
                var selectedValue = comboBox.SelectedValue as ComboBoxItem;
                if (selectedValue != null)
                {
                    if (selectedValue.Content.ToString() == "AUTO")
                    {
                        LeftTeamSeasonStatsRTP.Visibility = Visibility.Visible;
                        LeftTeamGoalieSeasonStatsRTP.Visibility = Visibility.Visible;
                        LeftTeamSeasonStatsREST.Visibility = Visibility.Hidden;
                        LeftTeamGoalieSeasonStatsREST.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        LeftTeamSeasonStatsRTP.Visibility = Visibility.Hidden;
                        LeftTeamGoalieSeasonStatsRTP.Visibility = Visibility.Hidden;
                        LeftTeamSeasonStatsREST.Visibility = Visibility.Visible;
                        LeftTeamGoalieSeasonStatsREST.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same season stats switch to the right team's panels.
        /// </summary>
        private void RightTeamSeasonStatsComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null && RightTeamSeasonStatsRTP != null && RightTeamSeasonStatsREST != null)
            {
                var selectedValue = comboBox.SelectedValue as ComboBoxItem;
                if (selectedValue != null)
                {
                    if (selectedValue.Content.ToString() == "AUTO")
                    {
                        RightTeamSeasonStatsRTP.Visibility = Visibility.Visible;
                        RightTeamGoalieSeasonStatsRTP.Visibility = Visibility.Visible;
                        RightTeamSeasonStatsREST.Visibility = Visibility.Hidden;
                        RightTeamGoalieSeasonStatsREST.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        RightTeamSeasonStatsRTP.Visibility = Visibility.Hidden;
                        RightTeamGoalieSeasonStatsRTP.Visibility = Visibility.Hidden;
                        RightTeamSeasonStatsREST.Visibility = Visibility.Visible;
                        RightTeamGoalieSeasonStatsREST.Visibility = Visibility.Visible;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same AUTO switch to the left team's career stats, covering both the team and
        /// goalie panels.
        /// </summary>
        private void LeftTeamCareerStatsComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null && LeftTeamCareerStatsRTP != null && LeftTeamCareerStatsREST != null)
            {
                var selectedValue = comboBox.SelectedValue as ComboBoxItem;
                if (selectedValue != null)
                {
                    if (selectedValue.Content.ToString() == "AUTO")
                    {
                        LeftTeamCareerStatsRTP.Visibility = Visibility.Visible;
                        LeftTeamCareerStatsREST.Visibility = Visibility.Hidden;
                        LeftGoalieCareerStatsRTP.Visibility = Visibility.Visible;
                        LeftGoalieCareerStatsREST.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        LeftTeamCareerStatsRTP.Visibility = Visibility.Hidden;
                        LeftTeamCareerStatsREST.Visibility = Visibility.Visible;
                        LeftGoalieCareerStatsRTP.Visibility = Visibility.Hidden;
                        LeftGoalieCareerStatsREST.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the career stats switch to the right team's team and goalie panels.
        /// </summary>
        private void RightTeamCareerStatsComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null && RightTeamCareerStatsRTP != null && RightTeamCareerStatsREST != null)
            {
                var selectedValue = comboBox.SelectedValue as ComboBoxItem;
                if (selectedValue != null)
                {
                    if (selectedValue.Content.ToString() == "AUTO")
                    {
                        RightTeamCareerStatsRTP.Visibility = Visibility.Visible;
                        RightTeamCareerStatsREST.Visibility = Visibility.Hidden;
                        RightGoalieCareerStatsRTP.Visibility = Visibility.Visible;
                        RightGoalieCareerStatsREST.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        RightTeamCareerStatsRTP.Visibility = Visibility.Hidden;
                        RightTeamCareerStatsREST.Visibility = Visibility.Visible;
                        RightGoalieCareerStatsRTP.Visibility = Visibility.Hidden;
                        RightGoalieCareerStatsREST.Visibility = Visibility.Visible;
                    }
                }
            }

        }

    }
}
