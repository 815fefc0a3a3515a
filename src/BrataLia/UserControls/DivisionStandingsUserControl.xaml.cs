/*
 * Keeps the division standings collection bound to this control at 32 rows or more. It pads the
 * collection only when the DivisionStandings property is set to a new collection.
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
    /// Interaction logic for DivisionStandingsUserControl.xaml
    /// </summary>
    public partial class DivisionStandingsUserControl : UserControl
    {
        /// <summary>
        /// Rows 0 through 31 must exist, so the padded list has MaxTeamIndex + 1 = 32 entries.
        /// </summary>
        const int MaxTeamIndex = 31;
        public static readonly DependencyProperty DivisionStandingsProperty = DependencyProperty.Register(nameof(DivisionStandings), typeof(ObservableCollection<StandingsModel>), typeof(DivisionStandingsUserControl), new PropertyMetadata(null, OnDivisionStandingsChanged));
        public DivisionStandingsUserControl()
        {
            this.InitializeComponent();
        }
        public ObservableCollection<StandingsModel> DivisionStandings
        {
            get { return (ObservableCollection<StandingsModel>)GetValue(DivisionStandingsProperty); }
            set { SetValue(DivisionStandingsProperty, value); }
        }

        static void OnDivisionStandingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var standings = e.NewValue as ObservableCollection<StandingsModel>;
            // Null is skipped, so clearing the property leaves nothing to pad.
            if (standings is null) return;
            // The collection is padded in place. A list of 8 teams gets 24 empty StandingsModel
            // rows, and a list of 40 gets none.
            while (standings.Count <= MaxTeamIndex)
                standings.Add(new StandingsModel());
        }

    }
}
