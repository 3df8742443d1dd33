/*
 * Fetches the current company's incoming e-invoice list from the FINA communicator for a date
 * range and turns each list entry into a PtInboxFetchInnerResponse. The invoices database
 * connection string is set up first, the generic handler is checked to be a FinaHandler, and then
 * one list call is made. The result is read through its B2B message when the channel is B2B and
 * through its B2G message otherwise. For each entry the code stores the indented JSON and its MD5
 * checksum, maps the service status to UBL statuses, and checks EraReceived for an active row with
 * the same identifier. Only entries not yet stored trigger a second call that downloads the signed
 * XML and PDF. Every failure path returns IsSuccess false with a localized message, and exceptions
 * are logged and reported the same way.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Helpers;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers;
public partial class DigitalizacijaHandler
{
    #region fina


    /// <summary>
    /// The handler is generic, but only a FinaHandler is accepted at run time. Any other type
    /// returns ptHandlerError. Both startDate and endDate must be set. If either is null, no
    /// service call is made and generalUnknownParamsError is returned.
    /// </summary>
    private async Task<PtInboxFetchResponse> GetIncomingDocumentsDetailsFinaList<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate,
        string? bussinesUnit = null)
    {
        // Every branch fills and returns this single response, the catch block included, so
        // callers always get an object back rather than an exception.
        PtInboxFetchResponse response = new();
        try
        {
            GlobalHelper globalHelper = new();
            // The invoices database connection string must be initialised before any
            // ZalnotecInvoicesContext is created further down, because the existence check per
            // invoice opens a new context.
            if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
            {
                response.IsSuccess = false;
                response.ErrorMessages = [Localization.AppStringGlobal.prowisConnectionDataNotFound];
                return response;
            }


            // The pattern match both rejects other handler types and gives a typed finaHandler for
            // the list and document calls below.
            if (handler is not FinaHandler finaHandler)
            {
                response.IsSuccess = false;
                response.ErrorMessages = [AppStringProwisEInvoice.ptHandlerError];
                return response;
            }

            // Stays null unless both dates are present. A null answer from the list call is
            // reported as errorWhlieCheckingDocumentStatus.
            GetIncomingInvoiceListAckMsgResponse result = null;
            if (startDate != null && endDate != null)
            {
                // The current company's OIB identifies whose inbox is queried. The same value is
                // passed again to the per-document download.
                result = await finaHandler.GetReceivedListByDateRange(GlobalSettings.currentCompany.OIB, startDate.Value, endDate.Value);
                if (result != null)
                {
                    // Only B2B is tested explicitly, so every other channel value is read through
                    // the B2G message in the else branch.
                    if (result.Channel == Externals.FinaCommunicator.Enums.FinaChannelEnum.B2B)
                    {
                        // Item is a choice field. When it holds anything other than the invoice
                        // list, the else branch returns systemError followed by the
                        // acknowledgement status text.
                        if (result.B2BGetB2BIncomingInvoiceListAckMsg.Item is FinaB2BReceiveService.GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceList invoiceList)
                        {
                            // The list is created before the null check, so an empty inbox still
                            // returns IsSuccess true with an empty list rather than a null one.
                            response.InboxFetchInnerResponses = [];
                            if (invoiceList.B2BIncomingInvoice != null)
                            {
                                foreach (var invoice in invoiceList.B2BIncomingInvoice)
                                {
                                    // The indented JSON of the list entry is kept as
                                    // OriginalResponse, and the checksum is taken over this exact
                                    // string. Changing the formatting option changes every stored
                                    // checksum.
                                    string json = JsonConvert.SerializeObject(invoice, Formatting.Indented);
                                    string checksum = ChecksumHandler.CalculateStringMD5Sum(json);
                                    var inner = new PtInboxFetchInnerResponse()
                                    {
                                        PtIdentifier = invoice.InvoiceID,
                                        DateSent = invoice.InvoiceTimestamp,
                                        OriginalResponse = json,
                                    };
                                    // The placeholder "---" stands in when no checksum was
                                    // produced, so ChecksumMd5 is never left null.
                                    if (checksum != null)
                                        inner.ChecksumMd5 = checksum;
                                    else
                                        inner.ChecksumMd5 = "---";

                                    // Status mapping: rejected gives ELECTRONIC_REJECT with the
                                    // service note as the reason. Received or receiving-confirmed
                                    // gives DELIVERED. Payment-received or approved gives
                                    // SUCCESSFULL_PAYMENT. Partially fulfilled gives PARTIAL.
                                    // Fulfilled gives TOTAL.
                                    if (invoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.REJECTED)
                                    {
                                        // A rejected invoice still gets ublStatus SUCCESS. The
                                        // rejection is carried only by UblProcessStatus and
                                        // RejectReason.
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.ELECTRONIC_REJECT;
                                        inner.RejectReason = invoice.InvoiceStatus.Note;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.RECEIVED || invoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.DELIVERED;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_RECEIVED || invoice.InvoiceStatus.StatusCode
                                       == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.APPROVED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.SUCCESSFULL_PAYMENT;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.PARTIAL;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_FULFILLED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.TOTAL;
                                    }
                                    else
                                    {
                                        // Any status code not matched above sets only the process
                                        // status. ublStatus is not assigned here, unlike in the
                                        // other branches.
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.SUCCESS;
                                    }



                                    // The lookup matches PtIdentifikator to the service InvoiceID
                                    // and counts only rows with IsAktivan true. An invoice whose
                                    // stored row was deactivated is therefore downloaded again.
                                    bool exist = false;
                                    // A fresh context is opened and disposed for each invoice.
                                    // This depends on the connection string being initialised at
                                    // the start of the method.
                                    using (ZalnotecInvoicesContext db = new())
                                    {
                                        exist = await db.EraReceived.AnyAsync(c => c.PtIdentifikator == invoice.InvoiceID && c.IsAktivan == true);
                                    }

                                    // Invoices already stored come back without DocumentType or
                                    // signedXmlObject. Only new ones cost the extra download call.
                                    if (!exist)
                                    {
                                        Externals.FinaCommunicator.Models.Internal.Receive.GetIncomingInvoiceAckMsgResponse doc = await finaHandler.GetReceivedDocumentByFinaId(GlobalSettings.currentCompany.OIB,
                                       invoice.InvoiceID);
                                        // A detected error marks the entry NONE. When there is no
                                        // error but the acknowledgement is not ACCEPTED, or Item
                                        // is not an incoming invoice, DocumentType is simply left
                                        // unset.
                                        if (!doc.IsErrorDetected)
                                        {
                                            if (doc.B2BGetB2BIncomingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                                            {
                                                if (doc.B2BGetB2BIncomingInvoiceAckMsg.Item is FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsgB2BIncomingInvoice incomingInvoice)
                                                {
                                                    // An envelope whose choice element is
                                                    // InvoiceEnvelope is treated as an invoice (RACUN).
                                                    // Every other choice element is treated as a
                                                    // cancellation (RACUN_STORNO). Both cases extract
                                                    // the same payload.
                                                    if (incomingInvoice.IncomingInvoiceEnvelope.ItemElementName == FinaB2BReceiveService.ItemChoiceType.InvoiceEnvelope)
                                                    {
                                                        inner.DocumentType = ObraRix.Common.Enums.UblDocumentTypeEnum.RACUN;
                                                        inner.signedXmlObject = new PtGetSignedXmlResponse();
                                                        // The envelope bytes are decoded as UTF-8 to give
                                                        // the signed XML text.
                                                        inner.signedXmlObject.XmlString = System.Text.Encoding.UTF8.GetString(incomingInvoice.IncomingInvoiceEnvelope.Item);
                                                        // The PDF bytes are base64-encoded for the
                                                        // visualization. A null PdfDocument makes
                                                        // Convert.ToBase64String throw, and the outer catch
                                                        // then fails the whole list.
                                                        inner.signedXmlObject.DocumentVisualization = Convert.ToBase64String(incomingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                    }
                                                    else
                                                    {
                                                        inner.DocumentType = ObraRix.Common.Enums.UblDocumentTypeEnum.RACUN_STORNO;
                                                        inner.signedXmlObject = new PtGetSignedXmlResponse();
                                                        inner.signedXmlObject.XmlString = System.Text.Encoding.UTF8.GetString(incomingInvoice.IncomingInvoiceEnvelope.Item);
                                                        inner.signedXmlObject.DocumentVisualization = Convert.ToBase64String(incomingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            inner.DocumentType = ObraRix.Common.Enums.UblDocumentTypeEnum.NONE;
                                        }
                                    }




                                    // The date, partner and amount fields below are filled for
                                    // every entry, whether it was already stored or just
                                    // downloaded.
                                    inner.DocumentDate = invoice.InvoiceDate;


                                    // Only one of the two partner fields gets a value, depending
                                    // on the SupplierID prefix. For example, "9934:123" gives
                                    // PartnerOib "123" and PartnerGln null, and "0088:456" gives
                                    // PartnerGln "456" and PartnerOib null. Any other prefix
                                    // leaves both fields null.
                                    inner.PartnerOib = invoice.SupplierID.StartsWith("9934:") ? invoice.SupplierID.Replace("9934:", "") : null;
                                    inner.PartnerGln = invoice.SupplierID.StartsWith("0088:") ? invoice.SupplierID.Replace("0088:", "") : null;


                                    // Normalization runs only on a non-empty name. A null or empty
                                    // name is copied as it is.
                                    inner.PartnerName = !string.IsNullOrEmpty(invoice.SupplierRegistrationName) ? MiscHandler.NormalizeDuplicateString(invoice.SupplierRegistrationName) : invoice.SupplierRegistrationName;
                                    // The payable amount, the supplier's own invoice number and
                                    // the currency code are copied straight from the list entry.
                                    inner.Amount = (double)invoice.InvoicePayableAmount;
                                    inner.InternalDocumentNumber = invoice.SupplierInvoiceID;
                                    inner.Currency = invoice.DocumentCurrencyCode;

                                    // The entry is added even when the full document was not
                                    // fetched, so the list always has one result per service
                                    // entry.
                                    response.InboxFetchInnerResponses.Add(inner);
                                }
                            }
                            // Success means the list was read, not that every document was
                            // downloaded. Per-entry download failures show up only as DocumentType
                            // NONE or an unset type.
                            response.IsSuccess = true;
                            return response;
                        }
                        else
                        {
                            response.IsSuccess = false;
                            // The acknowledgement status text from the list message is appended on
                            // a new line, so the user sees the service's own explanation.
                            response.ErrorMessages = [AppStringProwisEInvoice.systemError + Environment.NewLine + result.B2BGetB2BIncomingInvoiceListAckMsg.MessageAck.AckStatusText];
                            return response;
                        }
                    }
                    else
                    {
                        // The B2G branch repeats the B2B loop using the B2G service types. The two
                        // are identical apart from those types, so a change to one needs the same
                        // change in the other.
                        if (result.B2GGetB2GIncomingInvoiceListAckMsg.Item is FinaB2GReceiveService.GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceList invoiceList)
                        {
                            // This is created before the null check for the same reason as in B2B:
                            // an empty B2G inbox yields an empty list and success.
                            response.InboxFetchInnerResponses = [];
                            if (invoiceList.B2GIncomingInvoice != null)
                            {
                                foreach (var invoice in invoiceList.B2GIncomingInvoice)
                                {
                                    // The checksum again covers the indented JSON of the list
                                    // entry, which keeps B2G checksums comparable with B2B ones.
                                    string json = JsonConvert.SerializeObject(invoice, Formatting.Indented);
                                    string checksum = ChecksumHandler.CalculateStringMD5Sum(json);
                                    var inner = new PtInboxFetchInnerResponse()
                                    {
                                        PtIdentifier = invoice.InvoiceID,
                                        DateSent = invoice.InvoiceTimestamp,
                                        OriginalResponse = json,
                                    };
                                    if (checksum != null)
                                        inner.ChecksumMd5 = checksum;
                                    else
                                        inner.ChecksumMd5 = "---";

                                    // The status mapping is the same as in the B2B branch,
                                    // compared against the B2G status enum.
                                    if (invoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.REJECTED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.ELECTRONIC_REJECT;
                                        inner.RejectReason = invoice.InvoiceStatus.Note;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.RECEIVED || invoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.DELIVERED;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_RECEIVED || invoice.InvoiceStatus.StatusCode
                                       == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.APPROVED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.SUCCESSFULL_PAYMENT;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.PARTIAL;
                                    }
                                    else if (invoice.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_FULFILLED)
                                    {
                                        inner.ublStatus = ObraRix.Providers.Common.UblStatusEnum.SUCCESS;
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.TOTAL;
                                    }
                                    else
                                    {
                                        // Unmatched B2G status codes also set only the process
                                        // status and leave ublStatus unassigned.
                                        inner.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.SUCCESS;
                                    }



                                    bool exist = false;
                                    using (ZalnotecInvoicesContext db = new())
                                    {
                                        // The duplicate check queries the same EraReceived table
                                        // and active flag as the B2B branch, so an identifier
                                        // counts as known regardless of channel.
                                        exist = await db.EraReceived.AnyAsync(c => c.PtIdentifikator == invoice.InvoiceID && c.IsAktivan == true);
                                    }

                                    if (!exist)
                                    {
                                        Externals.FinaCommunicator.Models.Internal.Receive.GetIncomingInvoiceAckMsgResponse doc = await finaHandler.GetReceivedDocumentByFinaId(GlobalSettings.currentCompany.OIB,
                                       invoice.InvoiceID);
                                        if (!doc.IsErrorDetected)
                                        {
                                            // The acknowledgement is read from the B2G document
                                            // message. A non-ACCEPTED code leaves DocumentType
                                            // unset, just as in B2B.
                                            if (doc.B2GGetB2GIncomingInvoiceAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                                            {
                                                if (doc.B2GGetB2GIncomingInvoiceAckMsg.Item is FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsgB2GIncomingInvoice incomingInvoice)
                                                {
                                                    // The same choice-element rule applies:
                                                    // InvoiceEnvelope means RACUN, and anything else
                                                    // means RACUN_STORNO.
                                                    if (incomingInvoice.IncomingInvoiceEnvelope.ItemElementName == FinaB2GReceiveService.ItemChoiceType.InvoiceEnvelope)
                                                    {
                                                        inner.DocumentType = ObraRix.Common.Enums.UblDocumentTypeEnum.RACUN;
                                                        inner.signedXmlObject = new PtGetSignedXmlResponse();
                                                        inner.signedXmlObject.XmlString = System.Text.Encoding.UTF8.GetString(incomingInvoice.IncomingInvoiceEnvelope.Item);
                                                        inner.signedXmlObject.DocumentVisualization = Convert.ToBase64String(incomingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                    }
                                                    else
                                                    {
                                                        inner.DocumentType = ObraRix.Common.Enums.UblDocumentTypeEnum.RACUN_STORNO;
                                                        inner.signedXmlObject = new PtGetSignedXmlResponse();
                                                        inner.signedXmlObject.XmlString = System.Text.Encoding.UTF8.GetString(incomingInvoice.IncomingInvoiceEnvelope.Item);
                                                        inner.signedXmlObject.DocumentVisualization = Convert.ToBase64String(incomingInvoice.IncomingInvoiceEnvelope.PdfDocument);
                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // A failed B2G download marks the entry NONE, but it
                                            // is still added to the list.
                                            inner.DocumentType = ObraRix.Common.Enums.UblDocumentTypeEnum.NONE;
                                        }
                                    }



                                    inner.DocumentDate = invoice.InvoiceDate;


                                    // B2G supplier identifiers are split by the same two prefixes
                                    // into PartnerOib or PartnerGln.
                                    inner.PartnerOib = invoice.SupplierID.StartsWith("9934:") ? invoice.SupplierID.Replace("9934:", "") : null;
                                    inner.PartnerGln = invoice.SupplierID.StartsWith("0088:") ? invoice.SupplierID.Replace("0088:", "") : null;


                                    inner.PartnerName = !string.IsNullOrEmpty(invoice.SupplierRegistrationName) ? MiscHandler.NormalizeDuplicateString(invoice.SupplierRegistrationName) : invoice.SupplierRegistrationName;
                                    inner.Amount = (double)invoice.InvoicePayableAmount;
                                    inner.InternalDocumentNumber = invoice.SupplierInvoiceID;
                                    inner.Currency = invoice.DocumentCurrencyCode;

                                    response.InboxFetchInnerResponses.Add(inner);

                                }
                            }
                            // Reached after all entries are processed, or directly when the B2G
                            // list holds no invoices.
                            response.IsSuccess = true;
                            return response;
                        }
                        else
                        {
                            response.IsSuccess = false;
                            // Mirrors the B2B failure message, but reads the status text from the
                            // B2G list message.
                            response.ErrorMessages = [AppStringProwisEInvoice.systemError + Environment.NewLine + result.B2GGetB2GIncomingInvoiceListAckMsg.MessageAck.AckStatusText];
                            return response;
                        }
                    }

                }
                else
                {
                    // A null list result means the service call produced no answer at all. That
                    // case gets its own message, separate from an acknowledged error.
                    response.IsSuccess = false;
                    response.ErrorMessages = [AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus];
                    return response;
                }


            }
            else
            {
                // A missing date is treated as a parameter error before any network call is made.
                response.IsSuccess = false;
                response.ErrorMessages = [AppStringProwisEInvoice.generalUnknownParamsError];
                return response;
            }
        }
        catch (Exception ex)
        {
            // Any exception, including one from the service calls, the database check or the
            // payload conversion, is logged under the e-invoice module. Its message is then
            // appended to systemError for the caller.
            LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
            response.IsSuccess = false;
            response.ErrorMessages = [AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message];
            return response;
        }
    }

    #endregion
}
