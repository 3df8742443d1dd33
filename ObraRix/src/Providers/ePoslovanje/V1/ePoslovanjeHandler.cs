/*
 * Wraps a remote e-business HTTP API with one async method per endpoint: sending and validating
 * XML documents, listing documents and reading or changing their status, e-reporting of payments
 * and rejections, account, banking, registry and fiscalization settings. The constructor writes
 * the process-wide ApiSettings and installs a fresh shared HttpClient, so it must run before any
 * call. Each method builds a JSON body or query string, sends it on that client and sorts the
 * reply into its own wrapper: the parsed payload on 2xx, an ErrorResponse on 400, or
 * isResponseException with the caught exception. The key comes from the constructor or from
 * PostRequestForAccountApiKey.
 */
using ObraRix.Common.Enums;
using ObraRix.Fiskal.F2.V1.Enums;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;
using ObraRix.Providers.ePoslovanje.V1.Enums;
using ObraRix.Providers.ePoslovanje.V1.Models;
using ObraRix.Providers.ePoslovanje.V1.Models.Internal;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Xml;


namespace ObraRix.Providers.ePoslovanje.V1
{
    /// <summary>
    /// Handler koji služi za rukovanje ePoslovanjem.
    /// </summary>
    public class ePoslovanjeHandler
    {
        /// <summary>
        /// Konstruktor koji inicijalizira odredišni poslužitelj na koji se dokumenti šalju.
        /// </summary>
        /// <param name="environment">Sustav: TEST ili PRODUCTION</param>
        /// <param name="apiKey">Api ključ/token za autentifikaciju korisnika</param>
        /// <param name="softwareId">Identifikator programskog rješenja koje se certificira za rad u digitaliziranom okruženju</param>
        public ePoslovanjeHandler(EnvironmentEnum environment, string apiKey, string softwareId = "YOUR-SOFTWARE-ID")
        {
            // The null-or-empty check covers softwareId only. The default value passes it, and
            // apiKey may be null or empty.
            if (string.IsNullOrEmpty(softwareId)) throw new ArgumentNullException(nameof(softwareId));

            // ApiSettings is static, so these values are process-wide. A second handler built with
            // other arguments changes them for every existing instance.
            ApiSettings.SOFTWARE_ID = softwareId;

            // ENVIRONMENT is not read anywhere in this class; it is only written into the shared
            // ApiSettings, where the next handler construction overwrites it.
            ApiSettings.ENVIRONMENT = environment;

            // The key is stored as given, even when null or empty. Every method except
            // PostRequestForAccountApiKey builds its Authorization header from this value at call
            // time. With no key, those methods end in their catch before sending anything.
            ApiSettings.API_KEY = apiKey;

            // A new HttpClient replaces the shared static one each time a handler is constructed.
            // All handler instances therefore share the most recently created client, and the
            // settings last written to ApiSettings.
            HttpClientSingleton.ptClient = new HttpClient();

            // Sets the header only when a key exists, because AuthenticationHeaderValue rejects a
            // null or empty scheme. The raw key is used as the scheme, with no "Bearer" prefix.
            if (!string.IsNullOrEmpty(ApiSettings.API_KEY)) HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);
        }

        /// <summary>
        /// Šalje dokumente na servis kako bi bili obrađeni i proslijeđeni na ePoslovanje.
        /// </summary>
        /// <param name="xmlDoc">Dokument</param>
        /// <param name="sendAsEmail">Označava da će se dokument poslati i e-mailom.</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentSendResponse> PostDocument(XmlDocument xmlDoc, bool sendAsEmail = false)
        {
            // Created before the try so that the catch can fill and return this same instance; any
            // field set before a failure stays on it next to the exception.
            EPoslovanjeDocumentSendResponse mResponse = new EPoslovanjeDocumentSendResponse();
            // Header construction, serialization, URI parsing, sending and parsing all sit inside
            // this try, so a failure in any of them reaches the caller as data rather than as a
            // thrown exception.
            try
            {
                // Every call rewrites the Authorization header from ApiSettings.API_KEY, because
                // the client and the key are shared and may have been replaced since construction.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // A null xmlDoc makes the InnerXml read below throw a NullReferenceException,
                // which the catch turns into isResponseException without any request being sent.
                BodyRequestPostDocument bodyRequest = new BodyRequestPostDocument();
                // InnerXml serializes the document without an XML declaration. That string becomes
                // a JSON property, not the request body itself.
                bodyRequest.document = xmlDoc.InnerXml;
                // SOFTWARE_ID is read now, not captured at construction, so it reflects whichever
                // handler was constructed most recently.
                bodyRequest.softwareId = ApiSettings.SOFTWARE_ID;
                bodyRequest.sendAsEmail = sendAsEmail;
                // JSON property names and null handling come from the BodyRequestPostDocument
                // model and from Json.NET's default or globally configured settings, not from this
                // method.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // StringContent built from a string alone sends the JSON with Content-Type
                // text/plain and UTF-8 encoding; PostAmsCheck is the only method here that
                // declares application/json.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostDocument),
                    Content = new StringContent(sBodyRequest)
                };

                // Every endpoint uses the same three-way result: success deserializes the body,
                // 400 deserializes an ErrorResponse, and any other status throws. The catch below
                // turns that throw into isResponseException.
                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    // IsSuccessStatusCode is true for 200 through 299, so a 201 or 204 also lands
                    // here and goes through the same deserialization.
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Json.NET returns null for an empty body, so a 204 leaves
                        // documentSendResponse null with neither errorResponse nor
                        // isResponseException set. Malformed JSON throws and is caught below.
                        DocumentSendResponse iResponse = JsonConvert.DeserializeObject<DocumentSendResponse>(body);
                        mResponse.documentSendResponse = iResponse;
                        // Returning inside the using block still disposes the response before the
                        // caller resumes.
                        return mResponse;
                    }
                    else
                    {
                        // Only exactly 400 is read as a structured error; 401, 403, 404, 5xx and
                        // every other non-2xx code go to the throw below.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            // A 400 body that is not valid JSON for ErrorResponse throws here, so
                            // the caller gets isResponseException instead of errorResponse. An
                            // empty 400 body leaves errorResponse null.
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // This exception is caught by the handler's own catch, so a non-400
                            // failure never escapes the method. Only the status code is kept; the
                            // body is not read.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers tell the outcomes apart by which field is filled: documentSendResponse
                // on success, errorResponse on a 400, or this flag with the exception for
                // everything else.
                mResponse.isResponseException = true;
                // The stored exception may come from header construction, an invalid URI, the
                // transport in SendAsync, Json.NET parsing or the status-code exception thrown
                // above. Catching Exception also takes in the cancellations and timeouts raised by
                // SendAsync.
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Preuzimanje dokumenta prema identifikatoru
        /// </summary>
        /// <param name="id">ePoslovanje identifikator dokumenta</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentGetResponse> GetDocumentById(string id)
        {
            // This follows the same wrapper pattern as PostDocument: one instance is filled on
            // whichever path runs and is returned from either the try or the catch.
            EPoslovanjeDocumentGetResponse mResponse = new EPoslovanjeDocumentGetResponse();
            try
            {
                // The header is set again before each call because the client and the key are
                // shared. With a null or empty key this line throws, and the method returns at
                // once through the catch.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // A plain GET with no body. The document id is handed to ApiUrls.GetDocumentById
                // as is; this method does not escape it.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetDocumentById(id)),
                };

                // The using block disposes the response and its content once the chosen branch has
                // returned or thrown.
                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The parsed result is assigned directly. An empty body leaves
                        // documentResponse null, and a body that does not match
                        // DocumentGetResponse throws into the catch.
                        mResponse.documentResponse = JsonConvert.DeserializeObject<DocumentGetResponse>(body);
                        return mResponse;
                    }
                    else
                    {
                        // The 400 branch works as in PostDocument: the error body is parsed into
                        // ErrorResponse and the document field stays null.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Only the status name goes into the message, because HttpStatusCode
                            // formats as its enum name. A 404 gives "Server error. Code:
                            // NotFound", and an undefined code such as 499 gives its number.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only this path sets the flag; the success and 400 paths leave it as the wrapper
                // was created.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Preuzimanje vizualizacije (PDF) dokumenta
        /// </summary>
        /// <param name="id">ePoslovanje identifikator dokumenta</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentVisualizationResponse> GetDocumentVisualizationById(string id)
        {
            // Filled the same way as in GetDocumentById; only the endpoint and the payload type
            // differ.
            EPoslovanjeDocumentVisualizationResponse mResponse = new EPoslovanjeDocumentVisualizationResponse();
            try
            {
                // Sends the current shared key, so a handler created later with another key
                // changes what this call sends.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // The id goes to ApiUrls.GetDocumentVisualizationById unchanged.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetDocumentVisualizationById(id)),
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The visualization is read as JSON into DocumentVisualizationResponse,
                        // not as a raw PDF byte stream, so the body must be a JSON object.
                        mResponse.pdfResponse = JsonConvert.DeserializeObject<DocumentVisualizationResponse>(body);
                        return mResponse;
                    }
                    else
                    {
                        // A 400 fills errorResponse and leaves pdfResponse null.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // A non-400 failure throws so that the shared catch records it; the
                            // response body is discarded.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure path is the same as in the other methods: the flag and the exception
                // are set, and pdfResponse is left unset.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Dohvaćanje primljenih (ulaznih) dokumenata
        /// </summary>
        /// <param name="insertedFrom">Datum od kada je dokument unesen u ePoslovanje sustav</param>
        /// <param name="insertedTo">Datum do kada je dokument unesen u ePoslovanje sustav</param>
        /// <param name="modifiedFrom">Datum od kada je dokument promijenjen</param>
        /// <param name="modifiedTo">Datum do kada je dokument promijenjen</param>
        /// <param name="issuedFrom">Datum od kada je dokument izdan</param>
        /// <param name="issuedTo">Datum do kada je dokument izdan</param>
        /// <param name="ePoslovanjeStatus">Filtriraj po statusu</param>
        /// <param name="limit">Ograničavanje broja pogodaka</param>
        /// <param name="offset">Pozicija (stranica) od koje dalje se preuzimaju prethodno filtrirani zapisi</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentIncomingResponse> GetDocumentIncoming(DateTime? insertedFrom, DateTime? insertedTo, DateTime? modifiedFrom, DateTime? modifiedTo,
            DateTime? issuedFrom, DateTime? issuedTo, ePoslovanjeStatus? ePoslovanjeStatus, int? limit = 1000, int? offset = 0)
        {
            // All filter arguments are nullable. A null leaves that filter out, except for limit
            // and offset, which fall back to defaults below.
            EPoslovanjeDocumentIncomingResponse mResponse = new EPoslovanjeDocumentIncomingResponse();
            try
            {
                // This is set before the filters are formatted, so a missing key fails the call
                // before any query work is done.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // The culture-independent format "yyyy-MM-ddTHH:mm:ss" keeps no offset or Kind.
                // For example, 2024-03-05 14:07:00 becomes "2024-03-05T14%3A07%3A00" after
                // escaping the colons.
                string insertedFromStr = insertedFrom.HasValue ? Uri.EscapeDataString(insertedFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                // The To bounds are formatted exactly like the From bounds; this code does not
                // adjust either bound, for example to the end of a day.
                string insertedToStr = insertedTo.HasValue ? Uri.EscapeDataString(insertedTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string modifiedFromStr = modifiedFrom.HasValue ? Uri.EscapeDataString(modifiedFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string modifiedToStr = modifiedTo.HasValue ? Uri.EscapeDataString(modifiedTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string issuedFromStr = issuedFrom.HasValue ? Uri.EscapeDataString(issuedFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                // Seconds are the finest unit sent. Fractional seconds are dropped, so
                // 14:07:00.900 goes out as 14:07:00.
                string issuedToStr = issuedTo.HasValue ? Uri.EscapeDataString(issuedTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                // The status filter is sent as the enum member name, while
                // PostDocumentStatusChangeById sends the same enum as its integer value.
                string ePoslovanjeStatusStr = ePoslovanjeStatus.HasValue ? ePoslovanjeStatus.Value.ToString() : null;
                // A null limit or offset falls back to 1000 and 0, the same values as the
                // parameter defaults. Because of this, limit and offset are always present in the
                // query.
                string limitStr = limit.HasValue ? limit.Value.ToString() : 1000.ToString();
                // offset is passed through as a plain integer; this method neither relates it to
                // limit nor checks for negative values.
                string offsetStr = offset.HasValue ? offset.Value.ToString() : 0.ToString();
                
                // The query starts as "?" and each present filter is appended with "&" only after
                // the first one. Example: only status and the defaults give
                // "?status=X&limit=1000&offset=0".
                string query = "?";
                // A null DateTime? produced a null string above, so an omitted date never yields
                // an empty parameter such as "insertedFrom=".
                if (!string.IsNullOrEmpty(insertedFromStr))
                {
                    // The query == "?" test picks the separator: the first parameter appended gets
                    // none, and every later one gets "&".
                    if (query == "?") query += $"insertedFrom={insertedFromStr}";
                    else query += $"&insertedFrom={insertedFromStr}";
                }
                if (!string.IsNullOrEmpty(insertedToStr))
                {
                    if (query == "?") query += $"insertedTo={insertedToStr}";
                    else query += $"&insertedTo={insertedToStr}";
                }
                if (!string.IsNullOrEmpty(modifiedFromStr))
                {
                    if (query == "?") query += $"modifiedFrom={modifiedFromStr}";
                    else query += $"&modifiedFrom={modifiedFromStr}";
                }
                if (!string.IsNullOrEmpty(modifiedToStr))
                {
                    if (query == "?") query += $"modifiedTo={modifiedToStr}";
                    else query += $"&modifiedTo={modifiedToStr}";
                }
                if (!string.IsNullOrEmpty(issuedFromStr))
                {
                    if (query == "?") query += $"issuedFrom={issuedFromStr}";
                    else query += $"&issuedFrom={issuedFromStr}";
                }
                if (!string.IsNullOrEmpty(issuedToStr))
                {
                    if (query == "?") query += $"issuedTo={issuedToStr}";
                    else query += $"&issuedTo={issuedToStr}";
                }
                // A status value outside the defined enum members formats as its number, for
                // example status=99, because Enum.ToString falls back to the numeric value.
                if (!string.IsNullOrEmpty(ePoslovanjeStatusStr))
                {
                    if (query == "?") query += $"status={ePoslovanjeStatusStr}";
                    else query += $"&status={ePoslovanjeStatusStr}";
                }
                // limitStr is never null or empty, so this branch runs on every call. Zero or
                // negative limits are sent as given.
                if (!string.IsNullOrEmpty(limitStr))
                {
                    if (query == "?") query += $"limit={limitStr}";
                    else query += $"&limit={limitStr}";
                }
                // offset comes last and limit is present on every call, so offset gets the "&"
                // separator.
                if (!string.IsNullOrEmpty(offsetStr))
                {
                    if (query == "?") query += $"offset={offsetStr}";
                    else query += $"&offset={offsetStr}";
                }

                // With insertedFrom 2024-01-01 00:00:00, limit 50 and every other filter null, the
                // query is "?insertedFrom=2024-01-01T00%3A00%3A00&limit=50&offset=0". It is
                // appended directly to the ApiUrls value.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetDocumentIncoming + query),
                };

                // Sent on the shared client, so its DefaultRequestHeaders, including the
                // Authorization set above, apply to this request.
                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The body must be a JSON array: [] gives an empty list, an empty body
                        // gives null, and a single object throws into the catch.
                        mResponse.documentIncomingResponse = JsonConvert.DeserializeObject<List<DocumentIncomingResponse>>(body);
                        return mResponse;
                    }
                    else
                    {
                        // The 400 branch leaves documentIncomingResponse null.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Reached for every non-2xx status other than 400.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The list field stays null on this path.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Dohvaćanje poslanih (izlaznih) dokumenata
        /// </summary>
        /// <param name="insertedFrom">Datum od kada je dokument unesen u ePoslovanje sustav</param>
        /// <param name="insertedTo">Datum do kada je dokument unesen u ePoslovanje sustav</param>
        /// <param name="modifiedFrom">Datum od kada je dokument promijenjen</param>
        /// <param name="modifiedTo">Datum do kada je dokument promijenjen</param>
        /// <param name="issuedFrom">Datum od kada je dokument izdan</param>
        /// <param name="issuedTo">Datum do kada je dokument izdan</param>
        /// <param name="ePoslovanjeStatus">Filtriraj po statusu</param>
        /// <param name="limit">Ograničavanje broja pogodaka</param>
        /// <param name="offset">Pozicija (stranica) od koje dalje se preuzimaju prethodno filtrirani zapisi</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentOutgoingResponse> GetDocumentOutgoing(DateTime? insertedFrom, DateTime? insertedTo, DateTime? modifiedFrom, DateTime? modifiedTo,
            DateTime? issuedFrom, DateTime? issuedTo, ePoslovanjeStatus? ePoslovanjeStatus, int? limit = 1000, int? offset = 0)
        {
            // This follows GetDocumentIncoming step for step, filling documentOutgoingResponse
            // instead.
            EPoslovanjeDocumentOutgoingResponse mResponse = new EPoslovanjeDocumentOutgoingResponse();
            try
            {
                // The header is set first, as in every method here except
                // PostRequestForAccountApiKey.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // This is built the same way as GetDocumentIncoming; only the endpoint and the
                // result type differ.
                string insertedFromStr = insertedFrom.HasValue ? Uri.EscapeDataString(insertedFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string insertedToStr = insertedTo.HasValue ? Uri.EscapeDataString(insertedTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string modifiedFromStr = modifiedFrom.HasValue ? Uri.EscapeDataString(modifiedFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string modifiedToStr = modifiedTo.HasValue ? Uri.EscapeDataString(modifiedTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string issuedFromStr = issuedFrom.HasValue ? Uri.EscapeDataString(issuedFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string issuedToStr = issuedTo.HasValue ? Uri.EscapeDataString(issuedTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string ePoslovanjeStatusStr = ePoslovanjeStatus.HasValue ? ePoslovanjeStatus.Value.ToString() : null;
                // A null limit becomes 1000 and a null offset becomes 0. A call that passes null
                // for every argument therefore sends "?limit=1000&offset=0".
                string limitStr = limit.HasValue ? limit.Value.ToString() : 1000.ToString();
                string offsetStr = offset.HasValue ? offset.Value.ToString() : 0.ToString();

                // The separator rule is the same: the first present parameter follows "?"
                // directly, and each later one is prefixed with "&".
                string query = "?";
                if (!string.IsNullOrEmpty(insertedFromStr))
                {
                    if (query == "?") query += $"insertedFrom={insertedFromStr}";
                    else query += $"&insertedFrom={insertedFromStr}";
                }
                if (!string.IsNullOrEmpty(insertedToStr))
                {
                    if (query == "?") query += $"insertedTo={insertedToStr}";
                    else query += $"&insertedTo={insertedToStr}";
                }
                if (!string.IsNullOrEmpty(modifiedFromStr))
                {
                    if (query == "?") query += $"modifiedFrom={modifiedFromStr}";
                    else query += $"&modifiedFrom={modifiedFromStr}";
                }
                if (!string.IsNullOrEmpty(modifiedToStr))
                {
                    if (query == "?") query += $"modifiedTo={modifiedToStr}";
                    else query += $"&modifiedTo={modifiedToStr}";
                }
                if (!string.IsNullOrEmpty(issuedFromStr))
                {
                    if (query == "?") query += $"issuedFrom={issuedFromStr}";
                    else query += $"&issuedFrom={issuedFromStr}";
                }
                if (!string.IsNullOrEmpty(issuedToStr))
                {
                    if (query == "?") query += $"issuedTo={issuedToStr}";
                    else query += $"&issuedTo={issuedToStr}";
                }
                if (!string.IsNullOrEmpty(ePoslovanjeStatusStr))
                {
                    if (query == "?") query += $"status={ePoslovanjeStatusStr}";
                    else query += $"&status={ePoslovanjeStatusStr}";
                }
                if (!string.IsNullOrEmpty(limitStr))
                {
                    if (query == "?") query += $"limit={limitStr}";
                    else query += $"&limit={limitStr}";
                }
                if (!string.IsNullOrEmpty(offsetStr))
                {
                    if (query == "?") query += $"offset={offsetStr}";
                    else query += $"&offset={offsetStr}";
                }

                // The query is appended to ApiUrls.GetDocumentOutgoing with no further encoding.
                // The dates were escaped above, and enum names and integers contain no characters
                // that need escaping.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetDocumentOutgoing + query),
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A JSON array of outgoing documents is expected; an empty body leaves the
                        // field null.
                        mResponse.documentOutgoingResponse = JsonConvert.DeserializeObject<List<DocumentOutgoingResponse>>(body);
                        return mResponse;
                    }
                    else
                    {
                        // A 400 carries the server's ErrorResponse, and the list stays null.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Any other failure status is turned into an exception and recorded by
                            // the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure shape is the same as in every other method in this class.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Dohvat statusa dokumenta
        /// </summary>
        /// <param name="id">ePoslovanje identifikator dokumenta</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentStatusResponse> GetDocumentStatusById(string id)
        {
            // Wrapper for one document's status, filled on one of the three paths below.
            EPoslovanjeDocumentStatusResponse mResponse = new EPoslovanjeDocumentStatusResponse();
            try
            {
                // Uses the key that is current in ApiSettings at call time.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // The document id goes into the URL through ApiUrls.GetDocumentStatusById, and no
                // body is sent.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetDocumentStatusById(id)),
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The status payload is parsed straight into documentStatusResponse; an
                        // empty body leaves it null.
                        mResponse.documentStatusResponse = JsonConvert.DeserializeObject<DocumentStatusResponse>(body);
                        return mResponse;
                    }
                    else
                    {
                        // 400 errors are returned as data on errorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Any other non-success status becomes an exception that carries only
                            // the status name.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On this exception path, documentStatusResponse remains unset.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Slanje promjene statusa dokumenta
        /// </summary>
        /// <param name="id">ePoslovanje identifikator dokumenta</param>
        /// <param name="ePoslovanjeStatus">Vrsta novog statusa kojeg account želi postaviti</param>
        /// <param name="note">Optional - Bilješka</param>
        /// <param name="partialPaymentAmount">Optional - Iznos djelomičnog plaćanja</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentChangeStatusResponse> PostDocumentStatusChangeById(string id, ePoslovanjeStatus ePoslovanjeStatus, string note = null ,decimal? partialPaymentAmount = null)
        {
            // Posts a new status for one document and returns the server's confirmation or error.
            EPoslovanjeDocumentChangeStatusResponse mResponse = new EPoslovanjeDocumentChangeStatusResponse();
            try
            {
                // The header is set again before the body is built.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // status and changedOn are set on every call; note and partialPaymentAmount are
                // set only when supplied.
                BodyRequestPostDocumentStatusChange bodyRequest = new BodyRequestPostDocumentStatusChange();
                // The status is sent as its integer value. changedOn is taken from the local clock
                // at call time, not supplied by the caller.
                bodyRequest.status = (int)ePoslovanjeStatus;
                bodyRequest.changedOn = DateTime.Now;
                // An empty note is left unset rather than sent as an empty string.
                if (!string.IsNullOrEmpty(note)) bodyRequest.note = note;
                // The null check above guarantees a value here, so the conversion only unwraps the
                // nullable decimal.
                if (partialPaymentAmount != null) bodyRequest.partialPaymentAmount = Convert.ToDecimal(partialPaymentAmount);
                // With Json.NET's default settings, changedOn is written as an ISO 8601 timestamp.
                // A DateTime.Now value has Kind Local, so it carries the machine's UTC offset.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // The id goes into the URL, and the body carries only the status data.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostDocumentStatusChangeById(id)),
                    Content = new StringContent(sBodyRequest)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The parsed confirmation is stored here. An empty success body leaves
                        // documentChangeStatusResponse null.
                        DocumentChangeStatusResponse iResponse = JsonConvert.DeserializeObject<DocumentChangeStatusResponse>(body);
                        mResponse.documentChangeStatusResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is parsed into ErrorResponse and returned without a
                        // confirmation.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // On other failures the server's body is left unread.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This exception path is the same as in the other methods.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Šalje dokument na servis radi validacije.
        /// </summary>
        /// <param name="xmlDoc">Dokument</param>
        /// <returns></returns>
        public async Task<EPoslovanjeDocumentValidateResponse> PostValidateDocument(XmlDocument xmlDoc)
        {
            // Posts a document to the validation endpoint and returns the server's answer or
            // error.
            EPoslovanjeDocumentValidateResponse mResponse = new EPoslovanjeDocumentValidateResponse();
            try
            {
                // The shared key is applied here too, so validation needs a configured key.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // Only the document is filled in here. softwareId and sendAsEmail keep their
                // defaults, unlike in PostDocument.
                BodyRequestPostDocument bodyRequest = new BodyRequestPostDocument();
                // The document text comes from InnerXml, exactly as in PostDocument, so both
                // endpoints receive the same serialization of a given XmlDocument. A null xmlDoc
                // throws here into the catch.
                bodyRequest.document = xmlDoc.InnerXml;
                // Fields left unset are serialized according to the model and Json.NET settings;
                // this method does not remove them.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // A POST with the JSON as text/plain StringContent, like PostDocument.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostValidateDocument),
                    Content = new StringContent(sBodyRequest)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        DocumentValidateResponse iResponse = JsonConvert.DeserializeObject<DocumentValidateResponse>(body);
                        // A 2xx reply is parsed into DocumentValidateResponse and stored as
                        // validateResponse.
                        mResponse.validateResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // A 400 is returned as ErrorResponse, kept apart from validateResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other failure statuses are recorded through the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On this path validateResponse stays unset.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Vraća stanje računa
        /// </summary>
        /// <returns></returns>
        public async Task<EPoslovanjeAccountBalanceResponse> GetAccountBalance()
        {
            // Wrapper for the account balance query.
            EPoslovanjeAccountBalanceResponse mResponse = new EPoslovanjeAccountBalanceResponse();
            try
            {
                // The balance belongs to whichever key is current in ApiSettings.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // A GET with no parameters or body, so the Authorization header is the only thing
                // that identifies the account.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetAccountBalance)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Parsed into AccountBalanceResponse; an empty body gives null.
                        mResponse.accountBalanceResponse = JsonConvert.DeserializeObject<AccountBalanceResponse>(body);
                        return mResponse;
                    }
                    else
                    {
                        // A 400 fills errorResponse instead of the balance.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses end in the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The balance field stays null here.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Servis koji omogućuje dohvat ključa za autentifikaciju na temelju korisničkog imena i lozinke
        /// </summary>
        /// <param name="username">Korisničko ime</param>
        /// <param name="password">Lozinka</param>
        /// <param name="oib">OIB ili VAT subjekta</param>
        /// <returns></returns>
        public async Task<EPoslovanjeAccountApiKeyResponse> PostRequestForAccountApiKey(string username, string password, string oib)
        {
            // Exchanges a username, password and VAT id for an API key and can install that key in
            // the shared settings.
            EPoslovanjeAccountApiKeyResponse mResponse = new EPoslovanjeAccountApiKeyResponse();
            try
            {
                // This is the only call that does not set the Authorization header first, so it
                // can be made by a handler built with an empty apiKey.
                BodyRequestPostApikeyRequest bodyRequest = new BodyRequestPostApikeyRequest();
                // The credentials are copied unchanged, with no trimming or empty check, so empty
                // values go to the server as they are.
                bodyRequest.username = username;
                bodyRequest.password = password;
                bodyRequest.vatId = oib;
                // The constructor rejects an empty softwareId, so after normal construction this
                // value is filled.
                bodyRequest.softwareId = ApiSettings.SOFTWARE_ID;
                // Serialized like the other bodies and sent as text/plain StringContent.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostRequestForAccountApiKey),
                    Content = new StringContent(sBodyRequest)
                };

                // The shared client still sends whatever Authorization header it already carries,
                // whether from the constructor or from an earlier call.
                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // An empty success body makes iResponse null. Reading apiKey below then
                        // throws, and the catch reports isResponseException even though the server
                        // answered with success.
                        AccountApiKeyResponse iResponse = JsonConvert.DeserializeObject<AccountApiKeyResponse>(body);
                        // This is stored before the key handling, so the caller can read the
                        // issued key even when it is not adopted.
                        mResponse.accountApiKeyResponse = iResponse;

                        // The returned key is adopted only when no key was set before. A key
                        // passed to the constructor is never replaced, even if the server issues a
                        // different one.
                        if (!string.IsNullOrEmpty(iResponse.apiKey))
                        {
                            if (string.IsNullOrEmpty(ApiSettings.API_KEY))
                            {
                                ApiSettings.API_KEY = iResponse.apiKey;
                                // Refreshes the shared client's header right away, so later calls
                                // on this handler authenticate with the newly issued key.
                                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);
                            }
                        }

                        // Returned on the 2xx path whether or not the key was adopted; the wrapper
                        // does not report that separately.
                        return mResponse;
                    }
                    else
                    {
                        // A 400, such as a refused login, is returned as ErrorResponse, and no key
                        // is stored.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch, and ApiSettings stays
                            // unchanged.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here never touches API_KEY.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Ovaj servis omogućuje prijenos sredstava s jednog poslovnog sustava na drugi.
        /// </summary>
        /// <param name="destinationUsername">Korisničko ime odredišnog korisnika</param>
        /// <param name="amount">Iznos sredstava koja se prenose</param>
        /// <returns></returns>
        public async Task<EPoslovanjeAccountTransferPrepaidFundsResponse> PostPrepaidAmountToAnotherAccount(string destinationUsername, decimal amount)
        {
            // Wrapper for a transfer of prepaid funds to another user.
            EPoslovanjeAccountTransferPrepaidFundsResponse mResponse = new EPoslovanjeAccountTransferPrepaidFundsResponse();
            try
            {
                // The request names only the destination, so the source is whatever account the
                // Authorization key identifies.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                BodyRequestPostPrepaidAmountToAnotherAccount bodyRequest = new BodyRequestPostPrepaidAmountToAnotherAccount();
                bodyRequest.destinationUsername = destinationUsername;
                // No sign or range check is made; zero or negative amounts are sent as given.
                bodyRequest.amount = amount;
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostPrepaidAmountToAnotherAccount),
                    Content = new StringContent(sBodyRequest)
                };

                // Sent on the shared client like the other POSTs.
                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        AccountTransferPrepaidFundsResponse iResponse = JsonConvert.DeserializeObject<AccountTransferPrepaidFundsResponse>(body);
                        // The transfer result is parsed and stored; an empty body leaves it null.
                        mResponse.accountTransferPrepaidFundsResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses are recorded as an exception.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The transfer result stays unset on this path.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Ovaj servis omogućuje dohvat svih poslovnih jedinica za određeni VatId/Oib.
        /// </summary>
        /// <param name="vatId">Oznaka poreznog obveznika u ePoslovanje sustavu</param>
        /// <returns></returns>
        public async Task<EPoslovanjeBusinessUnitResponse> GetBusinessUnitsByVatId(string vatId)
        {
            // Wrapper holding the list of business units for one VAT id.
            EPoslovanjeBusinessUnitResponse mResponse = new EPoslovanjeBusinessUnitResponse();
            try
            {
                // Uses the shared key current at call time.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // vatId is handed to ApiUrls.GetBusinessUnitsByVatId as is; this method does not
                // escape or trim it.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetBusinessUnitsByVatId(vatId)),
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The type is fully qualified to pick this provider's BusinessUnit model
                        // over any other type with the same name in the imported namespaces.
                        mResponse.businessUnits = JsonConvert.DeserializeObject<List<ObraRix.Providers.ePoslovanje.V1.Models.BusinessUnit>>(body);
                        // An empty JSON array gives an empty list, and an empty body gives null.
                        return mResponse;
                    }
                    else
                    {
                        // A 400 leaves businessUnits null and fills errorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Any other non-2xx status throws into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is stored along with the flag.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za prijavu izlaznog/ulaznog fiskalnog dokumenta.
        /// </summary>
        /// <param name="xmlUblDocument">UBL formatirani dokument</param>
        /// <param name="vrsta">Vrsta dokumenta</param>
        /// <returns></returns>
        public async Task<EPoslovanjeEReportingReportDocumentResponse> PostIzvjestavanjeEvidentirajDokument(XmlDocument xmlUblDocument, vrstaERacuna vrsta)
        {
            // Reports an outgoing or incoming fiscal document and returns the server's result.
            EPoslovanjeEReportingReportDocumentResponse mResponse = new EPoslovanjeEReportingReportDocumentResponse();
            try
            {
                // The header is applied before the body is built.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                BodyRequestEIzvjestavanjeEvidentirajDokument bodyRequest = new BodyRequestEIzvjestavanjeEvidentirajDokument();
                // The UBL text becomes a JSON string, so Json.NET escapes its quotes and control
                // characters; the XML itself is not otherwise changed. A null xmlUblDocument
                // throws here into the catch.
                bodyRequest.document = xmlUblDocument.InnerXml;
                // The type is sent as the enum member name. Enum.GetName returns null for a value
                // that is not a defined member.
                bodyRequest.type = Enum.GetName(typeof(vrstaERacuna), vrsta);
                // The body holds only the document and its type name.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // A POST to a fixed endpoint; the document and its type travel in the body.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostIzvjestavanjeEvidentirajDokument),
                    Content = new StringContent(sBodyRequest)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Parsed into EReportingReportDocumentResponse; an empty success body
                        // leaves it null.
                        EReportingReportDocumentResponse iResponse = JsonConvert.DeserializeObject<EReportingReportDocumentResponse>(body);
                        mResponse.eReportingReportDocumentResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other failure statuses become an exception.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The report result stays unset on this path.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za prijavu naplate fiskalnog dokumenta
        /// </summary>
        /// <param name="id">ePoslovanje identifikator dokumenta</param>
        /// <param name="receivedPaymentDate">Datum primitka uplate</param>
        /// <param name="receivedPaymentAmount">Iznos primljene uplate</param>
        /// <param name="receivedPaymentType">Oznaka načina plaćanja</param>
        /// <returns></returns>
        public async Task<EPoslovanjeEReportingRequestResponse> PostIzvjestavanjeOznaciKaoNaplacen(string id, DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType)
        {
            // Reports a payment for a document identified by its ePoslovanje id.
            EPoslovanjeEReportingRequestResponse mResponse = new EPoslovanjeEReportingRequestResponse();
            try
            {
                // The key is applied before the body is built.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                BodyRequestEIzvjestavanjeOznaciKaoNaplacen bodyRequest = new BodyRequestEIzvjestavanjeOznaciKaoNaplacen();
                // The amount is passed through with no rounding or sign check.
                bodyRequest.paidAmount = receivedPaymentAmount;
                // Only the date part is sent, as "yyyy-MM-dd", so any time of day is dropped.
                bodyRequest.paymentDate = receivedPaymentDate.ToString("yyyy-MM-dd");
                // The payment type travels as the enum's integer value.
                bodyRequest.paymentType = (int)receivedPaymentType;
                // Only the three payment fields are set. The party, number and issue-date fields
                // keep their model defaults, because the id in the URL identifies the document.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // The id goes into the URL through ApiUrls.PostIzvjestavanjeOznaciKaoNaplacenById.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostIzvjestavanjeOznaciKaoNaplacenById(id)),
                    Content = new StringContent(sBodyRequest)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // An empty success body is reported as a single synthetic
                        // EReportingRequest with success = true, so callers always receive a
                        // non-empty list on success.
                        if (string.IsNullOrEmpty(body))
                        {
                            List<EReportingRequest> myResponse = new List<EReportingRequest>();
                            EReportingRequest eReporting = new EReportingRequest();
                            eReporting.success = true;
                            myResponse.Add(eReporting);
                            // Stored as a one-element list, so callers can treat an empty-body
                            // reply like any parsed list.
                            mResponse.eReportingRequestsResponses = myResponse;
                            return mResponse;
                        }
                        else
                        {
                            // A non-empty body must be a JSON array; a single object fails
                            // deserialization and ends in the catch.
                            List<EReportingRequest> iResponse = JsonConvert.DeserializeObject<List<EReportingRequest>>(body);
                            // Otherwise the server's own list is stored as sent. An empty JSON
                            // array gives an empty list, unlike the empty-body case above.
                            mResponse.eReportingRequestsResponses = iResponse;
                            return mResponse;
                        }
                    }
                    else
                    {
                        // A 400 fills errorResponse, and the request list stays null.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The request list stays null here.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za prijavu naplate fiskalnog dokumenta
        /// </summary>
        /// <param name="receivedPaymentDate">Datum primitka uplate</param>
        /// <param name="receivedPaymentAmount">Iznos primljene uplate</param>
        /// <param name="receivedPaymentType">Oznaka načina plaćanja</param>
        /// <param name="supplierPartyId">Oib prodavatelja</param>
        /// <param name="customerPartyId">Oib kupca</param>
        /// <param name="documentNumber">Broj dokumenta/računa</param>
        /// <param name="issueDate">Datum izdavanja dokumenta/računa</param>
        /// <returns></returns>
        public async Task<EPoslovanjeEReportingRequestResponse> PostIzvjestavanjeOznaciKaoNaplacen(DateTime receivedPaymentDate, decimal receivedPaymentAmount, eIzvjestavanjeNacinPlacanjaEnum receivedPaymentType, string supplierPartyId, string customerPartyId, string documentNumber, DateTime issueDate)
        {
            // Same result type and outcome handling as the overload that takes an id.
            EPoslovanjeEReportingRequestResponse mResponse = new EPoslovanjeEReportingRequestResponse();
            try
            {
                // The header is refreshed from the shared key.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // This overload identifies the invoice by supplier, customer, number and issue
                // date instead of an ePoslovanje id, and posts to the endpoint without an id.
                BodyRequestEIzvjestavanjeOznaciKaoNaplacen bodyRequest = new BodyRequestEIzvjestavanjeOznaciKaoNaplacen();
                bodyRequest.paidAmount = receivedPaymentAmount;
                // A payment received on 2024-03-05 at 18:30 goes out as paymentDate "2024-03-05".
                bodyRequest.paymentDate = receivedPaymentDate.ToString("yyyy-MM-dd");
                bodyRequest.paymentType = (int)receivedPaymentType;
                bodyRequest.customerPartyId = customerPartyId;
                bodyRequest.supplierPartyId = supplierPartyId;
                // The invoice number is placed in the documentId field of the body.
                bodyRequest.documentId = documentNumber;
                // The issue date is also cut to its date part, so an invoice issued at 2024-02-28
                // 23:10 is sent as "2024-02-28".
                bodyRequest.issueDate = issueDate.ToString("yyyy-MM-dd");
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // The URL has no document part here, so the body alone identifies the invoice.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostIzvjestavanjeOznaciKaoNaplacen),
                    Content = new StringContent(sBodyRequest)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // As in the overload that takes an id, an empty 2xx body is reported as
                        // one synthetic success entry.
                        if (string.IsNullOrEmpty(body))
                        {
                            List<EReportingRequest> myResponse = new List<EReportingRequest>();
                            EReportingRequest eReporting = new EReportingRequest();
                            eReporting.success = true;
                            myResponse.Add(eReporting);
                            mResponse.eReportingRequestsResponses = myResponse;
                            return mResponse;
                        }
                        else
                        {
                            // A non-empty body must be a JSON array; a single object throws into
                            // the catch.
                            List<EReportingRequest> iResponse = JsonConvert.DeserializeObject<List<EReportingRequest>>(body);
                            mResponse.eReportingRequestsResponses = iResponse;
                            return mResponse;
                        }
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses become an exception.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception path; eReportingRequestsResponses stays unset.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za prijavu odbijanja fiskalnog dokumenta
        /// </summary>
        /// <param name="id">ePoslovanje identifikator dokumenta</param>
        /// <param name="rejectionDate">Datum odbijanja</param>
        /// <param name="rejectionDescription">Slobodan opis razloga odbijanja</param>
        /// <param name="rejectionReasonCode">Vrsta razloga odbijanja računa</param>
        /// <returns></returns>
        public async Task<EPoslovanjeEReportingRequestResponse> PostIzvjestavanjeOznaciKaoOdbijen(string id, DateTime rejectionDate, string rejectionDescription, razlogOdbijanja rejectionReasonCode)
        {
            // Reports the rejection of a document identified by its ePoslovanje id.
            EPoslovanjeEReportingRequestResponse mResponse = new EPoslovanjeEReportingRequestResponse();
            try
            {
                // The header is applied first.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                BodyRequestEIzvjestavanjeOznaciKaoOdbijen bodyRequest = new BodyRequestEIzvjestavanjeOznaciKaoOdbijen();
                // The free-text description is sent as given; this method does not check for null
                // or empty.
                bodyRequest.rejectionReason = rejectionDescription;
                // Only the calendar date of the rejection goes out, so 2024-04-10 09:15 becomes
                // "2024-04-10".
                bodyRequest.rejectionDate = rejectionDate.ToString("yyyy-MM-dd");
                // The rejection reason code is sent as its integer value, and the free text goes
                // in rejectionReason.
                bodyRequest.rejectionType = (int)rejectionReasonCode;
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // The id selects the document through the URL.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostIzvjestavanjeOznaciKaoOdbijenById(id)),
                    Content = new StringContent(sBodyRequest)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // An empty 2xx body is handled as in the payment reports: one synthetic
                        // entry with success set.
                        if (string.IsNullOrEmpty(body))
                        {
                            List<EReportingRequest> myResponse = new List<EReportingRequest>();
                            EReportingRequest eReporting = new EReportingRequest();
                            eReporting.success = true;
                            myResponse.Add(eReporting);
                            mResponse.eReportingRequestsResponses = myResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Otherwise the server's array is stored unchanged.
                            List<EReportingRequest> iResponse = JsonConvert.DeserializeObject<List<EReportingRequest>>(body);
                            mResponse.eReportingRequestsResponses = iResponse;
                            return mResponse;
                        }
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The result list stays null here.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za prijavu odbijanja fiskalnog dokumenta
        /// </summary>
        /// <param name="rejectionDate">Datum odbijanja</param>
        /// <param name="rejectionDescription">Slobodan opis razloga odbijanja</param>
        /// <param name="rejectionReasonCode">Vrsta razloga odbijanja računa</param>
        /// <param name="supplierPartyId">Oib prodavatelja</param>
        /// <param name="customerPartyId">Oib kupca</param>
        /// <param name="documentNumber">Broj dokumenta/računa</param>
        /// <param name="issueDate">Datum izdavanja dokumenta/računa</param>
        /// <returns></returns>
        public async Task<EPoslovanjeEReportingRequestResponse> PostIzvjestavanjeOznaciKaoOdbijen(DateTime rejectionDate, string rejectionDescription, razlogOdbijanja rejectionReasonCode, string supplierPartyId, string customerPartyId, string documentNumber, DateTime issueDate)
        {
            // Rejection report without an ePoslovanje id; the invoice is named in the body
            // instead.
            EPoslovanjeEReportingRequestResponse mResponse = new EPoslovanjeEReportingRequestResponse();
            try
            {
                // Uses the current shared key.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // These are the same fields as the id-based rejection, plus the identifying party,
                // number and issue-date fields used by the overload without an id.
                BodyRequestEIzvjestavanjeOznaciKaoOdbijen bodyRequest = new BodyRequestEIzvjestavanjeOznaciKaoOdbijen();
                bodyRequest.rejectionReason = rejectionDescription;
                bodyRequest.rejectionDate = rejectionDate.ToString("yyyy-MM-dd");
                bodyRequest.rejectionType = (int)rejectionReasonCode;
                bodyRequest.customerPartyId = customerPartyId;
                bodyRequest.supplierPartyId = supplierPartyId;
                // documentNumber fills documentId, as in the payment overload that has no id.
                bodyRequest.documentId = documentNumber;
                // The issue date is sent as "yyyy-MM-dd", with the time dropped.
                bodyRequest.issueDate = issueDate.ToString("yyyy-MM-dd");
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // Posted to the rejection endpoint that takes no id.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostIzvjestavanjeOznaciKaoOdbijen),
                    Content = new StringContent(sBodyRequest)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The empty body is handled the same way as in the other three reporting
                        // methods.
                        if (string.IsNullOrEmpty(body))
                        {
                            List<EReportingRequest> myResponse = new List<EReportingRequest>();
                            EReportingRequest eReporting = new EReportingRequest();
                            eReporting.success = true;
                            myResponse.Add(eReporting);
                            mResponse.eReportingRequestsResponses = myResponse;
                            return mResponse;
                        }
                        else
                        {
                            // A non-empty body must parse as a list of EReportingRequest.
                            List<EReportingRequest> iResponse = JsonConvert.DeserializeObject<List<EReportingRequest>>(body);
                            mResponse.eReportingRequestsResponses = iResponse;
                            return mResponse;
                        }
                    }
                    else
                    {
                        // A 400 fills errorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses become an exception.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same failure shape as the other methods.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za provjeru zahtjeva eIzvještavanja za određeni račun
        /// </summary>
        /// <param name="documentNumber">Broj računa</param>
        /// <param name="issueDate">Datum izdavanja računa</param>
        /// <param name="oibProdavatelja">Oib prodavatelja</param>
        /// <param name="oibKupca">Oib kupca</param>
        /// <param name="type">Tip zahtjeva</param>
        /// <returns></returns>
        public async Task<EposlovanjeEReportingGetEReportingStateResponse> GetIzvjestavanjeRequests(string documentNumber, DateTime issueDate, string oibProdavatelja, string oibKupca, ePoslovanjeEreportingEnum type = ePoslovanjeEreportingEnum.NEPOZNATO)
        {
            // Queries the e-reporting requests filed for one invoice.
            EposlovanjeEReportingGetEReportingStateResponse mResponse = new EposlovanjeEReportingGetEReportingStateResponse();
            try
            {
                // The header is applied before the query is built.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // The full timestamp is sent under the name issueYear. The escaped string is never
                // empty, so this filter is always included.
                string issueDateStr = Uri.EscapeDataString(issueDate.ToString("yyyy-MM-ddTHH:mm:ss"));

                // With documentNumber "R-7", issueDate 2024-01-15, supplier "123", an empty
                // customer and the default type, the query is
                // "?documentId=R-7&issueYear=2024-01-15T00%3A00%3A00&supplierPartyVATId=123".
                string query = "?";
                // documentNumber is optional; when it is null or empty, issueYear becomes the
                // first parameter.
                if (!string.IsNullOrEmpty(documentNumber))
                {
                    // documentNumber and the OIB values are inserted without URI escaping, unlike
                    // the dates.
                    if (query == "?") query += $"documentId={documentNumber}";
                    else query += $"&documentId={documentNumber}";
                }
                if (!string.IsNullOrEmpty(issueDateStr))
                {
                    if (query == "?") query += $"issueYear={issueDateStr}";
                    else query += $"&issueYear={issueDateStr}";
                }
                // A null or empty OIB value leaves its filter out.
                if (!string.IsNullOrEmpty(oibProdavatelja))
                {
                    if (query == "?") query += $"supplierPartyVATId={oibProdavatelja}";
                    else query += $"&supplierPartyVATId={oibProdavatelja}";
                }
                if (!string.IsNullOrEmpty(oibKupca))
                {
                    if (query == "?") query += $"customerPartyVATId={oibKupca}";
                    else query += $"&customerPartyVATId={oibKupca}";
                }
                // NEPOZNATO means no type filter. Any other value is sent as its integer.
                if (type != ePoslovanjeEreportingEnum.NEPOZNATO)
                {
                    // The integer is formatted with ToString, so an enum value of 3 appears as
                    // type=3.
                    if (query == "?") query += $"type={((int)type).ToString()}";
                    else query += $"&type={((int)type).ToString()}";
                }

                // A GET with the query appended directly to ApiUrls.GetIzvjestavanjeRequests.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetIzvjestavanjeRequests + query)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A JSON array of EReportingRequest is expected. An empty body leaves
                        // eReportingRequests null, and no synthetic entry is added as in the
                        // reporting methods.
                        mResponse.eReportingRequests = JsonConvert.DeserializeObject<List<EReportingRequest>>(body);
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // eReportingRequests stays null here.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Vraća bankovne račune
        /// </summary>
        /// <returns></returns>
        public async Task<EPoslovanjeBankingAccountResponse> GetBankAccounts()
        {
            // Lists the bank accounts of the account behind the current key.
            EPoslovanjeBankingAccountResponse mResponse = new EPoslovanjeBankingAccountResponse();
            try
            {
                // Applies the shared key.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // A plain GET with no parameters.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetBankAccounts)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A JSON array is expected: [] gives an empty list, and an empty body
                        // gives null.
                        mResponse.bankingAccountResponses = JsonConvert.DeserializeObject<List<BankingAccountResponse>>(body);
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses become an exception.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The account list stays null on this path.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Vraća liste transakcija u rasponu određenih datuma
        /// </summary>
        /// <param name="insertedFrom">Datum od kada se traže transakcije</param>
        /// <param name="insertedTo">Datum do kada se traže transakcije</param>
        /// <param name="bookingFrom">Datum od kada su transakcije proknjižene</param>
        /// <param name="bookingTo">Datum do kada su transakcije proknjižene</param>
        /// <param name="iban">IBAN žiro računa</param>
        /// <param name="currencyIsoCode">Iso kod valute</param>
        /// <returns></returns>
        public async Task<EPoslovanjeBankingTransactionsResponse> GetBankTransactions(DateTime? insertedFrom, DateTime? insertedTo, DateTime? bookingFrom, DateTime? bookingTo, string iban, string currencyIsoCode)
        {
            // Transaction query with four optional date bounds, an IBAN and a currency.
            EPoslovanjeBankingTransactionsResponse mResponse = new EPoslovanjeBankingTransactionsResponse();
            try
            {
                // The key is applied before the query is built.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // The dates use the same escaped timestamp format as the document list methods,
                // with fractional seconds dropped.
                string insertedFromStr = insertedFrom.HasValue ? Uri.EscapeDataString(insertedFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string insertedToStr = insertedTo.HasValue ? Uri.EscapeDataString(insertedTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string bookingFromStr = bookingFrom.HasValue ? Uri.EscapeDataString(bookingFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                string bookingToStr = bookingTo.HasValue ? Uri.EscapeDataString(bookingTo.Value.ToString("yyyy-MM-ddTHH:mm:ss")) : null;
                // There is no limit or offset here, so when every argument is null or empty the
                // query stays a bare "?" and the URL ends with it.
                string query = "?";
                if (!string.IsNullOrEmpty(insertedFromStr))
                {
                    if (query == "?") query += $"insertedFrom={insertedFromStr}";
                    else query += $"&insertedFrom={insertedFromStr}";
                }
                if (!string.IsNullOrEmpty(insertedToStr))
                {
                    if (query == "?") query += $"insertedTo={insertedToStr}";
                    else query += $"&insertedTo={insertedToStr}";
                }
                if (!string.IsNullOrEmpty(bookingFromStr))
                {
                    if (query == "?") query += $"bookingFrom={bookingFromStr}";
                    else query += $"&bookingFrom={bookingFromStr}";
                }
                if (!string.IsNullOrEmpty(bookingToStr))
                {
                    if (query == "?") query += $"bookingTo={bookingToStr}";
                    else query += $"&bookingTo={bookingToStr}";
                }
                // The IBAN is appended unescaped. The currency is upper-cased, so "eur" is sent as
                // "EUR".
                if (!string.IsNullOrEmpty(iban))
                {
                    if (query == "?") query += $"iban={iban}";
                    else query += $"&iban={iban}";
                }
                // With only bookingFrom 2024-05-01 and currency "usd" given, the query is
                // "?bookingFrom=2024-05-01T00%3A00%3A00&currency=USD".
                if (!string.IsNullOrEmpty(currencyIsoCode))
                {
                    if (query == "?") query += $"currency={currencyIsoCode.ToUpper()}";
                    else query += $"&currency={currencyIsoCode.ToUpper()}";
                }

                // The query is appended directly to ApiUrls.GetBankTransactions.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetBankTransactions + query)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // A JSON array of transactions is expected; an empty body leaves the list
                        // null.
                        mResponse.bankingTransactionsResponses = JsonConvert.DeserializeObject<List<BankingTransactionsResponse>>(body);
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The transaction list stays null here.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za provjeru je li Ping na ePoslovanje <see cref="ApiUrls.GetServiceStatus"/> dostupan
        /// </summary>
        /// <returns></returns>
        public async Task<EPoslovanjePingResponse> Ping()
        {
            // Checks that the service status endpoint answers.
            EPoslovanjePingResponse mResponse = new EPoslovanjePingResponse();
            try
            {
                // With no key this line throws, so the ping reports isResponseException without
                // contacting the service.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // A GET to ApiUrls.GetServiceStatus with no body.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetServiceStatus)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    // Any 2xx status lands here, and the body is then parsed into PingResponse.
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The ping also sends the API key. A 400 is reported as an ErrorResponse,
                        // the same as for the other endpoints.
                        mResponse.pingResponse = JsonConvert.DeserializeObject<PingResponse>(body);
                        return mResponse;
                    }
                    else
                    {
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // pingResponse stays null on this path.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za provjeru je li primatelj registriran u AMS servisu kao primatelj računa.
        /// </summary>
        /// <param name="identifier">GLN ili Poslovni subjekt (OIB)</param>
        /// <param name="schema">Shema identifikatora (OIB ili GLN)</param>
        /// <returns></returns>
        public async Task<EPoslovanjeAmsCheckResponse> PostAmsCheck(string identifier, ePoslovanjeIdentifierTypeEnum schema)
        {
            // Asks the registry whether an identifier is registered as an invoice recipient.
            EPoslovanjeAmsCheckResponse mResponse = new EPoslovanjeAmsCheckResponse();
            try
            {
                // The header is set before the identifier check. When the key is missing and the
                // identifier is also empty, the stored exception is the header error, not the
                // identifier one.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // This is thrown inside the try, so the caller never sees it as an exception: it
                // comes back with isResponseException set and the exception stored on the
                // response.
                if (string.IsNullOrEmpty(identifier)) throw new InvalidOperationException("Identifier cannot be null or empty");

                // The body holds only the schema code and the trimmed identifier.
                BodyRequestPostAmsCheck bodyRequest = new BodyRequestPostAmsCheck();
                // GLN maps to scheme code "0088"; every other enum value, OIB included, falls
                // through to "9934".
                string shema = schema == ePoslovanjeIdentifierTypeEnum.GLN ? "0088" : "9934";
                // schema carries the code string chosen above.
                bodyRequest.schema = shema;
                // The identifier is trimmed only after the null-or-empty check, so an
                // all-whitespace identifier gets past that check and is sent as an empty string.
                bodyRequest.identifier = identifier.Trim();
                // Serialized with the model's property names.
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // This is the only request here that states application/json and UTF-8 explicitly
                // on its content.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostAmsIdentificationVerification),
                    Content = new StringContent(sBodyRequest, System.Text.Encoding.UTF8, "application/json")
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        AmsCheckResponse iResponse = JsonConvert.DeserializeObject<AmsCheckResponse>(body);
                        // Parsed into AmsCheckResponse; an empty body leaves it null.
                        mResponse.amsCheckResponse = iResponse;
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses become an exception.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception stored here may also be the identifier check thrown above.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za pokretanje fiskalizacije dokumenta u ePoslovanje sustavu
        /// </summary>
        /// <param name="documentIdentifier">Identifikator dokumenta koji se fiskalizira</param>
        /// <returns></returns>
        public async Task<EPoslovanjeFiscalizationRequestResponse> PostFiscalizationRequest(string documentIdentifier)
        {
            // Starts fiscalization of one document and reports success without parsing the reply.
            EPoslovanjeFiscalizationRequestResponse mResponse = new EPoslovanjeFiscalizationRequestResponse();
            try
            {
                // The key is applied first.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // This request has no body; the document identifier travels only in the URL.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(ApiUrls.PostFiscalizationRequest(documentIdentifier))
                };

                // The POST has no content, so no Content-Type header is sent.
                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // The body is read on every 2xx reply, though only its presence decides
                        // which branch runs.
                        string body = await response.Content.ReadAsStringAsync();

                        // Both branches report success. The raw body, when present, is kept as
                        // text and not parsed.
                        if (string.IsNullOrEmpty(body))
                        {
                            mResponse.isSuccess = true;
                            return mResponse;
                        }
                       
                        // isSuccess is set only on 2xx; the 400 and exception paths leave it as
                        // the wrapper was created.
                        mResponse.isSuccess = true;
                        // The text is kept exactly as received.
                        mResponse.bodyResponse = body;
                        return mResponse;                       
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse, and isSuccess is not set.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // isSuccess is not set on this path.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda za dohvat postavki fiskalizacije računa u ePoslovanje
        /// </summary>
        /// <returns></returns>
        public async Task<EPoslovanjeAccountF2SettingsResponse> GetF2Settings()
        {
            // Wrapper for reading the account's fiscalization settings.
            EPoslovanjeAccountF2SettingsResponse mResponse = new EPoslovanjeAccountF2SettingsResponse();
            try
            {
                // Uses the current shared key.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                // A plain GET with no parameters.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(ApiUrls.GetF2Settings)
                };

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // Parsed into AccountF2SettingsResponse; an empty body gives null.
                        mResponse.accountF2SettingsResponse = JsonConvert.DeserializeObject<AccountF2SettingsResponse>(body);
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses become an exception.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The settings field stays null here.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }

        /// <summary>
        /// Metoda koja omogućuje spremanje postavki fiskalizacije u ePoslovanje
        /// </summary>
        /// <param name="automaticFiscalizeIncomingInvoices">Označava da li će se ulazni dokumenti automatski fiskalizirati u ePoslovanje</param>
        /// <param name="automaticFiscalizeOutgoingInvoices">Označava da li će se izlazni dokumenti automatski fiskalizirati u ePoslovanje</param>
        /// <returns></returns>
        public async Task<EPoslovanjeAccountPutF2SettingsResponse> PutF2Settings(bool automaticFiscalizeIncomingInvoices = false, bool automaticFiscalizeOutgoingInvoices = false)
        {
            // Wrapper for saving the two automatic fiscalization flags.
            EPoslovanjeAccountPutF2SettingsResponse mResponse = new EPoslovanjeAccountPutF2SettingsResponse();
            try
            {
                // The key is applied before the body is built.
                HttpClientSingleton.ptClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(ApiSettings.API_KEY);

                BodyRequestPutF2Settings bodyRequest = new BodyRequestPutF2Settings();
                // Both flags default to false, so a call without arguments turns off both
                // automatic fiscalizations.
                bodyRequest.AutomaticFiscalizeIncomingInvoices = automaticFiscalizeIncomingInvoices;
                // Both flags are sent on every call, so to change one, pass the current value of
                // the other as well.
                bodyRequest.AutomaticFiscalizeOutgoingInvoices = automaticFiscalizeOutgoingInvoices;
                string sBodyRequest = JsonConvert.SerializeObject(bodyRequest);

                // A PUT with the JSON as text/plain StringContent.
                HttpRequestMessage request = new HttpRequestMessage()
                {
                    Method = HttpMethod.Put,
                    RequestUri = new Uri(ApiUrls.PutF2Settings),
                    Content = new StringContent(sBodyRequest)
                };                

                using (var response = await HttpClientSingleton.ptClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync();
                        // The success body is kept as a raw string, not deserialized.
                        mResponse.accountPutF2SettingsResponse = body;
                        // Any 2xx counts as saved, and the raw text is returned as is.
                        return mResponse;
                    }
                    else
                    {
                        // A 400 reply is returned as ErrorResponse.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            string body = await response.Content.ReadAsStringAsync();
                            ErrorResponse iResponse = JsonConvert.DeserializeObject<ErrorResponse>(body);
                            mResponse.errorResponse = iResponse;
                            return mResponse;
                        }
                        else
                        {
                            // Other statuses throw into the catch.
                            throw new Exception($"Server error. Code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This exception path is the same as in every method of this class.
                mResponse.isResponseException = true;
                mResponse.exception = ex;
                return mResponse;
            }
        }
    }
}
