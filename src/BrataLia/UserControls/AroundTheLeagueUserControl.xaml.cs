/*
 * Shows the league's games as tiles bound to a view model taken from the service provider, and
 * lets the user reorder the tiles by dragging them. A press records a candidate tile. A move past
 * the system drag threshold snapshots the game ids and starts a blocking drag with the game as
 * payload. Entering another tile previews the move in the view model, and a drop commits it. A
 * drag that ends without a move effect restores the snapshot, and a release on a tile selects its
 * game.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BrataLia.Models;
using BrataLia.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace BrataLia.UserControls
{
    /// <summary>
    /// Interaction logic for AroundTheLeagueUserControl.xaml
    /// </summary>
    public partial class AroundTheLeagueUserControl : UserControl
    {
        // Drag-reorder state.
        private Point _dragStart;
        /// <summary>
        /// This field and the next are set on button-down and cleared as soon as a drag starts, so
        /// one press begins at most one drag.
        /// </summary>
        private FrameworkElement _dragCandidate;
        private PritanexGameModel _dragCandidateGame;
        /// <summary>
        /// Game ids in view-model order, captured just before the drag so preview moves can be
        /// undone; null outside a drag.
        /// </summary>
        private List<string> _dragOriginalOrder;

        /// <summary>
        /// An attached flag, false by default, that is set on the tile under the drag and cleared
        /// on leave or drop.
        /// </summary>
        public static readonly DependencyProperty IsDropTargetProperty =
            DependencyProperty.RegisterAttached("IsDropTarget", typeof(bool), typeof(AroundTheLeagueUserControl), new PropertyMetadata(false));

        public static bool GetIsDropTarget(DependencyObject element) => (bool)element.GetValue(IsDropTargetProperty);

        public static void SetIsDropTarget(DependencyObject element, bool value) => element.SetValue(IsDropTargetProperty, value);

        public AroundTheLeagueUserControl()
        {
            InitializeComponent();
            // The designer gets no view model, so every handler's view-model call turns into a
            // no-op through the as-cast or is check.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                DataContext = ServiceLocator.ServiceProvider.GetRequiredService<AroundTheLeagueViewModel>();
            }
        }

        #region Drag reorder

        // Press-and-move reorders; a plain click (no move) selects the game. The handlers are
        // attached per-tile via the ItemContainerStyle in the XAML.

        private void GameTile_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _dragStart = e.GetPosition(null);
            _dragCandidate = sender as FrameworkElement;
            _dragCandidateGame = _dragCandidate?.DataContext as PritanexGameModel;
            // Marking the press handled stops it from reaching later handlers on the route, so
            // selection happens on button-up instead.
            e.Handled = true;
        }

        private void GameTile_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is FrameworkElement fe) || !(fe.DataContext is PritanexGameModel game))
            {
                return;
            }
            if (DataContext is AroundTheLeagueViewModel vm)
            {
                vm.SelectedGame = game;
            }
        }

        private void GameTile_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Moves with the button up are ignored, which also keeps a candidate left over from an
            // earlier press from starting a drag.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            if (_dragCandidate == null || _dragCandidateGame == null)
            {
                return;
            }
            Point pos = e.GetPosition(null);
            // A press counts as a click while both axes stay under the system thresholds. With
            // thresholds of 4, moving 3 px right and 2 px down is still a click, but 5 px in
            // either direction starts a drag.
            if (System.Math.Abs(pos.X - _dragStart.X) < SystemParameters.MinimumHorizontalDragDistance
                && System.Math.Abs(pos.Y - _dragStart.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }

            FrameworkElement source = _dragCandidate;
            PritanexGameModel game = _dragCandidateGame;
            _dragCandidate = null;
            _dragCandidateGame = null;

            _dragOriginalOrder = (DataContext as AroundTheLeagueViewModel)?.Games.Select(g => g.GameId).ToList();
            // DoDragDrop returns only when the drag ends, and its result is Move only if a drop
            // handler set that effect.
            DragDropEffects result = DragDrop.DoDragDrop(source, game, DragDropEffects.Move);

            if (result != DragDropEffects.Move && _dragOriginalOrder != null)
            {
                // Dropped outside a tile — restore the original order.
                (DataContext as AroundTheLeagueViewModel)?.RestoreOrder(_dragOriginalOrder);
            }
            _dragOriginalOrder = null;
        }

        private void GameTile_DragEnter(object sender, DragEventArgs e)
        {
            if (!(sender is FrameworkElement fe) || !e.Data.GetDataPresent(typeof(PritanexGameModel)))
            {
                return;
            }
            if (!(fe.DataContext is PritanexGameModel targetGame))
            {
                return;
            }
            // A tile dragged over itself is skipped so the game is not moved onto its own
            // position.
            if (!(e.Data.GetData(typeof(PritanexGameModel)) is PritanexGameModel draggedGame) || draggedGame == targetGame)
            {
                return;
            }

            // The order changes live during the drag, but it becomes final only on a drop;
            // otherwise the snapshot is restored.
            SetIsDropTarget(fe, true);
            (DataContext as AroundTheLeagueViewModel)?.PreviewMoveGame(draggedGame.GameId, targetGame.GameId);

            // Let the panel finish its arrange pass.
            Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Background);
        }

        private void GameTile_DragLeave(object sender, DragEventArgs e)
        {
            if (sender is DependencyObject dep)
            {
                SetIsDropTarget(dep, false);
            }
        }

        private void GameTile_DragOver(object sender, DragEventArgs e)
        {
            // Only game payloads report Move, so the drag refuses any other kind of data.
            e.Effects = e.Data.GetDataPresent(typeof(PritanexGameModel)) ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }

        private void GameTile_Drop(object sender, DragEventArgs e)
        {
            if (sender is DependencyObject dep)
            {
                SetIsDropTarget(dep, false);
            }
            if (!e.Data.GetDataPresent(typeof(PritanexGameModel)))
            {
                return;
            }
            (DataContext as AroundTheLeagueViewModel)?.CommitOrder();
            // Setting Move here makes DoDragDrop return Move, which skips the restore step and
            // keeps the previewed order.
            e.Effects = DragDropEffects.Move;
            e.Handled = true;
        }

        private void Board_Drop(object sender, DragEventArgs e)
        {
            // Dropped on the board background, not on a specific tile.
            if (!e.Data.GetDataPresent(typeof(PritanexGameModel)))
            {
                return;
            }
            if (!(e.Data.GetData(typeof(PritanexGameModel)) is PritanexGameModel draggedGame))
            {
                return;
            }
            (DataContext as AroundTheLeagueViewModel)?.MoveGame(draggedGame.GameId, null);
            // Reported as a move so the order set by this drop is kept, not restored; the view
            // model gets the dragged id with a null target.
            e.Effects = DragDropEffects.Move;
            e.Handled = true;
        }

        #endregion
    }
}
