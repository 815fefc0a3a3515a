using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using BrataLia.Models.Players;

namespace BrataLia.Converters.JsonConverters
{
    /// <summary>
    /// Leaves out the player members that only the player-centred files carry (GameStats and
    /// Headshot). InstanceWithGameStatsAndHeadshot keeps them, for the game data, on-ice, leaders
    /// and players files.
    /// </summary>
    public class OmitPlayersOnlyMembersResolver : NullSafeContractResolver
    {
        public static readonly IContractResolver Instance = new OmitPlayersOnlyMembersResolver(false);
        public static readonly IContractResolver InstanceWithGameStatsAndHeadshot = new OmitPlayersOnlyMembersResolver(true);

        private readonly bool _keepGameStatsAndHeadshot;

        private OmitPlayersOnlyMembersResolver(bool keepGameStatsAndHeadshot)
        {
            _keepGameStatsAndHeadshot = keepGameStatsAndHeadshot;
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            if (!_keepGameStatsAndHeadshot && typeof(PlayerModel).IsAssignableFrom(member.DeclaringType)
                && (member.Name == nameof(PlayerModel.GameStats) || member.Name == nameof(PlayerModel.Headshot)))
            {
                property.Ignored = true;
            }
            return property;
        }
    }
}
