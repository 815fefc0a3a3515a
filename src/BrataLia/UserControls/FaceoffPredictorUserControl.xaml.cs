/*
 * Provides bindable dependency properties for a player, a nullable win probability and a team
 * color string. The class holds no logic beyond these property wrappers and the constructor.
 */
using BrataLia.Models.Players;
using System.Windows;
using System.Windows.Controls;

namespace BrataLia.UserControls
{
    public partial class FaceoffPredictorUserControl : UserControl
    {
        public static readonly DependencyProperty PlayerProperty = DependencyProperty.Register(nameof(Player), typeof(PlayerModel), typeof(FaceoffPredictorUserControl), new PropertyMetadata(default(PlayerModel)));
        /// <summary>
        /// Defaults to null, so a binding can tell a missing prediction from a probability of zero.
        /// </summary>
        public static readonly DependencyProperty WinProbabilityProperty = DependencyProperty.Register(nameof(WinProbability), typeof(double?), typeof(FaceoffPredictorUserControl), new PropertyMetadata(default(double?)));
        /// <summary>
        /// Defaults to an empty string rather than null, so the getter returns a string until a
        /// value is set.
        /// </summary>
        public static readonly DependencyProperty TeamColorProperty = DependencyProperty.Register(nameof(TeamColor), typeof(string), typeof(FaceoffPredictorUserControl), new PropertyMetadata(string.Empty));
        public FaceoffPredictorUserControl() => InitializeComponent();
        public PlayerModel Player { get => (PlayerModel)GetValue(PlayerProperty); set => SetValue(PlayerProperty, value); }
        public double? WinProbability { get => (double?)GetValue(WinProbabilityProperty); set => SetValue(WinProbabilityProperty, value); }
        public string TeamColor { get => (string)GetValue(TeamColorProperty); set => SetValue(TeamColorProperty, value); }
    }
}
