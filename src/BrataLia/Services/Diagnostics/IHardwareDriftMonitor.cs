namespace BrataLia.Services.Diagnostics
{
    /// <summary>
    /// Checks whether the machine's hardware has changed.
    /// </summary>
    public interface IHardwareDriftMonitor
    {
        /// <summary>
        /// Compares the current hardware with a recorded state.
        /// </summary>
        void CheckForDrift();
    }
}
