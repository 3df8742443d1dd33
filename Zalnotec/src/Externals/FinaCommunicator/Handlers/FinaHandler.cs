/*
 * Sends requests to FINA's e-invoice services on one channel and environment, both fixed when the
 * handler is built. The constructor reads the settings once and picks the channel, the client and
 * service certificates and the send and receive endpoints. Each public method creates its response
 * tagged with that channel and hands Call one lambda per channel. Call writes the client
 * certificate to a temporary file, runs the matching lambda and deletes the file. The lambda
 * builds the request through a FinaCommunicator operation, adding the OIB and business-unit
 * prefixes, sends it through a client made for that call and stores the acknowledgement on the
 * response.
 */
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Fina.UBLSignerXAdES;
using ObraRix.Common.Enums;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Send;
using Zalnotec.Externals.FinaCommunicator.Settings;
using Zalnotec.Handlers;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using B2BSend = global::FinaCommunicator.FINA.B2B.B2BSend;
using B2BReceive = global::FinaCommunicator.FINA.B2B.B2BReceive;
using B2GSend = global::FinaCommunicator.FINA.B2G.B2GSend;
using B2GReceive = global::FinaCommunicator.FINA.B2G.B2GReceive;

namespace Zalnotec.Externals.FinaCommunicator.Handlers
{
    /// <summary>
    /// Talks to FINA's e-invoice services through FinaCommunicator's operations and WCF clients,
    /// on the channel (B2B or B2G) and environment of the access point's settings. Every method
    /// returns the acknowledgement of its channel; a call that fails before an acknowledgement
    /// arrives sets IsErrorDetected instead.
    /// </summary>
    internal class FinaHandler
    {
        /// <summary>
        /// Decides which lambda Call runs. The stored setting is cast as is, so a value other than
        /// B2B or B2G makes every call end in onError.
        /// </summary>
        private readonly FinaChannelEnum channel;
        private readonly string sendEndpointAddress;
        private readonly string sendDnsIdentity;
        private readonly string receiveEndpointAddress;
        private readonly string receiveDnsIdentity;
        /// <summary>
        /// Held as a path from the global settings, while the client certificate is held as its
        /// content.
        /// </summary>
        private readonly string serviceCertificatePath;
        /// <summary>
        /// The client certificate is base64 text of a certificate file rather than a path. Call
        /// decodes it into a temporary file for each request.
        /// </summary>
        private readonly string clientCertificate;
        private readonly string clientCertificatePassword;

        public FinaHandler(EnvironmentEnum environment, EraPristupnaTockaPostavke settings)
        {
            // Only PRODUCTION selects the production settings and URLs. Any other environment
            // value uses the demo ones.
            bool production = environment == EnvironmentEnum.PRODUCTION;
            channel = (FinaChannelEnum)(production ? settings.Kanal : settings.DemoKanal);
            clientCertificate = production ? settings.Certifikat : settings.DemoCertifikat;
            clientCertificatePassword = production ? settings.CertifikatLozinka : settings.DemoCertifikatLozinka;
            serviceCertificatePath = production ? GlobalSettings.externalFinaProdServiceCertPath : GlobalSettings.externalFinaDemoServiceCertPath;

            // The send and receive endpoints and DNS identities are chosen here once. Later calls
            // only read them.
            if (channel == FinaChannelEnum.B2G)
            {
                sendEndpointAddress = production ? B2GSend.WebAdresses.SendURLs.prodEndpointAddress : B2GSend.WebAdresses.SendURLs.demoEndpointAddress;
                sendDnsIdentity = production ? B2GSend.WebAdresses.SendURLs.prodDnsIdentity : B2GSend.WebAdresses.SendURLs.demoDnsIdentity;
                receiveEndpointAddress = production ? B2GReceive.WebAdresses.ReceiveURLs.prodEndpointAddress : B2GReceive.WebAdresses.ReceiveURLs.demoEndpointAddress;
                receiveDnsIdentity = production ? B2GReceive.WebAdresses.ReceiveURLs.prodDnsIdentity : B2GReceive.WebAdresses.ReceiveURLs.demoDnsIdentity;
            }
            else
            {
                // Any channel other than B2G, including an unset one, gets the B2B endpoints. Call
                // still refuses to run a channel that is neither.
                sendEndpointAddress = production ? B2BSend.WebAdresses.SendURLs.prodEndpointAddress : B2BSend.WebAdresses.SendURLs.demoEndpointAddress;
                sendDnsIdentity = production ? B2BSend.WebAdresses.SendURLs.prodDnsIdentity : B2BSend.WebAdresses.SendURLs.demoDnsIdentity;
                receiveEndpointAddress = production ? B2BReceive.WebAdresses.ReceiveURLs.prodEndpointAddress : B2BReceive.WebAdresses.ReceiveURLs.demoEndpointAddress;
                receiveDnsIdentity = production ? B2BReceive.WebAdresses.ReceiveURLs.prodDnsIdentity : B2BReceive.WebAdresses.ReceiveURLs.demoDnsIdentity;
            }
        }

        /// <summary>
        /// Reports that their text is UTF-8, so an XmlWriter over them declares utf-8.
        /// </summary>
        public class Utf8StringWriter : StringWriter
        {
            /// <summary>
            /// Overriding Encoding changes only what the writer reports. The text itself stays a
            /// .NET string in memory.
            /// </summary>
            public override Encoding Encoding => Encoding.UTF8;
        }

        #region Send

        /// <summary>
        /// Signs the UBL document with the client certificate and submits it as an e-invoice. The
        /// B2B request also carries the ERP id, which the B2G operation does not take.
        /// </summary>
        public async Task<SendOutgoingInvoiceAckMsgResponse> SendUblDocument(FinaUblMessageTypeEnum ublMessageType, string senderOib, string buyerId, string invoiceId, XmlDocument ublDocument, string senderBusinessUnit = null, string buyerBusinessUnit = null)
        {
            // Channel is set before the call so the caller knows which of the channel-specific
            // acknowledgement properties to read, even after a failure.
            var response = new SendOutgoingInvoiceAckMsgResponse { Channel = channel };
            // onError runs only when Call catches an exception. On success, the acknowledgement
            // property of the channel is filled and IsErrorDetected keeps the value the response
            // started with.
            await Call(() => response.IsErrorDetected = true,
                async pfx =>
                {
                    // Signing happens inside the lambda because it needs the temporary certificate
                    // file, which exists only while Call runs. Buyer and sender OIBs both get the
                    // scheme prefix, and empty business units are sent as null.
                    var msg = new B2BSend.Operations.SendInvoiceOperation().GetSendInvoiceMsg(Oib(senderOib), Oib(buyerId), invoiceId, Sign(ublDocument, pfx), UblType(ublMessageType), BusinessUnit(senderBusinessUnit), BusinessUnit(buyerBusinessUnit), ErpId());
                    response.B2BSendB2BOutgoingInvoiceAckMsg = (await B2BSendClient(pfx).sendB2BOutgoingInvoiceAsync(msg)).SendB2BOutgoingInvoiceAckMsg;
                },
                async pfx =>
                {
                    var msg = new B2GSend.Operations.SendInvoiceOperation().GetSendInvoiceMsg(Oib(senderOib), Oib(buyerId), invoiceId, Sign(ublDocument, pfx), UblType(ublMessageType), BusinessUnit(senderBusinessUnit), BusinessUnit(buyerBusinessUnit));
                    response.B2GSendB2GOutgoingInvoiceAckMsg = (await B2GSendClient(pfx).sendB2GOutgoingInvoiceAsync(msg)).SendB2GOutgoingInvoiceAckMsg;
                });
            return response;
        }

        /// <summary>
        /// Same flow as SendUblDocument, except that the document goes through the non-e-invoice
        /// operation and the reporting service method, and the reporting acknowledgement is stored.
        /// </summary>
        public async Task<SendOutgoingInvoiceReportingAckMsgResponse> SendReportWithoutEUblDocument(FinaUblMessageTypeEnum ublMessageType, string senderOib, string buyerId, string invoiceId, XmlDocument ublDocument, string senderBusinessUnit = null, string buyerBusinessUnit = null)
        {
            var response = new SendOutgoingInvoiceReportingAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx =>
                {
                    var msg = new B2BSend.Operations.SendNonEinvoiceOperation().GetSendReportMsg(Oib(senderOib), Oib(buyerId), invoiceId, Sign(ublDocument, pfx), UblType(ublMessageType), BusinessUnit(senderBusinessUnit), BusinessUnit(buyerBusinessUnit), ErpId());
                    response.B2BSendB2BOutgoingInvoiceReportingAckMsg = (await B2BSendClient(pfx).sendB2BOutgoingInvoiceReportingAsync(msg)).SendB2BOutgoingInvoiceReportingAckMsg;
                },
                async pfx =>
                {
                    var msg = new B2GSend.Operations.SendNonEinvoiceOperation().GetSendReportMsg(Oib(senderOib), Oib(buyerId), invoiceId, Sign(ublDocument, pfx), UblType(ublMessageType), BusinessUnit(senderBusinessUnit), BusinessUnit(buyerBusinessUnit));
                    response.B2GSendB2GOutgoingInvoiceReportingAckMsg = (await B2GSendClient(pfx).sendB2GOutgoingInvoiceReportingAsync(msg)).SendB2GOutgoingInvoiceReportingAckMsg;
                });
            return response;
        }

        /// <summary>
        /// Asks for the status of an earlier sent invoice by the sender's own invoice id and year,
        /// not FINA's id. Both channels receive a fixed false for the operation's flag, and the ERP
        /// id is sent only on B2B.
        /// </summary>
        public async Task<GetOutgoingInvoiceStatusAckMsgResponse> GetSendDocumentStatus(string senderOib, string invoiceId, string invoiceYear, string senderBusinessUnit = null)
        {
            var response = new GetOutgoingInvoiceStatusAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx =>
                {
                    var msg = new B2BSend.Operations.SendInvoiceStatusOperation().GetSendInvoiceStatusMsg(Oib(senderOib), invoiceId, invoiceYear, false, BusinessUnit(senderBusinessUnit), ErpId());
                    response.B2BGetB2BOutgoingInvoiceStatusAckMsg = (await B2BSendClient(pfx).getB2BOutgoingInvoiceStatusAsync(msg)).GetB2BOutgoingInvoiceStatusAckMsg;
                },
                async pfx =>
                {
                    var msg = new B2GSend.Operations.SendInvoiceStatusOperation().GetSendInvoiceStatusMsg(Oib(senderOib), invoiceId, invoiceYear, false, BusinessUnit(senderBusinessUnit));
                    response.B2GGetB2GOutgoingInvoiceStatusAckMsg = (await B2GSendClient(pfx).getB2GOutgoingInvoiceStatusAsync(msg)).GetB2GOutgoingInvoiceStatusAckMsg;
                });
            return response;
        }

        #endregion Send

        #region Receive

        /// <summary>
        /// Times of day are dropped and the upper bound moves to the next midnight, so the whole
        /// end day is covered.
        /// </summary>
        public async Task<GetOutgoingInvoiceListAckMsgResponse> GetSentListByDateRange(string senderOib, DateTime dateFrom, DateTime dateTo, string senderBusinessUnit = null)
        {
            var response = new GetOutgoingInvoiceListAckMsgResponse { Channel = channel };
            // Example: a dateFrom of 14:30 on day D and a dateTo of 09:00 on day E are sent as
            // midnight of D and midnight of E+1. The B2B operation takes an extra false argument
            // that the B2G one lacks.
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BGetB2BOutgoingInvoiceListAckMsg = (await B2BReceiveClient(pfx).getB2BOutgoingInvoiceListAsync(
                    new B2BReceive.Operations.Sent.SentInvoiceListGetOperation().GetSentInvoiceList(Oib(senderOib), dateFrom.Date, dateTo.AddDays(1).Date, BusinessUnit(senderBusinessUnit), false))).GetB2BOutgoingInvoiceListAckMsg,
                async pfx => response.B2GGetB2GOutgoingInvoiceListAckMsg = (await B2GReceiveClient(pfx).getB2GOutgoingInvoiceListAsync(
                    new B2GReceive.Operations.Sent.SentInvoiceListGetOperation().GetSentInvoiceList(Oib(senderOib), dateFrom.Date, dateTo.AddDays(1).Date, BusinessUnit(senderBusinessUnit)))).GetB2GOutgoingInvoiceListAckMsg);
            return response;
        }

        /// <summary>
        /// Fetches one sent document by the id FINA assigned to it, not by the sender's invoice id.
        /// </summary>
        public async Task<GetOutgoingInvoiceAckMsgResponse> GetSentDocumentByFinaId(string senderOib, string finaInvoiceId, string senderBusinessUnit = null)
        {
            var response = new GetOutgoingInvoiceAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BGetB2BOutgoingInvoiceAckMsg = (await B2BReceiveClient(pfx).getB2BOutgoingInvoiceAsync(
                    new B2BReceive.Operations.Sent.SentInvoiceGetOperation().GetSentInvoiceById(Oib(senderOib), finaInvoiceId, BusinessUnit(senderBusinessUnit)))).GetB2BOutgoingInvoiceAckMsg,
                async pfx => response.B2GGetB2GOutgoingInvoiceAckMsg = (await B2GReceiveClient(pfx).getB2GOutgoingInvoiceAsync(
                    new B2GReceive.Operations.Sent.SentInvoiceGetOperation().GetSentInvoiceById(Oib(senderOib), finaInvoiceId, BusinessUnit(senderBusinessUnit)))).GetB2GOutgoingInvoiceAckMsg);
            return response;
        }

        /// <summary>
        /// Same lookup by FINA id as GetSentDocumentByFinaId, but through the fiscal-status
        /// operation, so the acknowledgement carries the document's fiscal status instead of the
        /// document.
        /// </summary>
        public async Task<GetOutgoingInvoiceFiskStatusAckMsgResponse> GetSentDocumentFiscalStatusByFinaId(string senderOib, string finaInvoiceId, string senderBusinessUnit = null)
        {
            var response = new GetOutgoingInvoiceFiskStatusAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BGetB2BOutgoingInvoiceFiskStatusAckMsg = (await B2BReceiveClient(pfx).getB2BOutgoingInvoiceFiskStatusAsync(
                    new B2BReceive.Operations.FiscalStatus.SentInvoiceGetFiscalStatusOperation().GetSentInvoiceFiscalStatusById(Oib(senderOib), finaInvoiceId, BusinessUnit(senderBusinessUnit)))).GetB2BOutgoingInvoiceFiskStatusAckMsg,
                async pfx => response.B2GGetB2GOutgoingInvoiceFiskStatusAckMsg = (await B2GReceiveClient(pfx).getB2GOutgoingInvoiceFiskStatusAsync(
                    new B2GReceive.Operations.FiscalStatus.SentInvoiceGetFiscalStatusOperation().GetSentInvoiceFiscalStatusById(Oib(senderOib), finaInvoiceId, BusinessUnit(senderBusinessUnit)))).GetB2GOutgoingInvoiceFiskStatusAckMsg);
            return response;
        }

        /// <summary>
        /// Same date handling as GetSentListByDateRange.
        /// </summary>
        public async Task<GetIncomingInvoiceListAckMsgResponse> GetReceivedListByDateRange(string buyerOib, DateTime dateFrom, DateTime dateTo, string buyerBusinessUnit = null)
        {
            // Lists documents received by buyerOib. The buyer's OIB and business unit take the
            // place the sender's have in GetSentListByDateRange.
            var response = new GetIncomingInvoiceListAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BGetB2BIncomingInvoiceListAckMsg = (await B2BReceiveClient(pfx).getB2BIncomingInvoiceListAsync(
                    new B2BReceive.Operations.Received.ReceivedInvoiceListGetOperation().GetReceivedInvoiceList(Oib(buyerOib), dateFrom.Date, dateTo.AddDays(1).Date, BusinessUnit(buyerBusinessUnit), false))).GetB2BIncomingInvoiceListAckMsg,
                async pfx => response.B2GGetB2GIncomingInvoiceListAckMsg = (await B2GReceiveClient(pfx).getB2GIncomingInvoiceListAsync(
                    new B2GReceive.Operations.Received.ReceivedInvoiceListGetOperation().GetReceivedInvoiceList(Oib(buyerOib), dateFrom.Date, dateTo.AddDays(1).Date, BusinessUnit(buyerBusinessUnit)))).GetB2GIncomingInvoiceListAckMsg);
            return response;
        }

        /// <summary>
        /// Fetches one received document by FINA's id, with the buyer's prefixed OIB and optional
        /// business unit.
        /// </summary>
        public async Task<GetIncomingInvoiceAckMsgResponse> GetReceivedDocumentByFinaId(string buyerOib, string finaInvoiceId, string buyerBusinessUnit = null)
        {
            var response = new GetIncomingInvoiceAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BGetB2BIncomingInvoiceAckMsg = (await B2BReceiveClient(pfx).getB2BIncomingInvoiceAsync(
                    new B2BReceive.Operations.Received.ReceivedInvoiceGetOperation().GetReceivedInvoiceById(Oib(buyerOib), finaInvoiceId, BusinessUnit(buyerBusinessUnit)))).GetB2BIncomingInvoiceAckMsg,
                async pfx => response.B2GGetB2GIncomingInvoiceAckMsg = (await B2GReceiveClient(pfx).getB2GIncomingInvoiceAsync(
                    new B2GReceive.Operations.Received.ReceivedInvoiceGetOperation().GetReceivedInvoiceById(Oib(buyerOib), finaInvoiceId, BusinessUnit(buyerBusinessUnit)))).GetB2GIncomingInvoiceAckMsg);
            return response;
        }

        /// <summary>
        /// Fiscal status of a received document, looked up by FINA's id like
        /// GetReceivedDocumentByFinaId.
        /// </summary>
        public async Task<GetIncomingInvoiceFiskStatusAckMsgResponse> GetReceivedDocumentFiscalStatusByFinaId(string buyerOib, string finaInvoiceId, string buyerBusinessUnit = null)
        {
            var response = new GetIncomingInvoiceFiskStatusAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BGetB2BIncomingInvoiceFiskStatusAckMsg = (await B2BReceiveClient(pfx).getB2BIncomingInvoiceFiskStatusAsync(
                    new B2BReceive.Operations.FiscalStatus.ReceivedInvoiceGetFiscalStatusOperation().GetReceivedInvoiceFiscalStatusById(Oib(buyerOib), finaInvoiceId, BusinessUnit(buyerBusinessUnit)))).GetB2BIncomingInvoiceFiskStatusAckMsg,
                async pfx => response.B2GGetB2GIncomingInvoiceFiskStatusAckMsg = (await B2GReceiveClient(pfx).getB2GIncomingInvoiceFiskStatusAsync(
                    new B2GReceive.Operations.FiscalStatus.ReceivedInvoiceGetFiscalStatusOperation().GetReceivedInvoiceFiscalStatusById(Oib(buyerOib), finaInvoiceId, BusinessUnit(buyerBusinessUnit)))).GetB2GIncomingInvoiceFiskStatusAckMsg);
            return response;
        }

        /// <summary>
        /// A reason code, when given, carries the note with it; the B2G status is the B2B one of
        /// the same name.
        /// </summary>
        public async Task<ChangeIncomingInvoiceStatusAckMsgResponse> ChangeReceivedDocumentStatus(string buyerOib, string finaInvoiceId, FinaB2BReceiveService.InvoiceStatusTypeStatusCode status,
            FinaB2BReceiveService.InvoiceStatusTypeCodeReason? reasonCode = null, string reasonNote = null, string buyerBusinessUnit = null)
        {
            var response = new ChangeIncomingInvoiceStatusAckMsgResponse { Channel = channel };
            // The B2G operation needs its own enum types, so status and reason are converted by
            // member name through ToString and Enum.Parse. A name missing from the B2G enum
            // throws, and Call then reports it through onError. A null reasonCode stays null.
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BChangeB2BIncomingInvoiceStatusAckMsg = (await B2BReceiveClient(pfx).changeB2BIncomingInvoiceStatusAsync(
                    new B2BReceive.Operations.Received.ChangeReceivedDocumentStatusOperation().ChangeReceivedInvoiceStatusById(Oib(buyerOib), finaInvoiceId, status, reasonCode, reasonNote, BusinessUnit(buyerBusinessUnit)))).ChangeB2BIncomingInvoiceStatusAckMsg,
                async pfx => response.B2GChangeB2GIncomingInvoiceStatusAckMsg = (await B2GReceiveClient(pfx).changeB2GIncomingInvoiceStatusAsync(
                    new B2GReceive.Operations.Received.ChangeReceivedDocumentStatusOperation().ChangeReceivedInvoiceStatusById(Oib(buyerOib), finaInvoiceId,
                        (FinaB2GReceiveService.InvoiceStatusTypeStatusCode)Enum.Parse(typeof(FinaB2GReceiveService.InvoiceStatusTypeStatusCode), status.ToString()),
                        reasonCode.HasValue ? (FinaB2GReceiveService.InvoiceStatusTypeCodeReason)Enum.Parse(typeof(FinaB2GReceiveService.InvoiceStatusTypeCodeReason), reasonCode.Value.ToString()) : null,
                        reasonNote, BusinessUnit(buyerBusinessUnit)))).ChangeB2GIncomingInvoiceStatusAckMsg);
            return response;
        }

        /// <summary>
        /// Looks the buyer up by OIB in FINA's receiver list.
        /// </summary>
        public async Task<GetReceiverListAckMsgResponse> GetReceiverStatusByOib(string senderOib, string buyerOib, string senderBusinessUnit = null)
        {
            // buyerOib is passed without the 9934: prefix that senderOib gets, on both channels.
            var response = new GetReceiverListAckMsgResponse { Channel = channel };
            await Call(() => response.IsErrorDetected = true,
                async pfx => response.B2BGetReceiverListAckMsg = (await B2BReceiveClient(pfx).getReceiverListAsync(
                    new B2BReceive.Operations.Additional.CheckReceiverStatusByOibOperation().GetReceiverStatus(Oib(senderOib), buyerOib, BusinessUnit(senderBusinessUnit)))).GetReceiverListAckMsg,
                async pfx => response.B2GGetReceiverListAckMsg = (await B2GReceiveClient(pfx).getReceiverListAsync(
                    new B2GReceive.Operations.Additional.CheckReceiverStatusByOibOperation().GetReceiverStatus(Oib(senderOib), buyerOib, BusinessUnit(senderBusinessUnit)))).GetReceiverListAckMsg);
            return response;
        }

        #endregion Receive

        #region Private methods

        /// <summary>
        /// Runs the call of the handler's channel with the client certificate in a file of its own
        /// (FinaCommunicator's clients read it from a path), which is deleted afterwards. Any
        /// failure, an unset channel included, is logged and reported through onError.
        /// </summary>
        private async Task Call(Action onError, Func<string, Task> b2b, Func<string, Task> b2g)
        {
            // GetTempFileName creates an empty file with a unique name, so concurrent calls, even
            // on one handler, never share a certificate file.
            string pfx = Path.GetTempFileName();
            try
            {
                // Decoding happens inside try, so a setting that is not valid base64 is logged and
                // reported like any failed call, and finally still removes the file.
                File.WriteAllBytes(pfx, Convert.FromBase64String(clientCertificate));
                if (channel == FinaChannelEnum.B2B)
                {
                    await b2b(pfx);
                }
                else if (channel == FinaChannelEnum.B2G)
                {
                    await b2g(pfx);
                }
                else
                {
                    // Reached when the stored channel is neither B2B nor B2G. The exception goes
                    // through the same catch as a failed service call.
                    throw new InvalidOperationException("The FINA channel of the access point is not set.");
                }
            }
            catch (Exception ex)
            {
                // The exception does not reach the caller. Its details go only to the log under
                // the PROWIS_ERACUN module, and the caller sees only IsErrorDetected.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                onError();
            }
            finally
            {
                // Runs after success and failure alike, so the decoded client certificate does not
                // stay in the temp folder.
                File.Delete(pfx);
            }
        }

        /// <summary>
        /// Each factory combines the endpoint and DNS identity of its direction with the service
        /// certificate path, the temporary certificate file and its password. A new
        /// FinaCommunicator generic client is created on every use.
        /// </summary>
        private global::FinaCommunicator.FinaB2BSendService.eRacunB2BPortTypeClient B2BSendClient(string pfx) =>
            new B2BSend.WSClient.B2BSendGenericClient().GetB2BClient(sendEndpointAddress, sendDnsIdentity, serviceCertificatePath, pfx, clientCertificatePassword);

        /// <summary>
        /// B2G send clients get the same send endpoint fields as B2B. The constructor has already
        /// filled those fields with the B2G URLs when the channel is B2G.
        /// </summary>
        private global::FinaCommunicator.FinaB2GSendService.eRacunB2GPortTypeClient B2GSendClient(string pfx) =>
            new B2GSend.WSClient.B2GSendGenericClient().GetB2GClient(sendEndpointAddress, sendDnsIdentity, serviceCertificatePath, pfx, clientCertificatePassword);

        /// <summary>
        /// Receive clients use the receive endpoint and DNS identity, while send clients use the
        /// send ones. Lists, lookups, status changes and the receiver check all go through receive
        /// clients.
        /// </summary>
        private global::FinaCommunicator.FinaB2BReceiveService.FinaInvoiceB2BPortTypeClient B2BReceiveClient(string pfx) =>
            new B2BReceive.WSClient.B2BReceiveGenericClient().GetB2BReceiveGenericClient(receiveEndpointAddress, receiveDnsIdentity, serviceCertificatePath, pfx, clientCertificatePassword);

        /// <summary>
        /// Serves every B2G query and status change, built from the same receive fields as the B2B
        /// receive client.
        /// </summary>
        private global::FinaCommunicator.FinaB2GReceiveService.FinaInvoiceB2GPortTypeClient B2GReceiveClient(string pfx) =>
            new B2GReceive.WSClient.B2GReceiveGenericClient().GetB2GReceiveGenericClient(receiveEndpointAddress, receiveDnsIdentity, serviceCertificatePath, pfx, clientCertificatePassword);

        /// <summary>
        /// Signs the UBL document with the client certificate, as FINA requires of every sent
        /// document.
        /// </summary>
        private byte[] Sign(XmlDocument ublDocument, string pfx) =>
            new UBLSignerXAdES().SignUBLDocument(ublDocument, new X509Certificate2(pfx, clientCertificatePassword));

        /// <summary>
        /// OIBs are sent with FINA's scheme prefix, e.g. 12345678901 becomes 9934:12345678901.
        /// </summary>
        private static string Oib(string oib) => "9934:" + oib;

        /// <summary>
        /// An empty business unit counts as none; any other gets the HR99: prefix.
        /// </summary>
        private static string BusinessUnit(string businessUnit) => string.IsNullOrEmpty(businessUnit) ? null : "HR99:" + businessUnit;

        /// <summary>
        /// Only CREDIT_NOTE maps to its own type name. Any other enum value is sent as INVOICE.
        /// </summary>
        private static string UblType(FinaUblMessageTypeEnum ublMessageType) => ublMessageType == FinaUblMessageTypeEnum.CREDIT_NOTE ? "CREDIT_NOTE" : "INVOICE";

        /// <summary>
        /// The B2B header always carries an ERPID; an unset one is sent as FinaCommunicator's
        /// placeholder.
        /// </summary>
        private static string ErpId() => string.IsNullOrEmpty(FinaSettings.ERPID) ? "ERP_ID_PLACEHOLDER" : FinaSettings.ERPID;

        #endregion Private methods
    }
}
