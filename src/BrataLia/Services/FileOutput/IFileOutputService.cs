/*
 * Controls the stat output file through Start, Stop and a one-shot WriteOnce. Configure supplies
 * the faceoff predictor, and four properties hold the season and career selections for each team
 * side.
 */
namespace BrataLia.Services.FileOutput
{
    using BrataLia.Models;

    /// <summary>
    /// Writes the stat output file.
    /// </summary>
    public interface IFileOutputService
    {
        void Start();
        void WriteOnce();
        void Stop();
        void Configure(FaceoffPredictorModel faceoffPredictor);
        string SelectedVenueSeasonStatsLeftTeam { get; set; }
        string SelectedVenueSeasonStatsRightTeam { get; set; }
        string SelectedVenueCareerStatsLeftTeam { get; set; }
        string SelectedVenueCareerStatsRightTeam { get; set; }
    }
}
