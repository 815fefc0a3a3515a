using System;

namespace BrataLia.Services.Shared
{
    /// <summary>
    /// What one attempt to join a hub produced: whether it connected, paired with a status code
    /// and a whole-word label. Code 200 is "Successful"; a failure carries its label and,
    /// when one exists, its code.
    /// </summary>
    public readonly struct HubConnectResult
    {
        /// <summary>True when a hub connection is held.</summary>
        public bool Connected { get; }

        /// <summary>HTTP/protocol status code — 200 on success; otherwise the failure's code, if any.</summary>
        public int? Code { get; }

        /// <summary>Whole-word label for the same condition.</summary>
        public string Label { get; }

        private HubConnectResult(bool connected, int? code, string label)
        {
            Connected = connected;
            Code = code;
            Label = label;
        }

        /// <summary>
        /// Success always carries code 200, so callers printing the code never see it missing on
        /// success.
        /// </summary>
        public static HubConnectResult Success()
            => new HubConnectResult(true, 200, "Successful");

        public static HubConnectResult Failed(string label, int? code = null)
            => new HubConnectResult(false, code, label);
        /// <summary>
        /// Uses Summarize, not Classify, so socket failures read as the server being unreachable
        /// and raw HTTP message text never reaches the label.
        /// </summary>
        public static HubConnectResult FromException(Exception ex)
        {
             var (code, label) = NetworkFailureDescriptor.Summarize(ex);
             return HubConnectResult.Failed(label, code);
        }
    }
}
