/*
 * Builds a goalie grid's stat columns from a selectable stats scope and filters the roster down to
 * goalies. Each stat column binds to a path of the form scope.Stat, so changing StatsScope
 * rebuilds the columns against the new scope. Column creation and header tooltips come from the
 * StatsTableBase helpers.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BrataLia.Converters;
using BrataLia.Models.Players;
using BrataLia.ViewModels;

namespace BrataLia.UserControls
{
    public partial class GoalieStatsTable : StatsTableBase
    {
        /// <summary>
        /// The default collection is created once, at registration, so every table that never sets
        /// Goalies shares that single instance.
        /// </summary>
        public static readonly DependencyProperty GoaliesProperty = DependencyProperty.Register(
            nameof(Goalies), typeof(ObservableCollection<PlayerModel>), typeof(GoalieStatsTable),
            new PropertyMetadata(new ObservableCollection<PlayerModel>()
        ));

        /// <summary>
        /// Defaults to "SeasonStats", which becomes the first segment of each stat column's binding
        /// path.
        /// </summary>
        public static readonly DependencyProperty StatsScopeProperty = DependencyProperty.Register(
            nameof(StatsScope), typeof(string), typeof(GoalieStatsTable),
            new PropertyMetadata("SeasonStats", OnStatsScopeChanged)
        );

        /// <summary>
        /// These converters are static and reused by the columns of every table instance.
        /// </summary>
        private static readonly Converters.DurationConverter _durationConverter    = new();
        private static readonly SpeedConverter       _speedConverter       = new();
        private static readonly DistanceConverter    _distanceConverter    = new();
        private static readonly SavePctConverter     _savePctConverter     = new();
        private static readonly GoalsAgainstAverageConverter _gaaConverter = new();
        private static readonly PlusMinusConverter   _plusMinusConverter   = new();

        public GoalieStatsTable() => InitializeComponent();

        protected override DataGrid StatsGrid => GoalieGrid;

        public ObservableCollection<PlayerModel> Goalies
        {
            get => (ObservableCollection<PlayerModel>)GetValue(GoaliesProperty);
            set => SetValue(GoaliesProperty, value);
        }

        public string StatsScope
        {
            get => (string)GetValue(StatsScopeProperty);
            set => SetValue(StatsScopeProperty, value);
        }

        private static void OnStatsScopeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is GoalieStatsTable table) table.RebuildStatColumns();
        }

        private void GoalieStatsTable_Loaded(object sender, RoutedEventArgs e) => RebuildStatColumns();

        private void RebuildStatColumns()
        {
            // The rebuild is skipped before the control loads. A scope set that early still
            // applies because the Loaded handler rebuilds the columns.
            if (!IsLoaded) return;

            // The first five columns are kept, and later ones from an earlier rebuild are removed.
            // For example, 19 columns drop back to 5 before 14 new ones are added.
            while (GoalieGrid.Columns.Count > 5)
                GoalieGrid.Columns.RemoveAt(GoalieGrid.Columns.Count - 1);

            // A null scope falls back to the default, giving paths such as SeasonStats.Record and
            // SeasonStats.GamesPlayed.
            var s = StatsScope ?? "SeasonStats";
            GoalieGrid.Columns.Add(CreateCenteredStatColumn($"{s}.Record"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.GamesPlayed"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.Saves"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.GoalsAllowed"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.ShotsFaced"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.GoalsAgainstAvg",  _gaaConverter));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.SavePct",          _savePctConverter));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.Shutouts"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.AvgIceTime",       _durationConverter));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.Goals"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.Assists"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.Points"));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.PlusMinus",        _plusMinusConverter));
            GoalieGrid.Columns.Add(CreateStatColumn($"{s}.PenaltyMinutes"));
            // This runs after all columns are added so the new headers also receive tooltips.
            ApplyHeaderTooltips();
        }

        private void GoalieRoster_Filter(object sender, FilterEventArgs e)
        {
            // Only PlayerModel items with a non-empty OfficialId and position "G" are accepted.
            if (e.Item is not PlayerModel pm) { e.Accepted = false; return; }
            e.Accepted = !string.IsNullOrEmpty(pm.OfficialId) && pm.Position == "G";
        }
    }
}
