/*
 * Reports the rejection of a received e-invoice through one of three providers (MeR, ePoslovanje
 * or FINA) and records the outcome on the local received-invoice row. ReportDocumentRejection
 * checks its inputs and sets up the database connection. It then loads the active access point for
 * the requested provider, together with its settings and permissions, and builds that provider's
 * handler from them. Next it calls the provider and turns every reply into a response object.
 * After a successful report it calls the two private helpers in a fixed order: the first stores
 * the reason, date and type, and the second sets the reported flag. Each helper initializes the
 * connection again and opens its own context.
 */
using DevExpress.XtraEditors;
using ObraRix.Common.Enums;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;
using ObraRix.Providers.Common;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.MeR.V1.Models;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Validators;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Helpers;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Always returns a response rather than throwing, because the whole body sits inside a try
        /// whose catch builds a systemError response. companyOib is used to build the provider
        /// handler and also in the FINA status query. buyerBusinessUnit is only passed on the FINA
        /// path. rejectReason, rejectionDate and razlogEnum are stored on the local row once a
        /// report succeeds.
        /// </summary>
        public async Task<Models.Custom.Digitalizacija.PtRejectDocumentEReportingResponse> ReportDocumentRejection(
            EracuniDatabase baza, string companyOib, eInvoiceProvidersEnum provider, string ptIdentifier,
            string rejectReason, DateTime rejectionDate, razlogOdbijanja razlogEnum, string buyerBusinessUnit = null)
        {
            // Starts empty; every return path below sets IsSuccess before handing the object back,
            // and most of them also set ErrorMessage.
            Models.Custom.Digitalizacija.PtRejectDocumentEReportingResponse response = new();

            try
            {
                #region Preovere

                // Both a null and an empty identifier stop here, before any database or network
                // work. For example, "" returns electronicIdIsMandatory at once.
                if (string.IsNullOrEmpty(ptIdentifier))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.electronicIdIsMandatory;
                    return response;
                }

                // The reason is mandatory for all three providers, and it is also what the helper
                // later writes to RazlogOdbijanja. It skips writing empty text, so this check
                // keeps a stored rejection from having no reason.
                if (string.IsNullOrEmpty(rejectReason))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.rejectReasonIsMandatory;
                    return response;
                }

                GlobalHelper global = new();

                // Runs before any context is created in this method. The two helpers repeat the
                // same call before opening their own contexts, so they also work when called on
                // their own.
                if (!global.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.dbOrPtError;
                    return response;
                }

                #endregion

                // Only the variables for the requested provider get filled below. The other two
                // sets stay null, and their environments stay TEST.
                MerHandler merHandler = null;
                ePoslovanjeHandler ePoslovanjeHandler = null;
                FinaHandler finaHandler = null;

                // TEST is only a starting value; it is replaced by the settings row's
                // OkolinaIdentifikator once an active access point is found for the provider.
                EnvironmentEnum merEnumEnvironment = EnvironmentEnum.TEST;
                EnvironmentEnum ePoslovanjeEnumEnvironment = EnvironmentEnum.TEST;
                EnvironmentEnum finaEnumEnvironment = EnvironmentEnum.TEST;

                EraPristupnaTocka? merPt = null;
                EraPristupnaTocka? ePoslovanjePt = null;
                EraPristupnaTocka? finaPt = null;

                EraPristupnaTockaPostavke? merSettings = null;
                EraPristupnaTockaPostavke? ePoslovanjeSettings = null;
                EraPristupnaTockaPostavke? finaSettings = null;

                EraPristupnaTockaOvlasti? merPermissions = null;
                EraPristupnaTockaOvlasti? ePoslovanjePermissions = null;
                EraPristupnaTockaOvlasti? finaPermissions = null;

                #region Učitavanje pristupnih točaka

                using (ZalnotecDataContext dbPristupnaTockaContext = new())
                {
                    // Loads every active access point into memory, then picks one by comparing
                    // SwIdentifikator with the integer value of the provider enum. For example,
                    // the MeR row is the one whose SwIdentifikator equals
                    // (int)eInvoiceProvidersEnum.MeR.
                    var pristupne = await dbPristupnaTockaContext.EraPristupnaTocka.Where(x => x.IsAktivan == true).ToListAsync();

                    if (provider == eInvoiceProvidersEnum.MeR)
                    {
                        // FirstOrDefault takes the first matching row when several share the
                        // identifier, and gives null when none match. In that case merHandler is
                        // never built.
                        merPt = pristupne.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.MeR).FirstOrDefault();

                        if (merPt != null && merPt.IsAktivan)
                        {
                            // Settings and permissions are separate rows keyed by the access
                            // point's Id, and they are read synchronously. When several rows
                            // exist, the first one is used.
                            merSettings = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x =>
                                x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();

                            merPermissions = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x =>
                                x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();

                            // The stored integer is cast straight to EnvironmentEnum, so the value
                            // kept in OkolinaIdentifikator must match one of that enum's members.
                            merEnumEnvironment = (EnvironmentEnum)merSettings.OkolinaIdentifikator;

                            // Builds the typed MeR handler from the provider, the environment, the
                            // company OIB and the three loaded rows. That handler carries the
                            // connection used by the Reject call below.
                            merHandler = InitializeProvider<MerHandler>(eInvoiceProvidersEnum.MeR, merEnumEnvironment, companyOib, merPt, merSettings, merPermissions);
                        }
                    }
                    else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                    {
                        // Same lookup as for MeR, but for the access point registered under the
                        // ePoslovanje identifier.
                        ePoslovanjePt = pristupne.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.ePoslovanje).FirstOrDefault();

                        if (ePoslovanjePt != null && ePoslovanjePt.IsAktivan)
                        {
                            ePoslovanjeSettings = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x =>
                                x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();

                            ePoslovanjePermissions = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x =>
                                x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();

                            ePoslovanjeEnumEnvironment = (EnvironmentEnum)ePoslovanjeSettings.OkolinaIdentifikator;

                            ePoslovanjeHandler = InitializeProvider<ePoslovanjeHandler>(eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeEnumEnvironment, companyOib, ePoslovanjePt, ePoslovanjeSettings, ePoslovanjePermissions);
                        }
                    }
                    else if (provider == eInvoiceProvidersEnum.FINA)
                    {
                        // Same lookup again for FINA. The resulting finaHandler is only used for
                        // the status query further down.
                        finaPt = pristupne.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.FINA).FirstOrDefault();

                        if (finaPt != null && finaPt.IsAktivan)
                        {
                            finaSettings = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x =>
                                x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();

                            finaPermissions = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x =>
                                x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();

                            finaEnumEnvironment = (EnvironmentEnum)finaSettings.OkolinaIdentifikator;

                            finaHandler = InitializeProvider<FinaHandler>(eInvoiceProvidersEnum.FINA, finaEnumEnvironment, companyOib, finaPt, finaSettings, finaPermissions);
                        }
                    }
                }

                #endregion

                // Dispatches on the provider a second time, now to send or check the rejection.
                // Each branch returns, so the code after the last branch only runs for a provider
                // value other than these three.
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    
                    // MeR expects a numeric document id. For example, "4711" parses to 4711 and
                    // goes on. Text such as "abc", or the string "0", leaves ptId at 0 and returns
                    // errorChangingStatus without calling MeR.
                    int ptId = 0;

                    int.TryParse(ptIdentifier, out ptId);

                    if (ptId != 0)
                    {                      
                        // Maps the local reason to MeR's reason type. Manjak becomes
                        // QUANTITY_SHORTAGE and PromjenaCijene becomes PRICE_CHANGE. Sustav, and
                        // any other value, stays OTHER_REASON.
                        MerRejectionReasonTypeEnum type = MerRejectionReasonTypeEnum.OTHER_REASON;

                        if (razlogEnum == razlogOdbijanja.Manjak)
                            type = MerRejectionReasonTypeEnum.QUANTITY_SHORTAGE;
                        else if (razlogEnum == razlogOdbijanja.PromjenaCijene)
                            type = MerRejectionReasonTypeEnum.PRICE_CHANGE;
                        else if (razlogEnum == razlogOdbijanja.Sustav)
                            type = MerRejectionReasonTypeEnum.OTHER_REASON;


                        // The rejection time sent to MeR is shifted one minute earlier; for
                        // example, 10:15:00 is sent as 10:14:00. The helpers below still store the
                        // unshifted rejectionDate locally.
                        var response_mer = await merHandler.Reject(ptId, rejectionDate.AddMinutes(-1), rejectReason, type);

                       if (response_mer != null)
                        {
                            // On the exception path the message is chosen in order of preference.
                            // MeR's V3 error body (message and trace id) comes first, then the
                            // exception text, and finally the generic errorChangingStatus.
                            if (response_mer.isResponseException)
                            {
                                if(response_mer.errorResponseV3 != null)
                                {
                                    response.IsSuccess = false;
                                    // The combined text has the form "generalMessage: message ->
                                    // traceId", which keeps MeR's trace id visible to the user.
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.generalMessage + ": " + response_mer.errorResponseV3.message + " -> " + response_mer.errorResponseV3.traceId;
                                    return response;
                                }
                                else if (response_mer.exception != null)
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.generalMessage + ": " + response_mer.exception?.ToString();
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                            else
                            {
                                

                                if (!response_mer.isResponseException)
                                {


                                    // Even without an exception, an error body takes priority over
                                    // a reject response. The local row is therefore only touched
                                    // when MeR returned no error body.
                                    if (response_mer.errorResponseV3 != null)
                                    {
                                        response.IsSuccess = false;
                                        response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.generalMessage + ": " + response_mer.errorResponseV3.message + " -> " + response_mer.errorResponseV3.traceId;
                                        return response;
                                    }
                                    else if (response_mer.rejectResponse != null)
                                    {

                                        // Order matters: reason, date and type are written first,
                                        // then the reported flag. Status is passed as null, so the
                                        // business status columns keep their current values.
                                        // Neither helper's boolean result is checked on this path,
                                        // so the response reflects MeR's answer alone.
                                        UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier,null, rejectReason, rejectionDate, razlogEnum);
                                        UpdateRejectionReportStatus(baza, ptIdentifier);

                                        response.isRejectionReportedSuccesfully = true;

                                        // The timestamp, encoded XML and request id all come from
                                        // MeR's reject response, not from the local clock.
                                        response.reportTimestamp = response_mer.rejectResponse.fiscalizationTimestamp;

                                        response.encodedXmlResponse = response_mer.rejectResponse.encodedXml;
                                        response.fiscalizationRequestId = response_mer.rejectResponse.fiscalizationRequestId;

                                        response.IsSuccess = true;

                                        return response;

                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                                        return response;
                                    }
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                        return response;
                    }
                }
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    // ePoslovanje takes the identifier as text, without parsing. The local reason
                    // enum is passed through as it is, with no mapping to a provider type.
                    if (ptIdentifier != null)
                    {
                        // Unlike the MeR path, the rejection date is sent unshifted.
                        var response_eposlovanje_reject = await ePoslovanjeHandler.PostIzvjestavanjeOznaciKaoOdbijen(ptIdentifier, rejectionDate, rejectReason, razlogEnum);


                        if (response_eposlovanje_reject != null)
                        {
                            if (response_eposlovanje_reject.isResponseException)
                            {
                                if(response_eposlovanje_reject.errorResponse != null)
                                {
                                    response.IsSuccess = false;
                                    // The provider's error object is turned into text with
                                    // ToString and appended after generalMessage.
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.generalMessage + ": " + response_eposlovanje_reject.errorResponse.ToString();
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                            else
                            {
                                if (!response_eposlovanje_reject.isResponseException)
                                {
                                    // As with MeR, an error body takes priority over the list of
                                    // e-reporting responses when both could be present.
                                    if (response_eposlovanje_reject.errorResponse != null)
                                    {
                                        response.IsSuccess = false;
                                        response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.generalMessage + ": " + response_eposlovanje_reject.errorResponse.ToString();
                                        return response;
                                    }
                                    else if (response_eposlovanje_reject.eReportingRequestsResponses != null)
                                    {
                                        // On this path the first helper's result decides
                                        // IsSuccess. UpdateRejectionReportStatus runs regardless,
                                        // and its own result is ignored.
                                        bool updated_status = UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier, null, rejectReason, rejectionDate, razlogEnum);
                                        UpdateRejectionReportStatus(baza, ptIdentifier);

                                        if (updated_status)
                                        {
                                            // ePoslovanje returns no fiscal timestamp or XML here.
                                            // The report time is therefore the local clock at the
                                            // moment of the reply, and the XML is left null.
                                            response.isRejectionReportedSuccesfully = true;

                                            response.reportTimestamp = DateTime.Now;
                                            response.encodedXmlResponse = null;


                                            response.IsSuccess = true;

                                            return response;

                                        }
                                        else
                                        {
                                            // The provider accepted the report but the local
                                            // reason update returned false. The response then says
                                            // the rejection was reported, with IsSuccess false and
                                            // no ErrorMessage set.
                                            response.isRejectionReportedSuccesfully = true;

                                            response.reportTimestamp = DateTime.Now;
                                            response.encodedXmlResponse = null;


                                            response.IsSuccess = false;

                                            return response;
                                        }

                                    }
                                    else
                                    {
                                        response.IsSuccess = false;
                                        response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                                        return response;
                                    }
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorChangingStatus;
                        return response;
                    }
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    // No rejection is sent on the FINA path. The code asks for the received
                    // document's fiscal status, using the FINA id, the company OIB and the
                    // optional buyer business unit, and reads the rejection-report status from the
                    // answer.
                    GetIncomingInvoiceFiskStatusAckMsgResponse resp = await finaHandler.GetReceivedDocumentFiscalStatusByFinaId(companyOib, ptIdentifier,buyerBusinessUnit);

                    // A transport or processing error detected by the FINA handler ends the call
                    // with errorWhlieCheckingDocumentStatus before the channel is inspected.
                    if (resp.IsErrorDetected)
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus;
                        return response;
                    }

                    // B2B and B2G replies arrive in separate, differently typed properties with
                    // the same shape. Resp.Channel tells which one is filled.
                    if (resp.Channel == Externals.FinaCommunicator.Enums.FinaChannelEnum.B2B)
                    {
                        // Both ACCEPTED and MSG_NOT_VALID_XML acknowledgements are allowed through
                        // to inspect the Item. Any other code returns
                        // errorWhlieCheckingDocumentStatus.
                        if (resp.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED || resp.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID_XML)
                        {
                            // Item holds either a fiscal-status payload or an ErrorType. The
                            // pattern match tells them apart and binds the payload.
                            if (resp.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsgB2BIncomingInvoiceFiskStatus finaresponse)
                            {
                                // When FINA reports the document as fiscalized, the flag and its
                                // timestamp are saved to the active EraReceived row. This happens
                                // before, and independently of, the rejection-report check below.
                                if (finaresponse.FiskStatus.Status)
                                {
                                    using (Models.ZalnotecInvoices.ZalnotecInvoicesContext dbInvoice = new Models.ZalnotecInvoices.ZalnotecInvoicesContext())
                                    {
                                        var invoice = await dbInvoice.EraReceived.Where(x => x.PtIdentifikator == ptIdentifier && x.IsAktivan == true).FirstOrDefaultAsync();

                                        invoice.IsFiskaliziran = finaresponse.FiskStatus.Status;
                                        invoice.FiskaliziranVrijeme = finaresponse.FiskStatus.StatusTimestamp;
                                        dbInvoice.Update(invoice);
                                        dbInvoice.SaveChanges();
                                    }
                                }

                                // The rejection counts as reported only when FINA's own
                                // rejection-report status is true. The two helpers then run in the
                                // same order as for the other providers.
                                if (finaresponse.ReportRejectionStatus.Status)
                                {
                                    UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier, null, rejectReason, rejectionDate, razlogEnum);
                                    UpdateRejectionReportStatus(baza, ptIdentifier);

                                    response.isRejectionReportedSuccesfully = finaresponse.ReportRejectionStatus.Status;

                                    // The report time comes from FINA's rejection status
                                    // timestamp. No XML is returned on this path.
                                    response.reportTimestamp = finaresponse.ReportRejectionStatus.StatusTimestamp;
                                    response.encodedXmlResponse = null;


                                    response.IsSuccess = finaresponse.ReportRejectionStatus.Status;

                                    return response;
                                }
                                else
                                {
                                    // FINA does not show the rejection as reported, so the local
                                    // row keeps its rejection fields unchanged. Any fiscal flag
                                    // saved above remains saved.
                                    response.IsSuccess = false;
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus;
                                    return response;
                                }
                            }                           
                            else if (resp.B2BGetB2BIncomingInvoiceFiskStatusAckMsg.Item is FinaB2BReceiveService.ErrorType errResponse)
                            {
                                response.IsSuccess = false;
                                // FINA's error message and error text are joined with a line
                                // break. For example, "Invalid" and "Unknown id" become two lines.
                                response.ErrorMessage = errResponse.ErrorMessage + Environment.NewLine + errResponse.ErrorText;
                                return response;
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus;
                                return response;
                            }
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus;
                            return response;
                        }
                    }
                    else if (resp.Channel == Externals.FinaCommunicator.Enums.FinaChannelEnum.B2G)
                    {
                        // Same acknowledgement rule as the B2B branch, applied to the B2G message.
                        if (resp.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED || resp.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.MSG_NOT_VALID_XML)
                        {
                            if (resp.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsgB2GIncomingInvoiceFiskStatus finaresponse)
                            {
                                // Same fiscal-status save as in the B2B branch, using the B2G
                                // payload.
                                if (finaresponse.FiskStatus.Status)
                                {
                                    using (Models.ZalnotecInvoices.ZalnotecInvoicesContext dbInvoice = new Models.ZalnotecInvoices.ZalnotecInvoicesContext())
                                    {
                                        var invoice = await dbInvoice.EraReceived.Where(x => x.PtIdentifikator == ptIdentifier && x.IsAktivan == true).FirstOrDefaultAsync();

                                        invoice.IsFiskaliziran = finaresponse.FiskStatus.Status;
                                        invoice.FiskaliziranVrijeme = finaresponse.FiskStatus.StatusTimestamp;
                                        dbInvoice.Update(invoice);
                                        dbInvoice.SaveChanges();
                                    }
                                }

                                // Same rejection-report handling as in the B2B branch.
                                if (finaresponse.ReportRejectionStatus.Status)
                                {
                                    UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier, null, rejectReason, rejectionDate, razlogEnum);
                                    UpdateRejectionReportStatus(baza, ptIdentifier);

                                    response.isRejectionReportedSuccesfully = finaresponse.ReportRejectionStatus.Status;

                                    response.reportTimestamp = finaresponse.ReportRejectionStatus.StatusTimestamp;
                                    response.encodedXmlResponse = null;


                                    response.IsSuccess = finaresponse.ReportRejectionStatus.Status;

                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus;
                                    return response;
                                }
                            }

                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus;
                                return response;
                            }
                        }
                        else if (resp.B2GGetB2GIncomingInvoiceFiskStatusAckMsg.Item is FinaB2GReceiveService.ErrorType errResponse)
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = errResponse.ErrorMessage + Environment.NewLine + errResponse.ErrorText;
                            return response;
                        }
                        else
                        {
                            response.IsSuccess = false;
                            response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.errorWhlieCheckingDocumentStatus;
                            return response;
                        }
                    }
                    else
                    {
                        // A channel that is neither B2B nor B2G returns IsSuccess false with no
                        // ErrorMessage.
                        response.IsSuccess = false;
                        return response;
                    }
                    
                }

                // Reached only when provider matches none of the three branches above.
                response.IsSuccess = false;
                response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.noPtSelected;
                return response;
            }
            catch (Exception ex)
            {
                // Any exception in the whole method is logged under the PROWIS_ERACUN module. It
                // is then reported as systemError followed by the exception's message on a new
                // line.
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                response.IsSuccess = false;
                response.ErrorMessage = Localization.ProwisEInvoice.AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message;
                return response;
            }
        }

        /// <summary>
        /// Finds the first active EraReceived row whose PtIdentifikator equals ptIdentifier, and
        /// applies only the values actually given: a non-null status, a non-empty reason, a
        /// non-null date and a non-null enum. For example, passing a null status and reason "X"
        /// changes only the reason, date and type. It returns true only after SaveChanges. It
        /// returns false when the connection cannot be initialized, when no active row matches, or
        /// when any exception occurs; exceptions are swallowed without logging.
        /// </summary>
        private bool UpdateProcessStatusAndRejectReasonInDatabaseReceived(EracuniDatabase baza, string ptIdentifier,
            UblProcessStatusEnum? status, string rejectReason,  DateTime? rejectionDate, razlogOdbijanja? razlogEnum)
        {
            try
            {
                GlobalHelper global = new ();

                if (!global.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    return false;
                }

                using (Models.ZalnotecInvoices.ZalnotecInvoicesContext dbInvoice = new())
                {
                    // Only rows with IsAktivan true count, so an inactive row with the same
                    // identifier is never updated.
                    var invoice = dbInvoice.EraReceived.Where(x => x.PtIdentifikator == ptIdentifier && x.IsAktivan == true).FirstOrDefault();


                    if (invoice != null)
                    {
                        if (status != null)
                        {
                            // The status is stored twice: as its integer value in
                            // PoslovniStatus_Id and as the enum member's name in
                            // PoslovniStatusOpis.
                            invoice.PoslovniStatus_Id = (int)status;
                            invoice.PoslovniStatusOpis = status.ToString();
                        }

                        if (!string.IsNullOrEmpty(rejectReason))
                        {

                            invoice.RazlogOdbijanja = rejectReason;
                        }

                        if (rejectionDate!= null)
                        {
                            invoice.VrijemeOdbijanja = rejectionDate.Value;
                        }

                        if (razlogEnum != null)
                        {
                            // TipOdbijanja stores the enum member's name as text; for example,
                            // razlogOdbijanja.Manjak is saved as "Manjak".
                            invoice.TipOdbijanja = razlogEnum.ToString();
                        }

                        dbInvoice.Update(invoice);
                        dbInvoice.SaveChanges();


                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Marks the same active EraReceived row as having its rejection reported by setting
        /// IsIzvjescenoOdbijanje. It returns false, without logging, when the connection fails, no
        /// active row matches, or an exception occurs. Running it again just leaves the flag true.
        /// </summary>
        private bool UpdateRejectionReportStatus(EracuniDatabase baza, string ptIdentifier)
        {
            try
            {
                GlobalHelper global = new();

                if (!global.InitializeEInvoiceZalnotecDatabaseConnectionString(baza))
                {
                    return false;
                }

                using (Models.ZalnotecInvoices.ZalnotecInvoicesContext dbInvoice = new())
                {
                    var invoice = dbInvoice.EraReceived.Where(x => x.PtIdentifikator == ptIdentifier && x.IsAktivan == true).FirstOrDefault();


                    if (invoice != null)
                    {
                        // Only this flag changes; the reason, date and type columns written by the
                        // other helper are left as they are.
                        invoice.IsIzvjescenoOdbijanje = true;
                        dbInvoice.Update(invoice);
                        dbInvoice.SaveChanges();

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
