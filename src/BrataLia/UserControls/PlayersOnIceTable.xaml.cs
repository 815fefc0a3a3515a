/*
 * Shows the players currently on the ice in a DataGrid. A CollectionViewSource filter accepts a
 * player only if the player is marked on ice and their position matches a checked position
 * checkbox. Header tooltips are applied by the base class once the control loads. InternalGrid
 * gives callers direct access to the same grid.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BrataLia.Models.Players;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for PlayersOnIceTable.xaml
    /// </summary>
    public partial class PlayersOnIceTable : StatsTableBase
    {
        // ─── Dependency Properties ──────────────────────────────────────────────
        public static readonly DependencyProperty PlayersProperty =
            DependencyProperty.Register(
                nameof(Players),
                typeof(ObservableCollection<PlayerModel>),
                typeof(PlayersOnIceTable),
                new PropertyMetadata(new ObservableCollection<PlayerModel>()));

        // ─── Constructor ───────────────────────────────────────────────────────

        public PlayersOnIceTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both StatsGrid and InternalGrid return this one grid.
        /// </summary>
        protected override DataGrid StatsGrid => PlayersOnIceGrid;

        // ─── Loaded ────────────────────────────────────────────────────────────

        private void PlayersOnIceTable_Loaded(object sender, RoutedEventArgs e)
        {
            // Tooltips are applied on load, when the grid's columns exist.
            ApplyHeaderTooltips();
        }

        // ─── Public Properties ─────────────────────────────────────────────────

        public DataGrid InternalGrid => PlayersOnIceGrid;

        public ObservableCollection<PlayerModel> Players
        {
            get => (ObservableCollection<PlayerModel>)GetValue(PlayersProperty);
            set => SetValue(PlayersProperty, value);
        }

        // ─── CollectionViewSource Filter ───────────────────────────────────────

        private void PlayersOnIce_Filter(object sender, FilterEventArgs e)
        {
            var player = e.Item as PlayerModel;

            // Everything is hidden unless a checked box matches.
            e.Accepted = false;

            // Unlike the roster filter, no OfficialId is needed here, only a non-null player.
            if (player != null)
            {
                if (PlayersOnIceCheckboxes?.Children != null)
                {
                    // Each child must be a CheckBox with a non-null Tag, or the cast or ToString
                    // throws.
                    foreach (CheckBox cb in PlayersOnIceCheckboxes.Children)
                    {
                        // The on-ice check sits inside the loop, so a player who is off the ice is
                        // rejected even when their position box is checked.
                        if (cb.IsChecked == true
                            && player.Position == cb.Tag.ToString()
                            && player.IceStats.IsOnIce)
                        {
                            e.Accepted = true;
                        }
                    }
                }
            }
        }
    }
}
