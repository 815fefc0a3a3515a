/*
 * Lets the user pick a date and lists the recorded games that started on that local date. On
 * confirmation it stores the chosen game in the view model and closes as an accepted dialog.
 * Changing the date refreshes the GameList resource, so Games_Filter runs again for each game.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BrataLia.Models;
using BrataLia.ViewModels;

namespace BrataLia
{
    /// <summary>
    /// Window for selecting and loading previously recorded games
    /// </summary>
    public partial class LoadHistoricalGameWindow : Window
    {
        public LoadHistoricalGameWindow(LoadHistoricalGameViewModel viewModel)
        {
            InitializeComponent();
            this.DataContext = viewModel;
        }

        private void DatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Refresh the collection view when date changes
            var collectionView = this.Resources["GameList"] as CollectionViewSource;
            collectionView?.View.Refresh();
        }

        private void Games_Filter(object sender, FilterEventArgs e)
        {
            // Nothing is shown until a date is picked. StartTime is converted to local time before
            // the comparison, so a game at 23:30 UTC falls on the next local day where the offset
            // is +2 hours.
            var game = e.Item as GameModel;
            bool accepted = false;
            
            if (game != null)
            {
                // If a date is selected, filter games by that date
                if (DateSelector.SelectedDate.HasValue)
                {
                    if (DateSelector.SelectedDate.Value.Date == game.StartTime.ToLocalTime().Date)
                    {
                        accepted = true;
                    }
                }
            }
            
            e.Accepted = accepted;
        }

        private void LoadGameButton_Click(object sender, RoutedEventArgs e)
        {
            if (GamesGrid.SelectedItem is GameModel selectedGame)
            {
                var viewModel = this.DataContext as LoadHistoricalGameViewModel;
                if (viewModel != null)
                {
                    viewModel.SelectedGame = selectedGame;
                }
                
                // Setting DialogResult closes the window and makes ShowDialog return true. With no
                // selection, the window stays open after the warning.
                this.DialogResult = true;
            }
            else
            {
                MessageBox.Show("Please select a game from the list before loading.", 
                    "Selection Required", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
    }
}
