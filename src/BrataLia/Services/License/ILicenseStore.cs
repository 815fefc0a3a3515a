using System.ComponentModel;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Holds the loaded license.
    /// </summary>
    public interface ILicenseStore : INotifyPropertyChanged
    {
        /// <summary>
        /// The full name is needed because BrataLia.Models.License also exists in scope.
        /// </summary>
        global::Licensing.License.LicenseInfo License { get; set; }
        string LicensePath { get; }
        /// <summary>
        /// Reads the file at LicensePath again. The return value tells whether a license was
        /// loaded.
        /// </summary>
        bool ReloadLicense();
    }
}
