/*
 * Carries a newly issued license edition, its expiry date and the signed license text.
 */
using System;

namespace BrataLia.Models.License
{
    public class LicenseIssuedMessage
    {
        public LicenseEdition Edition { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string SignedLicense { get; set; }
    }
}
