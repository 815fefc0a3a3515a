using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows;

namespace BrataLia.Views
{
    /// <summary>
    /// Edits the tricode overrides. The store is read-only, so every add or remove rewrites its
    /// file and reloads it.
    /// </summary>
    public partial class TricodeOverrideWindow : Window
    {
        private readonly ITricodeOverrideStore _store;
        private readonly TricodeOverrideViewModel _vm;

        public TricodeOverrideWindow()
        {
            InitializeComponent();
            _store = ServiceLocator.ServiceProvider.GetRequiredService<ITricodeOverrideStore>();
            DataContext = _vm = new TricodeOverrideViewModel(_store);
        }

        private void Add_Click(object sender, RoutedEventArgs e)
        {
            if (!_vm.CanAdd || string.IsNullOrWhiteSpace(ReplacementBox.Text)) return;
            // The store matches codes exactly, so both codes are stored upper case.
            _vm.Overrides.Add(new OverrideModel(_vm.CodeText.Trim().ToUpper(), ReplacementBox.Text.Trim().ToUpper()));
            _vm.CodeText = string.Empty;
            ReplacementBox.Clear();
            Save();
        }

        private void Remove_Click(object sender, RoutedEventArgs e)
        {
            if (OverridesGrid.SelectedItem is not OverrideModel selected) return;
            _vm.Overrides.Remove(selected);
            Save();
        }

        /// <summary>
        /// Writes the list in the shape TricodeOverrideStore reads (a JSON array of Code and
        /// ReplacementCode) and reloads the store.
        /// </summary>
        private void Save()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_store.OverrideFilePath));
                File.WriteAllText(_store.OverrideFilePath, JsonConvert.SerializeObject(_vm.Overrides, Formatting.Indented));
                _store.Reload();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, $"Could not save the tricode overrides: {ex.Message}", "Tricode Override", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
    }
}
