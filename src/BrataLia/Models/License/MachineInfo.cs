/*
 * Describes an activated machine by id, name, OS, activation time, last check-in time and
 * connection state. It also defines a response that pairs a message with the active machines, used
 * when no slots remain.
 */
using System;
using System.Collections.Generic;

namespace BrataLia.Models.License
{
    public class MachineInfo
    {
        public string MachineId { get; set; }
        public string MachineName { get; set; }
        public string OsInfo { get; set; }
        public DateTime ActivatedAt { get; set; }
        public DateTime LastCheckinAt { get; set; }
        public bool IsConnected { get; set; }
    }

    public class NoSlotsResponse
    {
        public string Message { get; set; }
        public List<MachineInfo> ActiveMachines { get; set; } = new List<MachineInfo>();
    }
}
