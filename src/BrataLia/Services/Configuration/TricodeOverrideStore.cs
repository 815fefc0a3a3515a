/*
 * Holds the tricode override rules read from TricodeOverrides.json in the shared ProgramData
 * folder. The constructor loads them once, and Reload can be called again to pick up changes to
 * the file. Every failure leaves an empty list instead of throwing.
 */
using log4net;
using Newtonsoft.Json;
using BrataLia.Models;
using System;
using System.Collections.Generic;
using System.IO;

namespace BrataLia.Services.Configuration
{
    /// <summary>Tricode override rules from TricodeOverrides.json in ProgramData. Read-only.</summary>
    public class TricodeOverrideStore : ITricodeOverrideStore
    {
        private static readonly ILog _logger = LogManager.GetLogger("Teams");
        private const string OverrideFileName = "TricodeOverrides.json";

        /// <summary>
        /// The setter is public, so callers can replace the list without touching the file.
        /// </summary>
        public List<OverrideModel> Overrides { get; set; } = new List<OverrideModel>();

        public TricodeOverrideStore()
        {
            Reload();
        }

        /// <summary>Common ProgramData location of the override file: %ProgramData%\BrataLia\TricodeOverrides.json</summary>
        public string OverrideFilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrataLia", OverrideFileName);

        public void Reload()
        {
            // The list is reset first, so a missing or unreadable file leaves no rules behind from
            // an earlier load.
            Overrides = new List<OverrideModel>();

            if (!File.Exists(OverrideFilePath))
            {
                _logger.Info("No tricode overrides file found; continuing with none.");
                return;
            }

            try
            {
                var json = File.ReadAllText(OverrideFilePath);
                // A file holding just null deserializes to null and becomes an empty list.
                Overrides = JsonConvert.DeserializeObject<List<OverrideModel>>(json) ?? new List<OverrideModel>();
                _logger.Info($"Loaded {Overrides.Count} tricode override(s).");
            }
            catch (Exception ex)
            {
                // Logged as a warning only; the list keeps the empty value set at the start of
                // Reload.
                _logger.Warn($"Failed to read tricode overrides from {OverrideFilePath}: {ex.Message}. Continuing with none.");
            }
        }
    }
}
