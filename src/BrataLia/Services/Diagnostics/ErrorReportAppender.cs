using System;
using log4net.Appender;
using log4net.Core;
using Microsoft.Extensions.DependencyInjection;

namespace BrataLia.Services.Diagnostics
{
    /// <summary>
    /// log4net appender that forwards error-level messages to the server.
    ///
    /// The IErrorReporter is resolved from ServiceLocator on every event rather than
    /// constructor-injected: log4net instantiates appenders from config, and this keeps
    /// the appender independent of whatever DI registration order happens to be.
    /// </summary>
    public class ErrorReportAppender : AppenderSkeleton
    {
        protected override void Append(LoggingEvent loggingEvent)
        {
            if (loggingEvent == null)
            {
                return;
            }

            try
            {
                // Returns quietly when the provider is not built yet or has no reporter
                // registered, so events logged during startup are dropped, not queued.
                var reporter = ServiceLocator.ServiceProvider?.GetService<IErrorReporter>();
                if (reporter == null)
                {
                    return;
                }

                // Produces e.g. "logged by Stats at Ns.Class.Method(File.cs:42)"; the location
                // part is omitted when an exception is attached.
                string context = "logged by " + loggingEvent.LoggerName + DescribeLocation(loggingEvent);

                if (loggingEvent.ExceptionObject != null)
                {
                    // Logged exceptions keep their type and stack; plain messages are always sent
                    // at Error severity regardless of the event's level.
                    reporter.ReportLogged(loggingEvent.RenderedMessage, loggingEvent.ExceptionObject, context);
                }
                else
                {
                    reporter.ReportMessage(loggingEvent.RenderedMessage, ErrorSeverity.Error, context);
                }
            }
            catch (Exception)
            {
                // The reporter is fire-and-forget by contract: never let it surface.
            }
        }

        private static string DescribeLocation(LoggingEvent loggingEvent)
        {
            // Exceptions already carry their own stack trace where it actually happened.
            if (loggingEvent.ExceptionObject != null)
            {
                return string.Empty;
            }

            var info = loggingEvent.LocationInformation;
            if (info == null)
            {
                return string.Empty;
            }

            string method = info.ClassName + "." + info.MethodName;
            // log4net fills in "?" when location is unavailable, so a partial location is left out
            // entirely.
            if (string.IsNullOrWhiteSpace(method) || method.Contains("?"))
            {
                return string.Empty;
            }

            // Falls back to the method alone when there is no line number, typically without debug
            // symbols.
            return string.IsNullOrWhiteSpace(info.LineNumber) || info.LineNumber == "?"
                ? " at " + method
                : " at " + method + "(" + info.FileName + ":" + info.LineNumber + ")";
        }

        protected override bool RequiresLayout
        {
            get { return false; }
        }
    }
}
