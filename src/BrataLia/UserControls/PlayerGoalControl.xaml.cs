/*
 * Shows the most recent goal and briefly flashes the first or second assister row when that row's
 * content changes. The goal, its speed already converted by the host's binding, the team color and
 * the unit label are all bindable dependency properties. When LastGoal changes, the callback
 * compares each assister's last name and jersey with the values cached from the previous goal. It
 * updates the cache and then starts the flash storyboard for each row that differs, so a goal with
 * the same assisters does not animate.
 */
using System.Windows;
using System.Windows.Controls;
using BrataLia.Models.Markers;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for PlayerGoalControl.xaml
    /// </summary>
    public partial class PlayerGoalControl : UserControl
    {
        /// <summary>
        /// Its change callback drives the assister flashes; the other properties here have no
        /// callback and only feed the XAML.
        /// </summary>
        public static readonly DependencyProperty LastGoalProperty =
            DependencyProperty.Register(
                nameof(LastGoal),
                typeof(GoalMarkerModel),
                typeof(PlayerGoalControl),
                new PropertyMetadata(null, OnLastGoalChanged));

        /// <summary>
        /// The goal's speed, converted by the host's binding, so it follows a units switch even
        /// while LastGoal stays the same object.
        /// </summary>
        public static readonly DependencyProperty ShotSpeedDisplayProperty =
            DependencyProperty.Register(
                nameof(ShotSpeedDisplay),
                typeof(object),
                typeof(PlayerGoalControl),
                new PropertyMetadata(null));

        public static readonly DependencyProperty TeamColorProperty =
            DependencyProperty.Register(
                nameof(TeamColor),
                typeof(string),
                typeof(PlayerGoalControl),
                new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty UnitOfMeasureProperty =
            DependencyProperty.Register(
                nameof(UnitOfMeasure),
                typeof(string),
                typeof(PlayerGoalControl),
                new PropertyMetadata(string.Empty));

        // Track previous assister values to know which rows to animate
        private string? _prevAssister1Name;
        /// <summary>
        /// These start as null, so the first goal that has an assister counts as a change and
        /// flashes that row.
        /// </summary>
        private uint?   _prevAssister1Jersey;
        private string? _prevAssister2Name;
        private uint?   _prevAssister2Jersey;

        public PlayerGoalControl()
        {
            InitializeComponent();
        }

        public GoalMarkerModel LastGoal
        {
            get => (GoalMarkerModel)GetValue(LastGoalProperty);
            set => SetValue(LastGoalProperty, value);
        }

        public object ShotSpeedDisplay
        {
            get => GetValue(ShotSpeedDisplayProperty);
            set => SetValue(ShotSpeedDisplayProperty, value);
        }

        public string TeamColor
        {
            get => (string)GetValue(TeamColorProperty);
            set => SetValue(TeamColorProperty, value);
        }

        public string UnitOfMeasure
        {
            get => (string)GetValue(UnitOfMeasureProperty);
            set => SetValue(UnitOfMeasureProperty, value);
        }

        private static void OnLastGoalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PlayerGoalControl)d;
            var goal = e.NewValue as GoalMarkerModel;

            // A null goal or a missing assister yields null through the null-conditional chain, so
            // clearing LastGoal after a goal with assisters also counts as a change.
            var a1Name   = goal?.Assister?.NameLast;
            var a1Jersey = goal?.Assister?.Jersey;
            var a2Name   = goal?.Assister2?.NameLast;
            var a2Jersey = goal?.Assister2?.Jersey;

            // A row changes when either name or jersey differs; for example, the same last name
            // with jersey 12 both times gives false, while jersey 12 then 19 gives true.
            bool a1Changed = ctrl._prevAssister1Name != a1Name
                          || ctrl._prevAssister1Jersey != a1Jersey;
            bool a2Changed = ctrl._prevAssister2Name != a2Name
                          || ctrl._prevAssister2Jersey != a2Jersey;

            // The cache is written before any animation starts, so the next goal is compared
            // against this one even if no storyboard resource is found.
            ctrl._prevAssister1Name   = a1Name;
            ctrl._prevAssister1Jersey = a1Jersey;
            ctrl._prevAssister2Name   = a2Name;
            ctrl._prevAssister2Jersey = a2Jersey;

            // TryFindResource returns null when the key is missing, and the as cast plus ?. then
            // skip the flash without an error; Begin(ctrl) runs the storyboard against this
            // control's elements.
            if (a1Changed)
                (ctrl.TryFindResource("FlashAssister1Storyboard") as System.Windows.Media.Animation.Storyboard)
                    ?.Begin(ctrl);

            if (a2Changed)
                (ctrl.TryFindResource("FlashAssister2Storyboard") as System.Windows.Media.Animation.Storyboard)
                    ?.Begin(ctrl);
        }
    }
}
