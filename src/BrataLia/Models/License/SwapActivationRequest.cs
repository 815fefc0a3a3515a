/*
 * Carries the credentials and edition, the id of the machine to deactivate, and the id, name and
 * OS of the machine that takes its place.
 */
namespace BrataLia.Models.License
{
    public class SwapActivationRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public LicenseEdition Edition { get; set; }
        public string MachineIdToDeactivate { get; set; }
        public string NewMachineId { get; set; }
        public string NewMachineName { get; set; }
        public string NewOsInfo { get; set; }
    }
}
