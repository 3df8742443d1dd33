/*
 * Reports an invoice that is not sent as an e-invoice to one of three e-invoice providers, then
 * records the accepted result in the e-invoice database. SendReportForNonEInvoice checks the
 * document type and the sending authorization, prepares the e-invoice connection string, builds
 * one provider handler and sends the UBL XML. It turns each provider's error shapes into a
 * PtSendNonEInvoiceResponse. Accepted results go to SaveSendNonEDocumentToDatabase. That method
 * works out which provider answered from the runtime type of the response, then writes an EraSent
 * row and an EraSentLog row through ZalnotecInvoicesContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.Common;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using System.Xml;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;
using ObraRix.Common.Enums;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using System.Threading.Tasks;
using Zalnotec.Helpers;
using Zalnotec.DB.Connections;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// The constructor does nothing. SendReportForNonEInvoice creates its provider handler and
        /// database contexts inside each call.
        /// </summary>
        public DigitalizacijaHandler()
        {

        }

        /// <summary>
        /// Returns a failure response for a rejected precondition, a provider error or an
        /// exception. Otherwise it returns whatever SaveSendNonEDocumentToDatabase produces for the
        /// accepted send. It can also return null: for the MeR and ePoslovanje providers, a null
        /// result from the provider call is passed back as null, so callers must handle a null
        /// response as well as IsSuccess false. The isCopy parameter is not read in this method.
        /// </summary>
        public async Task<PtSendNonEInvoiceResponse> SendReportForNonEInvoice(eInvoiceProvidersEnum provider, EnvironmentEnum environmentEnum, string senderCompanyOib, EraPristupnaTocka ptData, EraPristupnaTockaPostavke ptSettings, EraPristupnaTockaOvlasti ptAuthorizations, XmlDocument ublDocument, UblDocumentTypeEnum ublDocumentType, RacunZaSlanje racun, bool isCopy, string senderBussinesUnit = null, string buyerBussinesUnit = null)
        {

            #region Definiranje providera

            // Only the handler that matches provider is assigned. The sending switch below tests
            // the same provider value, so it uses only the handler set here.
            MerHandler merHandler = null;
            ePoslovanjeHandler ePoslovanjeHandler = null;
            FinaHandler finaHandler = null;

            #endregion

            #region Inicijaliziranje responsa

            // Filled in and returned by each early exit. On success it is replaced by the object
            // from SaveSendNonEDocumentToDatabase.
            PtSendNonEInvoiceResponse response = new PtSendNonEInvoiceResponse();

            #endregion

            #region Definiranje UBL tipa

            // An Unknown document type is rejected before any connection or provider work. The
            // FINA branch below maps every other type to INVOICE or CREDIT_NOTE.
            if (ublDocumentType == UblDocumentTypeEnum.Unknown)
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.unknownUblDocumentType };

                return response;
            }

            #endregion

            #region Provjera jesu li odabrana sva 3 ovlastenja za slanje

            // Only the UBL-sending authorization flag is checked. When it is false, the method
            // returns before the connection string or any provider is touched.
            if (!ptAuthorizations.OvlastenjeZaSlanjeUblDokumenata)
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.selectedPtIsNotForSending };

                return response;
            }

            #endregion


            // Everything from connection setup through saving runs inside this try. Any exception
            // is logged under PROWIS_ERACUN and returned as a failure carrying the exception
            // message.
            try
            {
                #region Inicijalizacija prowis connection stringa

                GlobalHelper globalHelper = new GlobalHelper();
                // The e-invoice database connection string must be prepared before saving, since
                // SaveSendNonEDocumentToDatabase opens ZalnotecInvoicesContext.
                var initializeConnection = globalHelper.InitializeCurrentEInvoiceZalnotecDatabaseConnectionString();

                if (!initializeConnection)
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>
                        { AppStringGlobal.prowisConnectionDataNotFound};

                    return response;
                }

                #endregion


                #region Inicijalizacija pristupne točke

                // Each supported provider gets its own handler type from InitializeProvider. Any
                // other enum value, such as None, stops here with ptNotInitializedCorrectly.
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    merHandler = InitializeProvider<MerHandler>(provider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    ePoslovanjeHandler = InitializeProvider<ePoslovanjeHandler>(provider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    finaHandler = InitializeProvider<FinaHandler>(provider, environmentEnum, senderCompanyOib, ptData, ptSettings, ptAuthorizations);
                }
                else
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.ptNotInitializedCorrectly };

                    return response;
                }


                #endregion


                #region Slanje podataka pristupnoj točki

                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    // The MeR report receives only the buyer business unit. The sender business
                    // unit is used only when the row is saved.
                    var sendToPt = await merHandler.Report(ublDocument, buyerBussinesUnit);

                    if (sendToPt != null)
                    {
                        // Checks run in a fixed order: transport exception first, then the
                        // provider's error body, then the report's status. So a response carrying
                        // both an exception and an error body is reported as an exception.
                        if (sendToPt.isResponseException)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string> { AppStringGlobal.generalErrorMessage + Environment.NewLine +  sendToPt.exception.Message };

                            return response;
                        }
                        else if (!sendToPt.isResponseException)
                        {
                            if (sendToPt.errorResponseV3 != null)
                            {
                                response.IsSuccess = false;
                                // The message is built as the generic error, a newline, then
                                // "label : message (traceId: id)". This keeps the provider trace
                                // id visible to the user.
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine + AppStringProwisEInvoice.generalMessage + " : " + sendToPt.errorResponseV3.message + " (traceId: " + sendToPt.errorResponseV3.traceId + ")" };

                                return response;
                            }
                            else
                            {
                                if (sendToPt.reportResponse != null)
                                {

                                    // A StatusId of 20 or more counts as accepted and is saved. A
                                    // lower value, for example 10, saves nothing and returns the
                                    // serialized reportResponse as the error text.
                                    if (sendToPt.reportResponse.StatusId >= 20)
                                    {
                                        // A fresh Guid is generated for each save. It is stored in
                                        // EraSent.Guid and returned as InternalGuuidIdentifier.
                                        response = SaveSendNonEDocumentToDatabase(sendToPt, ublDocumentType, racun, ublDocument, Guid.NewGuid().ToString(), senderBussinesUnit, buyerBussinesUnit);

                                        return response;
                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        response.ErrorMessages = new List<string> { sendToPt.reportResponse != null ? Newtonsoft.Json.JsonConvert.SerializeObject(sendToPt.reportResponse) : AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                                        return response;
                                    }

                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                                    return response;
                                }
                            }

                        }

                        else { return null; }

                    }
                    else
                    {
                        // A null provider result gives a null response, not a failure object.
                        return null;
                    }

                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    // The document is always registered with vrstaERacuna.IR, whatever
                    // ublDocumentType is.
                    var sendToPt = await ePoslovanjeHandler.PostIzvjestavanjeEvidentirajDokument(ublDocument, vrstaERacuna.IR);

                    if (sendToPt != null)
                    {
                        if (sendToPt.isResponseException)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string> { AppStringGlobal.generalErrorMessage + Environment.NewLine + sendToPt.exception.Message };

                            return response;
                        }
                        else if (!sendToPt.isResponseException)
                        {
                            // The provider's error and details are joined with newlines under the
                            // generic send error.
                            if (sendToPt.errorResponse != null)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine + AppStringProwisEInvoice.generalMessage + ":" + sendToPt.errorResponse.error + Environment.NewLine + sendToPt.errorResponse.details };

                                return response;
                            }
                            else
                            {
                                // Unlike the MeR branch, no status threshold applies here: a
                                // non-null eReportingReportDocumentResponse is enough to save.
                                if (sendToPt.eReportingReportDocumentResponse != null)
                                {
                                    response = SaveSendNonEDocumentToDatabase(sendToPt, ublDocumentType, racun, ublDocument, Guid.NewGuid().ToString(), senderBussinesUnit, buyerBussinesUnit);

                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                                    return response;
                                }
                            }

                        }

                        else { return null; }

                    }
                    else
                    {
                        return null;
                    }

                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    // The FINA message type depends on the document type: an Invoice is sent as
                    // INVOICE, and every other known type as CREDIT_NOTE.
                    FinaUblMessageTypeEnum ublMessageType = (ublDocumentType == UblDocumentTypeEnum.Invoice)
                        ? FinaUblMessageTypeEnum.INVOICE
                        : FinaUblMessageTypeEnum.CREDIT_NOTE;


                    // The receiver identifier comes from racun.primatelj and the document id from
                    // racun.zaglavlje.ID, so racun and both of these parts must be non-null here.
                    var sendToPt = await finaHandler.SendReportWithoutEUblDocument(ublMessageType, senderCompanyOib, racun.primatelj.AccountingCustomerParty_Party_EndpointID, racun.zaglavlje.ID, ublDocument, senderBussinesUnit, buyerBussinesUnit);


                    // sendToPt is dereferenced without a null check, so a null result ends in the
                    // catch block below. When no error is flagged, the acknowledgment itself is
                    // checked later, in SaveSendNonEDocumentToDatabase, which may still return a
                    // failure without saving.
                    if (sendToPt.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                        return response;
                    }
                    else
                    {
                        response = SaveSendNonEDocumentToDatabase(sendToPt, ublDocumentType, racun, ublDocument, Guid.NewGuid().ToString(), senderBussinesUnit, buyerBussinesUnit);

                        return response;
                    }

                }
                else
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.selectedPtIsNotConfiguredProperly };

                    return response;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Logged before the failure response is built, so the stack trace is kept even
                // though the user sees only ex.Message.
                LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);

                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message };

                return response;
            }

        }

        /// <summary>
        /// The provider is found by trying the response against three concrete types; T itself
        /// carries no constraint. The matching branch fills the local values below. A partner is
        /// looked up by OIB, then an EraSent row is inserted, followed by an EraSentLog row. A FINA
        /// acknowledgment that reports rejection or an incorrect invoice returns a failure before
        /// anything is written.
        /// </summary>
        private PtSendNonEInvoiceResponse SaveSendNonEDocumentToDatabase<T>(T ptSendResponse,UblDocumentTypeEnum ublDocumentType, RacunZaSlanje prowisInvoice, XmlDocument ublDocument,string guid, string senderBussinesUnit, string buyerBussinesUnit)
        {
            PtSendNonEInvoiceResponse response = new PtSendNonEInvoiceResponse();

            // Shared by the FINA B2B branch and the log section. In the log section, MeR and
            // ePoslovanje results overwrite it, while a FINA B2B result keeps the value set in its
            // branch.
            string convertedResponseData =string.Empty;


            try
            {
                #region Razvrstavanje rezultata po provideru

                // The as casts give null for the types that do not match, so at most one of these
                // three is non-null for a given response.
                var merResponse = ptSendResponse as ObraRix.Providers.MeR.V1.Models.MerReportResponse;
                var ePoslovanjeResponse = ptSendResponse as ObraRix.Providers.ePoslovanje.V1.Models.EPoslovanjeEReportingReportDocumentResponse;
                var finaResponse = ptSendResponse as Zalnotec.Externals.FinaCommunicator.Models.Internal.Send.SendOutgoingInvoiceReportingAckMsgResponse;


                // These defaults reach the database unless a branch overrides them. For example, a
                // MeR result keeps status and business status Unknown, and a FINA result keeps
                // business status Unknown.
                eInvoiceProvidersEnum provider = eInvoiceProvidersEnum.None;
                string zalnotecIdentifier = string.Empty;
                DateTime? timeOfSend = null;
                DateTime? timeOfDelivered = null;
                int status = (int)UblStatusEnum.Unknown;
                string statusDescription = UblStatusEnum.Unknown.ToString();
                int businessStatus = (int)UblProcessStatusEnum.Unknown;
                string businessStatusDescription = UblProcessStatusEnum.Unknown.ToString();
                DateTime? timeOfNonEinvoiceSend = null;
                string acceptNonErachunResponse = null;


                if (merResponse is not null)
                {
                    provider = eInvoiceProvidersEnum.MeR;
                    // The provider's ElectronicId becomes PtIdentifikator and is returned as
                    // PtIdentifier.
                    zalnotecIdentifier = merResponse.reportResponse.ElectronicId.ToString();
                    timeOfSend = merResponse.reportResponse.Sent;
                    timeOfDelivered = merResponse.reportResponse.Delivered;
                    
                    // MeR results leave EvidentiranKaoNeEracunVrijeme null. The send time comes
                    // from the report's Sent value instead.
                    timeOfNonEinvoiceSend = null;

                    // The whole report is stored as JSON in EvidentiranKaoNeEracunOdgovor.
                    acceptNonErachunResponse = Newtonsoft.Json.JsonConvert.SerializeObject(merResponse.reportResponse);
                }
                else if (ePoslovanjeResponse is not null)
                {
                    provider = eInvoiceProvidersEnum.ePoslovanje;
                    zalnotecIdentifier = ePoslovanjeResponse.eReportingReportDocumentResponse.responseId.ToString();

                    timeOfSend = null;
                    timeOfDelivered = null;

                    // Local machine time, not a provider time, since this branch sets no provider
                    // timestamps.
                    timeOfNonEinvoiceSend = DateTime.Now;
                    acceptNonErachunResponse = Newtonsoft.Json.JsonConvert.SerializeObject(ePoslovanjeResponse.eReportingReportDocumentResponse);
                    //ePoslovanje ima response samo ako nema gresaka.
                    status = (int)UblStatusEnum.ApprovedBySend;
                    statusDescription = UblStatusEnum.ApprovedBySend.ToString();

                    // With a responseId, the status moves up from ApprovedBySend to SuccessfulSent
                    // and the business status to Preparation.
                    if (ePoslovanjeResponse.eReportingReportDocumentResponse != null && ePoslovanjeResponse.eReportingReportDocumentResponse.responseId != null)
                    {
                        status = (int)UblStatusEnum.SuccessfulSent;
                        statusDescription = UblStatusEnum.SuccessfulSent.ToString();
                        //SAMO PRIPREMILI ZAPIS I PRIHVATILI GA, KORISNIK ĆE IH SAM PONIŠTAVATI/PROVJERAVATI. KASNIJE SE RUČNO PROVJERAVA STATUS
                        businessStatus = (int)UblProcessStatusEnum.Preparation;
                        businessStatusDescription = UblProcessStatusEnum.Preparation.ToString();
                        timeOfNonEinvoiceSend = DateTime.Now;
                    }


                }
                else if (finaResponse is not null)
                {
                    provider = eInvoiceProvidersEnum.FINA;
                    

                    // Only B2B and B2G are handled. Any other Channel value skips both branches
                    // and goes on to save a FINA row with an empty identifier and Unknown
                    // statuses.
                    if (finaResponse.Channel == FinaChannelEnum.B2B)
                    {
                        #region Konverzija zapisa u string (prije obrade)

                        try
                        {
                            // A serialization failure is ignored, which leaves
                            // convertedResponseData empty; the log row then gets an empty message
                            // and checksum.
                            convertedResponseData = Newtonsoft.Json.JsonConvert.SerializeObject(finaResponse.B2BSendB2BOutgoingInvoiceReportingAckMsg);
                        }
                        catch
                        {

                        }
                       

                        #endregion

                        //načelno, kada je OK je 10
                        if (finaResponse.B2BSendB2BOutgoingInvoiceReportingAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            // Item holds either an incorrect-invoice or a correct-invoice object.
                            // The first becomes a failure that joins the message with the error
                            // code, and nothing is saved.
                            var process = finaResponse.B2BSendB2BOutgoingInvoiceReportingAckMsg.B2BOutgoingInvoiceEnvelope.B2BOutgoingInvoiceProcessing;

                            if (process.Item is FinaB2BSendService.SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice)
                            {
                                var invalid = (FinaB2BSendService.SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingIncorrectB2BOutgoingInvoice)process.Item;

                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { invalid.ErrorMessage + " -> Error Code: " + invalid.ErrorCode };

                                return response;
                            }
                            else
                            {
                                // A direct cast: any Item type other than the correct-invoice type
                                // throws InvalidCastException, which the outer catch turns into a
                                // failure.
                                var validData = (FinaB2BSendService.SendB2BOutgoingInvoiceReportingAckMsgB2BOutgoingInvoiceEnvelopeB2BOutgoingInvoiceProcessingCorrectB2BOutgoingInvoice)process.Item;

                                zalnotecIdentifier = validData.InvoiceID;
                                timeOfSend = validData.InvoiceTimestamp;
                                timeOfDelivered = null;

                                // FINA's InvoiceTimestamp serves as both the send time and the
                                // non-e-invoice registration time.
                                timeOfNonEinvoiceSend = validData.InvoiceTimestamp;
                                acceptNonErachunResponse = Newtonsoft.Json.JsonConvert.SerializeObject(validData);
                                status = (int)UblStatusEnum.ApprovedBySend;
                                statusDescription = UblStatusEnum.ApprovedBySend.ToString();
                            }


                        }
                        else
                        {
                            // For a non-accepted acknowledgment, FINA's AckStatusText is returned
                            // after the generic error, and nothing is saved.
                            if (finaResponse.B2BSendB2BOutgoingInvoiceReportingAckMsg.MessageAck.AckStatusCode != (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.generalError + Environment.NewLine + finaResponse.B2BSendB2BOutgoingInvoiceReportingAckMsg.MessageAck.AckStatusText};

                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                                return response;
                            }
                            
                        }
                    }
                    else if (finaResponse.Channel == FinaChannelEnum.B2G)
                    {
                        //načelno, kada je OK je 10
                        if (finaResponse.B2GSendB2GOutgoingInvoiceReportingAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                        {
                            var process = finaResponse.B2GSendB2GOutgoingInvoiceReportingAckMsg.B2GOutgoingInvoiceEnvelope.B2GOutgoingInvoiceProcessing;

                            if (process.Item is FinaB2GSendService.SendB2GOutgoingInvoiceReportingAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingIncorrectB2GOutgoingInvoice)
                            {
                                var invalid = (FinaB2GSendService.SendB2GOutgoingInvoiceReportingAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingIncorrectB2GOutgoingInvoice)process.Item;

                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { invalid.ErrorMessage + " -> Error Code: " + invalid.ErrorCode };

                                return response;
                            }
                            else
                            {
                                var validData = (FinaB2GSendService.SendB2GOutgoingInvoiceReportingAckMsgB2GOutgoingInvoiceEnvelopeB2GOutgoingInvoiceProcessingCorrectB2GOutgoingInvoice)process.Item;

                                zalnotecIdentifier = validData.InvoiceID;
                                timeOfSend = validData.InvoiceTimestamp;
                                timeOfDelivered = null;

                                timeOfNonEinvoiceSend = validData.InvoiceTimestamp;
                                acceptNonErachunResponse = Newtonsoft.Json.JsonConvert.SerializeObject(validData);
                                status = (int)UblStatusEnum.ApprovedBySend;
                                statusDescription = UblStatusEnum.ApprovedBySend.ToString();
                            }


                        }
                        else
                        {
                            if (finaResponse.B2GSendB2GOutgoingInvoiceReportingAckMsg.MessageAck.AckStatusCode != (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.generalError + Environment.NewLine + finaResponse.B2GSendB2GOutgoingInvoiceReportingAckMsg.MessageAck.AckStatusText };

                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.generalSendInvoiceDocumentError };

                                return response;
                            }

                        }
                    }
                }
                else
                {
                    // Reached when the response is none of the three known types, for example
                    // null. Nothing is written.
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.fetchDataFromPtFailed };

                    return response;
                }
                #endregion

                #region Dohvat partnera


                // The partner lookup is optional: no match leaves PartnerId null, but the row is
                // still saved with the OIB and name from the invoice.
                Zalnotec.Models.ZalnotecData.Partner dbPartner = null;
                using (ZalnotecDataContext zalnotecContext = new ZalnotecDataContext())
                {

                    // Matches on exact OIB equality and takes the first row if several partners
                    // share it. The data context is disposed before the invoices context opens.
                    dbPartner = zalnotecContext.Partner.Where(x => x.OIB == prowisInvoice.primatelj.AccountingCustomerParty_Party_EndpointID).FirstOrDefault();
                }

                #endregion

                using (ZalnotecInvoicesContext dbIzdaniRacuniContext = new ZalnotecInvoicesContext())
                {

                    EraSent insert = new EraSent();

                    insert.PtOznaka = (int)provider;
                    insert.PtIdentifikator = zalnotecIdentifier;
                    // Leading zeros are dropped from the internal number. For example, "000123" is
                    // stored as "123", and an all-zero id such as "000" becomes an empty string.
                    insert.InterniBrojDokumenta = prowisInvoice.zaglavlje.ID.TrimStart('0');
                    insert.DatumDokumenta = prowisInvoice.zaglavlje.IssueDate;
                    insert.DatumPDV = prowisInvoice.zaglavlje.TaxPointDate;
                    // Falls back to the local time now when the provider gave no send time, as in
                    // the ePoslovanje branch, which leaves timeOfSend null.
                    insert.DatumSlanja = timeOfSend.HasValue? (DateTime)timeOfSend : DateTime.Now;
                    insert.DatumDostave = timeOfDelivered;
                    // The tax-inclusive total from the invoice, not an amount reported by the
                    // provider.
                    insert.Iznos = prowisInvoice.total.LegalMonetaryTotal_TaxInclusiveAmount;
                    insert.PartnerOib = prowisInvoice.primatelj.AccountingCustomerParty_Party_EndpointID;
                    insert.PartnerGln = null;
                    insert.PartnerId = dbPartner == null ? null : dbPartner.Id;
                    insert.PartnerNaziv = prowisInvoice.primatelj.AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName;
                    insert.PoslaoKorisnik = Zalnotec.Settings.Global.GlobalSettings.currentUser.fullName; //mora bit USER
                    insert.PoslaoKorisnikId = Zalnotec.Settings.Global.GlobalSettings.currentUser.Id; //USER ID
                    insert.XmlNepotpisani = ublDocument.OuterXml;
                    insert.XmlPotpisani = null; //ovo ne postoji
                    insert.ValutaOznaka = prowisInvoice.zaglavlje.DocumentCurrencyCode;
                    
                    insert.Status_Id = status;
                    insert.StatusOpis = statusDescription;

                    insert.PoslovniStatus_Id = businessStatus;
                    insert.PoslovniStatusOpis = businessStatusDescription;

                    insert.Tip_Id = (int)ublDocumentType;
                    insert.TipOpis = ublDocumentType.ToString();

                    // Rows saved here are never marked as fiscalized and always start active.
                    insert.IsFiskaliziran = false;
                    insert.IsAktivan = true;
                    insert.Guid = guid;
                    insert.ProwisPPSSKL = prowisInvoice.zaglavlje.SkladisteOznaka;
                    insert.ProwisPPSVRK = prowisInvoice.zaglavlje.DokumentOznaka;
                    insert.ProwisPPKBRD = prowisInvoice.zaglavlje.DokumentBroj;
                    insert.RazlogOdbijanja = null;
                    insert.PoslovnaJedinicaOznaka = senderBussinesUnit;
                    insert.PoslovnaJedinicaKupcaOznaka = buyerBussinesUnit;
                    // Marks the row as registered as a non-e-invoice. The provider's JSON reply
                    // and the registration time go into the next two fields.
                    insert.IsEvidentiranKaoNeEracun = true;
                    insert.EvidentiranKaoNeEracunOdgovor = acceptNonErachunResponse;
                    insert.EvidentiranKaoNeEracunVrijeme = timeOfNonEinvoiceSend;

                    dbIzdaniRacuniContext.EraSent.Add(insert);
                    // The EraSent row is saved on its own first so that insert.Id can be read for
                    // the log row. If this save throws, the outer catch returns a failure and no
                    // log is written.
                    dbIzdaniRacuniContext.SaveChanges();

                    #region SPREMANJE LOGA

                    // Logging failures are swallowed, so a saved EraSent row still produces a
                    // success response even when its EraSentLog row is missing.
                    try
                    {
                        string convertedResponseChecksum = string.Empty;

                        // MeR and ePoslovanje responses are serialized again here; FINA keeps the
                        // B2B value set earlier, or an empty string.
                        if (merResponse is not null)
                        {
                            convertedResponseData = Newtonsoft.Json.JsonConvert.SerializeObject(merResponse.reportResponse);
                        }
                        else if (ePoslovanjeResponse is not null)
                        {
                            convertedResponseData = Newtonsoft.Json.JsonConvert.SerializeObject(ePoslovanjeResponse.eReportingReportDocumentResponse);
                        }


                        // The checksum is computed only for a non-empty message, so an empty
                        // message is stored with an empty checksum.
                        if (convertedResponseData != string.Empty)
                        {
                            convertedResponseChecksum = ChecksumHandler.CalculateStringMD5Sum(convertedResponseData);
                        }




                        EraSentLog insertLog = new EraSentLog();
                        insertLog.UtcTimestamp = DateTime.UtcNow;
                        insertLog.LocalTimestamp = DateTime.Now;

                        insertLog.Message = convertedResponseData != string.Empty ? convertedResponseData : string.Empty;
                        insertLog.AdditionalMessage = null;
                        insertLog.Checksum = convertedResponseChecksum != string.Empty ? convertedResponseChecksum : string.Empty;

                        // Links the log row to the EraSent row saved just above.
                        insertLog.EraSent_Id = insert.Id;

                        dbIzdaniRacuniContext.EraSentLog.Add(insertLog);
                        dbIzdaniRacuniContext.SaveChanges();
                    }
                    catch
                    {

                    }


                    #endregion



                    // Success is set only after the main row has been saved. The log outcome does
                    // not affect it.
                    response.IsSuccess = true;
                    response.ErrorMessages = null;
                    // Copied as a string from
                    // ConnectionStrings.Zalnotec.EinvoiceDatabaseOrderNumber. PtIdentifier and
                    // InternalGuuidIdentifier come from the saved row.
                    response.DatabaseIdentifierFromMaster = ConnectionStrings.Zalnotec.EinvoiceDatabaseOrderNumber.ToString();
                    response.PtIdentifier = insert.PtIdentifikator;
                    response.PtOznaka = (int)provider;
                    response.PtOznakaOpis = provider.ToString();
                    response.DateOfFiscalization = null;
                    response.InternalGuuidIdentifier = insert.Guid;


                    return response;
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the partner lookup, the EraSent save and the casts. When the
                // EraSent save itself fails, the caller receives this failure and no row exists.
                LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);

                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message };

                return response;
            }
        }

    }
}
