/*
 * Handles the toolbar actions for the received e-invoice grid. Each handler reads the focused
 * EraReceivedDto row from mxgvMain, checks it, and then either calls the access-point handlers or
 * opens a detail dialog. Access-point lookups run in a fixed order: EraPristupnaTocka is found by
 * the row's PtOznaka, its settings (and, for status changes, its permissions) are then loaded by
 * that record's Id, and the settings' OkolinaIdentifikator chooses production or test. While work
 * is in progress a splash screen is shown, and status changes also use UiHandler blocking; the
 * exit paths close both before showing a message, and exceptions are logged through LogHandler.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.ZalnotecData;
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
        /// Resends a fiscalization request for the focused received document. Only rows whose
        /// PtOznaka equals the ePoslovanje provider value go ahead; any other row gets an
        /// operationNotSupported warning.
        /// </summary>
        private async void bbtnSendFiscalRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EraReceivedDto row = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (row != null)
                {
                    // The splash is shown before the provider check, so each branch below closes
                    // it before showing its message box. If updating the splash text fails, the
                    // error is swallowed so the request can continue.
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.SendingRepeatedFicalRequest, null); } catch { }

                    if (row.PtOznaka != (int)eInvoiceProvidersEnum.ePoslovanje)
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.operationNotSupported, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    EraPristupnaTocka eraPristupnaTocka = null;
                    EraPristupnaTockaPostavke eraPristupnaTockaPostavke = null;
                    using (ZalnotecDataContext zalnotecCtx = new ZalnotecDataContext())
                    {
                        // FirstOrDefault returns null when no access point's SwIdentifikator
                        // matches the row's PtOznaka; in that case unknownPt is shown and the
                        // handler stops.
                        eraPristupnaTocka = zalnotecCtx.EraPristupnaTocka.Where(x => (x.SwIdentifikator == row.PtOznaka)).FirstOrDefault();
                        if (eraPristupnaTocka != null)
                        {
                            eraPristupnaTockaPostavke = zalnotecCtx.EraPristupnaTockaPostavke.Where(x => (x.EraPristupnaTocka_Id == eraPristupnaTocka.Id)).FirstOrDefault();
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // An OkolinaIdentifikator equal to the Production value selects Production and
                    // ApiKljuc. Any other value, including an unexpected number, falls back to
                    // Test and DemoApiKljuc.
                    EnvironmentEnum environmentEnum = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.Production ? EnvironmentEnum.Production : EnvironmentEnum.Test;
                    string apiKey = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.Production ? eraPristupnaTockaPostavke.ApiKljuc : eraPristupnaTockaPostavke.DemoApiKljuc;
                    ePoslovanjeHandler ePoslovanjeHandler = new ePoslovanjeHandler(environmentEnum, apiKey, "SOFTWARE_ID_PLACEHOLDER");
                    // The row's PtIdentifikator identifies the document in the fiscalization
                    // request, and the handler awaits the response.
                    EPoslovanjeFiscalizationRequestResponse ePoslovanjeFiscalizationRequestResponse = await ePoslovanjeHandler.PostFiscalizationRequest(row.PtIdentifikator);

                    if (ePoslovanjeFiscalizationRequestResponse != null)
                    {
                        if (ePoslovanjeFiscalizationRequestResponse.isSuccess)
                        {
                            // A successful response with an empty body shows only the success
                            // text. A non-empty body is appended to that text after a blank line.
                            if (string.IsNullOrEmpty(ePoslovanjeFiscalizationRequestResponse.bodyResponse))
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.repeatedFiscalRequestSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.repeatedFiscalRequestSucceded + Environment.NewLine + Environment.NewLine + ePoslovanjeFiscalizationRequestResponse.bodyResponse.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            return;
                        }
                        else
                        {
                            // A failed response that carries an errorResponse shows its error and
                            // details. A failed response without one, or a null response, falls
                            // through to the generic message below.
                            if (ePoslovanjeFiscalizationRequestResponse.errorResponse != null)
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.repeatedFiscalRequestFailed + Environment.NewLine + AppStringProwisEInvoice.errorDescription + Environment.NewLine + Environment.NewLine + ePoslovanjeFiscalizationRequestResponse.errorResponse.error + Environment.NewLine + ePoslovanjeFiscalizationRequestResponse.errorResponse.details, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    // Doslo je do katastrofalne greske i ne znamo o kojoj se radi
                    SplashScreenManager.CloseForm(false, true);
                    // Reached for a null response, or for a failed one with no errorResponse.
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorDuringRepeatedFiscalization, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // With no focused row, the generic repeated-fiscalization error is reported.
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorDuringRepeatedFiscalization, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception from the queries, the handler setup or the awaited request closes
                // the splash, is logged under this handler's name, and shows the generic error.
                SplashScreenManager.CloseForm(false, true);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "bbtnSendFiscalRequest_ItemClick (RECEIVED)");
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorDuringRepeatedFiscalization, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user choose a new business status for the focused received document, sends it
        /// to the access point, then stores it locally and refreshes that grid row. Documents whose
        /// status is already Rejected cannot be changed.
        /// </summary>
        private async void bbtnChangeDocumentStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EraReceivedDto row = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (row != null)
                {
                    if (row.PoslovniStatusExp == UblProcessStatusEnum.Rejected)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.cannotChangeRejectedDocumentStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The database selected in mxlueEraDatabase is needed both to set up the
                    // connection string and for the access-point call below.
                    EracuniDatabase eracuniDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                    if (eracuniDatabase == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    GlobalHelper globalHelper = new GlobalHelper();
                    // When the e-invoice connection string cannot be set up from this selection,
                    // the change stops before the status dialog opens.
                    if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(eracuniDatabase))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The dialog receives the current status. Only when it reports IsStatusChanged
                    // is newDocumentStatus read; closing it without a change reaches the outer
                    // return with no message.
                    frmProwisEracunChangeDocumentStatus frmProwisEracunChangeDocumentStatus = new frmProwisEracunChangeDocumentStatus(row.PoslovniStatusExp);
                    frmProwisEracunChangeDocumentStatus.ShowDialog();

                    if (frmProwisEracunChangeDocumentStatus.IsStatusChanged)
                    {
                        UblProcessStatusEnum noviProcessStatus = frmProwisEracunChangeDocumentStatus.newDocumentStatus;

                        UiHandler.Block(this);

                        // A new splash is shown only when SplashScreenManager.Default is null,
                        // meaning none is currently active.
                        if (SplashScreenManager.Default == null)
                        {
                            SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                        }
                        try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.ChangingStatus, null); } catch { }

                        EnvironmentEnum environmentEnum = EnvironmentEnum.Production;
                        EraPristupnaTocka eraPristupnaTocka = null;
                        EraPristupnaTockaPostavke eraPristupnaTockaPostavke = null;
                        EraPristupnaTockaOvlasti eraPristupnaTockaOvlasti = null;
                        using (ZalnotecDataContext zalnotecCtx = new ZalnotecDataContext())
                        {
                            eraPristupnaTocka = zalnotecCtx.EraPristupnaTocka.Where(x => (x.SwIdentifikator == row.PtOznaka)).FirstOrDefault();
                            if (eraPristupnaTocka != null)
                            {
                                eraPristupnaTockaPostavke = zalnotecCtx.EraPristupnaTockaPostavke.Where(x => (x.EraPristupnaTocka_Id == eraPristupnaTocka.Id)).FirstOrDefault();
                                // The permissions record is loaded together with the settings
                                // because the status-change call takes both. Either one is null
                                // when no row matches the access point's Id.
                                eraPristupnaTockaOvlasti = zalnotecCtx.EraPristupnaTockaOvlasti.Where(x => (x.EraPristupnaTocka_Id == eraPristupnaTocka.Id)).FirstOrDefault();
                            }
                            else
                            {
                                UiHandler.Unblock(this);
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        environmentEnum = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.Production ? EnvironmentEnum.Production : EnvironmentEnum.Test;
                        eInvoiceProvidersEnum eInvoiceProvidersEnum = eInvoiceProvidersEnum.None;
                        // PtOznaka is mapped onto one of three provider values. Any other value
                        // unblocks the form, closes the splash and returns without a message.
                        if (row.PtOznaka == (int)eInvoiceProvidersEnum.MeR) { eInvoiceProvidersEnum = eInvoiceProvidersEnum.MeR; }
                        else if (row.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje) { eInvoiceProvidersEnum = eInvoiceProvidersEnum.ePoslovanje; }
                        else if (row.PtOznaka == (int)eInvoiceProvidersEnum.FINA) { eInvoiceProvidersEnum = eInvoiceProvidersEnum.FINA; }
                        else
                        {
                            UiHandler.Unblock(this);
                            SplashScreenManager.CloseForm(false, true);
                            return;
                        }

                        // Sends the new status together with the current company's OIB and the
                        // loaded access-point records. The local database is updated only when
                        // this call returns true.
                        bool isSuccess = await digitalizacija.ChangeReceivedDocumentStatusInAccessPointEnvironment(eracuniDatabase, eInvoiceProvidersEnum, environmentEnum, noviProcessStatus, GlobalSettings.currentCompany.OIB, eraPristupnaTocka, eraPristupnaTockaPostavke, eraPristupnaTockaOvlasti, row.PtIdentifikator);
                        if (isSuccess)
                        {
                            using (ZalnotecInvoicesContext zalnotecInvoicesContext = new ZalnotecInvoicesContext())
                            {
                                EraReceived eraReceived = zalnotecInvoicesContext.EraReceived.Where(x => x.Id == row.Id).FirstOrDefault();
                                if (eraReceived != null)
                                {
                                    // PoslovniStatusOpis receives the enum member's name from
                                    // ToString, not a localized text.
                                    eraReceived.PoslovniStatus_Id = (int)noviProcessStatus;
                                    eraReceived.PoslovniStatusOpis = noviProcessStatus.ToString();
                                    zalnotecInvoicesContext.SaveChanges();
                                }
                                else
                                {
                                    // If no local record matches row.Id, the access point has
                                    // already accepted the change but nothing is saved locally,
                                    // and an error is shown.
                                    UiHandler.Unblock(this);
                                    SplashScreenManager.CloseForm(false, true);
                                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                // The saved record is read back as an untracked AutoMapper
                                // projection, matched by PtIdentifikator. It replaces the matching
                                // item in the grid's backing List, so the focused row shows the
                                // new status.
                                EraReceivedDto eraReceivedDto = zalnotecInvoicesContext.EraReceived.ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider).AsNoTracking().Where(p => p.PtIdentifikator == row.PtIdentifikator).FirstOrDefault();
                                EraReceivedDto refreshDataRow = (this.mxgvMain.DataSource as List<EraReceivedDto>).FirstOrDefault(p => p.PtIdentifikator == row.PtIdentifikator);
                                if (refreshDataRow != null && eraReceivedDto != null)
                                {
                                    int refreshIndex = (this.mxgvMain.DataSource as List<EraReceivedDto>).IndexOf(refreshDataRow);
                                    (this.mxgvMain.DataSource as List<EraReceivedDto>)[refreshIndex] = eraReceivedDto;
                                }
                                // The row handle is read after the list item has been replaced;
                                // RefreshGridDataRow then redraws that handle for the columns in
                                // refreshColumnsList.
                                int refreshHandle = this.mxgvMain.FocusedRowHandle;

                                RefreshGridDataRow(refreshHandle, refreshColumnsList);

                                if (isSuccess)
                                {
                                    UiHandler.Unblock(this);
                                    SplashScreenManager.CloseForm(false, true);
                                }

                                return;
                            }
                        }

                        // Reached when the access-point call returns false.
                        UiHandler.Unblock(this);
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return;
                }
                // Reached only when there is no focused row.
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Unblocks the form and closes the splash on any exception, because either may be
                // active at the point of failure.
                UiHandler.Unblock(this);
                SplashScreenManager.CloseForm(false, true);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "bbtnChangeDocumentStatus_ItemClick");
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorChangingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the liquidation log for the focused received document. The first
        /// EraReceivedLiquidationLog whose EraReceived_Id equals the row's Id is shown in a details
        /// dialog; if there is none, noLiquidationEntry is reported.
        /// </summary>
        private void bbtnLiquidationStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EraReceivedDto row = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (row != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.OpeningLiquidationLog, null); } catch { }

                    using (ZalnotecInvoicesContext zalnotecInvoicesContext = new ZalnotecInvoicesContext())
                    {
                        EraReceivedLiquidationLog eraReceivedLiquidationLog = zalnotecInvoicesContext.EraReceivedLiquidationLog.Where(x => x.EraReceived_Id == row.Id).FirstOrDefault();
                        if (eraReceivedLiquidationLog != null)
                        {
                            // The splash is closed before ShowDialog, which blocks until the
                            // details dialog is closed.
                            SplashScreenManager.CloseForm(false, true);
                            new frmProwisEracunLiquidationLogDetails(eraReceivedLiquidationLog).ShowDialog();
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.noLiquidationEntry, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        return;
                    }
                }
                // Reached only when there is no focused row.
                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false, true);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "bbtnLiquidationStatus_ItemClick");
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the rejection note for the focused row. Negative handles, such as group rows or no
        /// focus, are skipped, and any exception is swallowed without logging or a message.
        /// </summary>
        private void bbtnShowRejectReason_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int rowHandle = mxgvMain.FocusedRowHandle;
                if (rowHandle >= 0)
                {
                    ShowRejectReasonNote(rowHandle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the liquidated-invoice assignment dialog for the focused row, unless IsExportan is
        /// true; then a warning says the data has already been transferred to the protocol.
        /// Exceptions are swallowed.
        /// </summary>
        private void bbtnAdditionalDataExtras_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                EraReceivedDto dataRow = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (dataRow != null)
                {
                    if (dataRow.IsExportan == true)
                    {
                        XtraMessageBox.Show(LookAndFeel, AppStringProwisEInvoice.dataTransferedToProtocol, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    frmProwisEracunLiquidatedInvoiceAssignment fEracunLiquidation = new frmProwisEracunLiquidatedInvoiceAssignment(dataRow.Id, false);
                    fEracunLiquidation.ShowDialog();
                    // The form is disposed explicitly, because a form shown with ShowDialog is not
                    // disposed when it closes.
                    fEracunLiquidation.Dispose();
                }
            }
            catch { }
        }
    }
}
