/*
 * Loads and saves the app's settings. A required teamSettings section is read from
 * BrataLia.dll.config beside the assembly. A key/value overrides file in ProgramData is checked by
 * ReadSetting before AppSettings. Two credential JSON files have their access narrowed to the user
 * who saves them. The constructor loads these in a fixed order and makes sure the UI settings file
 * exists. Typed properties re-parse their string value on every read and fall back to defaults,
 * while the save methods report failures as CredentialSaveResult values instead of throwing.
 */
using log4net;
using Newtonsoft.Json;
using BrataLia.Services.Configuration;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml;

namespace BrataLia.Services.Configuration
{
    /// <summary>
    ///  Base Settings method for BrataLia. Provides reading and writing functionality, couple settings reference 
    ///    and base team settings resource.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        private static readonly ILog _logger = LogManager.GetLogger("App");

        /// <summary>
        /// Every file below lives here. CommonApplicationData is machine-wide, so all Windows users
        /// on the machine share these settings; the credential files are kept to the user who
        /// saved them (RestrictToCurrentUser).
        /// </summary>
        private static readonly string _programDataDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrataLia");

        /// <summary>
        /// Holds the credentials used by Username and Password, and is written only through
        /// RestrictToCurrentUser.
        /// </summary>
        private static readonly string _credentialsPath = Path.Combine(_programDataDir, "creds.json");
        private static readonly string _pritanexCredentialsPath = Path.Combine(_programDataDir, "pritanex_creds.json");
        /// <summary>
        /// Legacy XML file, read only when creds.json is absent and deleted after a successful
        /// migration.
        /// </summary>
        private static readonly string _oldConfigPath = Path.Combine(_programDataDir, "old.config");
        /// <summary>
        /// Flat JSON object of string keys to string values, rewritten whole by AddUpdateSetting.
        /// </summary>
        private static readonly string _settingsOverridesPath = Path.Combine(_programDataDir, "Settings.json");

        /// <summary>
        /// Gives the JSON shape of creds.json; missing properties deserialize to empty strings.
        /// </summary>
        private class CallemexCredentialData
        {
            public string Username { get; set; } = string.Empty;
            public string Password { get; set; } = string.Empty;
        }

        private class PritanexCredentialData
        {
            public string Username { get; set; } = string.Empty;
            public string PrivateKey { get; set; } = string.Empty;
        }
        // Private Declarations
        private readonly TeamSettingsSection _teamSettings;
        /// <summary>
        /// Resolved against AppDomain.CurrentDomain.BaseDirectory in the constructor.
        /// </summary>
        private const string ConfigFileName = "BrataLia.dll.config";

        /// <summary>
        /// BrataLia's user settings, loaded from Settings.json in ProgramData. Written by Save() and
        /// shadowing the same keys in App.config — the executing directory isn't user-writeable, so
        /// settings have to live somewhere persistent and writable.
        /// </summary>
        private readonly Dictionary<string, string> _overrides;

        /// <summary>
        /// Names the file inside the ProgramData folder that UiSettingsFilePath points to.
        /// </summary>
        private const string UiSettingsFileNameKey = "uiSettingsFileName";

        // Settings keys
        public string OUTPUT_FILE_PATH_KEY => "outputFilePath";
        public string OUTPUT_FILE_TYPE_KEY => "outputFileType";
        public string OUTPUT_OPTIONS_IS_CHECKED_KEY => "outputOptionsIsChecked";
        public string SORT_ORDER_KEY => "sortOrder";
        public string HEADSHOT_PATH_TEMPLATE_KEY => "headshotPathTemplate";
        public string HEADSHOT_PATH_UPPERCASE_KEY => "headshotPathUppercase";
        public string BASE_EAST_REST_KEY => "baseEastRest";
        public string BASE_EAST_RTP_KEY => "baseEastRtp";
        public string BASE_WEST_REST_KEY => "baseWestRest";
        public string BASE_WEST_RTP_KEY => "baseWestRtp";
        public string BASE_PROD1_REST_KEY => "baseProd1Rest";
        public string BASE_PROD1_RTP_KEY => "baseProd1Rtp";
        public string BASE_PROD2_REST_KEY => "baseProd2Rest";
        public string BASE_PROD2_RTP_KEY => "baseProd2Rtp";

        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string PritanexUsername { get; set; } = string.Empty;
        public string PritanexPrivateKey { get; set; } = string.Empty;
        /// <summary>
        /// Values last read from or written to pritanex_creds.json, compared in
        /// SavePritanexCredentials to detect a change.
        /// </summary>
        private string _persistedPritanexUsername = string.Empty;
        private string _persistedPritanexPrivateKey = string.Empty;
        /// <summary>
        /// Any failure while loading the team section is rethrown, so no instance exists without
        /// _teamSettings. Credential and UI-file problems are only logged.
        /// </summary>
        public SettingsService()
        {
            try
            {
                // The config is opened by explicit path next to the assembly, so the teamSettings
                // section comes from BrataLia.dll.config whichever process hosts this code.
                string configFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);

                // The file is required: without it, the catch below logs the error and rethrows
                // it.
                if (!File.Exists(configFilePath))
                {
                    throw new FileNotFoundException($"Configuration file not found: {configFilePath}");
                }

                var configFileMap = new ExeConfigurationFileMap { ExeConfigFilename = configFilePath };
                var config = ConfigurationManager.OpenMappedExeConfiguration(
                    configFileMap, ConfigurationUserLevel.None);

                // The as-cast yields null both when the section is absent and when it has another
                // type, and both cases are treated as an error.
                _teamSettings = config.GetSection("teamSettings") as TeamSettingsSection;

                if (_teamSettings == null)
                {
                    throw new ConfigurationErrorsException("The <teamSettings> section is missing or invalid.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Critical Error loading SettingsService: {ex.Message}");
                // The bare throw rethrows the same exception with its original stack trace.
                throw;
            }

            // This must run before the UI settings block below, because UiSettingsFilePath reads
            // through ReadSetting, which uses _overrides.
            _overrides = LoadOverrides();
            LoadCredentials();
            LoadPritanexCredentials();

            // Make sure the UI settings file exists.
            try
            {
                if (!Directory.Exists(_programDataDir))
                    Directory.CreateDirectory(_programDataDir);
                // Close releases the handle from File.Create at once, so later readers and writers
                // can open the new empty file.
                if (!File.Exists(UiSettingsFilePath))
                    File.Create(UiSettingsFilePath).Close();
            }
            catch (Exception ex)
            {
                // Only logged: construction succeeds even if the UI settings file can't be
                // created.
                _logger.Error("Failed to create the UI settings file", ex);
            }
        }

        /// <summary>
        /// Retrieves the hostnames for a specific tricode within the team settings.
        /// </summary>
        /// <param name="tricode"> Team tricode</param>
        /// <returns><see cref="TeamElement"/></returns>
        public TeamElement GetTeamConfig(string tricode) => string.IsNullOrWhiteSpace(tricode) ? null : _teamSettings.Teams[tricode];
        /// <summary>
        ///  Helper method used to read AppSettings from local configuration file.
        /// </summary>
        /// <param name="key"><see cref="string"/> designating settings key in AppSettings.</param>
        /// <returns><see cref="string"/></returns>
        public string ReadSetting(string key)
        {
            // An override wins even when its value is empty, so an empty string saved here hides
            // the App.config value.
            if (_overrides.TryGetValue(key, out var overridden))
            {
                // A JSON null value in Settings.json comes back as null and is turned into an
                // empty string.
                return overridden ?? string.Empty;
            }

            try
            {
                // A missing key gives null from the AppSettings indexer and is returned as empty.
                // The catch covers a configuration that fails to load.
                return ConfigurationManager.AppSettings[key] ?? string.Empty;
            }
            catch (ConfigurationErrorsException)
            {
                _logger.Error("Key[" + key + "] in AppSettings - NOT FOUND");
                return string.Empty;
            }
        }
        /// <summary>
        ///  Helper method to write a setting to the settings overrides file in ProgramData. Used 
        ///   in tandem with the ReadSetting method.
        /// </summary>
        /// <param name="key"><see cref="string"/> KEY of the setting.</param>
        /// <param name="value"><see cref="string"/> VALUE the KEY is given.</param>
        public CredentialSaveResult AddUpdateSetting(string key, string value)
        {
            // The in-memory value changes before the write, so ReadSetting returns the new value
            // for this session even if saving to disk fails below.
            _overrides[key] = value ?? string.Empty;

            try
            {
                if (!Directory.Exists(_programDataDir))
                    Directory.CreateDirectory(_programDataDir);
                // The whole dictionary is written on each call, not just the one key.
                File.WriteAllText(_settingsOverridesPath, JsonConvert.SerializeObject(_overrides, Newtonsoft.Json.Formatting.Indented));
            }
            catch (Exception ex)
            {
                _logger.Error("Key[" + key + "] - Value[" + value + "] in settings overrides - FAILED TO WRITE", ex);
                // Failures are returned, not thrown, so Save can collect them.
                return CredentialSaveResult.Failed(_settingsOverridesPath, ex, "Your preferences");
            }

            return CredentialSaveResult.Ok(_settingsOverridesPath, "Your preferences");
        }

        private static Dictionary<string, string> LoadOverrides()
        {
            // With no overrides file, every key falls through to AppSettings.
            if (!File.Exists(_settingsOverridesPath))
            {
                return new Dictionary<string, string>();
            }

            try
            {
                // A file holding just null deserializes to null and is replaced by an empty
                // dictionary.
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(
                    File.ReadAllText(_settingsOverridesPath)) ?? new Dictionary<string, string>();
            }
            catch (Exception ex)
            {
                // After an unreadable file, the next AddUpdateSetting replaces it with only the
                // entries held in memory.
                _logger.Warn($"Failed to read settings overrides from {_settingsOverridesPath}: {ex.Message}. Continuing with App.config defaults.");
                return new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Each call writes the overrides file five times, once per setting. The array initializer
        /// runs every write even after one fails. Only the failures are returned, so an empty list
        /// means everything was saved.
        /// </summary>
        public IReadOnlyList<CredentialSaveResult> Save()
        {
            var results = new[]
            {
                AddUpdateSetting(OUTPUT_FILE_PATH_KEY, OutputFilePath),
                AddUpdateSetting(OUTPUT_FILE_TYPE_KEY, OutputFileType.ToString()),
                AddUpdateSetting(OUTPUT_OPTIONS_IS_CHECKED_KEY, OutputOptionsIsChecked.ToString()),
                AddUpdateSetting(SORT_ORDER_KEY, SortOrder.ToString()),
                AddUpdateSetting(UiSettingsFileNameKey, "UiSettings.json"),
            };
            return results.Where(write => !write.Succeeded).ToList();
        }
        // Settings Getter/Setter Methods
        public int NumberOfRegPeriods => Convert.ToInt32(ReadSetting("numberOfRegPeriods"));

        /// <summary>
        /// Empty when no path has been stored.
        /// </summary>
        public string OutputFilePath => ReadSetting(OUTPUT_FILE_PATH_KEY);

        /// <summary>
        /// Enum.TryParse also accepts numeric strings, so "1" parses to whichever member has that
        /// value. Empty or unknown text falls back to JSON.
        /// </summary>
        public BrataLia.Models.OutputTypes OutputFileType => Enum.TryParse(ReadSetting(OUTPUT_FILE_TYPE_KEY), out BrataLia.Models.OutputTypes type) 
            ? type 
            : BrataLia.Models.OutputTypes.JSON;

        /// <summary>
        /// Only text that bool.TryParse accepts as true, such as "True" or "true", gives true;
        /// anything else, including empty, gives false.
        /// </summary>
        public bool OutputOptionsIsChecked => bool.TryParse(ReadSetting(OUTPUT_OPTIONS_IS_CHECKED_KEY), out bool result) && result;

        public BrataLia.Models.SortOrders SortOrder => Enum.TryParse(ReadSetting(SORT_ORDER_KEY), out BrataLia.Models.SortOrders sortOrder) 
            ? sortOrder 
            : BrataLia.Models.SortOrders.SHIFT_ICE_TIME_THEN_JERSEY;

        /// <summary>
        /// When the key has no value, ReadSetting returns empty and this resolves to the
        /// ProgramData folder itself.
        /// </summary>
        public string UiSettingsFilePath => Path.Combine(_programDataDir, ReadSetting(UiSettingsFileNameKey));

        public string HeadshotPathTemplate => ReadSetting(HEADSHOT_PATH_TEMPLATE_KEY);

        /// <summary>
        /// Same parsing rule as OutputOptionsIsChecked: only a parsable true counts.
        /// </summary>
        public bool UppercaseHeadshotTokens => bool.TryParse(ReadSetting(HEADSHOT_PATH_UPPERCASE_KEY), out bool result) && result;

        public event Action? unitsChanged;

        /// <summary>
        /// Held in memory only and not written by Save.
        /// </summary>
        private BrataLia.Models.SystemOfMeasurementEnum _units;
        public BrataLia.Models.SystemOfMeasurementEnum SystemOfMeasurement 
        {
            get => _units;
            // Raised on every assignment, even when the value is unchanged.
            set { _units = value; unitsChanged?.Invoke(); }
        }

        public void LoadCredentials()
        {
            // creds.json takes precedence. If it exists but can't be read, the error is logged and
            // the method returns without trying the migration.
            if (File.Exists(_credentialsPath))
            {
                try
                {
                    var data = JsonConvert.DeserializeObject<CallemexCredentialData>(File.ReadAllText(_credentialsPath));
                    // JSON of just null gives a null object, so both credentials become empty
                    // strings.
                    Username = data?.Username ?? string.Empty;
                    Password = data?.Password ?? string.Empty;
                    _logger.Info("Credentials loaded from creds.json");
                }
                catch (Exception ex)
                {
                    _logger.Error("Failed to read creds.json", ex);
                }
                return;
            }

            // Migration: no creds.json yet — read the legacy old.config from ProgramData and migrate
            if (File.Exists(_oldConfigPath))
            {
                // Migration runs only when creds.json is missing and old.config is present.
                MigrateFromOldConfig();
                return;
            }

            _logger.Info("No CALLEMEX credentials found — awaiting user input");
        }

        public CredentialSaveResult SaveCredentials()
        {
            try
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(_programDataDir);
                var data = new CallemexCredentialData { Username = Username, Password = Password };
                var json = JsonConvert.SerializeObject(data, Newtonsoft.Json.Formatting.Indented);
                // Permissions are narrowed before the JSON is written, so the credentials never
                // sit in a file that still has the permissions inherited from ProgramData.
                RestrictToCurrentUser(_credentialsPath);
                File.WriteAllText(_credentialsPath, json);
                _logger.Info("Credentials saved to creds.json");
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to write creds.json", ex);
                return CredentialSaveResult.Failed(_credentialsPath, ex, "Your CALLEMEX credentials");
            }

            return CredentialSaveResult.Ok(_credentialsPath, "Your CALLEMEX credentials");
        }

        private void MigrateFromOldConfig()
        {
            _logger.Info("Migrating credentials from old.config...");
            try
            {
                var doc = new System.Xml.XmlDocument();
                doc.Load(_oldConfigPath);
                // The XPath matches add elements under any appSettings node in the document.
                var nodes = doc.SelectNodes("//appSettings/add");
                if (nodes != null)
                {
                    foreach (System.Xml.XmlNode node in nodes)
                    {
                        var key = node.Attributes?["key"]?.Value;
                        var value = node.Attributes?["value"]?.Value;
                        // Only the username and password keys are used; if a key repeats, the last
                        // one wins. If neither is present, empty strings are saved.
                        if (key == "username") Username = value ?? string.Empty;
                        if (key == "password") Password = value ?? string.Empty;
                    }
                }

                // old.config is deleted only after creds.json is written, so a failed save leaves
                // it in place to be migrated again on the next load.
                if (!SaveCredentials().Succeeded)
                {
                    _logger.Error("Migration incomplete — creds.json not written, old.config kept");
                    return;
                }
                File.Delete(_oldConfigPath);
                _logger.Info("Migration complete — old.config deleted");
            }
            catch (Exception ex)
            {
                // An unreadable or malformed old.config is logged and kept; the credentials stay
                // as they were.
                _logger.Error("Failed to migrate from old.config", ex);
            }
        }

        /// <summary>
        /// PRITANEX credentials have no migration path; only pritanex_creds.json is read.
        /// </summary>
        public void LoadPritanexCredentials()
        {
            if (!File.Exists(_pritanexCredentialsPath))
            {
                _logger.Info("No PRITANEX credentials found — awaiting user input");
                return;
            }
            try
            {
                // Unlike creds.json, a read failure here leaves the in-memory credentials and the
                // snapshot as they were.
                var data = JsonConvert.DeserializeObject<PritanexCredentialData>(File.ReadAllText(_pritanexCredentialsPath));
                PritanexUsername = data?.Username ?? string.Empty;
                PritanexPrivateKey = data?.PrivateKey ?? string.Empty;
                // Snapshot of what is on disk, used by SavePritanexCredentials to decide whether to
                // raise pritanexCredentialsChanged. If the read fails, the snapshot stays empty.
                _persistedPritanexUsername = PritanexUsername;
                _persistedPritanexPrivateKey = PritanexPrivateKey;
                _logger.Info("Credentials loaded from pritanex_creds.json");
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to read pritanex_creds.json", ex);
            }
        }

        public event Action? pritanexCredentialsChanged;

        public CredentialSaveResult SavePritanexCredentials()
        {
            // Compared before writing: with snapshot a/k and current values b/k, changed is true.
            // Saving unchanged values writes the file but raises no event.
            var changed = PritanexUsername != _persistedPritanexUsername || PritanexPrivateKey != _persistedPritanexPrivateKey;

            try
            {
                Directory.CreateDirectory(_programDataDir);
                var data = new PritanexCredentialData { Username = PritanexUsername, PrivateKey = PritanexPrivateKey };
                RestrictToCurrentUser(_pritanexCredentialsPath);
                File.WriteAllText(_pritanexCredentialsPath, JsonConvert.SerializeObject(data, Newtonsoft.Json.Formatting.Indented));
                // The snapshot moves only after a successful write, so a failed save still counts
                // as changed on the next attempt.
                _persistedPritanexUsername = PritanexUsername;
                _persistedPritanexPrivateKey = PritanexPrivateKey;
                _logger.Info("Credentials saved to pritanex_creds.json");
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to write pritanex_creds.json", ex);
                return CredentialSaveResult.Failed(_pritanexCredentialsPath, ex, "Your PRITANEX credentials");
            }

            // Raised only after the file is written, so listeners see credentials that are already
            // on disk.
            if (changed) pritanexCredentialsChanged?.Invoke();
            return CredentialSaveResult.Ok(_pritanexCredentialsPath, "Your PRITANEX credentials");
        }

        /// <summary>
        /// Creates the file when it is missing and lets only the current user read and write it,
        /// before the credentials are written, so other local users cannot read them.
        /// </summary>
        private static void RestrictToCurrentUser(string path)
        {
            // Appending an empty string creates a missing file and leaves an existing file's
            // content unchanged, so the permissions can be set before any credentials are written.
            File.AppendAllText(path, string.Empty);
            if (OperatingSystem.IsWindows())
            {
                var security = new FileSecurity();
                // Drops the rules inherited from ProgramData, which let every local user read.
                security.SetAccessRuleProtection(true, false);
                // After this, the file's access list holds a single rule, full control for the
                // current user's SID.
                security.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl, AccessControlType.Allow));
                new FileInfo(path).SetAccessControl(security);
            }
            else
            {
                // Gives the file mode 0600: read and write for the owner, and no access for group
                // or others.
                File.SetUnixFileMode(path, UnixFileMode.UserRead | UnixFileMode.UserWrite);
            }
        }
    }
}
