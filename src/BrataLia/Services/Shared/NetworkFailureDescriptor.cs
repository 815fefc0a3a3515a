using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace BrataLia.Services.Shared
{
    /// <summary>
    /// The whole-word failure vocabulary for hub/REST connection and operation outcomes:
    /// HTTP failures carry their status code and its reason phrase, socket failures get
    /// distinct labels.
    /// </summary>
    public static class NetworkFailureDescriptor
    {
        private const int MaxLength = 80;

        /// <summary>
        /// The failure's status code paired with its whole-word label. The code is null for
        /// codeless failures such as socket errors; those get the socket error's words, or the
        /// truncated exception message when the error has none.
        /// </summary>
        public static (int? Code, string Label) Classify(Exception ex)
        {
            // Walks the whole InnerException chain; the first HTTP status or socket error found
            // wins, outer before inner.
            for (Exception inner = ex; inner != null; inner = inner.InnerException)
            {
                // An HttpRequestException with no status code is skipped so an inner socket error
                // can still be found.
                if (inner is HttpRequestException http && http.StatusCode.HasValue)
                {
                    return ((int)http.StatusCode.Value, ReasonPhrase(http.StatusCode.Value));
                }

                if (inner is SocketException socket)
                {
                    return (null, DescribeSocketError(socket.SocketErrorCode) ?? Truncate(socket.Message));
                }
            }

            // Nothing recognised in the chain: the outermost message is used, cut to MaxLength.
            return (null, Truncate(ex.Message));
        }

        /// <summary>
        /// E.g. a 404 gives "Not Found (404)"; a socket timeout gives "Timed Out" with no code.
        /// </summary>
        public static string Describe(Exception ex)
        {
            var (code, label) = Classify(ex);
            return code is { } value ? $"{label} ({value})" : label;
        }
        public static (int? Code, string Label) Summarize(Exception ex)
        {
            for (Exception inner = ex; inner != null; inner = inner.InnerException)
            {
                if (inner is HttpRequestException http && http.StatusCode.HasValue)
                {
                    // Code as a number only — never http.Message, which can carry raw response text.
                    return ((int)http.StatusCode.Value, ReasonPhrase(http.StatusCode.Value));
                }

                if (inner is SocketException socket)
                {
                    var errLabel = DescribeSocketError(socket.SocketErrorCode) ?? "Network Error";
                    // Unlisted socket errors fall back to "Network Error", so this label never
                    // shows the raw socket message.
                    return (null, $"Unable to Reach CALLEMEX Server ({errLabel})");
                }
            }

            // Surface the operation's own message rather than a generic error.
            if (ex is InvalidOperationException)
            {
                // Only the outermost exception is checked here; an InvalidOperationException
                // nested inside another one ends as "Unexpected Error".
                return (null, ex.Message);
            }

            return (null, "Unexpected Error");
        }

        /// <summary>
        /// Whole words for an HTTP status code, e.g. 409 → "Conflict", NotFound → "Not Found".
        /// </summary>
        public static string ReasonPhrase(HttpStatusCode code)
        {
            // This is the enum member name, so a code with no named member comes back as its
            // digits.
            var name = code.ToString();
            // NotFound -> Not Found, UpgradeRequired -> Upgrade Required, etc.
            return Regex.Replace(name, @"(?<!^)([A-Z])", " $1");
        }

        /// <summary>
        /// Whole words for the common transport-level SocketError values. Returns null for
        /// everything else so callers can pick their own fallback.
        /// </summary>
        private static string DescribeSocketError(SocketError error) => error switch
        {
            SocketError.HostNotFound     => "Host Not Found",
            SocketError.HostUnreachable  => "Host Unreachable",
            SocketError.NetworkUnreachable  => "Network Unreachable",
            SocketError.ConnectionRefused  => "Connection Refused",
            SocketError.ConnectionReset  => "Connection Reset",
            SocketError.TimedOut  => "Timed Out",
            _ => null,
        };

        /// <summary>
        /// Null and empty pass through unchanged.
        /// </summary>
        private static string Truncate(string message)
        {
            if (string.IsNullOrEmpty(message) || message.Length <= MaxLength)
            {
                return message;
            }

            // Keeps MaxLength - 1 characters plus the ellipsis, so the result is at most 80
            // characters; TrimEnd can make it shorter.
            return message.Substring(0, MaxLength - 1).TrimEnd() + "…";
        }
    }
}
