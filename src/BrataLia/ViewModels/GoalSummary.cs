/*
 * Holds one side's goal markers with the team name, logo and color to show beside them, and raises
 * a change notice for each property so a bound view updates. The constructor sets VisOrHome, whose
 * setter copies the team fields from the current scoreboard. It then queues the copying of goal
 * markers from the shot collection onto the application dispatcher. Goals is therefore empty when
 * the constructor returns and fills once the dispatcher runs the queued work.
 */
using BrataLia.Models;
using BrataLia.Models.Markers;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using CALLEMEX.OASIS.Protocols.Level2Tracking;
using Optics2D = CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D;

namespace BrataLia.ViewModels
{
    public class GoalSummary : BaseViewModel
    {
        private string _color;
        private string _logo;
        private Optics2D.enVisOrHome _visOrHome;
        private string _teamName;
        private ObservableCollection<GoalMarkerModel> _goals;

        /// <summary>
        /// Team fields start from the given side; the caller may set VisOrHome afterwards to pick
        /// another side.
        /// </summary>
        public GoalSummary(Optics2D.enVisOrHome visOrHome, ObservableCollection<MarkerModel> shots)
        {
            Goals = new ObservableCollection<GoalMarkerModel>();
            VisOrHome = visOrHome;
            // BeginInvoke returns at once and the loop runs later on the UI thread. It sees
            // whatever shots holds at that moment, and shots added after that are not copied into
            // Goals.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                foreach (var goal in shots.OfType<GoalMarkerModel>()) 
                {
                    Goals.Add(goal);
                }
            }));
        }
        public ObservableCollection<GoalMarkerModel> Goals
        {
            get => _goals;
            set
            {
                _goals = value;
                OnPropertyChanged(nameof(Goals));
            }
        }
        public Optics2D.enVisOrHome VisOrHome
        {
            get => _visOrHome;
            set
            {
                _visOrHome = value;
                // Visitor reads the scoreboard's LeftTeam and Home reads its RightTeam; with no
                // current scoreboard all three team fields become null. Any other value gets the
                // fixed combined name, logo and black color.
                if(value == Optics2D.enVisOrHome.Visitor)
                {
                    TeamName = ScoreboardModel.Current?.LeftTeam.Mascot;
                    TeamLogo = ScoreboardModel.Current?.LeftTeam.Logo;
                    TeamColor = ScoreboardModel.Current?.LeftTeam.Color;
                    OnPropertyChanged(nameof(VisOrHome));
                }
                else if(value == Optics2D.enVisOrHome.Home)
                {
                    TeamName = ScoreboardModel.Current?.RightTeam.Mascot;
                    TeamLogo = ScoreboardModel.Current?.RightTeam.Logo;
                    TeamColor = ScoreboardModel.Current?.RightTeam.Color;
                    OnPropertyChanged(nameof(VisOrHome));
                }
                else
                {
                    TeamName = "COMBINED";
                    TeamLogo = "Logos/PRITANEX.png";
                    TeamColor = "#000000";
                    OnPropertyChanged(nameof(VisOrHome));
                }

            }
        }

        public string TeamName
        {
            get => _teamName;
            set
            {
                _teamName = value;
                OnPropertyChanged(nameof(TeamName));
            }
        }
        public string TeamLogo
        {
            get => _logo;
            set
            {
                _logo = value;
                OnPropertyChanged(nameof(TeamLogo));
            }
        }

        public string TeamColor
        {
            get => _color;
            set
            {
                // Unlike the other setters, TeamColor raises a change notice only when the value
                // actually differs.
                if(_color != value)
                {
                    _color = value;
                    OnPropertyChanged(nameof(TeamColor));
                }
                
            }
        }
    }
}
