using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BrataLia.Models;

// https://docs.microsoft.com/en-us/dotnet/framework/wpf/app-development/dependency-properties-overview

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for LeagueStandingsUserControl.xaml
    /// </summary>
    public partial class LeagueStandingsUserControl : UserControl
    {
        const int MaxTeamIndex = 31;
        public static readonly DependencyProperty LeagueStandingsProperty = DependencyProperty.Register(nameof(LeagueStandings), typeof(ObservableCollection<StandingsModel>), typeof(LeagueStandingsUserControl), new PropertyMetadata(null, OnLeagueStandingsChanged));
        public LeagueStandingsUserControl()
        {
            this.InitializeComponent();
        }
        public ObservableCollection<StandingsModel> LeagueStandings
        {
            get { return (ObservableCollection<StandingsModel>)GetValue(LeagueStandingsProperty); }
            set { SetValue(LeagueStandingsProperty, value); }
        }

        static void OnLeagueStandingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var standings = e.NewValue as ObservableCollection<StandingsModel>;
            if (standings is null) return;
            while (standings.Count <= MaxTeamIndex)
                standings.Add(new StandingsModel());
        }

    }
}
