using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BrataLia.Models.License
{
    /// <summary>
    /// StringEnumConverter writes the name, so JSON holds "Research" or "Full". Renaming a member
    /// breaks stored license data, while renumbering does not.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum LicenseEdition
    {
        /// <summary>
        /// Research is 0 and Full is 10. Code that casts the integer relies on the gap, so new
        /// editions need values that do not clash.
        /// </summary>
        Research,
        Full = 10
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum CheckInReason
    {
        /// <summary>
        /// Serialized by name as well. Valid is 0, so a default-constructed reason reads as valid.
        /// </summary>
        Valid,
        NoActiveLicense,
        Expired,
        AccountInactive,
        MachineNotActive,   // token valid but this machine has no active slot (removed or over capacity)
        MachineBlocked,     // machine explicitly blocked by admin
        PasswordChangeRequired,
        InvalidCredentials,
        Unspecified
    }
}
