/*
 * Hosts the play-by-play marker grid. It resolves its view model from the service provider,
 * filters markers through it, and keeps the grid scrolled to the newest row while auto-scroll is
 * checked. A scroll is requested after filter changes, added rows, checking the box and gaining
 * focus.
 */
using BrataLia.Models.Markers;
using BrataLia.ViewModels;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using Microsoft.Extensions.DependencyInjection;

namespace BrataLia.UserControls
{
    public partial class PlayByPlayUserControl : UserControl
    {
        private PlayByPlayViewModel _viewModel;

        public PlayByPlayUserControl()
        {
            InitializeComponent();

            // In the designer no view model is resolved, so _viewModel stays null and
            // Marker_Filter rejects every item.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            _viewModel = ServiceLocator.ServiceProvider.GetRequiredService<PlayByPlayViewModel>();
            DataContext = _viewModel;

            _viewModel.FilterChanged += () =>
            {
                if (MarkersGrid == null) return;
                // Refreshing the default view re-runs Marker_Filter over every marker.
                CollectionViewSource.GetDefaultView(MarkersGrid.ItemsSource)?.Refresh();
                ScrollToBottom();
            };

            ((INotifyCollectionChanged)MarkersGrid.Items).CollectionChanged += (s, e) =>
            {
                // Only additions trigger a scroll, so removals and resets leave the scroll
                // position alone.
                if (e.Action == NotifyCollectionChangedAction.Add && AutoScrollCheckbox.IsChecked == true)
                    ScrollToBottom();
            };
        }

        private void MarkerCheckBoxFilter_Changed(object sender, RoutedEventArgs eventArgs)
        {
            if (MarkersGrid == null) return;
            CollectionViewSource.GetDefaultView(MarkersGrid.ItemsSource)?.Refresh();
            ScrollToBottom();
        }

        /// <summary>
        /// An item that is not a MarkerModel reaches FilterMarker as null.
        /// </summary>
        private void Marker_Filter(object sender, FilterEventArgs e)
            => e.Accepted = _viewModel?.FilterMarker(e.Item as MarkerModel) ?? false;

        private void AutoScrollCheckbox_Checked(object sender, RoutedEventArgs e)
            => ScrollToBottom();

        private void ScrollToBottom()
        {
            if (AutoScrollCheckbox.IsChecked != true || MarkersGrid == null) return;
            if (MarkersGrid.Items.Count <= 0) return;
            // The last item is captured now. The scroll is queued at Background priority so it
            // runs after pending layout, and UpdateLayout lets the row be brought into view.
            var lastItem = MarkersGrid.Items[MarkersGrid.Items.Count - 1];
            Dispatcher.BeginInvoke(new Action(() =>
            {
                MarkersGrid.UpdateLayout();
                MarkersGrid.ScrollIntoView(lastItem);
            }), DispatcherPriority.Background);
        }

        private void PlayByPlayControl_GotFocus(object sender, RoutedEventArgs e)
            => ScrollToBottom();
    }
}
