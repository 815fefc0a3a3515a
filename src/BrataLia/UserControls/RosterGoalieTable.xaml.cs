/*
 * Shows goalies in a DataGrid that keeps its first seven columns and gets nineteen more stat
 * columns built in code, several with shared formatting converters. RosterGoalieTable_Loaded
 * builds those columns only while the grid has at most seven columns, then raises ColumnsBuilt, so
 * a later Loaded leaves the 26-column grid and the event alone. GoalieRoster_Filter lets through
 * only players with a non-empty OfficialId who are goalies.
 */
using BrataLia.Models.Players;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
namespace BrataLia.UserControls;

/// <summary>
/// Goalie-only roster table. Filters to goalies with official IDs.
/// </summary>
public partial class RosterGoalieTable : StatsTableBase
{
    /// <summary>
    /// Registered with an empty collection as the default, so Players reads non-null until a caller
    /// assigns null.
    /// </summary>
    public static readonly DependencyProperty PlayersProperty =
        DependencyProperty.Register(
            nameof(Players),
            typeof(ObservableCollection<PlayerModel>),
            typeof(RosterGoalieTable),
            new PropertyMetadata(new ObservableCollection<PlayerModel>()));

    public RosterGoalieTable()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Points the base class's StatsGrid at GoalieGrid, the grid created by InitializeComponent.
    /// </summary>
    protected override DataGrid StatsGrid => GoalieGrid;


    // expose inner DataGrid as a public property
    public DataGrid InternalGrid => GoalieGrid;
    /// <summary>
    /// Raised right after RebuildStatColumns runs from the Loaded handler, so it fires once per
    /// build and not on a Loaded that finds the columns already there.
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
    private static readonly BrataLia.Converters.PlusMinusConverter _plusMinusConverter = new();
    private static readonly BrataLia.Converters.SavePctConverter _savePctConverter = new();
    #endregion

    #region Event Handlers
    private void RosterGoalieTable_Loaded(object sender, RoutedEventArgs e)
    {
        // Seven or fewer columns means no stat columns yet; after a build the grid holds 7 + 19 =
        // 26, so a repeated Loaded skips both the rebuild and the event.
        if (GoalieGrid.Columns.Count <= 7)
        {
            RebuildStatColumns();
            this.ColumnsBuilt?.Invoke(this, EventArgs.Empty);
        }
    }
    private void RebuildStatColumns()
    {
        if (!IsLoaded) return;

        // Trims from the end back to the first seven columns, so a second call replaces the stat
        // columns instead of appending a second copy.
        while (GoalieGrid.Columns.Count > 7)
            GoalieGrid.Columns.RemoveAt(GoalieGrid.Columns.Count - 1);
        // Plain counts bind with no converter; save percentage, times, distance, speeds and
        // plus-minus each get the matching converter.
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.Saves"));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.GoalsAllowed"));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.ShotsFaced"));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.SavePct", _savePctConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.TotalShifts"));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.ActiveShiftTime", _durationConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.ShiftIceTime", _durationConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.TotalIceTime", _durationConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.AvgIceTime", _durationConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.TotalDistance", _distanceConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.CurrentSpeed", _speedConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.FastestSpeed", _speedConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.AvgSpeed", _speedConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("IceStats.TimeOfPossession", _durationConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.Goals"));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.Assists"));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.Points"));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.PlusMinus", _plusMinusConverter));
        GoalieGrid.Columns.Add(CreateStatColumn("GameStats.PenaltyMinutes"));

        // Called last, once the column set is complete.
        ApplyHeaderTooltips();
    }
    #endregion
    private void GoalieRoster_Filter(object sender, FilterEventArgs e)
    {
        var item = e.Item as PlayerModel;
        // A null or non-PlayerModel item gives a null OfficialId and is rejected; the &&
        // short-circuits, so IsGoalie is read only on a real player with an OfficialId.
        e.Accepted = !string.IsNullOrEmpty(item?.OfficialId) && item.IsGoalie;
    }
}
