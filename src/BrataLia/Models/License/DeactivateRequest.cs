/*
 * Holds the username, password and machine id needed to deactivate one machine.
 */
using BrataLia.Models.License;

namespace BrataLia.Models.License
{
    public class DeactivateRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string MachineId { get; set; }
    }
}
