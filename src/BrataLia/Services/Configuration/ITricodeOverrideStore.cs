namespace BrataLia.Services.Configuration
{
    using BrataLia.Models;
    using System.Collections.Generic;

    /// <summary>
    /// Store for tricode overrides kept in a file.
    /// </summary>
    public interface ITricodeOverrideStore
    {
        /// <summary>
        /// Gets or sets the current list of overrides.
        /// </summary>
        List<OverrideModel> Overrides { get; set; }

        /// <summary>
        /// Gets the path of the file that holds the overrides.
        /// </summary>
        string OverrideFilePath { get; }

        /// <summary>
        /// Reloads the overrides from the file.
        /// </summary>
        void Reload();
    }
}
