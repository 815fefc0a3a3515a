using BrataLia.Models.Markers;
using BrataLia.ViewModels;
using CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;
using System.Windows;
using System.Windows.Data;

namespace BrataLia
{
    /// <summary>
    /// One team's shots or goals. The view model does no filtering, so the window filters the
    /// markers by team, player and shot kind, and refilters whenever the view model changes.
    /// </summary>
    public partial class ShotSummary : Window
    {
        private readonly ShotSummaryViewModel _vm;

        public ShotSummary(ShotSummaryViewModel viewModel)
        {
            InitializeComponent();
            _vm = viewModel;
            _vm.PropertyChanged += (_, _) => ((CollectionViewSource)Resources["ShotList"]).View?.Refresh();
        }

        /// <summary>
        /// The DataContext is set only after the view model is initialized: its check-box setters
        /// raise no change, so the bindings have to read the initialized values.
        /// </summary>
        public void Initialize(enVisOrHome team, bool showGoalsOnly)
        {
            _vm.Initialize(team, showGoalsOnly);
            DataContext = _vm;
        }

        private void Shots_Filter(object sender, FilterEventArgs e)
        {
            // Only shots of the chosen team; the "RESET" entry means every player.
            e.Accepted = e.Item is ShotMarkerModel shot
                && shot.Shooter?.VisOrHome == _vm.VisOrHome
                && (_vm.SelectedPlayer == "RESET" || shot.Shooter.OfficialId == _vm.SelectedPlayer)
                && (shot is GoalMarkerModel || shot.ShotResult == enShotResult.ShotResultGoal ? _vm.GoalsChecked
                    : shot.ShotResult == enShotResult.ShotResultOngoal ? _vm.ShotsOnGoalChecked
                    : _vm.ShotAttemptsChecked);
        }
    }
}
