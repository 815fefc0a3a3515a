using BrataLia.ViewModels;
using System.Threading.Tasks;
using System.Windows;

namespace BrataLia.Views
{
    /// <summary>
    /// Changes the licence account password; its DataContext is a ChangePasswordViewModel, whose
    /// WasSuccessful and UpdatedPassword the caller reads after the dialog closes.
    /// </summary>
    public partial class ChangePasswordWindow : Window
    {
        public ChangePasswordWindow() => InitializeComponent();

        private ChangePasswordViewModel Vm => (ChangePasswordViewModel)DataContext;

        // Password boxes cannot be bound, so both are copied into the view model on each change.
        private void Password_Changed(object sender, RoutedEventArgs e)
        {
            Vm.NewPassword = NewPasswordBox.Password;
            Vm.ConfirmNewPassword = ConfirmPasswordBox.Password;
        }

        private async void Change_Click(object sender, RoutedEventArgs e) => await Run(Vm.ChangePasswordAsync());

        private async void ResetViaDevice_Click(object sender, RoutedEventArgs e) => await Run(Vm.ChangePasswordViaMachineAsync());

        private async Task Run(Task change)
        {
            await change;
            // The view model clears its copies after a success; the boxes follow.
            if (Vm.WasSuccessful)
            {
                NewPasswordBox.Clear();
                ConfirmPasswordBox.Clear();
            }
        }
    }
}
