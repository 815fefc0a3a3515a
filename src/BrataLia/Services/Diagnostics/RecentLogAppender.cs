using System.Collections.Generic;
using log4net.Appender;
using log4net.Core;

namespace BrataLia.Services.Diagnostics
{
    /// <summary>
    /// Keeps the most recent log lines in memory so an error report can include what the app
    /// was doing just before it failed - which is usually the only way to tell "the user clicked
    /// Reset" apart from "the app decided to reset".
    ///
    /// Static rather than an injected service because log4net instantiates this from
    /// log4net.config and DI registration order was already proved unreliable for the sibling
    /// ErrorReportAppender.
    /// </summary>
    public class RecentLogAppender : AppenderSkeleton
    {
        private const int DefaultCapacity = 15;

        private static readonly object _sync = new object();
        /// <summary>
        /// Static, so every instance configured in log4net shares one buffer and the last Capacity
        /// set wins.
        /// </summary>
        private static readonly Queue<string> _events = new Queue<string>(DefaultCapacity);
        private static int _capacity = DefaultCapacity;

        /// <summary>How many lines to keep. Configurable via log4net.config.</summary>
        public int Capacity
        {
            get { return _capacity; }
            set
            {
                // Zero or negative values are ignored, keeping the previous capacity.
                if (value <= 0)
                {
                    return;
                }

                lock (_sync)
                {
                    _capacity = value;
                    // Shrinking drops the oldest lines immediately; growing keeps what is there.
                    while (_events.Count > _capacity)
                    {
                        _events.Dequeue();
                    }
                }
            }
        }

        public static string[] Snapshot()
        {
            lock (_sync)
            {
                // Returns a copy, oldest first, so callers never hold the live queue.
                return _events.ToArray();
            }
        }

        public static void Clear()
        {
            lock (_sync)
            {
                _events.Clear();
            }
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            if (loggingEvent == null)
            {
                return;
            }

            // One pre-rendered line per event. Keeping the exception type (not its message) is
            // enough to know what went wrong without the volume of a full stack trace.
            string line = $"{loggingEvent.TimeStamp:HH:mm:ss} {loggingEvent.Level?.Name ?? "INFO",-5} {loggingEvent.LoggerName} - {loggingEvent.RenderedMessage}";
            if (loggingEvent.ExceptionObject != null)
            {
                line += " | " + loggingEvent.ExceptionObject.GetType().Name;
            }

            lock (_sync)
            {
                // Evicts before enqueue so the count never exceeds capacity, e.g. with 15 lines,
                // the 16th drops the first.
                while (_events.Count >= _capacity)
                {
                    _events.Dequeue();
                }

                _events.Enqueue(line);
            }
        }

        protected override bool RequiresLayout
        {
            get { return false; }
        }
    }
}
