/*
 * Shows goal shots in a grid filtered by team and by shooter, with a player picker whose contents
 * follow the chosen team. The constructor builds the view model, checks the radio button for the
 * starting team, refreshes the grid and fills the picker, and each radio click does the same for
 * the new team. TeamShots_Filter decides each row from the radio buttons and the picker's selected
 * value, so each control change ends in a Refresh of the grid's default view. Column headers are
 * relabelled whenever the shared unit preference changes while the window is open.
 */
using BrataLia.Utils;
using BrataLia.ViewModels;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BrataLia.Models.Players;
using System.Windows.Data;
using BrataLia.Models.Markers;
using BrataLia.Extensions;
using BrataLia.Models;
using System.Collections.ObjectModel;
using CALLEMEX.OASIS.Protocols.Level2Tracking;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia
{
    /// <summary>
    /// Interaction logic for GoalSummary.xaml
    /// </summary>
    public partial class GoalSummary : Window
    {
        ViewModels.GoalSummary _gsvm;
        public GoalSummary(Optics2D.enVisOrHome visOrHome, ObservableCollection<MarkerModel> goals)
        {
            // The view model is assigned before InitializeComponent so that bindings in the markup
            // find it as they are created.
            _gsvm = new ViewModels.GoalSummary(visOrHome, goals);
            this.DataContext = _gsvm;
            InitializeComponent();
            // Setting IsChecked in code does not raise the Click handlers, so the constructor does
            // the refresh and the picker fill below itself. NeitherTeam maps to the Both button.
            if (visOrHome == Optics2D.enVisOrHome.Visitor)
                AwayRadioButton.IsChecked = true;
            else if (visOrHome == Optics2D.enVisOrHome.Home)
                HomeRadioButton.IsChecked = true;
            else if (visOrHome == Optics2D.enVisOrHome.NeitherTeam)
                BothRadioButton.IsChecked = true;
            
            CollectionViewSource.GetDefaultView(ShotsGrid.ItemsSource).Refresh();
            this.PlayerCombobox.ItemsSource = PlayerCombobox_Filter();
            ColumnHeaderUnits.Refresh(ShotsGrid);

            // Update header units when preference changes
            var onUnitsChanged = new System.ComponentModel.PropertyChangedEventHandler((_, _) => ColumnHeaderUnits.Refresh(ShotsGrid));
            UnitsDisplay.Instance.PropertyChanged += onUnitsChanged;
            // Removing the handler on close stops the shared UnitsDisplay instance from holding a
            // reference to this window.
            this.Closed += (_, _) => UnitsDisplay.Instance.PropertyChanged -= onUnitsChanged;
        }

        /// <summary>
        /// Builds the picker list from the scoreboard's left team as away and its right team as
        /// home, keeps the first player for each name and orders by jersey. It returns null when no
        /// radio button is checked. For example, away players #12 A, #7 B, #12 A become blank, #7
        /// B, #12 A.
        /// </summary>
        private System.Collections.Generic.List<PlayerModel> PlayerCombobox_Filter()
        {
            System.Collections.Generic.List<PlayerModel> awayTeam = ScoreboardModel.Current.LeftTeam.Players.ToList();
            System.Collections.Generic.List<PlayerModel> homeTeam = ScoreboardModel.Current.RightTeam.Players.ToList();
            System.Collections.Generic.List<PlayerModel> teamPlayers = null;

            if (AwayRadioButton?.IsChecked == true)
            {
                teamPlayers = awayTeam.Where(player => player.VisOrHome == Optics2D.enVisOrHome.Visitor).GroupBy(player => player.Name).Select(player => player.First()).OrderBy(player => player.Jersey).ToList();
            }
            else if (HomeRadioButton?.IsChecked == true)
            {
                teamPlayers = homeTeam.Where(player => player.VisOrHome == Optics2D.enVisOrHome.Home).GroupBy(player => player.Name).Select(player => player.First()).OrderBy(player => player.Jersey).ToList();
            }
            else if (BothRadioButton?.IsChecked == true)
            {
                teamPlayers = awayTeam.Union(homeTeam).ToList().Union(ScoreboardModel.Current.RightTeam.Players).GroupBy(player => player.Name).Select(player => player.First()).OrderBy(player => player.Jersey).ToList();
                teamPlayers.RemoveAt(0);
            }

            if (teamPlayers != null)
            {
                teamPlayers.Insert(0, new PlayerModel()); //"" displays empty not a null
                // Starting on the blank entry leaves no particular shooter chosen.
                PlayerCombobox.SelectedIndex = 0;
            }
            
            return teamPlayers;
        }

        private void TeamShots_Filter(object sender, FilterEventArgs e)
        {
            // Items that are not GoalMarkerModel stay hidden. A row passes when its shooter's side
            // matches the checked button, with Both accepting either side. If the picker has a
            // non-empty value, that value must also equal the shooter's OfficialId. For example,
            // with Home checked and a picker value equal to one player's id, only that Home
            // player's shots remain.
            var goal = e.Item as GoalMarkerModel;
            bool accepted = false;
            
            if (goal != null)
            {
                if ((AwayRadioButton?.IsChecked == true && goal.Shooter.VisOrHome == Optics2D.enVisOrHome.Visitor) || (HomeRadioButton?.IsChecked == true && goal.Shooter.VisOrHome == Optics2D.enVisOrHome.Home) || BothRadioButton?.IsChecked == true)
                {
                    if (!string.IsNullOrEmpty(PlayerCombobox.SelectedValue?.ToString()))
                    {
                        if (PlayerCombobox.SelectedValue.ToString() == goal.Shooter.OfficialId)
                            accepted = true;
                        else
                            accepted = false;
                    }
                    else
                        accepted = true;

                }
            }
                e.Accepted = accepted;
        }

        void GoalShotsTable_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        void GoalShotsTable_ColumnReordered(object sender, DataGridColumnEventArgs e)
        {
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource.GetDefaultView(ShotsGrid.ItemsSource).Refresh();
        }

        private void AwayRadioButton_Click(object sender, RoutedEventArgs e)
        {
            _gsvm.VisOrHome = Optics2D.enVisOrHome.Visitor;
            // The grid is refreshed before the picker is rebuilt. Resetting SelectedIndex to the
            // blank entry afterwards drops any player chosen for the previous team.
            CollectionViewSource.GetDefaultView(ShotsGrid.ItemsSource).Refresh();
            this.PlayerCombobox.ItemsSource = PlayerCombobox_Filter();
            this.PlayerCombobox.SelectedIndex = 0;
        }

        private void HomeRadioButton_Click(object sender, RoutedEventArgs e)
        {
            _gsvm.VisOrHome = Optics2D.enVisOrHome.Home;
            CollectionViewSource.GetDefaultView(ShotsGrid.ItemsSource).Refresh();
            this.PlayerCombobox.ItemsSource = PlayerCombobox_Filter();
            this.PlayerCombobox.SelectedIndex = 0;
        }

        private void BothRadioButton_Click(object sender, RoutedEventArgs e)
        {
            _gsvm.VisOrHome = Optics2D.enVisOrHome.NeitherTeam;
            CollectionViewSource.GetDefaultView(ShotsGrid.ItemsSource).Refresh();
            this.PlayerCombobox.ItemsSource = PlayerCombobox_Filter();
            this.PlayerCombobox.SelectedIndex = 0;
        }


        private void PlayerCombobox_SelectionChanged(object sender, RoutedEventArgs e)
        {
           CollectionViewSource.GetDefaultView(ShotsGrid.ItemsSource).Refresh();
        }
    }
}
