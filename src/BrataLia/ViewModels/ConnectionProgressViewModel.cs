using System;
using BrataLia.Commands;
using System.Windows.Input;

namespace BrataLia.ViewModels
{
    public class ConnectionProgressViewModel : BaseViewModel
    {
        private string _statusText = "Initializing...";
        private bool _isError;
        private bool _isCancelling;

        public string StatusText
        {
            get => _statusText;
            set
            {
                _statusText = value;
                OnPropertyChanged(nameof(StatusText));
            }
        }

        public bool IsError
        {
            get => _isError;
            set
            {
                _isError = value;
                OnPropertyChanged(nameof(IsError));
            }
        }

        public bool IsCancelling
        {
            get => _isCancelling;
            set
            {
                _isCancelling = value;
                OnPropertyChanged(nameof(IsCancelling));
            }
        }

        /// <summary>
        /// Called when the user requests cancellation.
        /// </summary>
        public Action OnCancelRequested { get; set; }

        /// <summary>
        /// Called when the dialog should close.
        /// </summary>
        public Action OnCloseRequested { get; set; }

        /// <summary>
        /// The button doubles as "Cancel" while connecting and "Close" after a failure.
        /// Cancellation is requested only once.
        /// </summary>
        public ICommand CancelCommand => new CheckBoxCommand(() =>
        {
            // Once a failure is shown, the same button only closes the dialog and never requests
            // cancellation.
            if (IsError)
            {
                OnCloseRequested?.Invoke();
                return;
            }

            // Repeated clicks while a cancel is in flight are ignored, so OnCancelRequested runs
            // at most once until IsCancelling is reset.
            if (!IsCancelling)
            {
                IsCancelling = true;
                OnCancelRequested?.Invoke();
            }
        });
    }
}
