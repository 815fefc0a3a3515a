namespace BrataLia.Services.License
{
    /// <summary>
    /// Identifies this machine.
    /// </summary>
    public interface IMachineIdService
    {
        /// <summary>
        /// The ID that the license server calls are keyed on.
        /// </summary>
        string MachineId { get; }
        string MachineName { get; }
        string OsInfo { get; }
    }
}
