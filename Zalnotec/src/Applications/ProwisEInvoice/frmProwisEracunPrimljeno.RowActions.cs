/*
 * Handles the row actions on the received e-invoice grid: rejecting a document, reporting a
 * rejection, liquidating it, and marking it for transfer into the protocol. Each handler takes the
 * focused grid row as an EraReceivedDto, checks the row's state, asks the user to confirm, then
 * awaits a helper or remote call. After that it refreshes the grid row and the report labels.
 * Rejection branches on the row's PtOznaka. MeR rows are changed in memory, reported through
 * ReportDocumentRejection, and written to the ZalnotecInvoicesContext only when the report
 * succeeds. Other rows go through digitalizacija.ChangeDocumentStatusToReject, are reloaded from
 * the database into the grid's list, and can then be reported. Remote calls sit between
 * UiHandler.Block/Unblock and the shared splash screen, and the catch blocks also unblock the form
 * and close the splash.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using DevExpress.Utils.About;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;
using ObraRix.Providers.Common;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Extensions;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : XtraForm
    {
        /// <summary>
        /// Rejects the focused received document. The cheap checks run first: the row must not
        /// already be rejected or liquidated, and a database must be selected. Only then does the
        /// reason dialog open, so the user is not asked for a reason that could never be used.
        /// </summary>
        private async void ribtnRejectInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The header is null when no row is focused or the row is not an EraReceivedDto;
                // that case falls through to the generalGridRowReadingError message at the end.
                var header = mxgvMain.GetFocusedRow() as EraReceivedDto;

                if (header != null)
                {
                    // PoslovniStatusExp is compared here, while the MeR branch below reads and
                    // writes the numeric PoslovniStatus_Id of the same row.
                    if (header.PoslovniStatusExp == UblProcessStatusEnum.Rejected)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalAlreadyRejected, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (header.IsLikvidiran)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.cannotRejectLiquidatedDocument, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The selected EracuniDatabase row is required for every provider, even though
                    // only the non-MeR branch passes it on to digitalizacija.
                    var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;

                    if (selDatabase == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fetchDataError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // PtOznaka is an int compared against the enum's numeric values. Any value
                    // other than the three listed leaves provider as None. A None row then takes
                    // the non-MeR branch and is sent to ChangeDocumentStatusToReject with provider
                    // None.
                    eInvoiceProvidersEnum provider = eInvoiceProvidersEnum.None;

                    if (header.PtOznaka == (int)eInvoiceProvidersEnum.MeR)
                    {
                        provider = eInvoiceProvidersEnum.MeR;
                    }
                    else if (header.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje)
                    {
                        provider = eInvoiceProvidersEnum.ePoslovanje;
                    }
                    else if (header.PtOznaka == (int)eInvoiceProvidersEnum.FINA)
                    {
                        provider = eInvoiceProvidersEnum.FINA;
                    }

                    // Both values stay empty unless the dialog closes with OK and reports
                    // IsRejectReasonSuccess.
                    string rejectReason = string.Empty;
                    string rejectCode = string.Empty;
                    var frm = new frmProwisEracunRejectReason();

                    // Cancelling the dialog returns silently. OK without a valid reason shows the
                    // mandatory-reason error instead.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.IsRejectReasonSuccess)
                        {
                            rejectReason = frm.RejectReasonText;
                            rejectCode = frm.RejectCode;
                        }
                        else
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.rejectReasonIsMandatory, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }

                    // The code from the dialog must parse as a razlogOdbijanja value. An empty
                    // string fails and shows the mandatory-reason message. Enum.TryParse also
                    // accepts a numeric string, so a code such as "3" parses to the enum value 3.
                    if (!Enum.TryParse<razlogOdbijanja>(rejectCode, out razlogOdbijanja rejectCodeParsed))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.rejectReasonIsMandatory, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (provider == eInvoiceProvidersEnum.MeR)
                    {
                        // Rejecting document inner
                        UblProcessStatusEnum curr_status = (UblProcessStatusEnum)header.PoslovniStatus_Id;
                        // Snapshot of the five rejection fields, so the in-memory row can be put
                        // back if reporting fails or throws.
                        string curr_poslovni_status_opis = header.PoslovniStatusOpis;
                        string curr_razlog_odbijanja = header.RazlogOdbijanja;
                        DateTime? curr_vrijeme_odbijanja = header.VrijemeOdbijanja;
                        string curr_tip_odbijanja = header.TipOdbijanja;
                        bool reported = false;

                        try
                        {
                            // The DTO is switched to the rejected state before
                            // ReportDocumentRejection(header) is awaited, so that call receives
                            // the header already carrying the new status, reason, time and code.
                            header.PoslovniStatus_Id = (int)UblProcessStatusEnum.Rejected;
                            header.PoslovniStatusOpis = UblProcessStatusEnum.Rejected.ToString();
                            header.RazlogOdbijanja = rejectReason;
                            header.VrijemeOdbijanja = DateTime.Now;
                            header.TipOdbijanja = rejectCode;

                            // The assignment inside the condition stores the outcome in reported.
                            // The catch block uses it to decide whether the in-memory row must be
                            // rolled back.
                            if (reported = await ReportDocumentRejection(header))
                            {
                                using (var dbInvoice = new ZalnotecInvoicesContext())
                                {
                                    // Only the active database row with the same PtIdentifikator
                                    // is updated. If none exists, nothing is saved, but the grid
                                    // row stays marked rejected because reporting succeeded.
                                    var eraReceived = dbInvoice.EraReceived.Where(x => x.PtIdentifikator == header.PtIdentifikator && x.IsAktivan == true).FirstOrDefault();

                                    if (eraReceived is not null)
                                    {
                                        eraReceived.PoslovniStatus_Id = (int)UblProcessStatusEnum.Rejected;
                                        eraReceived.PoslovniStatusOpis = UblProcessStatusEnum.Rejected.ToString();
                                        eraReceived.RazlogOdbijanja = rejectReason;
                                        // A second DateTime.Now call, so the stored time can
                                        // differ slightly from the time already set on the DTO.
                                        eraReceived.VrijemeOdbijanja = DateTime.Now;
                                        eraReceived.TipOdbijanja = rejectCode;

                                        dbInvoice.Update(eraReceived);
                                        dbInvoice.SaveChanges();
                                    }
                                }
                            }
                            else
                            {
                                // The report failed, so all five fields get their snapshot values
                                // back and the grid shows the previous status again.
                                header.PoslovniStatus_Id = (int)curr_status;
                                header.PoslovniStatusOpis = curr_poslovni_status_opis;
                                header.RazlogOdbijanja = curr_razlog_odbijanja;
                                header.VrijemeOdbijanja = curr_vrijeme_odbijanja;
                                header.TipOdbijanja = curr_tip_odbijanja;
                            }

                            // The focused row is redrawn on both outcomes so the grid matches the
                            // DTO. The return skips UpdateReportLabels at the end of the handler.
                            int focusedMasterRowHandle = mxgvMain.FocusedRowHandle;
                            RefreshGridDataRow(focusedMasterRowHandle, refreshColumnsList);
                            return;
                        }
                        catch (Exception ex)
                        {
                            // This catch handles only MeR failures, so the outer catch and its
                            // generic error message are not reached for them.
                            LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "ribtnRejectInvoice_Click - MeR");
                            // When the report succeeded but saving threw, the DTO keeps the
                            // rejected state. Only an unreported rejection is rolled back.
                            if (!reported)
                            {
                                header.PoslovniStatus_Id = (int)curr_status;
                                header.PoslovniStatusOpis = curr_poslovni_status_opis;
                                header.RazlogOdbijanja = curr_razlog_odbijanja;
                                header.VrijemeOdbijanja = curr_vrijeme_odbijanja;
                                header.TipOdbijanja = curr_tip_odbijanja;
                            }
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // eRacun or FINA rejection
                        UiHandler.Block(this);

                        // The splash form is opened only if none is already active, so a splash
                        // left open by another action is reused rather than stacked.
                        if (SplashScreenManager.Default == null)
                        {
                            SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                        }

                        try
                        {
                            // A failure to update the splash text is swallowed, so a missing or
                            // closed splash cannot stop the rejection itself.
                            SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.UpdatingProcessStatus, null);
                        }
                        catch { }

                        // The remote status change gets the company OIB, provider, access-point
                        // identifier, free-text reason and parsed code. Its response drives the
                        // three outcomes below: success, a failed response, or null.
                        PtRejectDocumentResponse response = await digitalizacija.ChangeDocumentStatusToReject(selDatabase, GlobalSettings.currentCompany.OIB, provider, header.PtIdentifikator, rejectReason, rejectCodeParsed);

                        if (response != null)
                        {
                            if (response.IsSuccess)
                            {
                                using (var dbInvoice = new ZalnotecInvoicesContext())
                                {
                                    // The row is re-read from the database through the AutoMapper
                                    // projection without tracking. The grid then shows whatever
                                    // the status change persisted, not the local DTO.
                                    var currHeader = dbInvoice.EraReceived
                                                .ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider)
                                                .AsNoTracking()
                                                .FirstOrDefault(p => p.PtIdentifikator == header.PtIdentifikator);

                                    // The matching element in the grid's backing list is replaced
                                    // by index with the fresh DTO. The replacement only happens
                                    // when both the list entry and the database row were found.
                                    var dsHeader = (mxgvMain.DataSource as List<EraReceivedDto>)
                                           .FirstOrDefault(p => p.PtIdentifikator == header.PtIdentifikator);

                                    if (dsHeader != null && currHeader != null)
                                    {
                                        int updIndex = (mxgvMain.DataSource as List<EraReceivedDto>).IndexOf(dsHeader);
                                        (mxgvMain.DataSource as List<EraReceivedDto>)[updIndex] = currHeader;
                                    }

                                    // The row handle captured here is reused after the second
                                    // reload, because the row at that handle is the same document.
                                    int focusedMasterRowHandle = mxgvMain.FocusedRowHandle;
                                    RefreshGridDataRow(focusedMasterRowHandle, refreshColumnsList);

                                    if (response.IsSuccess)
                                    {
                                        // The form is unblocked and the splash closed before the
                                        // follow-up question, so the user can answer it.
                                        UiHandler.Unblock(this);
                                        SplashScreenManager.CloseForm(false);
                                    }

                                    // Report document rejection as well
                                    if (provider != eInvoiceProvidersEnum.MeR)
                                    {
                                        // Answering No ends the action with the document rejected
                                        // but its rejection not reported.
                                        var reportResponseDoc = XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.questionReportRejectionNow, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (reportResponseDoc == DialogResult.Yes)
                                        {
                                            // Reporting runs the same block-and-splash sequence as
                                            // the rejection call above, with the EReporting splash
                                            // command.
                                            UiHandler.Block(this);

                                            if (SplashScreenManager.Default == null)
                                            {
                                                SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                                            }

                                            try
                                            {
                                                SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.EReporting, null);
                                            }
                                            catch { }

                                            // The reject time and code come from the first
                                            // response, not from the local values.
                                            // rejectTime.Value throws InvalidOperationException
                                            // when the time is null, and that exception is handled
                                            // by the outer catch.
                                            PtRejectDocumentEReportingResponse reportResponse = await digitalizacija.ReportDocumentRejection(
                                                selDatabase,
                                                GlobalSettings.currentCompany.OIB,
                                                provider,
                                                header.PtIdentifikator,
                                                rejectReason,
                                                response.rejectTime.Value,
                                                response.rejectCode);

                                            if (reportResponse != null)
                                            {
                                                if (reportResponse.IsSuccess)
                                                {
                                                    // After a successful report, the row is reloaded and
                                                    // swapped into the grid list again, using the same
                                                    // find-and-replace steps as after the rejection.
                                                    currHeader = dbInvoice.EraReceived
                                                    .ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider)
                                                    .AsNoTracking()
                                                    .FirstOrDefault(p => p.PtIdentifikator == header.PtIdentifikator);

                                                    dsHeader = (mxgvMain.DataSource as List<EraReceivedDto>)
                                                           .FirstOrDefault(p => p.PtIdentifikator == header.PtIdentifikator);

                                                    if (dsHeader != null && currHeader != null)
                                                    {
                                                        int updIndex = (mxgvMain.DataSource as List<EraReceivedDto>).IndexOf(dsHeader);
                                                        (mxgvMain.DataSource as List<EraReceivedDto>)[updIndex] = currHeader;
                                                    }

                                                    RefreshGridDataRow(focusedMasterRowHandle, refreshColumnsList);

                                                    UiHandler.Unblock(this);
                                                    SplashScreenManager.CloseForm(false);
                                                }
                                                else
                                                {
                                                    // The report failed even though the rejection
                                                    // succeeded. The error text goes only to the warning
                                                    // log, and the user sees a generic e-reporting error
                                                    // with the support hint.
                                                    UiHandler.Unblock(this);
                                                    SplashScreenManager.CloseForm(false);

                                                    LogHandler.WarnLog(ModuleEnum.PROWIS_ERACUN, reportResponse.ErrorMessage, "");
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.eReportingGeneralError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }
                                            }
                                            else
                                            {
                                                if (string.IsNullOrEmpty(reportResponse.ErrorMessage))
                                                {
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.eReportingGeneralError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.eReportingGeneralError + Environment.NewLine + reportResponse.ErrorMessage, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The status change came back with IsSuccess false. Its error
                                // message goes to the warning log, and the user gets the generic
                                // status-change error.
                                UiHandler.Unblock(this);
                                SplashScreenManager.CloseForm(false);

                                LogHandler.WarnLog(ModuleEnum.PROWIS_ERACUN, response.ErrorMessage, "");
                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // A null response gets the same user-facing error but writes no
                            // warning log.
                            UiHandler.Unblock(this);
                            SplashScreenManager.CloseForm(false);

                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Unblocking and closing the splash here run even though nothing was blocked
                    // on this path.
                    UiHandler.Unblock(this);
                    SplashScreenManager.CloseForm(false);

                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Report labels are refreshed only on paths that reach the end of the try block.
                // The early returns above skip this call.
                UpdateReportLabels();
            }
            catch (Exception ex)
            {
                // Any exception not caught by the MeR branch ends here: labels are refreshed, the
                // error is logged, and the UI is released before the generic error message is
                // shown.
                UpdateReportLabels();
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);

                UiHandler.Unblock(this);
                SplashScreenManager.CloseForm(false);

                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //1.3.2025
        private async void riBtnReportRejectInvoice_Click(object sender, EventArgs e)
        {
            // Reports an already recorded rejection for the focused row without changing its
            // status.
            try
            {
                // The focused row is passed on as-is, including null when nothing is focused. The
                // result of ReportDocumentRejection is not used here.
                var header = mxgvMain.GetFocusedRow() as EraReceivedDto;
                await ReportDocumentRejection(header);
            }
            catch (Exception ex)
            {
                // A failure is logged under the MAIN module. The form is unblocked and the splash
                // closed in case the report had opened them.
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "Priomljeni eRačuni -> riBtnReportRejectInvoice_Click");
                UiHandler.Unblock(this);
                SplashScreenManager.CloseForm(false);

                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.eReportingGeneralError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Liquidates the focused row after a confirmation. LikvidirajAsync does the work and
        /// returns a three-state result.
        /// </summary>
        private async void ribtnLiquidate_Click(object sender, EventArgs e)
        {
            try
            {
                var header = mxgvMain.GetFocusedRow() as EraReceivedDto;

                if (header != null)
                {
                    // A row that is already liquidated is refused before the confirmation question
                    // is shown.
                    if (header.IsLikvidiran)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalAlreadyLiquidated, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.areYouSureLiquidateSelectedDocument, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    //7.3.2025 - logiranje ove radnje
                    if (header.PoslovniStatusExp == UblProcessStatusEnum.Rejected)
                    {
                        // Liquidating a rejected document is allowed but writes an info log with
                        // the user id, internal document number, access-point identifier and
                        // current time.
                        LogHandler.InfoLog(ModuleEnum.PROWIS_ERACUN, $"Korisnik: {GlobalSettings.currentUser.Id} je likvidirao račun broj: {header.InterniBrojDokumenta} sa identifikatorom pristupne točke: {header.PtIdentifikator}. Datum i vrijeme: {DateTime.Now.ToString()}", "ribtnLiquidate_Click");
                    }

                    // A null result means no outcome was reported, so neither labels nor messages
                    // are updated. False refreshes the labels and shows an error. True refreshes
                    // the labels and is logged below.
                    bool? isLiquidated = await LikvidirajAsync(header);

                    if (isLiquidated != null)
                    {
                        UpdateReportLabels();

                        if (!(bool)isLiquidated)
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorLiquidatingDocuments, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    //6.3.2025
                    if (isLiquidated != null)
                    {
                        // Successful liquidations are logged with the user id and the document's
                        // Guid.
                        if (isLiquidated.Value == true)
                        {
                            LogHandler.InfoLog(ModuleEnum.PROWIS_ERACUN, "Korisnik: " + GlobalSettings.currentUser.Id + " je likvidirao račun sa jedinstvenim identifikatorom (GUID): " + header.Guid);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged and the labels refreshed; the user sees no message.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "frmProwisEracunPrimljeno - ribtnLiquidate_Click()");
                UpdateReportLabels();
            }
        }

        /// <summary>
        /// Marks the focused row for transfer into the protocol. The row must not be liquidated,
        /// must be fiscalised, and the user must confirm.
        /// </summary>
        private async void bbtnMarkForImportIntoProtocol_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var header = mxgvMain.GetFocusedRow() as EraReceivedDto;

                if (header != null)
                {
                    if (header.IsLikvidiran)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalAlreadyLiquidated, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Non-fiscalised invoices are refused before the confirmation question is
                    // shown.
                    if (!header.IsFiskaliziran)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.cannotTransferNonFiscalInvoice, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.areYouSureTransferIntoProtocolSelectedDocument, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    // Same three-state result as in liquidation: null changes nothing on screen,
                    // and false refreshes the labels and shows the transfer error.
                    bool? isMarked = await MarkForTransferIntoProtocolAsync(header);

                    if (isMarked != null)
                    {
                        UpdateReportLabels();

                        if (!(bool)isMarked)
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorWhileTransferingIntoProtocol, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    //6.3.2025
                    if (isMarked != null)
                    {
                        // On success an info log records the user id and the document Guid.
                        if (isMarked.Value == true)
                        {
                            LogHandler.InfoLog(ModuleEnum.PROWIS_ERACUN, "Korisnik: " + GlobalSettings.currentUser.Id + " je likvidirao račun sa jedinstvenim identifikatorom (GUID): " + header.Guid);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in liquidation, exceptions are logged without a user message, and the labels
                // are refreshed because the marking may have partly run.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "frmProwisEracunPrimljeno - ribtnLiquidate_Click()");
                UpdateReportLabels();
            }
        }
    }
}
