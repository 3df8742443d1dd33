/*
 * Loads the received e-invoices of the database picked in the lookup into the main grid and lets
 * the user liquidate them or mark them for transfer into the protocol. LoadData sets the
 * connection string for that database and blocks the form behind a splash. It then clamps the date
 * range to the database's opening and closing dates, asks digitalizacija to fetch incoming
 * documents for that range, and rebinds the grid with active records. Afterwards it restores the
 * user's find, filter and scroll position and refocuses a row. The two status methods update one
 * record found by PtIdentifikator and, outside bulk mode, swap the fresh DTO into the bound list
 * and redraw the focused row through RefreshGridDataRow. Both expect the grid to hold the
 * List<EraReceivedDto> that LoadData binds.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using DevExpress.XtraBars.Docking2010.Dragging;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : XtraForm
    {
        // Methods
        private async Task<bool> LoadData
        (
            EraReceivedDto header = null,
            Int32? handle = null
        )
        {
            // Returns false when no database is selected, the connection string cannot be set,
            // read rights are missing or loading throws. Otherwise it returns true, even when
            // refocusing a row fails; header takes precedence over handle when choosing the row to
            // focus.
            try
            {
                // The selected database decides both the connection string and the allowed date
                // range applied further down.
                EracuniDatabase selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (selDatabase == null)
                {
                    return false;
                }

                GlobalHelper globalHelper = new GlobalHelper();
                // These early returns happen before the form is blocked, so there is nothing to
                // release on them.
                if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase))
                {
                    return false;
                }

                UiHandler.Block(this);

                // A splash is opened only when none is already showing, so a caller's splash is
                // reused; sending the status text to it is wrapped so a failure there cannot abort
                // the load.
                if (SplashScreenManager.Default == null)
                {
                    SplashScreenManager.ShowForm(this, typeof(Splashes.splProwisEracun), false, false, false, false);
                }
                try { SplashScreenManager.Default.SendCommand(Splashes.splProwisEracun.SplashScreenCommand.LoadingReceivedInvoicesAndRefreshingData, null); } catch { }

                using (var dbInvoice = new ZalnotecInvoicesContext())
                {
                    // Checked after the screen is blocked and the splash is shown; both are
                    // released before returning here.
                    if (!this.userRights.isReadAllowed)
                    {
                        UiHandler.Unblock(this);

                        SplashScreenManager.CloseForm(false, true);

                        return false;
                    }

                    // Save reference state
                    var topRowIndex = mxgvMain.TopRowIndex;
                    // The find text, filter string and top row index are captured here and
                    // reapplied after rebinding, so a refresh keeps what the user was looking at.
                    var currentFindString = mxgvMain.FindFilterText;
                    var currentFilterString = mxgvMain.ActiveFilterString;

                    // The end date is pushed to 23:59:59 of the chosen day so the whole last day
                    // is included, e.g. To = 10 March becomes 10 March 23:59:59.
                    var dtOd = ((DateTime)mxdtpFrom.EditValue).Date;
                    var dtDo = ((DateTime)mxdtpTo.EditValue).Date
                                                            .AddHours(23)
                                                            .AddMinutes(59)
                                                            .AddSeconds(59);

                    List<EraReceivedDto> result = new List<EraReceivedDto>();
                    result = await dbInvoice.EraReceived
                            .Where(c => c.IsAktivan == true)
                            .ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider)
                            .ToListAsync();

                    // The start is clamped to the opening date. Example: opening 1 Feb, From 15
                    // Jan, To 20 Jan gives From 1 Feb; since To is now not after From, To becomes
                    // 1 Feb plus the refresh-days setting, at 23:59:59. Both pickers are updated
                    // so the UI shows the range actually used.
                    if (dtOd.Date < selDatabase.DatumOtvaranja.Date)
                    {
                        dtOd = selDatabase.DatumOtvaranja.Date;
                        mxdtpFrom.EditValue = dtOd;
                        if (dtDo.Date <= dtOd.Date)
                        {
                            dtDo = dtOd.AddDays(GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday)
                                       .AddHours(23)
                                       .AddMinutes(59)
                                       .AddSeconds(59);
                            mxdtpTo.EditValue = dtDo;
                        }
                    }
                    // An end on or after the closing date is cut to the closing day at 23:59:59.
                    // If the start is then not before it, the start moves back by the refresh-days
                    // setting. Example: closing 31 Dec, From 5 Jan, To 10 Jan, setting 7 gives To
                    // 31 Dec 23:59:59 and From 29 Dec.
                    if
                    (
                        selDatabase.DatumZatvaranja.HasValue &&
                        dtDo.Date >= selDatabase.DatumZatvaranja.Value.Date
                    )
                    {
                        dtDo = selDatabase.DatumZatvaranja.Value.Date
                                                               .AddHours(23)
                                                               .AddMinutes(59)
                                                               .AddSeconds(59);
                        mxdtpTo.EditValue = dtDo;
                        if (dtOd >= dtDo)
                        {
                            dtOd = dtOd.AddDays(GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday * -1);
                            mxdtpFrom.EditValue = dtOd;
                        }
                    }
                    // Fetches the company's incoming documents for the clamped range and stores
                    // them. Only an explicit false shows the warning; null counts as no failure.
                    // After the warning, execution still continues to reload the grid from what is
                    // already stored.
                    var isReceived = await digitalizacija.ReceiveIncomingDocumentAndSaveToDatabase
                        (
                        selDatabase,
                        GlobalSettings.currentCompany.OIB,
                        dtOd,
                        dtDo
                        );
                    if (isReceived != null && isReceived == false)
                    {
                        UiHandler.Unblock(this);

                        SplashScreenManager.CloseForm(false, true);

                        XtraMessageBox.Show
                        (
                            this.LookAndFeel,
                            this,
                            AppStringProwisEInvoice.statusRefreshFailed + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                            AppStringGlobal.generalWaringTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                        );
                    }

                    // Reloaded after receiving so newly stored documents appear, limited to active
                    // records and ordered newest receipt first.
                    result = await dbInvoice.EraReceived
                        .Where(c => c.IsAktivan == true)
                        .OrderByDescending(c => c.DatumPrimanja)
                        .ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider)
                        .ToListAsync();

                    // Fill controls
                    mxgMain.DataSource = result;
                    // The labels are counted from the list that was just bound, so this must
                    // follow the DataSource assignment.
                    this.UpdateReportLabels();

                    UiHandler.Unblock(this);

                    SplashScreenManager.CloseForm(false, true);

                    // The first-open flag is cleared only after a load that got this far; early
                    // returns and failures leave it unchanged.
                    isFormFirstOpened = false;

                    // Restore reference state
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;

                    mxgvMain.TopRowIndex = topRowIndex;
                }

                // This runs after every successful load, so refresh and reject stay disabled in
                // read-only mode or without write rights.
                if (this.userRights.isProgramInReadOnlyMode || !this.userRights.isWriteAllowed)
                {
                    mxbtnRefresh.Enabled = ribtnRejectInvoice.Enabled = false;
                }
            }
            catch (Exception Exc)
            {
                // On any failure the form is released, the error logged and shown, and false
                // returned without trying to refocus a row.
                UiHandler.Unblock(this);

                SplashScreenManager.CloseForm(false, true);

                LogHandler.ErrorLog
                (
                    ModuleEnum.PROWIS_ERACUN,
                    Exc
                );

                XtraMessageBox.Show
                (
                    this.LookAndFeel,
                    this,
                    AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );

                return false;
            }

            // Locate if needed
            try
            {
                // The header's Id is looked up through colId's field and its handle focused as
                // returned; a handle is applied only when it is non-negative. Exceptions here
                // still return true because the data itself loaded.
                if (header != null)
                {
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName,
                                                           header.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (header == null && handle.HasValue)
                {
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }

                return true;
            }
            catch
            {
                return true;
            }
        }

        private async Task<bool?> LikvidirajAsync
        (
            EraReceivedDto document,
            Boolean isBulkLiquidation = false,
            EraReceivedExtras? extras = null
        )
        {
            // Returns true once the Simple process has run, even when no active record matches. It
            // returns false for other liquidation types, an unknown provider, a missing access
            // point, settings or rights, a failed status send, or any exception. It never returns
            // null.
            try
            {
                // Extra information is saved only when the global setting allows it. In bulk mode
                // the shared extras are copied into a new record per document without a dialog; a
                // null extras skips that. The liquidation below then runs for that document.
                if (GlobalSettings.EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice && document != null)
                {
                    if (isBulkLiquidation)
                    {
                        if (extras != null)
                        {
                            using (var dbInvoice = new ZalnotecInvoicesContext())
                            {
                                var extra = new EraReceivedExtras();
                                extra.EraReceived_Id = document.Id;
                                extra.OrganizacijskaJedinica_Id = extras.OrganizacijskaJedinica_Id;
                                extra.MjestoTroska_Id = extras.MjestoTroska_Id;
                                extra.Napomena = extras.Napomena;
                                dbInvoice.Add(extra);
                                dbInvoice.SaveChanges();
                            }
                        }
                    }
                    else if(!document.IsExportan)
                    {
                        var frm = new frmProwisEracunLiquidatedInvoiceAssignment(document.Id, false);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }

                // Only the Simple liquidation type changes anything; any other type returns false
                // and leaves the record untouched.
                if (GlobalSettings.EInvoiceProwisLiquidationProcess == eInvoiceLiquidationTypeEnum.Simple)
                {
                    using (var dbInvoice = new ZalnotecInvoicesContext())
                    {
                        // The record is re-read by PtIdentifikator among active rows rather than
                        // trusted from the grid DTO.
                        var era = await dbInvoice.EraReceived
                            .Where(x => x.PtIdentifikator == document.PtIdentifikator &&
                                        x.IsAktivan == true)
                            .FirstOrDefaultAsync();
                        if (era != null)
                        {
                            // Rejected documents, with a rejection reason or type set, skip the
                            // acceptance report but are still liquidated below. The ACCEPTED
                            // status is sent only while FiskaliziranVrijeme is empty and the
                            // report setting is on.
                            if (era.RazlogOdbijanja == null && era.TipOdbijanja == null)
                            {
                                // Izvjesceno primanje dokumenta
                                if (!era.FiskaliziranVrijeme.HasValue && GlobalSettings.EInvoiceProwisReportIncomingDocumentAcceptedWhenLiquidates)
                                {
                                    // connection string
                                    EracuniDatabase selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                                    // The connection string is set again from the current lookup
                                    // selection, because the database may have changed since the
                                    // grid was loaded.
                                    if (selDatabase == null)
                                    {
                                        return false;
                                    }

                                    GlobalHelper globalHelper = new GlobalHelper();
                                    if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase))
                                    {
                                        return false;
                                    }

                                    // pt identifikator
                                    Enums.eInvoice.eInvoiceProvidersEnum provider = Enums.eInvoice.eInvoiceProvidersEnum.None;
                                    // The stored PtOznaka is mapped to a provider; any other code
                                    // returns false before anything is saved.
                                    if (era.PtOznaka == (int)eInvoiceProvidersEnum.MeR)
                                    {
                                        provider = Enums.eInvoice.eInvoiceProvidersEnum.MeR;
                                    }
                                    else if(era.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje)
                                    {
                                        provider = Enums.eInvoice.eInvoiceProvidersEnum.ePoslovanje;
                                    }
                                    else if(era.PtOznaka == (int)eInvoiceProvidersEnum.FINA)
                                    {
                                        provider = Enums.eInvoice.eInvoiceProvidersEnum.FINA;
                                    }
                                    else
                                    {
                                        return false;
                                    }

                                    // app
                                    EraPristupnaTocka? ptData = null;
                                    EraPristupnaTockaOvlasti? ptRights = null;
                                    EraPristupnaTockaPostavke? ptSettings = null;
                                    using (var context = new ZalnotecDataContext())
                                    {
                                        // The access point is matched by SwIdentifikator against
                                        // PtOznaka, and its settings and rights are the first rows
                                        // linked to that access point.
                                        ptData = await context.EraPristupnaTocka
                                            .Where(x => era.PtOznaka == x.SwIdentifikator)
                                            .FirstOrDefaultAsync();

                                        if (ptData != null)
                                        {
                                            ptSettings = await context.EraPristupnaTockaPostavke
                                                .Where(x => x.EraPristupnaTocka_Id == ptData.Id)
                                                .FirstOrDefaultAsync();

                                            ptRights = await context.EraPristupnaTockaOvlasti
                                                .Where(x => x.EraPristupnaTocka_Id == ptData.Id)
                                                .FirstOrDefaultAsync();
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }

                                    // environment
                                    ObraRix.Common.Enums.EnvironmentEnum environment = ObraRix.Common.Enums.EnvironmentEnum.PROD;
                                    // Settings and rights are both required. The environment is
                                    // PROD only when OkolinaIdentifikator equals PROD's numeric
                                    // value; any other value selects TEST.
                                    if (ptSettings != null && ptRights != null)
                                    {
                                        if (ptSettings.OkolinaIdentifikator == (int)ObraRix.Common.Enums.EnvironmentEnum.PROD)
                                        {
                                            environment = ObraRix.Common.Enums.EnvironmentEnum.PROD;
                                        }
                                        else
                                        {
                                            environment = ObraRix.Common.Enums.EnvironmentEnum.TEST;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }

                                    // If the ACCEPTED status cannot be sent, false is returned
                                    // before the liquidated flag or the log is written, so the
                                    // document stays unliquidated.
                                    var sent = await digitalizacija.ChangeReceivedDocumentStatusInAccessPointEnvironment
                                        (
                                        selDatabase,
                                        provider,
                                        environment,
                                        ObraRix.Providers.Common.UblProcessStatusEnum.ACCEPTED,
                                        GlobalSettings.currentCompany.OIB,
                                        ptData,
                                        ptSettings,
                                        ptRights,
                                        era.PtIdentifikator
                                        );


                                    if (!sent)
                                    {
                                        return false;
                                    }
                                }
                            }
                            // Log
                            era.IsLikvidiran = true;
                            // Liquidating clears the mark set by MarkForTransferIntoProtocolAsync,
                            // so a record is not both liquidated and queued for transfer without
                            // liquidation.
                            era.IsZaTransferUProtokolBezLikvidacije = false;
                            dbInvoice.Update(era);
                            await dbInvoice.SaveChangesAsync();

                            // The log is stored in a second SaveChanges after the record update.
                            // If that save throws, the record is already liquidated, has no log
                            // row, and the method returns false.
                            EraReceivedLiquidationLog log = new EraReceivedLiquidationLog();
                            log.UtcTimestamp = DateTime.UtcNow;
                            log.LocalTimestamp = DateTime.Now;
                            log.LiquidatorName = GlobalSettings.currentUser.Ime;
                            log.LiquidatorSurname = GlobalSettings.currentUser.Prezime;
                            log.LiquidatorIdentification = GlobalSettings.currentUser.Id;
                            log.LiquidationDate = DateTime.Now.Date;
                            log.SignatureType = eInvoiceLiquidationSignatureType.NO_SIGNATURE.ToString();
                            log.EraReceived_Id = era.Id;

                            dbInvoice.EraReceivedLiquidationLog.Add(log);
                            await dbInvoice.SaveChangesAsync();

                            // Single liquidation re-reads the projected DTO, puts it at the old
                            // item's index in the bound list and redraws the focused row. Bulk
                            // callers skip this. The focused row is assumed to be the liquidated
                            // document.
                            if (!isBulkLiquidation)
                            {
                                var updatedDocument = dbInvoice.EraReceived
                                    .ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider)
                                    .AsNoTracking()
                                    .FirstOrDefault(p => p.PtIdentifikator == document.PtIdentifikator);

                                var oldDocument = (mxgvMain.DataSource as List<EraReceivedDto>)?.FirstOrDefault(p => p.PtIdentifikator == document.PtIdentifikator);
                                if (oldDocument != null && updatedDocument != null)
                                {
                                    var index = (mxgvMain.DataSource as List<EraReceivedDto>)?.IndexOf(oldDocument);
                                    (mxgvMain.DataSource as List<EraReceivedDto>)[index.Value] = updatedDocument;
                                }

                                var handle = mxgvMain.FocusedRowHandle;
                                this.RefreshGridDataRow(handle, refreshColumnsList);
                            }
                        }
                    }
                    // Reached also when no active record matched, so true does not prove a record
                    // changed.
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        private async Task<bool?> MarkForTransferIntoProtocolAsync
        (
            EraReceivedDto document,
            Boolean isBulkLiquidation = false
        )
        {
            // Sets the transfer-without-liquidation flag on the active record with the same
            // PtIdentifikator. Returns true even when no record matched and false only on an
            // exception; the grid is updated the same way as after a single liquidation.
            try
            {
                using (var dbInvoice = new ZalnotecInvoicesContext())
                {
                    var era = await dbInvoice.EraReceived
                        .Where(x => x.PtIdentifikator == document.PtIdentifikator &&
                                    x.IsAktivan == true)
                        .FirstOrDefaultAsync();
                    if (era != null)
                    {
                        // Mark
                        era.IsZaTransferUProtokolBezLikvidacije = true;
                        dbInvoice.Update(era);
                        await dbInvoice.SaveChangesAsync();

                        // Bulk callers skip the per-row grid update.
                        if (!isBulkLiquidation)
                        {
                            var updatedDocument = dbInvoice.EraReceived
                                .ProjectTo<EraReceivedDto>(_mapper.ConfigurationProvider)
                                .AsNoTracking()
                                .FirstOrDefault(p => p.PtIdentifikator == document.PtIdentifikator);

                            var oldDocument = (mxgvMain.DataSource as List<EraReceivedDto>)
                                                ?.FirstOrDefault(p => p.PtIdentifikator == document.PtIdentifikator);
                            if (oldDocument != null && updatedDocument != null)
                            {
                                var index = (mxgvMain.DataSource as List<EraReceivedDto>)?.IndexOf(oldDocument);
                                (mxgvMain.DataSource as List<EraReceivedDto>)[index.Value] = updatedDocument;
                            }

                            var handle = mxgvMain.FocusedRowHandle;
                            this.RefreshGridDataRow(handle, refreshColumnsList);
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void UpdateReportLabels()
        {
            // Counts run over the whole bound list, not only the rows left after find or filter.
            // For example, five loaded documents of which two are unliquidated show 2. Errors are
            // swallowed, and the labels keep their old text when the data source is not a list.
            try
            {
                var datasource = mxgvMain.DataSource as List<EraReceivedDto>;

                if (datasource != null)
                {
                    mxlblNefiskalizirani.Text = datasource.Count(x => x.IsFiskaliziran == false).ToString();
                    // Counts rejections not yet reported whose business status is still IN_DOUBT.
                    mxlblOdbijeniNeizvjesteni.Text = datasource.Count(x => x.IsIzvjescenoOdbijanje == false &&
                                                              x.PoslovniStatusExp == ObraRix.Providers.Common.UblProcessStatusEnum.IN_DOUBT).ToString();
                    mxlblNelikvidirani.Text = datasource.Count(x => x.IsLikvidiran == false).ToString();
                }
            }
            catch
            {

            }
        }
        private void RefreshGridDataRow
        (
            Int32 handle,
            List<GridColumn> columns
        )
        {
            // Negative handles, which DevExpress uses for group and invalid rows, are ignored. The
            // open editor is closed and the current row posted before redrawing, so pending edits
            // are not lost; each listed column's cell is then refreshed, and exceptions are
            // swallowed.
            try
            {
                if (handle >= 0)
                {
                    this.mxgvMain.CloseEditor();
                    this.mxgvMain.UpdateCurrentRow();
                    this.mxgvMain.RefreshRow(handle);

                    if (columns != null)
                    {
                        foreach (var column in columns)
                        {
                            this.mxgvMain.RefreshRowCell(handle, column);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
