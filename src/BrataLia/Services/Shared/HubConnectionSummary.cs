using System;
using System.Collections.Generic;
using System.Linq;

namespace BrataLia.Services.Shared
{
    /// <summary>
    /// The result of one connection attempt to a dashboard, reduced to a status code
    /// and its whole-word label.
    /// </summary>
    public readonly struct HubOutcome
    {
        /// <summary>Which dashboard this attempt was for.</summary>
        public string Name { get; }

        /// <summary>True when the attempt connected.</summary>
        public bool Success { get; }

        /// <summary>The whole-word label for the outcome.</summary>
        public string Label { get; }

        /// <summary>
        /// The numeric HTTP/protocol code behind a failure, when one exists. Rendered as a
        /// trailing parenthetical. Null for codeless outcomes.
        /// </summary>
        public int? Code { get; }

        public HubOutcome(string name, bool success, string label, int? code = null)
        {
            Name = name;
            Success = success;
            Label = label;
            Code = code;
        }
    }

    /// <summary>
    /// Joins connection outcomes into a single block, one dashboard per line in the
    /// "✅ Name: Label" / "❌ Name: Label (code)" shape.
    /// </summary>
    public static class HubConnectionSummary
    {
        private const string SuccessMark = "✅";
        private const string FailureMark = "❌";

        public static string Describe(IReadOnlyList<HubOutcome> outcomes)
        {
            // Null and empty input both give an empty string rather than a blank line.
            if (outcomes == null || outcomes.Count == 0)
            {
                return string.Empty;
            }

            return string.Join(
                Environment.NewLine,
                outcomes.Select(outcome =>
                {
                    string mark = outcome.Success ? SuccessMark : FailureMark;
                    // Only a present code adds the trailing parenthetical; a codeless outcome
                    // shows just the label.
                    return outcome.Code is { } code
                        ? $"{mark} {outcome.Name}: {outcome.Label} ({code})"
                        : $"{mark} {outcome.Name}: {outcome.Label}";
                }));
        }
    }
}
