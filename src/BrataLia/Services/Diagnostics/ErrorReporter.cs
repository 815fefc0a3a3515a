using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json;

namespace BrataLia.Services.Diagnostics
{
    /// <summary>
    /// What gets sent and what the admin panel receives.
    /// </summary>
    public class ErrorReportPayload
    {
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ErrorSeverity Severity { get; set; }
        public string Message { get; set; }
        public string ExceptionType { get; set; }
        public string StackTrace { get; set; }
        public string Context { get; set; }

        public string Release { get; set; }
        public string GitBranch { get; set; }
        public string Environment { get; set; }

        public string MachineId { get; set; }
        public string Username { get; set; }
        public string Venue { get; set; }

        public DateTime OccurredAtUtc { get; set; }

        /// <summary>The last few log lines, oldest first.</summary>
        public string[] RecentLog { get; set; }
    }

    /// <summary>
    /// Ships problems back to the developers so they can be dealt with proactively.
    ///
    /// Everything about this class is deliberately quiet: it must never throw, never block
    /// longer than a few seconds, never show a dialog, and never hide the real problem it was
    /// called to report. If the server is unreachable the report is simply dropped.
    /// </summary>
    public class ErrorReporter : IErrorReporter
    {
        public const string HttpClientName = "ErrorReports";
        private const string Path = "api/reports/error";

        // A single session should never be able to flood the server - a log4net error inside
        // a tight loop would otherwise become thousands of reports.
        private const int MaxReportsPerSession = 20;

        private const int StackTraceLimit = 8000;

        // Identical problems are suppressed for this long after being sent.
        private static readonly TimeSpan RepeatSuppression = TimeSpan.FromSeconds(60);

        private static readonly ILog _logger = LogManager.GetLogger("App");

        private readonly IHttpClientFactory _httpClientFactory;
        private readonly IAppEnvironmentInfo _environment;

        private readonly object _sync = new object();
        private readonly Dictionary<string, DateTime> _lastSentByFingerprint = new Dictionary<string, DateTime>();
        private int _reportsSent;

        // Guards against a report-sending failure producing a report of its own.
        [ThreadStatic]
        private static bool _reporting;

        public ErrorReporter(IHttpClientFactory httpClientFactory, IAppEnvironmentInfo environment)
        {
            _httpClientFactory = httpClientFactory;
            _environment = environment;
        }

        public void Report(Exception exception, string context = null, ErrorSeverity severity = ErrorSeverity.Error)
        {
            if (exception == null)
            {
                return;
            }

            Send(Build(severity, exception.Message, exception, context), blocking: false);
        }

        public void ReportLogged(string message, Exception exception, string context = null)
        {
            // Promoting every logged exception would flood the server, so only the ones of
            // real interest reach here (see ErrorReportAppender). They are still reported
            // even when containment swallowed them - that is exactly why a log already exists.
            if (exception == null)
            {
                ReportMessage(message, ErrorSeverity.Error, context);
                return;
            }

            // A blank log message falls back to the exception's own message, so the fingerprint
            // still distinguishes problems.
            Send(Build(ErrorSeverity.Error, string.IsNullOrWhiteSpace(message) ? exception.Message : message, exception, context), blocking: false);
        }

        public void ReportMessage(string message, ErrorSeverity severity = ErrorSeverity.Warning, string context = null)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            Send(Build(severity, message, exception: null, context), blocking: false);
        }

        public void ReportFatalBlocking(Exception exception, string context = null)
        {
            if (exception == null)
            {
                return;
            }

            Send(Build(ErrorSeverity.Fatal, exception.Message, exception, context), blocking: true);
        }

        private ErrorReportPayload Build(ErrorSeverity severity, string message, Exception exception, string context)
        {
            return new ErrorReportPayload
            {
                Severity = severity,
                Message = message,
                ExceptionType = exception?.GetType().FullName,
                StackTrace = Truncate(exception?.ToString(), StackTraceLimit),
                Context = context,

                Release = _environment.Release,
                GitBranch = _environment.GitBranch,
                Environment = _environment.EnvironmentName,

                MachineId = _environment.MachineId,
                Username = _environment.Username,
                Venue = _environment.Venue,

                OccurredAtUtc = DateTime.UtcNow,
                RecentLog = RecentLogAppender.Snapshot()
            };
        }

        private void Send(ErrorReportPayload payload, bool blocking)
        {
            // Being thread-static, this only blocks re-entry on the same thread; a failure logged
            // from an async continuation on another thread can still reach Send, where the session
            // cap and suppression still apply.
            if (_reporting)
            {
                return;
            }

            try
            {
                _reporting = true;

                // Throttling runs before the post, so a dropped or suppressed report still never
                // touches the network.
                if (!ShouldSend(payload))
                {
                    return;
                }

                if (blocking)
                {
                    // Fatal reports wait at most 3 seconds so the process can exit; a timeout is
                    // not an error and the post may still be in flight.
                    PostAsync(payload).Wait(TimeSpan.FromSeconds(3));
                }
                else
                {
                    // Deliberately not awaited: reporting a problem must never get in
                    // the way of carrying on.
                    _ = PostAsync(payload);
                }
            }
            catch (Exception ex)
            {
                LogReporterFailure(ex);
            }
            finally
            {
                _reporting = false;
            }
        }

        private bool ShouldSend(ErrorReportPayload payload)
        {
            // Fingerprint is exception type plus message, so the same exception with different
            // stacks counts as one problem; message-only reports use an empty type.
            string fingerprint = (payload.ExceptionType ?? string.Empty) + "|" + payload.Message;

            lock (_sync)
            {
                // The cap counts reports accepted for sending, not successful posts; after 20,
                // even new problems are dropped for the rest of the session.
                if (_reportsSent >= MaxReportsPerSession)
                {
                    return false;
                }

                if (_lastSentByFingerprint.TryGetValue(fingerprint, out var lastSent) &&
                    DateTime.UtcNow - lastSent < RepeatSuppression)
                {
                    return false;
                }

                // The timestamp is recorded on send, so a problem repeating every 30 seconds is
                // sent once a minute at most.
                _lastSentByFingerprint[fingerprint] = DateTime.UtcNow;
                _reportsSent++;
                return true;
            }
        }

        private async Task PostAsync(ErrorReportPayload payload)
        {
            try
            {
                var client = _httpClientFactory.CreateClient(HttpClientName);
                string json = JsonConvert.SerializeObject(payload);

                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                {
                    // Path is relative, so the named client must have a BaseAddress configured;
                    // ConfigureAwait(false) keeps the continuation off the UI thread.
                    var response = await client.PostAsync(Path, content).ConfigureAwait(false);

                    if (!response.IsSuccessStatusCode)
                    {
                        LogReporterFailure(null, $"server returned {(int)response.StatusCode}");
                    }
                }
            }
            catch (Exception ex)
            {
                LogReporterFailure(ex);
            }
        }

        private static void LogReporterFailure(Exception exception, string detail = null)
        {
            // Logged but deliberately not reported - that would recurse.
            _logger.Warn("Could not send error report (" + (detail ?? exception?.Message) + ").");
        }

        private static string Truncate(string value, int limit)
        {
            if (value == null || value.Length <= limit)
            {
                return value;
            }

            // The result exceeds the limit by the marker length: 8000 characters plus a newline
            // and "… truncated".
            return value.Substring(0, limit) + Environment.NewLine + "… truncated";
        }
    }
}
