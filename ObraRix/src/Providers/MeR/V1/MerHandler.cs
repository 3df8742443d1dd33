/*
 * Wraps a JSON-over-HTTP e-invoicing API in one class whose methods return a result wrapper
 * instead of throwing. The constructor must run first: it validates and stores the credentials,
 * environment and optional API key in the static ApiSettings, and creates the shared
 * HttpClientSingleton.ptClient that every method sends through. Most methods copy the stored
 * credentials into a request body, add their own optional fields, serialize it with
 * Newtonsoft.Json and POST it; Ping and SearchByKpd use GET instead. A success body fills the
 * wrapper's result field and an error status fills one of three error shapes. Any exception,
 * including the argument checks, sets isResponseException.
 */
using ObraRix.Common.Enums;
using ObraRix.Fiskal.F2.V1.Enums;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.MeR.V1.Models;
using ObraRix.Providers.MeR.V1.Models.Public.MerCustomModels;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using MBAE = ObraRix.Providers.MeR.V1.Models;
using MBAI = ObraRix.Providers.MeR.V1.Models.Internal;

namespace ObraRix.Providers.MeR.V1
{
    /// <summary>
    /// Apart from serializerOptions, an instance holds no state of its own. Settings and the HTTP
    /// client are static, so constructing a second handler with other credentials changes what
    /// every existing handler sends.
    /// </summary>
    public class MerHandler
    {
        /// <summary>
        /// Set once in the constructor and passed to every SerializeObject call. Indented only adds
        /// line breaks and spaces, so each body carries the same fields and values it would with
        /// compact output.
        /// </summary>
        private JsonSerializerSettings serializerOptions;

        /// <summary>
        /// Merhandler constructor.
        /// </summary>
        /// <param name="environment">Wich environment are we using?</param>
        /// <param name="merUsername">MER username.</param>
        /// <param name="merPassword">MER password.</param>
        /// <param name="senderCompanyId">Senders company identification OIB</param>
        /// <param name="xApiKey">Private Api key used for authentication of API requests to WebMER. 
        /// Only used for obtaining taxation information from other countries registered into VIES and listed in InvoiceType element.</param>
        /// <param name="softwareId">Identification of software package used 	for integration </param>
        public MerHandler(EnvironmentEnum environment, string merUsername, string merPassword, 
            string senderCompanyId, string xApiKey = null, string softwareId = "YOUR-SOFTWARE-ID") 
        {
            // Every check runs before any static setting is written, so a constructor call that
            // throws leaves an earlier handler's configuration untouched. Null and empty strings
            // both raise ArgumentNullException, naming the offending parameter.
            if (String.IsNullOrEmpty(softwareId)) throw new ArgumentNullException(nameof(softwareId));
            if (String.IsNullOrEmpty(merUsername)) throw new ArgumentNullException(nameof(merUsername));
            if (String.IsNullOrEmpty(merPassword)) throw new ArgumentNullException(nameof(merPassword));
            if (String.IsNullOrEmpty(senderCompanyId)) throw new ArgumentNullException(nameof(senderCompanyId));
            // An empty softwareId was already rejected above, so the caller's value is the one
            // stored here. The DEMO check further down can still replace it.
            if (String.IsNullOrEmpty(softwareId)) ApiSettings.SOFTWARE_ID = "YOUR-SOFTWARE-ID"; else ApiSettings.SOFTWARE_ID = softwareId;
            // The key is written only when one is given, so a key stored by an earlier constructor
            // call survives a later call that passes none. SearchByKpd refuses to run while the
            // stored key is null or empty.
            if (!String.IsNullOrEmpty(xApiKey)) ApiSettings.X_API_KEY = xApiKey;
            // The environment is stored for shared use; within this class only the DEMO case acts
            // on it.
            ApiSettings.ENVIRONMENT = environment;
            // Methods read these values when they build each body, not at construction. A later
            // constructor call therefore also changes the credentials used by handlers created
            // before it.
            ApiSettings.MER_USERNAME = merUsername;
            ApiSettings.MER_PASSWORD = merPassword;
            ApiSettings.SENDER_COMPANY_ID = senderCompanyId;
            // In DEMO the test software id overrides the argument. For example, DEMO with
            // softwareId "ABC" stores and sends the test value, while any other environment keeps
            // "ABC".
            if (environment == EnvironmentEnum.DEMO) ApiSettings.SOFTWARE_ID = "YOUR-TEST-SOFTWARE-ID";
            // A fresh client replaces the shared one on every construction. All methods of all
            // instances use whichever client was stored last.
            HttpClientSingleton.ptClient = new HttpClient();
            this.serializerOptions = new JsonSerializerSettings { Formatting = Newtonsoft.Json.Formatting.Indented };
        }

        /// <summary>
        /// Method to check service status in MER.
        /// </summary>
        public async Task<MBAE.MerPingResponse> Ping()
        {
            // The wrapper is created before the try so that the catch can fill and return the same
            // object.
            MBAE.MerPingResponse mResponse = new MBAE.MerPingResponse();

            // Both the request and the reading of the reply sit inside the try, so network errors
            // and unreadable bodies end in the same catch.
            try
            {
                // The status GET carries no body and no credentials, unlike the other calls, so it
                // only shows whether the service answers.
                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetServiceStatus),
                };

                // The using disposes the response when any return inside the block leaves it,
                // which happens after the body has been read into a string.
                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        mResponse.pingResponse = JsonConvert.DeserializeObject<PingResponse>(body);
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        // A 400 body is parsed as ErrorResponse and stored without setting
                        // isResponseException. Callers must therefore check errorResponse as well
                        // as the flag.
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // Any other status is raised as an exception so that the catch below
                        // records it. The status goes into the message by enum name; for example,
                        // 404 gives "Server error. Code: NotFound".
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the wrapper is returned instead of rethrown, callers learn of network
                // failures, timeouts, bad JSON and the method's own argument checks only through
                // isResponseException and exception. The result and error fields are left unset.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Submits an outgoing document. The XML travels as a string inside the JSON body, not as
        /// the request content itself.
        /// </summary>
        public async Task<MBAE.MerSendResponse> Send(XmlDocument xmlDoc, string bussinesUnit = null)
        {
            MBAE.MerSendResponse mResponse = new MBAE.MerSendResponse();

            try
            {
                MBAI.BodyRequestSendInvoice bodyRequest = new MBAI.BodyRequestSendInvoice();

                // These four credential fields are copied from the static settings at call time.
                // The same block opens every body-building method below.
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                // InnerXml is the whole document's markup as one string, which the JSON serializer
                // then escapes. A null xmlDoc throws here and comes back as an exception response.
                bodyRequest.File = xmlDoc.InnerXml;
                // A blank business unit is treated as absent, so "  " leaves CompanyBU unset. Most
                // other methods send any non-null value, blanks included.
                if (bussinesUnit != null && bussinesUnit.Trim() != String.Empty) bodyRequest.CompanyBU = bussinesUnit;

                // The body is serialized with the shared indented settings and sent as UTF-8 JSON.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.Send),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                // A success status with a body that is not JSON throws during deserialization and
                // lands in the catch, just like a network failure.
                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        SendResponse iResponse = JsonConvert.DeserializeObject<SendResponse>(body);
                        // A success status with ElectronicId 0 is treated as an unrecognised
                        // reply, and the raw body is kept in MerUnhandledError for the caller to
                        // inspect. Any other id clears that field. If the body deserializes to
                        // null, reading ElectronicId throws and the catch records it.
                        if (iResponse.ElectronicId == 0)
                        {
                            iResponse.MerUnhandledError = body;
                        }
                        else
                        {
                            iResponse.MerUnhandledError = null;
                        }
                        mResponse.sendResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        // A 400 fills errorResponse and returns with sendResponse unset. Callers
                        // tell the outcomes apart by which field is filled.
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Method used for querying your ERP system for received invoices, credit notes or debit notes.
        /// </summary>
        /// <param name="From">Start time chosen for query. Mandatory if To argument is used.</param>
        /// <param name="To">End time chosen for query. Mandatory if From argument is used.</param>
        /// <param name="filter">Possible values:
        /// UNREAD_ONLY 	 - only return messages not marked as read 
        /// READ_ONLY 	 - only return messages marked as read</param>
        public async Task<MBAE.MerQueryInboxResponse> QueryInbox(Nullable<DateTime> From, Nullable<DateTime> To, 
            MerStatusEnum status = MerStatusEnum.None, MerFilterEnum filter = MerFilterEnum.None,
            int? electronicId = null, string bussinesUnit = null)
        {
            // Every argument is optional, but the checks below require at least one filter and,
            // when dates are used, a complete range.
            MBAE.MerQueryInboxResponse mResponse = new MBAE.MerQueryInboxResponse();

            try
            {
                // Optional fields are assigned only when their argument is given; otherwise they
                // keep whatever the new body object starts with.
                MBAI.BodyRequestQueryInbox bodyRequest = new MBAI.BodyRequestQueryInbox();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;

                // Rejects a call where every filter is at its default. For example,
                // QueryInbox(null, null) throws here and returns an exception response without
                // sending any request.
                if (!From.HasValue && !To.HasValue &&
                    status == MerStatusEnum.None && filter == MerFilterEnum.None &&
                    electronicId == null && bussinesUnit == null)

                    throw new InvalidOperationException("Invalid call. All arguments are null.");

                // From and To must come as a pair. From set with To null, or the reverse, is
                // refused.
                if ((From.HasValue && !To.HasValue) || (!From.HasValue && To.HasValue))
                    throw new InvalidOperationException("From and To parametars are mandatory in this parameters combination.");

                // Only Sent and Delivered may be used as a status. None skips this check and
                // leaves StatusId out of the body.
                if (status != MerStatusEnum.None)
                    if (status != MerStatusEnum.Sent && status != MerStatusEnum.Delivered)
                        throw new InvalidOperationException("Allowed status options are 30-Sent or 40-Delivered");

                // Convert.ToDateTime on a boxed null would yield DateTime.MinValue. The HasValue
                // guard is what keeps an unset bound out of the body.
                if (From.HasValue) bodyRequest.From = Convert.ToDateTime(From);
                if (To.HasValue) bodyRequest.To = Convert.ToDateTime(To);
                // The status goes as the enum's integer value. The filter below goes as its member
                // name text instead, e.g. UNREAD_ONLY.
                if (status != MerStatusEnum.None) bodyRequest.StatusId = (int)status;
                if (filter != MerFilterEnum.None) bodyRequest.Filter = filter.ToString();
                if (electronicId != null) bodyRequest.ElectronicId = electronicId;
                // An empty string counts as given, both in the all-defaults check above and here,
                // so "" is sent as CompanyBU.
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.QueryInbox),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The success body is a JSON array, and each element becomes one
                        // QueryInboxResponse. An empty array gives an empty list, not an error.
                        System.Collections.Generic.List<QueryInboxResponse> iResponse = JsonConvert.DeserializeObject<System.Collections.Generic.List<QueryInboxResponse>>(body);
                        mResponse.queryInboxResponses = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Method used for querying your ERP system for sent invoices, credit notes or debit notes.
        /// </summary>
        /// <param name="From">Start time chosen for query. Mandatory if To argument is used.</param>
        /// <param name="To">End time chosen for query. Mandatory if From argument is used.</param>
        public async Task<MBAE.MerQueryOutboxResponse> QueryOutbox(Nullable<DateTime> From,
            Nullable<DateTime> To, MerStatusEnum status = MerStatusEnum.None,
            int? electronicId = null, int? invoiceYear = null, string invoiceNumber = null,
            string bussinesUnit = null)
        {
            // Outbox query with the same pairing and all-defaults rules as QueryInbox. It adds
            // invoice year and number filters and puts no limit on status values.
            MBAE.MerQueryOutboxResponse mResponse = new MBAE.MerQueryOutboxResponse();

            try
            {
                MBAI.BodyRequestQueryOutbox bodyRequest = new MBAI.BodyRequestQueryOutbox();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;

                // An empty or blank invoiceNumber counts as given here. It satisfies this check
                // even though the trimmed test below keeps it out of the body.
                if (!From.HasValue && !To.HasValue &&
                   status == MerStatusEnum.None && invoiceYear == null && invoiceNumber == null &&
                   electronicId == null && bussinesUnit == null)

                    throw new InvalidOperationException("Invalid call. All arguments are null.");

                if ((From.HasValue && !To.HasValue) || (!From.HasValue && To.HasValue))
                    throw new InvalidOperationException("From and To parametars are mandatory in this parameters combination.");

                // As in QueryInbox, the HasValue guards stop Convert.ToDateTime from turning a
                // missing bound into DateTime.MinValue.
                if (From.HasValue) bodyRequest.From = Convert.ToDateTime(From);
                if (To.HasValue) bodyRequest.To = Convert.ToDateTime(To);
                // Any status other than None is sent here, without the Sent/Delivered restriction
                // that QueryInbox applies.
                if (status != MerStatusEnum.None) bodyRequest.StatusId = (int)status;
                if (electronicId != null) bodyRequest.ElectronicId = electronicId;
                if (invoiceYear != null) bodyRequest.InvoiceYear = invoiceYear.Value;
                // Blank numbers are dropped, but a kept number is sent as given, not trimmed. "
                // 12-1 " goes with its spaces, whereas the process status queries trim it.
                if (invoiceNumber != null && invoiceNumber.Trim() != String.Empty) bodyRequest.InvoiceNumber = invoiceNumber;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.QueryOutbox),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Parsed like the inbox result, with one QueryOutboxResponse per array
                        // element.
                        System.Collections.Generic.List<QueryOutboxResponse> iResponse = JsonConvert.DeserializeObject<System.Collections.Generic.List<QueryOutboxResponse>>(body);
                        mResponse.queryOutboxResponses = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Method used for receiving a document (invoice, credit note, debit note) from your ERP system. The method returns a TEXT element containing the document in the requested UBL format.
        /// </summary>
        public async Task<MBAE.MerReceiveResponse> Receive(int electronicId, string bussinesUnit = null)
        {
            // Fetches one document by its electronic id. The id is always sent with no range
            // check, so 0 or a negative value reaches the server as is.
            MBAE.MerReceiveResponse mResponse = new MBAE.MerReceiveResponse();

            try
            {
                MBAI.BodyRequestReceive bodyRequest = new MBAI.BodyRequestReceive();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;

                bodyRequest.ElectronicId = electronicId;
                // CompanyBU is set for any non-null value, blank included.
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.Receive),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // The success body is not parsed. The raw text becomes the document, so
                        // the caller receives exactly what the server returned, in whatever format
                        // it chose.
                        string body = await response.Content.ReadAsStringAsync();
                        ReceiveResponse iResponse = new ReceiveResponse();
                        iResponse.document = body;
                        mResponse.receiveResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Update document process status for your company. RECEIVING_CONFIRMED and RECEIVED cannot be used.
        /// </summary>
        /// <param name="processStatusEnum">When REJECTED is used, rejectReason is mandatory.</param>
        public async Task<MBAE.MerUpdateDokumentProcessStatusResponse> UpdateDokumentProcessStatus(int electronicId, 
            MerProcessStatusEnum processStatusEnum, string rejectReason = null, string bussinesUnit = null)
        {
            // Changes a document's process status. Two statuses are refused outright, and REJECTED
            // needs a reason.
            MBAE.MerUpdateDokumentProcessStatusResponse mResponse = new MBAE.MerUpdateDokumentProcessStatusResponse();

            try
            {
                MBAI.BodyRequestUpdateDokumentProcessStatus bodyRequest = new MBAI.BodyRequestUpdateDokumentProcessStatus();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;

                // These two statuses are refused before any request is made, and the call returns
                // an exception response.
                if (processStatusEnum == MerProcessStatusEnum.RECEIVING_CONFIRMED || 
                    processStatusEnum == MerProcessStatusEnum.RECEIVED)
                    throw new InvalidOperationException("Status RECEIVING_CONFIRMED or RECEIVED cannot be used in this method.");

                if (processStatusEnum == MerProcessStatusEnum.REJECTED)
                {
                    // A whitespace-only reason passes this test, because IsNullOrEmpty does not
                    // look at blanks. It is then trimmed to an empty string before sending.
                    if (String.IsNullOrEmpty(rejectReason))
                        throw new InvalidOperationException("When using Status REJECTED, rejectReason text is mandatory.");
                }

                bodyRequest.ElectronicId = electronicId;
                // The status is sent as its integer value, not its name.
                bodyRequest.StatusId = (int)processStatusEnum;

                // The reason is attached only for REJECTED. A reason passed with any other status
                // is dropped without notice.
                if (processStatusEnum == MerProcessStatusEnum.REJECTED)
                    bodyRequest.RejectReason = rejectReason.Trim();
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.UpdateDokumentProcessStatus),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The success body is a single object here, not an array.
                        UpdateDokumentProcessStatusResponse iResponse = JsonConvert.DeserializeObject<UpdateDokumentProcessStatusResponse>(body);
                        mResponse.updateDokumentProcessStatus = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Request the document process status from the recipients inbox.
        /// </summary>
        /// <param name="From">Start time chosen for query. Mandatory if To argument is used.</param>
        /// <param name="To">End time chosen for query. Mandatory if From argument is used.</param>
        /// <param name="electronicId">Can not be used with invoiceYear and invoiceNumber parametars.</param>
        /// <param name="filterByUpdateDate">If this parameter is true, From and To are filtred based on updateDateTime. If it is null or is false then those parameters filtering for based on SubmissionDate. </param>
        /// <param name="invoiceYear">To filter by Internal Mark, InternalMark and InvoiceNumber shouldn’t contain any additional character 
        /// other than those used to separate these two numbers. If ElectronicId is specified, invoiceYear will be ignored.</param>
        /// <param name="invoiceNumber">To filter by Internal Mark, InternalMark and InvoiceNumber shouldn’t contain any additional character 
        /// other than those used to separate these two numbers. If ElectronicId is specified, invoiceYear will be ignored.</param> 
        public async Task<MBAE.MerQueryDocumentProcessStatusInboxResponse> QueryDocumentProcessStatusInbox(Nullable<DateTime> From,
            Nullable<DateTime> To, int? electronicId = null, MerProcessStatusEnum processStatusEnum = MerProcessStatusEnum.UNKNOWN,
            int? invoiceYear = null, string invoiceNumber = null, bool? filterByUpdateDate = null, string bussinesUnit = null)
        {
            // Inbox process status query. The all-defaults and date pairing checks apply, extended
            // to every optional parameter including filterByUpdateDate.
            MBAE.MerQueryDocumentProcessStatusInboxResponse mResponse = new MBAE.MerQueryDocumentProcessStatusInboxResponse();

            try
            {
                MBAI.BodyRequestQueryDocumentProcessStatusInbox bodyRequest = new MBAI.BodyRequestQueryDocumentProcessStatusInbox();

                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;

                // filterByUpdateDate false is a value, not null. A call that passes only false
                // therefore satisfies this check and sends ByUpdateDate false with no other
                // filter.
                if (!From.HasValue && !To.HasValue &&
                   processStatusEnum == MerProcessStatusEnum.UNKNOWN &&
                   invoiceYear == null && invoiceNumber == null &&
                   filterByUpdateDate == null && electronicId == null && bussinesUnit == null)

                    throw new InvalidOperationException("Invalid call. All arguments are null.");

                if ((From.HasValue && !To.HasValue) || (!From.HasValue && To.HasValue))
                    throw new InvalidOperationException("From and To parametars are mandatory in this parameters combination.");

                // The two receiving statuses are refused here, as in UpdateDokumentProcessStatus.
                // UNKNOWN serves as the no-status default and is never sent.
                if (processStatusEnum == MerProcessStatusEnum.RECEIVING_CONFIRMED ||
                    processStatusEnum == MerProcessStatusEnum.RECEIVED)
                    throw new InvalidOperationException("Status RECEIVING_CONFIRMED or RECEIVED cannot be used in this method.");

                if (From.HasValue) bodyRequest.From = Convert.ToDateTime(From);
                if (To.HasValue) bodyRequest.To = Convert.ToDateTime(To);
                if (processStatusEnum != MerProcessStatusEnum.UNKNOWN) bodyRequest.StatusId = (int)processStatusEnum;
                // When both electronicId and the invoice fields are given, all of them are written
                // to the body. The code itself does not choose between them.
                if (electronicId != null) bodyRequest.ElectronicId = electronicId;
                if (invoiceYear != null) bodyRequest.InvoiceYear = invoiceYear.Value;
                // Unlike QueryOutbox, the number is trimmed and sent even when empty. "" counts as
                // given above and goes as an empty InvoiceNumber.
                if (invoiceNumber != null) bodyRequest.InvoiceNumber = invoiceNumber.Trim();
                if (filterByUpdateDate != null) bodyRequest.ByUpdateDate = filterByUpdateDate.Value;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.QueryDocumentProcessStatusInbox),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Each array element becomes one QueryDocumentProcessStatusInboxResponse.
                        System.Collections.Generic.List<QueryDocumentProcessStatusInboxResponse> iResponse = JsonConvert.DeserializeObject<System.Collections.Generic.List<QueryDocumentProcessStatusInboxResponse>>(body);
                        mResponse.queryDocumentProcessStatusInboxResponses = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Request the document process status from the senders outbox, in the argument names the
        /// program calls it with. documentHasErrorAppResponse, documentId and processReceipt have no field in
        /// this request and are not sent.
        /// </summary>
        public Task<MBAE.MerQueryDocumentProcessStatusOutboxResponse> QueryDocumentProcessStatusOutbox(DateTime? startDate, DateTime? endDate, int? electronicId,
            MerProcessStatusEnum statusId, bool? documentHasErrorAppResponse, string documentId, bool? processReceipt, string businessUnitOib)
            => QueryDocumentProcessStatusOutbox(startDate, endDate, electronicId, statusId, (int?)null, null, null, businessUnitOib);

        /// <summary>
        /// Request the document process status from the senders outbox.
        /// </summary>
        public async Task<MBAE.MerQueryDocumentProcessStatusOutboxResponse> QueryDocumentProcessStatusOutbox(Nullable<DateTime> From,
            Nullable<DateTime> To, int? electronicId = null, MerProcessStatusEnum processStatusEnum = MerProcessStatusEnum.UNKNOWN,
            int? invoiceYear = null, string invoiceNumber = null, bool? filterByUpdateDate = null, string bussinesUnit = null)
        {
            // Outbox counterpart of the inbox process status query, with the same checks, optional
            // fields and trimming. Only the body type, URL and result list differ. The overload
            // above forwards its dates, electronic id, status and business unit here and passes
            // null for invoice year, number and filterByUpdateDate.
            MBAE.MerQueryDocumentProcessStatusOutboxResponse mResponse = new MBAE.MerQueryDocumentProcessStatusOutboxResponse();

            try
            {
                MBAI.BodyRequestQueryDocumentProcessStatusOutbox bodyRequest = new MBAI.BodyRequestQueryDocumentProcessStatusOutbox();

                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;

                // A call through the forwarding overload with null dates, null id, UNKNOWN status
                // and null business unit fails this check, because the overload passes null for
                // every remaining filter.
                if (!From.HasValue && !To.HasValue &&
                   processStatusEnum == MerProcessStatusEnum.UNKNOWN &&
                   invoiceYear == null && invoiceNumber == null &&
                   filterByUpdateDate == null && electronicId == null && bussinesUnit == null)

                    throw new InvalidOperationException("Invalid call. All arguments are null.");

                if ((From.HasValue && !To.HasValue) || (!From.HasValue && To.HasValue))
                    throw new InvalidOperationException("From and To parametars are mandatory in this parameters combination.");

                if (processStatusEnum == MerProcessStatusEnum.RECEIVING_CONFIRMED || 
                    processStatusEnum == MerProcessStatusEnum.RECEIVED)
                    throw new InvalidOperationException("Status RECEIVING_CONFIRMED or RECEIVED cannot be used in this method.");

                // Dates are copied only when present, so the pairing check above guarantees that
                // either both bounds or neither are sent.
                if (From.HasValue) bodyRequest.From = Convert.ToDateTime(From);
                if (To.HasValue) bodyRequest.To = Convert.ToDateTime(To);
                if (processStatusEnum != MerProcessStatusEnum.UNKNOWN) bodyRequest.StatusId = (int)processStatusEnum;
                if (electronicId != null) bodyRequest.ElectronicId = electronicId;
                if (invoiceYear != null) bodyRequest.InvoiceYear = invoiceYear.Value;
                if (invoiceNumber != null) bodyRequest.InvoiceNumber = invoiceNumber.Trim();
                if (filterByUpdateDate != null) bodyRequest.ByUpdateDate = filterByUpdateDate.Value;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.QueryDocumentProcessStatusOutbox),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Each array element becomes one QueryDocumentProcessStatusOutboxResponse.
                        System.Collections.Generic.List<QueryDocumentProcessStatusOutboxResponse> iResponse = JsonConvert.DeserializeObject<System.Collections.Generic.List<QueryDocumentProcessStatusOutboxResponse>>(body);
                        mResponse.queryDocumentProcessStatusOutboxResponses = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Notification sent back to the document sender after an e-document import into the ERP system of the recipient.
        /// </summary>
        public async Task<MBAE.MerNotifyImportResponse> NotifyImport(int electronicId, string bussinesUnit = null)
        {
            // Confirms the import of one document. The electronic id goes into the URL, not the
            // body.
            MBAE.MerNotifyImportResponse mResponse = new MBAE.MerNotifyImportResponse();

            try
            {
                // The body carries only the credentials and the optional business unit. The
                // document is identified solely by the address built from the id.
                MBAI.BodyRequestNotifyImport bodyRequest = new MBAI.BodyRequestNotifyImport();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.NotifyImport(electronicId.ToString())),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A single NotifyImportResponse object is expected on success.
                        NotifyImportResponse iResponse = JsonConvert.DeserializeObject<NotifyImportResponse>(body);
                        mResponse.notifyImportResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Mark delivered electronic invoice as paid
        /// </summary>
        /// <param name="electronicId">Obtaining this identification value see QueryInbox method.</param>
        /// <param name="nacinPlacanjaEnum">Must be one from predefined value list.</param>
        /// <param name="paymentDate">Date and time should be that date and time of when the user clicks 'Pay' button in the ERP.</param>
        /// <param name="paymentAmount">For the amount to be accepted, it has to comply with the amount written in the incoming invoice. </param>
        public async Task<MBAE.MerMarkPaidResponse> MarkPaid(int electronicId, DateTime paymentDate, decimal paymentAmount, eIzvjestavanjeNacinPlacanjaEnum nacinPlacanjaEnum, 
            string bussinesUnit = null)
        {
            // Marks a received invoice as paid. Server-side failures come back in the V3 error
            // shape.
            MBAE.MerMarkPaidResponse mResponse = new MBAE.MerMarkPaidResponse();

            try
            {
                // The electronicId argument identifies the invoice and is written to the body.
                MBAI.BodyRequestMarkPaid bodyRequest = new MBAI.BodyRequestMarkPaid();
                bodyRequest.ElectronicId = electronicId;
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;
                // PaymentDate is written with Newtonsoft's default ISO 8601 handling, so the
                // DateTime's Kind decides the suffix. A UTC value ends in Z, a local one carries
                // its offset, and an unspecified one has neither.
                bodyRequest.PaymentDate = paymentDate;
                // The decimal keeps its scale in the JSON number, so 125.50m is written as 125.50,
                // not 125.5.
                bodyRequest.PaymentAmount = paymentAmount;
                // The payment method travels as the enum member's name text, not its number.
                // Renaming an enum member therefore changes what the server receives.
                bodyRequest.PaymentMethod = nacinPlacanjaEnum.ToString();

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.MarkPaid),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        MarkPaidResponse iResponse = JsonConvert.DeserializeObject<MarkPaidResponse>(body);
                        mResponse.markPaidResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        // This method's 400 body is parsed as ErrorResponseV3 and fills
                        // errorResponseV3; errorResponse stays unset.
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponseV3 iResponse = JsonConvert.DeserializeObject<ErrorResponseV3>(body);
                        mResponse.errorResponseV3 = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Mark delivered electronic invoice (not received through MER) as paid
        /// </summary>
        /// <param name="erpBrojRacuna">(Maintained by the supplier).This field shouldn’t contain any additional character 
        /// other than those used to separate the two numbers.</param>
        /// <param name="fiscalizationDate">Optional, sent only when set.</param>
        /// <param name="senderOibOrGln">In Croatia, tax number (OIB).</param>
        /// <param name="recipientOibOrGln">In Croatia, tax number (OIB).</param>
        /// <param name="paymentDate">Date and time should be that date and time of when the user clicks 'Pay' button in the ERP.</param>
        /// <param name="paymentAmount">For the amount to be accepted, it has to comply with the amount written in the incoming invoice. </param>
        public async Task<MBAE.MerMarkPaidWithoutElectronicId> MarkPaidWithoutElectronicID(string erpBrojRacuna, DateTime? fiscalizationDate, DateTime issueDate, 
            string senderOibOrGln, string recipientOibOrGln,
            DateTime paymentDate, decimal paymentAmount, eIzvjestavanjeNacinPlacanjaEnum nacinPlacanjaEnum,
            string bussinesUnit = null)
        {
            // Marks as paid an invoice known only by its number, dates and party identifiers. The
            // sender must be the configured company.
            MBAE.MerMarkPaidWithoutElectronicId mResponse = new MBAE.MerMarkPaidWithoutElectronicId();

            try
            {
                MBAI.BodyRequestMarkPaidWithoutElectronicId bodyRequest = new MBAI.BodyRequestMarkPaidWithoutElectronicId();

                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;
                // A null fiscalizationDate leaves DateOfFiscalization unassigned. A value is
                // stored as given.
                if (fiscalizationDate != null) bodyRequest.DateOfFiscalization = fiscalizationDate;
                bodyRequest.InternalMark = erpBrojRacuna;
                bodyRequest.IssueDate = issueDate;
                bodyRequest.SenderIdentifierValue = senderOibOrGln;
                bodyRequest.RecipientIdentifierValue = recipientOibOrGln;
                
                bodyRequest.PaymentDate = paymentDate;
                bodyRequest.PaymentAmount = paymentAmount;
                bodyRequest.PaymentMethod = nacinPlacanjaEnum.ToString();

                // The check runs after the body is filled but before any request. The comparison
                // is exact and ordinal with no trimming, so a sender " 123" against company "123"
                // fails and the call returns an exception response.
                if (bodyRequest.CompanyId != bodyRequest.SenderIdentifierValue)
                    throw new Exception("The value of companyId must be the same as senderIdentifierValue");

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.MarkPaidWithoutElectronicId),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A single object is expected on success.
                        MarkPaidWithoutElectronicIdResponse iResponse = JsonConvert.DeserializeObject<MarkPaidWithoutElectronicIdResponse>(body);
                        mResponse.markPaidWithoutElectronicIdResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // Every non-success status, 400 or not, is read as ErrorResponseV3, so
                        // this method never raises the "Server error" exception. A body that is
                        // not JSON throws during deserialization and ends in the catch instead.
                        var body = await response.Content.ReadAsStringAsync();
                        var iResponse = JsonConvert.DeserializeObject<ErrorResponseV3>(body);
                        mResponse.errorResponseV3 = iResponse;
                        return mResponse;
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Mark electronic invoice as rejected
        /// </summary>
        /// <param name="electronicId">Obtaining this identification value see QueryInbox.</param>
        /// <param name="rejectionDate">Also official date of acceptance.</param>
        /// <param name="rejectionReasonDescription">Input field of maximum 750 characters long.</param>
        public async Task<MBAE.MerRejectResponse> Reject(int electronicId, DateTime rejectionDate, string rejectionReasonDescription,
            MerRejectionReasonTypeEnum razlogOdbijanja, string bussinesUnit = null)
        {
            // Rejects a received invoice identified by its electronic id, with a date, a reason
            // type and a description.
            MBAE.MerRejectResponse mResponse = new MBAE.MerRejectResponse();

            try
            {
                MBAI.BodyRequestReject bodyRequest = new MBAI.BodyRequestReject();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;
                bodyRequest.ElectronicId = electronicId;
                bodyRequest.RejectionDate = rejectionDate;
                // The description is trimmed. A null description throws here and comes back as an
                // exception response before any request is made.
                bodyRequest.RejectionReasonDescription = rejectionReasonDescription.Trim();
                // The reason type is sent as its enum member name.
                bodyRequest.RejectionReasonType = razlogOdbijanja.ToString();

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.Reject),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        RejectResponse iResponse = JsonConvert.DeserializeObject<RejectResponse>(body);
                        mResponse.rejectResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponseV3 iResponse = JsonConvert.DeserializeObject<ErrorResponseV3>(body);
                        mResponse.errorResponseV3 = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Mark electronic invoice (not received through MER) as rejected
        /// </summary>
        /// <param name="erpBrojRacuna">(Maintained by the supplier).This field shouldn’t contain any additional character 
        /// other than those used to separate the two numbers.</param>
        /// <param name="rejectionDate">Also official date of acceptance.</param>
        public async Task<MBAE.MerRejectWithoutElectronicIdResponse> RejectWithoutElectronicId(string erpBrojRacuna, DateTime fiscalizationDate, DateTime issueDate,
            DateTime rejectionDate, string senderOibOrGln, string recipientOibOrGln, string rejectionReasonDescription,
            MerRejectionReasonTypeEnum razlogOdbijanja, string bussinesUnit = null)
        {
            // Rejects an invoice identified by its number, dates and party identifiers instead of
            // an electronic id.
            MBAE.MerRejectWithoutElectronicIdResponse mResponse = new MBAE.MerRejectWithoutElectronicIdResponse();

            try
            {
                MBAI.BodyRequestRejectWithoutElectronicId bodyRequest = new MBAI.BodyRequestRejectWithoutElectronicId();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;
                // Here fiscalizationDate is a plain DateTime and is always sent.
                // MarkPaidWithoutElectronicID, by contrast, sends it only when given.
                bodyRequest.DateOfFiscalization = fiscalizationDate;
                bodyRequest.InternalMark = erpBrojRacuna;
                bodyRequest.IssueDate = issueDate;
                bodyRequest.SenderIdentifierValue = senderOibOrGln;
                bodyRequest.RecipientIdentifierValue = recipientOibOrGln;
                bodyRequest.RejectionDate = rejectionDate;
                bodyRequest.RejectionReasonType = razlogOdbijanja.ToString();
                // As in Reject, a null description throws during Trim and the call returns an
                // exception response.
                bodyRequest.RejectionReasonDescription = rejectionReasonDescription.Trim();
 
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.RejectWithoutElectronicId),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        RejectWithoutElectronicIdResponse iResponse = JsonConvert.DeserializeObject<RejectWithoutElectronicIdResponse>(body);
                        mResponse.rejectWithoutElectronicIdResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The 400 body uses the V3 shape, as in the other rejection and payment
                        // methods.
                        ErrorResponseV3 iResponse = JsonConvert.DeserializeObject<ErrorResponseV3>(body);
                        mResponse.errorResponseV3 = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Get report in WebMER
        /// </summary>
        public async Task<MBAE.MerReportResponse> Report(XmlDocument xmlInvoice, string bussinesUnit = null)
        {
            // Sends invoice XML for a report. The body mirrors Send, but errors use the V3 shape.
            MBAE.MerReportResponse mResponse = new MBAE.MerReportResponse();

            try
            {
                MBAI.BodyRequestReport bodyRequest = new MBAI.BodyRequestReport();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;
                // Like Send, the whole markup goes into File. Here, though, any non-null business
                // unit is sent, blank included, since there is no whitespace test.
                bodyRequest.File = xmlInvoice.InnerXml;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.Report),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A single ReportResponse object is expected on success.
                        ReportResponse iResponse = JsonConvert.DeserializeObject<ReportResponse>(body);
                        mResponse.reportResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        ErrorResponseV3 iResponse = JsonConvert.DeserializeObject<ErrorResponseV3>(body);
                        mResponse.errorResponseV3 = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Reports whether an identifier is registered purely from the HTTP status. No response
        /// body is read on any path.
        /// </summary>
        public async Task<MBAE.MerCheckIdentifierResponse> CheckIdentifier(string identifier, MerIdentifierTypeEnum identifierType, string bussinesUnit = null)
        {
            MBAE.MerCheckIdentifierResponse mResponse = new MBAE.MerCheckIdentifierResponse();

            try
            {
                MBAI.BodyRequestCheckIdentifier bodyRequest = new MBAI.BodyRequestCheckIdentifier();

                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;
                bodyRequest.IdentifierType = identifierType;
                // The identifier is trimmed before sending. A null identifier throws and comes
                // back as an exception response.
                bodyRequest.IdentifierValue = identifier.Trim();

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.CheckIdentifier),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    // Any success status means registered; 200 and 204 both give true.
                    if (response.IsSuccessStatusCode)
                    {
                        //' So if the identifier IS registered status is returned as OK.
                        CheckIdentifierResponse iResponse = new CheckIdentifierResponse
                        {
                            isIdentifierRegistered = true
                        };
                        mResponse.checkIdentifierResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest) // ovo se nece dogoditi. mer svojim reponseom signalizira neregistraciju sa 500 headerom
                    {

                        // The 400 branch gives the same false result as the 500 branch below.
                        CheckIdentifierResponse iResponse = new CheckIdentifierResponse
                        {
                            isIdentifierRegistered = false
                        };
                        mResponse.checkIdentifierResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.InternalServerError)
                    {
                        CheckIdentifierResponse iResponse = new CheckIdentifierResponse
                        {
                            isIdentifierRegistered = false
                        };
                        mResponse.checkIdentifierResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // Other statuses, such as 401 or 404, reach the catch and leave
                        // checkIdentifierResponse unset.
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Mer Framework will create a status report and send it to it the DA service
        /// </summary>
        public async Task<MBAE.MerFiscalizationStatusInboxResponse> FiscalizationStatusInbox(
            int? electronicId = null, MerFiscalizationMessageTypeEnum? messageType = null, DateTime? dateFrom = null,
            DateTime? dateTo = null, string fiscRequestId = null, MerStatusFiskalizacijaEnum? status = null, string bussinesUnit = null)
        {
            // Fiscalization status query for the inbox. There is no all-defaults check, so a call
            // with every argument null sends a body holding only credentials.
            MBAE.MerFiscalizationStatusInboxResponse mResponse = new MBAE.MerFiscalizationStatusInboxResponse();

            try
            {
                MBAI.BodyRequestFiscalizationStatusInbox bodyRequest = new MBAI.BodyRequestFiscalizationStatusInbox();

                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                // Each filter is copied only when it has a value. Nullable enums and ids are
                // unwrapped with .Value before assignment.
                if (electronicId.HasValue) bodyRequest.ElectronicId = electronicId.Value;
                if (messageType.HasValue) bodyRequest.MessageType = messageType.Value;
                // dateFrom and dateTo need not come as a pair here, unlike in the process status
                // queries, so a single bound is sent on its own.
                if (dateFrom.HasValue) bodyRequest.DateFrom = Convert.ToDateTime(dateFrom);
                if (dateTo.HasValue) bodyRequest.DateTo = Convert.ToDateTime(dateTo);
                // Only null is skipped, so an empty fiscRequestId is sent as an empty string.
                if (fiscRequestId != null) bodyRequest.FiscalizationRequestID = fiscRequestId;
                if (status.HasValue) bodyRequest.Status = status.Value;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.GetFiscalizationStatusInbox),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Each array element becomes one FiscalizationStatusInboxResponse. An
                        // empty array means no matching records.
                        System.Collections.Generic.List<FiscalizationStatusInboxResponse> iResponse = JsonConvert.DeserializeObject<System.Collections.Generic.List<FiscalizationStatusInboxResponse>>(body);
                        mResponse.fiscalizationInboxResponses = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // Any non-success status is parsed as ErrorResponseV3 instead of raising
                        // the "Server error" exception, as in MarkPaidWithoutElectronicID.
                        var body = await response.Content.ReadAsStringAsync();
                        var iResponse = JsonConvert.DeserializeObject<ErrorResponseV3>(body);
                        mResponse.errorResponseV3 = iResponse;
                        return mResponse;
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Mer Framework will create a status report and send it to it the DA service
        /// Status Report - information about request for fiscalization and its status (not to be confused with Process Status).
        /// </summary>
        /// <param name="messageType">The message type – invoice request or document process status</param>
        /// <param name="fiscRequestId">GUID of invoice request (root element Guid) - 
        /// For message type invoice request it is ElectronicId + Position, Example: 1234567890001
        /// 1234567890001</param>
        /// <param name="status">The status of invoice request, Clients Framework message to DA message, e.g. ALLOWED is in fact the acknowledgement of received invoice request (Invoice request accepted)</param>
        public async Task<MBAE.MerFiscalizationStatusOutboxResponse> FiscalizationStatusOutbox(int? electronicId = null,
            MerFiscalizationMessageTypeEnum? messageType = null, DateTime? dateFrom = null, DateTime? dateTo = null, 
            string fiscRequestId = null, MerStatusFiskalizacijaEnum? status = null, string bussinesUnit = null)
        {
            // Outbox counterpart of FiscalizationStatusInbox, with the same filters, copy rules
            // and error handling but its own body type, URL and result list.
            MBAE.MerFiscalizationStatusOutboxResponse mResponse = new MBAE.MerFiscalizationStatusOutboxResponse();

            try
            {
                MBAI.BodyRequestFiscalizationStatusOutbox bodyRequest = new MBAI.BodyRequestFiscalizationStatusOutbox();

                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                if (electronicId.HasValue) bodyRequest.ElectronicId = electronicId.Value;
                if (messageType.HasValue) bodyRequest.MessageType = messageType.Value;
                // Either date may be given alone, since the fiscalization queries make no pairing
                // check.
                if (dateFrom.HasValue) bodyRequest.DateFrom = Convert.ToDateTime(dateFrom);
                if (dateTo.HasValue) bodyRequest.DateTo = Convert.ToDateTime(dateTo);
                if (fiscRequestId != null) bodyRequest.FiscalizationRequestID = fiscRequestId;
                if (status.HasValue) bodyRequest.Status = status.Value;

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.GetFiscalizationStatusOutbox),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        System.Collections.Generic.List<FiscalizationStatusOutboxResponse> iResponse = JsonConvert.DeserializeObject<System.Collections.Generic.List<FiscalizationStatusOutboxResponse>>(body);
                        mResponse.fiscalizationOutboxResponses = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        var body = await response.Content.ReadAsStringAsync();
                        var iResponse = JsonConvert.DeserializeObject<ErrorResponseV3>(body);
                        mResponse.errorResponseV3 = iResponse;
                        return mResponse;
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Looks up classification codes with a GET query string. The credentials body is built but
        /// not attached to the GET request, so the query string and the API key header are what is sent.
        /// </summary>
        public async Task<MBAE.MerSearchByKpdResponse> SearchByKpd(string searchElement, string bussinesUnit = null)
        {
            // Searches codes by a query string. Unlike the other methods, it needs the API key and
            // sends no JSON body.
            MBAE.MerSearchByKpdResponse mResponse = new MBAE.MerSearchByKpdResponse();

            try
            {
                // The key check runs first, so when no constructor call supplied a key, no request
                // is made and the call returns an exception response.
                if (String.IsNullOrEmpty(ApiSettings.X_API_KEY)) throw new Exception("This method requiers API key. Please obtain API key from MeR to use this function.");
                MBAI.BodyRequestFiscalizationStatus bodyRequest = new MBAI.BodyRequestFiscalizationStatus();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;
                if (bussinesUnit != null) bodyRequest.CompanyBU = bussinesUnit;

                // The query is built by concatenation. It is still "?" when searchElement is
                // tested, so a value "0111" gives "?searchString=0111". A null or empty
                // searchElement leaves only "?" on the URL.
                string query = "?";

                //search_string is a string representing KPD code or part of it, country code ISO 3166-1 alpha2 standard in upper case letters, postal code, full name, or VAT number and is mandatory parameter
                if (!String.IsNullOrEmpty(searchElement))
                {
                    if (query == "?")
                        query += "searchString=" + searchElement;
                    else
                        query += "&searchString =" + searchElement;
                }

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.SearchByKpdCode + query),
                };
                // The key goes in a header on this one request, not as a default header on the
                // shared client, so other calls never send it.
                request.Headers.Add("X-API-KEY", ApiSettings.X_API_KEY);

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A single SearchByKpdResponse object is expected on success.
                        SearchByKpdResponse iResponse = JsonConvert.DeserializeObject<SearchByKpdResponse>(body);
                        mResponse.searchByKpdResponse = iResponse;
                        return mResponse;
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // 400 bodies for this method use the V2 error shape, stored in
                        // errorResponseV2.
                        ErrorResponseV2 iResponse = JsonConvert.DeserializeObject<ErrorResponseV2>(body);
                        mResponse.errorResponseV2 = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        throw new Exception(string.Format("Server error. Code: {0}", response.StatusCode));
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Looks up AS4 exchange error details for a document named by its internal number and
        /// issue date. It takes no business unit, so CompanyBU is never set.
        /// </summary>
        public async Task<MerQueryAs4ExchangeErrorDetails> QueryAs4ExchangeErrorDetails(string internalDocumentNumber, DateTime internalDocumentDate)
        {
            MerQueryAs4ExchangeErrorDetails mResponse = new MerQueryAs4ExchangeErrorDetails();
            try
            {
                MBAI.BodyRequestQueryAs4ExchangeErrorDetails bodyRequest = new MBAI.BodyRequestQueryAs4ExchangeErrorDetails();
                bodyRequest.SoftwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.Username = ApiSettings.MER_USERNAME;
                bodyRequest.Password = ApiSettings.MER_PASSWORD;
                bodyRequest.CompanyId = ApiSettings.SENDER_COMPANY_ID;

               // A null or empty number is refused before any request, and the call returns an
               // exception response.
               if(!string.IsNullOrEmpty(internalDocumentNumber))
                    bodyRequest.InternalMark = internalDocumentNumber;
                else
                    throw new InvalidOperationException("Invalid call. Internal Document Number is mandatory.");

                // Only the date part is sent, as yyyy-MM-dd text. Two calls on the same day with
                // different times therefore send the same value.
                bodyRequest.IssueDate = internalDocumentDate.ToString("yyyy-MM-dd");

                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest, serializerOptions);

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.QueryAs4ExchangeErrorDetails),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (HttpResponseMessage response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A single QueryAs4ExchangeErrorDetails object is expected on success.
                        QueryAs4ExchangeErrorDetails iResponse = JsonConvert.DeserializeObject<QueryAs4ExchangeErrorDetails>(body);
                        mResponse.queryAs4ExchangeErrors = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // All non-success statuses are parsed as the plain ErrorResponse, not the
                        // V3 shape used by the payment and rejection methods, and no "Server
                        // error" exception is raised.
                        var body = await response.Content.ReadAsStringAsync();
                        var iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                        mResponse.errorResponse = iResponse;
                        return mResponse;
                    }
                }
            }
            catch (Exception ex)
            {
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }
    }
}
