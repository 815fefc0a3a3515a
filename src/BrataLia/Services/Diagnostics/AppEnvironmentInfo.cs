/*
 * Collects build and machine details for error reports. Version, branch and build time are read
 * once from the executing assembly in the constructor. OS, machine id and username are read from
 * the injected services on every access. Those reads go through a wrapper that turns null or any
 * exception into an empty string, so a failing service gives blanks instead of breaking a report.
 * Venue is settable and starts empty.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BrataLia.Services.License;

namespace BrataLia.Services.Diagnostics
{
    public class AppEnvironmentInfo : IAppEnvironmentInfo
    {
        private readonly IMachineIdService _machineIdService;
        private readonly ILicenseCredentialsService _credentials;

        public string Venue { get; set; } = string.Empty;

        public AppEnvironmentInfo(IMachineIdService machineIdService, ILicenseCredentialsService credentials)
        {
            _machineIdService = machineIdService;
            _credentials = credentials;

            var assembly = Assembly.GetExecutingAssembly();
            var fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);
            FileVersion = fileVersion.FileVersion ?? "0.0.0.0";

            var metadata = assembly.GetCustomAttributes<AssemblyMetadataAttribute>().ToList();
            // A missing GitBranch metadata attribute gives "unknown".
            GitBranch = metadata.FirstOrDefault(a => a.Key == "GitBranch")?.Value ?? "unknown";

            string buildDate = metadata.FirstOrDefault(a => a.Key == "BuildDate")?.Value;
            // RoundtripKind keeps an explicit offset or "Z", so ToUniversalTime converts
            // correctly. A missing or unparsable BuildDate makes TryParse return false, and
            // BuildDateUtc stays null.
            if (DateTime.TryParse(buildDate, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var parsedDate))
            {
                BuildDateUtc = parsedDate.ToUniversalTime();
            }

            Release = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? FileVersion;
            EnvironmentName = Release.StartsWith("0.0.0") ? "testing" : "production";
        }

        public string Release { get; }
        public string FileVersion { get; }
        public string GitBranch { get; }
        public DateTime? BuildDateUtc { get; }
        public string EnvironmentName { get; }

        public string OsInfo => Safe(() => _machineIdService.OsInfo);
        public string MachineId => Safe(() => _machineIdService.MachineId);
        public string Username => Safe(() => _credentials.Username);

        private static string Safe(Func<string> read)
        {
            try { return read() ?? string.Empty; } catch { return string.Empty; }
        }
    }
}
