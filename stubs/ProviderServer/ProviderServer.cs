// Stand-in for the MeR and ePoslovanje e-invoice REST services (not reachable here): a local HttpListener that stores what it is sent and answers from it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ProviderServer
{
    /// <summary>
    /// One stored e-invoice, with the parties and totals read from its UBL.
    /// </summary>
    public class StoredDocument
    {
        public int Id;
        public string Xml, DocumentNr, DocumentType, Currency, SupplierOib, SupplierName, CustomerOib, CustomerName, RejectReason;
        public DateTime IssueDate, Created, Modified;
        public DateTime? Delivered;
        public decimal Amount;
        public int Status;
        public int? ProcessStatus;
        public List<JObject> History = new List<JObject>();
        /// <summary>Fiscalization / e-reporting events (MeR messages, ePoslovanje eReportingRequests).</summary>
        public List<JObject> Fiscalization = new List<JObject>();

        internal static StoredDocument FromUbl(string xml)
        {
            XElement root = XDocument.Parse(xml).Root;
            Func<XElement, string, XElement> child = (e, name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            Func<XElement, string> oib = party =>
            {
                string endpoint = child(party, "EndpointID")?.Value;
                string vat = child(child(party, "PartyTaxScheme"), "CompanyID")?.Value;
                return endpoint ?? (vat != null && vat.StartsWith("HR") ? vat.Substring(2) : vat);
            };
            XElement supplier = child(child(root, "AccountingSupplierParty"), "Party");
            XElement customer = child(child(root, "AccountingCustomerParty"), "Party");
            return new StoredDocument
            {
                Xml = xml,
                DocumentType = root.Name.LocalName,
                DocumentNr = child(root, "ID")?.Value,
                IssueDate = DateTime.Parse(child(root, "IssueDate")?.Value ?? DateTime.Today.ToString("yyyy-MM-dd"), CultureInfo.InvariantCulture),
                Currency = child(root, "DocumentCurrencyCode")?.Value,
                Amount = decimal.Parse(child(child(root, "LegalMonetaryTotal"), "PayableAmount")?.Value ?? "0", CultureInfo.InvariantCulture),
                SupplierOib = oib(supplier),
                SupplierName = child(child(supplier, "PartyLegalEntity"), "RegistrationName")?.Value,
                CustomerOib = oib(customer),
                CustomerName = child(child(customer, "PartyLegalEntity"), "RegistrationName")?.Value,
                Created = DateTime.Now,
                Modified = DateTime.Now,
            };
        }
    }

    /// <summary>
    /// MeR routes under /apis/v2 and /api (credentials in every JSON body) and ePoslovanje routes under
    /// /api/v2 (raw API key in the Authorization header), on http://127.0.0.1 at a free port.
    /// </summary>
    public class ProviderServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<(string Username, string Password, string CompanyId)> merAccounts = new List<(string, string, string)>();
        private readonly Dictionary<string, string> ePoslovanjeAccounts = new Dictionary<string, string>();
        private readonly List<(string Username, string Password, string Oib, string ApiKey)> ePoslovanjeLogins = new List<(string, string, string, string)>();
        /// <summary>
        /// Both lists are kept only in memory and shared by every account of the same service, so a
        /// document sent by one account shows up at once in the inbox of another account whose OIB
        /// is the customer; the real services deliver documents through the exchange network to the
        /// recipient's own provider.
        /// </summary>
        private readonly List<StoredDocument> merDocuments = new List<StoredDocument>();
        private readonly List<StoredDocument> ePoslovanjeDocuments = new List<StoredDocument>();
        private readonly object sync = new object();
        private int nextId = 1000;

        public string BaseUrl { get; }

        public ProviderServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
            // Listens over plain HTTP on the loopback address only, so only processes on this
            // machine can reach it; the real services are public HTTPS endpoints.
            listener.Start();
            Task.Run(Loop);
        }

        public void AddMerAccount(string username, string password, string companyId) { lock (sync) merAccounts.Add((username, password, companyId)); }

        public void AddEPoslovanjeAccount(string apiKey, string oib, string username = null, string password = null)
        {
            lock (sync)
            {
                ePoslovanjeAccounts[apiKey] = oib;
                if (username != null) ePoslovanjeLogins.Add((username, password, oib, apiKey));
            }
        }

        private bool IsRegistered(string oib) => merAccounts.Any(a => a.CompanyId == oib) || ePoslovanjeAccounts.ContainsValue(oib);

        /// <summary>
        /// Every event made here reports success, with status 0, fresh random ids and the current
        /// time in all three timestamps; the real services pass on the tax authority's answer,
        /// which can be a refusal.
        /// </summary>
        private static JObject Event(int type, string description, JObject details = null)
        {
            var e = new JObject { ["type"] = type, ["messageType"] = type, ["description"] = description, ["messageTypeDescription"] = description, ["status"] = 0,
                ["statusDescription"] = "Uspješno", ["success"] = true, ["fiscalizationRequestId"] = Guid.NewGuid().ToString(), ["referenceId"] = Guid.NewGuid().ToString(),
                ["dateOfFiscalization"] = DateTime.Now, ["createdOn"] = DateTime.Now, ["completedOn"] = DateTime.Now };
            if (details != null) e.Merge(details);
            return e;
        }

        /// <summary>
        /// Closing the listener also ends Loop, and every stored document and account is lost with
        /// this object; the real services keep them between sessions.
        /// </summary>
        public void Dispose() => listener.Close();

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); } catch { return; }
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                    (int code, string answer) result;
                    lock (sync)
                    {
                        result = path.StartsWith("/api/v2/", StringComparison.OrdinalIgnoreCase)
                            ? EPoslovanje(context.Request, path.Substring(8), body)
                            : Mer(context.Request, path, body);
                    }
                    Write(context, result.code, result.answer);
                }
                catch (Exception ex)
                {
                    Write(context, 500, JsonConvert.SerializeObject(new { error = ex.GetType().Name, details = ex.Message }));
                }
            }
        }

        private static void Write(HttpListenerContext context, int code, string answer)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(answer ?? "");
            context.Response.StatusCode = code;
            context.Response.ContentType = answer != null && answer.StartsWith("<") ? "application/xml; charset=utf-8" : "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Json(object o) => JsonConvert.SerializeObject(o);

        // ---------------- MeR ----------------

        private static (int, string) MerError(string field, string message) =>
            (400, Json(new { type = "https://tools.ietf.org/html/rfc7231#section-6.5.1", title = "One or more validation errors occurred.", status = 400, traceId = Guid.NewGuid().ToString(), errors = new Dictionary<string, string[]> { { field, new[] { message } } } }));

        private (int, string) Mer(HttpListenerRequest request, string path, string body)
        {
            if (path.Equals("/apis/v2/ping", StringComparison.OrdinalIgnoreCase))
                return (200, Json(new { status = "ok", message = "Service is up" }));

            JObject json = string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body);
            string company = (string)json["CompanyId"];
            if (!merAccounts.Any(a => a.Username == (string)json["Username"] && a.Password == (string)json["Password"] && a.CompanyId == company))
                return MerError("Username", "Invalid username, password or company.");
            int? electronicId = (int?)json["ElectronicId"];
            DateTime? from = (DateTime?)json["From"], to = (DateTime?)json["To"];
            Func<StoredDocument, bool> inRange = d => (electronicId == null || d.Id == electronicId) && (from == null || d.Created >= from) && (to == null || d.Created <= to);
            IEnumerable<StoredDocument> outbox = merDocuments.Where(d => d.SupplierOib == company && inRange(d));
            IEnumerable<StoredDocument> inbox = merDocuments.Where(d => d.CustomerOib == company && inRange(d));

            switch (path.ToLowerInvariant())
            {
                case "/apis/v2/send":
                    {
                        StoredDocument doc;
                        // The only checks are that the XML parses and that the supplier matches; a
                        // document that breaks the UBL schema or the Croatian rules is still
                        // stored as sent here, where the real service would reject it.
                        try { doc = StoredDocument.FromUbl((string)json["File"]); }
                        catch (Exception ex) { return MerError("File", "Document is not valid XML: " + ex.Message); }
                        if (doc.SupplierOib != company) return MerError("File", "Supplier " + doc.SupplierOib + " does not match CompanyId " + company + ".");
                        doc.Id = nextId++;
                        doc.Status = 30;
                        doc.Fiscalization.Add(MerEvent(0, "Fiskalizacija izdanog računa"));
                        merDocuments.Add(doc);
                        return (200, Json(MerDocument(doc, true)));
                    }
                case "/apis/v2/queryoutbox":
                    return (200, Json(outbox.Select(d => MerDocument(d, true))));
                case "/apis/v2/queryinbox":
                    return (200, Json(inbox.Select(d => MerDocument(d, false))));
                case "/apis/v2/querydocumentprocessstatusoutbox":
                    return (200, Json(outbox.Select(d => MerDocument(d, true))));
                case "/apis/v2/querydocumentprocessstatusinbox":
                    return (200, Json(inbox.Select(d => MerDocument(d, false))));
                case "/apis/v2/receive":
                    {
                        StoredDocument doc = inbox.Concat(outbox).FirstOrDefault();
                        if (doc == null) return MerError("ElectronicId", "Document " + electronicId + " not found.");
                        if (doc.CustomerOib == company && doc.Delivered == null) { doc.Delivered = DateTime.Now; doc.Status = 40; }
                        return (200, doc.Xml);
                    }
                case "/apis/v2/updatedokumentprocessstatus":
                    {
                        StoredDocument doc = inbox.FirstOrDefault();
                        if (doc == null) return MerError("ElectronicId", "Document " + electronicId + " not found in inbox.");
                        doc.ProcessStatus = (int?)json["StatusId"];
                        doc.RejectReason = (string)json["RejectReason"];
                        doc.Modified = DateTime.Now;
                        return (200, Json(new { electronicId = doc.Id, dokumentProcessStatus = doc.ProcessStatus, updateDate = doc.Modified }));
                    }
                case "/api/mps/check":
                    // MeR answers an identifier registered nowhere with a 500 and its short error body.
                    return IsRegistered((string)json["IdentifierValue"])
                        ? (200, Json(new { isIdentifierRegistered = true }))
                        : (500, Json(new { traceId = Guid.NewGuid().ToString(), message = "Identifier " + (string)json["IdentifierValue"] + " is not registered." }));
                case "/api/fiscalization/reject":
                    {
                        StoredDocument doc = inbox.FirstOrDefault();
                        if (doc == null) return (400, Json(new { traceId = Guid.NewGuid().ToString(), message = "Document " + electronicId + " not found in inbox." }));
                        doc.ProcessStatus = 1;
                        doc.RejectReason = (string)json["RejectionReasonDescription"];
                        JObject e = MerEvent(2, "Odbijanje", new JObject { ["message"] = (string)json["RejectionReasonType"] + ": " + doc.RejectReason });
                        doc.Fiscalization.Add(e);
                        return (200, Json(new { fiscalizationTimestamp = e["dateOfFiscalization"], encodedXml = e["encodedXml"], electronicId = doc.Id, fiscalizationRequestId = e["fiscalizationRequestId"] }));
                    }
                case "/api/fiscalization/ereporting":
                    {
                        StoredDocument doc;
                        try { doc = StoredDocument.FromUbl((string)json["File"]); }
                        catch (Exception ex) { return (400, Json(new { traceId = Guid.NewGuid().ToString(), message = ex.Message })); }
                        doc.Id = nextId++;
                        doc.Status = 70;
                        doc.Fiscalization.Add(MerEvent(4, "eIzvještavanje"));
                        merDocuments.Add(doc);
                        return (200, Json(MerDocument(doc, true)));
                    }
                case "/api/fiscalization/statusoutbox":
                case "/api/fiscalization/statusinbox":
                    {
                        bool outgoing = path.EndsWith("outbox", StringComparison.OrdinalIgnoreCase);
                        DateTime? dateFrom = (DateTime?)json["DateFrom"], dateTo = (DateTime?)json["DateTo"];
                        // One item per document and channel (0 the invoice's fiscalization, 1 e-reporting and the buyer's
                        // rejection, which only the buyer's inbox shows), the channel of the latest message first.
                        return (200, Json((outgoing ? outbox : inbox).SelectMany(d => d.Fiscalization
                            .Where(m => !(outgoing && (int)m["messageType"] == 2) && (dateFrom == null || (DateTime)m["dateOfFiscalization"] >= dateFrom) && (dateTo == null || (DateTime)m["dateOfFiscalization"] <= dateTo))
                            .GroupBy(m => (int)m["messageType"] == 0 ? 0 : 1)
                            .OrderByDescending(g => g.Max(m => (DateTime)m["dateOfFiscalization"]))
                            .Select(g => new JObject
                            {
                                ["electronicId"] = d.Id,
                                [outgoing ? "recipientIdentifierValue" : "senderIdentifierValue"] = outgoing ? d.CustomerOib : d.SupplierOib,
                                [outgoing ? "recipientName" : "senderName"] = outgoing ? d.CustomerName : d.SupplierName,
                                ["channelType"] = g.Key,
                                ["channelTypeDescription"] = g.Key == 1 ? "eIzvještavanje" : "Fiskalizacija",
                                ["businessStatusReason"] = d.RejectReason,
                                ["messages"] = new JArray(g),
                            }))));
                    }
                case "/apis/as4details/queryexchangeerrordetails":
                    {
                        // A document never received from this sender, or one whose recipient is registered nowhere, failed its exchange.
                        string mark = (string)json["InternalMark"];
                        DateTime? issued = (DateTime?)json["IssueDate"];
                        StoredDocument doc = merDocuments.FirstOrDefault(d => d.SupplierOib == company && d.DocumentNr == mark && (issued == null || d.IssueDate.Date == issued.Value.Date));
                        var items = new JArray();
                        if (doc == null)
                            items.Add(As4Error(1, "Document not received", "No document " + mark + " of " + issued?.ToString("yyyy-MM-dd") + " was received from " + company + ".", DateTime.Now, null, 0));
                        else if (!IsRegistered(doc.CustomerOib))
                            items.Add(As4Error(2, "Recipient not found", "Recipient " + doc.CustomerOib + " is not registered on any access point.", doc.Created, doc.CustomerName, doc.Id));
                        return (200, Json(new { items }));
                    }
                default:
                    return (404, Json(new { type = "NotFound", title = "Route not found: " + path, status = 404 }));
            }
        }

        private static JObject As4Error(int code, string shortDetail, string detail, DateTime timestamp, string recipient, int electronicId) => new JObject
        {
            ["shortErrorDetail"] = shortDetail, ["errorCode"] = code, ["errorCodeDescription"] = shortDetail, ["errorDetail"] = detail, ["role"] = 0,
            ["roleDescription"] = "Sender", ["timestamp"] = timestamp, ["recipientAccessPoint"] = null, ["recipientFriendlyName"] = recipient, ["ElectronicId"] = electronicId,
        };

        /// <summary>
        /// A MeR fiscalization message (type 0 the issued invoice, 2 the rejection, 4 e-reporting) with the tax authority's answer
        /// in encodedXml: Base64 of the F2 SOAP envelope whose Odgovor names the request (a plain acceptance; no tax authority here).
        /// </summary>
        private static JObject MerEvent(int type, string description, JObject details = null)
        {
            JObject e = Event(type, description, details);
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace f2 = "http://www.porezna-uprava.gov.hr/fin/2024/types/" + (type == 0 ? "eFiskalizacija" : "eIzvjestavanje");
            string answer = type == 0 ? "EvidentirajERacunOdgovor" : type == 2 ? "EvidentirajOdbijanjeOdgovor" : "EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor";
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", soap), new XElement(soap + "Header"),
                new XElement(soap + "Body", new XElement(f2 + answer, new XAttribute("id", Guid.NewGuid().ToString()),
                    new XElement(f2 + "datumVrijemeSlanja", ((DateTime)e["dateOfFiscalization"]).ToString("yyyy-MM-ddTHH:mm:ss.ffff", CultureInfo.InvariantCulture)),
                    new XElement(f2 + "Odgovor", new XElement(f2 + "idZahtjeva", (string)e["fiscalizationRequestId"]), new XElement(f2 + "prihvacenZahtjev", "true")))));
            e["encodedXml"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting)));
            return e;
        }

        private static JObject MerDocument(StoredDocument d, bool outgoing)
        {
            string prefix = outgoing ? "Receiver" : "Sender";
            return new JObject
            {
                ["ElectronicId"] = d.Id,
                ["DocumentNr"] = d.DocumentNr,
                ["DocumentTypeId"] = d.DocumentType == "CreditNote" ? 2 : 1,
                ["DocumentTypeName"] = d.DocumentType == "CreditNote" ? "Odobrenje" : "Račun",
                ["StatusId"] = d.Status,
                ["StatusName"] = d.Status == 40 ? "Dostavljeno" : "Poslano",
                ["IssueDate"] = d.IssueDate,
                [prefix + "BusinessNumber"] = outgoing ? d.CustomerOib : d.SupplierOib,
                [prefix + "BusinessName"] = outgoing ? d.CustomerName : d.SupplierName,
                ["RecipientBusinessNumber"] = d.CustomerOib,
                ["RecipientBusinessName"] = d.CustomerName,
                ["Created"] = d.Created,
                ["Updated"] = d.Modified,
                ["Modified"] = d.Modified,
                ["Sent"] = d.Created,
                ["Delivered"] = d.Delivered,
                ["DocumentProcessStatusId"] = d.ProcessStatus,
                ["RejectReason"] = d.RejectReason,
                ["Amount"] = d.Amount,
            };
        }

        // ---------------- ePoslovanje ----------------

        private static (int, string) EPoslovanjeError(int code, string error, string details) => (code, Json(new { error, details }));

        private (int, string) EPoslovanje(HttpListenerRequest request, string route, string body)
        {
            if (route.Equals("ping", StringComparison.OrdinalIgnoreCase))
                return (200, Json(new { status = "ok", message = "Service is up" }));

            if (route.Equals("account/apikey", StringComparison.OrdinalIgnoreCase))
            {
                JObject login = JObject.Parse(body);
                var match = ePoslovanjeLogins.FirstOrDefault(l => l.Username == (string)login["username"] && l.Password == (string)login["password"] && l.Oib == (string)login["vatId"]);
                return match.ApiKey == null ? EPoslovanjeError(400, "Unauthorized", "Invalid username, password or VAT id.") : (200, Json(new { apiKey = match.ApiKey }));
            }
            string key = request.Headers["Authorization"];
            if (key == null || !ePoslovanjeAccounts.TryGetValue(key.Trim(), out string oib))
                return EPoslovanjeError(400, "Unauthorized", "Invalid API key.");
            string[] parts = route.Split('/');
            string id = parts.Length > 2 ? Uri.UnescapeDataString(parts[2]) : null;
            StoredDocument doc = ePoslovanjeDocuments.FirstOrDefault(d => d.Id.ToString() == id && (d.SupplierOib == oib || d.CustomerOib == oib));
            string action = parts.Length > 1 ? parts[0] + "/" + parts[1] : route;

            switch (action.ToLowerInvariant())
            {
                case "document/send":
                    {
                        JObject json = JObject.Parse(body);
                        StoredDocument sent;
                        try { sent = StoredDocument.FromUbl((string)json["document"]); }
                        catch (Exception ex) { return EPoslovanjeError(400, "InvalidDocument", ex.Message); }
                        if (sent.SupplierOib != oib) return EPoslovanjeError(400, "InvalidSupplier", "Supplier " + sent.SupplierOib + " is not the account " + oib + ".");
                        sent.Id = nextId++;
                        sent.Status = 3;
                        sent.History.Add(new JObject { ["createdOn"] = sent.Created, ["status"] = 3, ["statusText"] = "Poslan" });
                        sent.Fiscalization.Add(Event(0, "Fiskalizacija"));
                        ePoslovanjeDocuments.Add(sent);
                        return (200, Json(new { id = sent.Id, insertedOn = sent.Created, message = "Document accepted" }));
                    }
                case "document/status":
                    return doc == null ? EPoslovanjeError(404, "NotFound", "Document " + id + " not found.") : (200, Json(EPoslovanjeDocument(doc)));
                case "document/visualization":
                    return doc == null ? EPoslovanjeError(404, "NotFound", "Document " + id + " not found.") : (200, Json(new { pdf = Convert.ToBase64String(Pdf(doc)) }));
                case "document/get":
                    if (doc == null) return EPoslovanjeError(404, "NotFound", "Document " + id + " not found.");
                    if (doc.CustomerOib == oib && doc.Status == 3) SetStatus(doc, 4, "Isporučen", null);
                    return (200, Json(new { document = doc.Xml }));
                case "document/changestatus":
                    {
                        if (doc == null || doc.CustomerOib != oib) return EPoslovanjeError(404, "NotFound", "Incoming document " + id + " not found.");
                        JObject json = JObject.Parse(body);
                        SetStatus(doc, (int)json["status"], null, (string)json["note"]);
                        return (200, Json(new { id = doc.Id, status = doc.Status, changedOn = doc.Modified }));
                    }
                case "document/outgoing":
                case "document/incoming":
                    {
                        bool outgoing = action.EndsWith("outgoing", StringComparison.OrdinalIgnoreCase);
                        DateTime? from = ParseDate(request.QueryString["insertedFrom"]), to = ParseDate(request.QueryString["insertedTo"]);
                        return (200, Json(ePoslovanjeDocuments
                            .Where(d => (outgoing ? d.SupplierOib : d.CustomerOib) == oib && (from == null || d.Created >= from) && (to == null || d.Created <= to))
                            .Select(EPoslovanjeDocument)));
                    }
                case "document/validate":
                    {
                        // Only three fields are checked, and a parse failure becomes the single
                        // error; the real validation also checks the UBL schema and the Croatian
                        // business rules, so a document that passes here can still fail there.
                        var errors = new List<string>();
                        try
                        {
                            StoredDocument checkedDoc = StoredDocument.FromUbl((string)JObject.Parse(body)["document"]);
                            if (string.IsNullOrEmpty(checkedDoc.DocumentNr)) errors.Add("cbc:ID is missing.");
                            if (string.IsNullOrEmpty(checkedDoc.SupplierOib)) errors.Add("Supplier identifier is missing.");
                            if (string.IsNullOrEmpty(checkedDoc.CustomerOib)) errors.Add("Customer identifier is missing.");
                        }
                        catch (Exception ex) { errors.Add(ex.Message); }
                        return (200, Json(new { Errors = errors }));
                    }
                case "ams/check":
                    {
                        string identifier = (string)JObject.Parse(body)["identifier"];
                        // Published here only means that some account on this server holds the
                        // identifier, and the endpoint returned is this server itself; the real
                        // check looks the identifier up in the national address directory shared
                        // by all providers.
                        bool published = IsRegistered(identifier);
                        return (200, Json(new { schema = (string)JObject.Parse(body)["schema"], identifier, publishedOnAms = published, mpsEndpoint = published ? BaseUrl : null }));
                    }
                case "ereporting/reportdocument":
                    {
                        JObject json = JObject.Parse(body);
                        StoredDocument reported;
                        try { reported = StoredDocument.FromUbl((string)json["document"]); }
                        catch (Exception ex) { return EPoslovanjeError(400, "InvalidDocument", ex.Message); }
                        reported.Id = nextId++;
                        JObject e = Event(1, "eIzvještavanje " + (string)json["type"]);
                        reported.Fiscalization.Add(e);
                        ePoslovanjeDocuments.Add(reported);
                        return (200, Json(new { responseId = (string)e["referenceId"], message = "Document " + reported.Id + " reported" }));
                    }
                case "ereporting/rejected":
                case "ereporting/fiscalize":
                    {
                        if (doc == null) return EPoslovanjeError(404, "NotFound", "Document " + id + " not found.");
                        if (action.EndsWith("fiscalize", StringComparison.OrdinalIgnoreCase))
                        {
                            doc.Fiscalization.Add(Event(0, "Fiskalizacija"));
                            return (200, Json(new { id = doc.Id, message = "Fiscalized" }));
                        }
                        JObject json = JObject.Parse(body);
                        doc.Fiscalization.Add(Event(3, "Odbijanje", new JObject { ["rejectionDate"] = json["rejectionDate"], ["rejectionType"] = json["rejectionType"], ["rejectionReason"] = json["rejectionReason"] }));
                        SetStatus(doc, 6, "Odbijen", (string)json["rejectionReason"]);
                        return (200, Json(doc.Fiscalization));
                    }
                default:
                    return EPoslovanjeError(404, "NotFound", "Route not found: /api/v2/" + route);
            }
        }

        /// <summary>
        /// A one-page PDF of the document (Helvetica, no diacritics): its number and date, the parties and the amounts of its UBL.
        /// </summary>
        private static byte[] Pdf(StoredDocument d)
        {
            XElement root = XDocument.Parse(d.Xml).Root;
            var lines = new List<string>
            {
                (d.DocumentType == "CreditNote" ? "Odobrenje " : "Racun ") + d.DocumentNr + ", " + d.IssueDate.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture),
                "Dobavljac: " + d.SupplierName + ", OIB " + d.SupplierOib,
                "Kupac: " + d.CustomerName + ", OIB " + d.CustomerOib,
                "",
            };
            foreach (XElement amount in root.Elements().Where(e => e.Name.LocalName == "TaxTotal" || e.Name.LocalName == "LegalMonetaryTotal").SelectMany(e => e.Elements()).Where(e => !e.HasElements))
                lines.Add(amount.Name.LocalName + ": " + amount.Value + " " + (string)amount.Attribute("currencyID"));
            Func<string, string> plain = t => new string(t.Replace('đ', 'd').Replace('Đ', 'D').Normalize(NormalizationForm.FormD).Where(c => c < 128).ToArray())
                .Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            string content = "BT /F1 11 Tf 14 TL 50 790 Td " + string.Join(" T* ", lines.Select(l => "(" + plain(l ?? "") + ") Tj")) + " ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        private static DateTime? ParseDate(string s) => string.IsNullOrEmpty(s) ? (DateTime?)null : DateTime.Parse(s, CultureInfo.InvariantCulture);

        private static void SetStatus(StoredDocument doc, int status, string text, string note)
        {
            doc.Status = status;
            doc.Modified = DateTime.Now;
            doc.History.Add(new JObject { ["createdOn"] = doc.Modified, ["status"] = status, ["statusText"] = text, ["note"] = note });
        }

        private static JObject EPoslovanjeDocument(StoredDocument d) => new JObject
        {
            ["id"] = d.Id,
            ["insertedOn"] = d.Created,
            ["modifiedOn"] = d.Modified,
            ["documentId"] = d.DocumentNr,
            ["documentType"] = d.DocumentType,
            ["issuedOn"] = d.IssueDate,
            ["amount"] = d.Amount,
            ["currency"] = d.Currency,
            ["supplierPartyName"] = d.SupplierName,
            ["supplierPartyVATId"] = d.SupplierOib,
            ["customerPartyName"] = d.CustomerName,
            ["customerPartyVATId"] = d.CustomerOib,
            ["status"] = d.Status,
            ["statusHistory"] = new JArray(d.History),
            ["eReportingRequests"] = new JArray(d.Fiscalization),
        };
    }
}
