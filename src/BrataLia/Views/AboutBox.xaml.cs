using BrataLia.Services.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using System.Windows;

namespace BrataLia.Views
{
    /// <summary>
    /// Shows the build and machine details of IAppEnvironmentInfo.
    /// </summary>
    public partial class AboutBox : Window
    {
        public AboutBox(Window owner)
        {
            InitializeComponent();
            Owner = owner;
            DataContext = ServiceLocator.ServiceProvider.GetRequiredService<IAppEnvironmentInfo>();
        }
    }
}
