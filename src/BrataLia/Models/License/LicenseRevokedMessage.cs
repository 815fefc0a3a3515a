/*
 * Defines two classes with identical fields, a check-in reason and an optional expiry date: one
 * for a revoked license and one for a check-in issue.
 */
using System;

namespace BrataLia.Models.License
{
    public class LicenseRevokedMessage
    {
        public CheckInReason Reason { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }

    public class LicenseCheckInIssue
    {
        public CheckInReason Reason { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
