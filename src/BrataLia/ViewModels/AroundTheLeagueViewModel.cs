using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrataLia.Commands;
using BrataLia.Models;
using BrataLia.Models.Output;
using BrataLia.Services.Configuration;
using BrataLia.Services.Pritanex;
using BrataLia.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Input;

namespace BrataLia.ViewModels
{
    /// <summary>
    /// Drives the Around the League board.
    ///
    /// It fetches the games of the current league day from the PRITANEX scores
    /// service, lets the operator <b>reorder the rows by dragging</b> (manual
    /// order is kept through ordinary refreshes; <see cref="MoveGame"/>), and
    /// <b>hides the game the scoreboard's two teams are playing</b>. The
    /// chosen time zone is applied to the games to display the start time in
    /// it, and is saved to the UI settings file. The board refreshes itself on
    /// a cadence.
    /// </summary>
    public class AroundTheLeagueViewModel : BaseViewModel, IDisposable
    {
        private static readonly log4net.ILog _logger =
            log4net.LogManager.GetLogger("Scoreboard");

        /// <summary>
        /// How often to poll while at least one game is under way.
        /// </summary>
        private static readonly TimeSpan LiveInterval = TimeSpan.FromMinutes(1);

        /// <summary>
        /// How often to poll when no game is under way.
        /// </summary>
        private static readonly TimeSpan IdleInterval = TimeSpan.FromHours(1);

        /// <summary>
        /// Key in the shared UI settings JSON. Saving rewrites only this key and keeps the file's
        /// other entries.
        /// </summary>
        private const string TimeZoneSettingKey = "AroundTheLeagueTimeZone";

        /// <summary>
        /// Every game of the fetched day in feed order, including the covered one. Games is the
        /// filtered, ordered view that Rebuild builds from it.
        /// </summary>
        private readonly List<PritanexGameModel> _source = new List<PritanexGameModel>();
        private readonly IPritanexScoresService _scores;
        private readonly ScoreboardModel _scoreboard;
        private readonly ISettingsService _settings;
        /// <summary>The manual rank order of the games, by PRITANEX game ID; empty
        /// while the automatic order applies.</summary>
        private List<string> _manualOrder = new List<string>();
        /// <summary>
        /// Allows one refresh at a time. RefreshAsync waits on it with a zero timeout, so a second
        /// caller does not wait; it marks _refreshPending and the running pass starts one more.
        /// </summary>
        private readonly SemaphoreSlim _refreshGate = new SemaphoreSlim(1, 1);
        private volatile bool _refreshPending;
        private readonly System.Timers.Timer _refreshTimer;

        private DateTime _leagueDate;
        /// <summary>
        /// The game hidden because this workstation covers it, or null when no game matches both
        /// scoreboard teams.
        /// </summary>
        private PritanexGameModel _coveredGame;
        private PritanexGameModel _selectedGame;
        private UsTimeZones.Option _selectedTimeZone;
        private string _errorMessage;
        private bool _isRefreshing;
        private bool _hasLoaded;
        /// <summary>
        /// True while the board tracks today. Each refresh then re-reads the clock, so the board
        /// moves on when the league day rolls over.
        /// </summary>
        private bool _followsToday;
        private bool _disposed;

        public AroundTheLeagueViewModel(IPritanexScoresService scores, ScoreboardModel scoreboard,
            ISettingsService settings)
        {
            _scores = scores;
            _scoreboard = scoreboard;
            _settings = settings;
            Games = new ObservableCollection<PritanexGameModel>();

            // The "aroundTheLeagueDate" app setting is used only to bootstrap
            // the fetch for TESTING: read once here as a MM/dd/yyyy date. When
            // it is absent the view follows today's date.
            DateTime? startDate =
                ParseStartDate(ConfigurationManager.AppSettings["aroundTheLeagueDate"]);
            if (startDate != null)
            {
                _logger.Info($"Around the League: opening on {startDate:yyyy-MM-dd} from the " +
                    "aroundTheLeagueDate setting rather than today.");
            }
            _followsToday = startDate == null;
            _leagueDate = startDate ?? LeagueDay.DateFor(DateTime.Now);

            // Reads _settings, so it must stay after the assignment above. A missing, unreadable
            // or unknown saved zone falls back to the default.
            _selectedTimeZone = LoadSavedTimeZone() ?? UsTimeZones.Default;

            RefreshCommand = new CheckBoxCommand(() => RefreshAsync());
            CloseDetailCommand = new CheckBoxCommand(() => { SelectedGame = null; });
            // Jumping back to today re-follows from here on; browsing to any
            // other date stops following.
            TodayCommand = new CheckBoxCommand(() =>
            {
                _followsToday = true;
                // A manual order belongs to one day's games, so every date change drops it.
                _manualOrder.Clear();
                LeagueDate = LeagueDay.DateFor(DateTime.Now);
                RefreshAsync();
            });

            // The covered game depends on the scoreboard's team codes. Replacing a team object or
            // changing its code rebuilds the board.
            _scoreboard.PropertyChanged += OnScoreboardChanged;
            Subscribe(_scoreboard.LeftTeam);
            Subscribe(_scoreboard.RightTeam);

            // A login saved while this window is already open re-fetches the
            // games instead of waiting for the next timer tick.
            if (_settings != null)
            {
                _settings.pritanexCredentialsChanged += OnPritanexCredentialsChanged;
            }

            // AutoReset is off, so each tick fires once. ScheduleNextRefresh re-arms the timer
            // after every fetch, which keeps ticks from overlapping a slow fetch and lets the
            // interval change between passes.
            _refreshTimer = new System.Timers.Timer { AutoReset = false };
            _refreshTimer.Elapsed += OnRefreshTimerElapsed;

            // Must come after the timer is created. If the fetch completes synchronously, its
            // finally block arms _refreshTimer before the constructor returns.
            RefreshAsync();
        }

        private void OnPritanexCredentialsChanged()
        {
            // OnUi runs this inline on the UI thread and invokes it there from any other thread.
            OnUi(() =>
            {
                // Also drops the old login's error, so it doesn't only clear
                // once the re-fetch lands.
                ErrorMessage = null;
                RefreshAsync();
            });
        }

        public ObservableCollection<PritanexGameModel> Games { get; }

        public ICommand RefreshCommand { get; }

        public ICommand CloseDetailCommand { get; }

        /// <summary>The game whose detail is open; null when the detail is
        /// closed.</summary>
        public PritanexGameModel SelectedGame
        {
            get { return this._selectedGame; }
            set
            {
                // Compared by reference, so a fresh object for the same game still raises the
                // notifications.
                if (ReferenceEquals(this._selectedGame, value))
                {
                    return;
                }

                this._selectedGame = value;
                OnPropertyChanged("SelectedGame");
                OnPropertyChanged("IsDetailOpen");
            }
        }

        public bool IsDetailOpen { get { return this.SelectedGame != null; } }

        /// <summary>The league day the board shows (see <see cref="LeagueDay"/>).
        /// Changes when today rolls over into a new league day while the
        /// program is running.</summary>
        public DateTime LeagueDate
        {
            get { return this._leagueDate; }
            private set
            {
                if (this._leagueDate == value)
                {
                    return;
                }

                this._leagueDate = value;
                OnPropertyChanged("LeagueDate");
                OnPropertyChanged("SelectedDate");
                OnPropertyChanged("Header");
                OnPropertyChanged("IsShowingToday");
                OnPropertyChanged("CanGoToToday");
                OnPropertyChanged("OtherDayNote");
            }
        }

        /// <summary>The date the window is actually showing. Settable, so jumping
        /// straight to another day refreshes just as Refresh does. A manual jump
        /// stops the window following today until the operator jumps back via
        /// <see cref="TodayCommand"/>.</summary>
        public DateTime? SelectedDate
        {
            get { return this._leagueDate; }
            set
            {
                // Only the date part counts. Picking the day already shown does nothing, which
                // also leaves following-today unchanged.
                if (value == null || value.Value.Date == this._leagueDate)
                {
                    return;
                }

                this._followsToday = false;
                this._manualOrder.Clear();
                this.LeagueDate = value.Value.Date;
                RefreshAsync();
            }
        }

        public ICommand TodayCommand { get; }

        /// <summary>The time zones the Start column can be shown in (see
        /// <see cref="UsTimeZones"/>).</summary>
        public IReadOnlyList<UsTimeZones.Option> TimeZones { get { return UsTimeZones.All; } }

        /// <summary>
        /// The zone the Start column is shown in. It changes <b>neither the
        /// league date nor the rows</b>; it is only applied to each game for
        /// display (see <see cref="ApplyDisplayTimeZone"/>). The chosen zone is
        /// saved to the UI settings file, and the last choice is restored at
        /// next startup.
        /// </summary>
        public UsTimeZones.Option SelectedTimeZone
        {
            get { return this._selectedTimeZone; }
            set
            {
                // Null is ignored, so ApplyDisplayTimeZone and the save always have a zone to
                // read.
                if (value == null || ReferenceEquals(this._selectedTimeZone, value))
                {
                    return;
                }

                this._selectedTimeZone = value;
                OnPropertyChanged("SelectedTimeZone");
                ApplyDisplayTimeZone();
                // Rewritten here because a zone change does not go through Rebuild.
                WriteScoresFile();
                SaveSelectedTimeZone();
            }
        }

        /// <summary>
        /// Compared against the clock on every read. Nothing raises a change when midnight passes
        /// by itself, only when LeagueDate changes.
        /// </summary>
        public bool IsShowingToday { get { return LeagueDate == LeagueDay.DateFor(DateTime.Now); } }

        public bool CanGoToToday { get { return !IsShowingToday; } }

        /// <summary>The note above the board for a day that is not today; null
        /// while today is shown.</summary>
        public string OtherDayNote
        {
            get
            {
                return IsShowingToday
                    ? null
                    : $"Showing {LeagueDate:MMMM d, yyyy} — this is not today's board";
            }
        }

        /// <summary>Shown above the board when the scores could not be fetched.
        /// Set from the service's last error on every completed refresh — see
        /// <see cref="RefreshAsync"/>.</summary>
        public string ErrorMessage
        {
            get { return this._errorMessage; }
            private set
            {
                if (this._errorMessage == value)
                {
                    return;
                }

                this._errorMessage = value;
                OnPropertyChanged("ErrorMessage");
                OnPropertyChanged("HasError");
            }
        }

        public bool HasError { get { return !string.IsNullOrWhiteSpace(this.ErrorMessage); } }

        /// <summary>True while a fetch is outstanding.</summary>
        public bool IsRefreshing
        {
            get { return this._isRefreshing; }
            private set
            {
                if (this._isRefreshing == value)
                {
                    return;
                }

                this._isRefreshing = value;
                OnPropertyChanged("IsRefreshing");
                OnPropertyChanged("CanRefresh");
            }
        }

        /// <summary>Refresh is disabled while a fetch is already in progress.</summary>
        public bool CanRefresh { get { return !this.IsRefreshing; } }

        public string Header
        {
            get
            {
                // Counts only the visible rows, so the covered game is left out. For example, 8
                // fetched games with one covered reads "7 games".
                return $"{LeagueDate:dddd, MMMM d} — {Games.Count} "
                        + (Games.Count == 1 ? "game" : "games");
            }
        }

        /// <summary>
        /// Why your own game is missing from the board, or null when it isn't.
        /// The note names the matchup actually hidden, so if the scoreboard is
        /// assigned the wrong team there is something to see here.
        /// </summary>
        public string CoveredGameNote
        {
            get
            {
                return _coveredGame == null
                    ? null
                    : _coveredGame.AwayCode + " @ " + _coveredGame.HomeCode + " not shown — you're covering it";
            }
        }

        /// <summary>Whether the note above the board is showing.</summary>
        public bool HasCoveredGame { get { return _coveredGame != null; } }

        public bool HasGames { get { return Games.Count > 0; } }

        /// <summary>
        /// Reads an "aroundTheLeagueDate" override for TESTING, given as
        /// "MM/dd/yyyy". Blank or absent — the packaged default — means null:
        /// follow today's date. A value that is not a date in that format is
        /// reported and ignored the same way, so a mistyped date can't silently
        /// strand the window on an old day.
        /// </summary>
        public static DateTime? ParseStartDate(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            // Exact format in the invariant culture. A month or day without its leading zero is
            // rejected, as is any other order or separator.
            if (DateTime.TryParseExact(value.Trim(), "MM/dd/yyyy", CultureInfo.InvariantCulture,
                    DateTimeStyles.None, out DateTime parsed))
            {
                return parsed;
            }

            _logger.Warn($"Around the League: could not read aroundTheLeagueDate \"{value}\" " +
                "(expected MM/dd/yyyy) — following today's date instead.");
            return null;
        }

        /// <summary>Whether anything has been fetched yet. Without it the window
        /// is empty before the first request lands, which reads as "no games
        /// today" rather than "still loading".</summary>
        public bool HasLoaded
        {
            get { return this._hasLoaded; }
            private set
            {
                if (this._hasLoaded == value)
                {
                    return;
                }

                this._hasLoaded = value;
                OnPropertyChanged("HasLoaded");
            }
        }

        /// <summary>
        /// Fetches and rebuilds the board, and re-schedules the next fetch in
        /// every outcome — a failed fetch retries on the same cadence instead
        /// of stopping the refresh entirely. Re-entrancy guarded: a skipped
        /// request touches neither ErrorMessage nor the timer, so whichever
        /// request is already running still owns both. Failures are reported
        /// into ErrorMessage, so a caller that ignores the returned task isn't
        /// losing exceptions.
        /// </summary>
        public async Task RefreshAsync()
        {
            // A zero timeout means a caller arriving mid-fetch returns at once without touching
            // ErrorMessage or the timer.
            _refreshPending = true;
            if (!await _refreshGate.WaitAsync(0))
            {
                return;
            }
            _refreshPending = false;

            try
            {
                IsRefreshing = true;
                // While following today, the clock is re-read on each pass, so a board left
                // running picks up the next league day.
                DateTime date = _followsToday ? LeagueDay.DateFor(DateTime.Now) : LeagueDate;
                IReadOnlyList<PritanexGameModel> games = await _scores.GetGamesAsync(date);

                // All collection and property updates are marshalled to the UI thread. After the
                // await, this method may be running on the timer's thread-pool thread.
                OnUi(() =>
                {
                    // A request made during this fetch supersedes its result.
                    if (_refreshPending)
                    {
                        return;
                    }

                    // Set only once the fetch has landed, so the date and the rows change
                    // together.
                    LeagueDate = date;
                    // Replaced on every completed fetch with whatever the service reports.
                    ErrorMessage = _scores.LastError;

                    _source.Clear();
                    _source.AddRange(games);
                    // Must run before Rebuild, which writes the output file from these same
                    // objects.
                    ApplyDisplayTimeZone();
                    Rebuild();
                    HasLoaded = true;
                });
            }
            catch (Exception ex)
            {
                _logger.Error("Around the League: refresh failed.", ex);
                OnUi(() => ErrorMessage = "Could not refresh the board.");
            }
            finally
            {
                IsRefreshing = false;
                // Released before the timer is re-armed, so the next tick always finds the gate
                // free.
                _refreshGate.Release();
                if (_refreshPending && !_disposed)
                {
                    RefreshAsync();
                }
                else
                {
                    ScheduleNextRefresh();
                }
            }
        }

        /// <summary>
        /// Arms the next refresh — in every outcome, including a failed fetch,
        /// so a bad connection doesn't stop the board forever: one minute
        /// between passes while something is under way, an hour otherwise.
        /// Nothing is re-armed once the window is disposed — a fetch already in
        /// flight can still land once the timer is gone.
        /// </summary>
        private void ScheduleNextRefresh()
        {
            if (_disposed)
            {
                return;
            }

            // A game in progress or in intermission counts as live. The hidden game counts too,
            // because _source still holds it.
            bool live = _source.Any(game =>
                game.State == GameState.IN_PROGRESS ||
                game.State == GameState.INTERMISSION);
            TimeSpan interval = live ? LiveInterval : IdleInterval;

            try
            {
                _refreshTimer.Interval = interval.TotalMilliseconds;
                _refreshTimer.Start();
            }
            catch (ObjectDisposedException)
            {
                // Closed while the fetch was still running — AutoReset is off, so
                // the timer is spent either way; there is nothing to re-arm.
            }

            _logger.Debug($"Around the League: next refresh in {interval.TotalMinutes:0} minute(s) " +
                $"({(live ? "games under way" : "nothing under way")}).");
        }

        private void OnRefreshTimerElapsed(object sender, ElapsedEventArgs e)
        {
            RefreshAsync();
        }

        private void OnScoreboardChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "LeftTeam" && e.PropertyName != "RightTeam")
            {
                return;
            }

            Subscribe(_scoreboard.LeftTeam);
            Subscribe(_scoreboard.RightTeam);
            // A team swap can change which game is covered, so the board is rebuilt at once.
            OnUi(() => Rebuild());
        }

        private void Subscribe(TeamModel team)
        {
            if (team == null)
            {
                return;
            }

            // Detaching before attaching means re-subscribing the same team on every scoreboard
            // change never doubles the handler.
            team.PropertyChanged -= OnTeamChanged;
            team.PropertyChanged += OnTeamChanged;
        }

        private void OnTeamChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TeamModel.Code))
            {
                OnUi(() => Rebuild());
            }
        }

        private void Rebuild()
        {
            PritanexGameModel previousHidden = _coveredGame;
            // At most one game is hidden: the first match in feed order.
            _coveredGame = _source.FirstOrDefault(IsCoveredGame);

            // Games flagged SinksToBottom go last, and each group is ordered by start time.
            // OrderBy is stable, so full ties keep feed order.
            List<PritanexGameModel> automatic = _source
                .Where(game => !ReferenceEquals(game, _coveredGame))
                .OrderBy(game => game.SinksToBottom ? 1 : 0)
                .ThenBy(game => game.StartsAt)
                .ToList();

            List<PritanexGameModel> visible = ApplyManualOrder(automatic);

            Games.Clear();
            foreach (PritanexGameModel game in visible)
            {
                // The rank is a position in what is shown, not a fixed property
                // of the game — so it is set as the game is added.
                game.BoardPosition = Games.Count + 1;
                Games.Add(game);
            }

            if (SelectedGame != null)
            {
                // A refresh replaces the game list with fresh objects; keep the
                // open detail pane pointed at the same game.
                SelectedGame = visible.FirstOrDefault(game => game.GameId == SelectedGame.GameId);
            }

            // Compared by reference, so a fetch that returns new objects for the same game logs
            // the change again.
            if (!ReferenceEquals(previousHidden, _coveredGame))
            {
                _logger.Info(_coveredGame == null
                    ? "Around the League: no covered game on today's board."
                    : $"Around the League: hiding {_coveredGame.AwayCode} @ {_coveredGame.HomeCode} — covered by this workstation.");
            }

            OnPropertyChanged("Header");
            OnPropertyChanged("HasGames");
            OnPropertyChanged("HasCoveredGame");
            OnPropertyChanged("CoveredGameNote");
            // Every rebuild rewrites the output file, including one caused only by a team code
            // change.
            WriteScoresFile();
        }

        /// <summary>
        /// Applies the manual row order over the automatic one: the manually
        /// ordered games, in their order, followed by the rest in their
        /// automatic order. Manual IDs that have left the feed are skipped, so
        /// a game dropping off never leaves a hole. A no-op while no manual
        /// order exists.
        /// </summary>
        private List<PritanexGameModel> ApplyManualOrder(List<PritanexGameModel> automatic)
        {
            if (_manualOrder.Count == 0)
            {
                return automatic;
            }

            // ToDictionary throws if two visible games share a GameId.
            Dictionary<string, PritanexGameModel> byId =
                automatic.ToDictionary(game => game.GameId);

            // The covered game is absent from automatic, so its ID in the manual order is skipped
            // and the game stays hidden.
            List<PritanexGameModel> ordered = _manualOrder
                .Where(byId.ContainsKey)
                .Select(id => byId[id])
                .ToList();

            var placed = new HashSet<string>(ordered.Select(game => game.GameId));

            // Games missing from the manual order follow it in automatic order. For example,
            // manual [C, A] over automatic [A, B, C, D] gives [C, A, B, D].
            return ordered.Concat(automatic.Where(game => !placed.Contains(game.GameId))).ToList();
        }

        /// <summary>
        /// Moves a game relative to another and makes the new order the kept
        /// one: the game keeps its place on later refreshes, until the operator
        /// changes the date or jumps back to today.
        /// <paramref name="beforeGameId"/> of null moves the game to the end.
        /// </summary>
        public void MoveGame(string movedGameId, string beforeGameId)
        {
            List<string> reordered = ComputeReordered(movedGameId, beforeGameId);
            if (reordered == null)
            {
                return;
            }

            _manualOrder = reordered;
            Rebuild();
        }

        /// <summary>
        /// The live drag preview: the same move as <see cref="MoveGame"/>,
        /// applied to the rows without keeping it as the kept order —
        /// <see cref="CommitOrder"/> makes it the kept order, and
        /// <see cref="RestoreOrder"/> undoes it. The ViewModel still owns the
        /// reorder; the view drives it.
        /// </summary>
        public void PreviewMoveGame(string movedGameId, string beforeGameId)
        {
            List<string> reordered = ComputeReordered(movedGameId, beforeGameId);
            if (reordered != null)
            {
                ReorderGamesTo(reordered);
            }
        }

        /// <summary>
        /// Puts the rows back to a snapshotted order — a cancelled or
        /// non-committing drag. Deliberately leaves <see cref="_manualOrder"/>
        /// alone: a restore undoes a preview, it makes no decision.
        /// </summary>
        public void RestoreOrder(IReadOnlyList<string> gameIds)
        {
            ReorderGamesTo(gameIds);
        }

        /// <summary>
        /// Makes the current row order (whatever the previews and restores
        /// left it as) the kept one: <see cref="_manualOrder"/> is taken from
        /// it, the board rebuilt around it, and the output file rewritten.
        /// </summary>
        public void CommitOrder()
        {
            // Reads the rows as they are shown, so it must run after the last preview or restore.
            _manualOrder = Games.Select(game => game.GameId).ToList();
            Rebuild();
        }

        /// <summary>
        /// The row order a move would produce, as game IDs, or null when the
        /// move changes nothing or the game is no longer on the board — the
        /// one place the move rule lives.
        /// </summary>
        private List<string> ComputeReordered(string movedGameId, string beforeGameId)
        {
            // A missing ID, or a game moved onto itself, changes nothing.
            if (string.IsNullOrEmpty(movedGameId) || movedGameId == beforeGameId)
            {
                return null;
            }

            // Built from the shown rows, so the covered game can never be moved. Used as a target,
            // it counts as unknown.
            var ordered = Games.Select(game => game.GameId).ToList();
            int from = ordered.IndexOf(movedGameId);
            if (from < 0)
            {
                return null;
            }

            // Recorded before the removal below, because the direction of the move is judged
            // against the original positions.
            int beforeIndex = beforeGameId == null ? -1 : ordered.IndexOf(beforeGameId);

            ordered.RemoveAt(from);

            // A null or unknown target puts the game last.
            int to = ordered.Count;
            if (beforeGameId != null)
            {
                to = ordered.IndexOf(beforeGameId);
                if (to < 0)
                {
                    to = ordered.Count;
                }
                else if (from < beforeIndex)
                {
                    // Moving down: the game lands just past the target row.
                    to++;
                }
            }

            // For example, in rows [A, B, C, D], moving A before C removes A, finds C at 1 and
            // bumps it to 2, giving [B, C, A, D]. Moving D before B gives [A, D, B, C].
            ordered.Insert(to, movedGameId);
            return ordered;
        }

        /// <summary>
        /// Moves the already-present rows into the order the given IDs name,
        /// in place, one <see cref="ObservableCollection{T}.Move"/> at a time,
        /// and renumbers. Walking the target sequence left to right brings each
        /// game to its final slot, so a swap is a single <c>Move</c> rather
        /// than a rebuild of the list.
        /// </summary>
        private void ReorderGamesTo(IReadOnlyList<string> gameIds)
        {
            // Expects the IDs of the shown rows, such as a snapshot or the output of
            // ComputeReordered. An ID not found is skipped, but its slot index is still used up.
            for (int target = 0; target < gameIds.Count; target++)
            {
                int current = IndexOfGame(gameIds[target]);
                if (current >= 0 && current != target)
                {
                    Games.Move(current, target);
                }
            }

            // Renumbered only after all the moves, because each Move shifts every row between its
            // two ends.
            for (int position = 0; position < Games.Count; position++)
            {
                Games[position].BoardPosition = position + 1;
            }
        }

        private int IndexOfGame(string gameId)
        {
            for (int index = 0; index < Games.Count; index++)
            {
                if (Games[index].GameId == gameId)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Writes the board order to the output folder — in the configured
        /// output file type — after every rebuild, so the file follows the
        /// manual order exactly as the on-screen list does. Skipped until an
        /// output file path is set.
        /// </summary>
        private void WriteScoresFile()
        {
            string outputFilePath = _settings?.OutputFilePath;
            if (string.IsNullOrWhiteSpace(outputFilePath))
            {
                return;
            }

            FileWriter file = new FileWriter(Path.Combine(outputFilePath,
                "AroundTheLeague." + _settings.OutputFileType.ToString().ToLower()));
            file.WriteFile(new ScoresOutput(Games), "AroundTheLeague");
        }

        private void ApplyDisplayTimeZone()
        {
            // Applied to every fetched game, including the hidden one.
            foreach (PritanexGameModel game in _source)
            {
                game.DisplayTimeZone = _selectedTimeZone.Zone;
            }
        }

        /// <summary>
        /// The last time zone chosen, read from the UI settings file, or null
        /// when there is none (no settings file, unreadable content, or an id
        /// that is not one of the choices) — callers then fall back to the
        /// default.
        /// </summary>
        private UsTimeZones.Option LoadSavedTimeZone()
        {
            string settingsFile = _settings?.UiSettingsFilePath;
            if (string.IsNullOrWhiteSpace(settingsFile) || !File.Exists(settingsFile))
            {
                return null;
            }

            try
            {
                string saved = File.ReadAllText(settingsFile);
                if (string.IsNullOrWhiteSpace(saved))
                {
                    return null;
                }

                // A missing key gives null, which matches no option. Content that is not a JSON
                // object throws and is caught below.
                string savedId = (JObject.Parse(saved)[TimeZoneSettingKey])?.Value<string>();
                // Matched on the zone's Id, which is what SaveSelectedTimeZone writes.
                return UsTimeZones.All.FirstOrDefault(option => option.Zone.Id == savedId);
            }
            catch (Exception ex)
            {
                _logger.Warn("Around the League: could not read the saved time zone " +
                    $"from \"{settingsFile}\".", ex);
                return null;
            }
        }

        /// <summary>
        /// Saves the selected time zone in the UI settings file, preserving its
        /// other entries. An unparseable existing file is replaced — one JSON
        /// document can only be written whole.
        /// </summary>
        private void SaveSelectedTimeZone()
        {
            string settingsFile = _settings?.UiSettingsFilePath;
            if (string.IsNullOrWhiteSpace(settingsFile))
            {
                return;
            }

            try
            {
                // Only unparseable content is replaced. If the read itself fails, the outer catch
                // takes over and nothing is written.
                JObject settings = null;
                if (File.Exists(settingsFile))
                {
                    string saved = File.ReadAllText(settingsFile);
                    if (!string.IsNullOrWhiteSpace(saved))
                    {
                        try
                        {
                            settings = JObject.Parse(saved);
                        }
                        catch (JsonException)
                        {
                            settings = null;
                        }
                    }
                }

                if (settings == null)
                {
                    settings = new JObject();
                }

                settings[TimeZoneSettingKey] = _selectedTimeZone.Zone.Id;
                File.WriteAllText(settingsFile, settings.ToString(Formatting.Indented));
            }
            catch (Exception ex)
            {
                _logger.Warn("Around the League: could not save the selected time zone " +
                    $"to \"{settingsFile}\".", ex);
            }
        }

        /// <summary>True if this game is between the two teams the scoreboard
        /// has been assigned, in either direction.</summary>
        private bool IsCoveredGame(PritanexGameModel game)
        {
            string leftCode = _scoreboard?.LeftTeam?.Code;
            string rightCode = _scoreboard?.RightTeam?.Code;

            // With either team unset, no game is hidden.
            if (string.IsNullOrWhiteSpace(leftCode) || string.IsNullOrWhiteSpace(rightCode))
            {
                return false;
            }

            return (Matches(game.AwayCode, leftCode) && Matches(game.HomeCode, rightCode))
                || (Matches(game.AwayCode, rightCode) && Matches(game.HomeCode, leftCode));
        }

        /// <summary>
        /// Case-insensitive. A blank feed code never matches.
        /// </summary>
        private static bool Matches(string a, string b) =>
            !string.IsNullOrWhiteSpace(a) && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        private static void OnUi(Action action)
        {
            System.Windows.Threading.Dispatcher dispatcher = Application.Current?.Dispatcher;
            // Runs inline when there is no dispatcher or when already on the UI thread. Otherwise
            // it blocks the caller until the UI thread has run the action.
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.Invoke(action);
            }
        }

        public void Dispose()
        {
            // A second call returns at once.
            if (_disposed)
            {
                return;
            }

            // Set first, so a fetch still in flight does not re-arm the timer when it finishes.
            _disposed = true;
            // The handler is detached before the timer is disposed, so a later tick no longer
            // starts a refresh.
            _refreshTimer.Elapsed -= OnRefreshTimerElapsed;
            _refreshTimer.Stop();
            _refreshTimer.Dispose();
            _scoreboard.PropertyChanged -= OnScoreboardChanged;
            if (_scoreboard.LeftTeam != null)
            {
                _scoreboard.LeftTeam.PropertyChanged -= OnTeamChanged;
            }
            if (_scoreboard.RightTeam != null)
            {
                _scoreboard.RightTeam.PropertyChanged -= OnTeamChanged;
            }
            if (_settings != null)
            {
                _settings.pritanexCredentialsChanged -= OnPritanexCredentialsChanged;
            }
            _refreshGate.Dispose();
        }
    }
}
