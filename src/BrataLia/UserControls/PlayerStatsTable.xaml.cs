/*
 * Shows a roster DataGrid whose stat columns are built in code from a property-path prefix chosen
 * by StatsScope. The columns are rebuilt when the control loads and whenever StatsScope changes
 * after that. Each rebuild keeps the leading five columns, appends eighteen stat columns through
 * the base class helper, and reapplies header tooltips. A CollectionViewSource filter shows only
 * players with an official id whose position matches a checked position checkbox.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using BrataLia.Converters;
using BrataLia.Models.Players;

namespace BrataLia.UserControls
{
    public partial class PlayerStatsTable : StatsTableBase
    {
        public static readonly DependencyProperty PlayersProperty =
            DependencyProperty.Register(
                nameof(Players),
                typeof(ObservableCollection<PlayerModel>),
                typeof(PlayerStatsTable),
                new PropertyMetadata(new ObservableCollection<PlayerModel>()));

        /// <summary>
        /// StatsScope is the name of the PlayerModel property that holds the stat set; every stat
        /// column binds to a path under it, and a change rebuilds the columns.
        /// </summary>
        public static readonly DependencyProperty StatsScopeProperty =
            DependencyProperty.Register(
                nameof(StatsScope),
                typeof(string),
                typeof(PlayerStatsTable),
                new PropertyMetadata("SeasonStats", OnStatsScopeChanged));

        /// <summary>
        /// The converters are static, so one instance of each serves every table.
        /// </summary>
        private static readonly PlusMinusConverter _plusMinusConverter = new PlusMinusConverter();
        private static readonly Converters.DurationConverter _durationConverter = new();
        private static readonly PercentageConverter _percentageConverter = new PercentageConverter();

        public PlayerStatsTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tells the base class which grid its column and tooltip helpers work on.
        /// </summary>
        protected override DataGrid StatsGrid => RosterGrid;

        public ObservableCollection<PlayerModel> Players
        {
            get => (ObservableCollection<PlayerModel>)GetValue(PlayersProperty);
            set => SetValue(PlayersProperty, value);
        }

        public string StatsScope
        {
            get => (string)GetValue(StatsScopeProperty);
            set => SetValue(StatsScopeProperty, value);
        }

        private static void OnStatsScopeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is PlayerStatsTable table)
                table.RebuildStatColumns();
        }

        /// <summary>
        /// Needed because scope changes made before loading are ignored by the IsLoaded guard, so
        /// this first call builds the columns.
        /// </summary>
        private void PlayerStatsTable_Loaded(object sender, RoutedEventArgs e)
        {
            RebuildStatColumns();
        }

        private void RebuildStatColumns()
        {
            // Before the grid is loaded, the rebuild is skipped and left to the Loaded handler.
            if (!IsLoaded) return;

            // Only the columns after the first five are removed; for example, a grid of 23 columns
            // drops 18 and then gets 18 new ones, so repeated rebuilds never duplicate columns.
            while (RosterGrid.Columns.Count > 5)
                RosterGrid.Columns.RemoveAt(RosterGrid.Columns.Count - 1);

            // A null scope falls back to the default; for example, "SeasonStats" yields binding
            // paths such as "SeasonStats.Goals".
            var scope = StatsScope ?? "SeasonStats";
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.GamesPlayed"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.Goals"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.Assists"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.Points"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.PlusMinus", _plusMinusConverter));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.PenaltyMinutes"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.ShotsOnGoal"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.ShotsMissed"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.ShotsBlocked"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.ShotsTotal"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.BlockedShots"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.Hits"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.AvgIceTime", _durationConverter));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.Giveaways"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.Takeaways"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.FaceoffWins"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.FaceoffTotal"));
            RosterGrid.Columns.Add(CreateStatColumn($"{scope}.FaceoffPct", _percentageConverter));

            // Runs after the columns are added, so the new headers get their tooltips too.
            ApplyHeaderTooltips();
        }

        private void PlayersRoster_Filter(object sender, FilterEventArgs e)
        {
            var player = e.Item as PlayerModel;

            // Players are rejected by default and accepted only on a match below.
            e.Accepted = false;

            // A player with a null or empty OfficialId is never shown, whatever boxes are checked.
            if (!string.IsNullOrEmpty(player?.OfficialId))
            {
                if (PlayersRosterCheckbox?.Children != null)
                {
                    // Every child of the panel must be a CheckBox with a non-null Tag; otherwise
                    // the cast or the ToString call throws.
                    foreach (CheckBox cb in PlayersRosterCheckbox.Children)
                    {
                        // Acceptance needs only one checked box whose Tag text equals the player's
                        // Position; the loop keeps going, but extra matches change nothing.
                        if (cb.IsChecked == true
                            && player.Position == cb.Tag.ToString())
                        {
                            e.Accepted = true;
                        }
                    }
                }
            }
        }
    }
}
