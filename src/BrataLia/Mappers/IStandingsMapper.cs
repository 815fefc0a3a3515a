namespace BrataLia.Mappers
{
    using BrataLia.Models;
    using Newtonsoft.Json;
    using BrataLia.Models.Common;
    using BrataLia.Models.Players;
    using CALLEMEX.OASIS.Protocols.Level2Scoring.Hockey;
    using Newtonsoft.Json.Linq;
    /// <summary>
    /// Abstraction to map standings JSON records to
    /// internally used standings models.
    /// </summary>
    public interface IStandingsMapper
    {
        /// <summary>
        /// Converts a standings JSON token to our standings model.
        /// </summary>
        /// <param name="token">The standings token.</param>
        /// <returns>Converted standings model.</returns>
        StandingsModel ToModel(JToken token);
    }
}
