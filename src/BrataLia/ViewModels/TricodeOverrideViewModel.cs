/*
 * Backs a tricode override editor: it copies the stored overrides into a bindable list and
 * validates the typed code through IDataErrorInfo. Validation sets ErrorOccurred as a side effect,
 * which drives CanAdd, and mirrors each message into ErrorCollection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using BrataLia.Models;
using BrataLia.Services.Configuration;

namespace BrataLia.ViewModels
{
    public class TricodeOverrideViewModel : BaseViewModel, IDataErrorInfo
    {
        private string _codeText;
        private bool _errorOccurred;
        private readonly ITricodeOverrideStore _overrideStore;

        public TricodeOverrideViewModel(ITricodeOverrideStore overrideStore)
        {
            ErrorCollection = new Dictionary<string, string>();
            _errorOccurred = false;
            _overrideStore = overrideStore;

            // The new collection is filled from the store's items, so adding to Overrides does not
            // change the store's sequence.
            Overrides = new ObservableCollection<OverrideModel>(_overrideStore.Overrides);
        }

        public Dictionary<string, string> ErrorCollection { get; private set; }
        private ObservableCollection<OverrideModel> _overrides;

        public ObservableCollection<OverrideModel> Overrides
        {
            get => _overrides;
            set
            {
                _overrides = value;
                OnPropertyChanged(nameof(Overrides));
            }
        }

        public bool CanAdd =>
            !ErrorOccurred;

        public string CodeText
        {
            get => _codeText;
            set { _codeText = value;
                OnPropertyChanged(nameof(CodeText));
            }
        }

        public bool ErrorOccurred
        {
            get => _errorOccurred;
            set
            {
                _errorOccurred = value;
                OnPropertyChanged(nameof(ErrorOccurred));
                OnPropertyChanged(nameof(CanAdd));
            }
        }

        /// <summary>
        /// Never assigned, so it stays null and only per-property errors are reported.
        /// </summary>
        public string Error { get; }

        public string this[string columnName]
        {
            get
            {
                // Properties other than CodeText produce no error. An existing key is overwritten
                // below, even with null, so a fixed error clears, while a new key is added only
                // for an error.
                string result = null;

                if (columnName == nameof(CodeText))
                {
                    // The match ignores case, so with an override ABC, typing abc is rejected.
                    // Empty or whitespace-only text gets the same message.
                    if(Overrides.Any(tricode => tricode.Code?.ToUpper() == CodeText?.ToUpper()) || string.IsNullOrEmpty(CodeText?.Trim()))
                    {
                        result = "Cannot have duplicate entries for the same tricode";
                        // WPF reads this indexer when it validates the bound property, so each
                        // validation also updates ErrorOccurred and CanAdd.
                        ErrorOccurred = true;
                    }
                    else
                    {
                        ErrorOccurred = false;
                    }
                }

                // Synchronize with the error collection
                if (ErrorCollection.ContainsKey(columnName))
                    ErrorCollection[columnName] = result;
                else if (result != null)
                    ErrorCollection.Add(columnName, result);

                // Notify all UI elements about updated error collection.
                OnPropertyChanged(nameof(ErrorCollection));

                return result;
            }
        }
    }
}
