/*
 * Backs the license window. It shows the cached license state from the license store and runs
 * activation, swap, deactivation, scheduled deactivation, license file import and password change
 * through the activation service. Most display properties have no backing field and are recomputed
 * on every read from the store's License and the service's LastIssue and schedule. RefreshStatus
 * therefore raises change notices for all of them; it runs when the store reports a new License
 * and after each successful operation. Each async operation first sets a busy flag, clears
 * ActivationSuccess and writes a progress StatusMessage, then records the outcome and clears the
 * flag in a finally block. Dispose detaches the store subscription made in the constructor.
 */
using Licensing;
using BrataLia.Models.License;
using BrataLia.Services.License;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;

namespace BrataLia.ViewModels
{
    public class LicenseWindowViewModel : BaseViewModel, IDisposable
    {
        /// <summary>
        /// This is an inclusive bound in days. A valid license with 3 days or less left counts as
        /// ExpiringSoon, and so does one whose expiry date has already passed while IsValid is
        /// still true.
        /// </summary>
        private const int ExpiringSoonThresholdDays = 3;

        private readonly ILicenseActivationService _activationService;
        private readonly ILicenseCredentialsService _credentials;
        private readonly IMachineIdService _machineId;
        private readonly ILicenseStore _licenseStore;
        private readonly ILicenseHubClient _hubClient;

        public LicenseEdition[] Editions { get; } = new[] { LicenseEdition.Full, LicenseEdition.Research };

        private string _username;
        private string _password;
        private string _machineName;
        private string _statusMessage = string.Empty;
        /// <summary>
        /// The three states are null for neutral (in progress or no outcome yet), true for success
        /// and false for failure; the activation message brushes switch on this value.
        /// </summary>
        private bool? _activationSuccess;
        private bool _isActivating;
        private bool _isDeactivating;
        private bool _isSchedulingDeactivation;
        private LicenseEdition _selectedEdition = LicenseEdition.Full;

        public LicenseWindowViewModel(
            ILicenseActivationService activationService,
            ILicenseCredentialsService credentials,
            IMachineIdService machineId,
            ILicenseStore licenseStore,
            ILicenseHubClient hubClient)
        {
            _activationService = activationService;
            _credentials = credentials;
            _machineId = machineId;
            _licenseStore = licenseStore;
            _hubClient = hubClient;

            // The fields start from the credentials service. The setters change only these fields,
            // and this class never writes them back to that service.
            _username = credentials.Username;
            _password = credentials.Password;
            _machineName = credentials.MachineName;

            // The handler is detached in Dispose. While it stays attached, the store's event keeps
            // this view model reachable.
            _licenseStore.PropertyChanged += LicenseStore_PropertyChanged;
        }

        private void LicenseStore_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a License change affects the computed status properties, so other store
            // properties are ignored.
            if (e.PropertyName == nameof(ILicenseStore.License))
            {
                RefreshStatus();
            }
        }

        public void Dispose()
        {
            _licenseStore.PropertyChanged -= LicenseStore_PropertyChanged;
        }

        public string CurrentEdition => _licenseStore.License?.Edition.ToString() ?? "—";
        private CheckInReason? LastIssueReason => _activationService.LastIssue?.Reason;

        /// <summary>
        /// Prefers the cached license's expiry; falls back to the expiry reported by the
        /// last failed check-in.
        /// </summary>
        private DateTime? DisplayExpiry =>
            _licenseStore.License?.EntitlementExpirationDate ?? _activationService.LastIssue?.ExpiryDate;

        public string CurrentExpiry
        {
            get
            {
                var expiry = DisplayExpiry;
                if (!expiry.HasValue)
                    return "—";

                // Ceiling rounds partial days up for future dates and toward zero for past ones.
                // For example, 2.3 days ahead gives 3 ("3 days remaining"). Five hours ago is
                // -0.2, which gives 0 ("expires today"). 1.5 days ago is -1.5, which gives -1
                // ("expired 1 day ago").
                var relativeDays = (int)Math.Ceiling((expiry.Value - DateTime.Now).TotalDays);
                var relative = relativeDays > 0
                    ? $"{relativeDays} day{(relativeDays == 1 ? "" : "s")} remaining"
                    : relativeDays == 0
                        ? "expires today"
                        : $"expired {-relativeDays} day{(-relativeDays == 1 ? "" : "s")} ago";

                return $"{expiry.Value:MMMM dd, yyyy} ({relative})";
            }
        }

        public bool IsActivated => _licenseStore.License?.IsValid ?? false;

        private enum LicenseUiStatus { NotActivated, Expired, ExpiringSoon, Valid }

        private LicenseUiStatus CurrentStatus
        {
            get
            {
                // The checks run in order: no cached license, then IsValid false, then days left.
                // A valid license with no expiry date uses double.MaxValue for its days left, so
                // it always lands on Valid.
                var license = _licenseStore.License;
                if (license == null) return LicenseUiStatus.NotActivated;
                if (!license.IsValid) return LicenseUiStatus.Expired;

                var daysLeft = license.EntitlementExpirationDate.HasValue
                    ? (license.EntitlementExpirationDate.Value - DateTime.Now).TotalDays
                    : double.MaxValue;

                return daysLeft <= ExpiringSoonThresholdDays
                    ? LicenseUiStatus.ExpiringSoon
                    : LicenseUiStatus.Valid;
            }
        }

        public string StatusIconGlyph => CurrentStatus switch
        {
            LicenseUiStatus.Valid => "\uE73E",
            LicenseUiStatus.ExpiringSoon => "\uE7BA",
            _ => "\uE711",
        };

        public Brush StatusIconBrush => CurrentStatus switch
        {
            LicenseUiStatus.Valid => Brushes.ForestGreen,
            LicenseUiStatus.ExpiringSoon => Brushes.DarkOrange,
            _ => Brushes.Crimson,
        };

        /// <summary>
        /// True in every state except Valid, so ExpiringSoon shows the message too.
        /// </summary>
        public bool ShowStatusMessage => CurrentStatus != LicenseUiStatus.Valid;

        public string StatusMessageText
        {
            get
            {
                var license = _licenseStore.License;
                var expiry = DisplayExpiry;

                switch (CurrentStatus)
                {
                    case LicenseUiStatus.NotActivated:
                        return "No active license. Enter your credentials below to activate.";
                    case LicenseUiStatus.Expired:
                        // An expiry date that hasn't passed yet means the offline period ran out,
                        // not the license itself.
                        if (expiry.HasValue && expiry.Value.Date >= DateTime.Now.Date)
                            return "BrataLia hasn't been able to reach the license server recently, so this machine's offline period has run out. Reconnect to the internet, or activate below, to continue.";

                        // At this point the known expiry is in the past, or neither the license
                        // nor the last check-in issue gives an expiry.
                        return expiry.HasValue
                            ? $"Your license expired on {expiry.Value:MMMM dd, yyyy}. Activate below to continue."
                            : "Your license is not valid. Activate below to continue.";
                    case LicenseUiStatus.ExpiringSoon:
                        // The null-forgiving read holds because ExpiringSoon needs a license with
                        // an expiry date, and DisplayExpiry prefers that date. The state check
                        // uses fractional days while this uses ceiling, so 2.4 days left shows "3
                        // days". A date already past gives 0 or less and takes the "expires today"
                        // text.
                        var daysLeft = (int)Math.Ceiling((expiry!.Value - DateTime.Now).TotalDays);
                        return daysLeft > 0
                            ? $"Your license expires in {daysLeft} day{(daysLeft == 1 ? "" : "s")} on {expiry.Value:MMMM dd, yyyy}."
                            : $"Your license expires today ({expiry.Value:MMMM dd, yyyy}).";
                    default:
                        return string.Empty;
                }
            }
        }

        public Brush StatusMessageBackground => CurrentStatus switch
        {
            LicenseUiStatus.ExpiringSoon => new SolidColorBrush(Color.FromRgb(0xFF, 0xF4, 0xE0)),
            LicenseUiStatus.Valid => new SolidColorBrush(Color.FromRgb(0xE6, 0xF4, 0xEA)),
            _ => new SolidColorBrush(Color.FromRgb(0xFD, 0xE7, 0xE7)),
        };

        /// <summary>
        /// The border follows the icon brush, so the two change together with CurrentStatus.
        /// </summary>
        public Brush StatusMessageBorderBrush => StatusIconBrush;

        public Brush StatusMessageTextBrush => CurrentStatus switch
        {
            LicenseUiStatus.ExpiringSoon => new SolidColorBrush(Color.FromRgb(0x8A, 0x4B, 0x00)),
            LicenseUiStatus.Valid => new SolidColorBrush(Color.FromRgb(0x1E, 0x7E, 0x34)),
            _ => Brushes.Crimson,
        };

        public string LicenseStatusText
        {
            get
            {
                if (IsActivated)
                    return "Active";

                // This is reached only without a valid license. The last check-in reason picks the
                // label; with no known reason, a cached but invalid license reads Expired and no
                // license at all reads Not Activated.
                return LastIssueReason switch
                {
                    CheckInReason.MachineBlocked => "Blocked",
                    CheckInReason.AccountInactive => "Account Inactive",
                    CheckInReason.Expired => "Expired",
                    CheckInReason.MachineNotActive => "Not Activated",
                    CheckInReason.NoActiveLicense => "Not Activated",
                    CheckInReason.PasswordChangeRequired => "Password Change Required",
                    CheckInReason.InvalidCredentials => "Not Activated",
                    _ => _licenseStore.License != null ? "Expired" : "Not Activated",
                };
            }
        }

        /// <summary>
        /// This is read from the service's last check-in issue, so it keeps its value until
        /// LastIssue changes; RefreshStatus re-raises it.
        /// </summary>
        public bool PasswordChangeRequired => LastIssueReason == CheckInReason.PasswordChangeRequired;

        public string MachineIdDisplay => _machineId.MachineId;

        public string Username
        {
            get => _username;
            // Each credential setter also raises CanActivate, because that property depends on all
            // three fields.
            set { _username = value; OnPropertyChanged(nameof(Username)); OnPropertyChanged(nameof(CanActivate)); }
        }

        public string Password
        {
            get => _password;
            set { _password = value; OnPropertyChanged(nameof(Password)); OnPropertyChanged(nameof(CanActivate)); }
        }

        public string MachineName
        {
            get => _machineName;
            set { _machineName = value; OnPropertyChanged(nameof(MachineName)); OnPropertyChanged(nameof(CanActivate)); }
        }

        public LicenseEdition SelectedEdition
        {
            get => _selectedEdition;
            set { _selectedEdition = value; OnPropertyChanged(nameof(SelectedEdition)); }
        }

        public string StatusMessage
        {
            get => _statusMessage;
            // This also raises ShowActivationMessage, which is true for any non-empty message.
            set { _statusMessage = value; OnPropertyChanged(nameof(StatusMessage)); OnPropertyChanged(nameof(ShowActivationMessage)); }
        }

        public bool? ActivationSuccess
        {
            get => _activationSuccess;
            set
            {
                _activationSuccess = value;
                OnPropertyChanged(nameof(ActivationSuccess));
                OnPropertyChanged(nameof(ActivationMessageBackground));
                OnPropertyChanged(nameof(ActivationMessageBorderBrush));
                OnPropertyChanged(nameof(ActivationTextBrush));
            }
        }

        public bool ShowActivationMessage => !string.IsNullOrEmpty(StatusMessage);

        public Brush ActivationMessageBackground => ActivationSuccess switch
        {
            true => new SolidColorBrush(Color.FromRgb(0xE6, 0xF4, 0xEA)),
            false => new SolidColorBrush(Color.FromRgb(0xFD, 0xE7, 0xE7)),
            _ => new SolidColorBrush(Color.FromRgb(0xF0, 0xF0, 0xF0)),
        };

        public Brush ActivationMessageBorderBrush => ActivationSuccess switch
        {
            true => Brushes.ForestGreen,
            false => Brushes.Crimson,
            _ => Brushes.Gray,
        };

        public Brush ActivationTextBrush => ActivationSuccess switch
        {
            true => new SolidColorBrush(Color.FromRgb(0x1E, 0x7E, 0x34)),
            false => Brushes.Crimson,
            _ => Brushes.Gray,
        };

        public bool IsActivating
        {
            get => _isActivating;
            set
            {
                _isActivating = value;
                OnPropertyChanged(nameof(IsActivating));
                // CanDeactivate and CanToggleScheduleDeactivation both require that no activation
                // is running, so they change with this flag.
                OnPropertyChanged(nameof(CanActivate));
                OnPropertyChanged(nameof(CanDeactivate));
                OnPropertyChanged(nameof(CanToggleScheduleDeactivation));
            }
        }

        /// <summary>
        /// Fields that hold only whitespace count as missing.
        /// </summary>
        public bool CanActivate =>
            !IsActivating &&
            !string.IsNullOrWhiteSpace(Username) &&
            !string.IsNullOrWhiteSpace(Password) &&
            !string.IsNullOrWhiteSpace(MachineName);

        /// <summary>
        /// Each read checks the file system; RefreshStatus re-raises this property.
        /// </summary>
        public bool LicenseFileExists => File.Exists(_licenseStore.LicensePath);

        public void ImportLicenseFile(string sourcePath)
        {
            // On failure the service's error text is shown when it gives one, otherwise a fixed
            // message. The status properties are refreshed only on success.
            var success = _activationService.ImportLicenseFile(sourcePath, out var error);
            StatusMessage = success
                ? "License imported successfully. Once your connection to the License Server is available again, reopen this window and sign in with your username and password to fully activate this machine."
                : error ?? "Could not import this license file.";
            ActivationSuccess = success;

            if (success)
                RefreshStatus();
        }

        /// <summary>
        /// Returns the outcome's NoSlotsData only for the NoSlots status and null on every other
        /// path, so a non-null result means a slot must be freed first, for example through
        /// SwapAndActivateAsync. Exceptions from the service propagate, but the finally block still
        /// clears IsActivating.
        /// </summary>
        public async Task<NoSlotsResponse?> ActivateAsync()
        {
            IsActivating = true;
            StatusMessage = "Contacting license server...";
            ActivationSuccess = null;

            try
            {
                var outcome = await _activationService.ActivateAsync(Username, Password, MachineName, SelectedEdition);

                switch (outcome.Status)
                {
                    case LicenseActivationStatus.Success:
                        StatusMessage = "License activated successfully.";
                        ActivationSuccess = true;
                        // The hub client is started before RefreshStatus. If starting it throws,
                        // the refresh is skipped but IsActivating is still cleared.
                        await _hubClient.StartAsync();
                        RefreshStatus();
                        return null;
                    case LicenseActivationStatus.NoSlots:
                        StatusMessage = "No license slots available. Select a machine to deactivate.";
                        ActivationSuccess = false;
                        return outcome.NoSlotsData;
                    case LicenseActivationStatus.InvalidCredentials:
                        StatusMessage = "Invalid username or password.";
                        ActivationSuccess = false;
                        return null;
                    case LicenseActivationStatus.MachineBlocked:
                        StatusMessage = outcome.ErrorMessage ?? "This machine is blocked. Contact your administrator.";
                        ActivationSuccess = false;
                        return null;
                    default:
                        StatusMessage = outcome.ErrorMessage ?? "Activation failed. Please try again.";
                        ActivationSuccess = false;
                        return null;
                }
            }
            finally
            {
                IsActivating = false;
            }
        }

        /// <summary>
        /// Deactivates the chosen machine to free a slot and then activates this one, in a
        /// single service call.
        /// </summary>
        public async Task SwapAndActivateAsync(string machineIdToDeactivate)
        {
            IsActivating = true;
            StatusMessage = "Swapping license...";
            ActivationSuccess = null;

            try
            {
                var outcome = await _activationService.SwapAndActivateAsync(
                    Username, Password, MachineName, SelectedEdition, machineIdToDeactivate);

                // Any status other than Success counts as failure here; unlike ActivateAsync, this
                // method has no separate NoSlots branch.
                var success = outcome.Status == LicenseActivationStatus.Success;
                StatusMessage = success ? "License activated successfully." : outcome.ErrorMessage ?? "Swap failed. Please try again.";
                ActivationSuccess = success;

                if (success)
                {
                    await _hubClient.StartAsync();
                    RefreshStatus();
                }
            }
            finally
            {
                IsActivating = false;
            }
        }

        public ChangePasswordViewModel CreateChangePasswordViewModel() =>
            new ChangePasswordViewModel(_activationService);

        public void NotifyPasswordChanged(string newPassword)
        {
            // Keep the in-memory credentials on the new password and refresh the
            // displayed license state.
            Password = newPassword;
            RefreshStatus();
        }

        public bool IsDeactivating
        {
            get => _isDeactivating;
            set
            {
                _isDeactivating = value;
                OnPropertyChanged(nameof(IsDeactivating));
                OnPropertyChanged(nameof(CanDeactivate));
                OnPropertyChanged(nameof(CanToggleScheduleDeactivation));
            }
        }

        /// <summary>
        /// IsActivated reads the store, so RefreshStatus re-raises this as well as the two busy
        /// flags.
        /// </summary>
        public bool CanDeactivate => IsActivated && !IsDeactivating && !IsActivating;

        public async Task DeactivateAsync()
        {
            IsDeactivating = true;
            StatusMessage = "Deactivating...";
            ActivationSuccess = null;

            try
            {
                var outcome = await _activationService.DeactivateAsync();
                var success = outcome.Status == DeactivateStatus.Success;

                StatusMessage = success
                    ? "License deactivated. This machine's seat is now free."
                    : outcome.ErrorMessage ?? "Deactivation failed. Please try again.";
                ActivationSuccess = success;

                if (success)
                {
                    // The hub is stopped only after a successful deactivation.
                    await _hubClient.StopAsync();
                    RefreshStatus();
                }
            }
            finally
            {
                IsDeactivating = false;
            }
        }

        public bool IsSchedulingDeactivation
        {
            get => _isSchedulingDeactivation;
            set
            {
                _isSchedulingDeactivation = value;
                OnPropertyChanged(nameof(IsSchedulingDeactivation));
                OnPropertyChanged(nameof(CanToggleScheduleDeactivation));
            }
        }

        /// <summary>
        /// Disabled while any of the three busy flags is set or when no valid license is held.
        /// </summary>
        public bool CanToggleScheduleDeactivation =>
            IsActivated && !IsSchedulingDeactivation && !IsDeactivating && !IsActivating;

        /// <summary>
        /// True whenever the service holds a scheduled UTC time; the value lives in the service,
        /// not in this view model.
        /// </summary>
        public bool ScheduleDeactivationAfterOneDay =>
            _activationService.ScheduledDeactivationAtUtc.HasValue;

        /// <summary>
        /// The stored time is UTC and is converted to local time. It is shown with the month name,
        /// a two-digit day, the year and a 12-hour clock time.
        /// </summary>
        public string ScheduledDeactivationHint =>
            _activationService.ScheduledDeactivationAtUtc is { } at
                ? $"This machine will deactivate on {at.ToLocalTime():MMMM dd, yyyy 'at' h:mm tt}."
                : string.Empty;

        /// <summary>
        /// Schedules deactivation of this machine in 1 day, or cancels a scheduled
        /// deactivation when <paramref name="enabled"/> is false. Independent of
        /// <see cref="DeactivateAsync"/>, which deactivates immediately.
        /// </summary>
        public async Task SetScheduleDeactivationAsync(bool enabled)
        {
            IsSchedulingDeactivation = true;
            StatusMessage = enabled ? "Scheduling deactivation..." : "Canceling scheduled deactivation...";
            ActivationSuccess = null;

            try
            {
                // Enabling asks for the current UTC time plus one day; passing null asks the
                // service to cancel the schedule.
                var at = enabled ? DateTime.UtcNow.AddDays(1) : (DateTime?)null;
                var outcome = await _activationService.ScheduleDeactivationAsync(at);
                var success = outcome.Status == DeactivateStatus.Success;

                StatusMessage = success
                    ? (enabled ? "This machine is scheduled to deactivate in 1 day." : "Scheduled deactivation canceled.")
                    : outcome.ErrorMessage ?? "Could not update the deactivation schedule. Please try again.";
                ActivationSuccess = success;

                // Raised whether or not the call succeeded, because both values are read back from
                // the service.
                OnPropertyChanged(nameof(ScheduleDeactivationAfterOneDay));
                OnPropertyChanged(nameof(ScheduledDeactivationHint));
            }
            finally
            {
                IsSchedulingDeactivation = false;
            }
        }

        /// <summary>
        /// Every property here is computed from the store or the service and has no change notice
        /// of its own. Leaving one out of this list keeps the view showing its old value.
        /// </summary>
        private void RefreshStatus()
        {
            OnPropertyChanged(nameof(CurrentEdition));
            OnPropertyChanged(nameof(CurrentExpiry));
            OnPropertyChanged(nameof(IsActivated));
            OnPropertyChanged(nameof(StatusIconGlyph));
            OnPropertyChanged(nameof(StatusIconBrush));
            OnPropertyChanged(nameof(ShowStatusMessage));
            OnPropertyChanged(nameof(StatusMessageText));
            OnPropertyChanged(nameof(StatusMessageBackground));
            OnPropertyChanged(nameof(StatusMessageBorderBrush));
            OnPropertyChanged(nameof(StatusMessageTextBrush));
            OnPropertyChanged(nameof(LicenseStatusText));
            OnPropertyChanged(nameof(LicenseFileExists));
            OnPropertyChanged(nameof(PasswordChangeRequired));
            OnPropertyChanged(nameof(CanDeactivate));
            OnPropertyChanged(nameof(CanToggleScheduleDeactivation));
            OnPropertyChanged(nameof(ScheduleDeactivationAfterOneDay));
            OnPropertyChanged(nameof(ScheduledDeactivationHint));
        }
    }
}
