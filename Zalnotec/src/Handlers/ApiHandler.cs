/*
 * Wraps several remote JSON services over HTTP. Each nested client class sets up one shared static
 * HttpClient in its constructor with a base address, an Accept media type, an optional timeout
 * and, for most classes, a Basic authorization header built from settings. Request methods send
 * GET, POST, PUT or DELETE to routes taken from route classes, and Newtonsoft.Json serializes
 * bodies and parses replies. Request methods catch every exception their bodies raise and turn
 * failures into null, false or zero; most classes also log them through LogHandler. Every
 * constructor overwrites the same client, so a call always runs with the setup of the most
 * recently constructed nested class.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Zalnotec.Enums.Modules;
using Zalnotec.Models.Custom.FileApi;
using Zalnotec.Models.Custom.HNBApi;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.Custom.Licence.Cloud.Licence;
using Zalnotec.Models.Custom.Licence.Cloud.Software;
using Zalnotec.Models.Custom.Metastats;
using Zalnotec.Models.Custom.NXWizard;
using Zalnotec.Models.Custom.Reports;
using Zalnotec.REST.FileManagement.V1;
using Zalnotec.REST.HNBExchangeRates.V3;
using Zalnotec.REST.Almenix.V1.Legacy.Katalozi;
using Zalnotec.REST.Almenix.V2.LicenceManagement;
using Zalnotec.REST.Almenix.V2.Misc;
using Zalnotec.REST.AlmenixCloud.V1.Legacy.Komunikator;
using Zalnotec.REST.AlmenixCloud.V1.Legacy.Reports;
using Zalnotec.REST.AlmenixCloud.V2.SoftwareManagement;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    /// <summary>
    /// Holds the single shared transport and groups one nested class per remote service. The outer
    /// class has no instance members, so all behaviour lives in the nested classes and in the
    /// static field they share.
    /// </summary>
    public class ApiHandler
    {
        /// <summary>
        /// Shared by all eight nested classes and replaced by each of their constructors. A request
        /// goes out with the base address (for relative routes), timeout and default headers of
        /// whichever constructor ran last. Constructing a second client object therefore redirects
        /// calls made through the first object. The initial instance here has no base address and
        /// is discarded when the first constructor runs.
        /// </summary>
        private static HttpClient client = new HttpClient();

        /// <summary>
        /// Client for the exchange-rate service. Unlike the other classes it sets no Authorization
        /// header, so its requests go out anonymously.
        /// </summary>
        public class HNBApi
        {
            /// <summary>
            /// A timeout of zero or less keeps the HttpClient default of 100 seconds. There is no
            /// default argument, so callers must always pass a value.
            /// </summary>
            public HNBApi(int timeoutSeconds)
            {
                // Only strictly positive values set a timeout. For example, 30 becomes a 30-second
                // timeout, while 0 or -5 fall through to the plain client below.
                if (timeoutSeconds > 0)
                {
                    client = new HttpClient
                    {
                        Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                    };
                }
                else
                {
                    // Falls back to the library's default timeout instead of rejecting a
                    // non-positive value.
                    client = new HttpClient();
                }
                // The base address must be an absolute URI. An invalid setting throws here, in the
                // constructor, outside any try block, so the exception reaches the caller.
                client.BaseAddress = new Uri(HNBApiSettings.HNBBaseUrl);
                // Clearing first ensures the configured media type is the only Accept value sent
                // on every request this client makes.
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(HNBApiSettings.HNBMediaTypeHeader));
            }

            /// <summary>
            /// Returns the list of rates for one day, or null on a non-success status or any
            /// exception. A caller cannot tell an empty server answer from a failure unless the
            /// server sends an empty JSON array.
            /// </summary>
            public async Task<List<ExchangeRateResponse>?> GetExchangeRatesByDate(DateTime date)
            {
                try
                {
                    // The route gets the date as four-digit year, two-digit month and two-digit
                    // day joined by dashes. Any time-of-day part of the DateTime is dropped.
                    string? route = HNBApiRoutes.ExchangeRates.GetExchangeRatesByDate(date.ToString("yyyy-MM-dd"));

                    // Timeouts surface as TaskCanceledException and are caught below, so a slow
                    // server produces null rather than an exception.
                    var response = await client.GetAsync(route);

                    if (response.IsSuccessStatusCode)
                    {
                        // Unlike the catalogue and report methods, this one does not check for a
                        // literal "false" body. Any body is handed straight to the JSON parser,
                        // and a parse error is caught and logged as an exception.
                        return JsonConvert.DeserializeObject<List<ExchangeRateResponse>>(await response.Content.ReadAsStringAsync());
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        // Only the status code name, for example NotFound, is logged. The body
                        // read on the previous line is not included in the warning.
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "HNB - GetExchangeRatesByDate()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // Catches network, timeout and JSON parse errors alike, logs them with this
                    // method's label and returns null.
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "HNB - GetExchangeRatesByDate()");
                    return null;
                }
            }
        }
        /// <summary>
        /// Client for the legacy catalogue lookups. It is the only class whose timeout parameter
        /// has a default of 0, which keeps the HttpClient default timeout.
        /// </summary>
        public class LegacyKataloziApi
        {
            public LegacyKataloziApi(int timeoutSeconds = 0)
            {
                // Builds the Basic credential by joining username and password with a colon,
                // encoding the text as UTF-8 and then Base64. The encoding happens before the
                // client is replaced.
                var encodedRequest =
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(LegacyKataloziApiSettings.kataloziAuthUsername + ":" + LegacyKataloziApiSettings.kataloziAuthPassword));

                // Same timeout rule as the other constructors: only a positive value overrides the
                // default.
                if (timeoutSeconds > 0)
                {
                    client = new HttpClient
                    {
                        Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                    };
                }
                else
                {
                    client = new HttpClient();
                }
                // Catalogue routes are requested against this base address, so it must stay the
                // last one configured until the catalogue calls finish.
                client.BaseAddress = new Uri(LegacyKataloziApiSettings.kataloziBaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(LegacyKataloziApiSettings.kataloziMediaTypeHeader));
                // Every catalogue request carries this header until another nested class replaces
                // the shared client.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", encodedRequest);
            }

            /// <summary>
            /// Downloads the city list. A success status with a body of "false" means no data and
            /// yields null; a non-success status is logged as a warning and yields null; any
            /// exception is logged as an error and yields null. The other catalogue methods follow
            /// this same pattern.
            /// </summary>
            public async Task<List<GradoviMjesta>?> GetAllCroatianCitiesAsync()
            {
                try
                {
                    var response = await client.GetAsync(LegacyKataloziApiRoutes.Katalozi.GetAllCroatianCities);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        // The comparison upper-cases the body, so "false", "False" and "FALSE" all
                        // count as the server's no-data marker. A body such as "[]" passes and
                        // becomes an empty list instead of null.
                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<GradoviMjesta>>(responseResult);
                        }
                        else
                        {
                            // Null here means the server reported no data, which callers see the
                            // same way as a failed request.
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        // The log label passes the service name as written; the body read just
                        // above is not logged.
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Kazalozi - GetAllCroatianCities()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // Parse failures land here too. For example, a body that is plain text other
                    // than "false" makes DeserializeObject throw, and the method returns null
                    // after logging.
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Kazalozi - GetAllCroatianCities()");
                    return null;
                }
            }
            /// <summary>
            /// Fetches the chart-of-accounts catalogue with the same "false" marker handling,
            /// warning log and null result as the city list.
            /// </summary>
            public async Task<List<KontniPlanRRIF>?> GetAllRRIF2018KontniPlanAsync()
            {
                try
                {
                    var response = await client.GetAsync(LegacyKataloziApiRoutes.Katalozi.GetAllRRIF2018KontniPlan);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<KontniPlanRRIF>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Kazalozi - GetAllRRIF2018KontniPlan()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Kazalozi - GetAllRRIF2018KontniPlan()");
                    return null;
                }
            }
            /// <summary>
            /// Fetches the country catalogue. It returns a list on success, or null for the "false"
            /// marker, an error status or an exception.
            /// </summary>
            public async Task<List<Country>?> GetAllCountriesAsync()
            {
                try
                {
                    var response = await client.GetAsync(LegacyKataloziApiRoutes.Katalozi.GetAllCountries);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<Country>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Kazalozi - GetAllCountries()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Kazalozi - GetAllCountries()");
                    return null;
                }
            }
            /// <summary>
            /// Fetches the VAT position catalogue. The route property name is singular while the
            /// method name is plural; both are used exactly as they stand.
            /// </summary>
            public async Task<List<PozicijePDV>?> GetAllPozicijePDVAsync()
            {
                try
                {
                    var response = await client.GetAsync(LegacyKataloziApiRoutes.Katalozi.GetAllPozicijaPDV);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<PozicijePDV>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Kazalozi - GetAllPozicijePDV()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Kazalozi - GetAllPozicijePDV()");
                    return null;
                }
            }
            /// <summary>
            /// Fetches the variables used by posting rules, deserialized into a list. On any
            /// failure path the result is null.
            /// </summary>
            public async Task<List<PraviloKnjizenjaVarijable>?> GetAllPraviloKnjizenjaVarijableAsync()
            {
                try
                {
                    var response = await client.GetAsync(LegacyKataloziApiRoutes.Katalozi.GetAllPraviloKnjizenjaVarijable);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<PraviloKnjizenjaVarijable>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Kazalozi - GetAllPraviloKnjizenjaVarijable()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Kazalozi - GetAllPraviloKnjizenjaVarijable()");
                    return null;
                }
            }
            /// <summary>
            /// Fetches the full activity classification list. The path matches the other catalogue
            /// calls apart from the element type.
            /// </summary>
            public async Task<List<NKD>?> GetAllNKD2007Async()
            {
                try
                {
                    var response = await client.GetAsync(LegacyKataloziApiRoutes.Katalozi.GetAllNKD2007);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<NKD>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Kazalozi - GetAllNKD2007()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Kazalozi - GetAllNKD2007()");
                    return null;
                }
            }
            /// <summary>
            /// Looks up a single entry by its code and returns one object rather than a list. An
            /// unknown code that the server answers with "false" yields null.
            /// </summary>
            public async Task<NKD?> GetNKDTitleByCodeAsync(string nkdCode)
            {
                try
                {
                    // The code is placed into the route by the route helper; this method passes it
                    // through without trimming or checking it for null or empty.
                    var response = await client.GetAsync(LegacyKataloziApiRoutes.Katalozi.GetNKDTitleByCode(nkdCode));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<NKD>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Kazalozi - GetNKDTitleByCode()");
                        return null;
                    }                    
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Kazalozi - GetNKDTitleByCode()");
                    return null;
                }
            }
        }
        /// <summary>
        /// Client for the legacy report store. It can read, upload, replace and delete reports and
        /// their licences, all through the shared client and with Basic authentication.
        /// </summary>
        public class LegacyReportsApi
        {
            /// <summary>
            /// No default timeout is given here, so callers pass one explicitly; zero or a negative
            /// value keeps the 100-second library default.
            /// </summary>
            public LegacyReportsApi(int timeoutSeconds)
            {
                // Same credential construction as the catalogue client, but it uses the report
                // service's own username and password settings.
                var encodedRequest =
                       Convert.ToBase64String(Encoding.UTF8.GetBytes(LegacyReportsApiSettings.repAuthUsername + ":" + LegacyReportsApiSettings.repAuthPassword));

                if (timeoutSeconds > 0)
                {
                    client = new HttpClient
                    {
                        Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                    };
                }
                else
                {
                    client = new HttpClient();
                }
                client.BaseAddress = new Uri(LegacyReportsApiSettings.repBaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(LegacyReportsApiSettings.repMediaTypeHeader));
                // POST and PUT bodies in this class also use the report media type setting, so the
                // Accept header and the request Content-Type match.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", encodedRequest);
            }

            /// <summary>
            /// Returns every stored report. It uses the same "false"-marker check, warning log and
            /// null fallback as the catalogue lookups.
            /// </summary>
            public async Task<List<WebReport>?> GetAllWebReportsListAsync()
            {
                try
                {
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetListOfAllReports);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<WebReport>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetAllWebReportsListAsync()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetAllWebReportsListAsync()");
                    return null;
                }
            }
            /// <summary>
            /// Returns only the reports the route treats as active custom ones, in their lite form,
            /// deserialized into the same WebReport type as the full list.
            /// </summary>
            public async Task<List<WebReport>?> GetAllActiveCustomReportsLiteAsync()
            {
                try
                {
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetAllActiveCustomReportsLite);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<WebReport>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetAllActiveCustomReportsLiteAsync()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetAllActiveCustomReportsLiteAsync()");
                    return null;
                }
            }
            /// <summary>
            /// Fetches one report by its numeric web id. A "false" body, an error status or an
            /// exception all return null.
            /// </summary>
            public async Task<WebReport?> GetWebReportByWebIdAsync(int webId)
            {
                try
                {
                    // The id is handed to the route helper unchanged, so zero or negative ids
                    // reach the server as they are.
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetReportByWebId(webId));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<WebReport>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetWebReportByWebIdAsync()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetWebReportByWebIdAsync()");
                    return null;
                }
            }
            /// <summary>
            /// Although the name is singular, it parses the reply as a list, because the three code
            /// parts can match several stored reports.
            /// </summary>
            public async Task<List<WebReport>?> GetReportByCodeAsync(string codeApp, string codeModule, string codeNr)
            {
                try
                {
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetReportByCode(codeApp, codeModule, codeNr));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<WebReport>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetReportByCodeAsync()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetReportByCodeAsync()");
                    return null;
                }
            }
            /// <summary>
            /// Asks a separate version route for the report identified by the same three code
            /// parts. It parses a single WebReport rather than a bare number.
            /// </summary>
            public async Task<WebReport?> GetReportVersionNumberAsync(string codeApp, string codeModule, string codeNr)
            {
                try
                {
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetReportVersionNumberByCode(codeApp, codeModule, codeNr));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<WebReport>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetReportVersionNumberAsync()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetReportVersionNumberAsync()");
                    return null;
                }
            }
            /// <summary>
            /// Lists report licences for a company tax number. The number is passed to the route
            /// without any format check.
            /// </summary>
            public async Task<List<WebReportLicence>?> GetReportLicencesByCompanyOibAsync(string oib)
            {
                try
                {
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetReportLicencesByCompanyOib(oib));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<WebReportLicence>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetReportLicencesByCompanyOibAsync()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetReportLicencesByCompanyOibAsync()");
                    return null;
                }
            }
            /// <summary>
            /// Lists report licences for a report code. The failure handling matches the
            /// company-number lookup above.
            /// </summary>
            public async Task<List<WebReportLicence>?> GetReportLicencesByCodeAsync(string code)
            {
                try
                {
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetReportLicencesByCode(code));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            return JsonConvert.DeserializeObject<List<WebReportLicence>>(responseResult);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetReportLicencesByCodeAsync()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetReportLicencesByCodeAsync()");
                    return null;
                }
            }
            /// <summary>
            /// Returns the licence count for a company and report code. Zero is also returned for
            /// the "false" marker, an error status and any exception, so a true count of zero looks
            /// the same as a failure.
            /// </summary>
            public async Task<int> GetReportLicenceCountByOibAndCodeAsync(string oib, string code)
            {
                try
                {
                    var response = await client.GetAsync(LegacyReportsApiRoutes.Reports.GetReportLicenceCountByOibAndCode(oib, code));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();

                        if (responseResult is not null && responseResult.ToUpper() != "FALSE")
                        {
                            // Only the countid property of the parsed object is used. If the body
                            // parses to null, reading the property throws NullReferenceException,
                            // which the catch below logs and turns into 0.
                            return JsonConvert.DeserializeObject<WebReportLicenceCount>(responseResult).countid;
                        }
                        else
                        {
                            // The server's "false" marker is read as a count of zero.
                            return 0;
                        }
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - GetReportLicenceCountByOibAndCodeAsync()");
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - GetReportLicenceCountByOibAndCodeAsync()");
                    return 0;
                }
            }
            /// <summary>
            /// Uploads a report as JSON and returns true on any success status, without looking at
            /// the reply body.
            /// </summary>
            public async Task<bool> PostReportAsync(WebReport report)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(report);
                    // The body is UTF-8 JSON tagged with the report media type, matching the
                    // Accept header set in the constructor.
                    var content = new StringContent(dataAsString, Encoding.UTF8, LegacyReportsApiSettings.repMediaTypeHeader);

                    var response = await client.PostAsync(LegacyReportsApiRoutes.Reports.PostReportFile, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        // Success is decided by the status code alone; the body read here has no
                        // effect on the result.
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        // Unlike the GET methods, writes include the body in the warning, for
                        // example "BadRequest --> message text", so server validation messages
                        // reach the log.
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString() + " --> " + responseResult.ToString(), "Almenix - V1 - Legacy - Reports - PostReportAsync()");
                        return false;
                    }
                } 
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - PostReportAsync()");
                    return false;
                }
            }
            /// <summary>
            /// Uploads a report licence record. It serializes, posts, logs and returns the same way
            /// as the report upload.
            /// </summary>
            public async Task<bool> PostReportLicenceAsync(WebReportLicence reportLicence)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(reportLicence);
                    var content = new StringContent(dataAsString, Encoding.UTF8, LegacyReportsApiSettings.repMediaTypeHeader);

                    var response = await client.PostAsync(LegacyReportsApiRoutes.Reports.PostReportLicence, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString() + " --> " + responseResult.ToString(), "Almenix - V1 - Legacy - Reports - PostReportLicenceAsync()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - PostReportLicenceAsync()");
                    return false;
                }
            }
            /// <summary>
            /// Replaces a stored report. The target is chosen by webId in the route, not by any id
            /// inside the serialized report.
            /// </summary>
            public async Task<bool> PutReportAsync(WebReport report, int webId)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(report);
                    var content = new StringContent(dataAsString, Encoding.UTF8, LegacyReportsApiSettings.repMediaTypeHeader);

                    var response = await client.PutAsync(LegacyReportsApiRoutes.Reports.PutReportFile(webId), content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString() + " --> " + responseResult.ToString(), "Almenix - V1 - Legacy - Reports - PutReportAsync()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - PutReportAsync()");
                    return false;
                }
            }
            /// <summary>
            /// Deletes a report by web id. It never reads the response body, so only the status
            /// code decides the result.
            /// </summary>
            public async Task<bool> DeleteReportByWebIdAsync(int id)
            {
                try
                {
                    var response = await client.DeleteAsync(LegacyReportsApiRoutes.Reports.DeleteReportByWebId(id));

                    if (response.IsSuccessStatusCode)
                    {
                        return true;
                    }
                    else
                    {
                        // Only the status code name is logged for deletes, since the body is not
                        // read.
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - DeleteReportByWebIdAsync()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - DeleteReportByWebIdAsync()");
                    return false;
                }
            }
            /// <summary>
            /// Deletes by company tax number and report code together. Whether one or several
            /// records go depends on the server; this method only reports success or failure.
            /// </summary>
            public async Task<bool> DeleteReportByPartnerOibAndCodeAsync(string oib, string code)
            {
                try
                {
                    var response = await client.DeleteAsync(LegacyReportsApiRoutes.Reports.DeleteReportByPartnerOibAndCode(oib, code));

                    if (response.IsSuccessStatusCode)
                    {
                        return true;
                    }
                    else
                    {
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V1 - Legacy - Reports - DeleteReportByPartnerOibAndCodeAsync()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Reports - DeleteReportByPartnerOibAndCodeAsync()");
                    return false;
                }
            }
        }
        /// <summary>
        /// Client for the legacy communicator service. It uploads usage statistics and in-app
        /// messages with Basic authentication from the communicator settings.
        /// </summary>
        public class LegacyKomunikatorApi
        {
            /// <summary>
            /// Configures the shared client the same way as the other authenticated classes, with
            /// this service's base address, media type and credentials.
            /// </summary>
            public LegacyKomunikatorApi(int timeoutSeconds)
            {
                var encodedRequest =
                       Convert.ToBase64String(Encoding.UTF8.GetBytes(LegacyCommunicatorApiSettings.komunikatorAuthUsername + ":" + LegacyCommunicatorApiSettings.komunikatorAuthPassword));

                if (timeoutSeconds > 0)
                {
                    client = new HttpClient
                    {
                        Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                    };
                }
                else
                {
                    client = new HttpClient();
                }
                client.BaseAddress = new Uri(LegacyCommunicatorApiSettings.komunikatorBaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(LegacyCommunicatorApiSettings.komunikatorMediaTypeHeader));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", encodedRequest);
            }

            /// <summary>
            /// Posts a statistics object. True means a success status; false means an error status
            /// (logged together with the body) or an exception (logged as an error).
            /// </summary>
            public async Task<bool> PostMetastatsAsync(MetaStats report)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(report);
                    var content = new StringContent(dataAsString, Encoding.UTF8, LegacyCommunicatorApiSettings.komunikatorMediaTypeHeader);

                    var response = await client.PostAsync(LegacyCommunicatorApiRoutes.MetaStats.PostUpdateMetaStats, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString() + " --> " + responseResult.ToString(), "Almenix - V1 - Legacy - Communicator - PostMetastatsAsync()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Communicator - PostMetastatsAsync()");
                    return false;
                }
            }
            /// <summary>
            /// Posts an in-app message. Its route lives in the same MetaStats route group as the
            /// statistics upload, and it follows the same logging and return pattern.
            /// </summary>
            public async Task<bool> PostInAppCommunication(InAppCommunicator comm)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(comm);
                    var content = new StringContent(dataAsString, Encoding.UTF8, LegacyCommunicatorApiSettings.komunikatorMediaTypeHeader);

                    var response = await client.PostAsync(LegacyCommunicatorApiRoutes.MetaStats.PostInAppCommunication, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString() + " --> " + responseResult.ToString(), "Almenix - V1 - Legacy - Communicator - PostInAppCommunication()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V1 - Legacy - Communicator - PostInAppCommunication()");
                    return false;
                }
            }
        }
        /// <summary>
        /// Client for the cloud licence store. Unlike the legacy clients, none of its methods log
        /// anything: error statuses and exceptions silently become null or false.
        /// </summary>
        public class LicenceManagementApi
        {
            /// <summary>
            /// Uses the licence settings for credentials, base address and media type; the timeout
            /// rule matches every other constructor.
            /// </summary>
            public LicenceManagementApi(int timeoutSeconds)
            {
                var encodedRequest =
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(LicenceApiSettings.licAuthUsername + ":" + LicenceApiSettings.licAuthPassword));

                if (timeoutSeconds > 0)
                {
                    client = new HttpClient
                    {
                        Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                    };
                }
                else
                {
                    client = new HttpClient();
                }
                client.BaseAddress = new Uri(LicenceApiSettings.licBaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(LicenceApiSettings.licMediaTypeHeader));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", encodedRequest);
            }

            /// <summary>
            /// Fetches a licence by numeric id. An error status or any exception, including a parse
            /// error, returns null without a log entry.
            /// </summary>
            public async Task<ZalnotecLicence?> GetLicenceByIdAsync(int id)
            {
                try
                {
                    var response = await client.GetAsync(LicenceApiRoutes.Licence.GetLicenceById(id));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        ZalnotecLicence? licence = JsonConvert.DeserializeObject<ZalnotecLicence>(responseResult);
                        return licence;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        // The error body is read but dropped, so the reason for a failed lookup is
                        // not kept anywhere.
                        return null;
                    }
                }
                catch
                {
                    // The parameterless catch swallows every exception type, including timeouts,
                    // and gives no log entry.
                    return null;
                }
            }
            /// <summary>
            /// Lists companies for one licence type. The enum value is turned into route form by
            /// the route helper.
            /// </summary>
            public async Task<List<ZalnotecLicenceCompanyDto>?> GetAllCompaniesAsync(Enums.Licence.LicenceTypeEnum licenceType)
            {
                try
                {
                    var response = await client.GetAsync(LicenceApiRoutes.Licence.GetAllCompanies(licenceType));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        List<ZalnotecLicenceCompanyDto>? companies = JsonConvert.DeserializeObject<List<ZalnotecLicenceCompanyDto>>(responseResult);
                        return companies;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Lists all companies through the lite route, with no type filter, into the same DTO
            /// type as the filtered call.
            /// </summary>
            public async Task<List<ZalnotecLicenceCompanyDto>?> GetAllCompaniesLiteAsync()
            {
                try
                {
                    var response = await client.GetAsync(LicenceApiRoutes.Licence.GetAllCompaniesLite);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        List<ZalnotecLicenceCompanyDto>? companies = JsonConvert.DeserializeObject<List<ZalnotecLicenceCompanyDto>>(responseResult);
                        return companies;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Lists users of one company. The company id is passed as a string straight into the
            /// route.
            /// </summary>
            public async Task<List<ZalnotecLicenceUserDto>?> GetAllCompanyUsersAsync(string companyId)
            {
                try
                {
                    var response = await client.GetAsync(LicenceApiRoutes.Licence.GetAllCompanyUsers(companyId));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        List<ZalnotecLicenceUserDto>? users = JsonConvert.DeserializeObject<List<ZalnotecLicenceUserDto>>(responseResult);
                        return users;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Fetches a cloud licence by unique id and converts it into the app's master licence
            /// shape before returning it.
            /// </summary>
            public async Task<MasterLicence?> GetLicenceByUidAsync(string uid)
            {
                try
                {
                    var response = await client.GetAsync(LicenceApiRoutes.Licence.GetLicenceByUid(uid));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        ZalnotecLicence? licence = JsonConvert.DeserializeObject<ZalnotecLicence>(responseResult);

                        MasterLicence? convertedLicence = new MasterLicence();
                        // LicenceHandler does the conversion from the cloud record. The value it
                        // returns, including its behaviour for a null parse result, is what the
                        // caller receives.
                        convertedLicence = LicenceHandler.ConvertCloudLicenceToMasterLicence(licence);
                        return convertedLicence;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Flattens a master licence into the cloud record shape and posts it. It returns true
            /// on a success status, and false on an error status or any exception, including a
            /// failure while building the record.
            /// </summary>
            public async Task<bool> PostLicenceAsync(MasterLicence licence)
            {
                try
                {
                    // Company fields come from the standard licence when present, otherwise from
                    // the accounting licence, otherwise null. User fields are filled only from the
                    // standard licence. At most one of the two JSON columns is set, with the
                    // standard licence taking priority. Each flag becomes byte 1 only when it
                    // equals true. Each date keeps its own day but takes the current local time of
                    // day; for example, at 14:05:09 it becomes that day at 14:05:09.
                    // EducationLicence is always null.
                    ZalnotecLicence l = new ZalnotecLicence
                    {
                        CompanyId = licence.standardLicence is not null ? licence.standardLicence.company.Id : (licence.accountingLicence is not null ? licence.accountingLicence.companyIdentifier : null),
                        CompanyName = licence.standardLicence is not null ? licence.standardLicence.company.Naziv : (licence.accountingLicence is not null ? licence.accountingLicence.companyName : null),
                        UserId = licence.standardLicence is not null ? licence.standardLicence.user.Id : (licence.accountingLicence is not null ? null : null),
                        UserFullname = licence.standardLicence is not null ? licence.standardLicence.user.fullName : (licence.accountingLicence is not null ? null : null),
                        StandardLicence = licence.standardLicence is not null ? JsonConvert.SerializeObject(licence.standardLicence) : null,
                        AccountingLicence = licence.standardLicence is null && licence.accountingLicence is not null ? JsonConvert.SerializeObject(licence.accountingLicence) : null,
                        IsConfirmed = Convert.ToByte(licence.isConfirmed == true ? 1 : 0),
                        IsNewlyGenerated = Convert.ToByte(licence.isNewlyGeneratedLicence == true ? 1 : 0),
                        IsDeactivated = Convert.ToByte(licence.isDeactivated == true ? 1 : 0),
                        LicenceType = (int)licence.licenceType,
                        LicenceDescription = licence.licenceType.ToString(),
                        DateIssued = licence.dateIssued.ToDateTime(TimeOnly.Parse(DateTime.Now.TimeOfDay.ToString())),
                        Notice = licence.notice,
                        DateExpired = licence.dateExpired.HasValue ? licence.dateExpired.Value.ToDateTime(TimeOnly.Parse(DateTime.Now.TimeOfDay.ToString())) : (DateTime?)null,
                        LastLicenceCheckDate = licence.lastLicenceCheckDate.HasValue ? licence.lastLicenceCheckDate.Value.ToDateTime(TimeOnly.Parse(DateTime.Now.TimeOfDay.ToString())) : (DateTime?)null,
                        MaxNuberOfDaysWithoutSuccessfulLicenceCheck = licence.maxNuberOfDaysWithoutSuccessfulLicenceCheck,
                        EducationLicence = null,
                        UniqueIdentifier = licence.licenceUniqueIdentifier
                    };                    

                    // The flattened record, not the master licence, is what goes on the wire, so
                    // fields left out of the mapping above never reach the server.
                    var dataAsString = JsonConvert.SerializeObject(l);
                    var content = new StringContent(dataAsString, Encoding.UTF8, LicenceApiSettings.licMediaTypeHeader);

                    var response = await client.PostAsync(LicenceApiRoutes.Licence.PostLicence, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        // The success body is parsed but not returned. A body that is not valid
                        // JSON for this type throws, and the catch turns a success status into
                        // false.
                        ZalnotecLicence? createdLicence = JsonConvert.DeserializeObject<ZalnotecLicence>(responseResult);
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            /// <summary>
            /// Updates a licence using the same field mapping as the upload. The route takes no
            /// argument, so the server can only identify the record from what the body carries.
            /// </summary>
            public async Task<bool> PutLicenceAsync(MasterLicence licence)
            {
                try
                {
                    // This mapping must stay the same as the one in PostLicenceAsync, so that a
                    // record written by either call has the same shape.
                    ZalnotecLicence l = new ZalnotecLicence
                    {
                        CompanyId = licence.standardLicence is not null ? licence.standardLicence.company.Id : (licence.accountingLicence is not null ? licence.accountingLicence.companyIdentifier : null),
                        CompanyName = licence.standardLicence is not null ? licence.standardLicence.company.Naziv : (licence.accountingLicence is not null ? licence.accountingLicence.companyName : null),
                        UserId = licence.standardLicence is not null ? licence.standardLicence.user.Id : (licence.accountingLicence is not null ? null : null),
                        UserFullname = licence.standardLicence is not null ? licence.standardLicence.user.fullName : (licence.accountingLicence is not null ? null : null),
                        StandardLicence = licence.standardLicence is not null ? JsonConvert.SerializeObject(licence.standardLicence) : null,
                        AccountingLicence = licence.standardLicence is null && licence.accountingLicence is not null ? JsonConvert.SerializeObject(licence.accountingLicence) : null,
                        IsConfirmed = Convert.ToByte(licence.isConfirmed == true ? 1 : 0),
                        IsNewlyGenerated = Convert.ToByte(licence.isNewlyGeneratedLicence == true ? 1 : 0),
                        IsDeactivated = Convert.ToByte(licence.isDeactivated == true ? 1 : 0),
                        LicenceType = (int)licence.licenceType,
                        LicenceDescription = licence.licenceType.ToString(),
                        DateIssued = licence.dateIssued.ToDateTime(TimeOnly.Parse(DateTime.Now.TimeOfDay.ToString())),
                        Notice = licence.notice,
                        DateExpired = licence.dateExpired.HasValue ? licence.dateExpired.Value.ToDateTime(TimeOnly.Parse(DateTime.Now.TimeOfDay.ToString())) : (DateTime?)null,
                        LastLicenceCheckDate = licence.lastLicenceCheckDate.HasValue ? licence.lastLicenceCheckDate.Value.ToDateTime(TimeOnly.Parse(DateTime.Now.TimeOfDay.ToString())) : (DateTime?)null,
                        MaxNuberOfDaysWithoutSuccessfulLicenceCheck = licence.maxNuberOfDaysWithoutSuccessfulLicenceCheck,
                        EducationLicence = null,
                        UniqueIdentifier = licence.licenceUniqueIdentifier
                    };

                    var dataAsString = JsonConvert.SerializeObject(l);
                    var content = new StringContent(dataAsString, Encoding.UTF8, LicenceApiSettings.licMediaTypeHeader);

                    // PUT goes to a fixed route, unlike the report update, which puts the id in
                    // the path.
                    var response = await client.PutAsync(LicenceApiRoutes.Licence.PutLicence, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        ZalnotecLicence? createdLicence = JsonConvert.DeserializeObject<ZalnotecLicence>(responseResult);
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Client for the cloud software catalogue. Like the licence client, it never logs failures
        /// and reports them only as null or false.
        /// </summary>
        public class SoftwareManagementApi
        {
            /// <summary>
            /// Takes its credentials, base address and media type from the software settings, under
            /// the same timeout rule as the other constructors.
            /// </summary>
            public SoftwareManagementApi(int timeoutSeconds)
            {
                var encodedRequest =
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(SoftwareApiSettings.swAuthUsername + ":" + SoftwareApiSettings.swAuthPassword));

                if (timeoutSeconds > 0)
                {
                    client = new HttpClient
                    {
                        Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                    };
                }
                else
                {
                    client = new HttpClient();
                }
                client.BaseAddress = new Uri(SoftwareApiSettings.swBaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(SoftwareApiSettings.swMediaTypeHeader));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", encodedRequest);
            }

            /// <summary>
            /// Lists all software entries as DTOs. An error status or an exception returns null.
            /// </summary>
            public async Task<List<ZalnotecSoftwareDto>?> GetSoftwaresAsync()
            {
                try
                {
                    var response = await client.GetAsync(SoftwareApiRoutes.Software.GetSoftwares);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        List<ZalnotecSoftwareDto>? result = JsonConvert.DeserializeObject<List<ZalnotecSoftwareDto>>(responseResult);
                        return result;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Fetches one software entry by numeric code and parses it into the full type rather
            /// than the DTO.
            /// </summary>
            public async Task<ZalnotecSoftware?> GetSoftwareByCodeAsync(int code)
            {
                try
                {
                    var response = await client.GetAsync(SoftwareApiRoutes.Software.GetSoftware(code));

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        ZalnotecSoftware? result = JsonConvert.DeserializeObject<ZalnotecSoftware>(responseResult);
                        return result;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Blocking twin of GetSoftwareByCodeAsync, for callers that cannot await. It holds the
            /// calling thread until the reply headers and the whole body have arrived.
            /// </summary>
            public ZalnotecSoftware? GetSoftwareByCode(int code)
            {
                try
                {
                    // The using block disposes the request message once the reply has been read,
                    // on both the success path and the null path.
                    using (var request = new HttpRequestMessage(HttpMethod.Get, SoftwareApiRoutes.Software.GetSoftware(code)))
                    {
                        // HttpClient.Send is the synchronous send. It still honours the client's
                        // timeout and throws when the timeout runs out, which the catch turns into
                        // null.
                        var response = client.Send(request);

                        if (response.IsSuccessStatusCode)
                        {
                            // Reading .Result blocks until the body is read; any error during the
                            // read arrives wrapped in an AggregateException, which the bare catch
                            // also absorbs.
                            string responseResult = response.Content.ReadAsStringAsync().Result;
                            ZalnotecSoftware? result = JsonConvert.DeserializeObject<ZalnotecSoftware>(responseResult);
                            return result;
                        }
                        else
                        {
                            // Unlike the async version, the error body is not read at all here
                            // before returning null.
                            return null;
                        }
                    }
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Creates a software entry. The reply is parsed and discarded, so a success status
            /// with an unparseable body still ends as false.
            /// </summary>
            public async Task<bool> PostSoftwareAsync(ZalnotecSoftware software)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(software);
                    var content = new StringContent(dataAsString, Encoding.UTF8, SoftwareApiSettings.swMediaTypeHeader);

                    var response = await client.PostAsync(SoftwareApiRoutes.Software.PostSoftware, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        ZalnotecSoftware? createdSoftware = JsonConvert.DeserializeObject<ZalnotecSoftware>(responseResult);
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            /// <summary>
            /// Updates a software entry through a fixed route. The entry is identified only by the
            /// serialized body, and the result handling matches the create call.
            /// </summary>
            public async Task<bool> PutSoftwareAsync(ZalnotecSoftware software)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(software);
                    var content = new StringContent(dataAsString, Encoding.UTF8, SoftwareApiSettings.swMediaTypeHeader);

                    var response = await client.PutAsync(SoftwareApiRoutes.Software.PutSoftware, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        ZalnotecSoftware? createdSoftware = JsonConvert.DeserializeObject<ZalnotecSoftware>(responseResult);
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Client for service health checks. It takes its base address and credentials from the
        /// misc settings.
        /// </summary>
        public class MiscApi
        {
            /// <summary>
            /// Sets up the shared client for the misc service with its own credentials and media
            /// type. The timeout rule matches the other constructors.
            /// </summary>
            public MiscApi(int timeoutSeconds)
            {
                var encodedRequest =
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(MiscApiSettings.miscAuthUsername + ":" + MiscApiSettings.miscAuthPassword));

                if (timeoutSeconds > 0)
                {
                    client = new HttpClient
                    {
                        Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                    };
                }
                else
                {
                    client = new HttpClient();
                }
                client.BaseAddress = new Uri(MiscApiSettings.miscBaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(MiscApiSettings.miscMediaTypeHeader));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", encodedRequest);
            }

            /// <summary>
            /// True only for a success status. It never reads the body on success, so any success
            /// status counts as reachable.
            /// </summary>
            public async Task<bool> PingAsync()
            {
                try
                {
                    var response = await client.GetAsync(MiscApiRoutes.Misc.Ping);

                    if (response.IsSuccessStatusCode)
                    {
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        // On the error path the warning carries only the status code name; the
                        // body read above is not logged.
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V2 - Misc - PingAsync()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Timeouts and connection failures land here and count as unreachable.
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V2 - Misc - Ping()");
                    return false;
                }
            }
            /// <summary>
            /// Synchronous ping built on HttpClient.Send, for callers that cannot await; it blocks
            /// until the reply headers arrive or the timeout runs out.
            /// </summary>
            public bool Ping()
            {
                try
                {
                    // Disposing the request message after Send frees it whether the check
                    // succeeds, fails or throws.
                    using (var request = new HttpRequestMessage(HttpMethod.Get, MiscApiRoutes.Misc.Ping))
                    {
                        var response = client.Send(request);

                        if (response.IsSuccessStatusCode)
                        {
                            return true;
                        }
                        else
                        {
                            // The error body is never read here, so only the status code is
                            // logged.
                            LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "Almenix - V2 - Misc - Ping()");
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "Almenix - V2 - Misc - Ping()");
                    return false;
                }
            }
        }
        /// <summary>
        /// Client for file-server checks. Authentication is attached only when addBasicAuthUserPassHeader is true.
        /// </summary>
        public class FileManagementApi
        {
            /// <summary>
            /// When addBasicAuthUserPassHeader is false, no authorization header is set and the base address is still
            /// taken from the settings.
            /// </summary>
            public FileManagementApi(bool addBasicAuthUserPassHeader, int timeoutSeconds)
            {
                // Both branches replace the shared client with the same base address, Accept
                // header and timeout; they differ only in whether an Authorization header is
                // added.
                if (addBasicAuthUserPassHeader)
                {
                    // Starts empty and is always overwritten by one of the two branches below
                    // before it is used.
                    var encodedRequest = string.Empty;

                    // Reads GlobalSettings.currentUser, so a user must be set before constructing
                    // with the flag true. A null user throws here, outside any try block.
                    if (!GlobalSettings.currentUser.isSupportUser)
                    {
                        // Ordinary users authenticate with the file service username and password
                        // from the settings.
                        encodedRequest = Convert.ToBase64String(Encoding.UTF8.GetBytes(FileApiSettings.fileAuthUsername + ":" + FileApiSettings.fileAuthPassword));
                    }
                    else
                    {
                        // Support users authenticate with the manufacturer company tax number as
                        // the username and their own email as the password, instead of the stored
                        // file-service credentials.
                        encodedRequest = Convert.ToBase64String(Encoding.UTF8.GetBytes(GlobalSettings.manufacturerCompanyOib + ":" + GlobalSettings.currentUser.Email));
                    }

                    // The same timeout rule applies in both branches: only a positive value
                    // overrides the 100-second default.
                    if (timeoutSeconds > 0)
                    {
                        client = new HttpClient
                        {
                            Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                        };
                    }
                    else
                    {
                        client = new HttpClient();
                    }
                    client.BaseAddress = new Uri(FileApiSettings.fileBaseUrl);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(FileApiSettings.fileMediaTypeHeader));
                    // The header is set on the shared client, so it stays in force for later file
                    // calls until another constructor replaces the client.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", encodedRequest);
                }
                else
                {
                    // Without the flag, the new client carries no Authorization header at all, so
                    // routes that need credentials will be refused by the server.
                    if (timeoutSeconds > 0)
                    {
                        client = new HttpClient
                        {
                            Timeout = TimeSpan.FromSeconds(timeoutSeconds)
                        };
                    }
                    else
                    {
                        client = new HttpClient();
                    }
                    // The base address comes from the same setting as in the authenticated branch,
                    // so both kinds of client reach the same server.
                    client.BaseAddress = new Uri(FileApiSettings.fileBaseUrl);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(FileApiSettings.fileMediaTypeHeader));
                }
            }

            /// <summary>
            /// True only for a success status. Failures are logged with a label naming the
            /// synchronous form of the ping.
            /// </summary>
            public async Task<bool> PingAsync()
            {
                try
                {
                    var response = await client.GetAsync(FileApiRoutes.Management.GetPing);

                    if (response.IsSuccessStatusCode)
                    {
                        return true;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "FileManagement - V1 - Ping()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "FileManagement - V1 - Ping()");
                    return false;
                }
            }
            /// <summary>
            /// Fetches the file server's settings object. Unlike the catalogue methods there is no
            /// "false" marker check, so such a body reaches the parser, throws, and returns null
            /// after an error log.
            /// </summary>
            public async Task<FileApiMasterSettings?> GetSettingsAsync()
            {
                try
                {
                    var response = await client.GetAsync(FileApiRoutes.Management.GetSettings);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        FileApiMasterSettings? result = JsonConvert.DeserializeObject<FileApiMasterSettings>(responseResult);
                        return result;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "FileManagement - V1 - GetSettings()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "FileManagement - V1 - GetSettings()");
                    return null;
                }
            }
            /// <summary>
            /// Sends a settings object to the server to check it and returns the server's result
            /// object. An error status or an exception returns null, so null means the check did
            /// not complete.
            /// </summary>
            public async Task<FileApiCheckDRW?> CheckDRWAsync(FileApiMasterSettings settings)
            {
                try
                {
                    // The settings object is sent in full as JSON, so every serializable field of
                    // it, credentials included, goes into the request body.
                    var dataAsString = JsonConvert.SerializeObject(settings);
                    var content = new StringContent(dataAsString, Encoding.UTF8, FileApiSettings.fileMediaTypeHeader);

                    var response = await client.PostAsync(FileApiRoutes.Management.CheckDRW, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        FileApiCheckDRW? result = JsonConvert.DeserializeObject<FileApiCheckDRW>(responseResult);
                        return result;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "FileManagement - V1 - CheckDRW()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "FileManagement - V1 - CheckDRW()");
                    return null;
                }
            }
            /// <summary>
            /// Same flow as CheckDRWAsync, but it posts to the SQL check route and parses the reply
            /// into the SQL result type.
            /// </summary>
            public async Task<FileApiCheckSQL?> CheckSQLAsync(FileApiMasterSettings settings)
            {
                try
                {
                    var dataAsString = JsonConvert.SerializeObject(settings);
                    var content = new StringContent(dataAsString, Encoding.UTF8, FileApiSettings.fileMediaTypeHeader);

                    var response = await client.PostAsync(FileApiRoutes.Management.CheckSQL, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        FileApiCheckSQL? result = JsonConvert.DeserializeObject<FileApiCheckSQL>(responseResult);
                        return result;
                    }
                    else
                    {
                        string responseResult = await response.Content.ReadAsStringAsync();
                        LogHandler.WarnLog(ModuleEnum.API, response.StatusCode.ToString(), "FileManagement - V1 - CheckSQL()");
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.ErrorLog(ModuleEnum.API, ex, "FileManagement - V1 - CheckSQL()");
                    return null;
                }
            }
        }
    }
}
