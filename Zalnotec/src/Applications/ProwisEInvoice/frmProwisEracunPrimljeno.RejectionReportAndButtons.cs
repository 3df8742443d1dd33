/*
 * Handles the actions on the received-invoice grid mxgvMain: reporting a rejection to the
 * provider, showing a stored rejection reason, bulk liquidation, bulk marking for protocol
 * transfer, checking and unchecking listed rows, and opening a document's attachments. The grid's
 * DataSource is a List<EraReceivedDto>, and each row's IsCheckedExp flag is the selection that the
 * bulk actions read. Long operations share one pattern: block the form, show the splash only if
 * none is open, send it a status command inside an empty catch, and on each exit path unblock the
 * form and close the splash. Both bulk actions end by calling the refresh handler, which reloads
 * through LoadData with the focused row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using Zalnotec.Enums;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.mxControls;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : XtraForm
    {
        /// <summary>
        /// Returns true only when the provider call reports success; in that case only the affected
        /// row is refreshed from the database, not the whole grid. A null header returns false with
        /// no message. Otherwise the header must already have status Rejected and a database row
        /// must be selected in mxlueEraDatabase, or the method shows an error and returns false
        /// before the form is blocked.
        /// </summary>
        private async Task<bool> ReportDocumentRejection(EraReceivedDto header)
        {            
            try
            {
                // Da li je odbijen             
                if (header != null)
                {
                    // Only a document already marked Rejected locally can have that rejection
                    // reported, so this check comes before any provider work.
                    if (header.PoslovniStatusExp != UblProcessStatusEnum.Rejected)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.invoiceMustBeRejectedToReport, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // The selected lookup row is the database passed to the provider call below;
                    // with nothing selected there is no target, so the method stops.
                    var eraDatabase = mxlueEraDatabase.GetSelectedDataRow() as Zalnotec.Models.ZalnotecMaster.EracuniDatabase;
                    if (eraDatabase == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.fetchDataError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // From here on, every return path and the catch must undo both the block and
                    // the splash; a new exit added here needs the same Unblock and CloseForm pair.
                    Handlers.UiHandler.Block(this);
                    // The splash is shown only when none is open, so a splash already on screen is
                    // reused rather than opened a second time.
                    if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null) DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        // Failing to update the splash text is swallowed so that it cannot abort
                        // the reporting itself.
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.EReporting, null);
                    }
                    catch
                    { }

                    // This context is used only after a successful report, to read the row again
                    // as the provider call left it in the database.
                    using (var dbInvoice = new Models.ZalnotecInvoices.ZalnotecInvoicesContext())
                    {
                        // Maps the stored PtOznaka integer onto the provider enum; a value
                        // matching none of MeR, ePoslovanje or FINA stays None and is still passed
                        // on. For example, a PtOznaka equal to (int)eInvoiceProvidersEnum.FINA
                        // yields FINA.
                        eInvoiceProvidersEnum eInvoiceProvidersEnum = eInvoiceProvidersEnum.None;
                        if (header.PtOznaka == (int)eInvoiceProvidersEnum.MeR)
                        {
                            eInvoiceProvidersEnum = eInvoiceProvidersEnum.MeR;
                        }
                        else if (header.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje)
                        {
                            eInvoiceProvidersEnum = eInvoiceProvidersEnum.ePoslovanje;
                        }
                        else if (header.PtOznaka == (int)eInvoiceProvidersEnum.FINA)
                        {
                            eInvoiceProvidersEnum = eInvoiceProvidersEnum.FINA;
                        }

                        // The cast of VrijemeOdbijanja to DateTime throws when it is null; the
                        // outer catch then shows the general reporting error. The call receives
                        // the current company's OIB along with the document's identifier,
                        // rejection reason, time and type.
                        var reporting = await digitalizacija.ReportDocumentRejection(eraDatabase, GlobalSettings.currentCompany.OIB, eInvoiceProvidersEnum, header.PtIdentifikator, header.RazlogOdbijanja, (DateTime)header.VrijemeOdbijanja, header.TipOdbijanjaExp);
                        // A null result means the call gave nothing to act on: the UI is released
                        // and false is returned with no message.
                        if (reporting != null)
                        {
                            if (reporting.IsSuccess)
                            {
                                // Osvježi nove podatke iz baze u header

                                EraReceivedDto newHeader = dbInvoice.EraReceived.ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider).AsNoTracking().Where(p => p.PtIdentifikator == header.PtIdentifikator).FirstOrDefault();

                                // Pronađi red za dokument u cijelokupnoj DataSource listi

                                EraReceivedDto dataSourceHeader = ((mxgvMain.DataSource as List<EraReceivedDto>).Where(p => p.PtIdentifikator == header.PtIdentifikator).FirstOrDefault());
                                // The freshly projected, untracked DTO replaces the old object in
                                // the list, so the grid shows what the provider call stored. If
                                // either the row or the list entry is missing, the list is left
                                // unchanged.
                                if (dataSourceHeader != null && newHeader != null)
                                {
                                    // IndexOf uses the very object found above, so the replacement
                                    // keeps that row at the same position in the list.
                                    int dataSourceIndex = (mxgvMain.DataSource as List<EraReceivedDto>).IndexOf(dataSourceHeader);
                                    (mxgvMain.DataSource as List<EraReceivedDto>)[dataSourceIndex] = newHeader;
                                }

                                // Only the columns named in refreshColumnsList are redrawn for the
                                // focused row handle, which avoids reloading the whole grid.
                                int focusedRowHandle = mxgvMain.FocusedRowHandle;
                                RefreshGridDataRow(focusedRowHandle, refreshColumnsList);

                                Handlers.UiHandler.Unblock(this);
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                                return true;
                            }
                            else
                            {
                                // The form is released before the error dialog, so the message is
                                // not left behind the splash.
                                Handlers.UiHandler.Unblock(this);
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                                // Zapiši u glavni log da je bilo greške
                                LogHandler.WarnLog(ModuleEnum.PROWIS_ERACUN, reporting.ErrorMessage, "");

                                // An empty provider message falls back to a contact-support line
                                // so that the dialog never ends on a blank line.
                                if (string.IsNullOrEmpty(reporting.ErrorMessage))
                                {
                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.eReportingGeneralError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.eReportingGeneralError + Environment.NewLine + reporting.ErrorMessage, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                return false;
                            }
                        }
                        else
                        {
                            Handlers.UiHandler.Unblock(this);
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                            return false;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                // Any exception, including the null DateTime cast above, is logged under MAIN with
                // a context string and reset the same way as the other failure paths.
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "Primljeni eRačuni -> riBtnReportRejectInvoice_Click");
                Handlers.UiHandler.Unblock(this);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.eReportingGeneralError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Reads the row at the given handle and shows its stored rejection reason, or the noData
        /// text when the reason is null or empty. These dialogs use the overload without an owner
        /// or look-and-feel.
        /// </summary>
        private void ShowRejectReasonNote(int handle)
        {
            EraReceivedDto header = mxgvMain.GetRow(handle) as EraReceivedDto;
            if (String.IsNullOrEmpty(header.RazlogOdbijanja))
            {
                XtraMessageBox.Show(AppStringProwisEInvoice.noData, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XtraMessageBox.Show(header.RazlogOdbijanja, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Passes the focused row, which may be null, to LoadData. The bulk handlers below also
        /// call this directly once they finish.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            EraReceivedDto header = (EraReceivedDto)mxgvMain.GetFocusedRow();
            await LoadData(header);
        }

        /// <summary>
        /// Liquidates every checked row in one batch: a precheck over all of them, an optional
        /// extras dialog shared by the whole batch, then one awaited liquidation per document, with
        /// failures collected and shown together.
        /// </summary>
        private async void mxbtnLikvidirajSve_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is taken from the whole DataSource list, not from the view, so
                // checked rows hidden by the current filter are included as well.
                List<EraReceivedDto> selectedDocuments = (mxgvMain.DataSource as List<EraReceivedDto>).Where(x => x.IsCheckedExp == true).ToList();
                if (selectedDocuments.Count > 0)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.areYouSureLiquidateAllDocuments, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Handlers.UiHandler.Block(this);
                        if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null) DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                        try
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Liquidating, null);
                        }
                        catch
                        { }
                        // Collects one line per document that fails to liquidate, so the failures
                        // are reported together after the loop ends.
                        StringBuilder sb = new StringBuilder();

                        // Provjeri da li ovaj račun može likvidirati

                        bool rejectedOrNotFiscalized = false;
                        foreach (EraReceivedDto header in selectedDocuments)
                        {
                            // One non-fiscalized document, or one with any rejection reason,
                            // cancels the whole batch before anything is liquidated. For example,
                            // with three checked rows where one has a non-empty RazlogOdbijanja,
                            // none of the three is liquidated.
                            if (header.IsFiskaliziran == false || String.IsNullOrEmpty(header.RazlogOdbijanja) == false)
                            {
                                rejectedOrNotFiscalized = true;
                                break;
                            }
                        }
                        if (rejectedOrNotFiscalized)
                        {
                            Handlers.UiHandler.Unblock(this);
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.cannotLiquidateRejectedOrNotFiscalInvoice + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Ako je dozvoljen unos i ako svako od dokumenata nije izvezen ranije

                        EraReceivedExtras extras = null;
                        // When extra information is allowed, the dialog is offered only if no
                        // selected document is already exported; one exported document cancels the
                        // whole batch with a warning.
                        if (GlobalSettings.EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice)
                        {
                            bool allowedToOpenAssignmentForm = true;
                            foreach (EraReceivedDto header in selectedDocuments)
                            {
                                if (header.IsExportan)
                                {
                                    allowedToOpenAssignmentForm = false;
                                    break;
                                }
                            }

                            if (allowedToOpenAssignmentForm)
                            {
                                // The splash is closed and the form released before the modal
                                // dialog, so the user can interact with it.
                                Handlers.UiHandler.Unblock(this);
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                                // The extras are read from the dialog after it closes and before
                                // it is disposed; the same extras object is then used for every
                                // document in the batch.
                                frmProwisEracunLiquidatedInvoiceAssignment extraForm = new frmProwisEracunLiquidatedInvoiceAssignment(0, true);
                                extraForm.ShowDialog();
                                extras = extraForm.extras;
                                extraForm.Dispose();

                                // Null extras means no extra data was entered. The user chooses
                                // whether to continue without it, and answering No returns with
                                // the form already released, so nothing is left to undo.
                                if (extras == null)
                                {
                                    DialogResult answer = XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noExtrasData + Environment.NewLine + AppStringGlobal.areYouSureYouWantToContiniue, AppStringGlobal.generalWaringTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (answer == System.Windows.Forms.DialogResult.No)
                                    {
                                        return;
                                    }
                                }

                                // The form is blocked again and the splash shown again for the
                                // liquidation loop, since both were released for the dialog.
                                Handlers.UiHandler.Block(this);
                                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null) DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                                try
                                {
                                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Liquidating, null);
                                }
                                catch
                                { }
                            }
                            else
                            {
                                Handlers.UiHandler.Unblock(this);
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.someInvoicesExportedAlready, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        // Liquidate

                        foreach (EraReceivedDto header in selectedDocuments)
                        {
                            // The check flag is tested again, and documents already liquidated are
                            // skipped. Documents are processed one at a time, each awaited before
                            // the next starts.
                            if (header.IsCheckedExp == true && header.IsLikvidiran == false)
                            {
                                // A null result is neither reported nor logged. False adds a line
                                // to the failure list, and true writes an info log with the user
                                // id and the document Guid.
                                bool? result = await LikvidirajAsync(header, true, extras);
                                if (result != null && result.Value == false)
                                {
                                    sb.AppendLine(AppStringProwisEInvoice.documentNumber + ": \"" + header.InterniBrojDokumenta + "\" " + AppStringProwisEInvoice.fromSender + ": \"" + header.PartnerNaziv + "\" " + AppStringProwisEInvoice.notLiquidatedSuccesfully);
                                }
                                if (result != null && result.Value == true)
                                {
                                    LogHandler.InfoLog(ModuleEnum.PROWIS_ERACUN, "Korisnik: " + GlobalSettings.currentUser.Id + " je likvidirao račun sa jedinstvenim identifikatorom (GUID): " + header.Guid, "");
                                }
                            }
                        }
                        // The report labels are updated before the form is released, so the counts
                        // reflect this batch.
                        UpdateReportLabels();
                        Handlers.UiHandler.Unblock(this);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                        // The collected failures are shown only after the splash is closed, and
                        // only if at least one document failed.
                        if (sb.Length > 0)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errors + ":\n" + sb.ToString(), AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // The refresh handler is called without awaiting, so this handler returns
                        // while the reload is still running.
                        mxbtnRefresh_Click(sender, e);
                    }
                }
                else
                {
                    // Nothing is checked anywhere in the list, so no confirmation or splash is
                    // shown.
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch(Exception ex)
            {
                // An exception stops the remaining documents; those already liquidated stay
                // liquidated, and no refresh runs.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "mxbtnLikvidirajSve_Click()");
                Handlers.UiHandler.Unblock(this);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorLiquidatingDocuments + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks every checked row for transfer into the protocol without liquidation, following
        /// the same structure as bulk liquidation but with a lighter precheck and no extras dialog.
        /// </summary>
        private async void mxbtnMarkForImportIntoProtocol_Click(object sender, EventArgs e)
        {
            try
            {
                List<EraReceivedDto> selectedDocuments = (mxgvMain.DataSource as List<EraReceivedDto>).Where(x => x.IsCheckedExp == true).ToList();
                if (selectedDocuments.Count > 0)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.areYouSureTransferIntoProtocolAllDocuments, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Handlers.UiHandler.Block(this);
                        if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null) DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                        try
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Liquidating, null);
                        }
                        catch
                        { }
                        StringBuilder sb = new StringBuilder();

                        // Provjeri da li ovaj račun može likvidirati

                        bool anyNotFiscalized = false;
                        // Only fiscalization is checked here; unlike liquidation, rejected
                        // documents are not blocked. One non-fiscalized document cancels the whole
                        // batch before anything is marked.
                        foreach (EraReceivedDto header in selectedDocuments)
                        {
                            if (header.IsFiskaliziran == false)
                            {
                                anyNotFiscalized = true;
                                break;
                            }
                        }
                        if (anyNotFiscalized)
                        {
                            Handlers.UiHandler.Unblock(this);
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.cannotTransferNonFiscalInvoice + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Mark as going to protocol

                        foreach (EraReceivedDto header in selectedDocuments)
                        {
                            // Documents already marked for transfer are skipped, so running the
                            // action again only touches new ones.
                            if (header.IsCheckedExp == true && header.IsZaTransferUProtokolBezLikvidacije == false)
                            {
                                // Each document is awaited in turn. False is listed as a failure,
                                // true is logged with the user id and Guid, and null is ignored.
                                bool? result = await MarkForTransferIntoProtocolAsync(header, true);
                                if (result != null && result.Value == false)
                                {
                                    sb.AppendLine(AppStringProwisEInvoice.documentNumber + ": \"" + header.InterniBrojDokumenta + "\" " + AppStringProwisEInvoice.fromSender + ": \"" + header.PartnerNaziv + "\" " + AppStringProwisEInvoice.notImportedIntoProtocolSuccessfully);
                                }
                                if (result != null && result.Value == true)
                                {
                                    LogHandler.InfoLog(ModuleEnum.PROWIS_ERACUN, $"Korisnik: {GlobalSettings.currentUser.Id} je označio račun sa jedinstvenim identifikatorom (GUID): {header.Guid} za uvoz u Protokol bez likvidacije.", "");
                                }
                            }
                        }
                        // Report labels are not updated here, unlike the liquidation path; the
                        // refresh below reloads the data.
                        Handlers.UiHandler.Unblock(this);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                        if (sb.Length > 0)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errors + ":\n" + sb.ToString(), AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        mxbtnRefresh_Click(sender, e);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "mxbtnMarkForImportIntoProtocol_Click()");
                Handlers.UiHandler.Unblock(this);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorLiquidatingDocuments + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Walks the view by visible index and maps each index to a row handle, so only rows the
        /// view currently lists are checked; rows hidden by the filter keep their flag.
        /// </summary>
        private void mxbtnCheckAllShown_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mxgvMain.RowCount; i++)
            {
                int rowHandle = mxgvMain.GetVisibleRowHandle(i);

                // Negative handles are group rows, which have no EraReceivedDto behind them, so
                // casting them would fail.
                if (rowHandle < 0) continue; // Preskoči grupirane redove

                EraReceivedDto header = (EraReceivedDto)mxgvMain.GetRow(rowHandle);
                header.IsCheckedExp = true;
            }

            // The flags are changed on the data objects directly, so the view must be refreshed to
            // redraw the check boxes.
            mxgvMain.RefreshData();
        }

        /// <summary>
        /// Mirror of the check-all handler: it clears the flag only on rows the view currently
        /// lists.
        /// </summary>
        private void mxbtnUncheckAllShown_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mxgvMain.RowCount; i++)
            {
                int rowHandle = mxgvMain.GetVisibleRowHandle(i);

                if (rowHandle < 0) continue; // Preskoči grupirane redove

                EraReceivedDto header = (EraReceivedDto)mxgvMain.GetRow(rowHandle);
                header.IsCheckedExp = false;
            }

            mxgvMain.RefreshData();
        }

        /// <summary>
        /// Loads the focused document's entity by PtIdentifikator, parses its signed XML, and opens
        /// the attachments dialog with the document type taken from Tip_Id plus the stored
        /// visualization and its extension. Every failure shows the same grid-reading error.
        /// </summary>
        private void ribtnAttachments_Click(object sender, EventArgs e)
        {
            try
            {
                EraReceivedDto header = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (header != null)
                {
                    // Unlike the other actions, this one shows the splash without first checking
                    // whether one is open, and it does not block the form.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Opening, null);
                    }
                    catch
                    { }

                    using (var dbInvoice = new Models.ZalnotecInvoices.ZalnotecInvoicesContext())
                    {
                        EraReceived eraReceived = dbInvoice.EraReceived.Where(x => x.PtIdentifikator == header.PtIdentifikator).FirstOrDefault();
                        if (eraReceived != null)
                        {
                            // Serijalizacija

                            XmlHandler xmlHandler = new XmlHandler();
                            // A null or unparseable signed XML leads to the null branch below
                            // instead of opening the dialog.
                            XmlDocument xmlDocument = xmlHandler.LoadXmlStringIntoXmlDocument(eraReceived.XmlPotpisani != null ? eraReceived.XmlPotpisani : null);
                            if (xmlDocument != null)
                            {
                                // The splash is closed before the modal dialog opens, so it does
                                // not stay over the attachments window.
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);                               
                                frmProwisEracunAttachments frmProwisEracunAttachments = new frmProwisEracunAttachments(xmlDocument, (UblDocumentTypeEnum)eraReceived.Tip_Id, eraReceived.Vizualizacija, eraReceived.VizualizacijaEkstenzija);
                                frmProwisEracunAttachments.ShowDialog();
                            }
                            else
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // Returning inside the using means the error shown after this block runs
                        // only when no row is focused.
                        return;
                    }
                }
                // Reached only when no row is focused; the splash was never shown on this path.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
                // The bare catch logs nothing and shows the same grid-reading message as the other
                // failures.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
