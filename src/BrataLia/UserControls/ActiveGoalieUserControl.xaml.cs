/*
 * Hosts a goalie display with two inputs, a player model and a team color string. Both are WPF
 * dependency properties, so the XAML can bind to them and is notified when they change.
 */
using System.Windows;
using System.Windows.Controls;
using BrataLia.Models.Players;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for ActiveGoalieUserControl.xaml
    /// </summary>
    public partial class ActiveGoalieUserControl : UserControl
    {
        /// <summary>
        /// The metadata default is the default literal, which is null here, so bindings see no
        /// player until one is set.
        /// </summary>
        public static readonly DependencyProperty GoalieProperty =
            DependencyProperty.Register("Goalie", typeof(PlayerModel), typeof(ActiveGoalieUserControl), new PropertyMetadata(default));
        /// <summary>
        /// The default is an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty TeamColorProperty =
            DependencyProperty.Register("TeamColor", typeof(string), typeof(ActiveGoalieUserControl), new PropertyMetadata(string.Empty));
        public ActiveGoalieUserControl()
        {
            InitializeComponent();
        }

        public PlayerModel Goalie
        {
            get => (PlayerModel) GetValue(GoalieProperty);
            set => SetValue(GoalieProperty, value);
        }

        public string TeamColor
        {
            get => (string)GetValue(TeamColorProperty);
            set => SetValue(TeamColorProperty, value);
        }
    }
}
