/*
 * Wraps a PenaltyModel as a read-only view that Newtonsoft.Json serializes as one penalty entry.
 * The offending player's identity fields sit at the top level, followed by a nested penalty-detail
 * object and a nested victim object. Every value is read from the wrapped models when serialized,
 * so the output reflects the model at that moment, not at construction. Missing data never throws:
 * a null penalty, offender or victim yields null fields, a zero period, a false flag and empty
 * headshot paths. Headshot paths come from an IHeadshotPathService looked up through the service
 * locator on each read.
 */
using System.Windows.Media;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using BrataLia.Converters;
using BrataLia.Converters.JsonConverters;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.FileOutput;
using Color = System.Windows.Media.Color;

namespace BrataLia.Models.Output
{
    public class PenaltyEntryOutput
    {
        private readonly PenaltyModel _penalty;
        /// <summary>
        /// Looked up on every access rather than cached. It is null when the locator has no
        /// provider or when no IHeadshotPathService is registered, because GetService returns null
        /// for unregistered types.
        /// </summary>
        private static IHeadshotPathService _headshots => ServiceLocator.ServiceProvider?.GetService<IHeadshotPathService>();

        public PenaltyEntryOutput(PenaltyModel penalty)
        {
            _penalty = penalty;
            // Both nested outputs are created even when penalty is null. The Penalty and Victim
            // keys therefore always serialize as objects with null fields inside, never as null.
            Penalty = new PenaltyDetailOutput(penalty);
            Victim = new PenaltyVictimOutput(penalty?.Victim);
        }

        /// <summary>
        /// The player who committed the penalty. Every offender field below reads through this, so
        /// each becomes null when either the penalty or its offender is missing.
        /// </summary>
        private PlayerModel Offender => _penalty?.CommittedPenalty;

        [JsonProperty("IsTeamPenalty", Order = 1)]
        public bool IsTeamPenalty => _penalty?.IsTeamPenalty ?? false;

        [JsonProperty("Official ID", Order = 2)]
        public string OfficialId => Offender?.OfficialId;

        [JsonProperty("Tricode", Order = 3)]
        public string Tricode => Offender?.Tricode;

        [JsonProperty("Jersey", Order = 4)]
        public uint? Jersey => Offender?.Jersey;

        [JsonProperty("Position", Order = 5)]
        public string Position => Offender?.Position;

        [JsonProperty("First Name", Order = 6)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameFirst => Offender?.NameFirst;

        [JsonProperty("Last Name", Order = 7)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameLast => Offender?.NameLast;

        [JsonProperty("Initial Name", Order = 8)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameInitial => Offender?.NameInitial;

        [JsonProperty("Name", Order = 9)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Name => Offender?.Name;

        [JsonProperty("Headshot", Order = 10)]
        public string Headshot => _headshots?.BuildPath(Offender, Tricode) ?? string.Empty;

        [JsonProperty("Penalty", Order = 11)]
        public PenaltyDetailOutput Penalty { get; }

        [JsonProperty("Victim", Order = 12)]
        public PenaltyVictimOutput Victim { get; }

    }

    public class PenaltyDetailOutput
    {
        private readonly PenaltyModel _penalty;

        public PenaltyDetailOutput(PenaltyModel penalty)
        {
            _penalty = penalty;
        }

        [JsonProperty("Penalty", Order = 1)]
        public string Penalty => _penalty?.PenaltyDescription;

        [JsonProperty("PenaltyType", Order = 2)]
        public string PenaltyType => ExpandPenaltyType(_penalty?.PenaltyType);

        /// <summary>
        /// Expands only the two known codes, so "MIN" becomes "Minor". Any other code, including
        /// null, passes through unchanged.
        /// </summary>
        private static string ExpandPenaltyType(string code)
        {
            return code switch
            {
                "MIN" => "Minor",
                "MAJ" => "Major",
                _ => code
            };
        }

        [JsonProperty("PenaltyTime", Order = 3)]
        public string PenaltyTime => _penalty?.PenaltyTime.ToString(@"m\:ss");

        [JsonProperty("Period", Order = 4)]
        public uint Period => _penalty?.Period ?? 0;

        /// <summary>
        /// Uses the same m:ss format as PenaltyTime but reads the time remaining in the period;
        /// TimeElapsed below reads the time since the period started instead.
        /// </summary>
        [JsonProperty("Time", Order = 5)]
        public string Time => _penalty?.TimeUntilEndOfPeriod.ToString(@"m\:ss");

        [JsonProperty("TimeElapsed", Order = 6)]
        public string TimeElapsed => _penalty?.TimeSinceStartOfPeriod.ToString(@"m\:ss");
    }

    public class PenaltyVictimOutput
    {
        private readonly PlayerModel _victim;
        /// <summary>
        /// Resolved on each read like the entry's lookup. The victim's headshot is built with the
        /// victim's tricode, not the offender's.
        /// </summary>
        private static IHeadshotPathService _headshots => ServiceLocator.ServiceProvider?.GetService<IHeadshotPathService>();

        public PenaltyVictimOutput(PlayerModel victim)
        {
            _victim = victim;
        }

        [JsonProperty("Official ID", Order = 1)]
        public string OfficialId => _victim?.OfficialId;

        [JsonProperty("Tricode", Order = 2)]
        public string Tricode => _victim?.Tricode;

        [JsonProperty("Jersey", Order = 3)]
        public uint? Jersey => _victim?.Jersey;

        [JsonProperty("Position", Order = 4)]
        public string Position => _victim?.Position;

        [JsonProperty("First Name", Order = 5)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameFirst => _victim?.NameFirst;

        [JsonProperty("Last Name", Order = 6)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameLast => _victim?.NameLast;

        [JsonProperty("Initial Name", Order = 7)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string NameInitial => _victim?.NameInitial;

        [JsonProperty("Name", Order = 8)]
        [JsonConverter(typeof(UppercaseNameConverter))]
        public string Name => _victim?.Name;

        [JsonProperty("Headshot", Order = 9)]
        public string Headshot => _headshots?.BuildPath(_victim, Tricode) ?? string.Empty;

    }
}
