using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Licensing.License;

namespace BrataLia.Services.License
{
    /// <summary>
    /// This machine's identity for the license server: a hash of its hardware components, so the
    /// ID stays the same across restarts and never holds the '#' the license format reserves.
    /// </summary>
    public class MachineIdService : IMachineIdService
    {
        private readonly Lazy<string> _machineId = new Lazy<string>(() =>
        {
            string components = string.Join("|", ComputerInfo.GetHardwareComponents()
                .OrderBy(kv => kv.Key, StringComparer.Ordinal)
                .Select(kv => kv.Key + "=" + kv.Value));
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(components)));
        });

        public string MachineId => _machineId.Value;
        public string MachineName => Environment.MachineName;
        public string OsInfo => RuntimeInformation.OSDescription;
    }
}
