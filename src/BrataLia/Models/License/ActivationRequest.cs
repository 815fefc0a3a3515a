/*
 * Holds the credentials, requested license edition and machine identity used to activate a license
 * for a machine.
 */
namespace BrataLia.Models.License
{
    public class ActivationRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public LicenseEdition Edition { get; set; }
        public string MachineId { get; set; }
        public string MachineName { get; set; }
        public string OsInfo { get; set; }
    }
}
