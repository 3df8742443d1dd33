/*
 * Builds absolute request addresses for the remote API by putting ApiSettings.SERVER in front of
 * fixed /api/v2 paths. Every method and property reads SERVER each time it is called, so the
 * OBRARIX_EPOSLOVANJE_SERVER variable and ApiSettings.ENVIRONMENT take effect as soon as they
 * change. Methods that take an id pass it through Uri.EscapeDataString so it stays a single path
 * segment; properties take no input and return a fixed path on the current host.
 */
namespace ObraRix.Providers.ePoslovanje.V1
{
    internal static class ApiUrls
    {
        /// <summary>
        /// The id must not be null, because id.ToString() throws NullReferenceException before any
        /// address is built. EscapeDataString turns an id such as "a/b c" into "a%2Fb%20c", so a
        /// slash cannot open a new path level.
        /// </summary>
        internal static string GetDocumentById(string id) { return ApiSettings.SERVER + "/api/v2/document/get/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string GetDocumentVisualizationById(string id) { return ApiSettings.SERVER + "/api/v2/document/visualization/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string GetDocumentStatusById(string id) { return ApiSettings.SERVER + "/api/v2/document/status/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string PostDocumentStatusChangeById(string id) { return ApiSettings.SERVER + "/api/v2/document/changestatus/" + System.Uri.EscapeDataString(id.ToString()); }
        /// <summary>
        /// Uses the same path as the PostIzvjestavanjeOznaciKaoNaplacen property and only appends
        /// the escaped id; the rejected pair on the next line and further below follows the same
        /// scheme.
        /// </summary>
        internal static string PostIzvjestavanjeOznaciKaoNaplacenById(string id) { return ApiSettings.SERVER + "/api/v2/ereporting/paid/" + System.Uri.EscapeDataString(id.ToString()); }
        internal static string PostIzvjestavanjeOznaciKaoOdbijenById(string id) { return ApiSettings.SERVER + "/api/v2/ereporting/rejected/" + System.Uri.EscapeDataString(id.ToString()); }
        /// <summary>
        /// The VAT id is escaped the same way; an empty string gives a path that ends in a bare
        /// slash.
        /// </summary>
        internal static string GetBusinessUnitsByVatId(string vatid) { return ApiSettings.SERVER + "/api/v2/businessunits/" + System.Uri.EscapeDataString(vatid.ToString()); }
        /// <summary>
        /// The invoice identifier is escaped like the document ids, so identifiers with slashes or
        /// spaces still map to one segment.
        /// </summary>
        internal static string PostFiscalizationRequest(string invoiceIdentifier) { return ApiSettings.SERVER + "/api/v2/ereporting/fiscalize/" + System.Uri.EscapeDataString(invoiceIdentifier.ToString()); }

        /// <summary>
        /// These addresses are built on each use from the current host, so a change of
        /// ApiSettings.ENVIRONMENT reaches them the same way as the id-based addresses.
        /// </summary>
        internal static string PostDocument { get { return ApiSettings.SERVER + "/api/v2/document/send"; } }
        internal static string GetDocumentIncoming { get { return ApiSettings.SERVER + "/api/v2/document/incoming"; } }
        internal static string GetDocumentOutgoing { get { return ApiSettings.SERVER + "/api/v2/document/outgoing"; } }
        internal static string PostValidateDocument { get { return ApiSettings.SERVER + "/api/v2/document/validate"; } }
        internal static string PostIzvjestavanjeEvidentirajDokument { get { return ApiSettings.SERVER + "/api/v2/ereporting/reportdocument/"; } }
        internal static string PostIzvjestavanjeOznaciKaoNaplacen { get { return ApiSettings.SERVER + "/api/v2/ereporting/paid"; } }
        internal static string PostIzvjestavanjeOznaciKaoOdbijen { get { return ApiSettings.SERVER + "/api/v2/ereporting/rejected"; } }
        internal static string GetIzvjestavanjeRequests { get { return ApiSettings.SERVER + "/api/v2/ereporting/requests"; } }
        internal static string GetBankAccounts { get { return ApiSettings.SERVER + "/api/v2/banking/accounts"; } }
        internal static string GetBankTransactions { get { return ApiSettings.SERVER + "/api/v2/banking/transactions"; } }
        internal static string GetAccountBalance { get { return ApiSettings.SERVER + "/api/v2/account/balance"; } }
        internal static string PostRequestForAccountApiKey { get { return ApiSettings.SERVER + "/api/v2/account/apikey"; } }
        internal static string PostPrepaidAmountToAnotherAccount { get { return ApiSettings.SERVER + "/api/v2/account/transferprepaidfunds"; } }
        internal static string GetServiceStatus { get { return ApiSettings.SERVER + "/api/v2/ping"; } }
        internal static string PostAmsIdentificationVerification { get { return ApiSettings.SERVER + "/api/v2/ams/check"; } }
        /// <summary>
        /// Reading and writing F2 settings use two different paths, account/f2settings and
        /// account/updatef2settings, rather than one path with two verbs.
        /// </summary>
        internal static string GetF2Settings { get { return ApiSettings.SERVER + "/api/v2/account/f2settings"; } }
        internal static string PutF2Settings { get { return ApiSettings.SERVER + "/api/v2/account/updatef2settings"; } }
    }
}
