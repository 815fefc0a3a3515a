namespace BrataLia.Services.Scoring
{
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using BrataLia.Models.Players;
    /// <summary>
    /// Abstraction to query season and career statistics for players or teams.
    /// </summary>
    public interface IRestStatsService
    {
        /// <summary>
        /// Collection representing the visiting/left team's current season players.
        /// </summary>
        ObservableCollection<PlayerModel> LeftTeamSeasonPlayers { get; }
        /// <summary>
        /// Collection representing the home/right team's current season players.
        /// </summary>
        ObservableCollection<PlayerModel> RightTeamSeasonPlayers { get; }
        /// <summary>
        /// Collection representing the visiting/left team's career players.
        /// </summary>
        ObservableCollection<PlayerModel> LeftTeamCareerPlayers { get; }
        /// <summary>
        /// Collection representing the home/right team's career players.
        /// </summary>
        ObservableCollection<PlayerModel> RightTeamCareerPlayers { get; }
        /// <summary>
        /// Triggers a reload of API stats matching rosters for the target venue and team properties.
        /// </summary>
        /// <param name="venue">Venue string.</param>
        /// <param name="isLeftTeam">True for left/visiting team.</param>
        /// <param name="isCareer">True to query career stats over time.</param>
        /// <returns>Completed task when loaded.</returns>
        Task RefreshAsync(string venue, bool isLeftTeam, bool isCareer);
    }
}
