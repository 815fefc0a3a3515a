/*
 * Builds a list of past games for one venue, season by season, for the user to pick from.
 * Initialize resets the list and loads the season that contains SelectedDate. Changing
 * SelectedDate to a date in another season loads that season too, so Games gathers every season
 * visited since the last Initialize. Each season is fetched at most once, schedule and then
 * roster, through the scoring service, and exhibition events are left out.
 */
using log4net;
using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
using BrataLia.Models;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace BrataLia.ViewModels
{
    public class LoadHistoricalGameViewModel : BaseViewModel
    {
        public const int MinSeasonYear = 2021;

        /// <summary>
        /// Earliest date the date picker lets the user pick: the rollover date of
        /// <see cref="MinSeasonYear"/>.
        /// </summary>
        public DateTime MinSelectableDate => SeasonYear.RolloverDateFor(MinSeasonYear);

        private IScoringService _scoring;
        private ObservableCollection<GameModel> _games;
        private GameModel _selectedGame;
        private DateTime _selectedDate;
        private string _venue;

        // Seasons whose schedules and rosters have already been fetched for this venue.
        private readonly HashSet<int> _loadedSeasons = new HashSet<int>();

        public LoadHistoricalGameViewModel(IScoringService scoringService)
        {
            _scoring = scoringService;
            _games = new ObservableCollection<GameModel>();
            // The picker starts on yesterday's date.
            _selectedDate = DateTime.Today.Subtract(new TimeSpan(1, 0, 0, 0));
        }

        public GameModel SelectedGame
        {
            get => _selectedGame;
            set
            {
                _selectedGame = value;
                OnPropertyChanged(nameof(SelectedGame));
            }
        }

        public DateTime SelectedDate
        {
            get => _selectedDate;
            set 
            {
                // The season is compared before and after the change, so a move within the same
                // season triggers no fetch.
                var previousSeasonYear = SeasonYear.For(_selectedDate);
                _selectedDate = value;
                OnPropertyChanged(nameof(SelectedDate));

                if (previousSeasonYear != SeasonYear.For(value))
                    LoadSeasonAsync(SeasonYear.For(value));
            }
        }

        public ObservableCollection<GameModel> Games
        {
            get => _games;
            set
            {
                _games = value;
                OnPropertyChanged(nameof(Games));
            }
        }

        public async Task<bool> Initialize(string venue)
        {
            // Both the list and the loaded-season set are cleared, so seasons already loaded for a
            // previous venue are fetched again for the new one.
            Games.Clear();
            _loadedSeasons.Clear();
            _venue = venue;
            await LoadSeasonAsync(SeasonYear.For(SelectedDate));

            return true;
        }

        /// <summary>
        /// Loads one season's game schedule and roster and appends the games it contains.
        /// A season already loaded, or one before <see cref="MinSeasonYear"/>, is skipped.
        /// </summary>
        private async Task LoadSeasonAsync(int seasonYear)
        {
            // HashSet.Add returns false for a season already present. It adds the season before
            // the fetch, so a season whose fetch fails or has no roster stays marked and is not
            // retried until Initialize clears the set.
            if (seasonYear < MinSeasonYear || !_loadedSeasons.Add(seasonYear))
                return;

            List<EventSchedule> schedule;
            List<Team> teams;
            try
            {
                schedule = await _scoring.GetGamesForSeasonAsync(_venue, seasonYear);
                teams = await _scoring.GetTeamsBySeason(_venue, seasonYear);
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to load season {seasonYear} for venue {_venue}: {BrataLia.Services.Shared.NetworkFailureDescriptor.Describe(ex)}");
                return;
            }

            // A season with an empty roster adds no games, even though its schedule was already
            // fetched.
            if (teams.Count == 0)
            {
                _logger.Info($"No roster published yet for season {seasonYear} — skipping its games.");
                return;
            }

            foreach (var game in schedule)
            {
                foreach (var eventItem in game.Events)
                {
                    // Exhibition games are left out of the pick list.
                    if (eventItem.SeasonSegment == CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.enSeasonSegment.SeasonSegmentExhibition)
                    {
                        _logger.Info($"Excluding exhibition/international game [{eventItem.EventId}] from Load Historical.");
                        continue;
                    }

                    // Each event becomes a GameModel built from the season's full team list; one
                    // schedule entry can hold several events.
                    Games.Add(new GameModel(eventItem, teams));
                }
            }
        }

        private static int SeasonYearFor(CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey.Event game) => BrataLia.Services.Shared.SeasonYear.For(DateTime.UnixEpoch.AddSeconds(game.ScheduledStartUTC));

        private static readonly ILog _logger = LogManager.GetLogger("Teams");
    }
}
