namespace BrataLia.Services.FileOutput
{
    using BrataLia.Models.Players;
    using System.Collections.Generic;

    /// <summary>
    /// Builds headshot file paths from the configured template.
    /// </summary>
    public interface IHeadshotPathService
    {
        /// <summary>
        /// The placeholder names that a headshot template may contain.
        /// </summary>
        IReadOnlyList<string> KnownTokens { get; }
        string BuildPath(IPlayer player, string tricode);
        /// <summary>
        /// Renders a template without saving it, so the settings screen can show the result before
        /// it is stored.
        /// </summary>
        string PreviewPath(string template, bool uppercase);
    }
}
