/*
 * Fetches the status details of documents already sent through one of three e-invoice
 * intermediaries and turns each provider's reply into one common PtOutboxFetchResponse.
 * GetSentDocumentsDetails sets up the database connection for the given baza, then passes control
 * to the MeR, ePoslovanje or FINA method according to the provider value. Each provider method
 * repeats the connection setup and casts the generic handler to its own handler type. It then
 * chooses between a single-document lookup by ptIdentifier and a date-range query, and
 * ptIdentifier takes priority when both are given. MeR and ePoslovanje entries are serialized to
 * JSON, checksummed with MD5 and mapped to UblStatusEnum and UblProcessStatusEnum values, while
 * FINA work is handed to separate single and list methods. Failures come back as IsSuccess false
 * with localized messages, but some paths return null instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalnotec.Enums;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Newtonsoft.Json;
using ObraRix.Providers.MeR.V1.Enums;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Funkcija dohvaća detalje poslanih dokumenata kod pojedinog PT,
        /// odnosno statuse i razloge odbijanja dokumenata, ukoliko su ih PT javili
        /// </summary>
        /// <typeparam name="T">Tip handler koji će se koristiti</typeparam>
        /// <param name="baza">Baza računa za koju se dohvaćaju detalji već poslanih računa</param>
        /// <param name="handler">WebServisni handler</param>
        /// <param name="provider">Informacijski posrednik kod kojeg se dohvaćaju detalji</param>
        /// <param name="startDate">Početni datum promjene statusa od kojeg se može započeti dohvat poslanih računa u određenom razdoblju (relevantno samo kada se dohvaćaju svi računi koji imaju neke statuse u razdoblju)</param>
        /// <param name="endDate">Krajni datum promjene statusa kojim se može započeti dohvat poslanih računa u određenom razdoblju (relevantno samo kada se dohvaćaju svi računi koji imaju neke statuse u razdoblju)</param>
        /// <param name="ptIdentifier">Identifikator dokumenta kod PT ukoliko se dohvaća pojedinačan dokument</param>
        /// <param name="bussinesUnit">Poslovna jedinica</param>
        private async Task<PtOutboxFetchResponse> GetSentDocumentsDetails<T>(EracuniDatabase baza, T handler, eInvoiceProvidersEnum provider, DateTime? startDate, DateTime? endDate, string ptIdentifier = null, string bussinesUnit = null)
        {
            // Created outside the try so the catch block can fill the same object with the
            // failure.
            PtOutboxFetchResponse response = new PtOutboxFetchResponse();
            try
            {
                GlobalHelper globalHelper = new GlobalHelper();
                // When the connection string for baza cannot be set up, the call stops here with
                // prowisConnectionDataNotFound and no provider is contacted.
                if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringGlobal.prowisConnectionDataNotFound };

                    return response;
                }

                // Each branch returns the provider method's response unchanged, including a null
                // one.
                if(provider == eInvoiceProvidersEnum.MeR)
                {
                    response = await GetSentDocumentsDetailsMer(baza, handler, startDate, endDate, ptIdentifier, bussinesUnit);
                    return response;
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    response = await GetSentDocumentsDetailsEposlovanje(baza, handler, startDate, endDate, ptIdentifier, bussinesUnit);
                    return response;
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    response = await GetSentDocumentsDetailsFina(baza, handler, startDate, endDate, ptIdentifier, bussinesUnit);
                    return response;
                }

                // A provider value other than MeR, ePoslovanje or FINA returns null rather than a
                // failed response, so callers have to check for null as well as IsSuccess.
                return null;
            }
            catch (Exception e)
            {
                // Exceptions thrown inside the provider methods are caught there, so this block
                // mainly sees failures from the connection setup. It logs under PROWIS_ERACUN and
                // puts systemError, a new line and the exception message into a single error
                // entry.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, e);

                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + e.Message };
                return response;
            }
        }

        /// <summary>
        /// Queries MeR for outbox process statuses, either of one document by its numeric
        /// electronic id or of every document in the startDate to endDate range. Each returned
        /// entry is mapped to a PtOutboxFetchInnerResponse carrying the raw JSON, its MD5 and the
        /// translated status values.
        /// </summary>
        private async Task<PtOutboxFetchResponse> GetSentDocumentsDetailsMer<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate, string ptIdentifier = null, string bussinesUnit = null)
        {
            PtOutboxFetchResponse response = new PtOutboxFetchResponse();
            try
            {
                GlobalHelper globalHelper = new GlobalHelper();
                // Same connection check as the dispatcher; a failure returns before the handler is
                // examined.
                if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringGlobal.prowisConnectionDataNotFound };

                    return response;
                }

                // The cast goes through object because T is unconstrained. A handler of any other
                // type gives null and ends the call with ptHandlerError.
                ObraRix.Providers.MeR.V1.MerHandler merHandler = (object)handler as ObraRix.Providers.MeR.V1.MerHandler;
                if(merHandler == null)
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.ptHandlerError };

                    return response;
                }

                ObraRix.Providers.MeR.V1.Models.MerQueryDocumentProcessStatusOutboxResponse result = null;
                // A non-null ptIdentifier wins over the dates: when both are supplied, only the
                // single-document query runs.
                if (ptIdentifier != null)
                {
                    int electronicId = 0;
                    // A string that does not parse leaves electronicId at 0, and an explicit "0"
                    // also ends here. For example, "abc" and "0" both return ptIdNotCorrect, while
                    // "1234" queries electronic id 1234.
                    int.TryParse(ptIdentifier, out electronicId);

                    if(electronicId == 0)
                    {
                        response.IsSuccess = false;
                        response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.ptIdNotCorrect };

                        return response;
                    }
                        
                    // The single-document query passes only electronicId and leaves dates,
                    // document id, receipt and business unit null. statusId gets
                    // MerProcessStatusEnum.UNKNOWN (-9876), which the process-status mapping
                    // below reads back as None.
                    result = await merHandler.QueryDocumentProcessStatusOutbox(
                        startDate: null,
                        endDate: null,
                        electronicId: electronicId,
                        statusId: MerProcessStatusEnum.UNKNOWN,
                        documentHasErrorAppResponse: null,
                        documentId: null,
                        processReceipt: null,
                        businessUnitOib: null
                    );
                }
                else if(startDate.HasValue && endDate.HasValue)
                {
                    // Both dates are passed as given, with the electronic id left null and the
                    // same UNKNOWN status filter as the single query.
                    result = await merHandler.QueryDocumentProcessStatusOutbox(
                        startDate: startDate,
                        endDate: endDate,
                        electronicId: null,
                        statusId: MerProcessStatusEnum.UNKNOWN,
                        documentHasErrorAppResponse: null,
                        documentId: null,
                        processReceipt: null,
                        businessUnitOib: null
                    );
                }
                else
                {
                    // Reached when ptIdentifier is null and at least one date is missing, for
                    // example startDate set but endDate null.
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.generalUnknownParamsError };

                    return response;
                }

                // A null result skips everything below and the method returns null. The checks run
                // in a fixed order: transport exception, then the provider's error body, then the
                // list of entries.
                if(result != null)
                {
                    if(result.isResponseException)
                    {
                        response.IsSuccess = false;
                        // isResponseException is read before errorResponse, so when both are
                        // present only the exception message reaches the caller.
                        response.ErrorMessages = new List<string>() { AppStringGlobal.generalErrorMessage + Environment.NewLine + result.exception.Message };

                        return response;
                    }
                    else
                    {
                        if(result.errorResponse != null)
                        {
                            // Flattens the error dictionary into one line per message in
                            // dictionary order and drops the keys. For example, {"a": ["x", "y"],
                            // "b": ["z"]} becomes the three lines x, y and z.
                            System.Text.StringBuilder errors = new System.Text.StringBuilder();
                            foreach (KeyValuePair<string, List<string>> errorPair in result.errorResponse.errors)
                            {
                                foreach (string error in errorPair.Value)
                                {
                                    errors.AppendLine(error);
                                }
                            }

                            response.IsSuccess = false;
                            // The final text is the status-checking message, a new line,
                            // generalMessage joined to the error title by a colon, a new line, and
                            // then the flattened messages.
                            response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus + Environment.NewLine + AppStringProwisEInvoice.generalMessage + ":" + result.errorResponse.title + Environment.NewLine + errors.ToString() };

                            return response;
                        }
                        else if(result.queryDocumentProcessStatusOutboxResponses != null)
                        {
                            // Each returned entry becomes one inner response. An empty list still
                            // ends with IsSuccess true and no entries.
                            foreach (ObraRix.Providers.MeR.V1.Models.QueryDocumentProcessStatusOutboxResponse e in result.queryDocumentProcessStatusOutboxResponses)
                            {
                                // OriginalResponse holds indented JSON of the provider entry, and
                                // the MD5 below is taken over that exact text. Changing the
                                // serializer settings therefore changes the checksum for unchanged
                                // data.
                                string originalResponse = Newtonsoft.Json.JsonConvert.SerializeObject(e, Newtonsoft.Json.Formatting.Indented);

                                string originalResponseChecksum = ChecksumHandler.CalculateStringMD5Sum(originalResponse);

                                PtOutboxFetchInnerResponse documentResponse = new PtOutboxFetchInnerResponse()
                                {
                                    PtIdentifier = e.ElectronicId.ToString(),
                                    DateUpdated = e.Updated,
                                    DateSent = e.Sent,
                                    DateCreated = e.Created,
                                    DateDelivered = e.Delivered,
                                    RejectReason = e.RejectReason,
                                    OriginalResponse = originalResponse
                                };

                                // A null checksum is stored as the placeholder "---", so
                                // ChecksumMd5 always has a value for a mapped entry.
                                if (originalResponseChecksum != null)
                                {
                                    documentResponse.ChecksumMd5 = originalResponseChecksum;
                                }
                                else
                                {
                                    documentResponse.ChecksumMd5 = "---";
                                }

                                // Translates the MeR StatusId into the common UblStatusEnum
                                // through a fixed table. Both Unsucessful and eReporting land on
                                // Accepted, and any id not listed falls back to Unsent, the same
                                // as None.
                                if (e.StatusId == (int)MerStatusEnum.None)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Unsent;
                                }
                                else if (e.StatusId == (int)MerStatusEnum.In_Process)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Sent;
                                }
                                else if (e.StatusId == (int)MerStatusEnum.Sent)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.InProcess;
                                }
                                else if (e.StatusId == (int)MerStatusEnum.Delivered)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Delivered;
                                }
                                else if (e.StatusId == (int)MerStatusEnum.Canceled)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Rejected;
                                }
                                else if (e.StatusId == (int)MerStatusEnum.Unsucessful)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Accepted;
                                }
                                else if (e.StatusId == (int)MerStatusEnum.eReporting)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Accepted;
                                }
                                else
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Unsent;
                                }

                                // A second, independent table for DocumentProcessStatusId.
                                // RECEIVED and RECEIVING_CONFIRMED both give Sent, and any id
                                // outside the table gives None.
                                if (e.DocumentProcessStatusId == (int)MerProcessStatusEnum.UNKNOWN)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.None;
                                }
                                else if (e.DocumentProcessStatusId == (int)MerProcessStatusEnum.APPROVED)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.Fiscalized;
                                }
                                else if (e.DocumentProcessStatusId == (int)MerProcessStatusEnum.REJECTED)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.InProcess;
                                }
                                else if (e.DocumentProcessStatusId == (int)MerProcessStatusEnum.RECEIVED)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.Sent;
                                }
                                else if(e.DocumentProcessStatusId == (int)MerProcessStatusEnum.RECEIVING_CONFIRMED)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.Sent;
                                }
                                else if (e.DocumentProcessStatusId == (int)MerProcessStatusEnum.PAYMENT_FULFILLED)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.Failed;
                                }
                                else if (e.DocumentProcessStatusId == (int)MerProcessStatusEnum.PAYMENT_PARTIALLY_FULLFILLED)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.FailedFinal;
                                }
                                else
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.None;
                                }

                                response.OutboxFetchInnerResponses.Add(documentResponse);
                            }

                            // Success is set only after every entry has been mapped. An exception
                            // part way through reaches the catch with the entries mapped so far
                            // still in the list but with IsSuccess false.
                            response.IsSuccess = true;

                            return response;
                        }
                        else
                        {
                            // Reached when the reply had neither an error body nor a list of
                            // entries.
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus };

                            return response;
                        }
                    }
                }

                // Reached only when the query returned null.
                return null;
            }
            catch (Exception e)
            {
                // Same logging and systemError message as the dispatcher, but for failures in the
                // MeR query or in mapping.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, e);

                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + e.Message };
                return response;
            }
        }

        /// <summary>
        /// Queries ePoslovanje for outgoing documents, either one document by id through
        /// GetDocumentStatusById or all documents in the start-to-end range through
        /// GetDocumentOutgoing. The results are mapped into PtOutboxFetchInnerResponse entries. A
        /// single-document reply is first reshaped into the list response type so both paths share
        /// one mapping loop.
        /// </summary>
        private async Task<PtOutboxFetchResponse> GetSentDocumentsDetailsEposlovanje<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate, string ptIdentifier = null, string bussinesUnit = null)
        {
            PtOutboxFetchResponse response = new PtOutboxFetchResponse();
            try
            {
                GlobalHelper globalHelper = new GlobalHelper();
                if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringGlobal.prowisConnectionDataNotFound };

                    return response;
                }

                // The cast goes through object because T is unconstrained; a non-ePoslovanje
                // handler gives null and ptHandlerError.
                ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler ePoslovanjeHandler = (object)handler as ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler;
                if (ePoslovanjeHandler == null)
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.ptHandlerError };

                    return response;
                }

                ObraRix.Providers.ePoslovanje.V1.Models.EPoslovanjeDocumentOutgoingResponse result = null;
                ObraRix.Providers.ePoslovanje.V1.Models.EPoslovanjeDocumentStatusResponse resultSingle = null;
                // Unlike MeR, the identifier is passed on as a string without being parsed or
                // range-checked.
                if (ptIdentifier != null)
                {
                    resultSingle = await ePoslovanjeHandler.GetDocumentStatusById(ptIdentifier);
                }
                else if (startDate.HasValue && endDate.HasValue)
                {
                    // The dates are unwrapped with Value, which is why both must be present. The
                    // five trailing nulls leave the remaining query arguments unset.
                    result = await ePoslovanjeHandler.GetDocumentOutgoing(startDate.Value, endDate.Value, null, null, null, null, null);
                }
                else
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.generalUnknownParamsError };

                    return response;
                }

                // On the single path, result is still null at this point, so a new list-shaped
                // response is created to carry the one document.
                if(resultSingle != null)
                {
                    if(result == null)
                        result = new ObraRix.Providers.ePoslovanje.V1.Models.EPoslovanjeDocumentOutgoingResponse();

                    // Copying the exception flag, error body and exception lets the shared checks
                    // below treat a single-document failure the same way as a range-query failure.
                    result.isResponseException = resultSingle.isResponseException;
                    result.errorResponse = resultSingle.errorResponse;
                    result.exception = resultSingle.exception;

                    if (result.documentOutgoingResponse == null)
                        result.documentOutgoingResponse = new List<ObraRix.Providers.ePoslovanje.V1.Models.DocumentOutgoingResponse>();    

                    ObraRix.Providers.ePoslovanje.V1.Models.DocumentOutgoingResponse newDocument = new ObraRix.Providers.ePoslovanje.V1.Models.DocumentOutgoingResponse();
                    // Field-by-field copy of the status reply into a DocumentOutgoingResponse, so
                    // the loop below reads the same properties on both paths.
                    newDocument.id = resultSingle.documentStatusResponse.id;
                    newDocument.insertedOn = resultSingle.documentStatusResponse.insertedOn;
                    newDocument.modifiedOn = resultSingle.documentStatusResponse.modifiedOn;
                    newDocument.documentId = resultSingle.documentStatusResponse.documentId;
                    newDocument.documentType = resultSingle.documentStatusResponse.documentType;
                    newDocument.issuedOn = resultSingle.documentStatusResponse.issuedOn;
                    newDocument.amount = resultSingle.documentStatusResponse.amount;
                    newDocument.currency = resultSingle.documentStatusResponse.currency;
                    newDocument.supplierPartyName = resultSingle.documentStatusResponse.supplierPartyName;
                    newDocument.supplierPartyVATId = resultSingle.documentStatusResponse.supplierPartyVATId;
                    newDocument.supplierPartyBusinessUnit = resultSingle.documentStatusResponse.supplierPartyBusinessUnit;
                    newDocument.supplierPartyGLN = resultSingle.documentStatusResponse.supplierPartyGLN;
                    newDocument.customerPartyName = resultSingle.documentStatusResponse.customerPartyName;
                    newDocument.customerPartyVATId = resultSingle.documentStatusResponse.customerPartyVATId;
                    newDocument.customerPartyBusinessUnit = resultSingle.documentStatusResponse.customerPartyBusinessUnit;
                    newDocument.customerPartyGLN = resultSingle.documentStatusResponse.customerPartyGLN;
                    newDocument.status = resultSingle.documentStatusResponse.status;

                    if (newDocument.statusHistory == null)
                        newDocument.statusHistory = new List<ObraRix.Providers.ePoslovanje.V1.Models.StatusHistory>();

                    newDocument.statusHistory = resultSingle.documentStatusResponse.statusHistory;

                    if (newDocument.eReportingRequests == null)
                        newDocument.eReportingRequests = new List<ObraRix.Providers.ePoslovanje.V1.Models.EReportingRequest>();    

                    newDocument.eReportingRequests = resultSingle.documentStatusResponse.eReportingRequests;

                    result.documentOutgoingResponse.Add(newDocument);
                }

                if (result != null)
                {
                    // Checked before errorResponse, so a transport exception hides any error body.
                    if(result.isResponseException)
                    {
                        response.IsSuccess = false;
                        response.ErrorMessages = new List<string>() { AppStringGlobal.generalErrorMessage + Environment.NewLine + result.exception.Message };

                        return response;
                    }
                    else
                    {
                        if(result.errorResponse != null)
                        {
                            response.IsSuccess = false;
                            // Unlike MeR, no individual messages are extracted here; the
                            // errorResponse object itself is appended after the colon.
                            response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus + Environment.NewLine + AppStringProwisEInvoice.generalMessage + ":" + result.errorResponse };

                            return response;
                        }
                        else if(result.documentOutgoingResponse != null)
                        {
                            // Each document becomes one inner response, and an empty list ends
                            // with IsSuccess true and no entries.
                            foreach (ObraRix.Providers.ePoslovanje.V1.Models.DocumentOutgoingResponse document in result.documentOutgoingResponse)
                            {
                                // Indented JSON of the document is kept as OriginalResponse, and
                                // the MD5 is computed over that exact text.
                                string originalResponse = Newtonsoft.Json.JsonConvert.SerializeObject(document, Newtonsoft.Json.Formatting.Indented);

                                string originalResponseChecksum = ChecksumHandler.CalculateStringMD5Sum(originalResponse);

                                // DateSent and DateCreated both take insertedOn. DateDelivered,
                                // RejectReason and the fiscalization fields are filled from the
                                // history and eReporting lists below.
                                PtOutboxFetchInnerResponse documentResponse = new PtOutboxFetchInnerResponse()
                                {
                                    PtIdentifier = document.id.ToString(),
                                    DateUpdated = document.modifiedOn,
                                    DateSent = document.insertedOn,
                                    DateCreated = document.insertedOn,
                                    OriginalResponse = originalResponse
                                };

                                if (originalResponseChecksum != null)
                                {
                                    documentResponse.ChecksumMd5 = originalResponseChecksum;
                                }
                                else
                                {
                                    documentResponse.ChecksumMd5 = "---";
                                }

                                // The whole history is scanned, so when several entries match, the
                                // last one in list order wins. For example, a Delivered entry at
                                // 10:00 followed by another at 11:00 leaves DateDelivered at
                                // 11:00. A document with no Rejected entry keeps RejectReason
                                // null.
                                if (document.statusHistory != null)
                                {
                                    if (document.statusHistory.Count > 0)
                                    {
                                        foreach (ObraRix.Providers.ePoslovanje.V1.Models.StatusHistory statusH in document.statusHistory)
                                        {
                                            if (statusH.status == (int)ObraRix.Providers.ePoslovanje.V1.Enums.ePoslovanjeStatus.Delivered)
                                            {
                                                documentResponse.DateDelivered = statusH.createdOn;
                                            }

                                            if (statusH.status == (int)ObraRix.Providers.ePoslovanje.V1.Enums.ePoslovanjeStatus.Rejected)
                                            {
                                                documentResponse.RejectReason = statusH.note;
                                            }
                                        }
                                    }
                                }

                                // EVIDENCIJA_IZLAZNOG_RACUNA entries fill fiscalizationStatus and
                                // EVIDENCIJA_ISPORUKE_ZA_KOJU_NIJE_IZDAN_ERACUN entries fill
                                // eReportingStatus. Other types are ignored, and a later entry of
                                // the same type replaces the object built for an earlier one.
                                if (document.eReportingRequests != null)
                                {
                                    if (document.eReportingRequests.Count > 0)
                                    {
                                        foreach (ObraRix.Providers.ePoslovanje.V1.Models.EReportingRequest eReporting in document.eReportingRequests)
                                        {
                                            if (eReporting.type == (int)ObraRix.Providers.ePoslovanje.V1.Enums.ePoslovanjeEreportingEnum.EVIDENCIJA_IZLAZNOG_RACUNA)
                                            {
                                                documentResponse.fiscalizationStatus = new PtFiscalizationStatusResponse();
                                                documentResponse.fiscalizationStatus.IsSuccess = eReporting.success;
                                                documentResponse.fiscalizationStatus.FiscalizationTime = eReporting.completedOn;
                                                // Stored as compact JSON of the whole request, not
                                                // in the indented form used for OriginalResponse.
                                                documentResponse.fiscalizationStatus.EncodedFiscalMessage = Newtonsoft.Json.JsonConvert.SerializeObject(eReporting);
                                            }
                                            else if (eReporting.type == (int)ObraRix.Providers.ePoslovanje.V1.Enums.ePoslovanjeEreportingEnum.EVIDENCIJA_ISPORUKE_ZA_KOJU_NIJE_IZDAN_ERACUN)
                                            {
                                                documentResponse.eReportingStatus = new PtFiscalizationStatusResponse();
                                                documentResponse.eReportingStatus.IsSuccess = eReporting.success;
                                                documentResponse.eReportingStatus.FiscalizationTime = eReporting.completedOn;
                                                documentResponse.eReportingStatus.EncodedFiscalMessage = Newtonsoft.Json.JsonConvert.SerializeObject(eReporting);
                                            }
                                        }
                                    }
                                }

                                // These defaults remain for any status code that neither chain
                                // below handles.
                                documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Unsent;
                                documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.None;

                                // The first chain sets only ublStatus: codes 1 and 2 give Sent, 3
                                // gives InProcess, 4 gives Delivered and 9 gives Accepted.
                                if (document.status == 1)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Sent;
                                }
                                else if (document.status == 2)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Sent;
                                }
                                else if (document.status == 3)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.InProcess;
                                }
                                else if(document.status == 4)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Delivered;
                                }
                                else if(document.status == 9)
                                {
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Accepted;
                                }

                                // Codes 5 to 8 pair Delivered with a process status: 5 Fiscalized,
                                // 6 InProcess, 7 Failed, 8 FailedFinal. The two chains share no
                                // codes, so at most one branch sets ublStatus. Status 7, for
                                // example, yields Delivered and Failed, while 0 or 10 keeps Unsent
                                // and None.
                                if (document.status == 5)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.Fiscalized;
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Delivered;
                                }
                                else if (document.status == 6)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.InProcess;
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Delivered;
                                }
                                else if (document.status == 7)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.Failed;
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Delivered;
                                }
                                else if (document.status == 8)
                                {
                                    documentResponse.UblProcessStatus = ObraRix.Providers.Common.UblProcessStatusEnum.FailedFinal;
                                    documentResponse.ublStatus = ObraRix.Providers.Common.UblStatusEnum.Delivered;
                                }

                                response.OutboxFetchInnerResponses.Add(documentResponse);
                            }

                            // Success is set once the loop finishes; a mid-loop exception leaves
                            // the partial list with IsSuccess false.
                            response.IsSuccess = true;

                            return response;
                        }
                        else
                        {
                            // Reached when the reply had neither an error body nor a document
                            // list.
                            response.IsSuccess = false;
                            response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus };

                            return response;
                        }
                    }
                }

                // Reached when the range query returned null and there was no single-document
                // reply to convert.
                return null;
            }
            catch (Exception e)
            {
                // Also catches a single-document reply whose documentStatusResponse is null,
                // because reading its fields throws before the shared checks run.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, e);

                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + e.Message };
                return response;
            }
        }

        /// <summary>
        /// Validates the connection and the FINA handler type, then hands the work to
        /// GetSentDocumentsDetailsFinaSingle or GetSentDocumentsDetailsFinaList and returns their
        /// response as is. Unlike the other two provider methods, this one forwards bussinesUnit on
        /// both paths.
        /// </summary>
        private async Task<PtOutboxFetchResponse> GetSentDocumentsDetailsFina<T>(EracuniDatabase baza, T handler, DateTime? startDate, DateTime? endDate, string ptIdentifier = null, string bussinesUnit = null)
        {
            PtOutboxFetchResponse response = new PtOutboxFetchResponse();
            try
            {
                GlobalHelper globalHelper = new GlobalHelper();
                if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringGlobal.prowisConnectionDataNotFound };

                    return response;
                }

                // The cast only checks the handler type; the original handler of type T is what
                // gets passed on.
                FinaHandler finaHandler = (object)handler as FinaHandler;
                if(finaHandler == null)
                {
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.ptHandlerError };

                    return response;
                }

                // Same priority rule as the other providers: an identifier overrides any dates
                // that are also supplied.
                if (ptIdentifier != null)
                {
                    response = await GetSentDocumentsDetailsFinaSingle(baza, handler, ptIdentifier, bussinesUnit);

                    return response;
                }
                else if (startDate.HasValue && endDate.HasValue)
                {
                    response = await GetSentDocumentsDetailsFinaList(baza, handler, startDate, endDate, bussinesUnit);

                    return response;
                }
                else
                {
                    // Reached when there is no identifier and at least one of the two dates is
                    // missing.
                    response.IsSuccess = false;
                    response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.generalUnknownParamsError };

                    return response;
                }
            }
            catch (Exception e)
            {
                // Catches exceptions from the handler check and from either awaited FINA call, and
                // reports them with systemError.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, e);

                response.IsSuccess = false;
                response.ErrorMessages = new List<string>() { AppStringProwisEInvoice.systemError + Environment.NewLine + e.Message };
                return response;
            }
        }
    }
}
