using System;
using ObraRix.Common.Enums;

namespace ObraRix.Providers.MeR.V1
{
    /// <summary>
    /// Process-wide connection settings shared by every call. They are plain static fields, so one
    /// set of values applies to the whole process.
    /// </summary>
    internal static class ApiSettings
    {
        internal static string SOFTWARE_ID;
        internal static string MER_USERNAME;
        internal static string MER_PASSWORD;
        internal static string SENDER_COMPANY_ID;
        internal static string X_API_KEY;
        /// <summary>
        /// Only DEMO selects the demo host. Every other value, including the default, selects the
        /// production host.
        /// </summary>
        internal static EnvironmentEnum ENVIRONMENT;
        /// <summary>
        /// This is worked out again on every read, so it follows the current value of ENVIRONMENT.
        /// The environment variable OBRARIX_MER_SERVER, when set, replaces the host (e.g. a local stand-in).
        /// </summary>
        internal static string SERVER
        {
            get
            {
                return Environment.GetEnvironmentVariable("OBRARIX_MER_SERVER") ?? (ENVIRONMENT == EnvironmentEnum.DEMO ? "https://demo.moj-eracun.hr" : "https://www.moj-eracun.hr");
            }
        }
    }

    /// <summary>
    /// The addresses are built on each read from the current SERVER, so a change of ENVIRONMENT
    /// reaches all of them.
    /// </summary>
    internal static class ApiUrls
    {
        /// <summary>
        /// The exchange endpoints below are under /apis/v2, while fiscalization and identifier
        /// checks use /api.
        /// </summary>
        internal static string GetServiceStatus => $"{ApiSettings.SERVER}/apis/v2/ping";
        /// <summary>
        /// The id is escaped so that '/' or '?' in it stay inside a single path segment.
        /// </summary>
        internal static string NotifyImport(string electronicId) => ApiSettings.SERVER + $"/apis/v2/notifyimport/{Uri.EscapeDataString(electronicId.ToString())}";
        internal static string Send => $"{ApiSettings.SERVER}/apis/v2/send";
        internal static string QueryInbox => $"{ApiSettings.SERVER}/apis/v2/queryInbox";
        internal static string QueryOutbox => $"{ApiSettings.SERVER}/apis/v2/queryOutbox";
        internal static string Receive => $"{ApiSettings.SERVER}/apis/v2/receive";
        internal static string UpdateDokumentProcessStatus => $"{ApiSettings.SERVER}/apis/v2/UpdateDokumentProcessStatus";
        internal static string QueryDocumentProcessStatusInbox => $"{ApiSettings.SERVER}/apis/v2/queryDocumentProcessStatusInbox";
        internal static string QueryDocumentProcessStatusOutbox => $"{ApiSettings.SERVER}/apis/v2/queryDocumentProcessStatusOutbox";

        internal static string MarkPaid => $"{ApiSettings.SERVER}/api/fiscalization/markPaid";
        internal static string MarkPaidWithoutElectronicId => $"{ApiSettings.SERVER}/api/fiscalization/markPaidWithoutElectronicID";
        internal static string Reject => $"{ApiSettings.SERVER}/api/fiscalization/reject";
        internal static string RejectWithoutElectronicId => $"{ApiSettings.SERVER}/api/fiscalization/rejectWithoutElectronicID";
        internal static string Report => $"{ApiSettings.SERVER}/api/fiscalization/eReporting";
        internal static string CheckIdentifier => $"{ApiSettings.SERVER}/api/mps/check";
        internal static string GetFiscalizationStatusInbox => $"{ApiSettings.SERVER}/api/fiscalization/statusInbox";
        internal static string GetFiscalizationStatusOutbox => $"{ApiSettings.SERVER}/api/fiscalization/statusOutbox";
        internal static string SearchByKpdCode => $"{ApiSettings.SERVER}/api/fiscalization/GetKpdData";
        internal static string QueryAs4ExchangeErrorDetails => $"{ApiSettings.SERVER}/apis/as4details/queryexchangeErrorDetails";
    }
}
