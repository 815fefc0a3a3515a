/*
 * Pairs a username and machine id with a new password, with no current password field.
 */
namespace BrataLia.Models.License
{
    public class ChangePasswordMachineRequest
    {
        public string Username { get; set; }
        public string MachineId { get; set; }
        public string NewPassword { get; set; }
    }
}
