/*
 * Fetches the current state of one received e-invoice from the Fina receive service and turns it
 * into a single PtInboxFetchResponse entry. It first sets up the invoices database connection,
 * checks that the handler is a FinaHandler and that an active EraReceived row with the identifier
 * exists, then calls GetReceivedDocumentByFinaId. The reply is split by channel into mirrored B2B
 * and B2G branches. Both map the status code to UblProcessStatus, parse the embedded UBL Invoice
 * or CreditNote XML for date, partner, amount and currency, and attach the XML and a base64 PDF.
 * Failures, including caught exceptions, return IsSuccess false with one message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        #region Inbox status handling fina private region
        
        /// <summary>
        /// Returns at most one inner entry. On success there is exactly one entry; on failure there
        /// is none and ErrorMessages holds a single message. The handler parameter is generic, but
        /// only a FinaHandler instance gets past the type check.
        /// </summary>
        private async Task<PtInboxFetchResponse> GetIncomingDocumentDetailsFinaSingle<T>(EracuniDatabase baza, T handler, string ptIdentifier, string bussinesUnit = null)
        {
            // Shared result object. Each exit path sets IsSuccess and then fills either
            // ErrorMessages or InboxFetchInnerResponses before returning it.
            PtInboxFetchResponse response = new PtInboxFetchResponse();

            try
            {
                GlobalHelper globalHelper = new GlobalHelper();
                // Connection setup runs before any lookup. If it reports false, the method stops
                // with the connection-data message and never reaches the database query or the
                // service call.
                if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string> { AppStringGlobal.evvarenConnectionDataNotFound };
                    return response;
                }
                // The as-cast yields null for any handler that is not a FinaHandler, and also for
                // a null handler. That case is turned into ptHandlerError instead of an exception.
                FinaHandler fnh = handler as FinaHandler;
                if (fnh == null)
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.ptHandlerError };
                    return response;
                }
                // Stays null unless the local database check passes, so the service is only
                // queried for documents already recorded locally.
                GetIncomingInvoiceAckMsgResponse companyInboxDocumentResponse = null;

                // A null identifier skips the whole lookup and lands in the final else branch with
                // errorWhlieCheckingDocumentStatus.
                if (ptIdentifier != null)
                {
                    // A fresh AutoMapper configuration holding only EraReceivedProfile is built on
                    // every call. ProjectTo needs its ConfigurationProvider to project EraReceived
                    // rows into EraReceivedDto inside the query.
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.AddProfile<EraReceivedProfile>();
                    });
                    IMapper mapper = config.CreateMapper();
                    EraReceivedDto documentFoundInDatabase = null;
                    // The context is disposed right after the lookup, before the remote service
                    // call is made.
                    using (ZalnotecInvoicesContext db = new ZalnotecInvoicesContext())
                    {
                        // Matches a row whose PtIdentifikator equals the argument and whose
                        // IsAktivan is true. FirstOrDefaultAsync gives null when nothing matches.
                        // Afterwards only null versus non-null is used; the projected values are
                        // not read.
                        documentFoundInDatabase = await db.EraReceived.Where(c => c.PtIdentifikator == ptIdentifier && c.IsAktivan == true).ProjectTo<EraReceivedDto>(mapper.ConfigurationProvider).FirstOrDefaultAsync();
                    }
                    if (documentFoundInDatabase != null)
                    {
                        // Queries the service with the current company's OIB and the identifier,
                        // passing an empty string as the third argument.
                        companyInboxDocumentResponse = await fnh.GetReceivedDocumentByFinaId(GlobalSettings.currentCompany.OIB, ptIdentifier, "");
                    }
                    else
                    {
                        // Documents unknown locally, or present only as inactive rows, end here
                        // with documentNotFoundInDatabase.
                        response.IsSuccess = false;
                        response.ErrorMessages = new List<string> { AppStringProwisEInvoice.documentNotFoundInDatabase };
                        return response;
                    }
                    // A null reply from the service falls through to the fetchDataFromPtFailed
                    // error in the matching else branch.
                    if (companyInboxDocumentResponse != null)
                    {
                        // When the reply wrapper flags an error, the message combines the general
                        // error text, a new line and fetchDataFromPtFailed.
                        if (companyInboxDocumentResponse.IsErrorDetected)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string> { AppStringGlobal.generalErrorMessage + Environment.NewLine + AppStringProwisEInvoice.fetchDataFromPtFailed };
                            return response;
                        }
                        else
                        {
                            if (!companyInboxDocumentResponse.IsErrorDetected)
                            {
                                // Only B2B is tested explicitly. Any other channel value goes to
                                // the B2G branch, which reads B2GGetB2GIncomingInvoiceAckMsg
                                // instead of the B2B message.
                                if (companyInboxDocumentResponse.Channel == FinaChannelEnum.B2B)
                                {
                                    // The acknowledgement must carry the ACCEPTED code. Any other
                                    // code returns systemError followed by the service's
                                    // AckStatusText.
                                    if (companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                                    {
                                        // The hash is taken over the indented JSON of the whole
                                        // acknowledgement message, with status and payload
                                        // included.
                                        string serialized_CompanyInboxDocumentResponse = JsonConvert.SerializeObject(companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg, Newtonsoft.Json.Formatting.Indented);
                                        // When the hash helper returns null, the placeholder "---"
                                        // is stored instead, so ChecksumMd5 is never left null.
                                        string checksumMd5Hash = ChecksumHandler.CalculateStringMD5Sum(serialized_CompanyInboxDocumentResponse);
                                        // Item is a choice field. An incoming invoice carries the
                                        // document, an ErrorType carries the service error, and
                                        // anything else is reported with AckStatusText.
                                        if (companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg.Item is FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsgB2BIncomingInvoice)
                                        {
                                            FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsgB2BIncomingInvoice resultingInvoice = (FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsgB2BIncomingInvoice)companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg.Item;
                                            // One inner entry is built for the single fetched
                                            // document and later added as the only element of the
                                            // list.
                                            PtInboxFetchInnerResponse innerResponse = new PtInboxFetchInnerResponse();

                                            // PtIdentifier comes from InvoiceID in the service
                                            // reply, not from the ptIdentifier argument.
                                            innerResponse.PtIdentifier = resultingInvoice.InvoiceID;
                                            innerResponse.OriginalResponse = serialized_CompanyInboxDocumentResponse;
                                            if (checksumMd5Hash != null)
                                            {
                                                // The checksum goes into the entry alongside the
                                                // serialized acknowledgement.
                                                innerResponse.ChecksumMd5 = checksumMd5Hash;
                                            }
                                            else
                                            {
                                                innerResponse.ChecksumMd5 = "---";
                                            }

                                            // Status mapping: REJECTED becomes REJECTED, with the
                                            // status Note as RejectReason and RejectTime null.
                                            // NONE or RECEIVING_CONFIRMED becomes READ.
                                            // PAYMENT_RECEIVED or APPROVED becomes PAYED.
                                            // PAYMENT_PARTIALLY_FULFILLED becomes PARTIALLY_PAID,
                                            // and PAYMENT_FULFILLED becomes FULLY_PAID.
                                            if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.REJECTED)
                                            {
                                                // Each recognized status code sets ublStatus to the
                                                // same value, KOMERCIJALNO_ODOBREN_OD_KORISNIKA.
                                                // Only UblProcessStatus tells the codes apart.
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.REJECTED;
                                                innerResponse.RejectReason = resultingInvoice.InvoiceStatus.Note;
                                                innerResponse.RejectTime = null;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.NONE || resultingInvoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.READ;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_RECEIVED || resultingInvoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.APPROVED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.PAYED;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.PARTIALLY_PAID;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_FULFILLED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.FULLY_PAID;
                                            }
                                            else
                                            {
                                                // An unrecognized code sets only UblProcessStatus,
                                                // to UNKNOWN, and leaves ublStatus unassigned.
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.UNKNOWN;
                                            }

                                            // In the B2B branch DateSent is taken from
                                            // InvoiceTimestamp after the status mapping. The B2G
                                            // branch sets it the same way but earlier.
                                            innerResponse.DateSent = resultingInvoice.InvoiceTimestamp;
                                            //Get issueDate
                                            if (resultingInvoice.IncomingInvoiceEnvelope.ItemElementName == FinaB2BReceiveService.ItemChoiceType.InvoiceEnvelope)
                                            {
                                                // ItemElementName tells which envelope the bytes
                                                // hold. InvoiceEnvelope is parsed as UBL
                                                // InvoiceType; any other value goes to the else
                                                // branch and is parsed as CreditNoteType.
                                                innerResponse.DocumentType = UblDocumentTypeEnum.INVOICE;
                                                // The envelope bytes are decoded as UTF-8. The same
                                                // string is kept as XmlString, so the stored XML is
                                                // exactly the decoded payload.
                                                string myXmlDocumentString = Encoding.UTF8.GetString(resultingInvoice.IncomingInvoiceEnvelope.Item);

                                                XmlDocument xmlToConvert = new XmlDocument();
                                                // LoadXml throws on malformed XML. That exception is
                                                // caught by the outer catch and reported as
                                                // systemError with its message.
                                                xmlToConvert.LoadXml(myXmlDocumentString);
                                                XmlHandler xmlHandler = new XmlHandler();
                                                // Deserializes the loaded document into the UBL
                                                // Invoice model, so the header fields below can be
                                                // read as typed values.
                                                InvoiceType xmlObjectConverted = xmlHandler.DeserializeXmlDocumentIntoObject<InvoiceType>(xmlToConvert);
                                                PtGetSignedXmlResponse signedResponse = new PtGetSignedXmlResponse();
                                                // The nested signed-XML object is marked successful
                                                // because the XML came with the service reply and
                                                // needs no separate fetch.
                                                signedResponse.IsSuccess = true;
                                                signedResponse.XmlString = myXmlDocumentString;
                                                // The PDF bytes become a base64 string; for example,
                                                // the three bytes 01 02 03 encode as AQID.
                                                signedResponse.DocumentVisualization = Convert.ToBase64String(resultingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                innerResponse.signedXmlObject = signedResponse;
                                                // IssueDate.Value becomes DocumentDate. The fields
                                                // after it are read from the supplier party and the
                                                // monetary totals.
                                                innerResponse.DocumentDate = xmlObjectConverted.IssueDate.Value;
                                                // The supplier EndpointID goes to PartnerOib only
                                                // when its schemeID is "9934", and to PartnerGln
                                                // only when it is "0088". For any other scheme both
                                                // stay null, and at most one of them is ever filled.
                                                innerResponse.PartnerOib = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "9934") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                innerResponse.PartnerGln = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "0088") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                // PartnerName uses the first PartyName entry when
                                                // the list exists and is null otherwise.
                                                innerResponse.PartnerName = (xmlObjectConverted.AccountingSupplierParty.Party.PartyName != null) ? xmlObjectConverted.AccountingSupplierParty.Party.PartyName[0].Name.Value : null;
                                                innerResponse.Amount = Convert.ToDouble((double)xmlObjectConverted.LegalMonetaryTotal.TaxInclusiveAmount.Value);
                                                innerResponse.Currency = xmlObjectConverted.DocumentCurrencyCode.Value;
                                            }
                                            else
                                            {

                                                // Credit-note path: it extracts the same fields as
                                                // the invoice path, but deserializes into
                                                // CreditNoteType.
                                                innerResponse.DocumentType = UblDocumentTypeEnum.CREDIT_NOTE;


                                                // Decoded as UTF-8 like the invoice payload, and
                                                // also kept verbatim as XmlString.
                                                string myXmlDocumentString = Encoding.UTF8.GetString(resultingInvoice.IncomingInvoiceEnvelope.Item);

                                                XmlDocument xmlToConvert = new XmlDocument();
                                                xmlToConvert.LoadXml(myXmlDocumentString);
                                                XmlHandler xmlHandler = new XmlHandler();
                                                CreditNoteType xmlObjectConverted = xmlHandler.DeserializeXmlDocumentIntoObject<CreditNoteType>(xmlToConvert);
                                                PtGetSignedXmlResponse signedResponse = new PtGetSignedXmlResponse();
                                                signedResponse.IsSuccess = true;
                                                signedResponse.XmlString = myXmlDocumentString;
                                                signedResponse.DocumentVisualization = Convert.ToBase64String(resultingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                innerResponse.signedXmlObject = signedResponse;
                                                // The credit note's IssueDate, supplier endpoint,
                                                // name, total and currency fill the same entry
                                                // fields as for an invoice.
                                                innerResponse.DocumentDate = xmlObjectConverted.IssueDate.Value;
                                                innerResponse.PartnerOib = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "9934") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                innerResponse.PartnerGln = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "0088") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                innerResponse.PartnerName = (xmlObjectConverted.AccountingSupplierParty.Party.PartyName != null) ? xmlObjectConverted.AccountingSupplierParty.Party.PartyName[0].Name.Value : null;
                                                innerResponse.Amount = Convert.ToDouble((double)xmlObjectConverted.LegalMonetaryTotal.TaxInclusiveAmount.Value);
                                                innerResponse.Currency = xmlObjectConverted.DocumentCurrencyCode.Value;

                                            }

                                            // Replaces the indented JSON assigned earlier with a
                                            // compact serialization of the same message.
                                            // ChecksumMd5 still holds the hash of the indented
                                            // form.
                                            innerResponse.OriginalResponse = JsonConvert.SerializeObject(companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg);
                                            response.IsSuccess = true;
                                            // On success the list holds exactly one entry, because
                                            // a single document is fetched.
                                            response.InboxFetchInnerResponses = new List<PtInboxFetchInnerResponse>();
                                            response.InboxFetchInnerResponses.Add(innerResponse);
                                            return response;
                                        }
                                        else if (companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg.Item is FinaB2BReceiveService.ErrorType)
                                        {
                                            // The service's ErrorType is reported as systemError,
                                            // a new line, then ErrorMessage and ErrorText joined
                                            // by " -> ".
                                            FinaB2BReceiveService.ErrorType error = (FinaB2BReceiveService.ErrorType)companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg.Item;
                                            response.IsSuccess = false;
                                            response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + error.ErrorMessage + " -> " + error.ErrorText };
                                            return response;
                                        }
                                        else
                                        {
                                            // Reached when the acknowledgement is accepted but
                                            // Item is neither an incoming invoice nor an
                                            // ErrorType, for example when it is null. The
                                            // acknowledgement text is reported instead.
                                            response.IsSuccess = false;
                                            response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg.MessageAck.AckStatusText };
                                            return response;
                                        }
                                    }
                                    else
                                    {
                                        // The acknowledgement code is not ACCEPTED; the service's
                                        // AckStatusText is appended to systemError.
                                        response.IsSuccess = false;
                                        response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + companyInboxDocumentResponse.B2BGetB2BIncomingInvoiceAckMsg.MessageAck.AckStatusText };
                                        return response;
                                    }
                                }
                                else
                                {
                                    // B2G branch: it runs the same checks and field extraction as
                                    // the B2B branch, but against the B2G message types and status
                                    // enums.
                                    if (companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                                    {
                                        string serialized_CompanyInboxDocumentResponse = JsonConvert.SerializeObject(companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg, Newtonsoft.Json.Formatting.Indented);
                                        // Same checksum rule as in B2B: the hash covers the
                                        // indented JSON of the whole B2G acknowledgement.
                                        string checksumMd5Hash = ChecksumHandler.CalculateStringMD5Sum(serialized_CompanyInboxDocumentResponse);
                                        if (companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg.Item is FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsgB2GIncomingInvoice)
                                        {
                                            // The cast is safe only because the type test just
                                            // above succeeded.
                                            FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsgB2GIncomingInvoice resultingInvoice = (FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsgB2GIncomingInvoice)companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg.Item;
                                            PtInboxFetchInnerResponse innerResponse = new PtInboxFetchInnerResponse();

                                            innerResponse.PtIdentifier = resultingInvoice.InvoiceID;
                                            // Here DateSent is set before the status mapping; the
                                            // mapping does not read it, so the order has no effect
                                            // on the result.
                                            innerResponse.DateSent = resultingInvoice.InvoiceTimestamp;
                                            innerResponse.OriginalResponse = serialized_CompanyInboxDocumentResponse;
                                            if (checksumMd5Hash != null)
                                            {
                                                innerResponse.ChecksumMd5 = checksumMd5Hash;
                                            }
                                            else
                                            {
                                                innerResponse.ChecksumMd5 = "---";
                                            }


                                            // Status codes map exactly as in the B2B branch, using
                                            // the B2G enum values.
                                            if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.REJECTED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.REJECTED;
                                                innerResponse.RejectReason = resultingInvoice.InvoiceStatus.Note;
                                                innerResponse.RejectTime = null;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.NONE || resultingInvoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.READ;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_RECEIVED || resultingInvoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.APPROVED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.PAYED;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.PARTIALLY_PAID;
                                            }
                                            else if (resultingInvoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_FULFILLED)
                                            {
                                                innerResponse.ublStatus = UblStatusEnum.KOMERCIJALNO_ODOBREN_OD_KORISNIKA;
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.FULLY_PAID;
                                            }
                                            else
                                            {
                                                innerResponse.UblProcessStatus = UblProcessStatusEnum.UNKNOWN;
                                            }

                                            if (resultingInvoice.IncomingInvoiceEnvelope.ItemElementName == FinaB2GReceiveService.ItemChoiceType.InvoiceEnvelope)
                                            {
                                                innerResponse.DocumentType = UblDocumentTypeEnum.INVOICE;
                                                // The B2G invoice payload is decoded as UTF-8 and
                                                // kept as XmlString, just as in the B2B branch.
                                                string myXmlDocumentString = Encoding.UTF8.GetString(resultingInvoice.IncomingInvoiceEnvelope.Item);

                                                XmlDocument xmlToConvert = new XmlDocument();
                                                xmlToConvert.LoadXml(myXmlDocumentString);
                                                XmlHandler xmlHandler = new XmlHandler();
                                                InvoiceType xmlObjectConverted = xmlHandler.DeserializeXmlDocumentIntoObject<InvoiceType>(xmlToConvert);
                                                PtGetSignedXmlResponse signedResponse = new PtGetSignedXmlResponse();
                                                signedResponse.IsSuccess = true;
                                                signedResponse.XmlString = myXmlDocumentString;
                                                signedResponse.DocumentVisualization = Convert.ToBase64String(resultingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                innerResponse.signedXmlObject = signedResponse;
                                                innerResponse.DocumentDate = xmlObjectConverted.IssueDate.Value;
                                                // Unlike the B2B branch, the B2G branch also stores
                                                // the UBL document ID as InternalDocumentNumber.
                                                innerResponse.InternalDocumentNumber = xmlObjectConverted.ID.Value;
                                                innerResponse.PartnerOib = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "9934") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                innerResponse.PartnerGln = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "0088") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                innerResponse.PartnerName = (xmlObjectConverted.AccountingSupplierParty.Party.PartyName != null) ? xmlObjectConverted.AccountingSupplierParty.Party.PartyName[0].Name.Value : null;
                                                // Same decimal-to-double conversion of the
                                                // tax-inclusive total as in the B2B branch.
                                                innerResponse.Amount = Convert.ToDouble((double)xmlObjectConverted.LegalMonetaryTotal.TaxInclusiveAmount.Value);
                                                innerResponse.Currency = xmlObjectConverted.DocumentCurrencyCode.Value;
                                            }
                                            else
                                            {

                                                innerResponse.DocumentType = UblDocumentTypeEnum.CREDIT_NOTE;


                                                string myXmlDocumentString = Encoding.UTF8.GetString(resultingInvoice.IncomingInvoiceEnvelope.Item);

                                                XmlDocument xmlToConvert = new XmlDocument();
                                                xmlToConvert.LoadXml(myXmlDocumentString);
                                                XmlHandler xmlHandler = new XmlHandler();
                                                CreditNoteType xmlObjectConverted = xmlHandler.DeserializeXmlDocumentIntoObject<CreditNoteType>(xmlToConvert);
                                                PtGetSignedXmlResponse signedResponse = new PtGetSignedXmlResponse();
                                                signedResponse.IsSuccess = true;
                                                signedResponse.XmlString = myXmlDocumentString;
                                                signedResponse.DocumentVisualization = Convert.ToBase64String(resultingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                innerResponse.signedXmlObject = signedResponse;
                                                innerResponse.DocumentDate = xmlObjectConverted.IssueDate.Value;
                                                // B2G credit notes also carry their document ID into
                                                // InternalDocumentNumber.
                                                innerResponse.InternalDocumentNumber = xmlObjectConverted.ID.Value;
                                                innerResponse.PartnerOib = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "9934") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                innerResponse.PartnerGln = (xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.schemeID == "0088") ? xmlObjectConverted.AccountingSupplierParty.Party.EndpointID.Value : null;
                                                innerResponse.PartnerName = (xmlObjectConverted.AccountingSupplierParty.Party.PartyName != null) ? xmlObjectConverted.AccountingSupplierParty.Party.PartyName[0].Name.Value : null;
                                                innerResponse.Amount = Convert.ToDouble((double)xmlObjectConverted.LegalMonetaryTotal.TaxInclusiveAmount.Value);
                                                innerResponse.Currency = xmlObjectConverted.DocumentCurrencyCode.Value;

                                            }

                                            // As in the B2B branch, OriginalResponse is replaced
                                            // by compact JSON, while the checksum stays that of
                                            // the indented form.
                                            innerResponse.OriginalResponse = JsonConvert.SerializeObject(companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg);
                                            response.IsSuccess = true;
                                            response.InboxFetchInnerResponses = new List<PtInboxFetchInnerResponse>();
                                            response.InboxFetchInnerResponses.Add(innerResponse);
                                            return response;
                                        }
                                        else if (companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg.Item is FinaB2GReceiveService.ErrorType)
                                        {
                                            // A B2G service error is formatted exactly like a B2B
                                            // one: ErrorMessage and ErrorText joined by " -> ".
                                            FinaB2GReceiveService.ErrorType error = (FinaB2GReceiveService.ErrorType)companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg.Item;
                                            response.IsSuccess = false;
                                            response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + error.ErrorMessage + " -> " + error.ErrorText };
                                            return response;
                                        }
                                        else
                                        {
                                            // An accepted B2G acknowledgement without a usable
                                            // Item is reported with its AckStatusText.
                                            response.IsSuccess = false;
                                            response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg.MessageAck.AckStatusText };
                                            return response;
                                        }
                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        // A non-accepted B2G acknowledgement code is reported with
                                        // the service's AckStatusText.
                                        response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + companyInboxDocumentResponse.B2GGetB2GIncomingInvoiceAckMsg.MessageAck.AckStatusText };
                                        return response;
                                    }
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.selectedPtIsNotConfiguredProperly };
                                return response;
                            }
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        // Reached when the service call returned null rather than a reply wrapper.
                        response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + AppStringProwisEInvoice.fetchDataFromPtFailed };
                        return response;
                    }
                }
                else
                {
                    response.IsSuccess = false;
                    // Reached only when ptIdentifier is null; no database query or service call is
                    // made.
                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus };
                    return response;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the database query, the service call, XML parsing or field
                // access lands here. It is logged under PROWIS_ERACUN and returned as systemError
                // plus the exception message, so the caller always gets a response object instead
                // of an exception.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message };
                return response;
            }
        }
        
        #endregion
    }
}
