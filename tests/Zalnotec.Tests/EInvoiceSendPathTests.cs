/*
 * Runs the e-invoice send path against a local ProviderServer that answers for both provider
 * clients. Start registers accounts for the two OIBs and exports the server's BaseUrl before any
 * client exists. The provider clients come from DigitalizacijaHandler's private generic
 * InitializeProvider, and Call reaches the handler's private status, fiscalization and
 * visualization methods the same way by reflection. Fiscal answers arrive Base64-encoded; once
 * decoded, F2Answer unwraps them from their SOAP envelope and checks them against the request ids
 * the handler reports. The attachment test uses no server and only parses hand-written UBL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using ObraRix.Common.Enums;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Ubl.Evvaren.V1;
using ObraRix.Ubl.Evvaren.V1.Enums;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Validators.UBL.V21;
using Xunit;
using Zalnotec.Applications.ProwisEInvoice.Helpers;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Extensions;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecData;
using eFiskalizacija = ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using eIzvjestavanje = ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace Zalnotec.Tests
{
    public class EInvoiceSendPathTests
    {
        /// <summary>
        /// The supplier OIB is used for both server logins, the UBL sender, the endpoint and the
        /// seller contact. The customer OIB is registered on the server, so the AMS check finds it,
        /// unlike the third OIB used in the first test.
        /// </summary>
        private const string Supplier = "69435151530", Customer = "12345678903";

        /// <summary>One stand-in for the class: ObraRix's MeR URLs are fixed when first read.</summary>
        private static readonly ProviderServer.ProviderServer Server = Start();

        /// <summary>
        /// Registers one MeR login per OIB and one ePoslovanje API key for the supplier, then
        /// points both client variables at the server. This has to happen before any provider
        /// client is created, which is why it initializes a static field.
        /// </summary>
        private static ProviderServer.ProviderServer Start()
        {
            var server = new ProviderServer.ProviderServer();
            server.AddMerAccount("supplier", "secret", Supplier);
            server.AddMerAccount("customer", "secret2", Customer);
            server.AddEPoslovanjeAccount("KEY-SUPPLIER", Supplier);
            Environment.SetEnvironmentVariable("OBRARIX_MER_SERVER", server.BaseUrl);
            Environment.SetEnvironmentVariable("OBRARIX_EPOSLOVANJE_SERVER", server.BaseUrl);
            return server;
        }

        /// <summary>
        /// Shared access point and rights passed to every private provider call. Only the right to
        /// send UBL documents is set.
        /// </summary>
        private static readonly EraPristupnaTocka Pt = new EraPristupnaTocka();
        private static readonly EraPristupnaTockaOvlasti Rights = new EraPristupnaTockaOvlasti { OvlastenjeZaSlanjeUblDokumenata = true };

        /// <summary>
        /// Only the Demo* fields are filled, matching the TEST environment the tests pass. apiKey
        /// keeps a placeholder for MeR and carries the registered ePoslovanje key when it is given.
        /// </summary>
        private static EraPristupnaTockaPostavke Settings(string user, string password, string apiKey = "key") =>
            new EraPristupnaTockaPostavke { DemoKorisnickoIme = user, DemoLozinka = password, DemoApiKljuc = apiKey };

        /// <summary>Calls one of DigitalizacijaHandler's private generic provider methods, typed for the handler T.</summary>
        private static async Task<R> Call<T, R>(DigitalizacijaHandler handler, string method, params object[] args)
        {
            // Closes the private method over T with MakeGenericMethod and invokes it on the
            // handler. A misspelt name makes GetMethod return null, so the call throws
            // NullReferenceException.
            object result = typeof(DigitalizacijaHandler).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(typeof(T)).Invoke(handler, args);
            // Async methods return Task<R>, which is awaited; a synchronous result is cast
            // straight to R, so a wrong R throws InvalidCastException.
            return result is Task<R> task ? await task : (R)result;
        }

        /// <summary>
        /// Blocks on the task with .Result. Invoke binds by position, so the order (provider,
        /// environment, OIB, access point, settings, rights) must match InitializeProvider's
        /// parameters.
        /// </summary>
        private static T Provider<T>(DigitalizacijaHandler handler, eInvoiceProvidersEnum provider, string oib, EraPristupnaTockaPostavke settings) =>
            Call<T, T>(handler, "InitializeProvider", provider, EnvironmentEnum.TEST, oib, Pt, settings, Rights).Result;

        /// <summary>The first answer in the SOAP body of a fiscal message, read with the F2 classes.</summary>
        private static T F2Answer<TEnvelope, T>(string xml, Func<TEnvelope, XmlElement[]> body) =>
            (T)new XmlSerializer(typeof(T)).Deserialize(new XmlNodeReader(body((TEnvelope)new XmlSerializer(typeof(TEnvelope)).Deserialize(new StringReader(xml)))[0]));

        /// <summary>One line, 2 x 50.00 at 25 %.</summary>
        private static RacunZaSlanje Racun(string number) => new RacunZaSlanje
        {
            zaglavlje = new RacunZaSlanjeZaglavlje
            {
                ProfileID = "P1", ID = number, IssueDate = new DateTime(2026, 1, 15), IssueTime = new DateTime(2026, 1, 15, 10, 30, 0), DueDate = new DateTime(2026, 2, 14),
                InvoiceTypeCode = "380", DocumentCurrencyCode = "EUR", TaxPointDate = new DateTime(2026, 1, 15), Delivery_ActualDeliveryDate = new DateTime(2026, 1, 15),
                PaymentMeans_PaymentMeansCode = "30", PaymentMeans_PaymentID = "HR00 1", PaymentMeans_PayeeFinancialAccount_ID = "HR1210010051863000160",
                AccountingSupplierParty_SellerContact_ID = Supplier, AccountingSupplierParty_SellerContact_Name = "Operater", AccountingCustomerParty_Party_PartyIdentification_ID = Customer,
            },
            posiljatelj = new RacunZaSlanjeSender
            {
                AccountingSupplierParty_Party_EndpointID = Supplier, AccountingSupplierParty_Party_PartyIdentification_ID = Supplier, AccountingSupplierParty_Party_PartyName_Name = "Dobavljač", AccountingSupplierParty_Party_PostalAddress_StreetName = "Ilica 1",
                AccountingSupplierParty_Party_PostalAddress_CityName = "Zagreb", AccountingSupplierParty_Party_PostalAddress_PostalZone = "10000", AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode = "HR",
                AccountingSupplierParty_Party_PartyTaxScheme_CompanyID = "HR" + Supplier, AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID = "VAT",
                AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName = "Dobavljač d.o.o.", AccountingSupplierParty_Party_Contact_ElectronicMail = "racuni@dobavljac.hr",
            },
            primatelj = new RacunZaSlanjeReceiver
            {
                AccountingCustomerParty_Party_EndpointID = Customer, AccountingCustomerParty_Party_PostalAddress_StreetName = "Riva 2", AccountingCustomerParty_Party_PostalAddress_CityName = "Split",
                AccountingCustomerParty_Party_PostalAddress_PostalZone = "21000", AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode = "HR",
                AccountingCustomerParty_Party_PartyTaxScheme_CompanyID = "HR" + Customer, AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID = "VAT", AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName = "Kupac d.o.o.",
            },
            stavke = new List<RacunZaSlanjeStavke>
            {
                new RacunZaSlanjeStavke
                {
                    // Quantity 2 at 50.00 per base quantity of 1 gives a line amount of 100.00. At
                    // 25 % that is 25.00 VAT and 125.00 payable, the figures repeated in porezi
                    // and total and searched for in the visualization PDF.
                    StavkaBroj = 1, InvoiceLine_InvoicedQuantity = 2, InvoiceLine_unitCode = "H87", InvoiceLine_LineExtensionAmount = 100.00m, InvoiceLine_Item_Name = "Usluga A",
                    InvoiceLine_Item_ClassifiedTaxCategory_ID = "S", InvoiceLine_Item_ClassifiedTaxCategory_Name = "HR:PDV25", InvoiceLine_Item_ClassifiedTaxCategory_Percent = 25,
                    InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID = "VAT", InvoiceLine_Price_BaseQuantity = 1, InvoiceLine_Price_PriceAmount = 50.00m, InvoiceLine_SellersItemIdentification_ID = "ART-1",
                    KpdOznake = new List<RacunZaSlanjeStavkeKpd> { new RacunZaSlanjeStavkeKpd { InvoiceLine_Item_CommodityClassification_ItemClassificationCode = "62.01.11", InvoiceLine_Item_CommodityClassification_listID = "CG" } },
                },
            },
            porezi = new List<RacunZaSlanjePorez>
            {
                new RacunZaSlanjePorez { TaxTotal_TaxSubtotal_TaxableAmount = 100.00m, TaxTotal_TaxSubtotal_TaxAmount = 25.00m, TaxTotal_TaxSubtotal_TaxCategory_ID = "S", TaxTotal_TaxSubtotal_TaxCategory_Percent = 25, TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID = "VAT" },
            },
            total = new RacunZaSlanjeTotal
            {
                LegalMonetaryTotal_LineExtensionAmount = 100.00m, LegalMonetaryTotal_TaxExclusiveAmount = 100.00m, TaxTotal_TaxAmount = 25.00m,
                LegalMonetaryTotal_TaxInclusiveAmount = 125.00m, LegalMonetaryTotal_PayableAmount = 125.00m,
            },
        };

        /// <summary>
        /// As frmProwisEracunSlanje sends: the UBL from ObraRix, Validators' check, the buyer's AMS check (an OIB registered nowhere is refused) and the send on the MeR client
        /// DigitalizacijaHandler builds from the access point's demo settings. SendUblDocument itself stops first without the
        /// e-invoice database (SQL Server), before any provider is contacted. The check runs with the Croatian rules, as the form's.
        /// </summary>
        [Fact]
        public async Task Invoice_IsBuiltValidatedCheckedAndSentToMeR()
        {
            // Reading Server forces the static initializer, so the environment variables are set
            // before any handler reads them.
            _ = Server;
            var pt = new EraPristupnaTocka();
            var settings = new EraPristupnaTockaPostavke { DemoKorisnickoIme = "supplier", DemoLozinka = "secret", DemoApiKljuc = "key" };
            var rights = new EraPristupnaTockaOvlasti { OvlastenjeZaSlanjeUblDokumenata = true };

            // The same XmlDocument is validated, passed to SendUblDocument and finally sent
            // directly on the MerHandler.
            XmlDocument xml = new InvoiceHandler().GenerateEInvoice(Racun("R-7/1/1"), SignOptionEnum.EmbedIfNeeded);
            // errors can be null, so the assertion message falls back to an empty list;
            // string.Join would throw on null.
            var validation = new UblValidationHandler().ValidateUblXml(xml, true);
            Assert.True(validation.isValid, string.Join("; ", validation.errors ?? new List<string>()));

            var handler = new DigitalizacijaHandler();
            // Only the first error message is compared, so extra messages after the
            // connection-data one would not fail the test.
            var unsent = await handler.SendUblDocument(eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Supplier, pt, settings, rights, xml, UblDocumentTypeEnum.INVOICE, Racun("R-7/1/1"), false);
            Assert.Equal((false, AppStringGlobal.prowisConnectionDataNotFound), (unsent.IsSuccess, unsent.ErrorMessages[0]));

            // The customer OIB is registered on ProviderServer, so the check yields true with an
            // empty message.
            var ams = await handler.CheckAmsStatus(eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Supplier, Customer, pt, settings, rights);
            Assert.Equal((true, ""), (ams.Item1, ams.Item2));
            // An unregistered OIB gives false, still with an empty message, which separates a
            // refusal from a failed call that carries an error text.
            var unregistered = await handler.CheckAmsStatus(eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Supplier, "11111111119", pt, settings, rights);
            Assert.Equal((false, ""), (unregistered.Item1, unregistered.Item2));

            // The real send goes around SendUblDocument: the MerHandler is built through the
            // private InitializeProvider with the supplier's login and called directly.
            var mer = Provider<MerHandler>(handler, eInvoiceProvidersEnum.MeR, Supplier, settings);
            var sent = await mer.Send(xml);
            Assert.Null(sent.errorResponse);
            // The response must carry the invoice number from the UBL as document number and the
            // customer OIB as recipient.
            Assert.Equal(("R-7/1/1", Customer), (sent.sendResponse.DocumentNr, sent.sendResponse.RecipientBusinessNumber));
        }

        /// <summary>
        /// The fiscal answers MeR hands on, as DigitalizacijaHandler reads them: the sent invoice's fiscalization (stored decoded as
        /// FiskaliziranXml) and, after the buyer's rejection, its e-reporting status on the inbox, each an F2 answer to its request;
        /// the buyer's inbox still reads the invoice's fiscalization, listed after the rejection's channel.
        /// </summary>
        [Fact]
        public async Task MeR_FiscalAnswers_NameTheirRequests_AndTheRejectionIsConfirmed()
        {
            _ = Server;
            var handler = new DigitalizacijaHandler();
            var mer = Provider<MerHandler>(handler, eInvoiceProvidersEnum.MeR, Supplier, Settings("supplier", "secret"));
            // The sent document's ElectronicId is the key for every later status call and, parsed
            // to int, for the buyer's Reject.
            string id = (await mer.Send(new InvoiceHandler().GenerateEInvoice(Racun("R-8/1/1"), SignOptionEnum.EmbedIfNeeded))).sendResponse.ElectronicId.ToString();

            // Called with the supplier's MerHandler as the provider argument and OUTGOING
            // direction, since the supplier is asking about its own sent document.
            var fiscalized = await Call<MerHandler, PtFiscalizationStatusResponse>(handler, "GetFiscalizationStatus", mer, eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Supplier, Pt,
                Settings("supplier", "secret"), Rights, id, eInvoiceCommunicationChannelDirectionEnum.OUTGOING);
            // EncodedFiscalMessage is Base64; decoded, it is a SOAP envelope whose first Body
            // element is the EvidentirajERacunOdgovor.
            var fiscalAnswer = F2Answer<eFiskalizacija.Envelope, eFiskalizacija.EvidentirajERacunOdgovor>(fiscalized.EncodedFiscalMessage.Base64DecodeString(), e => e.Body.Any);
            // The answer's idZahtjeva must equal the RequestId the handler reports, tying the
            // fiscal answer to its request, and prihvacenZahtjev must be true.
            Assert.Equal((true, fiscalized.RequestId, true), (fiscalized.IsSuccess, fiscalAnswer.Odgovor.idZahtjeva, fiscalAnswer.Odgovor.prihvacenZahtjev));

            // A second client logged in as the customer, who is the invoice's recipient.
            var buyer = Provider<MerHandler>(handler, eInvoiceProvidersEnum.MeR, Customer, Settings("customer", "secret2"));
            // Reject's response carries its own encoded fiscal answer and fiscalizationRequestId,
            // which the loop below uses.
            var rejected = await buyer.Reject(int.Parse(id), DateTime.Now, "Kriva cijena", MerRejectionReasonTypeEnum.PRICE_CHANGE);
            // Read on the buyer's side, with the customer's credentials and INCOMING direction.
            var reported = await Call<MerHandler, PtEReportingStatusResponse>(handler, "GetEReportingStatus", buyer, eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Customer, Pt,
                Settings("customer", "secret2"), Rights, id, eInvoiceCommunicationChannelDirectionEnum.INCOMING);
            Assert.True(reported.IsSuccess, reported.Error);
            // The rejection's answer is checked twice, once as Reject returned it and once as
            // GetEReportingStatus reports it. Both must name the rejection's request and be
            // accepted.
            foreach (string answer in new[] { rejected.rejectResponse.encodedXml, reported.EncodedFiscalMessage })
            {
                var rejectAnswer = F2Answer<eIzvjestavanje.Envelope, eIzvjestavanje.EvidentirajOdbijanjeOdgovor>(answer.Base64DecodeString(), e => e.Body.Any);
                Assert.Equal((rejected.rejectResponse.fiscalizationRequestId, true), (rejectAnswer.Odgovor.idZahtjeva, rejectAnswer.Odgovor.prihvacenZahtjev));
            }

            // The inbox now lists the rejection's channel before the invoice's B2B channel; the fiscalization is still read.
            var received = await Call<MerHandler, PtFiscalizationStatusResponse>(handler, "GetFiscalizationStatus", buyer, eInvoiceProvidersEnum.MeR, EnvironmentEnum.TEST, Customer, Pt,
                Settings("customer", "secret2"), Rights, id, eInvoiceCommunicationChannelDirectionEnum.INCOMING);
            // RequestId must still be the invoice's fiscalization request, not the rejection's,
            // even though the rejection's channel is listed first.
            Assert.Equal((true, null, fiscalized.RequestId), (received.IsSuccess, received.Error, received.RequestId));
        }

        /// <summary>
        /// The PDF that DigitalizacijaHandler stores as the visualization of an ePoslovanje document (sent, received and reported lists).
        /// </summary>
        [Fact]
        public async Task EPoslovanje_Visualization_IsAPdfOfTheDocument()
        {
            _ = Server;
            var handler = new DigitalizacijaHandler();
            // No username or password is set: the API key alone selects the supplier's ePoslovanje
            // account registered in Start.
            var settings = Settings(null, null, "KEY-SUPPLIER");
            var ePoslovanje = Provider<ePoslovanjeHandler>(handler, eInvoiceProvidersEnum.ePoslovanje, Supplier, settings);
            // The id from PostDocument's documentSendResponse is the document whose visualization
            // is requested.
            string id = (await ePoslovanje.PostDocument(new InvoiceHandler().GenerateEInvoice(Racun("R-9/1/1"), SignOptionEnum.EmbedIfNeeded))).documentSendResponse.id.ToString();

            var visualization = await Call<ePoslovanjeHandler, PtGetVisualizationResponse>(handler, "GetVisualization", ePoslovanje, eInvoiceProvidersEnum.ePoslovanje, EnvironmentEnum.TEST,
                Supplier, Pt, settings, Rights, id);
            Assert.True(visualization.IsSuccess, visualization.ErrorMessage);
            // The Base64 payload is decoded as ASCII, so the PDF's header, trailer and text can be
            // searched as a string.
            string pdf = Encoding.ASCII.GetString(Convert.FromBase64String(visualization.Base64VisualizationString));
            // A PDF starts with %PDF- and ends with %%EOF. TrimEnd drops any trailing whitespace
            // before the last five characters are taken.
            Assert.Equal((".pdf", "%PDF-", "%%EOF"), (visualization.VisualizationExtension, pdf.Substring(0, 5), pdf.TrimEnd().Substring(pdf.TrimEnd().Length - 5)));
            // The supplier's name is searched for as Dobavljac without the č, although the invoice
            // holds Dobavljač. The amount is the 125.00 payable worked out in Racun.
            foreach (string text in new[] { "R-9/1/1", "Dobavljac d.o.o., OIB " + Supplier, "Kupac d.o.o., OIB " + Customer, "PayableAmount: 125.00 EUR" })
                Assert.Contains(text, pdf);
        }

        /// <summary>
        /// The attachments of a received invoice and credit note, as the received list shows and exports them: a reference held only
        /// as an external link is left out, and the embedded PDF beside it is still read.
        /// </summary>
        [Fact]
        public void ReceivedDocument_EmbeddedAttachment_IsReadBesideAnExternalReference()
        {
            // Runs the same document body once as an Invoice and once as a CreditNote, each with
            // its matching root namespace and UblDocumentTypeEnum.
            foreach (var (root, type) in new[] { ("Invoice", UblDocumentTypeEnum.INVOICE), ("CreditNote", UblDocumentTypeEnum.CREDIT_NOTE) })
            {
                var xml = new XmlDocument();
                // The first reference holds only an external URI; the second embeds Base64 bytes
                // with a mime code and a filename.
                xml.LoadXml($"<{root} xmlns='urn:oasis:names:specification:ubl:schema:xsd:{root}-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' "
                    + "xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'><cbc:ID>R-10/1/1</cbc:ID>"
                    + "<cac:AdditionalDocumentReference><cbc:ID>1</cbc:ID><cac:Attachment><cac:ExternalReference><cbc:URI>https://dobavljac.hr/specifikacija.pdf</cbc:URI></cac:ExternalReference></cac:Attachment></cac:AdditionalDocumentReference>"
                    + $"<cac:AdditionalDocumentReference><cbc:ID>2</cbc:ID><cac:Attachment><cbc:EmbeddedDocumentBinaryObject mimeCode='application/pdf' filename='racun.pdf'>JVBERi0=</cbc:EmbeddedDocumentBinaryObject></cac:Attachment></cac:AdditionalDocumentReference></{root}>");

                // Assert.Single fails if the external reference is returned as well or if the
                // embedded one is lost.
                var attachment = Assert.Single(new UblAttachmentHandler().LoadAttachments(xml, type));
                // The name joins the reference ID and the filename with an underscore (1 and
                // racun.pdf give 1_racun.pdf). The embedded Base64 decodes to the five-byte PDF
                // header.
                Assert.Equal(("1_racun.pdf", ".pdf", "%PDF-"), (attachment.Name, attachment.Extension, Encoding.ASCII.GetString(attachment.Payload)));
            }
        }
    }
}
