/*
 * Connection to the license hub. It can be started and stopped, its Status is signalled through
 * StateChanged, and it reports whether a session is active.
 */
using BrataLia.Services.Shared;
using System;
using System.Threading.Tasks;

namespace BrataLia.Services.License
{
    /// <summary>
    /// Connection to the license hub.
    /// </summary>
    public interface ILicenseHubClient
    {
        ConnectionStatus Status { get; }
        event Action StateChanged;
        Task<bool> StartAsync();
        Task StopAsync();
        Task ReportSessionAsync(bool hasActiveSession);
    }
}
