/*
 * Builds the licence service's routes. Insert, update and the lite company list are fixed strings,
 * and each lookup appends exactly one query parameter.
 */
using Zalnotec.Enums.Licence;

namespace Zalnotec.REST.Almenix.V2.LicenceManagement
{
    /// <summary>
    /// Relative routes for the v2 licence service, under api/v2/ZalnotecLicence. Query values are
    /// inserted without URL escaping.
    /// </summary>
    public static class LicenceApiRoutes
    {
        private static readonly string Root = "api";
        private static readonly string Version = "v2";
        private static readonly string Base = $"{Root}/{Version}";

        public static class Licence
        {
            /// <summary>
            /// Reading the outer Base runs the outer class's static initializer first, so Base is
            /// already set to api/v2 here.
            /// </summary>
            private static readonly string BaseLicence = $"{Base}/ZalnotecLicence";

            public static readonly string PostLicence = $"{BaseLicence}/InsertLicence";
            public static readonly string PutLicence = $"{BaseLicence}/UpdateLicence";

            public static string GetLicenceByUid(string uid) => $"{BaseLicence}/GetLicenceByUid?uid={uid}";
            public static string GetLicenceById(int id) => $"{BaseLicence}/GetLicenceById?id={id}";
            /// <summary>
            /// The enum is sent as its underlying number, so a member whose value is 2 gives
            /// ?licenceType=2.
            /// </summary>
            public static string GetAllCompanies(LicenceTypeEnum licenceType) => $"{BaseLicence}/GetAllCompanies?licenceType={(int)licenceType}";
            public static string GetAllCompanyUsers(string companyId) => $"{BaseLicence}/GetAllCompanyUsers?companyId={companyId}";
            
            public static readonly string GetAllCompaniesLite = $"{BaseLicence}/GetAllCompaniesLite";
        }
    }
}
