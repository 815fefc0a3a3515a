/*
 * Result codes for password change, deactivation and activation calls. Success is the first member
 * of each, so it is each enum's default value.
 */
namespace BrataLia.Services.License
{
    public enum ChangePasswordStatus
    {
        Success,
        InvalidCredentials,
        AccountInactive,
        NetworkError,
    }

    public enum DeactivateStatus
    {
        Success,
        InvalidCredentials,
        NotFound,
        NetworkError,
    }

    public enum LicenseActivationStatus
    {
        Success,
        InvalidCredentials,
        NoCredentials,
        Forbidden,
        NoSlots,
        MachineBlocked,
        NetworkError,
    }
}
