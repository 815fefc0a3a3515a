/*
 * Holds the state of a password change form and sends the new password to the license activation
 * service, either checked against the current password or authorized by this device.
 * CanChangePassword allows a change only when the password is long enough, matches its
 * confirmation and no change is already running; the setters of those three inputs re-raise it.
 * Each attempt turns the service outcome into a message. On success it keeps the password in
 * UpdatedPassword and clears both fields. A failed check of the current password can offer the
 * device route by setting CanResetViaDevice.
 */
using BrataLia.Commands;
using BrataLia.Services.License;
using System.Threading.Tasks;
using System.Windows;

namespace BrataLia.ViewModels
{
    public class ChangePasswordViewModel : BaseViewModel
    {
        private readonly ILicenseActivationService _activationService;

        /// <summary>
        /// True while a service call is outstanding, and CanChangePassword turns false while it is
        /// set.
        /// </summary>
        private bool _isChangingPassword;
        /// <summary>
        /// Set only after an InvalidCredentials outcome whose last issue asks for a password
        /// change, and cleared at the start of each attempt.
        /// </summary>
        private bool _canResetViaDevice;
        private string _newPassword = string.Empty;
        private string _confirmNewPassword = string.Empty;
        private string _changePasswordMessage = string.Empty;

        public ChangePasswordViewModel(ILicenseActivationService activationService)
        {
            _activationService = activationService;
        }

        /// <summary>
        /// Stays true once any attempt succeeds, because later failures never reset it.
        /// </summary>
        public bool WasSuccessful { get; private set; }

        /// <summary>
        /// The password that last succeeded, kept after NewPassword is cleared so it can still be
        /// read.
        /// </summary>
        public string UpdatedPassword { get; private set; }

        public string NewPassword
        {
            get { return _newPassword; }
            set
            {
                _newPassword = value;
                OnPropertyChanged(nameof(NewPassword));
                OnPropertyChanged(nameof(CanChangePassword));
            }
        }

        public string ConfirmNewPassword
        {
            get { return _confirmNewPassword; }
            set
            {
                _confirmNewPassword = value;
                OnPropertyChanged(nameof(ConfirmNewPassword));
                OnPropertyChanged(nameof(CanChangePassword));
            }
        }

        public bool IsChangingPassword
        {
            get { return _isChangingPassword; }
            set
            {
                _isChangingPassword = value;
                OnPropertyChanged(nameof(IsChangingPassword));
                OnPropertyChanged(nameof(CanChangePassword));
            }
        }

        /// <summary>
        /// Example: "abcdefgh" in both fields passes at 8 characters. "abcdefg" fails on length, a
        /// trailing space in only one field fails the equality check, and whitespace-only input is
        /// refused even at 8 characters.
        /// </summary>
        public bool CanChangePassword
        {
            get
            {
                return !IsChangingPassword
                    && !string.IsNullOrWhiteSpace(NewPassword)
                    && NewPassword.Length >= 8
                    && NewPassword == ConfirmNewPassword;
            }
        }

        public string ChangePasswordMessage
        {
            get { return _changePasswordMessage; }
            set
            {
                _changePasswordMessage = value;
                OnPropertyChanged(nameof(ChangePasswordMessage));
            }
        }

        public bool CanResetViaDevice
        {
            get { return _canResetViaDevice; }
            set
            {
                _canResetViaDevice = value;
                OnPropertyChanged(nameof(CanResetViaDevice));
            }
        }

        public async Task ChangePasswordAsync()
        {
            IsChangingPassword = true;
            // Cleared before the call so an offer left by an earlier failure does not stay visible
            // while a new attempt runs or after it ends differently.
            CanResetViaDevice = false;
            try
            {
                ChangePasswordOutcome outcome = await _activationService.ChangePasswordAsync(NewPassword);
                switch (outcome.Status)
                {
                    case ChangePasswordStatus.Success:
                        ChangePasswordMessage = "Password successfully changed.";
                        WasSuccessful = true;
                        // Must run before NewPassword is cleared on the next line, or an empty
                        // string would be stored.
                        UpdatedPassword = NewPassword;
                        NewPassword = string.Empty;
                        ConfirmNewPassword = string.Empty;
                        break;

                    case ChangePasswordStatus.InvalidCredentials:
                        // The device route is offered only when the service's last recorded issue
                        // says a password change is required. In every other case the user is sent
                        // to an administrator.
                        bool canResetViaDevice =
                            _activationService.LastIssue?.Reason == BrataLia.Models.License.CheckInReason.PasswordChangeRequired;
                        ChangePasswordMessage = canResetViaDevice
                            ? "Could not verify your current password. If you don't know it, you can reset using this device instead."
                            : "Could not verify your current password. Contact your administrator.";
                        CanResetViaDevice = canResetViaDevice;
                        break;

                    case ChangePasswordStatus.AccountInactive:
                        ChangePasswordMessage = "This account is inactive. Contact your administrator.";
                        break;

                    default:
                        // Any other status shows the service's own error text when it supplies
                        // one, and a generic retry message otherwise.
                        ChangePasswordMessage = outcome.ErrorMessage ?? "Could not update your password. Please try again.";
                        break;
                }
            }
            finally
            {
                // Kept in finally so the form is re-enabled even when the service call throws.
                // There is no catch, so the exception still reaches the caller.
                IsChangingPassword = false;
            }
        }

        /// <summary>
        /// Follows the same flow as ChangePasswordAsync, but the service authorizes the change by
        /// this device rather than the current password. Here InvalidCredentials means the device
        /// is not recognized, and no further route is offered.
        /// </summary>
        public async Task ChangePasswordViaMachineAsync()
        {
            IsChangingPassword = true;
            CanResetViaDevice = false;
            try
            {
                ChangePasswordOutcome outcome = await _activationService.ChangePasswordViaMachineAsync(NewPassword);
                switch (outcome.Status)
                {
                    case ChangePasswordStatus.Success:
                        ChangePasswordMessage = "Password successfully changed.";
                        WasSuccessful = true;
                        UpdatedPassword = NewPassword;
                        NewPassword = string.Empty;
                        ConfirmNewPassword = string.Empty;
                        break;

                    case ChangePasswordStatus.InvalidCredentials:
                        ChangePasswordMessage = "This device isn't recognized for this account. Contact your administrator.";
                        break;

                    case ChangePasswordStatus.AccountInactive:
                        ChangePasswordMessage = "This account is inactive. Contact your administrator.";
                        break;

                    default:
                        ChangePasswordMessage = outcome.ErrorMessage ?? "Could not reset your password. Please try again.";
                        break;
                }
            }
            finally
            {
                IsChangingPassword = false;
            }
        }
    }
}
