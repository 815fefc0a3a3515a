/*
 * Exposes a player list string and a team color as bindable properties for its XAML, with no logic
 * of its own in code.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for PlayerListUserControl.xaml
    /// </summary>
    public partial class PlayerListUserControl : UserControl
    {
        /// <summary>
        /// The whole list is a single string, not a collection, and starts as an empty string.
        /// </summary>
        public static readonly DependencyProperty PlayerListProperty =
            DependencyProperty.Register(
                nameof(PlayerList),
                typeof(string),
                typeof(PlayerListUserControl),
                new PropertyMetadata(string.Empty));

        /// <summary>
        /// The color is carried as a string and defaults to empty until the host binds a value.
        /// </summary>
        public static readonly DependencyProperty TeamColorProperty =
            DependencyProperty.Register(
                nameof(TeamColor),
                typeof(string),
                typeof(PlayerListUserControl),
                new PropertyMetadata(string.Empty));

        public PlayerListUserControl()
        {
            InitializeComponent();
        }

        public string PlayerList
        {
            get => (string)GetValue(PlayerListProperty);
            set => SetValue(PlayerListProperty, value);
        }

        public string TeamColor
        {
            get => (string)GetValue(TeamColorProperty);
            set => SetValue(TeamColorProperty, value);
        }
    }
}
