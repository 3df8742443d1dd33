/*
 * Collects a licence check outcome as separate flags for ok, support user, counterfeit, expiry,
 * expiry with grace, newly created and deactivated, plus optional text starting empty.
 */
namespace Zalnotec.Models.Custom.Licence
{
    public class LicenceVerification
    {
        public bool isLicenceOk { get; set; }
        public bool isLicenceSupportUser { get; set; }
        public bool isLicenceCounterfited { get; set; }
        public bool isLicenceExpired { get; set; }
        public bool isLicenceExpiredWithGraceTime { get; set; }
        public bool isLicenceNewlyCreated { get; set; }
        public bool isLicenceDeactivated { get; set; }
        public string optionalText { get; set; } = string.Empty;
    }
}
