using System.ComponentModel;
using BrataLia.Services.Configuration;
using BrataLia.Services.FileOutput;
using BrataLia.Services.License;
using BrataLia.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrataLia.Views;

namespace BrataLia
{
    /// <summary>
    /// PreferencesWindow
    /// </summary>
    public partial class PreferencesWindow : Window, INotifyPropertyChanged
    {
        private readonly ISettingsService _settings;
        private PreferencesWindowsViewModel _pwvm;
        public event PropertyChangedEventHandler PropertyChanged;

        public PreferencesWindowsViewModel ViewModel { get { return _pwvm; } set { _pwvm = value; } }

        public PreferencesWindow(MainWindow parent, ISettingsService settings, ILicenseStore licenseStore, IHeadshotPathService headshots)
        {
            _settings = settings;
            _pwvm = new PreferencesWindowsViewModel(_settings, licenseStore, headshots);
            this.DataContext = _pwvm;
            // Owner keeps this window above MainWindow and closes it along with MainWindow.
            this.Owner = parent;
            InitializeComponent();
        }

        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The size reached through SizeToContent becomes the minimum. Switching to Manual
            // afterwards lets the user resize the window without it snapping back to its content
            // size.
            this.MinWidth = this.ActualWidth;
            this.MinHeight = this.ActualHeight;
            this.SizeToContent = SizeToContent.Manual;
        }

        /// <summary>
        /// Cancels all changes made to the preferences and closes the window. 
        /// </summary>
        public void OnCancelClicked(object sender, RoutedEventArgs e)
        {
            // Nothing is persisted here; only OnSaveClicked writes the settings.
            e.Handled = true;
            this.Close();
        }

        /// <summary>
        /// Creates the file dialog for allowing users to select an output directory.
        /// </summary>
        public void OnFolderDialogClicked(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFolderDialog
            {
                Title = "Select a Directory",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                DefaultDirectory = AppDomain.CurrentDomain.BaseDirectory,
                AddToRecent = true,
                Multiselect = false,
            };

            // Only an OK result changes the path, and it goes just into the text box; it is stored
            // on Save.
            if (dialog.ShowDialog(this) == true)
                txtOutputFilePath.Text = dialog.FolderName;
        }

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            // A null name would tell WPF that every property changed, so null names are dropped.
            if (propertyName != null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Saves all changes made to the preferences and closes the window. 
        /// </summary>
        public void OnSaveClicked(object sender, RoutedEventArgs e)
        {
            // The output path goes into the settings before _settings.Save() so that this save
            // includes it.
            var outputFilePath = _settings.AddUpdateSetting(_settings.OUTPUT_FILE_PATH_KEY, txtOutputFilePath.Text);

            // The view model saves before the settings service; failures from both are collected,
            // not thrown.
            var failures = _pwvm.Save().Concat(_settings.Save()).ToList();
            if (!outputFilePath.Succeeded)
                failures.Add(outputFilePath);

            e.Handled = true;
            // The warning is shown while this window is still open so it can own the message box.
            // DialogResult is still true because the new values stay active for this session.
            WarnAboutSaveFailures(failures);
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Tells the user which preferences could not be saved to disk. The in-memory
        /// configuration still holds the new values, so they stay active for the rest of the
        /// session, but the previously saved values will come back on next launch.
        /// </summary>
        private void WarnAboutSaveFailures(System.Collections.Generic.IReadOnlyList<CredentialSaveResult> failures)
        {
            // No failures means no message.
            if (failures.Count == 0)
                return;

            // The same file can fail for several reasons (access-denied then read-only);
            // the first failure for each file is the one that explains what happened.
            var firstPerFile = failures.GroupBy(failure => failure.FilePath).Select(group => group.First());

            MessageBox.Show(this,
                $"BrataLia could not save the following:{Environment.NewLine}{Environment.NewLine}" +
                string.Join($"{Environment.NewLine}{Environment.NewLine}", firstPerFile.Select(failure => failure.Describe())) +
                $"{Environment.NewLine}{Environment.NewLine}They will be used for the rest of this session, " +
                $"but BrataLia will fall back to the previously saved values the next time it starts." +
                $"{Environment.NewLine}{Environment.NewLine}Running BrataLia as Administrator may help.",
                "Preferences Not Saved",
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
        }
    }
}
