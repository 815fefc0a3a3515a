using System.Collections.Generic;
using System.Management;

namespace Licensing.License
{
    /// <summary>
    /// Reads the hardware that identifies this machine: motherboard, CPU and system disk.
    /// </summary>
    public static class ComputerInfo
    {
        public static Dictionary<string, string> GetHardwareComponents()
        {
            return new Dictionary<string, string>
            {
                ["Motherboard"] = Query("Win32_BaseBoard", "SerialNumber"),
                ["CPU"] = Query("Win32_Processor", "ProcessorId"),
                ["Disk"] = Query("Win32_DiskDrive", "SerialNumber"),
            };
        }

        /// <summary>
        /// The first instance's value, or "" where WMI has none (or the platform has no WMI).
        /// </summary>
        private static string Query(string wmiClass, string property)
        {
            try
            {
                using var searcher = new ManagementObjectSearcher($"SELECT {property} FROM {wmiClass}");
                foreach (var item in searcher.Get())
                    return item[property]?.ToString()?.Trim() ?? "";
            }
            catch (System.Exception) { }
            return "";
        }
    }
}
