/*
 * Holds licence flags for educational and trial use, plus a trial expiration date.
 */
using System;

namespace Zalnotec.Models.Custom.DISLIC.Misc
{
    public class MiscSettings
    {
        public bool isEducationalLicence { get; set; }
        public bool isTrialLicence { get; set; }
        public DateOnly trialLicenceExpirationDate { get; set; }
    }
}
