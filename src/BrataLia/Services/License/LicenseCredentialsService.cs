/*
 * Keeps the license credentials, the push token and the scheduled deactivation in one in-memory
 * record. The record is loaded once from a JSON file in the common application data folder at
 * construction, and the whole record is written back after each change. Read, write and delete
 * failures are logged and swallowed. Callers therefore always get a record, which is empty when
 * the file is missing or unreadable, and after a failed write the memory can differ from the file.
 */
using System;
using System.IO;
using log4net;
using Newtonsoft.Json;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Keeps the license-server credentials, push token and scheduled deactivation in
    /// license_creds.json beside the other credential files in ProgramData.
    /// </summary>
    public class LicenseCredentialsService : ILicenseCredentialsService
    {
        private static readonly ILog _logger = LogManager.GetLogger("License");
        /// <summary>
        /// The folder is the machine-wide application data folder, not a per-user one, so every
        /// account on the machine reads the same file.
        /// </summary>
        private static readonly string _path = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrataLia", "license_creds.json");
        private Data _data;

        public LicenseCredentialsService()
        {
            try
            {
                if (File.Exists(_path))
                    _data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(_path));
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to read license_creds.json", ex);
            }
            // This also covers a file whose content deserializes to null, as well as a missing or
            // unreadable file.
            _data ??= new Data();
        }

        public string Username => _data.Username;
        public string Password => _data.Password;
        public string MachineName => _data.MachineName;
        public string Edition => _data.Edition;
        /// <summary>
        /// Only the username and password are checked; an empty machine name or edition still
        /// counts as having credentials.
        /// </summary>
        public bool HasCredentials => !string.IsNullOrEmpty(_data.Username) && !string.IsNullOrEmpty(_data.Password);
        public string PushToken => _data.PushToken;
        public DateTime? ScheduledDeactivationAtUtc => _data.ScheduledDeactivationAtUtc;

        public void Save(string username, string password, string machineName, string edition)
        {
            _data.Username = username;
            _data.Password = password;
            _data.MachineName = machineName;
            _data.Edition = edition;
            // Save replaces these four fields only; the push token and the scheduled deactivation
            // are kept as they were.
            Write();
        }

        public void UpdatePassword(string newPassword)
        {
            _data.Password = newPassword;
            Write();
        }

        public void SetPushToken(string pushToken)
        {
            _data.PushToken = pushToken;
            Write();
        }

        public void SetScheduledDeactivation(DateTime? whenUtc)
        {
            _data.ScheduledDeactivationAtUtc = whenUtc;
            Write();
        }

        public void Clear()
        {
            // Memory is reset before the delete, so if the delete fails the service reports no
            // credentials while the old file remains and is loaded again on the next construction.
            _data = new Data();
            try
            {
                if (File.Exists(_path))
                    File.Delete(_path);
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to delete license_creds.json", ex);
            }
        }

        private void Write()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                // The whole record is serialized each time and replaces the file's content. The
                // folder is created first, because WriteAllText does not create missing
                // directories.
                File.WriteAllText(_path, JsonConvert.SerializeObject(_data, Formatting.Indented));
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to write license_creds.json", ex);
            }
        }

        /// <summary>
        /// The setters are public so that JsonConvert can fill the record from the file.
        /// </summary>
        private class Data
        {
            public string Username { get; set; }
            public string Password { get; set; }
            public string MachineName { get; set; }
            public string Edition { get; set; }
            public string PushToken { get; set; }
            public DateTime? ScheduledDeactivationAtUtc { get; set; }
        }
    }
}
