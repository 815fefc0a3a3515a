/*
 * Shows skaters in a DataGrid that keeps its first six columns and gets 34 stat columns built in
 * code, grouped by scoring, physical play, ice time, shots, speed, possession, distance and
 * faceoffs. RosterSkaterTable_Loaded builds them only while the grid has at most six columns and
 * then raises ColumnsBuilt, so a later Loaded on the 40-column grid does neither.
 * SkaterRoster_Filter reads the check boxes in PlayersRosterCheckbox and accepts a player whose
 * Position matches the Tag of any checked box.
 */
using BrataLia.Models.Players;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
namespace BrataLia.UserControls;

/// <summary>
/// Skater roster table. Filters players by the positions checked in the filter panel.
/// </summary>
public partial class RosterSkaterTable : StatsTableBase
{
    /// <summary>
    /// Registered with an empty collection as the default, so Players reads non-null until a caller
    /// assigns null.
    /// </summary>
    public static readonly DependencyProperty PlayersProperty =
        DependencyProperty.Register(
            nameof(Players),
            typeof(ObservableCollection<PlayerModel>),
            typeof(RosterSkaterTable),
            new PropertyMetadata(new ObservableCollection<PlayerModel>()));

    public RosterSkaterTable()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Points the base class's StatsGrid at SkaterGrid, the grid created by InitializeComponent.
    /// </summary>
    protected override DataGrid StatsGrid => SkaterGrid;


    // expose inner DataGrid as a public property
    public DataGrid InternalGrid => SkaterGrid;
    /// <summary>
    /// Raised right after RebuildStatColumns runs from the Loaded handler, and skipped when a later
    /// Loaded finds the stat columns already present.
    /// </summary>
    public event EventHandler? ColumnsBuilt;
    public ObservableCollection<PlayerModel> Players
    {
        get => (ObservableCollection<PlayerModel>)GetValue(PlayersProperty);
        set => SetValue(PlayersProperty, value);
    }

    #region Converters
    /// <summary>
    /// Static, so every instance of the table shares one converter of each kind.
    /// </summary>
    private static readonly BrataLia.Converters.DurationConverter _durationConverter = new();
    private static readonly BrataLia.Converters.SpeedConverter _speedConverter = new();
    private static readonly BrataLia.Converters.DistanceConverter _distanceConverter = new();
    private static readonly BrataLia.Converters.PercentageConverter _percentageConverter = new();
    private static readonly BrataLia.Converters.PlusMinusConverter _plusMinusConverter = new();
    #endregion

    #region Event Handlers
    private void RosterSkaterTable_Loaded(object sender, RoutedEventArgs e)
    {
        // Six or fewer columns means no stat columns yet; a build brings the grid to 6 + 34 = 40,
        // so a repeated Loaded skips the rebuild and the event.
        if (SkaterGrid.Columns.Count <= 6)
        {
            RebuildStatColumns();
            this.ColumnsBuilt?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Remove all dynamic stat columns except the first six
    /// and add stat columns with their converters.
    /// </summary>
    private void RebuildStatColumns()
    {
        if (!IsLoaded) return;

        // Removing from the end keeps the first six columns and makes a second call replace the
        // stat columns rather than duplicate them.
        while (SkaterGrid.Columns.Count > 6)
            SkaterGrid.Columns.RemoveAt(SkaterGrid.Columns.Count - 1);

        // Basic scoring
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.Goals"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.Assists"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.Points"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.PlusMinus", _plusMinusConverter));
        // Physical & disciplinary
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.BlockedShots"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.Hits"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.PenaltyMinutes"));
        // Ice time & shifts
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.TotalShifts"));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.ActiveShiftTime", _durationConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.ShiftIceTime", _durationConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.TotalIceTime", _durationConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.AvgIceTime", _durationConverter));
        // Shots
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.ShotsOnGoal"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.ShotsMissed"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.ShotsBlocked"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.ShotsTotal"));
        // Speed
        SkaterGrid.Columns.Add(CreateStatColumn("FastestShotSpeed", _speedConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("FastestShotSpeedUnofficial", _speedConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("ShotSpeed", _speedConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("ShotSpeedUnofficial", _speedConverter));
        // Possession
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.Giveaways"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.Takeaways"));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.TimeOfPossession", _durationConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.OffensiveZoneTime", _durationConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.OffensiveZonePossession", _durationConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.DefensiveZoneTime", _durationConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.NeutralZoneTime", _durationConverter));
        // Distance
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.TotalDistance", _distanceConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.CurrentSpeed", _speedConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.FastestSpeed", _speedConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("IceStats.AvgSpeed", _speedConverter));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.FaceoffWins"));
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.FaceoffTotal"));
        // FaceoffPct is the only column using the percentage converter.
        SkaterGrid.Columns.Add(CreateStatColumn("GameStats.FaceoffPct", _percentageConverter));

        // Called last, once the column set is complete.
        ApplyHeaderTooltips();
    }
    #endregion
    private void SkaterRoster_Filter(object sender, FilterEventArgs e)
    {
        var item = e.Item as PlayerModel;
        // Starts rejected, so a null item, a missing panel or no checked box leaves the player
        // filtered out.
        e.Accepted = false;
        if (item is null) return;
        if (PlayersRosterCheckbox?.Children is null) return;

            foreach (CheckBox cb in PlayersRosterCheckbox.Children)
        {
            // IsChecked is nullable; GetValueOrDefault treats an indeterminate box like an
            // unchecked one.
            if (!cb.IsChecked.GetValueOrDefault()) continue;

            // Exact, case-sensitive string match: a player with Position "D" passes when any
            // checked box has Tag "D", and several matching boxes still just accept once.
            if (item.Position == cb.Tag.ToString())
            {
                e.Accepted = true;
            }
        }
    }
}
