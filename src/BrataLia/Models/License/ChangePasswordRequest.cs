/*
 * Carries a username with its current and new password for a password change.
 */
namespace BrataLia.Models.License
{
    public class ChangePasswordRequest
    {
        public string Username { get; set; }
        public string CurrentPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
