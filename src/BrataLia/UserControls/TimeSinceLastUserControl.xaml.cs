/*
 * Registers two nullable integers and a team color string as dependency properties so the
 * control's markup can bind to them. The code-behind only declares these properties and loads the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for TimeSinceLastUserControl.xaml
    /// </summary>
    public partial class TimeSinceLastUserControl : UserControl
    {
        public static readonly DependencyProperty LastShotAttemptProperty =
            DependencyProperty.Register("LastShotAttempt", typeof(int?), typeof(TimeSinceLastUserControl));

        public static readonly DependencyProperty LastShotOnGoalProperty =
            DependencyProperty.Register("LastShotOnGoal", typeof(int?), typeof(TimeSinceLastUserControl));

        /// <summary>
        /// TeamColor defaults to an empty string. The two shot properties have no metadata, so they
        /// default to null.
        /// </summary>
        public static readonly DependencyProperty TeamColorProperty =
            DependencyProperty.Register("TeamColor", typeof(string), typeof(TimeSinceLastUserControl), new PropertyMetadata(string.Empty));

        public TimeSinceLastUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wrappers only forward to GetValue and SetValue, so bindings that set the dependency
        /// property directly give the same value.
        /// </summary>
        public int? LastShotAttempt
        {
            get { return (int?)GetValue(LastShotAttemptProperty); }
            set { SetValue(LastShotAttemptProperty, value); }
        }

        public int? LastShotOnGoal
        {
            get { return (int?)GetValue(LastShotOnGoalProperty); }
            set { SetValue(LastShotOnGoalProperty, value); }
        }

        public string TeamColor
        {
            get { return (string)GetValue(TeamColorProperty); }
            set { SetValue(TeamColorProperty, value); }
        }
    }
}
