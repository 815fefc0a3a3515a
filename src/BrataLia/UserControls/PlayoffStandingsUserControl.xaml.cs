/*
 * Displays playoff standings and pads each collection assigned to it with empty entries until it
 * holds 32, so fixed positions in the layout always have an item.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BrataLia.Models;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for PlayoffStandingsUserControl.xaml
    /// </summary>
    public partial class PlayoffStandingsUserControl : UserControl
    {
        /// <summary>
        /// Highest index the padding fills; the loop adds until Count is above it.
        /// </summary>
        private const int MaxTeamIndex = 31; // 32 teams, 0-indexed

        public static readonly DependencyProperty PlayoffStandingsProperty =
            DependencyProperty.Register(
                nameof(PlayoffStandings),
                typeof(StandingsObservableCollectionModel),
                typeof(PlayoffStandingsUserControl),
                new PropertyMetadata(null, OnPlayoffStandingsChanged));

        public PlayoffStandingsUserControl()
        {
            InitializeComponent();
        }

        public StandingsObservableCollectionModel PlayoffStandings
        {
            get => (StandingsObservableCollectionModel)GetValue(PlayoffStandingsProperty);
            set => SetValue(PlayoffStandingsProperty, value);
        }

        private static void OnPlayoffStandingsChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The padding adds to the assigned collection itself, so its owner also sees the blank
            // entries; for example, 3 teams get 29 blank models, while 32 or more are left alone.
            if (e.NewValue is StandingsObservableCollectionModel collection)
            {
                // Fill up to 32 entries with empty models.
                while (collection.Count <= MaxTeamIndex)
                {
                    // Padding runs only when a new collection is assigned; items removed later are
                    // not refilled.
                    collection.Add(new StandingsModel());
                }
            }
        }
    }
}
