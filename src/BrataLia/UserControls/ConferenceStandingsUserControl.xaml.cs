/*
 * Pads the conference standings list bound to this control so it holds at least 32 rows. The
 * padding runs only when ConferenceStandings receives a new collection. Items added to or removed
 * from that collection later do not trigger it.
 */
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
    /// Interaction logic for ConferenceStandingsUserControl.xaml
    /// </summary>
    public partial class ConferenceStandingsUserControl : UserControl
    {
        /// <summary>
        /// This is the highest row index the padding guarantees, so the list ends with at least
        /// MaxTeamIndex + 1 = 32 entries.
        /// </summary>
        const int MaxTeamIndex = 31;
        public static readonly DependencyProperty ConferenceStandingsProperty = DependencyProperty.Register(nameof(ConferenceStandings), typeof(ObservableCollection<StandingsModel>), typeof(ConferenceStandingsUserControl), new PropertyMetadata(null, OnConferenceStandingsChanged));
        public ConferenceStandingsUserControl()
        {
            this.InitializeComponent();
        }
        public ObservableCollection<StandingsModel> ConferenceStandings
        {
            get { return (ObservableCollection<StandingsModel>)GetValue(ConferenceStandingsProperty); }
            set { SetValue(ConferenceStandingsProperty, value); }
        }

        static void OnConferenceStandingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var standings = e.NewValue as ObservableCollection<StandingsModel>;
            if (standings is null) return;
            // Blank StandingsModel rows are added to the caller's own collection. For example, 20
            // items gain 12 to reach 32, and a list of 32 or more is left unchanged.
            while (standings.Count <= MaxTeamIndex)
                standings.Add(new StandingsModel());
        }

    }
}
