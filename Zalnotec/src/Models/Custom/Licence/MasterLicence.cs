/*
 * Holds a licence with its type, state flags, identifier, dates, check interval and notice, plus
 * standard and accounting parts. A new instance defaults to the Standard type, counts as newly
 * generated, and sets maxNuberOfDaysWithoutSuccessfulLicenceCheck to 30.
 */
using System;
using Zalnotec.Enums.Licence;

namespace Zalnotec.Models.Custom.Licence
{
    public class MasterLicence
    {
        public LicenceTypeEnum licenceType { get; set; } = LicenceTypeEnum.Standard;
        public bool isConfirmed { get; set; }
        public bool isNewlyGeneratedLicence { get; set; } = true;
        public bool isDeactivated { get; set; }

        public string licenceUniqueIdentifier { get; set; }
        public DateOnly dateIssued { get; set; }
        public DateOnly? dateExpired { get; set; }
        public DateOnly? lastLicenceCheckDate { get; set; }
        public int maxNuberOfDaysWithoutSuccessfulLicenceCheck { get; set; } = 30;
        public string notice { get; set; }

        public StandardLicence standardLicence { get; set; }
        public AccountingLicence accountingLicence { get; set; }
    }
}
