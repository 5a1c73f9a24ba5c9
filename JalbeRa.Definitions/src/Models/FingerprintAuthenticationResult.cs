/*
 * Result of a fingerprint check, where Authenticated is true only when Status is Succeeded.
 */
using JalbeRa.Definitions.Enums;

namespace JalbeRa.Definitions.Models
{
    public class FingerprintAuthenticationResult
    {
        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;

        public FingerprintAuthenticationResultStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }
}
