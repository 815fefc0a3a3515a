/*
 * Hosts the standings view and, outside the designer, takes its DataContext from the
 * StandingsViewModel registered with the service provider.
 */
using BrataLia.ViewModels;
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace BrataLia.UserControls;

/// <summary>
/// Interaction logic for StandingsUserControl.xaml
/// </summary>
public partial class StandingsUserControl : UserControl
{
	public StandingsUserControl()
    {
        InitializeComponent();

        // In the designer no view model is resolved, so the control has no DataContext there.
        if (!DesignerProperties.GetIsInDesignMode(this))
        {
            this.DataContext = ServiceLocator.ServiceProvider.GetRequiredService<StandingsViewModel>();
        }
    }
}
