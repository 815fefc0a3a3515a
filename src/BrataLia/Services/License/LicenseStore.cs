/*
 * Reads the license file under the common application data folder, verifies its trimmed text, and
 * wraps the resulting payload with this machine's ID in a LicenseInfo. The constructor loads once
 * and ReloadLicense can be called again later; each load replaces License and raises
 * PropertyChanged for it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using log4net;
using Licensing.License;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Loads the signed license file from the program's data folder and verifies it against the
    /// public key and this machine. Nothing but a verified file gives a valid license.
    /// </summary>
    public class LicenseStore : ILicenseStore
    {
        private static readonly ILog _logger = LogManager.GetLogger("License");
        private readonly IMachineIdService _machineId;
        private LicenseInfo _license;

        public LicenseStore(IMachineIdService machineId)
        {
            _machineId = machineId;
            ReloadLicense();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string LicensePath { get; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrataLia", "licence.key");

        public LicenseInfo License
        {
            get => _license;
            set
            {
                _license = value;
                OnPropertyChanged();
            }
        }

        public bool ReloadLicense()
        {
            LicensePayload payload = null;
            try
            {
                // A missing file skips verification and logs nothing, leaving payload null, so
                // License is cleared.
                if (File.Exists(LicensePath) && !LicenseVerifier.TryVerify(File.ReadAllText(LicensePath).Trim(), out payload))
                {
                    _logger.Warn($"The license file {LicensePath} did not verify.");
                }
            }
            catch (Exception ex)
            {
                _logger.Error($"Could not read the license file {LicensePath}.", ex);
            }

            // LicenseInfo judges validity against the machine and the date, so a non-null License
            // can still be invalid; the return value only reports that a license was loaded.
            License = payload == null ? null : new LicenseInfo(payload, _machineId.MachineId);
            return License != null;
        }

        private void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
