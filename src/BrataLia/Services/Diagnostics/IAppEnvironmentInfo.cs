namespace BrataLia.Services.Diagnostics
{
    using System;

    /// <summary>
    /// Describes the running application and the machine it runs on.
    /// </summary>
    public interface IAppEnvironmentInfo
    {
        /// <summary>
        /// These values describe the build and the machine and are read-only.
        /// </summary>
        string Release { get; }
        string FileVersion { get; }
        string GitBranch { get; }
        DateTime? BuildDateUtc { get; }
        string EnvironmentName { get; }
        string OsInfo { get; }
        string MachineId { get; }
        string Username { get; }
        /// <summary>
        /// The only settable value, so it can follow the venue the operator picks.
        /// </summary>
        string Venue { get; set; }
    }
}
