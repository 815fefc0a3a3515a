/*
 * Holds credentials, a machine id and an optional UTC time at which that machine's deactivation is
 * scheduled.
 */
using System;

namespace BrataLia.Models.License
{
    public class ScheduleDeactivationRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string MachineId { get; set; }
        public DateTime? ScheduledDeactivationAtUtc { get; set; }
    }
}
