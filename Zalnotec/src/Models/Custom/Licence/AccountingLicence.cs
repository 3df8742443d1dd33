/*
 * Describes an accounting company's licence: its identifier and name, a read-only flag, the
 * enabled modules, a maximum company count and the list of sub-companies.
 */
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Licence
{
    public class AccountingLicence
    {
        public string companyIdentifier { get; set; }
        public string companyName { get; set; }
        public bool isAccountingCompanyInReadOnlyMode { get; set; }
        public LicenceModules modules { get; set; }
        public int maxNumberOfAllowedCompanies { get; set; }
        public List<TvrtkaLite> subCompanies { get; set; }
    }
}
