using BrataLia.Models.License;
using BrataLia.ViewModels;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

namespace BrataLia.Views
{
    /// <summary>
    /// Activates, swaps, imports, deactivates and changes the password of the licence. The
    /// DataContext is set after construction; the view model is disposed when the window closes.
    /// </summary>
    public partial class LicenseWindow : Window
    {
        public LicenseWindow()
        {
            InitializeComponent();
            DataContextChanged += (_, _) => PasswordInput.Password = Vm?.Password ?? string.Empty;
            Closed += (_, _) => Vm?.Dispose();
        }

        private LicenseWindowViewModel Vm => DataContext as LicenseWindowViewModel;

        private void PasswordInput_PasswordChanged(object sender, RoutedEventArgs e) => Vm.Password = PasswordInput.Password;

        /// <summary>
        /// When no slot is free, the machines holding one are listed so one can be swapped out.
        /// </summary>
        private async void Activate_Click(object sender, RoutedEventArgs e)
        {
            var noSlots = await Vm.ActivateAsync();
            MachinesGrid.ItemsSource = noSlots?.ActiveMachines;
            SwapPanel.Visibility = noSlots == null ? Visibility.Collapsed : Visibility.Visible;
        }

        private async void Swap_Click(object sender, RoutedEventArgs e)
        {
            if (MachinesGrid.SelectedItem is not MachineInfo machine) return;
            SwapPanel.Visibility = Visibility.Collapsed;
            await Vm.SwapAndActivateAsync(machine.MachineId);
        }

        private void Import_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Title = "Import License File" };
            if (dialog.ShowDialog(this) == true)
                Vm.ImportLicenseFile(dialog.FileName);
        }

        private async void Deactivate_Click(object sender, RoutedEventArgs e) => await Vm.DeactivateAsync();

        private async void ScheduleDeactivation_Click(object sender, RoutedEventArgs e) =>
            await Vm.SetScheduleDeactivationAsync(((CheckBox)sender).IsChecked == true);

        private void ChangePassword_Click(object sender, RoutedEventArgs e)
        {
            var changePassword = Vm.CreateChangePasswordViewModel();
            new ChangePasswordWindow { DataContext = changePassword, Owner = this }.ShowDialog();
            if (changePassword.WasSuccessful)
                Vm.NotifyPasswordChanged(changePassword.UpdatedPassword);
        }
    }
}
