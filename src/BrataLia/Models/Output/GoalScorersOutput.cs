/*
 * Builds the goal-scorer output. The incoming goal markers are sorted by UtcTime and each is
 * wrapped in a GoalEntryOutput. That wrapper reads period, clock, strength and team from its
 * marker on every access, and wraps the shooter and both assisters in GoalPlayerOutput objects. A
 * player wrapper copies nothing: its fields read straight through to the PlayerModel. Headshot
 * paths come from a service found through ServiceLocator at the moment they are read.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using BrataLia.Converters.JsonConverters;
using BrataLia.Models.Markers;
using BrataLia.Models.Players;
using BrataLia.Services.FileOutput;

namespace BrataLia.Models.Output
{
    public class GoalScorersOutput
    {
        public GoalScorersOutput(IEnumerable<GoalMarkerModel> goals)
        {
            // A null sequence leaves Goals null rather than empty. OrderBy is stable, so goals
            // with equal UtcTime keep their input order.
            Goals = goals?.OrderBy(goal => goal.UtcTime)
                .Select(goal => new GoalEntryOutput(goal))
                .ToList();
        }

        [JsonProperty("Goal", Order = 1)]
        public List<GoalEntryOutput> Goals { get; }
    }

    public class GoalEntryOutput
    {
        private readonly GoalMarkerModel _goal;

        public GoalEntryOutput(GoalMarkerModel goal)
        {
            _goal = goal;

            // A wrapper is built even when a player is null, so a one-assist goal still writes an
            // Assist2 object whose player fields are all null.
            Shooter = new GoalPlayerOutput(goal?.Shooter);
            Assist1 = new GoalPlayerOutput(goal?.Assister);
            Assist2 = new GoalPlayerOutput(goal?.Assister2);
        }

        [JsonProperty("Period", Order = 1)]
        public uint Period => _goal?.Period ?? default;

        /// <summary>
        /// The colon must be escaped in a custom TimeSpan format. "m" is only the minutes component
        /// (0 to 59), so 4 minutes 7 seconds gives "4:07". With no marker, the null-conditional
        /// yields null.
        /// </summary>
        [JsonProperty("Time", Order = 2)]
        public string Time => _goal?.TimeUntilEndOfPeriod.ToString("m\\:ss");

        [JsonProperty("TimeElapsed", Order = 3)]
        public string TimeElapsed => _goal?.TimeSinceStartOfPeriod.ToString("m\\:ss");

        [JsonProperty("Strength", Order = 4)]
        public string Strength => ExpandGoalType(_goal?.Strength);

        [JsonProperty("Tricode", Order = 5)]
        public string Tricode => _goal?.Shooter?.Tricode;

        /// <summary>
        /// Counts the assisters that are not null: an Assister with no Assister2 gives 1, and a
        /// null marker gives 0.
        /// </summary>
        [JsonProperty("AssistCount", Order = 6)]
        public uint AssistCount => (uint)new[] {_goal?.Assister, _goal?.Assister2}.Count(player => player != null);

        [JsonProperty("Shooter", Order = 7)]
        public GoalPlayerOutput Shooter { get; }
        
        [JsonProperty("Assist1", Order = 8)]
        public GoalPlayerOutput Assist1 { get; }
        
        [JsonProperty("Assist2", Order = 9)]
        public GoalPlayerOutput Assist2 { get; }

        /// <summary>
        /// Maps the strength enum to display text. A null type, or any value not listed, gives
        /// null.
        /// </summary>
        private static string ExpandGoalType(MarkerModel.GoalTypeEnum? type)
        {
            return type switch
            {
                MarkerModel.GoalTypeEnum.EVEN_STRENGTH => "Even Strength",
                MarkerModel.GoalTypeEnum.POWERPLAY => "Power Play",
                MarkerModel.GoalTypeEnum.POWERPLAY_EMPTYNET => "Power Play (Empty Net)",
                MarkerModel.GoalTypeEnum.SHORTHANDED => "Short Handed",
                MarkerModel.GoalTypeEnum.SHORTHANDED_EMPTYNET => "Short Handed (Empty Net)",
                MarkerModel.GoalTypeEnum.EMPTYNET => "Empty Net",
                MarkerModel.GoalTypeEnum.PENALTYSHOT => "Penalty Shot",
                _ => null,
            };
        }
    }

    public class GoalPlayerOutput
    {
        private readonly PlayerModel _player;

        /// <summary>
        /// Resolved again on every access through the static locator. It is null when no provider
        /// or no service is registered.
        /// </summary>
        private static IHeadshotPathService _headshots => ServiceLocator.ServiceProvider?.GetService<IHeadshotPathService>();

        public GoalPlayerOutput(PlayerModel player)
        {
            _player = player;
        }

        [JsonProperty("Tricode", Order = 1)]
        public string Tricode => _player?.Tricode;

        [JsonProperty("Jersey", Order = 2)]
        public uint? Jersey => _player?.Jersey;

        [JsonProperty("Position", Order = 3)]
        public string Position => _player?.Position;
        
        [JsonConverter(typeof(UppercaseNameConverter))]
        [JsonProperty("First Name", Order = 4)]
        public string NameFirst => _player?.NameFirst;
        
        [JsonConverter(typeof(UppercaseNameConverter))]
        [JsonProperty("Last Name", Order = 5)]
        public string NameLast => _player?.NameLast;
        
        [JsonConverter(typeof(UppercaseNameConverter))]
        [JsonProperty("Initial Name", Order = 6)]
        public string NameInitial => _player?.NameInitial;
        
        [JsonConverter(typeof(UppercaseNameConverter))]
        [JsonProperty("Name", Order = 7)]
        public string Name => _player?.Name;
        
        /// <summary>
        /// Falls back to an empty string when no service is available or BuildPath returns null.
        /// Otherwise BuildPath is still called even when _player is null.
        /// </summary>
        [JsonProperty("Headshot", Order = 8)]
        public string Headshot => _headshots?.BuildPath(_player, Tricode) ?? string.Empty;
    }
}
