/*
 * Polls FINA for the status of outgoing e-invoices and turns each FINA status code into the
 * program's UblStatusEnum and UblProcessStatusEnum values inside a PtOutboxFetchResponse. Both
 * methods first set up the Zalnotec e-invoice database connection for the given EracuniDatabase
 * and require the handler to be a FinaHandler, and they stop early otherwise. The single variant
 * finds the active EraSent row by PT identifier, asks FINA for that invoice's status and folds its
 * status history into one entry. The list variant asks for all sent invoices in a date range and
 * emits one entry per invoice. Failures inside the try come back as IsSuccess false with localized
 * messages instead of exceptions.
 */
using AutoMapper.QueryableExtensions;
using FinaCommunicator.FinaB2BReceiveService;
using FinaCommunicator.FinaB2BSendService;
using FinaCommunicator.FinaB2GReceiveService;
using FinaCommunicator.FinaB2GSendService;
using ObraRix.Providers.Common;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zalnotec.Handlers;

// Fetch outbound (B2B/B2G) status from FINA and map to internal states.
public partial class DigitalizacijaHandler
{
    #region GetSentDocumentsDetails FINA

    // Single-document poll: fetch status and decide UblStatus.
    private async Task<PtOutboxFetchResponse> GetSentDocumentsDetailsFinaSingle<T>(EracuniDatabase baza, T handler, string ptIdentifier = null, string bussinesUnit = null)
    {
        // The response is created before the try so that every exit, including the catch block,
        // fills in and returns this same object.
        PtOutboxFetchResponse response = new();
        try
        {
            GlobalHelper helper = new();
            // The Zalnotec database connection for the given EracuniDatabase must be set up before
            // EraSent is queried below; without it the method stops and reports missing connection
            // data.
            if (!helper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringGlobal.prowisConnectionDataNotFound };
                return response;
            }

            // The method is generic in T, but only a FinaHandler is accepted. The pattern also
            // binds finaHandler for the status call below. A null handler fails the pattern too
            // and gets the same ptHandlerError message.
            if (handler is not FinaHandler finaHandler)
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.ptHandlerError };
                return response;
            }

            // This stays null unless the EraSent lookup below finds a row, because the FINA call
            // is only made in that case.
            Externals.FinaCommunicator.Models.Internal.Send.GetOutgoingInvoiceStatusAckMsgResponse status = null;
            // Without a PT identifier there is nothing to look up, so control goes straight to the
            // errorWhlieCheckingDocumentStatus branch at the end of this if.
            if (ptIdentifier != null)
            {
                // Look up the sent invoice to get the invoice number + year
                // needed for the Send-service status call.
                AutoMapper.IMapper mapper = new AutoMapper.MapperConfiguration(cfg =>
                {
                    // Only EraSentProfile is registered, and a new configuration is built on every
                    // call. ProjectTo uses this configuration to turn the EraSent query into an
                    // EraSentDto projection inside the database query.
                    cfg.AddProfile<Zalnotec.Models.Mappings.EraSentProfile>();
                }).CreateMapper();

                EraSentDto eraSentDto = null;
                // The context is disposed as soon as the DTO has been read, so it is not held open
                // during the remote FINA call that follows.
                using (ZalnotecInvoicesContext db = new())
                {
                    // Only active rows (IsAktivan == true) with a matching PtIdentifikator count.
                    // FirstOrDefaultAsync yields null when none match, which leads to the
                    // documentNotFoundInDatabase error below.
                    eraSentDto = await db.EraSent
                        .Where(c => c.PtIdentifikator == ptIdentifier && c.IsAktivan == true)
                        .ProjectTo<EraSentDto>(mapper.ConfigurationProvider)
                        .FirstOrDefaultAsync();
                }

                if (eraSentDto != null)
                {
                    // The FINA status call takes the company OIB from GlobalSettings, the internal
                    // document number, and the document year as a string. The year comes from
                    // DatumDokumenta.Year, so a document dated in 2024 is sent as "2024".
                    status = await finaHandler.GetSendDocumentStatus(GlobalSettings.currentCompany.OIB, eraSentDto.InterniBrojDokumenta, eraSentDto.DatumDokumenta.Year.ToString(), "");
                }
                else
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.documentNotFoundInDatabase };
                    return response;
                }

                if (status != null)
                {
                    // When FINA reports an error, the general error text and the fetch-failed text
                    // are joined by a newline, and no channel data is read.
                    if (status.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        response.ErrorMessages = new List<string> { AppStringGlobal.generalErrorMessage + Environment.NewLine + AppStringProwisEInvoice.fetchDataFromPtFailed };
                        return response;
                    }

                    if (!status.IsErrorDetected)
                    {
                        // B2B channel: parse transport-specific status result.
                        if (status.Channel == FinaChannelEnum.B2B)
                        {
                            // Status entries are read only when the FINA acknowledgement code
                            // equals ACCEPTED, cast to int. Any other code goes to the else
                            // branch, which returns FINA's AckStatusText.
                            if (status.B2BGetB2BOutgoingInvoiceStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                string checksum = ChecksumHandler.CalculateStringMD5Sum(JsonConvert.SerializeObject(status.B2BGetB2BOutgoingInvoiceStatusAckMsg, Formatting.Indented));
                                // The DocumentStatus entries are copied into a list first. The
                                // loop below then walks them in the order FINA returned them.
                                List<FinaB2BSendService.DocumentStatusType> documentStatusTypes = new();
                                foreach (FinaB2BSendService.DocumentStatusType item in status.B2BGetB2BOutgoingInvoiceStatusAckMsg.B2BOutgoingInvoiceStatus.DocumentStatus)
                                {
                                    documentStatusTypes.Add(item);
                                }

                                // In the Send-service message InvoiceID is not a string, so it is
                                // converted with ToString. DateUpdated is FINA's invoice
                                // timestamp, not the local time.
                                PtOutboxFetchInnerResponse innerResponse = new()
                                {
                                    PtIdentifier = status.B2BGetB2BOutgoingInvoiceStatusAckMsg.B2BOutgoingInvoiceStatus.InvoiceID.ToString(),
                                    DateUpdated = status.B2BGetB2BOutgoingInvoiceStatusAckMsg.B2BOutgoingInvoiceStatus.InvoiceTimestamp,
                                };
                                // Every entry overwrites UblProcessStatus, so the last entry
                                // decides it. Once any mapped entry is seen, ublStatus stays
                                // Success, and RejectReason keeps the note of the last REJECTED
                                // entry. Example: [SENDING, REJECTED] gives Greska with the note.
                                // [REJECTED, RECEIVING_CONFIRMED] gives Entered, but RejectReason
                                // still holds the rejection note.
                                foreach (FinaB2BSendService.DocumentStatusType innerItem in documentStatusTypes)
                                {
                                    // A rejection still counts as a successful status read
                                    // (ublStatus Success). The rejection itself is carried by the
                                    // Greska process status and FINA's Note.
                                    if (innerItem.StatusCode == FinaB2BSendService.DocumentStatusTypeStatusCode.REJECTED)
                                    {
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Greska;
                                        innerResponse.RejectReason = innerItem.Note;
                                    }
                                    else if (innerItem.StatusCode == FinaB2BSendService.DocumentStatusTypeStatusCode.RECEIVING_CONFIRMED
                                        || innerItem.StatusCode == FinaB2BSendService.DocumentStatusTypeStatusCode.SENDING)
                                    {
                                        // RECEIVING_CONFIRMED and SENDING both map to Entered.
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Entered;
                                    }
                                    else if (innerItem.StatusCode == FinaB2BSendService.DocumentStatusTypeStatusCode.PAYMENT_RECEIVED
                                        || innerItem.StatusCode == FinaB2BSendService.DocumentStatusTypeStatusCode.APPROVED)
                                    {
                                        // PAYMENT_RECEIVED and APPROVED both map to Paid.
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Paid;
                                    }
                                    else if (innerItem.StatusCode == FinaB2BSendService.DocumentStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                    {
                                        // PAYMENT_PARTIALLY_FULFILLED maps to ZPlacanje.
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.ZPlacanje;
                                    }
                                    else if (innerItem.StatusCode == FinaB2BSendService.DocumentStatusTypeStatusCode.PAYMENT_FULFILLED)
                                    {
                                        // PAYMENT_FULFILLED maps to PP.
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.PP;
                                    }
                                    else
                                    {
                                        // Any other status code maps to Delivering. This branch
                                        // does not set ublStatus, so it keeps its default or the
                                        // value set by an earlier entry.
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Delivering;
                                    }
                                }
                            
                                // Exactly one inner response is added per call. If DocumentStatus
                                // is empty, it carries only the identifier, the timestamp and
                                // default statuses.
                                response.OutboxFetchInnerResponses.Add(innerResponse);
                                response.IsSuccess = true;
                                return response;
                            }
                            else
                            {
                                // A non-accepted acknowledgement returns systemError plus FINA's
                                // own AckStatusText on a new line, so the user sees FINA's reason.
                                response.IsSuccess = false;
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + status.B2BGetB2BOutgoingInvoiceStatusAckMsg.MessageAck.AckStatusText };
                                return response;
                            }
                        }
                        else
                        {
                            // B2G channel: parse transport-specific status result.
                            if (status.B2GGetB2GOutgoingInvoiceStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                string checksum = ChecksumHandler.CalculateStringMD5Sum(JsonConvert.SerializeObject(status.B2GGetB2GOutgoingInvoiceStatusAckMsg, Formatting.Indented));
                                // Any channel other than B2B is handled here as B2G. The mapping
                                // mirrors the B2B branch, but it uses the B2G Send-service enum
                                // values.
                                List<FinaB2GSendService.DocumentStatusType> documentStatusTypes = new();
                                foreach (FinaB2GSendService.DocumentStatusType item in status.B2GGetB2GOutgoingInvoiceStatusAckMsg.B2GOutgoingInvoiceStatus.DocumentStatus)
                                {
                                    documentStatusTypes.Add(item);
                                }

                                // As in the B2B branch, InvoiceID is converted with ToString and
                                // DateUpdated is FINA's invoice timestamp.
                                PtOutboxFetchInnerResponse innerResponse = new()
                                {
                                    PtIdentifier = status.B2GGetB2GOutgoingInvoiceStatusAckMsg.B2GOutgoingInvoiceStatus.InvoiceID.ToString(),
                                    DateUpdated = status.B2GGetB2GOutgoingInvoiceStatusAckMsg.B2GOutgoingInvoiceStatus.InvoiceTimestamp,
                                };
                                // Last entry wins here as well: UblProcessStatus comes from the
                                // final entry, and RejectReason from the last REJECTED one.
                                foreach (FinaB2GSendService.DocumentStatusType innerItem in documentStatusTypes)
                                {
                                    if (innerItem.StatusCode == FinaB2GSendService.DocumentStatusTypeStatusCode.REJECTED)
                                    {
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Greska;
                                        innerResponse.RejectReason = innerItem.Note;
                                    }
                                    else if (innerItem.StatusCode == FinaB2GSendService.DocumentStatusTypeStatusCode.RECEIVING_CONFIRMED
                                        || innerItem.StatusCode == FinaB2GSendService.DocumentStatusTypeStatusCode.SENDING)
                                    {
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Entered;
                                    }
                                    else if (innerItem.StatusCode == FinaB2GSendService.DocumentStatusTypeStatusCode.PAYMENT_RECEIVED
                                        || innerItem.StatusCode == FinaB2GSendService.DocumentStatusTypeStatusCode.APPROVED)
                                    {
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Paid;
                                    }
                                    else if (innerItem.StatusCode == FinaB2GSendService.DocumentStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                    {
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.ZPlacanje;
                                    }
                                    else if (innerItem.StatusCode == FinaB2GSendService.DocumentStatusTypeStatusCode.PAYMENT_FULFILLED)
                                    {
                                        innerResponse.ublStatus = UblStatusEnum.Success;
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.PP;
                                    }
                                    else
                                    {
                                        // Unmapped B2G codes also leave ublStatus untouched and
                                        // only set Delivering.
                                        innerResponse.UblProcessStatus = UblProcessStatusEnum.Delivering;
                                    }
                                }

                                // One inner response per call, the same as in the B2B branch.
                                response.OutboxFetchInnerResponses.Add(innerResponse);
                                response.IsSuccess = true;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                // FINA's AckStatusText is appended to systemError so the rejection
                                // reason reaches the caller.
                                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + status.B2GGetB2GOutgoingInvoiceStatusAckMsg.MessageAck.AckStatusText };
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
                else
                {
                    // The row was found, but FINA returned no status object, so the generic
                    // status-check error is reported.
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string> { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus };
                    return response;
                }
            }
            else
            {
                // Reached only when no PT identifier was passed.
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus };
                return response;
            }
        }
        catch (Exception ex)
        {
            // Any exception from the database query, the FINA call or reading the nested message
            // properties is logged under PROWIS_ERACUN. It is then returned with its message after
            // systemError instead of being rethrown.
            LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
            response.IsSuccess = false;
            response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message };
            return response;
        }
    }

    // List poll: iterate FINA list result and normalise each entry.
    private async Task<PtOutboxFetchResponse> GetSentDocumentsDetailsFinaList<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate, string ptIdentifier = null, string bussinesUnit = null)
    {
        PtOutboxFetchResponse response = new();
        try
        {
            GlobalHelper helper = new();
            // Same precondition as the single poll: without connection data for the given
            // EracuniDatabase, the method returns before contacting FINA.
            if (!helper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringGlobal.prowisConnectionDataNotFound };
                return response;
            }

            // Only a FinaHandler is accepted here as well. A null or different handler returns
            // ptHandlerError.
            if (handler is not FinaHandler finaHandler)
            {
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.ptHandlerError };
                return response;
            }

            Externals.FinaCommunicator.Models.Internal.Receive.GetOutgoingInvoiceListAckMsgResponse result = null;
            // Both dates must have values, because .Value on an empty DateTime? throws
            // InvalidOperationException, which the catch turns into a systemError response. The
            // range is queried for the current company's OIB.
            result = await finaHandler.GetSentListByDateRange(GlobalSettings.currentCompany.OIB, startDate.Value, endDate.Value, "");

            // A null result means FINA returned nothing usable and gives the generic status-check
            // error.
            if (result != null)
            {
                // The channel decides which acknowledgement message is read. Anything other than
                // B2B is treated as B2G.
                if (result.Channel == FinaChannelEnum.B2B)
                {
                    // Item holds the invoice list only when FINA answered with one. Any other Item
                    // type is reported as an error using the acknowledgement's AckStatusText.
                    if (result.B2BGetB2BOutgoingInvoiceListAckMsg.Item is GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceList b2BOutgoingInvoiceList)
                    {
                        // A null invoice array is treated as zero invoices. The call still
                        // succeeds, with an empty OutboxFetchInnerResponses.
                        if (b2BOutgoingInvoiceList.B2BOutgoingInvoice != null)
                        {
                            // Unlike the single poll, each invoice becomes its own inner response,
                            // and each carries a single InvoiceStatus instead of a status history.
                            foreach (GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceListB2BOutgoingInvoice item in b2BOutgoingInvoiceList.B2BOutgoingInvoice)
                            {
                                string checksum = ChecksumHandler.CalculateStringMD5Sum(JsonConvert.SerializeObject(item, Formatting.Indented));
                                PtOutboxFetchInnerResponse innerResponse = new()
                                {
                                    PtIdentifier = item.InvoiceID,   // direct string property
                                    DateUpdated = item.InvoiceTimestamp,
                                };
                                // The code-to-status mapping matches the single poll, but it uses
                                // the Receive-service enum for B2B list entries.
                                if (item.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.REJECTED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Greska;
                                    // RejectReason is filled only for REJECTED entries. For every
                                    // other code it is left unset.
                                    innerResponse.RejectReason = item.InvoiceStatus.Note;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED
                                    || item.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.SENDING)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Entered;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_RECEIVED
                                    || item.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.APPROVED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Paid;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.ZPlacanje;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2BReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_FULFILLED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.PP;
                                }
                                else
                                {
                                    // Unmapped codes set only Delivering and leave ublStatus at
                                    // its default.
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Delivering;
                                }
                                
                                // Entries are added in FINA's list order, one per invoice.
                                response.OutboxFetchInnerResponses.Add(innerResponse);
                            }
                        }
                                
                        // Success is reported whether the list held invoices or was empty.
                        response.IsSuccess = true;
                        return response;
                    }
                    else
                    {
                        response.IsSuccess = false;
                        // When Item is not an invoice list, FINA's AckStatusText explains why and
                        // is returned after systemError.
                        response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + result.B2BGetB2BOutgoingInvoiceListAckMsg.MessageAck.AckStatusText };
                        return response;
                    }
                }
                else
                {
                    // The B2G branch mirrors the B2B one, reading the B2G acknowledgement and its
                    // invoice list type.
                    if (result.B2GGetB2GOutgoingInvoiceListAckMsg.Item is GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceList b2GOutgoingInvoiceList)
                    {
                        // A null B2G invoice array is also treated as an empty result, not an
                        // error.
                        if (b2GOutgoingInvoiceList.B2GOutgoingInvoice != null)
                        {
                            // One inner response per B2G invoice, mapped from that invoice's
                            // single InvoiceStatus.
                            foreach (GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceListB2GOutgoingInvoice item in b2GOutgoingInvoiceList.B2GOutgoingInvoice)
                            {
                                string checksum = ChecksumHandler.CalculateStringMD5Sum(JsonConvert.SerializeObject(item, Formatting.Indented));
                                PtOutboxFetchInnerResponse innerResponse = new()
                                {
                                    PtIdentifier = item.InvoiceID,   // direct string property
                                    DateUpdated = item.InvoiceTimestamp,
                                };
                                // The mapping uses the B2G Receive-service enum values, with the
                                // same outcome per code as the B2B branch.
                                if (item.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.REJECTED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Greska;
                                    innerResponse.RejectReason = item.InvoiceStatus.Note;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.RECEIVING_CONFIRMED
                                    || item.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.SENDING)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Entered;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_RECEIVED
                                    || item.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.APPROVED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Paid;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_PARTIALLY_FULFILLED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.ZPlacanje;
                                }
                                else if (item.InvoiceStatus.StatusCode == FinaB2GReceiveService.InvoiceStatusTypeStatusCode.PAYMENT_FULFILLED)
                                {
                                    innerResponse.ublStatus = UblStatusEnum.Success;
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.PP;
                                }
                                else
                                {
                                    // Unmapped B2G codes set only Delivering and leave ublStatus
                                    // unchanged.
                                    innerResponse.UblProcessStatus = UblProcessStatusEnum.Delivering;
                                }
                                    
                                // Entries are added in FINA's list order.
                                response.OutboxFetchInnerResponses.Add(innerResponse);
                            }
                        }
                                
                        // Reported as success even when no invoices came back.
                        response.IsSuccess = true;
                        return response;
                    }
                    else
                    {
                        response.IsSuccess = false;
                        // FINA's AckStatusText is appended to systemError when the B2G answer
                        // holds no invoice list.
                        response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + result.B2GGetB2GOutgoingInvoiceListAckMsg.MessageAck.AckStatusText };
                        return response;
                    }
                }
            }
            else
            {
                // A null list result from FINA gives the generic status-check error.
                response.IsSuccess = false;
                response.ErrorMessages = new List<string> { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus };
                return response;
            }
        }
        catch (Exception ex)
        {
            // As in the single poll, exceptions are logged under PROWIS_ERACUN and returned as a
            // systemError response with the exception message.
            LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
            response.IsSuccess = false;
            response.ErrorMessages = new List<string> { AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message };
            return response;
        }
    }
    #endregion
}
