namespace BrataLia.Models.Common
{
    /// <summary>
    /// Represents a category of data identified by a system for update and processing notifications.
    /// </summary>
    public enum DataTag
    {
        /// <summary>Wildcard category representing all data updates.</summary>
        All,
        /// <summary>Category related to player updates.</summary>
        Players,
        /// <summary>Category related to match and team updates.</summary>
        Teams,
        /// <summary>Category related to event markers and timing points.</summary>
        Markers,
        /// <summary>Category related to live scoreboard status and scores.</summary>
        Scoreboard,
        /// <summary>
        /// Connection has no summary. It is the last member here and matches the same position as
        /// in the Models.Enums copy.
        /// </summary>
        Connection
    }
}
namespace BrataLia.Models.Enums
{
    /// <summary>
    /// Represents a category of data identified by a system for update and processing notifications.
    /// </summary>
    public enum DataTag
    {
        /// <summary>
        /// Wildcard category triggering updates across all connected subscriber components. 
        /// </summary>
        All,

        /// <summary>
        /// Category identifying updates related to player stats or statuses. 
        /// </summary>
        Players,

        /// <summary>
        /// Category identifying updates for team composition or game totals.
        /// </summary>
        Teams,

        /// <summary>
        /// Category identifying updates to markers or timing indicators within a play.
        /// </summary>
        Markers,

        /// <summary>
        /// Category identifying updates to the main scoreboard status.
        /// </summary>
        Scoreboard,

        /// <summary>
        /// This enum repeats BrataLia.Models.Common.DataTag member for member. ISessionManager uses
        /// the Common one, so keep both in the same order when adding tags.
        /// </summary>
        Connection
    }
}
