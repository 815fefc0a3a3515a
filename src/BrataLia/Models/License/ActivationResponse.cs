/*
 * Carries the granted edition, expiry date, signed license text and push token returned for an
 * activation.
 */
using System;

namespace BrataLia.Models.License
{
    public class ActivationResponse
    {
        public LicenseEdition Edition { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string SignedLicense { get; set; }
        public string PushToken { get; set; }
    }
}
