/*
 * Enumerations for player sort order, output file format, standings grouping, game state, how a
 * game was decided, unit system, goal strength and goalie decision.
 */
namespace BrataLia.Models
{
    using Newtonsoft.Json;
    public enum SortOrders
    {
        SHIFT_ICE_TIME_THEN_JERSEY,
        JERSEY,
        FORWARDS_FIRST_THEN_JERSEY,
        DEFENSEMEN_FIRST_THEN_JERSEY,
    }
    public enum OutputTypes
    {
        JSON,
        XML,
    }
    /// <summary>
    /// The values 0 to 3 are fixed, so a stored or exchanged number keeps its meaning even if
    /// members are reordered.
    /// </summary>
    public enum SortOption
    {
        PLAYOFF = 0,
        CONFERENCE = 1,
        DIVISION = 2,
        LEAGUE = 3
    };
    public enum GameState
    {
        SCHEDULED,
        IN_PROGRESS,
        INTERMISSION,
        FINAL,
        DELAYED,
        POSTPONED,
        SUSPENDED,
        CANCELLED,
    }
    public enum DecidedIn
    {
        REGULATION,
        OVERTIME,
        SHOOTOUT,
    }
    public enum SystemOfMeasurementEnum
    {
        /// <summary>
        /// DEFAULT is the zero member, so an unset SystemOfMeasurementEnum reads as DEFAULT.
        /// </summary>
        DEFAULT,
        IMPERIAL,
        METRIC,
    }
    public enum GoalStrength
    {
        EVEN,
        POWER_PLAY,
        SHORT_HANDED,
        EMPTY_NET,
        PENALTY_SHOT,
        UNKNOWN
    }
    public enum GoalieDecision
    {
        NONE,
        WIN,
        LOSS,
    }
}
