/*
 * Keeps the standings for a selected season in a bindable collection and mirrors them to an output
 * file. Loads run through RefreshStandingsAsync, only while the license is valid. They are
 * triggered by construction, a year change, the refresh command, a license change or a credentials
 * change. Each load tags itself with a version so only the newest result is applied. After a load
 * is applied, the file is written at once, and a five-minute timer keeps rewriting it from the
 * current collection without reloading. The sort option reshapes the collection through its
 * grouping methods.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using log4net;
using BrataLia.Commands;
using BrataLia.Models;
using BrataLia.Models.Output;
using BrataLia.Utils;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Services.Standings;
using BrataLia.Services.Configuration;
using BrataLia.Services.License;
using BrataLia.Services.Shared;

namespace BrataLia.ViewModels
{
    public class StandingsViewModel : BaseViewModel
    {
        private readonly IStandingsService _standingsService;
        private readonly Services.Configuration.ISettingsService _settings;
        private readonly Services.License.ILicenseStore _licenseStore;
        private readonly Timer _pullStandingsTimer;
        private StandingsObservableCollectionModel _standings;
        private SortOption _selectedSortOption;
        private string _selectedYear;
        private bool _hasStandings;
        private string _errorMessage;
        /// <summary>
        /// Incremented by each load; a load applies its result only if the counter still equals the
        /// value it took.
        /// </summary>
        private int _refreshVersion;

        public StandingsViewModel(IStandingsService standingsService, Services.Configuration.ISettingsService settings, Services.License.ILicenseStore licenseStore)
        {
            _standingsService = standingsService;
            _settings = settings;
            _licenseStore = licenseStore;
            Standings = new StandingsObservableCollectionModel();
            // This setter calls methods on Standings, so Standings has to be assigned first.
            SelectedSortOption = SortOption.PLAYOFF;
            ComboBoxItems = new ObservableCollection<string>();
            // Lists seasons from the current calendar year down to the earliest offered, newest first.
            for (var i = DateTime.Today.Year; i >= LoadHistoricalGameViewModel.MinSeasonYear; i--)
            {
                ComboBoxItems.Add(i.ToString());
            }
            // Default to the current season, not the calendar year.
            _selectedYear = SeasonYear.ForToday().ToString();
            _pullStandingsTimer = new Timer { Interval = 300000 }; // 5 minute intervals
            // System.Timers.Timer raises Elapsed on a thread-pool thread, hence the dispatcher
            // calls in the handler. The timer stays off until the first load is applied.
            _pullStandingsTimer.Elapsed += PullStandingsTimerOnElapsed;

            RefreshCommand = new CheckBoxCommand(() =>
            {
                Standings?.Clear();

                // The task is discarded because RefreshStandingsAsync catches and reports its own
                // exceptions.
                _ = RefreshStandingsAsync();
            });

            _licenseStore.PropertyChanged += LicenseStore_PropertyChanged;

            _settings.pritanexCredentialsChanged += OnPritanexCredentialsChanged;

            // Without a valid license, nothing loads until the license store reports a change.
            if (IsLicenseValid)
            {
                _ = RefreshStandingsAsync();
            }
        }

        private void OnPritanexCredentialsChanged()
        {
            if (!IsLicenseValid)
            {
                return;
            }

            // Refresh now that the credentials changed. Clearing first avoids stale rows.
            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                // This runs later on the UI thread through BeginInvoke, which does not wait, and
                // nothing runs if there is no current Application. The old error is cleared so it
                // does not outlive the credentials that caused it.
                ErrorMessage = null;
                Standings?.Clear();
                _ = RefreshStandingsAsync();
            }));
        }

        private void LicenseStore_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(ILicenseStore.License))
            {
                return;
            }

            // IsLicenseValid is computed from the store, so the view has to be told explicitly
            // when the license changes.
            OnPropertyChanged(nameof(IsLicenseValid));

            // A load happens only if nothing is shown yet; a table already on screen stays as it
            // is.
            if (IsLicenseValid && !HasStandings)
            {
                _ = RefreshStandingsAsync();
            }
        }

        private static readonly log4net.ILog _logger = LogManager.GetLogger("Standings");

        /// <summary>
        /// A new writer is built on each access from the current settings, so path or type changes
        /// apply to the next write. For example, a type named Json gives Standings.json in the
        /// output folder.
        /// </summary>
        private FileWriter StandingsFileWriter =>
            new FileWriter(Path.Combine(_settings.OutputFilePath, $"Standings.{_settings.OutputFileType.ToString().ToLower()}"));

        public StandingsObservableCollectionModel Standings
        {
            get => _standings;
            set
            {
                _standings = value;
                // HasStandings is recomputed only here, so clearing the collection in place leaves
                // it unchanged.
                HasStandings = _standings != null && _standings.Count > 0;
                OnPropertyChanged(nameof(Standings));
            }
        }

        public bool HasStandings
        {
            get => _hasStandings;
            private set
            {
                if (_hasStandings != value) { _hasStandings = value; OnPropertyChanged(nameof(HasStandings)); }
            }
        }

        /// <summary>
        /// False when the store or its license is null.
        /// </summary>
        public bool IsLicenseValid => _licenseStore?.License?.IsValid ?? false;

        public string ErrorMessage
        {
            get => _errorMessage;
            private set
            {
                if (_errorMessage == value)
                {
                    return;
                }
                _errorMessage = value;
                OnPropertyChanged(nameof(ErrorMessage));
                // HasError is derived from the message, so it is raised along with it.
                OnPropertyChanged(nameof(HasError));
            }
        }

        public bool HasError => !string.IsNullOrEmpty(_errorMessage);

        public SortOption SelectedSortOption
        {
            get => _selectedSortOption;
            set
            {
                _selectedSortOption = value;

                // Each option replaces Standings with the result of the matching grouping method,
                // which also recomputes HasStandings. Any other value is only stored.
                switch (_selectedSortOption)
                {
                    case SortOption.PLAYOFF:
                        Standings = Standings.GetPlayoffStandings();
                        break;
                    case SortOption.CONFERENCE:
                        Standings = Standings.GetConferenceStandings();
                        break;
                    case SortOption.DIVISION:
                        Standings = Standings.GetDivisionStandings();
                        break;
                    case SortOption.LEAGUE:
                        Standings = Standings.GetLeagueStandings();
                        break;
                }
                OnPropertyChanged(nameof(SelectedSortOption));
            }
        }

        public string SelectedYear
        {
            get => _selectedYear;
            set
            {
                // Setting the same year again does nothing, so rebinding does not trigger a
                // reload.
                if (_selectedYear == value)
                {
                    return;
                }
                _selectedYear = value;
                OnPropertyChanged(nameof(SelectedYear));
                if (IsLicenseValid)
                {
                    Standings?.Clear();
                    _ = RefreshStandingsAsync();
                }
            }
        }

        public ObservableCollection<string> ComboBoxItems { get; }

        public async Task RefreshStandingsAsync()
        {
            try
            {
                if (_standingsService == null) return;
                // The version is taken before the await, so a later call, such as one from a quick
                // year change, gets a higher number and wins.
                var version = System.Threading.Interlocked.Increment(ref _refreshVersion);
                // Text that does not parse is sent as null, which leaves the choice of season to
                // the service.
                int? yearOrDefault = int.TryParse(SelectedYear, out var parsedYear) ? parsedYear : (int?)null;
                var standings = await _standingsService.GetStandingsAsync(yearOrDefault);
                // Invoke waits for the UI thread, so the collection and the bound properties
                // change only there.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // A newer load has started since this one; its result takes precedence.
                    if (version != System.Threading.Volatile.Read(ref _refreshVersion)) return;
                    Standings = standings;
                    Standings?.SortCollection(SelectedSortOption);

                    // LastError is copied on every applied load, so a null value clears an earlier
                    // message.
                    ErrorMessage = _standingsService.LastError;

                    // The file is written at once instead of after up to five minutes; the timer
                    // is enabled only after the first load is applied.
                    PullStandingsTimerOnElapsed(null, null);
                    if (!_pullStandingsTimer.Enabled)
                    {
                        _pullStandingsTimer.Enabled = true;
                    }
                });
            }
            catch (Exception ex)
            {
                // Failures from the service or the dispatcher are logged and shown as
                // ErrorMessage, and Standings keeps whatever it held.
                _logger.Error("Refreshing standings failed", ex);
                Application.Current?.Dispatcher.Invoke(() => ErrorMessage = $"Could not load standings: {ex.Message}");
            }
        }

        private void PullStandingsTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            if (!IsLicenseValid)
            {
                return;
            }
            // A null sender and null arguments mark the direct call from a load, while timer calls
            // come from a thread-pool thread.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                if (Standings == null) return;

                // Slices are taken by fixed positions. Conference entries 0–15 go to Eastern and
                // 16–31 to Western, and division entries are taken in blocks of eight. Playoff
                // entries 0–2, 3–5 and 6–15 fill the Eastern group, and 16–18, 19–21 and 22–31
                // fill the Western group. Take and Skip are lazy LINQ queries and stop early on
                // shorter lists.
                var conferenceStandings = Standings.GetConferenceStandings();
                var divisionStandings = Standings.GetDivisionStandings();
                var playoffStandings = Standings.GetPlayoffStandings();

                var standingsOutput = new StandingsOutput
                {
                    Overall = new StandingsTeamsOutput {
                        Team = Standings.GetLeagueStandings()
                    },
                    Conference = new StandingsConferenceOutput
                    {
                        Eastern = conferenceStandings.Take(16),
                        Western = conferenceStandings.Skip(16).Take(16)
                    },
                    Division = new StandingsDivisionOutput
                    {
                        Atlantic = divisionStandings.Take(8),
                        Metropolitan = divisionStandings.Skip(8).Take(8),
                        Central = divisionStandings.Skip(16).Take(8),
                        Pacific = divisionStandings.Skip(24).Take(8)
                    },
                    Wildcard = new StandingsWildcardOutput
                    {
                        Eastern = new StandingsEasternWildcardOutput
                        {
                            AtlanticLeaders = playoffStandings.Take(3),
                            MetropolitanLeaders = playoffStandings.Skip(3).Take(3),
                            Wildcard = playoffStandings.Skip(6).Take(10)
                        },
                        Western = new StandingsWesternWildcardOutput
                        {
                            CentralLeaders = playoffStandings.Skip(16).Take(3),
                            PacificLeaders = playoffStandings.Skip(19).Take(3),
                            Wildcard = playoffStandings.Skip(22).Take(10)
                        }
                    }
                };
                StandingsFileWriter.WriteFile(standingsOutput, nameof(Standings));
            }));
        }

        public ICommand RefreshCommand { get; }
    }
}
