namespace BrataLia.Services.Configuration
{
    using BrataLia.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security;

    /// <summary>
    /// Abstraction for reading and persisting application settings.
    /// </summary>
    public interface ISettingsService
    {
        /// <summary>
        /// Retrieves the team configuration details (abbreviation and name) matching a given tricode.
        /// </summary>
        /// <param name="tricode">The 3-letter team code (e.g., "BOS").</param>
        /// <returns>The <see cref="TeamElement"/> containing matching settings, or null if not found.</returns>
        TeamElement GetTeamConfig(string tricode);

        /// <summary>
        /// Reads a configuration value for a given key from AppSettings.
        /// </summary>
        /// <param name="key">The configuration key name.</param>
        /// <returns>The string value of the configuration key, or null if it is not configured.</returns>
        string ReadSetting(string key);

        /// <summary>
        /// Adds or updates an application configuration value directly in AppSettings.
        /// </summary>
        /// <param name="key">The configuration key name.</param>
        /// <param name="value">The configuration value.</param>
        CredentialSaveResult AddUpdateSetting(string key, string value);

        /// <summary>
        /// Persists settings changes via SettingsExtender with automatic encryption.
        /// Should only be called from user-initiated UI interactions (e.g., Settings Save button),
        /// not during internal state flows like login.
        /// </summary>
        /// <remarks>
        /// Per-key retry: MMF failures keep a key in the internal dirty set for automatic retry.
        /// Not-ready services are not tracked — their values will be re-persisted on the next
        /// Save() or SaveCredentials() call from the UI.
        /// Hard failures (e.g., serialization) discard the pending value immediately.
        /// </remarks>
        IReadOnlyList<CredentialSaveResult> Save();

        /// <summary>
        /// Gets the decrypted username from AppSettings, or null if the stored ciphertext is corrupt or missing.
        /// </summary>
        string Username { get; set; }

        /// <summary>
        /// Gets the decrypted password from AppSettings, or null if the stored ciphertext is corrupt or missing.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Loads the stored username and encrypted password from AppSettings.
        /// Automatically decrypts the password.
        /// </summary>
        void LoadCredentials();

        /// <summary>
        /// Persists the username and password set through the properties above. It returns a result
        /// instead of throwing, so callers must check it.
        /// </summary>
        CredentialSaveResult SaveCredentials();

        /// <summary>
        /// Kept apart from Username and Password. Saving it goes through SavePritanexCredentials, not
        /// SaveCredentials.
        /// </summary>
        string PritanexUsername { get; set; }

        /// <summary>
        /// Like the password, this is stored encrypted and exposed here in plain form.
        /// LoadPritanexCredentials fills it in.
        /// </summary>
        string PritanexPrivateKey { get; set; }

        /// <summary>
        /// Loads PRITANEX username and encrypted private key from AppSettings.
        /// </summary>
        void LoadPritanexCredentials();

        /// <summary>
        /// Saves PRITANEX username and private key via the settings extender.
        /// </summary>
        CredentialSaveResult SavePritanexCredentials();

        /// <summary>
        /// Raised when the PRITANEX credentials change.
        /// </summary>
        event Action pritanexCredentialsChanged;

        /// <summary>
        /// Retrieves the configured number of game regulation periods.
        /// </summary>
        int NumberOfRegPeriods { get; }

        /// <summary>
        /// Gets the file path where the generated output text file is saved.
        /// </summary>
        string OutputFilePath { get; }

        /// <summary>
        /// Gets the format type of the output text file (JSON or XML).
        /// </summary>
        OutputTypes OutputFileType { get; }

        /// <summary>
        /// Gets a value indicating whether file streaming output is enabled.
        /// </summary>
        bool OutputOptionsIsChecked { get; }

        /// <summary>
        /// Gets the output ordering algorithm mode configured for player tables.
        /// </summary>
        SortOrders SortOrder { get; }

        /// <summary>
        /// Gets the configured template path token string for file output headshots.
        /// </summary>
        string HeadshotPathTemplate { get; }

        /// <summary>
        /// Gets a value indicating whether resolved headshot tokens should be rendered in uppercase.
        /// </summary>
        bool UppercaseHeadshotTokens { get; }

        /// <summary>
        /// Gets the absolute path to the JSON file that backs UI preferences
        /// (toggle state, last-selected entity, etc.). Lives next to <c>licence.key</c>
        /// in the user's AppData folder.
        /// </summary>
        string UiSettingsFilePath { get; }

        /// <summary>
        /// Gets or sets the operator's UI display preference for measurement units
        /// (metric / imperial / default). Persisted to <see cref="UiSettingsFilePath"/>.
        /// </summary>
        SystemOfMeasurementEnum SystemOfMeasurement { get; set; }

        /// <summary>
        /// Raised when the operator's measurement-unit preference changes.
        /// </summary>
        event Action unitsChanged;

        /// <summary>
        /// Gets the settings key for the output file path configured in AppSettings.
        /// </summary>
        string OUTPUT_FILE_PATH_KEY { get; }

        /// <summary>
        /// Gets the settings key for the output file type configured in AppSettings.
        /// </summary>
        string OUTPUT_FILE_TYPE_KEY { get; }

        /// <summary>
        /// Gets the settings key for the output options checkbox state configured in AppSettings.
        /// </summary>
        string OUTPUT_OPTIONS_IS_CHECKED_KEY { get; }

        /// <summary>
        /// Gets the settings key for the player sorting order mode configured in AppSettings.
        /// </summary>
        string SORT_ORDER_KEY { get; }

        /// <summary>
        /// Gets the settings key for the headshot file path template configured in AppSettings.
        /// </summary>
        string HEADSHOT_PATH_TEMPLATE_KEY { get; }

        /// <summary>
        /// Gets the settings key for the headshot token uppercase formatting flag configured in AppSettings.
        /// </summary>
        string HEADSHOT_PATH_UPPERCASE_KEY { get; }

        /// <summary>
        /// Gets the settings key for the East region REST API base configured in AppSettings.
        /// </summary>
        string BASE_EAST_REST_KEY { get; }

        /// <summary>
        /// Gets the settings key for the East region RTP API base configured in AppSettings.
        /// </summary>
        string BASE_EAST_RTP_KEY { get; }

        /// <summary>
        /// Gets the settings key for the West region REST API base configured in AppSettings.
        /// </summary>
        string BASE_WEST_REST_KEY { get; }

        /// <summary>
        /// Gets the settings key for the West region RTP API base configured in AppSettings.
        /// </summary>
        string BASE_WEST_RTP_KEY { get; }

        /// <summary>
        /// Gets the settings key for the Production 1 environment REST API base configured in AppSettings.
        /// </summary>
        string BASE_PROD1_REST_KEY { get; }

        /// <summary>
        /// Gets the settings key for the Production 1 environment RTP API base configured in AppSettings.
        /// </summary>
        string BASE_PROD1_RTP_KEY { get; }

        /// <summary>
        /// Gets the settings key for the Production 2 environment REST API base configured in AppSettings.
        /// </summary>
        string BASE_PROD2_REST_KEY { get; }

        /// <summary>
        /// Gets the settings key for the Production 2 environment RTP API base configured in AppSettings.
        /// </summary>
        string BASE_PROD2_RTP_KEY { get; }
    }
}
