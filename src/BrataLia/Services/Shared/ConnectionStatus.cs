namespace BrataLia.Services.Shared
{
    /// <summary>
    /// An application-wide enumeration of system states for data feeds.
    /// </summary>
    public enum ConnectionStatus
    {
        /// <summary>State where the connection is fully closed.</summary>
        DISCONNECTED,
        /// <summary>State where graceful socket shutdown is executing.</summary>
        DISCONNECTING,
        /// <summary>State where connection established but no incoming feed data exists.</summary>
        NO_DATA,
        /// <summary>State where the background worker is attempting automatic restoration.</summary>
        RECONNECTING,
        /// <summary>State where the connection is currently being established.</summary>
        CONNECTING,
        /// <summary>State where socket is established and exchanging heartbeats/data.</summary>
        CONNECTED,
        /// <summary>State where an unrecoverable connection or authentication failure occurred.</summary>
        ERROR,
    }
}
