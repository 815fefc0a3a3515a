using BrataLia.ViewModels;
using System.Windows;

namespace BrataLia.Views
{
    /// <summary>
    /// Interaction logic for SeasonStatsView.xaml
    /// </summary>
    public partial class SeasonStatsView : Window
    {
        private readonly SeasonStatsViewModel _mwvm;
        public SeasonStatsView()
        {
            InitializeComponent();
            // The as-cast yields null rather than throwing when the DataContext set in XAML is not
            // a SeasonStatsViewModel.
            _mwvm = this.DataContext as SeasonStatsViewModel;
        }
    }
}
