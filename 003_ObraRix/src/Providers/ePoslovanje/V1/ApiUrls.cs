namespace ObraRix.Providers.ePoslovanje.V1
{
    internal static class ApiUrls
    {
        /// <summary>
        /// The id is percent-escaped so that characters such as '/' or '?' stay inside one path
        /// segment, e.g. "a/b" becomes "a%2Fb". A null id throws before any request is built.
        /// </summary>
        internal static string GetDocumentById(string id) { return ApiSettings.SERVER + "/api/v2/document/get/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string GetDocumentVisualizationById(string id) { return ApiSettings.SERVER + "/api/v2/document/visualization/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string GetDocumentStatusById(string id) { return ApiSettings.SERVER + "/api/v2/document/status/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string PostDocumentStatusChangeById(string id) { return ApiSettings.SERVER + "/api/v2/document/changestatus/" + System.Uri.EscapeDataString(id.ToString()); }
        /// <summary>
        /// The id-specific variants sit next to the body-only variants further down and share the
        /// same path with the id appended.
        /// </summary>
        internal static string PostIzvjestavanjeOznaciKaoNaplacenById(string id) { return ApiSettings.SERVER + "/api/v2/ereporting/paid/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string PostIzvjestavanjeOznaciKaoOdbijenById(string id) { return ApiSettings.SERVER + "/api/v2/ereporting/rejected/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string GetBusinessUnitsByVatId(string vatid) { return ApiSettings.SERVER + "/api/v2/businessunits/" + System.Uri.EscapeDataString(vatid.ToString()); }
        /// <summary>
        /// The invoice identifier is escaped like the other ids and must not be null.
        /// </summary>
        internal static string PostFiscalizationRequest(string invoiceIdentifier) { return ApiSettings.SERVER + "/api/v2/ereporting/fiscalize/" + System.Uri.EscapeDataString(invoiceIdentifier.ToString()); }

        /// <summary>
        /// These fields are set once, when ApiUrls is first touched, and they keep the host chosen
        /// at that moment. Set ApiSettings.ENVIRONMENT before the first use, because a later change
        /// does not reach them.
        /// </summary>
        internal static string PostDocument = ApiSettings.SERVER + "/api/v2/document/send";
        internal static string GetDocumentIncoming = ApiSettings.SERVER + "/api/v2/document/incoming";
        internal static string GetDocumentOutgoing = ApiSettings.SERVER + "/api/v2/document/outgoing";
        internal static string PostValidateDocument = ApiSettings.SERVER + "/api/v2/document/validate";
        /// <summary>
        /// This is the only fixed address here that ends with a trailing slash.
        /// </summary>
        internal static string PostIzvjestavanjeEvidentirajDokument = ApiSettings.SERVER + "/api/v2/ereporting/reportdocument/";
        internal static string PostIzvjestavanjeOznaciKaoNaplacen = ApiSettings.SERVER + "/api/v2/ereporting/paid";
        internal static string PostIzvjestavanjeOznaciKaoOdbijen = ApiSettings.SERVER + "/api/v2/ereporting/rejected";
        internal static string GetIzvjestavanjeRequests = ApiSettings.SERVER + "/api/v2/ereporting/requests";
        internal static string GetBankAccounts = ApiSettings.SERVER + "/api/v2/banking/accounts";
        internal static string GetBankTransactions = ApiSettings.SERVER + "/api/v2/banking/transactions";
        internal static string GetAccountBalance = ApiSettings.SERVER + "/api/v2/account/balance";
        internal static string PostRequestForAccountApiKey = ApiSettings.SERVER + "/api/v2/account/apikey";
        internal static string PostPrepaidAmountToAnotherAccount = ApiSettings.SERVER + "/api/v2/account/transferprepaidfunds";
        internal static string GetServiceStatus = ApiSettings.SERVER + "/api/v2/ping";
        internal static string PostAmsIdentificationVerification = ApiSettings.SERVER + "/api/v2/ams/check";
        internal static string GetF2Settings = ApiSettings.SERVER + "/api/v2/account/f2settings";
        internal static string PutF2Settings = ApiSettings.SERVER + "/api/v2/account/updatef2settings";
    }
}
