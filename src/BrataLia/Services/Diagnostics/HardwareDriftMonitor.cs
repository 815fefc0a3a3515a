/*
 * Logs the current hardware components and compares them with a JSON snapshot under the common
 * application data folder, reporting any differences as a warning through the error reporter. On
 * first run, or when the snapshot deserializes to null, the current values are saved and no
 * comparison is made. After a reported change the snapshot is overwritten, so each change is
 * reported once. When nothing changed the file is left untouched. Exceptions in the
 * compare-and-save step are logged, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using log4net;
using Licensing.License;

namespace BrataLia.Services.Diagnostics
{
    /// <summary>
    /// Monitors hardware components (motherboard, CPU, disk) and reports any changes
    /// that may affect license validation.
    /// </summary>
    public class HardwareDriftMonitor : IHardwareDriftMonitor
    {
        private static readonly ILog _logger = LogManager.GetLogger("App");
        private readonly IErrorReporter _errorReporter;

        public HardwareDriftMonitor(IErrorReporter errorReporter)
        {
            _errorReporter = errorReporter;
        }

        /// <summary>
        /// The BrataLia folder is not created here. If it is missing, the write throws and the
        /// catch below logs it.
        /// </summary>
        private static string HardwareFilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "BrataLia",
            "hardware.json");

        public void CheckForDrift()
        {
            // Called outside the try, so a failure while reading components reaches the caller.
            var components = ComputerInfo.GetHardwareComponents();
            foreach (var kv in components)
            {
                _logger.Info($"Hardware [{kv.Key}]: {kv.Value}");
            }

            DetectHardwareChanges(components);
        }

        private void DetectHardwareChanges(Dictionary<string, string> currentComponents)
        {
            try
            {
                if (!File.Exists(HardwareFilePath))
                {
                    _logger.Info("No previous hardware fingerprint found. Saving current values.");
                    File.WriteAllText(HardwareFilePath, JsonConvert.SerializeObject(currentComponents, Formatting.Indented));
                    return;
                }

                var saved = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(HardwareFilePath));

                if (saved == null)
                {
                    File.WriteAllText(HardwareFilePath, JsonConvert.SerializeObject(currentComponents, Formatting.Indented));
                    return;
                }

                var changes = new List<string>();
                // Only keys in the current set are compared, and keys found only in the saved file
                // are ignored. A key absent from the saved file gives a null previous value, shown
                // as "[]". For example, a saved CPU "A" that now reads "B" gives "CPU: [A] ->
                // [B]".
                foreach (var key in currentComponents.Keys)
                {
                    saved.TryGetValue(key, out var previous);
                    if (currentComponents[key] != previous)
                    {
                        changes.Add($"{key}: [{previous}] -> [{currentComponents[key]}]");
                    }
                }

                if (changes.Count > 0)
                {
                    string summary = string.Join(", ", changes);
                    _logger.Warn("Hardware change detected: " + summary);
                    _errorReporter.ReportMessage("Hardware change detected: " + summary, ErrorSeverity.Warning, context: "HardwareDriftMonitor");

                    // Update stored fingerprint so we only alert once per change.
                    File.WriteAllText(HardwareFilePath, JsonConvert.SerializeObject(currentComponents, Formatting.Indented));
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to check hardware changes", ex);
            }
        }
    }
}
