/*
 * Defines a stored licence record and two reduced views of it: one per company with a count of new
 * licence requests, and one per user with a confirmation flag. The record keeps its confirmed,
 * newly generated and deactivated states as bytes starting at 0, while the user view holds
 * confirmation as a bool.
 */
using System;

namespace Zalnotec.Models.Custom.Licence.Cloud.Licence
{
    public class ZalnotecLicence
    {
        public int Id { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string UserId { get; set; }
        public string UserFullname { get; set; }
        public byte IsConfirmed { get; set; } = 0;
        public byte IsNewlyGenerated { get; set; } = 0;
        public byte IsDeactivated { get; set; } = 0;
        public int LicenceType { get; set; }
        public string LicenceDescription { get; set; }
        public DateTime DateIssued { get; set; }
        /// <summary>
        /// DateExpired and LastLicenceCheckDate are nullable, so a licence can lack an expiry or a
        /// recorded check.
        /// </summary>
        public DateTime? DateExpired { get; set; }
        public DateTime? LastLicenceCheckDate { get; set; }
        public int MaxNuberOfDaysWithoutSuccessfulLicenceCheck { get; set; }
        public string StandardLicence { get; set; }
        public string AccountingLicence { get; set; }
        public string EducationLicence { get; set; }
        public string UniqueIdentifier { get; set; }
        public string Notice { get; set; }
    }

    public class ZalnotecLicenceCompanyDto
    {
        public int Id { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int NewLicenceRequests { get; set; }
    }

    public class ZalnotecLicenceUserDto
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string UserFullname { get; set; }
        public bool IsConfirmed { get; set; }
    }
}
