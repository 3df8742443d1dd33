/*
 * Rejects a received e-invoice at one of three providers, chosen by the eInvoiceProvidersEnum
 * argument, and then records the rejection in the local database. ChangeDocumentStatusToReject
 * first checks the identifier and reason text and initialises the connection string for the given
 * database. It then loads the active EraPristupnaTocka rows and, for the chosen provider only,
 * that point's settings and permissions rows, which InitializeProvider uses to build the matching
 * handler. The handler sends the reject request, and a confirmed reply leads to
 * UpdateProcessStatusAndRejectReasonInDatabaseReceived and a PtRejectDocumentResponse carrying the
 * reason code, text and time. Provider errors and caught exceptions come back as IsSuccess false
 * with an ErrorMessage rather than as thrown exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using FinaCommunicator.FinaB2BReceiveService;
using ObraRix.Common.Enums;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;
using ObraRix.Providers.Common;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.MeR.V1.Models;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Enums;
using ObraRix.Providers.ePoslovanje.V1.Models;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Helpers;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.Handlers
{
    public partial class DigitalizacijaHandler
    {
        /// <summary>
        /// Sends a reject status for the document identified by ptIdentifier at the given provider.
        /// The baza argument is used twice: for the connection string setup and again for the local
        /// status update. razlogEnum is stored locally and, for FINA, mapped to the provider's
        /// reason code. buyerBusinessUnit is forwarded only on the FINA path.
        /// </summary>
        public async Task<PtRejectDocumentResponse> ChangeDocumentStatusToReject(EracuniDatabase baza, string companyOib, eInvoiceProvidersEnum provider, string ptIdentifier, string rejectReason, razlogOdbijanja razlogEnum, string? buyerBusinessUnit = null)
        {
            // A single response object is filled and returned by every exit path, including the
            // catch block.
            PtRejectDocumentResponse response = new PtRejectDocumentResponse();

            try
            {
                // A null or empty identifier is refused before any database or network work is
                // done.
                if (string.IsNullOrEmpty(ptIdentifier))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.electronicIdIsMandatory;
                    return response;
                }

                // The reason text is mandatory for all three providers, because each one sends it
                // with the reject request.
                if (string.IsNullOrEmpty(rejectReason))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.rejectReasonIsMandatory;
                    return response;
                }

                // The connection string has to be set up before any ZalnotecDataContext is created
                // below. If it fails, the method stops before contacting a provider.
                GlobalHelper globalHelper = new GlobalHelper();

                //BAZA
                bool result = globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(baza);

                // A false result means no context can be used, so the method returns dbOrPtError
                // without querying anything.
                if (result == false)
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.dbOrPtError;
                    return response;
                }

                //PROVIDERI
                MerHandler? mer = null;
                // Only the handler that matches provider is assigned below; the other two stay
                // null for the whole call.
                ePoslovanjeHandler? ePoslovanje = null;
                FinaHandler? fina = null;

                // These keep the enum default unless the matching branch reads a value from the
                // settings row.
                EnvironmentEnum merOkolina = default;
                EnvironmentEnum ePoslovanjeOkolina = default;
                EnvironmentEnum finaOkolina = default;

                //PRISTUPNE TOČKE
                EraPristupnaTocka merPt = null;
                EraPristupnaTocka ePoslovanjePt = null;
                EraPristupnaTocka finaPt = null;

                EraPristupnaTockaPostavke merPtPostavke = null;
                EraPristupnaTockaPostavke ePoslovanjePtPostavke = null;
                EraPristupnaTockaPostavke finaPtPostavke = null;

                EraPristupnaTockaOvlasti merPtOvlasti = null;
                EraPristupnaTockaOvlasti ePoslovanjePtOvlasti = null;
                EraPristupnaTockaOvlasti finaPtOvlasti = null;

                // The context is disposed at the end of this block, before any provider call; the
                // handlers built inside it are used after it closes.
                using (ZalnotecDataContext dbPristupnaTockaContext = new ZalnotecDataContext())
                {
                    // Only active rows are loaded, so the IsAktivan checks further down test rows
                    // that this filter has already kept.
                    List<EraPristupnaTocka> pristupneTocke = await dbPristupnaTockaContext.EraPristupnaTocka.Where(x => x.IsAktivan == true).ToListAsync();

                    // Each branch picks the first loaded row whose SwIdentifikator equals the
                    // integer value of the provider enum. If no row matches, that provider's
                    // handler stays null.
                    if (provider == eInvoiceProvidersEnum.MeR)
                    {
                        //MER
                        merPt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.MeR).FirstOrDefault();
                        if (merPt != null)
                        {
                            if (merPt.IsAktivan)
                            {
                                //POSTAVKE I OVLASTI
                                merPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();
                                // Only the first settings row and the first permissions row for
                                // the point are used. Unlike the list load above, these two
                                // queries run synchronously.
                                merPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == merPt.Id).FirstOrDefault();

                                // The stored integer is cast directly, so OkolinaIdentifikator
                                // must hold a value defined in EnvironmentEnum.
                                merOkolina = (EnvironmentEnum)merPtPostavke.OkolinaIdentifikator;

                                //INICIJALIZACIJA MER
                                mer = InitializeProvider<MerHandler>(eInvoiceProvidersEnum.MeR, merOkolina, companyOib, merPt, merPtPostavke, merPtOvlasti);
                            }
                        }
                    }
                    else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                    {
                        //ePoslovanje
                        ePoslovanjePt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.ePoslovanje).FirstOrDefault();
                        // Same lookup as for MeR, keyed on the ePoslovanje enum value.
                        if (ePoslovanjePt != null)
                        {
                            if (ePoslovanjePt.IsAktivan)
                            {
                                //POSTAVKE I OVLASTI
                                ePoslovanjePtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();
                                // One settings row and one permissions row per point, found by
                                // EraPristupnaTocka_Id.
                                ePoslovanjePtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == ePoslovanjePt.Id).FirstOrDefault();

                                // The environment comes from the settings row and is passed to
                                // InitializeProvider together with the point, settings and
                                // permissions.
                                ePoslovanjeOkolina = (EnvironmentEnum)ePoslovanjePtPostavke.OkolinaIdentifikator;

                                //INICIJALIZACIJA ePoslovanje
                                ePoslovanje = InitializeProvider<ePoslovanjeHandler>(eInvoiceProvidersEnum.ePoslovanje, ePoslovanjeOkolina, companyOib, ePoslovanjePt, ePoslovanjePtPostavke, ePoslovanjePtOvlasti);
                            }
                        }
                    }
                    else if (provider == eInvoiceProvidersEnum.FINA)
                    {
                        //FINA
                        finaPt = pristupneTocke.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.FINA).FirstOrDefault();
                        // Same lookup again, keyed on the FINA enum value.
                        if (finaPt != null)
                        {
                            if (finaPt.IsAktivan)
                            {
                                //POSTAVKE I OVLASTI
                                finaPtPostavke = dbPristupnaTockaContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();
                                finaPtOvlasti = dbPristupnaTockaContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == finaPt.Id).FirstOrDefault();

                                // The FINA environment is taken from its own settings row,
                                // independent of the other providers.
                                finaOkolina = (EnvironmentEnum)finaPtPostavke.OkolinaIdentifikator;

                                //INICIJALIZACIJA FINA
                                fina = InitializeProvider<FinaHandler>(eInvoiceProvidersEnum.FINA, finaOkolina, companyOib, finaPt, finaPtPostavke, finaPtOvlasti);
                            }
                        }
                    }
                }

                //ZA MER
                if (provider == eInvoiceProvidersEnum.MeR)
                {
                    // The MeR call needs a numeric document id. TryParse leaves id at 0 on
                    // failure, so "12345" gives 12345, while "ABC-1" gives 0 and leads to the
                    // error branch below.
                    int id = 0;
                    int.TryParse(ptIdentifier, out id);

                    // A parsed value of 0, whether from a failed parse or a literal "0", is
                    // treated as having no usable id.
                    if (id != 0)
                    {
                        // Requests the Rejected process status with the reason text; the final
                        // argument is passed as null.
                        MerUpdateDokumentProcessStatusResponse odgovor = await mer.UpdateDokumentProcessStatus(id, MerProcessStatusEnum.Rejected, rejectReason, null);
                        if (odgovor != null)
                        {
                            //ERROR RESPONCE
                            if (odgovor.isResponseException)
                            {
                                // When an error body is present, its messages are joined into a
                                // single detailed message; otherwise only the generic
                                // status-change error is returned.
                                if (odgovor.errorResponse != null)
                                {
                                    StringBuilder errors = new StringBuilder();

                                    // errors is iterated as key and value pairs, where each Value
                                    // is a collection of messages. Every message gets its own
                                    // line, so two keys with one message each give two lines.
                                    foreach (var item in odgovor.errorResponse.errors)
                                    {
                                        foreach (var it in item.Value)
                                        {
                                            errors.AppendLine(it);
                                        }

                                    }

                                    response.IsSuccess = false;
                                    // The message is built as the general send error, a newline,
                                    // the general message label, a colon with the error title, a
                                    // newline, and then the collected lines.
                                    response.ErrorMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine + AppStringProwisEInvoice.generalMessage + ":" + odgovor.errorResponse.title + Environment.NewLine + errors.ToString();
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                            else if (!odgovor.isResponseException)
                            {

                                // A reply without an exception but also without a status body is
                                // still reported as a failed status change.
                                if (odgovor.updateDokumentProcessStatus != null)
                                {
                                    // The rejection counts as confirmed if either the typed status
                                    // or the raw integer status equals Rejected.
                                    if (odgovor.updateDokumentProcessStatus.DokumentProcessStatusExp == MerProcessStatusEnum.Rejected || odgovor.updateDokumentProcessStatus.dokumentProcessStatus == (int)MerProcessStatusEnum.Rejected)
                                    {
                                        //U BAZU SPREMA NOVI STATUS DA JE NAŠ RAČUN ODBIJEN + NOVU OPASKU ZA ODBIJANJE TJ RAZLOG ODBIJANJA

                                        bool updated = UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier, UblProcessStatusEnum.Rejected, rejectReason, odgovor.updateDokumentProcessStatus.updateDate, razlogEnum);

                                        // IsSuccess reflects the provider's confirmation, while
                                        // isRejectedSuccesfully reflects whether the local record
                                        // was updated too. A failed local update therefore still
                                        // returns IsSuccess true, with isRejectedSuccesfully
                                        // false.
                                        if (updated == true)
                                        {
                                            response.rejectCode = razlogEnum;
                                            response.rejectReason = rejectReason;
                                            // The provider's updateDate is also the time written
                                            // to the database, so the caller and the stored record
                                            // carry the same timestamp.
                                            response.rejectTime = odgovor.updateDokumentProcessStatus.updateDate;
                                            response.isRejectedSuccesfully = true;
                                            response.IsSuccess = true;
                                            return response;
                                        }
                                        else
                                        {
                                            // The reason fields are filled even when the local
                                            // update failed, so the caller still learns what the
                                            // provider accepted.
                                            response.rejectCode = razlogEnum;
                                            response.rejectReason = rejectReason;
                                            response.rejectTime = odgovor.updateDokumentProcessStatus.updateDate;
                                            response.isRejectedSuccesfully = false;
                                            response.IsSuccess = true;
                                            return response;
                                        }

                                    }
                                    else
                                    {
                                        // Any status other than Rejected in the reply is treated
                                        // as a failed change.
                                        response.IsSuccess = false;
                                        response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                        return response;
                                    }
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                return response;
                            }
                        }
                        else
                        {
                            // A null reply from the handler gives the generic status-change error.
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                            return response;
                        }
                    }
                    else
                    {
                        //NEIPŠE SE JER NIJE USPJELO IZVADITI ID DOKUMENTA ZA DOHVAĆANJE DETALJA
                        response.IsSuccess = false;
                        // The request is never sent, because no numeric id could be derived from
                        // ptIdentifier.
                        response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                        return response;
                    }
                }
                //ZA EPOSLOVANJE
                else if (provider == eInvoiceProvidersEnum.ePoslovanje)
                {
                    if (ptIdentifier != null)
                    {
                        // Unlike MeR, ePoslovanje takes the identifier as a string, so no parsing
                        // happens before the call.
                        EPoslovanjeDocumentChangeStatusResponse odgovor = await ePoslovanje.PostDocumentStatusChangeById(ptIdentifier, ePoslovanjeStatus.Rejected, rejectReason, null);
                        if (odgovor != null)
                        {
                            if (odgovor.isResponseException)
                            {
                                if (odgovor.errorResponse != null)
                                {
                                    response.IsSuccess = false;
                                    // The error body is turned into text with ToString as a whole
                                    // rather than message by message.
                                    response.ErrorMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine + AppStringProwisEInvoice.generalMessage + ":" + odgovor.errorResponse.ToString();
                                    return response;
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                            else if (!odgovor.isResponseException)
                            {
                                // A successful reply must include a change-status body before the
                                // id comparison below can run.
                                if (odgovor.documentChangeStatusResponse != null)
                                {
                                    int id = 0;
                                    // Parsing happens only to compare against the id returned by
                                    // the provider. For a non-numeric identifier id stays 0.
                                    int.TryParse(ptIdentifier, out id);

                                    // Confirmation requires the returned id to equal the parsed
                                    // identifier; for example "987" matches only a reply whose id
                                    // is 987.
                                    if (odgovor.documentChangeStatusResponse.id == id)
                                    {
                                        //U BAZU SPREMA NOVI STATUS DA JE NAŠ RAČUN ODBIJEN + NOVU OPASKU ZA ODBIJANJE TJ RAZLOG ODBIJANJA

                                        bool updated = UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier, UblProcessStatusEnum.Rejected, rejectReason, odgovor.documentChangeStatusResponse.changedOn, razlogEnum);

                                        // Same split as for MeR: IsSuccess follows the provider,
                                        // and isRejectedSuccesfully follows the local update.
                                        if (updated == true)
                                        {
                                            response.rejectCode = razlogEnum;
                                            response.rejectReason = rejectReason;
                                            // changedOn from the provider reply is both stored
                                            // locally and returned to the caller.
                                            response.rejectTime = odgovor.documentChangeStatusResponse.changedOn;
                                            response.isRejectedSuccesfully = true;
                                            response.IsSuccess = true;
                                            return response;
                                        }
                                        else
                                        {
                                            response.rejectCode = razlogEnum;
                                            response.rejectReason = rejectReason;
                                            response.rejectTime = odgovor.documentChangeStatusResponse.changedOn;
                                            response.isRejectedSuccesfully = false;
                                            response.IsSuccess = true;
                                            return response;
                                        }
                                    }
                                    else
                                    {
                                        // An id mismatch is reported as a failed status change
                                        // even though the provider answered without an exception.
                                        response.IsSuccess = false;
                                        response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                        return response;
                                    }
                                }
                                else
                                {
                                    response.IsSuccess = false;
                                    response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                    return response;
                                }
                            }
                            else
                            {
                                response.IsSuccess = false;
                                response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                                return response;
                            }
                        }
                        else
                        {
                            // A null reply is reported with the generic status-change error.
                            response.IsSuccess = false;
                            response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                            return response;
                        }
                    }
                    else
                    {
                        response.IsSuccess = false;
                        response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                        return response;
                    }
                }
                else if (provider == eInvoiceProvidersEnum.FINA)
                {
                    // FINA needs its own reason code. OTHER_REASON is the starting value, so any
                    // razlogEnum value other than the two VAT-related ones is sent as
                    // OTHER_REASON.
                    FinaB2BReceiveService.InvoiceStatusTypeCodeReason razlogFina = InvoiceStatusTypeCodeReason.OTHER_REASON;

                    // PovratPdv maps to VAT_REASON.
                    if (razlogEnum == razlogOdbijanja.PovratPdv)
                    {
                        razlogFina = InvoiceStatusTypeCodeReason.VAT_REASON;
                    }
                    else if (razlogEnum == razlogOdbijanja.NeRaspolazePdv)
                    {
                        // NeRaspolazePdv maps to NOT_VAT_REASON.
                        razlogFina = InvoiceStatusTypeCodeReason.NOT_VAT_REASON;
                    }
                    else if (razlogEnum == razlogOdbijanja.Ostalo)
                    {
                        razlogFina = InvoiceStatusTypeCodeReason.OTHER_REASON;
                    }

                    // Sends companyOib, the identifier unparsed, the REJECTED status code, the
                    // mapped reason code, the reason text and the optional buyer business unit.
                    ChangeIncomingInvoiceStatusAckMsgResponse odgovor = await fina.ChangeReceivedDocumentStatus(companyOib,ptIdentifier,InvoiceStatusTypeStatusCode.REJECTED,razlogFina,rejectReason, buyerBusinessUnit);
                    // A detected error on the call itself gives only the generic message, with no
                    // provider detail.
                    if (odgovor.IsErrorDetected == false)
                    {
                        // The reply carries either a B2B or a B2G acknowledgement. Any channel
                        // other than B2B is read through the B2G message.
                        if (odgovor.Channel == FinaChannelEnum.B2B)
                        {
                            // The acknowledgement code must equal ACCEPTED, and the Error element
                            // must also be null, before the rejection is treated as done.
                            if (odgovor.B2BChangeB2BIncomingInvoiceStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                if (odgovor.B2BChangeB2BIncomingInvoiceStatusAckMsg.Error == null)
                                {
                                    //ODMAH SPREMA DA JE DOKUMENT ODBIJEN
                                    bool updated = UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier, UblProcessStatusEnum.Rejected, rejectReason, DateTime.Now, razlogEnum);

                                    // The FINA reply gives no change time here, so the local clock
                                    // is used. rejectTime reads DateTime.Now again and can
                                    // therefore differ slightly from the stored value.
                                    response.rejectCode = razlogEnum;
                                    response.rejectReason = rejectReason;
                                    response.rejectTime = DateTime.Now;
                                    response.isRejectedSuccesfully = true;
                                    response.IsSuccess = true;
                                    return response;
                                }
                                else
                                {
                                    // FINA's own error text is passed back unchanged as the error
                                    // message.
                                    response.ErrorMessage = odgovor.B2BChangeB2BIncomingInvoiceStatusAckMsg.Error.ErrorMessage;
                                    response.IsSuccess = false;
                                    return response;
                                }
                            }
                            else
                            {
                                // For a code that is not ACCEPTED, the acknowledgement's status
                                // text becomes the error message.
                                response.ErrorMessage = odgovor.B2BChangeB2BIncomingInvoiceStatusAckMsg.MessageAck.AckStatusText;
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                        else
                        {
                            // B2G mirrors the B2B checks: ACCEPTED acknowledgement code and no
                            // Error element.
                            if (odgovor.B2GChangeB2GIncomingInvoiceStatusAckMsg.MessageAck.AckStatusCode == (int)FinaMessageAckStatusEnum.ACCEPTED)
                            {
                                if (odgovor.B2GChangeB2GIncomingInvoiceStatusAckMsg.Error == null)
                                {
                                    //ODMAH SPREMA DA JE DOKUMENT ODBIJEN
                                    bool updated = UpdateProcessStatusAndRejectReasonInDatabaseReceived(baza, ptIdentifier, UblProcessStatusEnum.Rejected, rejectReason, DateTime.Now, razlogEnum);

                                    // The same response fields are filled as on the B2B path, with
                                    // the local clock used as the reject time.
                                    response.rejectCode = razlogEnum;
                                    response.rejectReason = rejectReason;
                                    response.rejectTime = DateTime.Now;
                                    response.isRejectedSuccesfully = true;
                                    response.IsSuccess = true;
                                    return response;
                                }
                                else
                                {
                                    // FINA's B2G error text is returned as is.
                                    response.ErrorMessage = odgovor.B2GChangeB2GIncomingInvoiceStatusAckMsg.Error.ErrorMessage;
                                    response.IsSuccess = false;
                                    return response;
                                }
                            }
                            else
                            {
                                // The B2G acknowledgement text explains why the acknowledgement
                                // was not ACCEPTED.
                                response.ErrorMessage = odgovor.B2GChangeB2GIncomingInvoiceStatusAckMsg.MessageAck.AckStatusText;
                                response.IsSuccess = false;
                                return response;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the FINA call reports a detected error.
                        response.ErrorMessage = AppStringProwisEInvoice.errorChangingStatus;
                        response.IsSuccess = false;
                        return response;
                    }
                }
                else
                {
                    // Reached for any provider value that is not MeR, ePoslovanje or FINA, after
                    // the access point load above found nothing for it.
                    response.IsSuccess = false;
                    response.ErrorMessage = AppStringProwisEInvoice.noPtSelected;
                    return response;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the database, a handler or a missing object, is logged under
                // PROWIS_ERACUN. It is then returned as systemError followed by the exception
                // message, not rethrown.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                response.IsSuccess = false;
                response.ErrorMessage = AppStringProwisEInvoice.systemError + Environment.NewLine + ex.Message;
                return response;
            }
        }
    }
}
