using System.Windows;

namespace BrataLia.Views
{
    /// <summary>
    /// Modeless progress of a connect; its DataContext is a ConnectionProgressViewModel.
    /// </summary>
    public partial class ConnectionProgressWindow : Window
    {
        public ConnectionProgressWindow() => InitializeComponent();
    }
}
