/*
 * Shows the latest shot and flashes parts of the display when shot data changes. ShooterJersey and
 * ShooterName share one callback that restarts the shooter flash storyboard. ShotSpeedDisplay has
 * its own callback that restarts the speed flash. No previous values are cached here, so any
 * change to a watched property animates. If the host updates jersey and name together, the shooter
 * storyboard begins twice in a row. TeamColor and UnitOfMeasure only feed the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for PlayerShotControl.xaml
    /// </summary>
    public partial class PlayerShotControl : UserControl
    {
        /// <summary>
        /// Jersey is typed as object, so the control accepts whatever the binding supplies; a
        /// change of value triggers the shooter flash.
        /// </summary>
        public static readonly DependencyProperty ShooterJerseyProperty =
            DependencyProperty.Register(
                nameof(ShooterJersey),
                typeof(object),
                typeof(PlayerShotControl),
                new PropertyMetadata(null, OnShooterChanged));

        /// <summary>
        /// Shares OnShooterChanged with the jersey, so a new shooter flashes even when only the
        /// name differs.
        /// </summary>
        public static readonly DependencyProperty ShooterNameProperty =
            DependencyProperty.Register(
                nameof(ShooterName),
                typeof(string),
                typeof(PlayerShotControl),
                new PropertyMetadata(null, OnShooterChanged));

        /// <summary>
        /// Holds a value the host has already converted; the control does no unit conversion, and
        /// each change starts the speed flash.
        /// </summary>
        public static readonly DependencyProperty ShotSpeedDisplayProperty =
            DependencyProperty.Register(
                nameof(ShotSpeedDisplay),
                typeof(object),
                typeof(PlayerShotControl),
                new PropertyMetadata(null, OnShotSpeedChanged));

        public static readonly DependencyProperty TeamColorProperty =
            DependencyProperty.Register(
                nameof(TeamColor),
                typeof(string),
                typeof(PlayerShotControl),
                new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty UnitOfMeasureProperty =
            DependencyProperty.Register(
                nameof(UnitOfMeasure),
                typeof(string),
                typeof(PlayerShotControl),
                new PropertyMetadata(string.Empty));

        public PlayerShotControl()
        {
            InitializeComponent();
        }

        public object ShooterJersey
        {
            get => GetValue(ShooterJerseyProperty);
            set => SetValue(ShooterJerseyProperty, value);
        }

        public string ShooterName
        {
            get => (string)GetValue(ShooterNameProperty);
            set => SetValue(ShooterNameProperty, value);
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

        /// <summary>
        /// Runs for either shooter property, and an absent storyboard resource leaves the change
        /// without any animation.
        /// </summary>
        private static void OnShooterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PlayerShotControl)d;
            if (ctrl.TryFindResource("FlashShooterStoryboard") is System.Windows.Media.Animation.Storyboard sb)
                sb.Begin(ctrl);
        }

        /// <summary>
        /// Mirrors the shooter handler, but looks up a separate storyboard key for the speed
        /// display.
        /// </summary>
        private static void OnShotSpeedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PlayerShotControl)d;
            if (ctrl.TryFindResource("FlashShotSpeedStoryboard") is System.Windows.Media.Animation.Storyboard sb)
                sb.Begin(ctrl);
        }
    }
}
