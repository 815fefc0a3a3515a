/*
 * Exports live game, roster, marker and statistics data to twelve files in one configured folder,
 * either once or every half second. Start and WriteOnce first rebuild the per-file writers, and
 * the edition and output-option checks happen at that step; WriteAllFiles then queues one
 * background task per file. Each task reads the scoreboard, team, marker and stats services at
 * that moment, shapes an output model and hands it to its FileWriter with one of two JSON
 * settings. Team records come from a standings cache that the game data write refreshes in the
 * background and replaces whole.
 */
using log4net;
using Newtonsoft.Json;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using BrataLia.Converters.JsonConverters;
using BrataLia.Mappers;
using BrataLia.Models;
using BrataLia.Models.Markers;
using BrataLia.Models.Output;
using BrataLia.Models.Players;
using BrataLia.Services.Configuration;
using BrataLia.Services.License;
using BrataLia.Services.Markers;
using BrataLia.Services.Scoring;
using BrataLia.Services.Standings;
using BrataLia.Services.Teams;
using BrataLia.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Path = System.IO.Path;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BrataLia.Services.FileOutput
{
    /// <summary>
    /// Nothing is written until Start or WriteOnce has run PrepareWriters successfully. Before that
    /// the writer fields stay null, and the timer is started only after that call returns true.
    /// </summary>
    public class FileOutputService : IFileOutputService
    {
        /// <summary>
        /// Used only when the configured output path is blank. EnsureOutputPath saves this value as
        /// the output path setting.
        /// </summary>
        private const string DefaultOutputPath = @"C:\BrataLia\";
        private static readonly log4net.ILog _logger = LogManager.GetLogger("Stats");
        /// <summary>
        /// After a successful standings fetch, the next fetch is due 15 minutes later. An empty
        /// feed or a failed fetch uses the 5-minute retry interval below instead.
        /// </summary>
        private static readonly TimeSpan RecordsRefreshInterval = TimeSpan.FromMinutes(15);
        private static readonly TimeSpan RecordsRetryInterval = TimeSpan.FromMinutes(5);
        /// <summary>
        /// Both settings produce indented JSON and differ only in contract resolver. The game data,
        /// on-ice, leaders and players files use the second settings object; all other files use
        /// this one.
        /// </summary>
        private static readonly JsonSerializerSettings OmitPlayersOnlyMembers = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            ContractResolver = OmitPlayersOnlyMembersResolver.Instance,
        };
        private static readonly JsonSerializerSettings OmitPlayersOnlyMembersButGameStatsAndHeadshot = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            ContractResolver = OmitPlayersOnlyMembersResolver.InstanceWithGameStatsAndHeadshot,
        };
        private readonly ScoreboardModel _scoreboard;
        private readonly ISettingsService _settings;
        private readonly ILicenseStore _licenseStore;
        private readonly ITricodeOverrideStore _overrides;
        private readonly IMarkerService _markerService;
        private readonly IRestStatsService _restStatsService;
        private readonly ITeamService _teamService;
        private readonly IStandingsService _standingsService;
        private readonly IHeadshotPathService _headshots;
        /// <summary>
        /// Drives the periodic export: a 500 ms auto-reset interval, with each Elapsed calling
        /// WriteAllFiles on a thread-pool thread.
        /// </summary>
        private readonly System.Timers.Timer _timer;
        /// <summary>
        /// Every PrepareWriters call creates these anew, each bound to one fixed file name in the
        /// output folder. A change of folder or file type reaches them only at the next Start or
        /// WriteOnce.
        /// </summary>
        private FileWriter _gameDataFileWriter;
        private FileWriter _onIceFileWriter;
        private FileWriter _leadersFileWriter;
        private FileWriter _shootoutFileWriter;
        private FileWriter _shotChartFileWriter;
        private FileWriter _penaltiesFileWriter;
        private FileWriter _goalScorersFileWriter;
        private FileWriter _scoreboardFileWriter;
        private FileWriter _playersFileWriter;
        private FileWriter _teamStatsFileWriter;
        private FileWriter _seasonStatsFileWriter;
        private FileWriter _careerStatsFileWriter;
        /// <summary>
        /// Any value containing "AUTO" makes the season or career file use the scoreboard team's
        /// roster for that side. Any other value uses the matching player list from the rest stats
        /// service.
        /// </summary>
        public string SelectedVenueSeasonStatsLeftTeam { get; set; } = "AUTO";
        public string SelectedVenueSeasonStatsRightTeam { get; set; } = "AUTO";
        public string SelectedVenueCareerStatsLeftTeam { get; set; } = "AUTO";
        public string SelectedVenueCareerStatsRightTeam { get; set; } = "AUTO";

        // Per-tricode team records, refreshed from the standings feed.
        private int _recordsFetchInFlight;
        /// <summary>
        /// The dictionary is never edited in place. RefreshRecordsAsync builds a new one and
        /// replaces the reference, so a reader that copies the field once sees one complete
        /// snapshot, and volatile makes the new reference visible to other threads.
        /// _recordsFetchInFlight above is 1 while a fetch runs and 0 otherwise.
        /// </summary>
        private volatile Dictionary<string, RecordsModel> _records = new Dictionary<string, RecordsModel>();
        /// <summary>
        /// MinValue makes the first game data write start a fetch at once.
        /// </summary>
        private DateTime _recordsNextFetchUtc = DateTime.MinValue;

        /// <summary>
        /// Null until Configure is called. The object held at write time is placed as is into every
        /// on-ice output.
        /// </summary>
        private FaceoffPredictorModel _faceoffPredictor;

        public FileOutputService(ScoreboardModel scoreboard, ISettingsService settings, ILicenseStore licenseStore, ITricodeOverrideStore overrides, IMarkerService markerService, IRestStatsService restStatsService, ITeamService teamService, IStandingsService standingsService, IHeadshotPathService headshots)
        {
            _scoreboard = scoreboard;
            _settings = settings;
            _licenseStore = licenseStore;
            _overrides = overrides;
            _markerService = markerService;
            _restStatsService = restStatsService;
            _teamService = teamService;
            _standingsService = standingsService;
            _headshots = headshots;

            // The timer is only created and wired here; it ticks only after Start, once
            // PrepareWriters has succeeded.
            _timer = new System.Timers.Timer();
            _timer.Interval = 500;
            _timer.AutoReset = true;
            _timer.Elapsed += OnTimerElapsed;
        }

        /// <summary>
        /// Can be called before or after Start, because the on-ice write reads the field each time
        /// it builds its output.
        /// </summary>
        public void Configure(FaceoffPredictorModel faceoffPredictor)
        {
            _faceoffPredictor = faceoffPredictor;
        }

        /// <summary>
        /// Returns silently, without starting the timer, when the output option is off or the
        /// license check fails. Calling it again after a settings change rebuilds the writers with
        /// the new folder and file type.
        /// </summary>
        public void Start()
        {
            if (!this.PrepareWriters())
                return;

            _timer.Start();
        }

        /// <summary>
        /// Applies the same checks as Start, then does one round of writes. The twelve writes run
        /// as background tasks, so this method returns before the files exist.
        /// </summary>
        public void WriteOnce()
        {
            if (!this.PrepareWriters())
                return;

            this.WriteAllFiles();
        }

        /// <summary>
        /// Only stops further ticks. Writes already queued by an earlier tick still run to the end,
        /// and the writers stay in place.
        /// </summary>
        public void Stop()
        {
            _timer.Stop();
        }

        private bool PrepareWriters()
        {
            // Both checks return before any writer is rebuilt, so writers from an earlier
            // successful call stay untouched.
            if (!_settings.OutputOptionsIsChecked)
                return false;

            // A null License, a license that is not the full edition, or IsValid false all fail.
            // The second clause is reached only when License is non-null, because a null makes the
            // first clause true.
            if (_licenseStore.License?.IsFullEdition != true || !_licenseStore.License.IsValid)
                return false;

            // Runs before OutputFilePath is read, so the path used below is read after any default
            // has been stored.
            this.EnsureOutputPath();

            // The extension is the enum value's name in lower case, so every file shares one
            // extension.
            String outputType = _settings.OutputFileType.ToString().ToLower();
            String outputPath = _settings.OutputFilePath;
            _gameDataFileWriter = new FileWriter(Path.Combine(outputPath, $"GameData.{outputType}"));
            _onIceFileWriter = new FileWriter(Path.Combine(outputPath, $"OnIce.{outputType}"));
            _leadersFileWriter = new FileWriter(Path.Combine(outputPath, $"Leaders.{outputType}"));
            _shootoutFileWriter = new FileWriter(Path.Combine(outputPath, $"Shootout.{outputType}"));
            _shotChartFileWriter = new FileWriter(Path.Combine(outputPath, $"Charts.{outputType}"));
            _penaltiesFileWriter = new FileWriter(Path.Combine(outputPath, $"Penalties.{outputType}"));
            _goalScorersFileWriter = new FileWriter(Path.Combine(outputPath, $"GoalScorers.{outputType}"));
            _scoreboardFileWriter = new FileWriter(Path.Combine(outputPath, $"Scoreboard.{outputType}"));
            _playersFileWriter = new FileWriter(Path.Combine(outputPath, $"Players.{outputType}"));
            _teamStatsFileWriter = new FileWriter(Path.Combine(outputPath, $"TeamStats.{outputType}"));
            _seasonStatsFileWriter = new FileWriter(Path.Combine(outputPath, $"SeasonStats.{outputType}"));
            _careerStatsFileWriter = new FileWriter(Path.Combine(outputPath, $"CareerStats.{outputType}"));
            return true;
        }

        /// <summary>
        /// Called from PrepareWriters and again on every WriteAllFiles, so a folder deleted while
        /// running is recreated at the next tick. Directory.CreateDirectory also creates any
        /// missing parent folders. The folder created is the one named by the current setting,
        /// which can differ from the path the writers were built with.
        /// </summary>
        private void EnsureOutputPath()
        {
            // Fall back to a default output path when none is set, and make sure the folder exists.
            if (string.IsNullOrWhiteSpace(_settings.OutputFilePath))
            {
                _settings.AddUpdateSetting(_settings.OUTPUT_FILE_PATH_KEY, DefaultOutputPath);
            }

            if (!Directory.Exists(_settings.OutputFilePath))
            {
                Directory.CreateDirectory(_settings.OutputFilePath);
            }
        }

        /// <summary>
        /// Each write is queued as its own task, with no order between them and nothing waiting on
        /// them. A slow or failing file does not hold back the others. The penalties, goal scorers
        /// and scoreboard writers log their own exceptions; in the rest, an exception ends only
        /// that task.
        /// </summary>
        private void WriteAllFiles()
        {
            this.EnsureOutputPath();

            Task.Run(() => this.WriteGameDataFile());
            Task.Run(() => this.WriteLeadersFile());
            Task.Run(() => this.WriteOnIceFile());
            Task.Run(() => this.WriteChartsFile());
            Task.Run(() => this.WritePlayersFile());
            Task.Run(() => this.WritePenaltiesFile());
            Task.Run(() => this.WriteGoalScorersFile());
            Task.Run(() => this.WriteScoreboardFile());
            Task.Run(() => this.WriteShootoutFile());
            Task.Run(() => this.WriteTeamStatsFile());
            Task.Run(() => this.WriteSeasonStatsFile());
            Task.Run(() => this.WriteCareerStatsFile());
        }

        /// <summary>
        /// Timer callback; sender and event args are not used.
        /// </summary>
        private void OnTimerElapsed(object sender, EventArgs e)
        {
            this.WriteAllFiles();
        }

        /// <summary>
        /// ApplyTeamRecords runs first, so team records reachable from the scoreboard hold the
        /// cached values when serialization reaches them. This is the only writer that triggers a
        /// standings refresh.
        /// </summary>
        private void WriteGameDataFile()
        {
            this.ApplyTeamRecords();
            _gameDataFileWriter.WriteFile(_scoreboard, rootElement: "Game_Data", OmitPlayersOnlyMembersButGameStatsAndHeadshot);
        }

        /// <summary>
        /// Stamps the cached official record onto each scoreboard team's <see cref="TeamModel.Records"/>, starting a refresh of the cache when it is due.
        /// </summary>
        private void ApplyTeamRecords()
        {
            // The refresh is not awaited, so this write goes on with whatever the cache holds now
            // and the new dictionary shows up on a later tick. While a fetch runs, the due time is
            // still in the past, so each tick calls in again and returns at the in-flight check.
            if (DateTime.UtcNow >= _recordsNextFetchUtc)
                _ = this.RefreshRecordsAsync();

            // Copied once into a local so both teams are stamped from the same snapshot, even if a
            // refresh replaces the field meanwhile. While the cache is empty, for example before
            // the first fetch completes, teams keep whatever Records they already had.
            Dictionary<string, RecordsModel> records = _records;
            if (records.Count == 0)
                return;

            ApplyTeamRecords(_teamService.GetScoreboardTeam(enVisOrHome.Visitor), records);
            ApplyTeamRecords(_teamService.GetScoreboardTeam(enVisOrHome.Home), records);
        }

        private static void ApplyTeamRecords(TeamModel team, Dictionary<string, RecordsModel> records)
        {
            // A null team or blank code changes nothing. The lookup uses the dictionary's default
            // case-sensitive string comparison, so "ABC" and "abc" are different keys. A code
            // missing from the standings leaves the team's previous Records in place.
            if (string.IsNullOrWhiteSpace(team?.Code))
                return;

            if (records.TryGetValue(team.Code, out RecordsModel record))
                team.Records = record;
        }

        /// <summary>
        /// The CompareExchange flag lets only one fetch run at a time. Every outcome sets the next
        /// due time, and finally clears the flag even after an exception.
        /// </summary>
        private async Task RefreshRecordsAsync()
        {
            // Atomically swaps 0 for 1. If the flag already held 1, another fetch is running, and
            // this call leaves without touching the due time.
            if (Interlocked.CompareExchange(ref _recordsFetchInFlight, 1, 0) != 0)
                return;

            try
            {
                StandingsObservableCollectionModel standings = await _standingsService.GetStandingsAsync(null);
                // A null or empty result keeps the old cache rather than clearing it, so records
                // already applied stay. The service's LastError text is logged when it is set;
                // otherwise a fixed message is logged.
                if (standings == null || standings.Count == 0)
                {
                    _logger.Warn($"Team records not refreshed: {_standingsService.LastError ?? "the standings feed returned no teams."}");
                    _recordsNextFetchUtc = DateTime.UtcNow + RecordsRetryInterval;
                    return;
                }

                // Standings with no code or no records are dropped. When two standings share a
                // code, the first in feed order wins, because GroupBy keeps source order; two
                // "ABC" rows give the first row's Records. Grouping first also keeps ToDictionary
                // from throwing on a duplicate key.
                _records = standings
                    .Where(standing => !string.IsNullOrWhiteSpace(standing.Code) && standing.Records != null)
                    .GroupBy(standing => standing.Code)
                    .ToDictionary(group => group.Key, group => group.First().Records);
                // The due time is set only after the new dictionary is in place.
                _recordsNextFetchUtc = DateTime.UtcNow + RecordsRefreshInterval;
            }
            catch (Exception ex)
            {
                _logger.Error("Refreshing team records from the standings feed failed", ex);
                // An exception leaves the old cache in place and retries in 5 minutes.
                _recordsNextFetchUtc = DateTime.UtcNow + RecordsRetryInterval;
            }
            finally
            {
                // Reset inside finally, so a throw above does not block every later refresh.
                Interlocked.Exchange(ref _recordsFetchInFlight, 0);
            }
        }

        /// <summary>
        /// Builds fixed-size on-ice lists per team: at most seven skaters, padded to seven with
        /// empty PlayerModel entries, and goalies padded to at least one, all ordered by the
        /// configured sort order.
        /// </summary>
        private void WriteOnIceFile()
        {
            _logger.Debug($"Writing 'OnIce.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            const int SKATERS_LIMIT = 7;
            const int GOALIES_LIMIT = 1;

            // Players is filtered with OfType, which also drops null entries from the collection.
            TeamModel visitorTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
            TeamModel homeTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);

            // Filter players on ice
            List<PlayerModel> awaySkatersList = visitorTeam.Players.OfType<PlayerModel>()
                .Where(player => player.IceStats.IsOnIce && player.IsGoalie == false).ToList();

            List<PlayerModel> homeSkatersList = homeTeam.Players.OfType<PlayerModel>()
                .Where(player => player.IceStats.IsOnIce && player.IsGoalie == false).ToList();

            // Counted before padding, so these are the real numbers on ice. Five away skaters give
            // AwayPlayerCount 5 while the list is padded to seven.
            int awayPlayerCount = awaySkatersList.Count();
            int homePlayerCount = homeSkatersList.Count();

            List<PlayerModel> awayGoaliesList = visitorTeam.Players.OfType<PlayerModel>()
                .Where(player => player.IceStats.IsOnIce && player.IsGoalie == true).ToList();

            List<PlayerModel> homeGoaliesList = homeTeam.Players.OfType<PlayerModel>()
                .Where(player => player.IceStats.IsOnIce && player.IsGoalie == true).ToList();

            int awayGoalieCount = awayGoaliesList.Count();
            int homeGoalieCount = homeGoaliesList.Count();

            // Add empty instances to make up the difference to limit (MAX set to 7 for players and 1 for goalies)
            for (int i = 1; i <= SKATERS_LIMIT; i++)
            {
                // Each pass adds at most one entry per list, so a list shorter than i grows by one
                // up to the limit. With 5 skaters, passes i = 6 and i = 7 each add one
                // placeholder. A list already at or above the limit is left alone and keeps every
                // entry until Take trims it below.
                if (awaySkatersList.Count() < i)
                {
                    awaySkatersList.Add(new PlayerModel());
                }
                if (homeSkatersList.Count() < i)
                {
                    homeSkatersList.Add(new PlayerModel());
                }
            }

            // Goalies are padded to one but never trimmed, so two goalies on ice both go out.
            for (int i = 1; i <= GOALIES_LIMIT; i++)
            {
                if (awayGoaliesList.Count() < i)
                {
                    awayGoaliesList.Add(new PlayerModel());
                }
                if (homeGoaliesList.Count() < i)
                {
                    homeGoaliesList.Add(new PlayerModel());
                }
            }

            // Sort Players and Goalies Lists
            List<PlayerModel> awayPlayers = null, homePlayers = null, awayGoalies = null, homeGoalies = null;

            // Ice-time order puts the longest current shift first and breaks ties by jersey
            // ascending.
            if (_settings.SortOrder == SortOrders.SHIFT_ICE_TIME_THEN_JERSEY)
            {
                awayPlayers = awaySkatersList.OrderByDescending(player => player.IceStats.ShiftIceTime).ThenBy(player => player.Jersey).ToList();
                homePlayers = homeSkatersList.OrderByDescending(player => player.IceStats.ShiftIceTime).ThenBy(player => player.Jersey).ToList();
                awayGoalies = awayGoaliesList.OrderByDescending(goalie => goalie.IceStats.ShiftIceTime).ThenBy(goalie => goalie.Jersey).ToList();
                homeGoalies = homeGoaliesList.OrderByDescending(goalie => goalie.IceStats.ShiftIceTime).ThenBy(goalie => goalie.Jersey).ToList();
            }
            else if (_settings.SortOrder == SortOrders.JERSEY)
            {
                // OrderByDescending on HasValue puts players with a jersey number before those
                // without; numbered players then run from low to high.
                awayPlayers = awaySkatersList.OrderByDescending(player => player.Jersey.HasValue).ThenBy(player => player.Jersey).ToList();
                homePlayers = homeSkatersList.OrderByDescending(player => player.Jersey.HasValue).ThenBy(player => player.Jersey).ToList();
                awayGoalies = awayGoaliesList.OrderByDescending(goalie => goalie.Jersey.HasValue).ThenBy(goalie => goalie.Jersey).ToList();
                homeGoalies = homeGoaliesList.OrderByDescending(goalie => goalie.Jersey.HasValue).ThenBy(goalie => goalie.Jersey).ToList();
            }
            else if (_settings.SortOrder == SortOrders.FORWARDS_FIRST_THEN_JERSEY)
            {
                // Players with no jersey go last, since false sorts before true. Forwards at C, LW
                // and RW then come ahead of other positions, then jersey ascending: D 2, C 19 and
                // RW 7 come out as RW 7, C 19, D 2. Goalies whose Position is none of these sort
                // by jersey alone.
                List<String> order = new List<string> { "C", "LW", "RW" };
                awayPlayers = awaySkatersList.OrderBy(player => !player.Jersey.HasValue).ThenByDescending(player => order.Contains(player.Position)).ThenBy(player => player.Jersey).ToList();
                homePlayers = homeSkatersList.OrderBy(player => !player.Jersey.HasValue).ThenByDescending(player => order.Contains(player.Position)).ThenBy(player => player.Jersey).ToList();
                awayGoalies = awayGoaliesList.OrderBy(goalie => !goalie.Jersey.HasValue).ThenByDescending(goalie => order.Contains(goalie.Position)).ThenBy(goalie => goalie.Jersey).ToList();
                homeGoalies = homeGoaliesList.OrderBy(goalie => !goalie.Jersey.HasValue).ThenByDescending(goalie => order.Contains(goalie.Position)).ThenBy(goalie => goalie.Jersey).ToList();
            }
            else if (_settings.SortOrder == SortOrders.DEFENSEMEN_FIRST_THEN_JERSEY)
            {
                // Same layout with D first; the goalie lists test for "G" instead.
                awayPlayers = awaySkatersList.OrderBy(player => !player.Jersey.HasValue).ThenByDescending(player => player.Position == "D").ThenBy(player => player.Jersey).ToList();
                homePlayers = homeSkatersList.OrderBy(player => !player.Jersey.HasValue).ThenByDescending(player => player.Position == "D").ThenBy(player => player.Jersey).ToList();
                awayGoalies = awayGoaliesList.OrderBy(goalie => !goalie.Jersey.HasValue).ThenByDescending(goalie => goalie.Position == "G").ThenBy(goalie => goalie.Jersey).ToList();
                homeGoalies = homeGoaliesList.OrderBy(goalie => !goalie.Jersey.HasValue).ThenByDescending(goalie => goalie.Position == "G").ThenBy(goalie => goalie.Jersey).ToList();
            }
            else
            {
                // With any other sort order, all four lists stay null. The output below then
                // carries null Player and Goalie values while the counts are still written.
                _logger.Error($"No valid Sort Order selected. OnIce file will not be sorted.");
            }

            // Take(SKATERS_LIMIT) is what caps each skater list at seven. It is lazy and runs when
            // the writer enumerates it.
            OnIceOutput output = new OnIceOutput()
            {
                Away = new OnIceTeamOutput()
                {
                    Player = awayPlayers?.Take(SKATERS_LIMIT),
                    Goalie = awayGoalies
                },
                Home = new OnIceTeamOutput()
                {
                    Player = homePlayers?.Take(SKATERS_LIMIT),
                    Goalie = homeGoalies
                },
                AwayPlayerCount = awayPlayerCount,
                HomePlayerCount = homePlayerCount,
                AwayGoalieCount = awayGoalieCount,
                HomeGoalieCount = homeGoalieCount,
                FaceoffPredictor = _faceoffPredictor
            };

            _onIceFileWriter.WriteFile(output, rootElement: "On_Ice_Players", OmitPlayersOnlyMembersButGameStatsAndHeadshot);
        }

        /// <summary>
        /// Rankings use non-goalies only. Each team keeps the top five per category, except total
        /// ice time for forwards (top twelve among C, LW, RW) and for defensemen (top seven with
        /// position D). Ties keep roster order, because LINQ ordering is stable.
        /// </summary>
        private void WriteLeadersFile()
        {
            HashSet<String> forwardPositions = new HashSet<String>() { "C", "LW", "RW" };
            TeamModel visitorTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
            TeamModel homeTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);

            List<PlayerModel> awayPlayers = visitorTeam.Players.OfType<PlayerModel>()
                .Where(player => !player.IsGoalie).ToList();

            List<PlayerModel> homePlayers = homeTeam.Players.OfType<PlayerModel>()
                .Where(player => !player.IsGoalie).ToList();

            var awayIceTimeTotal = awayPlayers.OrderByDescending(player => player.IceStats.TotalIceTime).ToList().Take(5);
            // The sort runs over all skaters and the position filter runs after it, which keeps
            // the ice-time order. Fourteen forwards give the twelve with the most total ice time.
            var awayIceTimeTotalForwards = awayPlayers.OrderByDescending(player => player.IceStats.TotalIceTime).Where((player => forwardPositions.Contains(player.Position))).ToList().Take(12);
            var awayIceTimeTotalDefensemen = awayPlayers.OrderByDescending(player => player.IceStats.TotalIceTime).Where((player => player.Position == "D")).ToList().Take(7);
            var awayIceTimeAvgShift = awayPlayers.OrderByDescending(player => player.IceStats.AvgIceTime).ToList().Take(5);
            var awaySpeedAvg = awayPlayers.OrderByDescending(player => player.IceStats.AvgSpeed).ToList().Take(5);
            var awaySpeedFastest = awayPlayers.OrderByDescending(player => player.IceStats.FastestSpeed).ToList().Take(5);
            var awayDistanceMiles = awayPlayers.OrderByDescending(player => player.IceStats.TotalDistance).ToList().Take(5);
            var awayTimeOfPossession = awayPlayers.OrderByDescending(player => player.IceStats.TimeOfPossession).ToList().Take(5);
            var awayOffensiveZonePossession = awayPlayers.OrderByDescending(player => player.IceStats.OffensiveZonePossession).ToList().Take(5);
            var awayHits = awayPlayers.OrderByDescending(player => player.GameStats.Hits).ToList().Take(5);
            var awayBlockedShots = awayPlayers.OrderByDescending(player => player.GameStats.BlockedShots).ToList().Take(5);
            var awayFastestShots = awayPlayers.OrderByDescending(player => player.FastestShotSpeed).ToList().Take(5);
            var awayUnofficialFastestShots = awayPlayers.OrderByDescending(player => player.FastestShotSpeedUnofficial).ToList().Take(5);
            var awayShots = awayPlayers.OrderByDescending(player => player.GameStats.ShotsOnGoal).ToList().Take(5);
            var awayShotAttempts = awayPlayers.OrderByDescending(player => player.GameStats.ShotsTotal).ToList().Take(5);
            // Equal faceoff win counts are ordered by FaceoffPct ascending, so the lower
            // percentage comes first.
            var awayFaceoffWins = awayPlayers.OrderByDescending(player => player.GameStats.FaceoffWins).ThenBy(player => player.GameStats.FaceoffPct).ToList().Take(5);

            var homeIceTimeTotal = homePlayers.OrderByDescending(player => player.IceStats.TotalIceTime).ToList().Take(5);
            var homeIceTimeTotalForwards = homePlayers.OrderByDescending(player => player.IceStats.TotalIceTime).Where((player => forwardPositions.Contains(player.Position))).ToList().Take(12);
            var homeIceTimeTotalDefensemen = homePlayers.OrderByDescending(player => player.IceStats.TotalIceTime).Where((player => player.Position == "D")).ToList().Take(7);
            var homeIceTimeAvgShift = homePlayers.OrderByDescending(player => player.IceStats.AvgIceTime).ToList().Take(5);
            var homeSpeedAvg = homePlayers.OrderByDescending(player => player.IceStats.AvgSpeed).ToList().Take(5);
            var homeSpeedFastest = homePlayers.OrderByDescending(player => player.IceStats.FastestSpeed).ToList().Take(5);
            var homeDistanceMiles = homePlayers.OrderByDescending(player => player.IceStats.TotalDistance).ToList().Take(5);
            var homeTimeOfPossession = homePlayers.OrderByDescending(player => player.IceStats.TimeOfPossession).ToList().Take(5);
            var homeOffensiveZonePossession = homePlayers.OrderByDescending(player => player.IceStats.OffensiveZonePossession).ToList().Take(5);
            var homeHits = homePlayers.OrderByDescending(player => player.GameStats.Hits).ToList().Take(5);
            var homeBlockedShots = homePlayers.OrderByDescending(player => player.GameStats.BlockedShots).ToList().Take(5);
            var homeFastestShots = homePlayers.OrderByDescending(player => player.FastestShotSpeed).ToList().Take(5);
            var homeUnofficialFastestShots = homePlayers.OrderByDescending(player => player.FastestShotSpeedUnofficial).ToList().Take(5);
            var homeShots = homePlayers.OrderByDescending(player => player.GameStats.ShotsOnGoal).ToList().Take(5);
            var homeShotAttempts = homePlayers.OrderByDescending(player => player.GameStats.ShotsTotal).ToList().Take(5);
            var homeFaceoffWins = homePlayers.OrderByDescending(player => player.GameStats.FaceoffWins).ThenBy(player => player.GameStats.FaceoffPct).ToList().Take(5);

            _logger.Debug($"Writing 'Leaders.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            // Both merges each pair of per-team lists, re-sorts by the same stat and keeps ten, so
            // it picks only from players already in a team's list. For forwards, twelve plus
            // twelve give the top ten of those 24. Both has no UnofficialFastestShots entry, and
            // its faceoff list sorts by wins alone, without the percentage tie-break.
            LeadersOutput output = new LeadersOutput()
            {
                Away = new LeaderGroupsOutput()
                {
                    IceTimeTotal = new LeaderPlayersOutput() { Player = awayIceTimeTotal },
                    IceTimeTotalForwards = new LeaderPlayersOutput() { Player = awayIceTimeTotalForwards },
                    IceTimeTotalDefensemen = new LeaderPlayersOutput() { Player = awayIceTimeTotalDefensemen },
                    IceTimeAvgShift = new LeaderPlayersOutput() { Player = awayIceTimeAvgShift },
                    SpeedAvg = new LeaderPlayersOutput() { Player = awaySpeedAvg },
                    SpeedFastest = new LeaderPlayersOutput() { Player = awaySpeedFastest },
                    DistanceMiles = new LeaderPlayersOutput() { Player = awayDistanceMiles },
                    TimeOfPossession = new LeaderPlayersOutput() { Player = awayTimeOfPossession },
                    OffensiveZonePossession = new LeaderPlayersOutput() { Player = awayOffensiveZonePossession },
                    Hits = new LeaderPlayersOutput() { Player = awayHits },
                    BlockedShots = new LeaderPlayersOutput() { Player = awayBlockedShots },
                    FastestShots = new LeaderPlayersOutput() { Player = awayFastestShots },
                    UnofficialFastestShots = new LeaderPlayersOutput() { Player = awayUnofficialFastestShots },
                    Shots = new LeaderPlayersOutput() { Player = awayShots },
                    ShotAttempts = new LeaderPlayersOutput() { Player = awayShotAttempts },
                    FaceoffWins = new LeaderPlayersOutput() { Player = awayFaceoffWins }
                },
                Home = new LeaderGroupsOutput()
                {
                    IceTimeTotal = new LeaderPlayersOutput() { Player = homeIceTimeTotal },
                    IceTimeTotalForwards = new LeaderPlayersOutput() { Player = homeIceTimeTotalForwards },
                    IceTimeTotalDefensemen = new LeaderPlayersOutput() { Player = homeIceTimeTotalDefensemen },
                    IceTimeAvgShift = new LeaderPlayersOutput() { Player = homeIceTimeAvgShift },
                    SpeedAvg = new LeaderPlayersOutput() { Player = homeSpeedAvg },
                    SpeedFastest = new LeaderPlayersOutput() { Player = homeSpeedFastest },
                    DistanceMiles = new LeaderPlayersOutput() { Player = homeDistanceMiles },
                    TimeOfPossession = new LeaderPlayersOutput() { Player = homeTimeOfPossession },
                    OffensiveZonePossession = new LeaderPlayersOutput() { Player = homeOffensiveZonePossession },
                    Hits = new LeaderPlayersOutput() { Player = homeHits },
                    BlockedShots = new LeaderPlayersOutput() { Player = homeBlockedShots },
                    FastestShots = new LeaderPlayersOutput() { Player = homeFastestShots },
                    UnofficialFastestShots = new LeaderPlayersOutput() { Player = homeUnofficialFastestShots },
                    Shots = new LeaderPlayersOutput() { Player = homeShots },
                    ShotAttempts = new LeaderPlayersOutput() { Player = homeShotAttempts },
                    FaceoffWins = new LeaderPlayersOutput() { Player = homeFaceoffWins }
                },
                Both = new LeaderGroupsOutput()
                {
                    IceTimeTotal = new LeaderPlayersOutput() { Player = awayIceTimeTotal.Concat(homeIceTimeTotal).OrderByDescending(player => player.IceStats.TotalIceTime).Take(10) },
                    IceTimeTotalForwards = new LeaderPlayersOutput() { Player = awayIceTimeTotalForwards.Concat(homeIceTimeTotalForwards).OrderByDescending(player => player.IceStats.TotalIceTime).Take(10) },
                    IceTimeTotalDefensemen = new LeaderPlayersOutput() { Player = awayIceTimeTotalDefensemen.Concat(homeIceTimeTotalDefensemen).OrderByDescending(player => player.IceStats.TotalIceTime).Take(10) },
                    IceTimeAvgShift = new LeaderPlayersOutput() { Player = awayIceTimeAvgShift.Concat(homeIceTimeAvgShift).OrderByDescending(player => player.IceStats.AvgIceTime).Take(10) },
                    SpeedAvg = new LeaderPlayersOutput() { Player = awaySpeedAvg.Concat(homeSpeedAvg).OrderByDescending(player => player.IceStats.AvgSpeed).Take(10) },
                    SpeedFastest = new LeaderPlayersOutput() { Player = awaySpeedFastest.Concat(homeSpeedFastest).OrderByDescending(player => player.IceStats.FastestSpeed).Take(10) },
                    DistanceMiles = new LeaderPlayersOutput() { Player = awayDistanceMiles.Concat(homeDistanceMiles).OrderByDescending(player => player.IceStats.TotalDistance).Take(10) },
                    TimeOfPossession = new LeaderPlayersOutput() { Player = awayTimeOfPossession.Concat(homeTimeOfPossession).OrderByDescending(player => player.IceStats.TimeOfPossession).Take(10) },
                    OffensiveZonePossession = new LeaderPlayersOutput() { Player = awayOffensiveZonePossession.Concat(homeOffensiveZonePossession).OrderByDescending(player => player.IceStats.OffensiveZonePossession).Take(10) },
                    Hits = new LeaderPlayersOutput() { Player = awayHits.Concat(homeHits).OrderByDescending(player => player.GameStats.Hits).Take(10) },
                    BlockedShots = new LeaderPlayersOutput() { Player = awayBlockedShots.Concat(homeBlockedShots).OrderByDescending(player => player.GameStats.BlockedShots).Take(10) },
                    FastestShots = new LeaderPlayersOutput() { Player = awayFastestShots.Concat(homeFastestShots).OrderByDescending(player => player.FastestShotSpeed).Take(10) },
                    Shots = new LeaderPlayersOutput() { Player = awayShots.Concat(homeShots).OrderByDescending(player => player.GameStats.ShotsOnGoal).Take(10) },
                    ShotAttempts = new LeaderPlayersOutput() { Player = awayShotAttempts.Concat(homeShotAttempts).OrderByDescending(player => player.GameStats.ShotsTotal).Take(10) },
                    FaceoffWins = new LeaderPlayersOutput() { Player = awayFaceoffWins.Concat(homeFaceoffWins).OrderByDescending(player => player.GameStats.FaceoffWins).Take(10) }
                }
            };

            _leadersFileWriter.WriteFile(output, rootElement: "Leaders", OmitPlayersOnlyMembersButGameStatsAndHeadshot);
        }

        /// <summary>
        /// Writes only official shots, as parallel strings with one ";"-prefixed slot per shot in
        /// the same order. Slot k of every field belongs to shot k.
        /// </summary>
        private void WriteChartsFile()
        {
            _logger.Debug($"Writing 'Charts.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            List<ShotMarkerModel> shots = _markerService.GetShots().Where(shot => shot.IsOfficial).ToList();

            // With no official shots, this method writes nothing and leaves the Charts file
            // untouched for this round.
            if (!shots.Any())
            {
                return;                
            }

            // Two shots at X 12.5 and -3 give XPos ";12.500;-3.000". A null value yields a bare
            // ";", which keeps the slots aligned. N3 and N1 format with the current culture, so
            // group and decimal separators follow the machine. The text "ShotResult" is removed
            // from each result name.
            ChartsOutput chartsOutput = new ChartsOutput
            {
                XPos = String.Join("", shots.Select(shot => ";" + shot.X?.ToString("N3"))),
                YPos = String.Join("", shots.Select(shot => ";" + shot.Y?.ToString("N3"))),
                Result = String.Join("", shots.Select(shot => ";" + shot.ShotResult.ToString().Replace("ShotResult", ""))),
                Type = String.Join("", shots.Select(shot => ";" + shot.ShotType)),
                Jersey = String.Join("", shots.Select(shot => ";" + shot.Shooter?.Jersey.ToString())),
                Tricode = String.Join("", shots.Select(shot => ";" + shot.Shooter?.Tricode)),
                Period = String.Join("", shots.Select(shot => ";" + shot.Period.ToString())),
                ShotMph = String.Join("", shots.Select(shot => ";" + shot.ShotSpeedMph?.ToString("N1"))),
                ShotKph = String.Join("", shots.Select(shot => ";" + shot.ShotSpeedKph?.ToString("N1"))),
                Strength = String.Join("", shots.Select(shot => ";" + StrengthMapper.ToJsonValue(shot.Strength)))
            };

            _shotChartFileWriter.WriteFile(chartsOutput, rootElement: "ChartData", OmitPlayersOnlyMembers);
        }

        private void WritePenaltiesFile()
        {
            List<PenaltyModel> pens = _markerService.GetPenalties();

            // Only building and writing the output sit inside the try; a failure there is logged,
            // and just this file is skipped for the round.
            try
            {
                PenaltiesOutput penaltiesOutput = new PenaltiesOutput(pens);
                _penaltiesFileWriter.WriteFile(penaltiesOutput, rootElement: "Penalties", OmitPlayersOnlyMembers);
            }
            catch (Exception ex)
            {
                _logger.Error($"Error writing Penalties file", ex);
            }
        }

        private void WriteGoalScorersFile()
        {
            // Only official goals go into the output.
            List<GoalMarkerModel> goals = _markerService.GetGoals().Where(g => g.IsOfficial).ToList();

            try 
            {
                GoalScorersOutput goalScorersOutput = new GoalScorersOutput(goals);
                _goalScorersFileWriter.WriteFile(goalScorersOutput, rootElement: "GoalScorers", OmitPlayersOnlyMembers);
            }
            catch (Exception ex)
            {
                _logger.Error($"Error writing GoalScorers file", ex);
            }
        }

        private void WriteScoreboardFile()
        {
            // Both team lookups sit inside the try, so any failure in this file is logged and only
            // this file is skipped for the round.
            try
            {
                TeamModel visitorTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
                TeamModel homeTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);

                ScoreboardOutput scoreboardOutput = new ScoreboardOutput(_scoreboard, visitorTeam, homeTeam);

                _scoreboardFileWriter.WriteFile(scoreboardOutput, rootElement: "Scoreboard", OmitPlayersOnlyMembers);
            }
            catch (Exception ex)
            {
                _logger.Error($"Error writing Scoreboard file", ex);
            }
        }

        private void WritePlayersFile()
        {
            _logger.Debug($"Writing 'Players.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            TeamModel visitorTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
            TeamModel homeTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);
            // Only players with IsRegistered set are written. Here Players is used directly,
            // without the OfType filter the on-ice and leaders files apply.
            PlayersOutput playersOutput = new PlayersOutput
            {
                Away = new PlayersTeamOutput()
                {
                    Player = visitorTeam.Players.Where(player => player.IsRegistered).ToList()
                },
                Home = new PlayersTeamOutput()
                {
                    Player = homeTeam.Players.Where(player => player.IsRegistered).ToList()
                }
            };

            _playersFileWriter.WriteFile(playersOutput, rootElement: "Players", OmitPlayersOnlyMembersButGameStatsAndHeadshot);
        }

        private void WriteShootoutFile()
        {
            _logger.Debug($"Writing 'Shootout.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            TeamModel leftTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
            TeamModel rightTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);
            // Shootout shots are the official shots whose Period equals MaxPeriods. Each side is
            // then found by matching the shooter's tricode to the team code, so a shot with no
            // shooter lands on neither side.
            List<ShotMarkerModel> shootoutShots = _markerService.GetShots().Where(shot => shot.Period == this._scoreboard.MaxPeriods && shot.IsOfficial).ToList();
            // Each side has exactly 20 slots: real shots in order first, then empty
            // ShotMarkerModel entries. Four away attempts fill slots 0 to 3, followed by 16
            // empties. LastThree holds each side's last three attempts, padded the same way; with
            // four attempts it is attempts 2, 3 and 4. The Select calls are lazy and re-filter per
            // slot when the writer enumerates them.
            ShootoutOutput shootoutOutput = new ShootoutOutput
            {
                Away = new ShootoutShotsOutput()
                {
                    Player = Enumerable.Range(0, 20).Select(i => i >= shootoutShots.Where(shot => shot.Shooter?.Tricode == leftTeam.Code).ToList().Count ? new ShotMarkerModel() : shootoutShots.Where(shot => shot.Shooter?.Tricode == leftTeam.Code).ToList()[i])
                },
                Home = new ShootoutShotsOutput()
                {
                    Player = Enumerable.Range(0, 20).Select(i => i >= shootoutShots.Where(shot => shot.Shooter?.Tricode == rightTeam.Code).ToList().Count ? new ShotMarkerModel() : shootoutShots.Where(shot => shot.Shooter?.Tricode == rightTeam.Code).ToList()[i])
                },
                LastThree = new ShootoutLastThreeOutput
                {
                    Away = Enumerable.Range(0, 3).Select(i => i >= shootoutShots.Where(shot => shot.Shooter?.Tricode == leftTeam.Code).TakeLast(3).ToList().Count ? new ShotMarkerModel() : shootoutShots.Where(shot => shot.Shooter?.Tricode == leftTeam.Code).TakeLast(3).ToList()[i]),
                    Home = Enumerable.Range(0, 3).Select(i => i >= shootoutShots.Where(shot => shot.Shooter?.Tricode == rightTeam.Code).TakeLast(3).ToList().Count ? new ShotMarkerModel() : shootoutShots.Where(shot => shot.Shooter?.Tricode == rightTeam.Code).TakeLast(3).ToList()[i])
                }
            };

            _shootoutFileWriter.WriteFile(shootoutOutput, rootElement: "Shootout", OmitPlayersOnlyMembers);
        }

        /// <summary>
        /// CurrentPeriodStats follows the scoreboard period, while the fixed period blocks are
        /// written every time.
        /// </summary>
        private void WriteTeamStatsFile()
        {
            _logger.Debug($"Writing 'TeamStats.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            TeamModel visitorTeam = _teamService.GetScoreboardTeam(enVisOrHome.Visitor);
            TeamModel homeTeam = _teamService.GetScoreboardTeam(enVisOrHome.Home);

            StatsModel awayTeamCurrentPeriodStats = null;
            StatsModel homeTeamCurrentPeriodStats = null;
            // Period 0 maps to the totals, and periods 1 to 3 map to their own blocks, whatever
            // NumRegPeriods holds.
            if (this._scoreboard.Period == 0)
            {
                awayTeamCurrentPeriodStats = visitorTeam.TotalPeriodStats;
                homeTeamCurrentPeriodStats = homeTeam.TotalPeriodStats;
            }
            else if (this._scoreboard.Period == 1)
            {
                awayTeamCurrentPeriodStats = visitorTeam.FirstPeriodStats;
                homeTeamCurrentPeriodStats = homeTeam.FirstPeriodStats;
            }
            else if (this._scoreboard.Period == 2)
            {
                awayTeamCurrentPeriodStats = visitorTeam.SecondPeriodStats;
                homeTeamCurrentPeriodStats = homeTeam.SecondPeriodStats;
            }
            else if (this._scoreboard.Period == 3)
            {
                awayTeamCurrentPeriodStats = visitorTeam.ThirdPeriodStats;
                homeTeamCurrentPeriodStats = homeTeam.ThirdPeriodStats;
            }
            else if (this._scoreboard.Period > this._scoreboard.NumRegPeriods && this._scoreboard.Period < this._scoreboard.MaxPeriods)
            {
                // Periods above NumRegPeriods but below MaxPeriods use the OT block. With 3
                // regular and 5 maximum periods, period 4 is OT, while period 5 matches no branch
                // and leaves CurrentPeriodStats null.
                awayTeamCurrentPeriodStats = visitorTeam.OtPeriodStats;
                homeTeamCurrentPeriodStats = homeTeam.OtPeriodStats;
            }

            TeamStatsOutput output = new TeamStatsOutput
            {
                Away = new TeamPeriodStatsOutput()
                {
                    CurrentPeriodStats = awayTeamCurrentPeriodStats,
                    FirstPeriodStats = visitorTeam.FirstPeriodStats,
                    SecondPeriodStats = visitorTeam.SecondPeriodStats,
                    ThirdPeriodStats = visitorTeam.ThirdPeriodStats,
                    OtPeriodStats = visitorTeam.OtPeriodStats,
                    TotalPeriodStats = visitorTeam.TotalPeriodStats
                },
                Home = new TeamPeriodStatsOutput()
                {
                    CurrentPeriodStats = homeTeamCurrentPeriodStats,
                    FirstPeriodStats = homeTeam.FirstPeriodStats,
                    SecondPeriodStats = homeTeam.SecondPeriodStats,
                    ThirdPeriodStats = homeTeam.ThirdPeriodStats,
                    OtPeriodStats = homeTeam.OtPeriodStats,
                    TotalPeriodStats = homeTeam.TotalPeriodStats
                },
            };

            _teamStatsFileWriter.WriteFile(output, rootElement: "TeamStats", OmitPlayersOnlyMembers);
        }

        /// <summary>
        /// Each side comes from the scoreboard roster when its selection contains "AUTO", as the
        /// default does; otherwise it comes from the season player lists held by the rest stats
        /// service.
        /// </summary>
        private void WriteSeasonStatsFile()
        {
            _logger.Debug($"Writing 'SeasonStats.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            ObservableCollection<PlayerModel> leftTeamPlayers;
            // Contains matches any selection text that includes AUTO, not only the exact value.
            if (this.SelectedVenueSeasonStatsLeftTeam.Contains("AUTO"))
            {
                leftTeamPlayers = this._teamService.GetScoreboardTeam(enVisOrHome.Visitor).Players;
            }
            else
            {
                leftTeamPlayers = this._restStatsService.LeftTeamSeasonPlayers;
            }

            ObservableCollection<PlayerModel> rightTeamPlayers;
            if (this.SelectedVenueSeasonStatsRightTeam.Contains("AUTO"))
            {
                rightTeamPlayers = this._teamService.GetScoreboardTeam(enVisOrHome.Home).Players;
            }
            else
            {
                rightTeamPlayers = this._restStatsService.RightTeamSeasonPlayers;
            }

            // Each factory fills only the stats member; BuildPlayerStatsTeam adds the identity
            // fields.
            PlayerStatsFileOutput output = new PlayerStatsFileOutput
            {
                Away = BuildPlayerStatsTeam(leftTeamPlayers, player => new SeasonStatsEntryOutput { SeasonStats = player.SeasonStats }),
                Home = BuildPlayerStatsTeam(rightTeamPlayers, player => new SeasonStatsEntryOutput { SeasonStats = player.SeasonStats })
            };

            _seasonStatsFileWriter.WriteFile(output, rootElement: "SeasonStats", OmitPlayersOnlyMembers);
        }

        /// <summary>
        /// Same source selection as the season file, using the career selections, the career player
        /// lists and CareerStats.
        /// </summary>
        private void WriteCareerStatsFile()
        {
            _logger.Debug($"Writing 'CareerStats.{_settings.OutputFileType.ToString().ToLower()}' file contents...");

            ObservableCollection<PlayerModel> leftTeamPlayers;
            if (this.SelectedVenueCareerStatsLeftTeam.Contains("AUTO"))
            {
                leftTeamPlayers = this._teamService.GetScoreboardTeam(enVisOrHome.Visitor).Players;
            }
            else
            {
                leftTeamPlayers = this._restStatsService.LeftTeamCareerPlayers;
            }

            ObservableCollection<PlayerModel> rightTeamPlayers;
            if (this.SelectedVenueCareerStatsRightTeam.Contains("AUTO"))
            {
                rightTeamPlayers = this._teamService.GetScoreboardTeam(enVisOrHome.Home).Players;
            }
            else
            {
                rightTeamPlayers = this._restStatsService.RightTeamCareerPlayers;
            }

            PlayerStatsFileOutput output = new PlayerStatsFileOutput
            {
                Away = BuildPlayerStatsTeam(leftTeamPlayers, player => new CareerStatsEntryOutput { CareerStats = player.CareerStats }),
                Home = BuildPlayerStatsTeam(rightTeamPlayers, player => new CareerStatsEntryOutput { CareerStats = player.CareerStats })
            };

            _careerStatsFileWriter.WriteFile(output, rootElement: "CareerStats", OmitPlayersOnlyMembers);
        }

        /// <summary>
        /// Keeps registered players, skaters first and then goalies, each group in collection
        /// order, and fills the identity fields after createEntry runs. The registration filter is
        /// materialized once, so both passes see the same set. The final ToList runs the factories
        /// now rather than during serialization.
        /// </summary>
        private PlayerStatsTeamOutput BuildPlayerStatsTeam(ObservableCollection<PlayerModel> players, Func<PlayerModel, PlayerStatsEntryOutput> createEntry)
        {
            var registeredPlayers = players.Where(player => player.IsRegistered).ToList();
            return new PlayerStatsTeamOutput
            {
                Player = registeredPlayers.Where(player => !player.IsGoalie).Select(player =>
                    {
                        PlayerStatsEntryOutput entry = createEntry(player);
                        entry.OfficialId = player.OfficialId;
                        // The first override whose Code equals the player's tricode supplies the
                        // replacement. With no match, or a null ReplacementCode, the player's own
                        // tricode is kept, and the headshot path below is built from this tricode.
                        entry.Tricode = _overrides.Overrides.FirstOrDefault(o => o.Code == player.Tricode)?.ReplacementCode ?? player.Tricode;
                        entry.Headshot = _headshots.BuildPath(player, entry.Tricode);
                        entry.Jersey = player.Jersey;
                        entry.Position = player.Position;
                        entry.NameFirst = player.NameFirst;
                        entry.NameLast = player.NameLast;
                        entry.Name = player.Name;
                        entry.NameInitial = player.NameInitial;
                        entry.TrackingId = player.TrackingId;
                        return entry;
                    })
                    .Concat(registeredPlayers.Where(player => player.IsGoalie).Select(player =>
                    {
                        // Goalie entries are filled exactly as skater entries are, so a change to
                        // one lambda needs the same change in the other.
                        PlayerStatsEntryOutput entry = createEntry(player);
                        entry.OfficialId = player.OfficialId;
                        entry.Tricode = _overrides.Overrides.FirstOrDefault(o => o.Code == player.Tricode)?.ReplacementCode ?? player.Tricode;
                        entry.Headshot = _headshots.BuildPath(player, entry.Tricode);
                        entry.Jersey = player.Jersey;
                        entry.Position = player.Position;
                        entry.NameFirst = player.NameFirst;
                        entry.NameLast = player.NameLast;
                        entry.Name = player.Name;
                        entry.NameInitial = player.NameInitial;
                        entry.TrackingId = player.TrackingId;
                        return entry;
                    }))
                .ToList()
            };
        }
    }
}
