/*
 * Builds relative routes for the public reports service under api/produkcija/reports/public. Fixed
 * routes are strings, while routes with arguments are methods that put their values into the path,
 * joining several values with commas.
 */
namespace Zalnotec.REST.AlmenixCloud.V1.Legacy.Reports
{
    public static class LegacyReportsApiRoutes
    {
        private static readonly string Root = "api";
        private static readonly string EnvironmentIdentifier = "produkcija";
        private static readonly string BaseReports = $"{Root}/{EnvironmentIdentifier}/reports/public";

        public static class Reports
        {
            public static readonly string PostReportFile = $"{BaseReports}/rpt_insert";
            public static readonly string PostReportLicence = $"{BaseReports}/rpt_licences_insert";

            public static string GetReportByWebId(int id) => $"{BaseReports}/rpt_select_all_by_id/{id}";
            /// <summary>
            /// The three codes become one path segment joined by commas, so ("A", "B", "C") gives
            /// rpt_select_by_codes/A,B,C. The version-number route below builds its segment the
            /// same way.
            /// </summary>
            public static string GetReportByCode(string codeApp, string codeModule, string codeNr) => $"{BaseReports}/rpt_select_by_codes/{codeApp},{codeModule},{codeNr}";
            public static string GetReportVersionNumberByCode(string codeApp, string codeModule, string codeNr) => $"{BaseReports}/rpt_select_version_number/{codeApp},{codeModule},{codeNr}";
            public static string GetReportLicencesByCompanyOib(string oib) => $"{BaseReports}/rpt_licences_select_by_oib/{oib}";
            public static string GetReportLicencesByCode(string code) => $"{BaseReports}/files_licence_by_code/{code}";
            public static string GetReportLicenceCountByOibAndCode(string oib, string code) => $"{BaseReports}/rpt_licences_count/{oib},{code}";
            public static readonly string GetListOfActiveReports = $"{BaseReports}/rpt_select_by_aktivan";
            public static readonly string GetListOfAllReports = $"{BaseReports}/rpt_select_all_lite";
            public static readonly string GetAllActiveCustomReportsLite = $"{BaseReports}/rpt_select_all_custom_lite";
            /// <summary>
            /// webId.ToString() gives the same text as interpolating the int directly; for example,
            /// 7 gives rpt_update/7.
            /// </summary>
            public static string PutReportFile(int webId) => $"{BaseReports}/rpt_update/{webId.ToString()}";
            public static string DeleteReportByWebId(int id) => $"{BaseReports}/del_file_by_id/{id}";
            /// <summary>
            /// This is the only route that normalizes its code: " ab1 " becomes AB1, and a null
            /// code throws NullReferenceException here. The oib is inserted as given.
            /// </summary>
            public static string DeleteReportByPartnerOibAndCode(string oib, string code) => $"{BaseReports}/del_files_licence_by_cid_code/{oib},{code.Trim().ToUpper()}";
        }
    }
}
