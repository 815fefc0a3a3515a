/*
 * Code-behind for the season stats window: it builds the XAML content, then keeps the DataContext
 * as its view model.
 */
using BrataLia.ViewModels;
using System.Windows;

namespace BrataLia.Views
{
    /// <summary>
    /// Interaction logic for SeasonStatsView.xaml
    /// </summary>
    public partial class SeasonStatsView : Window
    {
        private readonly SeasonStatsViewModel _viewModel;
        public SeasonStatsView()
        {
            InitializeComponent();
            _viewModel = this.DataContext as SeasonStatsViewModel;
        }
    }
}
