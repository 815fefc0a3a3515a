/*
 * Backs a preferences window with the settings service. The credential and output properties read
 * and write the service directly on every get and set. The headshot path template and its
 * uppercase flag are instead staged in fields, fed to a live preview, and written only by Save.
 * Output options read as checked only when the loaded license is a full edition.
 */
using System.Collections.Generic;
using System.Linq;
using BrataLia.Models;
using BrataLia.Services.Configuration;
using BrataLia.Services.FileOutput;
using BrataLia.Services.License;

namespace BrataLia.ViewModels
{
    public class PreferencesWindowsViewModel : BaseViewModel
    {
        private readonly ISettingsService _settings;
        private readonly ILicenseStore _licenseStore;
        private readonly IHeadshotPathService _headshots;
        private string? _headshotPathTemplate;
        private bool _uppercaseHeadshotTokens;

        /// <summary>
        /// The staged headshot values are copied from settings once, here; edits stay in this
        /// object until Save is called.
        /// </summary>
        public PreferencesWindowsViewModel(ISettingsService settings, ILicenseStore licenseStore, IHeadshotPathService headshots)
        {
            _settings = settings;
            _licenseStore = licenseStore;
            _headshots = headshots;
            _headshotPathTemplate = settings.HeadshotPathTemplate;
            _uppercaseHeadshotTokens = settings.UppercaseHeadshotTokens;
        }

        public string Username
        {
            get => _settings.Username;
            set => _settings.Username = value;
        }

        public string Password
        {
            get => _settings.Password;
            set => _settings.Password = value;
        }

        public string PritanexUsername
        {
            get => _settings.PritanexUsername;
            set => _settings.PritanexUsername = value;
        }

        /// <summary>
        /// Maps onto the settings service's private-key entry.
        /// </summary>
        public string PritanexSecret
        {
            get => _settings.PritanexPrivateKey;
            set => _settings.PritanexPrivateKey = value;
        }

        public bool OutputOptionsIsChecked { 
            // Reads false whenever OutputOptionsIsEnabled is false, even if the stored setting is
            // true, while the setter stores the value regardless of the license.
            get=>_settings.OutputOptionsIsChecked && this.OutputOptionsIsEnabled;
            set=>_settings.AddUpdateSetting(_settings.OUTPUT_OPTIONS_IS_CHECKED_KEY, value.ToString());
        }

        /// <summary>
        /// A missing license, or a null License, counts as not full edition.
        /// </summary>
        public bool OutputOptionsIsEnabled => _licenseStore.License?.IsFullEdition ?? false;

        /// <summary>
        /// These setters persist at once through AddUpdateSetting, storing enums by name via
        /// ToString, and raise no property change.
        /// </summary>
        public string OutputFilePath
        {
            get => _settings.OutputFilePath;
            set=>_settings.AddUpdateSetting(_settings.OUTPUT_FILE_PATH_KEY, value.ToString());
        }

        public OutputTypes OutputFileType
        {
            get => _settings.OutputFileType;
            set => _settings.AddUpdateSetting(_settings.OUTPUT_FILE_TYPE_KEY, value.ToString());
        }

        public SortOrders SortOrder
        {
            get => _settings.SortOrder;
            set => _settings.AddUpdateSetting(_settings.SORT_ORDER_KEY, value.ToString());
        }

        public string? HeadshotPathTemplate
        {
            get => _headshotPathTemplate;
            set
            {
                // Equal values return early, so the preview is recomputed only on a real change.
                // Both headshot setters announce HeadshotPathPreview because it depends on both
                // fields.
                if (_headshotPathTemplate == value) return;
                _headshotPathTemplate = value;
                OnPropertyChanged(nameof(HeadshotPathTemplate));
                OnPropertyChanged(nameof(HeadshotPathPreview));
            }
        }

        public bool UppercaseHeadshotTokens
        {
            get => _uppercaseHeadshotTokens;
            set
            {
                if (_uppercaseHeadshotTokens == value) return;
                _uppercaseHeadshotTokens = value;
                OnPropertyChanged(nameof(UppercaseHeadshotTokens));
                OnPropertyChanged(nameof(HeadshotPathPreview));
            }
        }

        /// <summary>
        /// Live preview of what the staged template resolves to, so the user
        /// can see their rule working before saving it.
        /// </summary>
        public string? HeadshotPathPreview
        {
            get
            {
                // Blank or whitespace-only templates are treated as unset and never reach the
                // headshot service.
                if (string.IsNullOrWhiteSpace(this._headshotPathTemplate))
                {
                    return "Not set — the Headshot field will be empty.";
                }

                var sample = this._headshots.PreviewPath(this._headshotPathTemplate, this._uppercaseHeadshotTokens);
                // A null or empty sample means the template resolved to nothing, which gets its
                // own message.
                if (!string.IsNullOrEmpty(sample))
                {
                    return $"Example: {sample}";
                }

                return "This template leaves the Headshot field empty — check the token names.";
            }
        }

        /// <summary>
        /// Wraps each known token name in braces; for example, a token named Jersey is listed as
        /// {Jersey}.
        /// </summary>
        public string? HeadshotTokensHint =>
            "Available tokens: " + string.Join(", ", this._headshots.KnownTokens.Select(token => "{" + token + "}")) + "\n" +
            "Add a format after a colon to pad a number: {Jersey:00} gives 09.\n" +
            "Leave blank to omit headshot paths from the output files.";

        /// <summary>
        /// Persists the headshot preferences and both sets of credentials.
        /// </summary>
        /// <returns>
        /// Write attempts that did not land (empty means all saved).
        /// </returns>
        public IReadOnlyList<CredentialSaveResult> Save()
        {
            // All four writes run, in this order, while the array is built and before any
            // filtering, so a failed write does not stop the later ones. A null template is stored
            // as an empty string and the flag as True or False.
            return new[]
            {
                _settings.AddUpdateSetting(_settings.HEADSHOT_PATH_TEMPLATE_KEY, this._headshotPathTemplate ?? string.Empty),
                _settings.AddUpdateSetting(_settings.HEADSHOT_PATH_UPPERCASE_KEY, this._uppercaseHeadshotTokens.ToString()),
                _settings.SaveCredentials(),
                _settings.SavePritanexCredentials(),
            }.Where(write => !write.Succeeded).ToList();
        }
    }
}
