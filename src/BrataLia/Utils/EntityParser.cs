using System;
using System.Text.RegularExpressions;

namespace BrataLia.Utils
{
    /// <summary>
    /// Parser to extrpolate various attributes from an entityID attribute
    /// </summary>
    public static class EntityParser
    {
        /// <summary>
        /// Regex to get team and/or jersey number from an entity ID,
        /// e.g. 700010366, where 7000 is the team ID and 10366 is the jersey number
        /// </summary>
        private const string ENTITY_ID_REGEX = "(?<teamId>[0-9]+)0(?<jersey>[0-9]{2,})";
        /// <summary>
        /// Playaer team attrubute regex parser
        /// </summary> 
        private static readonly Regex TeamAndJerseyId = new Regex(ENTITY_ID_REGEX, RegexOptions.None);

        /// <summary>
        /// Parses and returns a team ID from a provided entity ID
        /// </summary>
        public static string GetTeamId(string entityId)
        {
            // The greedy teamId group splits at the last 0 that still leaves two or more digits
            // after it; if nothing matches, the result is an empty string.
            return TeamAndJerseyId.Match(entityId ?? String.Empty).Groups["teamId"].Value;
        }

        /// <summary>
        /// Parses and returns a player jersey number from a provided entity ID
        /// </summary>
        public static int GetPlayerJersey(string entityId)
        {
            var jersey = 0;
            // A failed match gives an empty group, so the jersey falls back to 0.
            if(Int32.TryParse(TeamAndJerseyId.Match(entityId ?? String.Empty).Groups["jersey"].Value, out int result))
            {
                jersey = result;
            }
            return jersey;
        }
    }
}
