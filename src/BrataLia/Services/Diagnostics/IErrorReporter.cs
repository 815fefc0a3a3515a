namespace BrataLia.Services.Diagnostics
{
    using System;

    /// <summary>
    /// The order runs from mildest to worst. Warning is 0 and is the default for ReportMessage.
    /// </summary>
    public enum ErrorSeverity
    {
        Warning,
        Error,
        Fatal
    }

    /// <summary>
    /// Single entry point for reporting errors (handled or unhandled) to remote
    /// telemetry sinks (email + webhook). Callable from any thread.
    ///
    /// Recommended use: every <c>catch</c> in services, REST clients, and SignalR
    /// connectors should call <see cref="Report"/> after it has logged locally.
    /// Keeping this central lets us throttle, dedupe, buffer-while-offline, and
    /// guarantee we never drop telemetry silently.
    /// </summary>
    public interface IErrorReporter
    {
        /// <summary>
        /// Enqueue an already-caught, handled exception for async dispatch
        /// (email + webhook). Never throws back at the caller.
        /// </summary>
        void Report(Exception exception, string context = null, ErrorSeverity severity = ErrorSeverity.Error);

        /// <summary>
        /// Variant that pairs a custom message with the exception, for the common
        /// case where the log4net call lives in a different component than the
        /// handler. Still async.
        /// </summary>
        void ReportLogged(string message, Exception exception, string context = null);

        /// <summary>
        /// Warning-level telemetry with no exception. Use for conditions that should
        /// reach support but don't warrant stopping the user (e.g. low-disk warnings,
        /// degraded license state). Uses a synthetic exception stamped with <paramref name="severity"/>
        /// so the payload still has a type and stack-trace pointer.
        /// </summary>
        void ReportMessage(string message, ErrorSeverity severity = ErrorSeverity.Warning, string context = null);

        /// <summary>
        /// Last-chance blocking path for unhandled exceptions on the UI thread.
        /// Attempts a bounded synchronous send (email + webhook) and then buffers
        /// any remainder to disk, so the telemetry outlives the crashed process.
        /// Returns within <c>FatalBlockingTimeout</c> seconds.
        /// </summary>
        void ReportFatalBlocking(Exception exception, string context = null);
    }
}
